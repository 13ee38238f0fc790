// The project database's table SysNameFormatMaster, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysNameFormatMasterMetadata : esMetadata
    {
        /// <summary>
        /// Column names double as the keys used by every accessor, every query item and the
        /// child-collection join, so each constant must match the table's column name exactly;
        /// renaming one changes what all of them read and write.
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
        /// One metadata instance per process, built on first use of the class; every entity and
        /// query of this table shares it through Meta().
        /// </summary>
        private static readonly SysNameFormatMasterMetadata meta = new SysNameFormatMasterMetadata();

        /// <summary>
        /// Private, so the static field stays the only instance; the base receives the table name,
        /// and each AddColumn registers a column with the CLR type that the accessors and query
        /// items expect.
        /// </summary>
        private SysNameFormatMasterMetadata()
            : base("SysNameFormatMaster")
        {
            // FormatGUID is the only column marked as primary key, so it identifies a row and is
            // the parent side of the detail relation below.
            AddColumn(ColumnNames.FormatGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.FormatDescription, typeof(string));
            AddColumn(ColumnNames.FormatMaskComplex, typeof(string));
            AddColumn(ColumnNames.FormatMaskSimple, typeof(string));
            AddColumn(ColumnNames.FormatName, typeof(string));
            // Registered as bool, while the entity exposes it as bool?, so an unset value can be
            // told apart from false.
            AddColumn(ColumnNames.SelectedFormat, typeof(bool));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatMaster : esEntity
    {
        protected override IMetadata Meta
        {
            // Returns the shared singleton rather than a new object, so every entity describes the
            // same columns.
            get { return SysNameFormatMasterMetadata.Meta(); }
        }

        /// <summary>
        /// Created lazily by Query and then kept for the entity's lifetime.
        /// </summary>
        private SysNameFormatMasterQuery query;

        public SysNameFormatMasterQuery Query
        {
            get
            {
                // Built on first access only; InitQuery ties the new query to this entity before
                // it is handed out, so later accesses return that same query with any conditions
                // already added to it.
                if (query == null)
                {
                    query = new SysNameFormatMasterQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable because the key column may be unset on an entity not yet loaded or assigned;
        /// the getter and setter go through the column name, not a field.
        /// </summary>
        public virtual Guid? FormatGUID
        {
            get { return GetNullable<Guid>(SysNameFormatMasterMetadata.ColumnNames.FormatGUID); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.FormatGUID, value); }
        }

        public virtual string FormatDescription
        {
            get { return GetString(SysNameFormatMasterMetadata.ColumnNames.FormatDescription); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.FormatDescription, value); }
        }

        public virtual string FormatMaskComplex
        {
            get { return GetString(SysNameFormatMasterMetadata.ColumnNames.FormatMaskComplex); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.FormatMaskComplex, value); }
        }

        public virtual string FormatMaskSimple
        {
            get { return GetString(SysNameFormatMasterMetadata.ColumnNames.FormatMaskSimple); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.FormatMaskSimple, value); }
        }

        public virtual string FormatName
        {
            get { return GetString(SysNameFormatMasterMetadata.ColumnNames.FormatName); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.FormatName, value); }
        }

        public virtual bool? SelectedFormat
        {
            get { return GetNullable<bool>(SysNameFormatMasterMetadata.ColumnNames.SelectedFormat); }
            set { SetColumn(SysNameFormatMasterMetadata.ColumnNames.SelectedFormat, value); }
        }

        /// <summary>
        /// The detail rows that point at this master: the call links this entity's FormatGUID to
        /// the detail table's FKSysNameFormatDetail column, and passes the property's own name as
        /// the first argument to name the relation.
        /// </summary>
        public SysNameFormatDetailCollection SysNameFormatDetailCollectionByFKSysNameFormatDetail
        {
            get { return GetChildCollection<SysNameFormatDetailCollection>("SysNameFormatDetailCollectionByFKSysNameFormatDetail", SysNameFormatMasterMetadata.ColumnNames.FormatGUID, SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail); }
        }
    }

    [Serializable]
    public partial class SysNameFormatMaster : esSysNameFormatMaster
    {
    }

    [Serializable]
    public abstract partial class esSysNameFormatMasterCollection : esCollectionBaseCommon<SysNameFormatMaster>
    {
        /// <summary>
        /// Protected, so callers create only the concrete collection below, either on the default
        /// connection here or on a given connection through the other constructor.
        /// </summary>
        protected esSysNameFormatMasterCollection()
        {
        }

        protected esSysNameFormatMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SysNameFormatMasterQuery query;

        /// <summary>
        /// Same lazy pattern as the entity's Query: one query per collection, tied to it by
        /// InitQuery on first access.
        /// </summary>
        public SysNameFormatMasterQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysNameFormatMasterQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SysNameFormatMasterCollection : esSysNameFormatMasterCollection
    {
        public SysNameFormatMasterCollection()
        {
        }

        public SysNameFormatMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatMasterQuery : esDynamicQuery
    {
        protected esSysNameFormatMasterQuery()
        {
        }

        /// <summary>
        /// The alias names this query when it is joined into another query, so its columns can be
        /// told apart from the other table's.
        /// </summary>
        protected esSysNameFormatMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return SysNameFormatMasterMetadata.Meta(); }
        }

        /// <summary>
        /// Each getter returns a new query item bound to this query, carrying the column name and
        /// the same CLR type registered in the metadata; keep the two types in step when a column
        /// changes.
        /// </summary>
        public esQueryItem FormatGUID
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.FormatGUID, typeof(Guid)); }
        }

        public esQueryItem FormatDescription
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.FormatDescription, typeof(string)); }
        }

        public esQueryItem FormatMaskComplex
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.FormatMaskComplex, typeof(string)); }
        }

        public esQueryItem FormatMaskSimple
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.FormatMaskSimple, typeof(string)); }
        }

        public esQueryItem FormatName
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.FormatName, typeof(string)); }
        }

        public esQueryItem SelectedFormat
        {
            get { return new esQueryItem(this, SysNameFormatMasterMetadata.ColumnNames.SelectedFormat, typeof(bool)); }
        }
    }

    [Serializable]
    public partial class SysNameFormatMasterQuery : esSysNameFormatMasterQuery
    {
        /// <summary>
        /// Parameterless form for a standalone query, such as the ones the Query properties create;
        /// the alias form is for joins.
        /// </summary>
        public SysNameFormatMasterQuery()
        {
        }

        public SysNameFormatMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
