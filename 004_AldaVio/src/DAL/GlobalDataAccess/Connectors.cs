// The global library database's table Connectors, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class ConnectorsMetadata : esMetadata
    {
        /// <summary>
        /// These constants give the column names used by AddColumn, the entity properties and the
        /// query items.
        /// </summary>
        public static class ColumnNames
        {
            public const string ConnectorGUID = "ConnectorGUID";
            public const string ConnCost1 = "ConnCost1";
            public const string ConnCost2 = "ConnCost2";
            public const string ConnVendor1 = "ConnVendor1";
            public const string ConnVendor2 = "ConnVendor2";
            public const string Connector = "Connector";
            public const string Description = "Description";
            public const string BasicSignalName = "BasicSignalName";
            public const string FilenamePreviewSketch = "FilenamePreviewSketch";
        }

        /// <summary>
        /// PropertyNames holds the same nine strings as ColumnNames, because each entity property
        /// has the same name as its column. Code using either class gets identical values, so a
        /// renamed column or property needs both classes checked.
        /// </summary>
        public static class PropertyNames
        {
            public const string ConnectorGUID = "ConnectorGUID";
            public const string ConnCost1 = "ConnCost1";
            public const string ConnCost2 = "ConnCost2";
            public const string ConnVendor1 = "ConnVendor1";
            public const string ConnVendor2 = "ConnVendor2";
            public const string Connector = "Connector";
            public const string Description = "Description";
            public const string BasicSignalName = "BasicSignalName";
            public const string FilenamePreviewSketch = "FilenamePreviewSketch";
        }

        /// <summary>
        /// The single metadata instance is shared by every Connectors entity and query.
        /// </summary>
        private static readonly ConnectorsMetadata meta = new ConnectorsMetadata();

        /// <summary>
        /// The constructor is private, so only the static field creates an instance. It registers
        /// nine columns for the table "Connectors", and only ConnectorGUID is flagged as key.
        /// </summary>
        private ConnectorsMetadata()
            : base("Connectors")
        {
            AddColumn(ColumnNames.ConnectorGUID, typeof(Guid), isInPrimaryKey: true);
            // The two cost columns are decimal, matching the decimal? entity properties and the
            // typeof(decimal) query items.
            AddColumn(ColumnNames.ConnCost1, typeof(decimal));
            AddColumn(ColumnNames.ConnCost2, typeof(decimal));
            AddColumn(ColumnNames.ConnVendor1, typeof(string));
            AddColumn(ColumnNames.ConnVendor2, typeof(string));
            AddColumn(ColumnNames.Connector, typeof(string));
            AddColumn(ColumnNames.Description, typeof(string));
            AddColumn(ColumnNames.BasicSignalName, typeof(string));
            // Only a file name is stored here, as a string. Unlike Documents, this table has no
            // binary column for file content.
            AddColumn(ColumnNames.FilenamePreviewSketch, typeof(string));
        }

        /// <summary>
        /// This returns the shared instance rather than a new one.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esConnectors : esEntity
    {
        /// <summary>
        /// The override hands the base entity this table's shared metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ConnectorsMetadata.Meta(); }
        }

        /// <summary>
        /// This field stays null until Query is first read.
        /// </summary>
        private ConnectorsQuery query;

        /// <summary>
        /// The query is built on the first read and passed to InitQuery once. Later reads reuse it,
        /// so settings made on it persist for this entity.
        /// </summary>
        public ConnectorsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ConnectorsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is Guid?, so a new entity can report null before its key is assigned.
        /// </summary>
        public virtual Guid? ConnectorGUID
        {
            get { return GetNullable<Guid>(ConnectorsMetadata.ColumnNames.ConnectorGUID); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.ConnectorGUID, value); }
        }

        /// <summary>
        /// Costs are decimal?, so sums need null handling. For example, 4.20 plus a null ConnCost2
        /// gives null under C# lifted operators.
        /// </summary>
        public virtual decimal? ConnCost1
        {
            get { return GetNullable<decimal>(ConnectorsMetadata.ColumnNames.ConnCost1); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.ConnCost1, value); }
        }

        public virtual decimal? ConnCost2
        {
            get { return GetNullable<decimal>(ConnectorsMetadata.ColumnNames.ConnCost2); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.ConnCost2, value); }
        }

        /// <summary>
        /// The vendor, name, description, signal and file name columns are all strings read through
        /// GetString.
        /// </summary>
        public virtual string ConnVendor1
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.ConnVendor1); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.ConnVendor1, value); }
        }

        public virtual string ConnVendor2
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.ConnVendor2); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.ConnVendor2, value); }
        }

        /// <summary>
        /// The property Connector has the same name as its column constant and PropertyNames entry.
        /// </summary>
        public virtual string Connector
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.Connector); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.Connector, value); }
        }

        public virtual string Description
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.Description); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.Description, value); }
        }

        public virtual string BasicSignalName
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.BasicSignalName); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.BasicSignalName, value); }
        }

        public virtual string FilenamePreviewSketch
        {
            get { return GetString(ConnectorsMetadata.ColumnNames.FilenamePreviewSketch); }
            set { SetColumn(ConnectorsMetadata.ColumnNames.FilenamePreviewSketch, value); }
        }
    }

    [Serializable]
    public partial class Connectors : esConnectors
    {
    }

    [Serializable]
    public abstract partial class esConnectorsCollection : esCollectionBaseCommon<Connectors>
    {
        /// <summary>
        /// The constructors are protected, so instances come through ConnectorsCollection below.
        /// </summary>
        protected esConnectorsCollection()
        {
        }

        /// <summary>
        /// This overload forwards an explicit esConnectionElement to the base.
        /// </summary>
        protected esConnectorsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ConnectorsQuery query;

        /// <summary>
        /// This is the collection's own lazily created query, initialised by InitQuery on the first
        /// read.
        /// </summary>
        public ConnectorsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ConnectorsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ConnectorsCollection : esConnectorsCollection
    {
        public ConnectorsCollection()
        {
        }

        public ConnectorsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esConnectorsQuery : esDynamicQuery
    {
        protected esConnectorsQuery()
        {
        }

        /// <summary>
        /// The alias names this table apart from others when it takes part in a join.
        /// </summary>
        protected esConnectorsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query uses the same metadata as the entity, so column names and types agree.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ConnectorsMetadata.Meta(); }
        }

        /// <summary>
        /// Each getter creates a new esQueryItem bound to this query. All nine columns have one.
        /// </summary>
        public esQueryItem ConnectorGUID
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnectorGUID, typeof(Guid)); }
        }

        public esQueryItem ConnCost1
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnCost1, typeof(decimal)); }
        }

        public esQueryItem ConnCost2
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnCost2, typeof(decimal)); }
        }

        public esQueryItem ConnVendor1
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnVendor1, typeof(string)); }
        }

        public esQueryItem ConnVendor2
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnVendor2, typeof(string)); }
        }

        public esQueryItem Connector
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Connector, typeof(string)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Description, typeof(string)); }
        }

        public esQueryItem BasicSignalName
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.BasicSignalName, typeof(string)); }
        }

        public esQueryItem FilenamePreviewSketch
        {
            get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.FilenamePreviewSketch, typeof(string)); }
        }
    }

    [Serializable]
    public partial class ConnectorsQuery : esConnectorsQuery
    {
        /// <summary>
        /// This is the concrete query built by the Query properties above.
        /// </summary>
        public ConnectorsQuery()
        {
        }

        public ConnectorsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
