// The project database's table DiscrepancyReport, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class DiscrepancyReportMetadata : esMetadata
    {
        /// <summary>
        /// Five columns: two Guid columns, DiscrepGUID and RepGUID, and three strings. The
        /// constants are shared by the metadata, the entity and the query, so their spellings
        /// cannot drift apart.
        /// </summary>
        public static class ColumnNames
        {
            public const string DiscrepGUID = "DiscrepGUID";
            public const string Category = "Category";
            public const string Description = "Description";
            public const string SysName = "SysName";
            public const string RepGUID = "RepGUID";
        }

        /// <summary>
        /// The single shared instance, created at type initialization and handed out by Meta() on
        /// every call.
        /// </summary>
        private static readonly DiscrepancyReportMetadata meta = new DiscrepancyReportMetadata();

        private DiscrepancyReportMetadata()
            : base("DiscrepancyReport")
        {
            // DiscrepGUID alone is flagged as primary key. RepGUID is registered with the same
            // Guid type, but as an ordinary column.
            AddColumn(ColumnNames.DiscrepGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Category, typeof(string));
            AddColumn(ColumnNames.Description, typeof(string));
            AddColumn(ColumnNames.SysName, typeof(string));
            AddColumn(ColumnNames.RepGUID, typeof(Guid));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esDiscrepancyReport : esEntity
    {
        /// <summary>
        /// Resolves this entity's columns against the shared DiscrepancyReport metadata, the same
        /// instance the query class below returns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return DiscrepancyReportMetadata.Meta(); }
        }

        private DiscrepancyReportQuery query;

        /// <summary>
        /// Lazily built: null until first read, then created, passed to InitQuery and cached. Every
        /// later read returns the same query for this entity.
        /// </summary>
        public DiscrepancyReportQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DiscrepancyReportQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key. Guid? lets it read null, so check HasValue before using it to find the row.
        /// </summary>
        public virtual Guid? DiscrepGUID
        {
            get { return GetNullable<Guid>(DiscrepancyReportMetadata.ColumnNames.DiscrepGUID); }
            set { SetColumn(DiscrepancyReportMetadata.ColumnNames.DiscrepGUID, value); }
        }

        /// <summary>
        /// Category, Description and SysName are free strings, read with GetString and written with
        /// SetColumn.
        /// </summary>
        public virtual string Category
        {
            get { return GetString(DiscrepancyReportMetadata.ColumnNames.Category); }
            set { SetColumn(DiscrepancyReportMetadata.ColumnNames.Category, value); }
        }

        public virtual string Description
        {
            get { return GetString(DiscrepancyReportMetadata.ColumnNames.Description); }
            set { SetColumn(DiscrepancyReportMetadata.ColumnNames.Description, value); }
        }

        public virtual string SysName
        {
            get { return GetString(DiscrepancyReportMetadata.ColumnNames.SysName); }
            set { SetColumn(DiscrepancyReportMetadata.ColumnNames.SysName, value); }
        }

        /// <summary>
        /// A second Guid column that is not the key; it is nullable independently of DiscrepGUID.
        /// </summary>
        public virtual Guid? RepGUID
        {
            get { return GetNullable<Guid>(DiscrepancyReportMetadata.ColumnNames.RepGUID); }
            set { SetColumn(DiscrepancyReportMetadata.ColumnNames.RepGUID, value); }
        }
    }

    [Serializable]
    public partial class DiscrepancyReport : esDiscrepancyReport
    {
    }

    [Serializable]
    public abstract partial class esDiscrepancyReportCollection : esCollectionBaseCommon<DiscrepancyReport>
    {
        protected esDiscrepancyReportCollection()
        {
        }

        /// <summary>
        /// Passes the connection to the base collection; the parameterless constructor leaves it to
        /// the base.
        /// </summary>
        protected esDiscrepancyReportCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private DiscrepancyReportQuery query;

        /// <summary>
        /// One query per collection, created and initialized on first read and reused on every read
        /// after.
        /// </summary>
        public DiscrepancyReportQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DiscrepancyReportQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class DiscrepancyReportCollection : esDiscrepancyReportCollection
    {
        public DiscrepancyReportCollection()
        {
        }

        public DiscrepancyReportCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esDiscrepancyReportQuery : esDynamicQuery
    {
        protected esDiscrepancyReportQuery()
        {
        }

        protected esDiscrepancyReportQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return DiscrepancyReportMetadata.Meta(); }
        }

        /// <summary>
        /// Every read creates a new esQueryItem tied to this query, with the column name and type
        /// that DiscrepancyReportMetadata registers.
        /// </summary>
        public esQueryItem DiscrepGUID
        {
            get { return new esQueryItem(this, DiscrepancyReportMetadata.ColumnNames.DiscrepGUID, typeof(Guid)); }
        }

        public esQueryItem Category
        {
            get { return new esQueryItem(this, DiscrepancyReportMetadata.ColumnNames.Category, typeof(string)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, DiscrepancyReportMetadata.ColumnNames.Description, typeof(string)); }
        }

        public esQueryItem SysName
        {
            get { return new esQueryItem(this, DiscrepancyReportMetadata.ColumnNames.SysName, typeof(string)); }
        }

        /// <summary>
        /// RepGUID's query item uses typeof(Guid), like DiscrepGUID, so both the key and the
        /// non-key Guid columns are filtered with Guid values.
        /// </summary>
        public esQueryItem RepGUID
        {
            get { return new esQueryItem(this, DiscrepancyReportMetadata.ColumnNames.RepGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class DiscrepancyReportQuery : esDiscrepancyReportQuery
    {
        public DiscrepancyReportQuery()
        {
        }

        /// <summary>
        /// The alias is passed unchanged to the base query; the other constructor passes none.
        /// </summary>
        public DiscrepancyReportQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
