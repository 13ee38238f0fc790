// The global library database's table Pins, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class PinsMetadata : esMetadata
    {
        /// <summary>
        /// This table has three columns: its Guid key and two strings.
        /// </summary>
        public static class ColumnNames
        {
            public const string PinGUID = "PinGUID";
            public const string ProfileName = "ProfileName";
            public const string ConnectorName = "ConnectorName";
        }

        /// <summary>
        /// A single shared metadata object, built once and returned by Meta() to every Pins entity
        /// and query.
        /// </summary>
        private static readonly PinsMetadata meta = new PinsMetadata();

        /// <summary>
        /// The base receives the table name "Pins". PinGUID is registered as the only primary-key
        /// column, typed Guid, and ProfileName and ConnectorName are strings.
        /// </summary>
        private PinsMetadata()
            : base("Pins")
        {
            AddColumn(ColumnNames.PinGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.ProfileName, typeof(string));
            AddColumn(ColumnNames.ConnectorName, typeof(string));
        }

        /// <summary>
        /// Both the entity's and the query's Meta overrides return this instance, so they share one
        /// column list.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esPins : esEntity
    {
        protected override IMetadata Meta
        {
            get { return PinsMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read, then holds the one query this entity hands out.
        /// </summary>
        private PinsQuery query;

        /// <summary>
        /// Creates the query lazily, passes it to InitQuery and caches it, so later reads return
        /// the same object with its conditions intact.
        /// </summary>
        public PinsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PinsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so an unset key can be shown as null. It is read and written under the
        /// PinGUID constant.
        /// </summary>
        public virtual Guid? PinGUID
        {
            get { return GetNullable<Guid>(PinsMetadata.ColumnNames.PinGUID); }
            set { SetColumn(PinsMetadata.ColumnNames.PinGUID, value); }
        }

        /// <summary>
        /// Both string columns use GetString to read and SetColumn to write, keyed by the constants
        /// above.
        /// </summary>
        public virtual string ProfileName
        {
            get { return GetString(PinsMetadata.ColumnNames.ProfileName); }
            set { SetColumn(PinsMetadata.ColumnNames.ProfileName, value); }
        }

        public virtual string ConnectorName
        {
            get { return GetString(PinsMetadata.ColumnNames.ConnectorName); }
            set { SetColumn(PinsMetadata.ColumnNames.ConnectorName, value); }
        }
    }

    [Serializable]
    public partial class Pins : esPins
    {
    }

    [Serializable]
    public abstract partial class esPinsCollection : esCollectionBaseCommon<Pins>
    {
        /// <summary>
        /// Protected constructors, so only PinsCollection can be created. The second passes a
        /// connection element up to the base.
        /// </summary>
        protected esPinsCollection()
        {
        }

        protected esPinsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own cached query, kept apart from any entity's.
        /// </summary>
        private PinsQuery query;

        public PinsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PinsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class PinsCollection : esPinsCollection
    {
        public PinsCollection()
        {
        }

        public PinsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esPinsQuery : esDynamicQuery
    {
        protected esPinsQuery()
        {
        }

        protected esPinsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return PinsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem for this query with the column name and type given in
        /// the metadata.
        /// </summary>
        public esQueryItem PinGUID
        {
            get { return new esQueryItem(this, PinsMetadata.ColumnNames.PinGUID, typeof(Guid)); }
        }

        public esQueryItem ProfileName
        {
            get { return new esQueryItem(this, PinsMetadata.ColumnNames.ProfileName, typeof(string)); }
        }

        public esQueryItem ConnectorName
        {
            get { return new esQueryItem(this, PinsMetadata.ColumnNames.ConnectorName, typeof(string)); }
        }
    }

    [Serializable]
    public partial class PinsQuery : esPinsQuery
    {
        /// <summary>
        /// The parameterless constructor is the one the Query properties call. The alias form
        /// forwards joinAlias to the base.
        /// </summary>
        public PinsQuery()
        {
        }

        public PinsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
