// The global library database's table CableTypes, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class CableTypesMetadata : esMetadata
    {
        /// <summary>
        /// Each constant is the exact column name string shared by AddColumn in the constructor,
        /// the entity getters and setters, and the query items. Renaming one therefore changes the
        /// column that all three address at once. The value must match the database column, not
        /// just read well as a C# name.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This is the primary key of the table, flagged in the constructor. CablePairs rows
            /// link back to it through their FKCableType column, as the child collection at the end
            /// of the entity class shows.
            /// </summary>
            public const string CableTypeGUID = "CableTypeGUID";
            public const string CableConductors = "CableConductors";
            public const string CableCoreNumber = "CableCoreNumber";
            public const string CableCoreScheme = "CableCoreScheme";
            public const string CableCost1 = "CableCost1";
            public const string CableCost2 = "CableCost2";
            public const string CableDescription = "CableDescription";
            public const string CableGuage = "CableGuage";
            public const string CableMultiCore = "CableMultiCore";
            public const string CableType = "CableType";
            /// <summary>
            /// CableTypeID is a separate int column and is not flagged as part of the primary key.
            /// Identity comes from CableTypeGUID alone.
            /// </summary>
            public const string CableTypeID = "CableTypeID";
            public const string CableVendor1 = "CableVendor1";
            public const string CableVendor2 = "CableVendor2";
            public const string ManufacturerID = "ManufacturerID";
            public const string CablePartNumber = "CablePartNumber";
            public const string CableColor = "CableColor";
            public const string CableCapacity = "CableCapacity";
            public const string CableBendRadius = "CableBendRadius";
            public const string CableWeight = "CableWeight";
            public const string CableOD = "CableOD";
            public const string User1 = "User1";
            public const string User2 = "User2";
            public const string User3 = "User3";
        }

        /// <summary>
        /// A single shared metadata instance is built once, when the class is first used. Every
        /// CableTypes entity and query reads its column list from it through Meta().
        /// </summary>
        private static readonly CableTypesMetadata meta = new CableTypesMetadata();

        /// <summary>
        /// The constructor is private, so the static field above is the only instance. The base
        /// receives the table name "CableTypes". Each AddColumn registers one column with its .NET
        /// type, in the same order as ColumnNames, and only CableTypeGUID is flagged
        /// isInPrimaryKey.
        /// </summary>
        private CableTypesMetadata()
            : base("CableTypes")
        {
            AddColumn(ColumnNames.CableTypeGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableConductors, typeof(string));
            AddColumn(ColumnNames.CableCoreNumber, typeof(string));
            AddColumn(ColumnNames.CableCoreScheme, typeof(string));
            // The cost columns, and the bend radius, weight and OD columns below, are registered
            // as decimal. The entity exposes them as decimal? and the query items as
            // typeof(decimal), so changing a type here means changing it in those places too.
            AddColumn(ColumnNames.CableCost1, typeof(decimal));
            AddColumn(ColumnNames.CableCost2, typeof(decimal));
            AddColumn(ColumnNames.CableDescription, typeof(string));
            AddColumn(ColumnNames.CableGuage, typeof(string));
            // CableMultiCore is the only bool column. The entity reads it back as bool?, so it has
            // three states: true, false or null.
            AddColumn(ColumnNames.CableMultiCore, typeof(bool));
            AddColumn(ColumnNames.CableType, typeof(string));
            AddColumn(ColumnNames.CableTypeID, typeof(int));
            AddColumn(ColumnNames.CableVendor1, typeof(string));
            AddColumn(ColumnNames.CableVendor2, typeof(string));
            AddColumn(ColumnNames.ManufacturerID, typeof(string));
            AddColumn(ColumnNames.CablePartNumber, typeof(string));
            AddColumn(ColumnNames.CableColor, typeof(string));
            AddColumn(ColumnNames.CableCapacity, typeof(string));
            AddColumn(ColumnNames.CableBendRadius, typeof(decimal));
            AddColumn(ColumnNames.CableWeight, typeof(decimal));
            AddColumn(ColumnNames.CableOD, typeof(decimal));
            AddColumn(ColumnNames.User1, typeof(string));
            AddColumn(ColumnNames.User2, typeof(string));
            AddColumn(ColumnNames.User3, typeof(string));
        }

        /// <summary>
        /// This returns the shared instance rather than a new one, so every caller sees the same
        /// column definitions.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCableTypes : esEntity
    {
        /// <summary>
        /// The override hands the base entity this table's shared metadata instead of building its
        /// own.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableTypesMetadata.Meta(); }
        }

        /// <summary>
        /// This is the backing field for Query. It stays null until the property is first read.
        /// </summary>
        private CableTypesQuery query;

        /// <summary>
        /// The query is created lazily. The first read builds a CableTypesQuery and passes it to
        /// InitQuery, and that happens only once. Later reads return the same object, so anything
        /// set on it stays in place for this entity.
        /// </summary>
        public CableTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is read as Guid?, so an entity whose key has not been assigned can report null.
        /// The setter passes the value, null included, to SetColumn under the column's name.
        /// </summary>
        public virtual Guid? CableTypeGUID
        {
            get { return GetNullable<Guid>(CableTypesMetadata.ColumnNames.CableTypeGUID); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableTypeGUID, value); }
        }

        /// <summary>
        /// String columns read through GetString and write through SetColumn with the matching
        /// ColumnNames constant. The same pattern repeats for every string column below.
        /// </summary>
        public virtual string CableConductors
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableConductors); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableConductors, value); }
        }

        public virtual string CableCoreNumber
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableCoreNumber); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableCoreNumber, value); }
        }

        public virtual string CableCoreScheme
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableCoreScheme); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableCoreScheme, value); }
        }

        /// <summary>
        /// Cost values come back as decimal?, so arithmetic needs a null check. For example, with
        /// CableCost1 = 12.50 and CableCost2 null, CableCost1 + CableCost2 is null under C# lifted
        /// operators, not 12.50.
        /// </summary>
        public virtual decimal? CableCost1
        {
            get { return GetNullable<decimal>(CableTypesMetadata.ColumnNames.CableCost1); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableCost1, value); }
        }

        public virtual decimal? CableCost2
        {
            get { return GetNullable<decimal>(CableTypesMetadata.ColumnNames.CableCost2); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableCost2, value); }
        }

        public virtual string CableDescription
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableDescription); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableDescription, value); }
        }

        /// <summary>
        /// The gauge is held as a string, not a number. Compared as text in C#, "10" orders before
        /// "8".
        /// </summary>
        public virtual string CableGuage
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableGuage); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableGuage, value); }
        }

        /// <summary>
        /// Callers testing this property must handle null separately from false. For example, "if
        /// (x.CableMultiCore == true)" treats null like false.
        /// </summary>
        public virtual bool? CableMultiCore
        {
            get { return GetNullable<bool>(CableTypesMetadata.ColumnNames.CableMultiCore); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableMultiCore, value); }
        }

        public virtual string CableType
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableType); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableType, value); }
        }

        /// <summary>
        /// This gives an int? view of the integer ID, which is null when the column holds no value.
        /// </summary>
        public virtual int? CableTypeID
        {
            get { return GetNullable<int>(CableTypesMetadata.ColumnNames.CableTypeID); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableTypeID, value); }
        }

        public virtual string CableVendor1
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableVendor1); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableVendor1, value); }
        }

        public virtual string CableVendor2
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableVendor2); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableVendor2, value); }
        }

        /// <summary>
        /// ManufacturerID is a string column here, not a Guid link like the FK columns in the
        /// Documents table.
        /// </summary>
        public virtual string ManufacturerID
        {
            get { return GetString(CableTypesMetadata.ColumnNames.ManufacturerID); }
            set { SetColumn(CableTypesMetadata.ColumnNames.ManufacturerID, value); }
        }

        public virtual string CablePartNumber
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CablePartNumber); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CablePartNumber, value); }
        }

        public virtual string CableColor
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableColor); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableColor, value); }
        }

        public virtual string CableCapacity
        {
            get { return GetString(CableTypesMetadata.ColumnNames.CableCapacity); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableCapacity, value); }
        }

        /// <summary>
        /// Bend radius, weight and OD follow the same nullable decimal pattern as the cost columns.
        /// </summary>
        public virtual decimal? CableBendRadius
        {
            get { return GetNullable<decimal>(CableTypesMetadata.ColumnNames.CableBendRadius); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableBendRadius, value); }
        }

        public virtual decimal? CableWeight
        {
            get { return GetNullable<decimal>(CableTypesMetadata.ColumnNames.CableWeight); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableWeight, value); }
        }

        public virtual decimal? CableOD
        {
            get { return GetNullable<decimal>(CableTypesMetadata.ColumnNames.CableOD); }
            set { SetColumn(CableTypesMetadata.ColumnNames.CableOD, value); }
        }

        /// <summary>
        /// User1 to User3 are plain string columns. This code puts no format or length rule on
        /// them.
        /// </summary>
        public virtual string User1
        {
            get { return GetString(CableTypesMetadata.ColumnNames.User1); }
            set { SetColumn(CableTypesMetadata.ColumnNames.User1, value); }
        }

        public virtual string User2
        {
            get { return GetString(CableTypesMetadata.ColumnNames.User2); }
            set { SetColumn(CableTypesMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(CableTypesMetadata.ColumnNames.User3); }
            set { SetColumn(CableTypesMetadata.ColumnNames.User3, value); }
        }

        /// <summary>
        /// This returns the CablePairs rows whose FKCableType equals this row's CableTypeGUID. The
        /// string argument names the relation for GetChildCollection. Changing the key constant on
        /// either side changes which columns are joined.
        /// </summary>
        public CablePairsCollection CablePairsCollectionByFKCableType
        {
            get { return GetChildCollection<CablePairsCollection>("CablePairsCollectionByFKCableType", CableTypesMetadata.ColumnNames.CableTypeGUID, CablePairsMetadata.ColumnNames.FKCableType); }
        }
    }

    [Serializable]
    public partial class CableTypes : esCableTypes
    {
    }

    [Serializable]
    public abstract partial class esCableTypesCollection : esCollectionBaseCommon<CableTypes>
    {
        /// <summary>
        /// The constructors are protected, so instances come through CableTypesCollection below.
        /// The second overload passes an explicit esConnectionElement on to the base.
        /// </summary>
        protected esCableTypesCollection()
        {
        }

        protected esCableTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// This is the backing field for the collection's own query. It is separate from any
        /// entity's Query.
        /// </summary>
        private CableTypesQuery query;

        /// <summary>
        /// This uses the same lazy pattern as the entity: one CableTypesQuery per collection,
        /// passed to InitQuery on the first read and reused after that.
        /// </summary>
        public CableTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CableTypesCollection : esCableTypesCollection
    {
        public CableTypesCollection()
        {
        }

        public CableTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCableTypesQuery : esDynamicQuery
    {
        protected esCableTypesQuery()
        {
        }

        /// <summary>
        /// The join alias is handed to esDynamicQuery so this table can be told apart from others
        /// when it appears in a join.
        /// </summary>
        protected esCableTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query is bound to the same shared metadata as the entity, so both agree on column
        /// names and types.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableTypesMetadata.Meta(); }
        }

        /// <summary>
        /// Each getter builds a new esQueryItem tied to this query, the column name and its .NET
        /// type. Items exist for CableTypeGUID through ManufacturerID only. CablePartNumber,
        /// CableColor, CableCapacity, the three measures and User1 to User3 have no query item in
        /// this class.
        /// </summary>
        public esQueryItem CableTypeGUID
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableTypeGUID, typeof(Guid)); }
        }

        public esQueryItem CableConductors
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableConductors, typeof(string)); }
        }

        public esQueryItem CableCoreNumber
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableCoreNumber, typeof(string)); }
        }

        public esQueryItem CableCoreScheme
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableCoreScheme, typeof(string)); }
        }

        public esQueryItem CableCost1
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableCost1, typeof(decimal)); }
        }

        public esQueryItem CableCost2
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableCost2, typeof(decimal)); }
        }

        public esQueryItem CableDescription
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableDescription, typeof(string)); }
        }

        public esQueryItem CableGuage
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableGuage, typeof(string)); }
        }

        /// <summary>
        /// The query item type here is bool, while the entity property is bool?.
        /// </summary>
        public esQueryItem CableMultiCore
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableMultiCore, typeof(bool)); }
        }

        public esQueryItem CableType
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableType, typeof(string)); }
        }

        public esQueryItem CableTypeID
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableTypeID, typeof(int)); }
        }

        public esQueryItem CableVendor1
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableVendor1, typeof(string)); }
        }

        public esQueryItem CableVendor2
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.CableVendor2, typeof(string)); }
        }

        public esQueryItem ManufacturerID
        {
            get { return new esQueryItem(this, CableTypesMetadata.ColumnNames.ManufacturerID, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CableTypesQuery : esCableTypesQuery
    {
        /// <summary>
        /// This is the concrete query used by the entity and collection Query properties above.
        /// </summary>
        public CableTypesQuery()
        {
        }

        /// <summary>
        /// Use this overload when the table takes part in a join and needs its own alias.
        /// </summary>
        public CableTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
