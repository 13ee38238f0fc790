// The global library database's table ColorCodes, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class ColorCodesMetadata : esMetadata
    {
        /// <summary>
        /// Each constant is the column name used by AddColumn, by the entity properties and by the
        /// query items. All three must stay in step with the database column.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This is the primary key column, flagged in the constructor.
            /// </summary>
            public const string ColorCodeGUID = "ColorCodeGUID";
            public const string CCDescription = "CCDescription";
            public const string CCName = "CCName";
            /// <summary>
            /// ConductorNumber is stored as a string, so comparisons on it are textual. For
            /// example, "12" orders before "3".
            /// </summary>
            public const string ConductorNumber = "ConductorNumber";
            public const string ColorCode = "ColorCode";
        }

        /// <summary>
        /// The shared metadata instance is created once and returned by every Meta() call.
        /// </summary>
        private static readonly ColorCodesMetadata meta = new ColorCodesMetadata();

        /// <summary>
        /// The constructor is private so the static field holds the only instance. It registers the
        /// table "ColorCodes" with five columns, and only ColorCodeGUID is flagged as key.
        /// </summary>
        private ColorCodesMetadata()
            : base("ColorCodes")
        {
            AddColumn(ColumnNames.ColorCodeGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CCDescription, typeof(string));
            AddColumn(ColumnNames.CCName, typeof(string));
            AddColumn(ColumnNames.ConductorNumber, typeof(string));
            AddColumn(ColumnNames.ColorCode, typeof(string));
        }

        /// <summary>
        /// This returns the shared instance, not a new one, so every caller sees the same
        /// definitions.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esColorCodes : esEntity
    {
        /// <summary>
        /// The override hands the base entity this table's shared metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ColorCodesMetadata.Meta(); }
        }

        private ColorCodesQuery query;

        /// <summary>
        /// The query is built on the first read and passed to InitQuery only then. Later reads
        /// return the same object, so settings made on it persist for this entity.
        /// </summary>
        public ColorCodesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ColorCodesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is exposed as Guid?, so it reads null until a value has been set. The setter
        /// forwards null as well.
        /// </summary>
        public virtual Guid? ColorCodeGUID
        {
            get { return GetNullable<Guid>(ColorCodesMetadata.ColumnNames.ColorCodeGUID); }
            set { SetColumn(ColorCodesMetadata.ColumnNames.ColorCodeGUID, value); }
        }

        /// <summary>
        /// Every column of this table apart from the key is a string, read with GetString and
        /// written with SetColumn.
        /// </summary>
        public virtual string CCDescription
        {
            get { return GetString(ColorCodesMetadata.ColumnNames.CCDescription); }
            set { SetColumn(ColorCodesMetadata.ColumnNames.CCDescription, value); }
        }

        public virtual string CCName
        {
            get { return GetString(ColorCodesMetadata.ColumnNames.CCName); }
            set { SetColumn(ColorCodesMetadata.ColumnNames.CCName, value); }
        }

        public virtual string ConductorNumber
        {
            get { return GetString(ColorCodesMetadata.ColumnNames.ConductorNumber); }
            set { SetColumn(ColorCodesMetadata.ColumnNames.ConductorNumber, value); }
        }

        public virtual string ColorCode
        {
            get { return GetString(ColorCodesMetadata.ColumnNames.ColorCode); }
            set { SetColumn(ColorCodesMetadata.ColumnNames.ColorCode, value); }
        }
    }

    [Serializable]
    public partial class ColorCodes : esColorCodes
    {
    }

    [Serializable]
    public abstract partial class esColorCodesCollection : esCollectionBaseCommon<ColorCodes>
    {
        /// <summary>
        /// The constructors are protected, so only ColorCodesCollection creates instances. The
        /// overload with a connection passes it to the base.
        /// </summary>
        protected esColorCodesCollection()
        {
        }

        protected esColorCodesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ColorCodesQuery query;

        /// <summary>
        /// This follows the same lazy pattern as the entity: one ColorCodesQuery per collection,
        /// initialised once.
        /// </summary>
        public ColorCodesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ColorCodesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ColorCodesCollection : esColorCodesCollection
    {
        public ColorCodesCollection()
        {
        }

        public ColorCodesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esColorCodesQuery : esDynamicQuery
    {
        protected esColorCodesQuery()
        {
        }

        /// <summary>
        /// The alias lets this table be named apart from others in a join.
        /// </summary>
        protected esColorCodesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query uses the same metadata instance as the entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ColorCodesMetadata.Meta(); }
        }

        /// <summary>
        /// Each read returns a new esQueryItem bound to this query. All five columns of the table
        /// have an item.
        /// </summary>
        public esQueryItem ColorCodeGUID
        {
            get { return new esQueryItem(this, ColorCodesMetadata.ColumnNames.ColorCodeGUID, typeof(Guid)); }
        }

        public esQueryItem CCDescription
        {
            get { return new esQueryItem(this, ColorCodesMetadata.ColumnNames.CCDescription, typeof(string)); }
        }

        public esQueryItem CCName
        {
            get { return new esQueryItem(this, ColorCodesMetadata.ColumnNames.CCName, typeof(string)); }
        }

        public esQueryItem ConductorNumber
        {
            get { return new esQueryItem(this, ColorCodesMetadata.ColumnNames.ConductorNumber, typeof(string)); }
        }

        public esQueryItem ColorCode
        {
            get { return new esQueryItem(this, ColorCodesMetadata.ColumnNames.ColorCode, typeof(string)); }
        }
    }

    [Serializable]
    public partial class ColorCodesQuery : esColorCodesQuery
    {
        public ColorCodesQuery()
        {
        }

        /// <summary>
        /// This overload is for joins, where the table needs an alias.
        /// </summary>
        public ColorCodesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
