// The program's own names of the project data layer: the extended-data names a drawing's
// figures carry and the entity-type names of the wire entities.
namespace AldaVio.ProjectFile.DAL
{
    /// <summary>Prefixes of the database references written into a cable's CoreDataString.</summary>
    public static class xdDBRefNames
    {
        public const string _Connect = "_Connect";
    }

    /// <summary>Names of the extended properties of a drawing's figures.</summary>
    public static class xdProperties
    {
        /// <summary>Prefix of a cable polyline's "start|end" vertex connection properties.</summary>
        public const string ElConnect_XProp = "ElConnect";
    }

    public static class Entities
    {
        /// <summary>The entity types of the wire entities (Systems.EntityType).</summary>
        public static class WIREENTITIES
        {
            public const string WCELECTRICPART_SYSTEM = "WCELECTRICPART_SYSTEM";
        }
    }
}
