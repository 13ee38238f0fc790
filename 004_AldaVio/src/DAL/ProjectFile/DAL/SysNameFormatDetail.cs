// The project database's table SysNameFormatDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysNameFormatDetailMetadata : esMetadata
    {
        /// <summary>
        /// Twenty-one column names shared by the metadata, the entity properties and the query
        /// items. A name changed here changes it in all three places.
        /// </summary>
        public static class ColumnNames
        {
            public const string DetailGUID = "DetailGUID";
            public const string Field = "Field";
            public const string Format = "Format";
            public const string FormatName = "FormatName";
            public const string Order = "Order";
            public const string SeqOn = "SeqOn";
            /// <summary>
            /// The column name repeats the table's own name; it is registered as a Guid column.
            /// </summary>
            public const string FKSysNameFormatDetail = "FKSysNameFormatDetail";
            public const string AutogenerateNumber = "AutogenerateNumber";
            public const string AutogeneratePostFix = "AutogeneratePostFix";
            public const string DataType = "DataType";
            public const string DefaultValue = "DefaultValue";
            public const string Enabled = "Enabled";
            public const string EnvironmentVariable = "EnvironmentVariable";
            /// <summary>
            /// Another Guid column; it is registered separately from FKSysNameFormatDetail and
            /// FKSignalType, and none of the three is part of the key.
            /// </summary>
            public const string FKFormatMaster = "FKFormatMaster";
            public const string FKSignalType = "FKSignalType";
            public const string NumberAccessType = "NumberAccessType";
            public const string NumberActiveDigit = "NumberActiveDigit";
            public const string NumberFormatType = "NumberFormatType";
            public const string NumberStep = "NumberStep";
            public const string OptionsCount = "OptionsCount";
            public const string OptionsList = "OptionsList";
        }

        /// <summary>
        /// The single shared metadata object, built by the type initializer on first use of the
        /// class.
        /// </summary>
        private static readonly SysNameFormatDetailMetadata meta = new SysNameFormatDetailMetadata();

        /// <summary>
        /// The private constructor names the table and then registers the columns one by one. The
        /// type given for each column here must match the entity getter and the query item built
        /// for that column.
        /// </summary>
        private SysNameFormatDetailMetadata()
            : base("SysNameFormatDetail")
        {
            // DetailGUID is the only column flagged for the primary key, so each row is identified
            // by one Guid.
            AddColumn(ColumnNames.DetailGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Field, typeof(string));
            AddColumn(ColumnNames.Format, typeof(string));
            AddColumn(ColumnNames.FormatName, typeof(string));
            // Order is registered as int, so the entity reads it through GetNullable<int> and the
            // query item carries typeof(int).
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.SeqOn, typeof(string));
            AddColumn(ColumnNames.FKSysNameFormatDetail, typeof(Guid));
            AddColumn(ColumnNames.AutogenerateNumber, typeof(string));
            AddColumn(ColumnNames.AutogeneratePostFix, typeof(string));
            AddColumn(ColumnNames.DataType, typeof(string));
            AddColumn(ColumnNames.DefaultValue, typeof(string));
            // Enabled is the only bool column; the entity exposes it as bool?.
            AddColumn(ColumnNames.Enabled, typeof(bool));
            AddColumn(ColumnNames.EnvironmentVariable, typeof(string));
            // Two more Guid columns outside the key, both read back as Guid? on the entity.
            AddColumn(ColumnNames.FKFormatMaster, typeof(Guid));
            AddColumn(ColumnNames.FKSignalType, typeof(Guid));
            AddColumn(ColumnNames.NumberAccessType, typeof(string));
            // NumberActiveDigit, NumberStep and OptionsCount are int columns. The number-related
            // columns around them are strings.
            AddColumn(ColumnNames.NumberActiveDigit, typeof(int));
            AddColumn(ColumnNames.NumberFormatType, typeof(string));
            AddColumn(ColumnNames.NumberStep, typeof(int));
            AddColumn(ColumnNames.OptionsCount, typeof(int));
            AddColumn(ColumnNames.OptionsList, typeof(string));
        }

        /// <summary>
        /// Hands the shared metadata to every entity and query of this table.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetail : esEntity
    {
        protected override IMetadata Meta
        {
            // Points each entity at the shared metadata for this table.
            get { return SysNameFormatDetailMetadata.Meta(); }
        }

        private SysNameFormatDetailQuery query;

        /// <summary>
        /// Created on the first read and passed through InitQuery once. Later reads return that
        /// object with any conditions already added.
        /// </summary>
        public SysNameFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysNameFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key as Guid?, so callers must handle the case where no key value is set.
        /// </summary>
        public virtual Guid? DetailGUID
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.DetailGUID); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.DetailGUID, value); }
        }

        /// <summary>
        /// String columns are read with GetString and return a string reference, which callers
        /// should be ready to find null.
        /// </summary>
        public virtual string Field
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.Field); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Field, value); }
        }

        public virtual string Format
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.Format); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Format, value); }
        }

        public virtual string FormatName
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.FormatName); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FormatName, value); }
        }

        /// <summary>
        /// An int column exposed as int?, so a missing value reaches callers as null and not as 0.
        /// </summary>
        public virtual int? Order
        {
            get { return GetNullable<int>(SysNameFormatDetailMetadata.ColumnNames.Order); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Order, value); }
        }

        public virtual string SeqOn
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.SeqOn); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.SeqOn, value); }
        }

        /// <summary>
        /// A Guid column outside the key, read through GetNullable&lt;Guid&gt; like the key itself.
        /// </summary>
        public virtual Guid? FKSysNameFormatDetail
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail, value); }
        }

        /// <summary>
        /// Stored as a string even though the name mentions a number; the getter does no
        /// conversion.
        /// </summary>
        public virtual string AutogenerateNumber
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.AutogenerateNumber); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.AutogenerateNumber, value); }
        }

        /// <summary>
        /// A plain string column read and written through one constant.
        /// </summary>
        public virtual string AutogeneratePostFix
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.AutogeneratePostFix); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.AutogeneratePostFix, value); }
        }

        /// <summary>
        /// The column's value is returned as text exactly as stored; nothing here maps it to a
        /// type.
        /// </summary>
        public virtual string DataType
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.DataType); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.DataType, value); }
        }

        /// <summary>
        /// Also a string column; the getter applies no default of its own when the value is absent.
        /// </summary>
        public virtual string DefaultValue
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.DefaultValue); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.DefaultValue, value); }
        }

        /// <summary>
        /// A bool column exposed as bool?, so callers see three states: true, false or null.
        /// </summary>
        public virtual bool? Enabled
        {
            get { return GetNullable<bool>(SysNameFormatDetailMetadata.ColumnNames.Enabled); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Enabled, value); }
        }

        /// <summary>
        /// A plain string column with no processing on read or write.
        /// </summary>
        public virtual string EnvironmentVariable
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.EnvironmentVariable); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.EnvironmentVariable, value); }
        }

        /// <summary>
        /// Guid? like the other reference columns; setting null is allowed by the property type.
        /// </summary>
        public virtual Guid? FKFormatMaster
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.FKFormatMaster); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FKFormatMaster, value); }
        }

        /// <summary>
        /// A Guid? column read and written through its own constant.
        /// </summary>
        public virtual Guid? FKSignalType
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.FKSignalType); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FKSignalType, value); }
        }

        /// <summary>
        /// The value is stored as a string rather than as an enum; the entity passes it through
        /// unchanged.
        /// </summary>
        public virtual string NumberAccessType
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.NumberAccessType); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.NumberAccessType, value); }
        }

        /// <summary>
        /// An int column exposed as int?, with null for a missing value.
        /// </summary>
        public virtual int? NumberActiveDigit
        {
            get { return GetNullable<int>(SysNameFormatDetailMetadata.ColumnNames.NumberActiveDigit); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.NumberActiveDigit, value); }
        }

        /// <summary>
        /// Another string-typed column, returned as stored.
        /// </summary>
        public virtual string NumberFormatType
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.NumberFormatType); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.NumberFormatType, value); }
        }

        /// <summary>
        /// An int column exposed as int?; callers need to handle null before doing arithmetic with
        /// it.
        /// </summary>
        public virtual int? NumberStep
        {
            get { return GetNullable<int>(SysNameFormatDetailMetadata.ColumnNames.NumberStep); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.NumberStep, value); }
        }

        /// <summary>
        /// An int column exposed as int?. Nothing here checks it against the contents of
        /// OptionsList.
        /// </summary>
        public virtual int? OptionsCount
        {
            get { return GetNullable<int>(SysNameFormatDetailMetadata.ColumnNames.OptionsCount); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.OptionsCount, value); }
        }

        /// <summary>
        /// A single string column; any splitting into separate options is left to the caller.
        /// </summary>
        public virtual string OptionsList
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.OptionsList); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.OptionsList, value); }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetail : esSysNameFormatDetail
    {
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetailCollection : esCollectionBaseCommon<SysNameFormatDetail>
    {
        protected esSysNameFormatDetailCollection()
        {
        }

        /// <summary>
        /// Passes the supplied connection element to the base collection.
        /// </summary>
        protected esSysNameFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SysNameFormatDetailQuery query;

        /// <summary>
        /// One query per collection, created lazily and initialised once before first use.
        /// </summary>
        public SysNameFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysNameFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetailCollection : esSysNameFormatDetailCollection
    {
        public SysNameFormatDetailCollection()
        {
        }

        public SysNameFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetailQuery : esDynamicQuery
    {
        protected esSysNameFormatDetailQuery()
        {
        }

        /// <summary>
        /// Forwards the join alias so this query can take part in a join.
        /// </summary>
        protected esSysNameFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            // Queries share the entities' metadata object.
            get { return SysNameFormatDetailMetadata.Meta(); }
        }

        public esQueryItem DetailGUID
        {
            // Every query item getter creates a new esQueryItem on each read, bound to this query
            // with the column name and the type registered in the metadata.
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.DetailGUID, typeof(Guid)); }
        }

        public esQueryItem Field
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Field, typeof(string)); }
        }

        public esQueryItem Format
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Format, typeof(string)); }
        }

        public esQueryItem FormatName
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FormatName, typeof(string)); }
        }

        /// <summary>
        /// Carries typeof(int) to match the int registration of Order in the metadata.
        /// </summary>
        public esQueryItem Order
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem SeqOn
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.SeqOn, typeof(string)); }
        }

        public esQueryItem FKSysNameFormatDetail
        {
            // Carries the Guid type, as do the other two FK items and the key.
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail, typeof(Guid)); }
        }

        public esQueryItem AutogenerateNumber
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.AutogenerateNumber, typeof(string)); }
        }

        public esQueryItem AutogeneratePostFix
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.AutogeneratePostFix, typeof(string)); }
        }

        public esQueryItem DataType
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.DataType, typeof(string)); }
        }

        public esQueryItem DefaultValue
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.DefaultValue, typeof(string)); }
        }

        /// <summary>
        /// The only query item typed bool, matching the Enabled column.
        /// </summary>
        public esQueryItem Enabled
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Enabled, typeof(bool)); }
        }

        public esQueryItem EnvironmentVariable
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.EnvironmentVariable, typeof(string)); }
        }

        public esQueryItem FKFormatMaster
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FKFormatMaster, typeof(Guid)); }
        }

        public esQueryItem FKSignalType
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FKSignalType, typeof(Guid)); }
        }

        public esQueryItem NumberAccessType
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.NumberAccessType, typeof(string)); }
        }

        public esQueryItem NumberActiveDigit
        {
            // One of the three int query items besides Order and OptionsCount; the other
            // number-related items are strings.
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.NumberActiveDigit, typeof(int)); }
        }

        public esQueryItem NumberFormatType
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.NumberFormatType, typeof(string)); }
        }

        public esQueryItem NumberStep
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.NumberStep, typeof(int)); }
        }

        public esQueryItem OptionsCount
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.OptionsCount, typeof(int)); }
        }

        public esQueryItem OptionsList
        {
            // The last item follows the metadata's final column, a string; items for new columns
            // must be added here as well as in the metadata and the entity.
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.OptionsList, typeof(string)); }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetailQuery : esSysNameFormatDetailQuery
    {
        public SysNameFormatDetailQuery()
        {
        }

        public SysNameFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
