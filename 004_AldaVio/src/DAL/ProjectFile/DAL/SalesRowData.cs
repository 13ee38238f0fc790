// The project database's table SalesRowData, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SalesRowDataMetadata : esMetadata
    {
        /// <summary>
        /// The one column name of this table is kept as a constant and reused by the metadata, the
        /// entity and the query.
        /// </summary>
        public static class ColumnNames
        {
            public const string SalesRowGUID = "SalesRowGUID";
        }

        /// <summary>
        /// Created once by the type initializer and shared by every object that works with this
        /// table.
        /// </summary>
        private static readonly SalesRowDataMetadata meta = new SalesRowDataMetadata();

        /// <summary>
        /// Being private, the constructor runs only for the static field. It names the table and
        /// registers its single column.
        /// </summary>
        private SalesRowDataMetadata()
            : base("SalesRowData")
        {
            // SalesRowGUID is a Guid and the only primary key column.
            AddColumn(ColumnNames.SalesRowGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Hands out the shared metadata as IMetadata.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSalesRowData : esEntity
    {
        protected override IMetadata Meta
        {
            // Links each entity to this table's shared metadata.
            get { return SalesRowDataMetadata.Meta(); }
        }

        private SalesRowDataQuery query;

        /// <summary>
        /// The query object is made and initialised on the first read only. Later reads get the
        /// same object, with whatever conditions were already placed on it.
        /// </summary>
        public SalesRowDataQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SalesRowDataQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The Guid? type means callers may receive null and must allow for it.
        /// </summary>
        public virtual Guid? SalesRowGUID
        {
            get { return GetNullable<Guid>(SalesRowDataMetadata.ColumnNames.SalesRowGUID); }
            set { SetColumn(SalesRowDataMetadata.ColumnNames.SalesRowGUID, value); }
        }
    }

    [Serializable]
    public partial class SalesRowData : esSalesRowData
    {
    }

    [Serializable]
    public abstract partial class esSalesRowDataCollection : esCollectionBaseCommon<SalesRowData>
    {
        protected esSalesRowDataCollection()
        {
        }

        /// <summary>
        /// Hands the connection element to the base collection.
        /// </summary>
        protected esSalesRowDataCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SalesRowDataQuery query;

        /// <summary>
        /// One query per collection, created lazily and passed to InitQuery before it is first
        /// returned.
        /// </summary>
        public SalesRowDataQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SalesRowDataQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SalesRowDataCollection : esSalesRowDataCollection
    {
        public SalesRowDataCollection()
        {
        }

        public SalesRowDataCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSalesRowDataQuery : esDynamicQuery
    {
        protected esSalesRowDataQuery()
        {
        }

        /// <summary>
        /// The join alias goes to the base for use in joined queries.
        /// </summary>
        protected esSalesRowDataQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return SalesRowDataMetadata.Meta(); }
        }

        public esQueryItem SalesRowGUID
        {
            // A new esQueryItem is built on every read, naming this query, the SalesRowGUID column
            // and its Guid type.
            get { return new esQueryItem(this, SalesRowDataMetadata.ColumnNames.SalesRowGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SalesRowDataQuery : esSalesRowDataQuery
    {
        public SalesRowDataQuery()
        {
        }

        public SalesRowDataQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
