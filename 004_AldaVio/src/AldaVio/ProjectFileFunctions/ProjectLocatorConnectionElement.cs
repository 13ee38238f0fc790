using EntitySpaces.Interfaces;
namespace AldaVio.ProjectFileFunctions
{
    /// <summary>
    /// This class is used when a project is OPEN
    /// The ProjectLocatorFile is SERIALIZED
    /// The ConnectionElement can not be as it contains unserializable classes. 
    /// This class will be USED WHEN OPENING the project and the connecion element will be references locally.
    /// </summary>
    public class ProjectLocatorConnectionElement
    {
        public ProjectLocatorFile Plf;
        public esConnectionElement ConnectionElement;
        /// <summary>
        /// Holds both references as given with no null check. Only Plf is meant to be saved,
        /// because ConnectionElement cannot be serialized.
        /// </summary>
        public ProjectLocatorConnectionElement(ProjectLocatorFile plf,esConnectionElement conn)
        {
            Plf = plf;
            ConnectionElement = conn;
        }
    }
}
