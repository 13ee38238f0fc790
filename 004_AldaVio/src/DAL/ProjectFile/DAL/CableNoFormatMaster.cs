// The project database's table CableNoFormatMaster, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableNoFormatMasterMetadata : esMetadata
    {
        /// <summary>
        /// Column names as constants. The metadata constructor, the entity properties and the query
        /// items all find their columns through these. A constant's value must equal the database
        /// column name, while renaming an identifier only breaks the build where it is used.
        /// </summary>
        public static class ColumnNames
        {
            public const string FormatGUID = "FormatGUID";
            public const string FormatDescription = "FormatDescription";
            public const string FormatMaskComplex = "FormatMaskComplex";
            public const string FormatMaskSimple = "FormatMaskSimple";
            public const string FormatName = "FormatName";
            public const string SelectedFormat = "SelectedFormat";
        }

        /// <summary>
        /// The one metadata object, built when the class is first used. The private constructor
        /// lets no other be made, so the entity and the query share this one column list through
        /// Meta().
        /// </summary>
        private static readonly CableNoFormatMasterMetadata meta = new CableNoFormatMasterMetadata();

        /// <summary>
        /// Passes the table name to the base class and registers the six columns with their CLR
        /// types. Each type here must agree with the entity getter and the query item of the same
        /// column.
        /// </summary>
        private CableNoFormatMasterMetadata()
            : base("CableNoFormatMaster")
        {
            // FormatGUID is the only column flagged as part of the primary key.
            AddColumn(ColumnNames.FormatGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.FormatDescription, typeof(string));
            AddColumn(ColumnNames.FormatMaskComplex, typeof(string));
            AddColumn(ColumnNames.FormatMaskSimple, typeof(string));
            AddColumn(ColumnNames.FormatName, typeof(string));
            // Registered as bool, so the entity exposes it as bool? and its query item carries
            // typeof(bool).
            AddColumn(ColumnNames.SelectedFormat, typeof(bool));
        }

        /// <summary>
        /// Static accessor for the shared metadata. The Meta overrides of the entity and the query
        /// both return it.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatMaster : esEntity
    {
        /// <summary>
        /// Every column read or write of the entity is resolved by name against the shared list
        /// built above.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableNoFormatMasterMetadata.Meta(); }
        }

        /// <summary>
        /// Backing field of the query, null until Query is first read.
        /// </summary>
        private CableNoFormatMasterQuery query;

        /// <summary>
        /// Builds the query on first read and passes it to the base class's InitQuery. Later reads
        /// return the same object, so conditions added through one read are still present when a
        /// later read loads it.
        /// </summary>
        public CableNoFormatMasterQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableNoFormatMasterQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The return type is Guid?, so an entity with no key value yet reads as null rather than
        /// as an empty Guid.
        /// </summary>
        public virtual Guid? FormatGUID
        {
            get { return GetNullable<Guid>(CableNoFormatMasterMetadata.ColumnNames.FormatGUID); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.FormatGUID, value); }
        }

        public virtual string FormatDescription
        {
            get { return GetString(CableNoFormatMasterMetadata.ColumnNames.FormatDescription); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.FormatDescription, value); }
        }

        /// <summary>
        /// The two mask columns are plain strings, read through GetString.
        /// </summary>
        public virtual string FormatMaskComplex
        {
            get { return GetString(CableNoFormatMasterMetadata.ColumnNames.FormatMaskComplex); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.FormatMaskComplex, value); }
        }

        public virtual string FormatMaskSimple
        {
            get { return GetString(CableNoFormatMasterMetadata.ColumnNames.FormatMaskSimple); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.FormatMaskSimple, value); }
        }

        public virtual string FormatName
        {
            get { return GetString(CableNoFormatMasterMetadata.ColumnNames.FormatName); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.FormatName, value); }
        }

        /// <summary>
        /// A missing value reads as null, not false, so callers must decide how to treat null.
        /// </summary>
        public virtual bool? SelectedFormat
        {
            get { return GetNullable<bool>(CableNoFormatMasterMetadata.ColumnNames.SelectedFormat); }
            set { SetColumn(CableNoFormatMasterMetadata.ColumnNames.SelectedFormat, value); }
        }

        /// <summary>
        /// Detail rows whose FKCableFormatMaster column holds this master's FormatGUID. The first
        /// argument names the relation; the next two are the parent column and the child column
        /// that are matched.
        /// </summary>
        public CableNoFormatDetailCollection CableNoFormatDetailCollectionByFKCableFormatMaster
        {
            get { return GetChildCollection<CableNoFormatDetailCollection>("CableNoFormatDetailCollectionByFKCableFormatMaster", CableNoFormatMasterMetadata.ColumnNames.FormatGUID, CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster); }
        }
    }

    [Serializable]
    public partial class CableNoFormatMaster : esCableNoFormatMaster
    {
    }

    [Serializable]
    public abstract partial class esCableNoFormatMasterCollection : esCollectionBaseCommon<CableNoFormatMaster>
    {
        /// <summary>
        /// Protected, so only the concrete collection below can be constructed.
        /// </summary>
        protected esCableNoFormatMasterCollection()
        {
        }

        protected esCableNoFormatMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Each collection keeps its own query, separate from any entity's query.
        /// </summary>
        private CableNoFormatMasterQuery query;

        /// <summary>
        /// Lazily built and cached, as on the entity, so Where and Load calls made through separate
        /// reads act on one query.
        /// </summary>
        public CableNoFormatMasterQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableNoFormatMasterQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CableNoFormatMasterCollection : esCableNoFormatMasterCollection
    {
        /// <summary>
        /// Parameterless form; the connection is left to the base class's default.
        /// </summary>
        public CableNoFormatMasterCollection()
        {
        }

        public CableNoFormatMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatMasterQuery : esDynamicQuery
    {
        /// <summary>
        /// Protected constructors; the concrete query class below exposes them.
        /// </summary>
        protected esCableNoFormatMasterQuery()
        {
        }

        protected esCableNoFormatMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query reads the same shared metadata as the entity, so its column names and types
        /// match.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableNoFormatMasterMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new query item holding the column name and type. Comparing it, as
        /// with ==, gives a condition to pass to Where.
        /// </summary>
        public esQueryItem FormatGUID
        {
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.FormatGUID, typeof(Guid)); }
        }

        public esQueryItem FormatDescription
        {
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.FormatDescription, typeof(string)); }
        }

        public esQueryItem FormatMaskComplex
        {
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.FormatMaskComplex, typeof(string)); }
        }

        public esQueryItem FormatMaskSimple
        {
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.FormatMaskSimple, typeof(string)); }
        }

        public esQueryItem FormatName
        {
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.FormatName, typeof(string)); }
        }

        public esQueryItem SelectedFormat
        {
            // The bool type here matches the bool column registered in the metadata.
            get { return new esQueryItem(this, CableNoFormatMasterMetadata.ColumnNames.SelectedFormat, typeof(bool)); }
        }
    }

    [Serializable]
    public partial class CableNoFormatMasterQuery : esCableNoFormatMasterQuery
    {
        /// <summary>
        /// A query built without an alias names the table directly.
        /// </summary>
        public CableNoFormatMasterQuery()
        {
        }

        /// <summary>
        /// joinAlias goes to the base query, for use when this table appears under another name in
        /// a join.
        /// </summary>
        public CableNoFormatMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
