// The project database's table SalesMasterData, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SalesMasterDataMetadata : esMetadata
    {
        /// <summary>
        /// Holds the single column name this table uses, so no literal string appears elsewhere.
        /// </summary>
        public static class ColumnNames
        {
            public const string SalesMasterGUID = "SalesMasterGUID";
        }

        /// <summary>
        /// The static readonly field gives one metadata object for the table, created on first use
        /// of the class.
        /// </summary>
        private static readonly SalesMasterDataMetadata meta = new SalesMasterDataMetadata();

        /// <summary>
        /// The constructor can run only from the field initializer, because it is private. The base
        /// receives the table name and then the column is registered.
        /// </summary>
        private SalesMasterDataMetadata()
            : base("SalesMasterData")
        {
            // SalesMasterGUID is registered as a Guid and is the whole primary key.
            AddColumn(ColumnNames.SalesMasterGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Every entity and query of this table obtains its metadata through this accessor.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSalesMasterData : esEntity
    {
        protected override IMetadata Meta
        {
            // Returns the shared metadata rather than building a new one per entity.
            get { return SalesMasterDataMetadata.Meta(); }
        }

        private SalesMasterDataQuery query;

        /// <summary>
        /// On first read the query is created and InitQuery runs once. After that the cached object
        /// is returned, so state set on it persists.
        /// </summary>
        public SalesMasterDataQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SalesMasterDataQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable Guid, so callers must check for a missing key before using the value.
        /// </summary>
        public virtual Guid? SalesMasterGUID
        {
            get { return GetNullable<Guid>(SalesMasterDataMetadata.ColumnNames.SalesMasterGUID); }
            set { SetColumn(SalesMasterDataMetadata.ColumnNames.SalesMasterGUID, value); }
        }
    }

    [Serializable]
    public partial class SalesMasterData : esSalesMasterData
    {
    }

    [Serializable]
    public abstract partial class esSalesMasterDataCollection : esCollectionBaseCommon<SalesMasterData>
    {
        protected esSalesMasterDataCollection()
        {
        }

        /// <summary>
        /// The connection element given here goes straight to the base collection.
        /// </summary>
        protected esSalesMasterDataCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SalesMasterDataQuery query;

        /// <summary>
        /// Same lazy pattern as the entity: one query per collection, initialised once and then
        /// reused.
        /// </summary>
        public SalesMasterDataQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SalesMasterDataQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SalesMasterDataCollection : esSalesMasterDataCollection
    {
        public SalesMasterDataCollection()
        {
        }

        public SalesMasterDataCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSalesMasterDataQuery : esDynamicQuery
    {
        protected esSalesMasterDataQuery()
        {
        }

        /// <summary>
        /// The alias is forwarded to the base for use when the query is joined to another.
        /// </summary>
        protected esSalesMasterDataQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            // Uses the table's shared metadata.
            get { return SalesMasterDataMetadata.Meta(); }
        }

        public esQueryItem SalesMasterGUID
        {
            // Each call yields a new esQueryItem for this query, the SalesMasterGUID column and
            // the Guid type. Items are not kept between calls.
            get { return new esQueryItem(this, SalesMasterDataMetadata.ColumnNames.SalesMasterGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SalesMasterDataQuery : esSalesMasterDataQuery
    {
        public SalesMasterDataQuery()
        {
        }

        public SalesMasterDataQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
