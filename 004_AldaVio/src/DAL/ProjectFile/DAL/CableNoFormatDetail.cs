// The project database's table CableNoFormatDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableNoFormatDetailMetadata : esMetadata
    {
        /// <summary>
        /// There are twenty column names, one for each AddColumn call below. Each value equals its
        /// constant's name, and the entity and query members reach their columns only through these
        /// constants.
        /// </summary>
        public static class ColumnNames
        {
            public const string DetailGUID = "DetailGUID";
            public const string CableFormat = "CableFormat";
            public const string FKCableFormatMaster = "FKCableFormatMaster";
            public const string Field = "Field";
            public const string Format = "Format";
            public const string Order = "Order";
            public const string SeqOn = "SeqOn";
            public const string AutogenerateNumber = "AutogenerateNumber";
            public const string AutogenerateNumberPostFix = "AutogenerateNumberPostFix";
            public const string AutogeneratePostFix = "AutogeneratePostFix";
            public const string AutogeneratePrefix = "AutogeneratePrefix";
            public const string DataType = "DataType";
            public const string EnvironmentVariable = "EnvironmentVariable";
            public const string FKDiscipline = "FKDiscipline";
            public const string FKSignalType = "FKSignalType";
            public const string NumberActiveDigit = "NumberActiveDigit";
            public const string NumberFormatType = "NumberFormatType";
            public const string NumberStep = "NumberStep";
            public const string OptionsCount = "OptionsCount";
            public const string OptionsList = "OptionsList";
        }

        /// <summary>
        /// A single instance, built once during type initialization and shared through Meta().
        /// Every entity, collection and query of this table therefore uses the same column list.
        /// </summary>
        private static readonly CableNoFormatDetailMetadata meta = new CableNoFormatDetailMetadata();

        private CableNoFormatDetailMetadata()
            : base("CableNoFormatDetail")
        {
            // DetailGUID is the only primary-key column. The table has four Guid columns, four int
            // columns (Order, NumberActiveDigit, NumberStep and OptionsCount) and twelve string
            // columns, and each type here must match its property and query item.
            AddColumn(ColumnNames.DetailGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableFormat, typeof(string));
            // FKCableFormatMaster, FKDiscipline and FKSignalType are registered as plain Guid
            // columns. No relation is declared in this metadata, so nothing in these classes
            // checks that such a Guid matches a row in another table.
            AddColumn(ColumnNames.FKCableFormatMaster, typeof(Guid));
            AddColumn(ColumnNames.Field, typeof(string));
            AddColumn(ColumnNames.Format, typeof(string));
            // Order is a 32-bit int, read and written as int?.
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.SeqOn, typeof(string));
            // AutogenerateNumber and the Autogenerate prefix and postfix columns are all strings,
            // so any flag or number kept in them is stored as text.
            AddColumn(ColumnNames.AutogenerateNumber, typeof(string));
            AddColumn(ColumnNames.AutogenerateNumberPostFix, typeof(string));
            AddColumn(ColumnNames.AutogeneratePostFix, typeof(string));
            AddColumn(ColumnNames.AutogeneratePrefix, typeof(string));
            AddColumn(ColumnNames.DataType, typeof(string));
            AddColumn(ColumnNames.EnvironmentVariable, typeof(string));
            AddColumn(ColumnNames.FKDiscipline, typeof(Guid));
            AddColumn(ColumnNames.FKSignalType, typeof(Guid));
            // NumberActiveDigit, NumberStep and OptionsCount are ints. Nothing here ties
            // OptionsCount to how many entries OptionsList actually holds, so callers must keep
            // the two in step.
            AddColumn(ColumnNames.NumberActiveDigit, typeof(int));
            AddColumn(ColumnNames.NumberFormatType, typeof(string));
            AddColumn(ColumnNames.NumberStep, typeof(int));
            AddColumn(ColumnNames.OptionsCount, typeof(int));
            // OptionsList is a single string column, so whatever list it represents is stored and
            // returned as one text value.
            AddColumn(ColumnNames.OptionsList, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetail : esEntity
    {
        protected override IMetadata Meta
        {
            get { return CableNoFormatDetailMetadata.Meta(); }
        }

        /// <summary>
        /// Per-entity query, left null until Query is first read.
        /// </summary>
        private CableNoFormatDetailQuery query;

        public CableNoFormatDetailQuery Query
        {
            get
            {
                // The query is created and passed to InitQuery only on the first read. The same
                // object is returned after that, so conditions added to it persist.
                if (query == null)
                {
                    query = new CableNoFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is typed Guid?, so an entity whose key has not been set must be handled as
        /// having no value.
        /// </summary>
        public virtual Guid? DetailGUID
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.DetailGUID); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.DetailGUID, value); }
        }

        public virtual string CableFormat
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.CableFormat); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.CableFormat, value); }
        }

        /// <summary>
        /// The foreign key is read and written as a Guid? under its own column name. Setting it
        /// does not load or check any related row.
        /// </summary>
        public virtual Guid? FKCableFormatMaster
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster, value); }
        }

        public virtual string Field
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.Field); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Field, value); }
        }

        public virtual string Format
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.Format); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Format, value); }
        }

        /// <summary>
        /// Order is an int?, so a row with no Order value reaches callers as null rather than as 0.
        /// </summary>
        public virtual int? Order
        {
            get { return GetNullable<int>(CableNoFormatDetailMetadata.ColumnNames.Order); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Order, value); }
        }

        public virtual string SeqOn
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.SeqOn); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.SeqOn, value); }
        }

        /// <summary>
        /// This is a string property, so a caller must pass text, not a bool or a number.
        /// </summary>
        public virtual string AutogenerateNumber
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumber); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumber, value); }
        }

        public virtual string AutogenerateNumberPostFix
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumberPostFix); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumberPostFix, value); }
        }

        public virtual string AutogeneratePostFix
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.AutogeneratePostFix); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.AutogeneratePostFix, value); }
        }

        public virtual string AutogeneratePrefix
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.AutogeneratePrefix); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.AutogeneratePrefix, value); }
        }

        public virtual string DataType
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.DataType); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.DataType, value); }
        }

        public virtual string EnvironmentVariable
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.EnvironmentVariable); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.EnvironmentVariable, value); }
        }

        public virtual Guid? FKDiscipline
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.FKDiscipline); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.FKDiscipline, value); }
        }

        public virtual Guid? FKSignalType
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.FKSignalType); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.FKSignalType, value); }
        }

        /// <summary>
        /// The int? getter and setter match the typeof(int) used for this column in the metadata
        /// and in its query item.
        /// </summary>
        public virtual int? NumberActiveDigit
        {
            get { return GetNullable<int>(CableNoFormatDetailMetadata.ColumnNames.NumberActiveDigit); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.NumberActiveDigit, value); }
        }

        public virtual string NumberFormatType
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.NumberFormatType); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.NumberFormatType, value); }
        }

        public virtual int? NumberStep
        {
            get { return GetNullable<int>(CableNoFormatDetailMetadata.ColumnNames.NumberStep); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.NumberStep, value); }
        }

        /// <summary>
        /// OptionsCount is read and written independently of OptionsList; setting one does not
        /// change the other.
        /// </summary>
        public virtual int? OptionsCount
        {
            get { return GetNullable<int>(CableNoFormatDetailMetadata.ColumnNames.OptionsCount); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.OptionsCount, value); }
        }

        /// <summary>
        /// The list is handled as one string; any splitting or joining of its entries is left to
        /// callers.
        /// </summary>
        public virtual string OptionsList
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.OptionsList); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.OptionsList, value); }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetail : esCableNoFormatDetail
    {
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetailCollection : esCollectionBaseCommon<CableNoFormatDetail>
    {
        protected esCableNoFormatDetailCollection()
        {
        }

        /// <summary>
        /// The connection element goes to the base unchanged; the parameterless constructor relies
        /// on the base default.
        /// </summary>
        protected esCableNoFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private CableNoFormatDetailQuery query;

        public CableNoFormatDetailQuery Query
        {
            get
            {
                // The collection's query is created and initialized on first read, then reused. It
                // is separate from the query of each entity in the collection.
                if (query == null)
                {
                    query = new CableNoFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetailCollection : esCableNoFormatDetailCollection
    {
        public CableNoFormatDetailCollection()
        {
        }

        public CableNoFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetailQuery : esDynamicQuery
    {
        protected esCableNoFormatDetailQuery()
        {
        }

        /// <summary>
        /// The join alias is passed to the base constructor unchanged.
        /// </summary>
        protected esCableNoFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// This uses the same shared metadata as the entity's Meta, so queries and entities of this
        /// table agree on every column name and type.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableNoFormatDetailMetadata.Meta(); }
        }

        /// <summary>
        /// Each read of a query-item property builds a fresh esQueryItem bound to this query, the
        /// column name and the CLR type, and caches nothing.
        /// </summary>
        public esQueryItem DetailGUID
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.DetailGUID, typeof(Guid)); }
        }

        public esQueryItem CableFormat
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.CableFormat, typeof(string)); }
        }

        public esQueryItem FKCableFormatMaster
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster, typeof(Guid)); }
        }

        public esQueryItem Field
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Field, typeof(string)); }
        }

        public esQueryItem Format
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Format, typeof(string)); }
        }

        public esQueryItem Order
        {
            // Order is typed int here, so conditions and sorting on it compare numbers, not text.
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem SeqOn
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.SeqOn, typeof(string)); }
        }

        public esQueryItem AutogenerateNumber
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumber, typeof(string)); }
        }

        public esQueryItem AutogenerateNumberPostFix
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.AutogenerateNumberPostFix, typeof(string)); }
        }

        public esQueryItem AutogeneratePostFix
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.AutogeneratePostFix, typeof(string)); }
        }

        public esQueryItem AutogeneratePrefix
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.AutogeneratePrefix, typeof(string)); }
        }

        public esQueryItem DataType
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.DataType, typeof(string)); }
        }

        public esQueryItem EnvironmentVariable
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.EnvironmentVariable, typeof(string)); }
        }

        public esQueryItem FKDiscipline
        {
            // FKDiscipline is typed Guid here, matching its metadata entry and the Guid? property.
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.FKDiscipline, typeof(Guid)); }
        }

        public esQueryItem FKSignalType
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.FKSignalType, typeof(Guid)); }
        }

        public esQueryItem NumberActiveDigit
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.NumberActiveDigit, typeof(int)); }
        }

        public esQueryItem NumberFormatType
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.NumberFormatType, typeof(string)); }
        }

        public esQueryItem NumberStep
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.NumberStep, typeof(int)); }
        }

        public esQueryItem OptionsCount
        {
            // OptionsCount is typed int, the same as NumberActiveDigit and NumberStep.
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.OptionsCount, typeof(int)); }
        }

        public esQueryItem OptionsList
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.OptionsList, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetailQuery : esCableNoFormatDetailQuery
    {
        public CableNoFormatDetailQuery()
        {
        }

        /// <summary>
        /// The join alias goes to the base constructor unchanged; the parameterless constructor
        /// uses the base default.
        /// </summary>
        public CableNoFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
