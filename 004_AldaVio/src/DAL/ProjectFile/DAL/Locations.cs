// The project database's table Locations, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class LocationsMetadata : esMetadata
    {
        /// <summary>
        /// Each constant serves three roles: the column name given to AddColumn, the key the entity
        /// getters and setters pass, and the name each query item carries. The property names that
        /// callers use therefore stay fixed even if a column's text changes here.
        /// </summary>
        public static class ColumnNames
        {
            public const string LocationGuid = "LocationGuid";
            public const string Building = "Building";
            /// <summary>
            /// Campus, Building, Floor, Room and Rack are the parts QualifiedLocation in
            /// Locations.Custom.cs joins in that fixed order, not in the alphabetical order these
            /// constants are declared in.
            /// </summary>
            public const string Campus = "Campus";
            public const string Description = "Description";
            public const string Floor = "Floor";
            public const string Rack = "Rack";
            public const string Room = "Room";
        }

        /// <summary>
        /// This is created once, when the class is first used. Because the constructor is private,
        /// this is the only instance, and Meta() hands it to both the entity and the query so both
        /// read one column list.
        /// </summary>
        private static readonly LocationsMetadata meta = new LocationsMetadata();

        /// <summary>
        /// The table name "Locations" goes to the base. The columns follow, with the key first and
        /// the rest in alphabetical order.
        /// </summary>
        private LocationsMetadata()
            : base("Locations")
        {
            // LocationGuid is the only column flagged as part of the primary key, so it alone
            // identifies a row.
            AddColumn(ColumnNames.LocationGuid, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Building, typeof(string));
            AddColumn(ColumnNames.Campus, typeof(string));
            AddColumn(ColumnNames.Description, typeof(string));
            AddColumn(ColumnNames.Floor, typeof(string));
            AddColumn(ColumnNames.Rack, typeof(string));
            AddColumn(ColumnNames.Room, typeof(string));
        }

        /// <summary>
        /// The only way to reach the shared instance. Callers see it as IMetadata rather than as
        /// this class.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esLocations : esEntity
    {
        /// <summary>
        /// Ties every Locations entity to the single shared metadata instance.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return LocationsMetadata.Meta(); }
        }

        private LocationsQuery query;

        /// <summary>
        /// Built on first read and passed through InitQuery once before it is returned. Later reads
        /// give back the same object, so settings made on it stay with this entity.
        /// </summary>
        public LocationsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LocationsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? LocationGuid
        {
            // The column name is the key, and the type argument matches the Guid registered for
            // LocationGuid. The string columns below follow the same pattern with GetString.
            get { return GetNullable<Guid>(LocationsMetadata.ColumnNames.LocationGuid); }
            set { SetColumn(LocationsMetadata.ColumnNames.LocationGuid, value); }
        }

        public virtual string Building
        {
            get { return GetString(LocationsMetadata.ColumnNames.Building); }
            set { SetColumn(LocationsMetadata.ColumnNames.Building, value); }
        }

        public virtual string Campus
        {
            get { return GetString(LocationsMetadata.ColumnNames.Campus); }
            set { SetColumn(LocationsMetadata.ColumnNames.Campus, value); }
        }

        public virtual string Description
        {
            get { return GetString(LocationsMetadata.ColumnNames.Description); }
            set { SetColumn(LocationsMetadata.ColumnNames.Description, value); }
        }

        public virtual string Floor
        {
            get { return GetString(LocationsMetadata.ColumnNames.Floor); }
            set { SetColumn(LocationsMetadata.ColumnNames.Floor, value); }
        }

        public virtual string Rack
        {
            get { return GetString(LocationsMetadata.ColumnNames.Rack); }
            set { SetColumn(LocationsMetadata.ColumnNames.Rack, value); }
        }

        public virtual string Room
        {
            get { return GetString(LocationsMetadata.ColumnNames.Room); }
            set { SetColumn(LocationsMetadata.ColumnNames.Room, value); }
        }
    }

    [Serializable]
    public partial class Locations : esLocations
    {
    }

    [Serializable]
    public abstract partial class esLocationsCollection : esCollectionBaseCommon<Locations>
    {
        /// <summary>
        /// LocationsCollection() reaches this constructor. Entities the collection creates get the
        /// delimiter of the custom partial through CreateEntityInstance.
        /// </summary>
        protected esLocationsCollection()
        {
        }

        /// <summary>
        /// Hands a chosen connection element to the base instead of using the parameterless path.
        /// </summary>
        protected esLocationsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private LocationsQuery query;

        /// <summary>
        /// Uses the same lazy pattern as the entity's Query: one LocationsQuery per collection,
        /// initialized once by InitQuery.
        /// </summary>
        public LocationsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LocationsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class LocationsCollection : esLocationsCollection
    {
        /// <summary>
        /// Both public constructors chain to the protected ones above. The second one forwards the
        /// connection element unchanged.
        /// </summary>
        public LocationsCollection()
        {
        }

        public LocationsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esLocationsQuery : esDynamicQuery
    {
        protected esLocationsQuery()
        {
        }

        /// <summary>
        /// The join alias is handed to the base unchanged.
        /// </summary>
        protected esLocationsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return LocationsMetadata.Meta(); }
        }

        public esQueryItem LocationGuid
        {
            // Every read builds a new esQueryItem from this query, the column name and the type
            // given to AddColumn. If one of these changes, the others must change with it.
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.LocationGuid, typeof(Guid)); }
        }

        public esQueryItem Building
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Building, typeof(string)); }
        }

        public esQueryItem Campus
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Campus, typeof(string)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Description, typeof(string)); }
        }

        public esQueryItem Floor
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Floor, typeof(string)); }
        }

        public esQueryItem Rack
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Rack, typeof(string)); }
        }

        public esQueryItem Room
        {
            get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Room, typeof(string)); }
        }
    }

    [Serializable]
    public partial class LocationsQuery : esLocationsQuery
    {
        /// <summary>
        /// Public counterparts of the protected constructors: one for a plain query, one for a
        /// query under a join alias.
        /// </summary>
        public LocationsQuery()
        {
        }

        public LocationsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
