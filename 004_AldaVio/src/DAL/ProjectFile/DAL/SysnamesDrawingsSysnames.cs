// The project database's table SysnamesDrawingsSysnames, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysnamesDrawingsSysnamesMetadata : esMetadata
    {
        /// <summary>
        /// Six column names; the same constant is passed by the entity property, the query item and
        /// the AddColumn call for that column, so changing one changes all three places at once.
        /// </summary>
        public static class ColumnNames
        {
            public const string SysnameDrawingGUID = "SysnameDrawingGUID";
            public const string DrawingID = "DrawingID";
            public const string DrawingName = "DrawingName";
            public const string FigureHandle = "FigureHandle";
            public const string SysName = "SysName";
            public const string SysNameID = "SysNameID";
        }

        /// <summary>
        /// Single metadata object for the table, created once by the static initializer and
        /// returned by Meta().
        /// </summary>
        private static readonly SysnamesDrawingsSysnamesMetadata meta = new SysnamesDrawingsSysnamesMetadata();

        /// <summary>
        /// The private constructor keeps the static field the only instance; the table name goes to
        /// the base, and the column list is fixed here.
        /// </summary>
        private SysnamesDrawingsSysnamesMetadata()
            : base("SysnamesDrawingsSysnames")
        {
            // The one key column; the other two Guid columns, DrawingID and SysNameID, are plain
            // values.
            AddColumn(ColumnNames.SysnameDrawingGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.DrawingID, typeof(Guid));
            AddColumn(ColumnNames.DrawingName, typeof(string));
            AddColumn(ColumnNames.FigureHandle, typeof(string));
            // SysName is stored as text beside SysNameID, and DrawingName beside DrawingID;
            // nothing in these classes keeps each pair in agreement, so a caller that changes one
            // must set the other itself.
            AddColumn(ColumnNames.SysName, typeof(string));
            AddColumn(ColumnNames.SysNameID, typeof(Guid));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSysnamesDrawingsSysnames : esEntity
    {
        protected override IMetadata Meta
        {
            // Hands back the shared instance, so all entities of the table agree on columns and
            // key.
            get { return SysnamesDrawingsSysnamesMetadata.Meta(); }
        }

        private SysnamesDrawingsSysnamesQuery query;

        /// <summary>
        /// Lazily built and kept per entity; because the same query object is returned each time,
        /// conditions added on one access remain on the next.
        /// </summary>
        public SysnamesDrawingsSysnamesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysnamesDrawingsSysnamesQuery();
                    // InitQuery ties the query to this entity before anyone uses it.
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid? because a new or unloaded entity may not have a key yet.
        /// </summary>
        public virtual Guid? SysnameDrawingGUID
        {
            get { return GetNullable<Guid>(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysnameDrawingGUID); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysnameDrawingGUID, value); }
        }

        public virtual Guid? DrawingID
        {
            get { return GetNullable<Guid>(SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingID); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingID, value); }
        }

        public virtual string DrawingName
        {
            get { return GetString(SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingName); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingName, value); }
        }

        public virtual string FigureHandle
        {
            get { return GetString(SysnamesDrawingsSysnamesMetadata.ColumnNames.FigureHandle); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.FigureHandle, value); }
        }

        public virtual string SysName
        {
            get { return GetString(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysName); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysName, value); }
        }

        public virtual Guid? SysNameID
        {
            get { return GetNullable<Guid>(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysNameID); }
            set { SetColumn(SysnamesDrawingsSysnamesMetadata.ColumnNames.SysNameID, value); }
        }
    }

    [Serializable]
    public partial class SysnamesDrawingsSysnames : esSysnamesDrawingsSysnames
    {
    }

    [Serializable]
    public abstract partial class esSysnamesDrawingsSysnamesCollection : esCollectionBaseCommon<SysnamesDrawingsSysnames>
    {
        /// <summary>
        /// Protected, so callers build SysnamesDrawingsSysnamesCollection, on the default
        /// connection or on the one they pass.
        /// </summary>
        protected esSysnamesDrawingsSysnamesCollection()
        {
        }

        protected esSysnamesDrawingsSysnamesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SysnamesDrawingsSysnamesQuery query;

        /// <summary>
        /// Same per-object lazy query as the entity's, created once and reused.
        /// </summary>
        public SysnamesDrawingsSysnamesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysnamesDrawingsSysnamesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SysnamesDrawingsSysnamesCollection : esSysnamesDrawingsSysnamesCollection
    {
        public SysnamesDrawingsSysnamesCollection()
        {
        }

        public SysnamesDrawingsSysnamesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSysnamesDrawingsSysnamesQuery : esDynamicQuery
    {
        protected esSysnamesDrawingsSysnamesQuery()
        {
        }

        /// <summary>
        /// The alias keeps this table's columns apart when the query is joined into another.
        /// </summary>
        protected esSysnamesDrawingsSysnamesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return SysnamesDrawingsSysnamesMetadata.Meta(); }
        }

        /// <summary>
        /// Every read builds a new query item for this query, with the column's constant and the
        /// CLR type from the metadata.
        /// </summary>
        public esQueryItem SysnameDrawingGUID
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.SysnameDrawingGUID, typeof(Guid)); }
        }

        public esQueryItem DrawingID
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingID, typeof(Guid)); }
        }

        public esQueryItem DrawingName
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingName, typeof(string)); }
        }

        public esQueryItem FigureHandle
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.FigureHandle, typeof(string)); }
        }

        public esQueryItem SysName
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.SysName, typeof(string)); }
        }

        /// <summary>
        /// SysNameID filters compare Guid values, matching its registration as Guid.
        /// </summary>
        public esQueryItem SysNameID
        {
            get { return new esQueryItem(this, SysnamesDrawingsSysnamesMetadata.ColumnNames.SysNameID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SysnamesDrawingsSysnamesQuery : esSysnamesDrawingsSysnamesQuery
    {
        public SysnamesDrawingsSysnamesQuery()
        {
        }

        /// <summary>
        /// Alias form of the concrete query, for joins; the parameterless form is what the Query
        /// properties create.
        /// </summary>
        public SysnamesDrawingsSysnamesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
