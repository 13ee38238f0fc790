// The global library database's table CablePairs, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class CablePairsMetadata : esMetadata
    {
        /// <summary>
        /// The metadata, entity properties and query items all read and write columns through these
        /// constants, so each name must match the database column.
        /// </summary>
        public static class ColumnNames
        {
            public const string PairGUID = "PairGUID";
            public const string ConductorColor = "ConductorColor";
            public const string ConductorGauge = "ConductorGauge";
            public const string ConductorNumber = "ConductorNumber";
            public const string FKCableType = "FKCableType";
            public const string FiberMode = "FiberMode";
            public const string PairColorCode = "PairColorCode";
            public const string PairID = "PairID";
            public const string PairNumber = "PairNumber";
        }

        /// <summary>
        /// A single instance, built when the type is first used. Meta() hands it out, so every
        /// entity, collection and query of this table shares one column list.
        /// </summary>
        private static readonly CablePairsMetadata meta = new CablePairsMetadata();

        /// <summary>
        /// Registers the table name and nine columns with their types. PairGUID is the only primary
        /// key column, so esCollectionBaseCommon.Sync matches rows by PairGUID alone.
        /// </summary>
        private CablePairsMetadata()
            : base("CablePairs")
        {
            AddColumn(ColumnNames.PairGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.ConductorColor, typeof(string));
            AddColumn(ColumnNames.ConductorGauge, typeof(string));
            AddColumn(ColumnNames.ConductorNumber, typeof(string));
            // Declared as Guid, so the FKCableType property and query item below use Guid as well.
            AddColumn(ColumnNames.FKCableType, typeof(Guid));
            AddColumn(ColumnNames.FiberMode, typeof(string));
            AddColumn(ColumnNames.PairColorCode, typeof(string));
            // PairID is not part of the key. Sync ignores it when matching rows, but SameColumns
            // compares it: two rows with the same PairGUID and PairIDs 3 and 4 count as one
            // conflict.
            AddColumn(ColumnNames.PairID, typeof(int));
            AddColumn(ColumnNames.PairNumber, typeof(int));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCablePairs : esEntity
    {
        /// <summary>
        /// Points the entity at the shared metadata, which gives the column names and types behind
        /// GetColumn and SetColumn.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CablePairsMetadata.Meta(); }
        }

        /// <summary>
        /// Cached query of this entity, null until Query is first read.
        /// </summary>
        private CablePairsQuery query;

        /// <summary>
        /// The first read creates the query and passes it to InitQuery. Later reads return that
        /// same instance.
        /// </summary>
        public CablePairsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CablePairsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable because the getter reads through GetNullable&lt;Guid&gt;. The setter passes the
        /// value, null included, to SetColumn.
        /// </summary>
        public virtual Guid? PairGUID
        {
            get { return GetNullable<Guid>(CablePairsMetadata.ColumnNames.PairGUID); }
            set { SetColumn(CablePairsMetadata.ColumnNames.PairGUID, value); }
        }

        /// <summary>
        /// String columns are read through GetString and written through SetColumn, like
        /// ConductorGauge, ConductorNumber, FiberMode and PairColorCode below.
        /// </summary>
        public virtual string ConductorColor
        {
            get { return GetString(CablePairsMetadata.ColumnNames.ConductorColor); }
            set { SetColumn(CablePairsMetadata.ColumnNames.ConductorColor, value); }
        }

        public virtual string ConductorGauge
        {
            get { return GetString(CablePairsMetadata.ColumnNames.ConductorGauge); }
            set { SetColumn(CablePairsMetadata.ColumnNames.ConductorGauge, value); }
        }

        public virtual string ConductorNumber
        {
            get { return GetString(CablePairsMetadata.ColumnNames.ConductorNumber); }
            set { SetColumn(CablePairsMetadata.ColumnNames.ConductorNumber, value); }
        }

        public virtual Guid? FKCableType
        {
            get { return GetNullable<Guid>(CablePairsMetadata.ColumnNames.FKCableType); }
            set { SetColumn(CablePairsMetadata.ColumnNames.FKCableType, value); }
        }

        public virtual string FiberMode
        {
            get { return GetString(CablePairsMetadata.ColumnNames.FiberMode); }
            set { SetColumn(CablePairsMetadata.ColumnNames.FiberMode, value); }
        }

        public virtual string PairColorCode
        {
            get { return GetString(CablePairsMetadata.ColumnNames.PairColorCode); }
            set { SetColumn(CablePairsMetadata.ColumnNames.PairColorCode, value); }
        }

        /// <summary>
        /// The int columns PairID and PairNumber are exposed as int? through
        /// GetNullable&lt;int&gt;.
        /// </summary>
        public virtual int? PairID
        {
            get { return GetNullable<int>(CablePairsMetadata.ColumnNames.PairID); }
            set { SetColumn(CablePairsMetadata.ColumnNames.PairID, value); }
        }

        public virtual int? PairNumber
        {
            get { return GetNullable<int>(CablePairsMetadata.ColumnNames.PairNumber); }
            set { SetColumn(CablePairsMetadata.ColumnNames.PairNumber, value); }
        }
    }

    [Serializable]
    public partial class CablePairs : esCablePairs
    {
    }

    [Serializable]
    public abstract partial class esCablePairsCollection : esCollectionBaseCommon<CablePairs>
    {
        protected esCablePairsCollection()
        {
        }

        /// <summary>
        /// Passes the connection element through esCollectionBaseCommon to the EntitySpaces
        /// collection base.
        /// </summary>
        protected esCablePairsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection keeps its own cached query, separate from the query of any entity it
        /// holds.
        /// </summary>
        private CablePairsQuery query;

        /// <summary>
        /// Same lazy pattern as the entity's Query: it is created and passed to InitQuery on first
        /// read, then reused.
        /// </summary>
        public CablePairsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CablePairsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CablePairsCollection : esCablePairsCollection
    {
        public CablePairsCollection()
        {
        }

        /// <summary>
        /// The public connection overload of the concrete collection. The parameterless constructor
        /// above leaves the connection to the base.
        /// </summary>
        public CablePairsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCablePairsQuery : esDynamicQuery
    {
        protected esCablePairsQuery()
        {
        }

        protected esCablePairsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Query items resolve against the same shared metadata as the entities.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CablePairsMetadata.Meta(); }
        }

        /// <summary>
        /// Each query item property builds a new esQueryItem on every read. The item carries the
        /// column name and the CLR type that the metadata declares for it.
        /// </summary>
        public esQueryItem PairGUID
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairGUID, typeof(Guid)); }
        }

        public esQueryItem ConductorColor
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorColor, typeof(string)); }
        }

        public esQueryItem ConductorGauge
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorGauge, typeof(string)); }
        }

        public esQueryItem ConductorNumber
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorNumber, typeof(string)); }
        }

        public esQueryItem FKCableType
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.FKCableType, typeof(Guid)); }
        }

        public esQueryItem FiberMode
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.FiberMode, typeof(string)); }
        }

        public esQueryItem PairColorCode
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairColorCode, typeof(string)); }
        }

        public esQueryItem PairID
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairID, typeof(int)); }
        }

        /// <summary>
        /// PairNumber is an int column, so its item is typed int, matching AddColumn in the
        /// metadata.
        /// </summary>
        public esQueryItem PairNumber
        {
            get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairNumber, typeof(int)); }
        }
    }

    [Serializable]
    public partial class CablePairsQuery : esCablePairsQuery
    {
        public CablePairsQuery()
        {
        }

        /// <summary>
        /// The join alias is handed to esDynamicQuery unchanged.
        /// </summary>
        public CablePairsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
