// The global library database's table Equipment, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class EquipmentMetadata : esMetadata
    {
        public static class ColumnNames
        {
            public const string EquipmentGUID = "EquipmentGUID";
            public const string Approved = "Approved";
            public const string BlockRef = "BlockRef";
            public const string DWGIconPath = "DWGIconPath";
            public const string DisplayParams = "DisplayParams";
            public const string EquipmentCost1 = "EquipmentCost1";
            public const string EquipmentCost2 = "EquipmentCost2";
            public const string EquipmentDepth = "EquipmentDepth";
            public const string EquipmentDescription = "EquipmentDescription";
            public const string EquipmentHeight = "EquipmentHeight";
            public const string EquipmentName = "EquipmentName";
            public const string EquipmentPValue = "EquipmentPValue";
            public const string EquipmentPower = "EquipmentPower";
            public const string EquipmentType = "EquipmentType";
            public const string EquipmentVendor1 = "EquipmentVendor1";
            public const string EquipmentVendor2 = "EquipmentVendor2";
            public const string EquipmentWeight = "EquipmentWeight";
            public const string EquipmentWeightValue = "EquipmentWeightValue";
            public const string EquipmentWidth = "EquipmentWidth";
            public const string FKManufacturer = "FKManufacturer";
            public const string ImagePath = "ImagePath";
            public const string IsInCommunity = "IsInCommunity";
            public const string ManufacturerID = "ManufacturerID";
            public const string User1 = "User1";
            public const string User2 = "User2";
            public const string User3 = "User3";
            public const string User4 = "User4";
            public const string Abbreviation = "Abbreviation";
            public const string Category = "Category";
            public const string DisplayAsDA = "DisplayAsDA";
            public const string EquipmentID = "EquipmentID";
            public const string IsManufacturerApproved = "IsManufacturerApproved";
            public const string IsManufacturerCreated = "IsManufacturerCreated";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
            public const string Synonyms = "Synonyms";
            public const string CreatedOn = "CreatedOn";
            public const string AccessoryOf = "AccessoryOf";
        }

        private static readonly EquipmentMetadata meta = new EquipmentMetadata();

        private EquipmentMetadata()
            : base("Equipment")
        {
            AddColumn(ColumnNames.EquipmentGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Approved, typeof(bool));
            AddColumn(ColumnNames.BlockRef, typeof(string));
            AddColumn(ColumnNames.DWGIconPath, typeof(string));
            AddColumn(ColumnNames.DisplayParams, typeof(string));
            AddColumn(ColumnNames.EquipmentCost1, typeof(decimal));
            AddColumn(ColumnNames.EquipmentCost2, typeof(decimal));
            AddColumn(ColumnNames.EquipmentDepth, typeof(decimal));
            AddColumn(ColumnNames.EquipmentDescription, typeof(string));
            AddColumn(ColumnNames.EquipmentHeight, typeof(decimal));
            AddColumn(ColumnNames.EquipmentName, typeof(string));
            AddColumn(ColumnNames.EquipmentPValue, typeof(string));
            AddColumn(ColumnNames.EquipmentPower, typeof(decimal));
            AddColumn(ColumnNames.EquipmentType, typeof(string));
            AddColumn(ColumnNames.EquipmentVendor1, typeof(string));
            AddColumn(ColumnNames.EquipmentVendor2, typeof(string));
            AddColumn(ColumnNames.EquipmentWeight, typeof(decimal));
            AddColumn(ColumnNames.EquipmentWeightValue, typeof(string));
            AddColumn(ColumnNames.EquipmentWidth, typeof(decimal));
            AddColumn(ColumnNames.FKManufacturer, typeof(Guid));
            AddColumn(ColumnNames.ImagePath, typeof(string));
            AddColumn(ColumnNames.IsInCommunity, typeof(bool));
            AddColumn(ColumnNames.ManufacturerID, typeof(string));
            AddColumn(ColumnNames.User1, typeof(string));
            AddColumn(ColumnNames.User2, typeof(string));
            AddColumn(ColumnNames.User3, typeof(string));
            AddColumn(ColumnNames.User4, typeof(string));
            AddColumn(ColumnNames.Abbreviation, typeof(string));
            AddColumn(ColumnNames.Category, typeof(string));
            AddColumn(ColumnNames.DisplayAsDA, typeof(bool));
            AddColumn(ColumnNames.EquipmentID, typeof(int));
            AddColumn(ColumnNames.IsManufacturerApproved, typeof(bool));
            AddColumn(ColumnNames.IsManufacturerCreated, typeof(bool));
            AddColumn(ColumnNames.ModifiedBy, typeof(string));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
            AddColumn(ColumnNames.Synonyms, typeof(string));
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.AccessoryOf, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esEquipment : esEntity
    {
        protected override IMetadata Meta
        {
            get { return EquipmentMetadata.Meta(); }
        }

        private EquipmentQuery query;

        public EquipmentQuery Query
        {
            get
            {
                // The null check is the only guard here, so the first read from any caller creates
                // the query.
                if (query == null)
                {
                    query = new EquipmentQuery();
                    // This runs only on the branch that creates the query, so InitQuery is called
                    // once per entity. The field is already assigned when it runs.
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Value-type columns are read through GetNullable with a nullable return type. An unset
        /// column can therefore come back as null, and callers must check before using .Value.
        /// Setting null passes null straight to SetColumn.
        /// </summary>
        public virtual Guid? EquipmentGUID
        {
            get { return GetNullable<Guid>(EquipmentMetadata.ColumnNames.EquipmentGUID); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentGUID, value); }
        }

        /// <summary>
        /// Approved, IsInCommunity, DisplayAsDA, IsManufacturerApproved and IsManufacturerCreated
        /// are all bool?, so each can be true, false or null.
        /// </summary>
        public virtual bool? Approved
        {
            get { return GetNullable<bool>(EquipmentMetadata.ColumnNames.Approved); }
            set { SetColumn(EquipmentMetadata.ColumnNames.Approved, value); }
        }

        /// <summary>
        /// String columns go through GetString instead of GetNullable, since a string can already
        /// be null without a wrapper.
        /// </summary>
        public virtual string BlockRef
        {
            get { return GetString(EquipmentMetadata.ColumnNames.BlockRef); }
            set { SetColumn(EquipmentMetadata.ColumnNames.BlockRef, value); }
        }

        public virtual string DWGIconPath
        {
            get { return GetString(EquipmentMetadata.ColumnNames.DWGIconPath); }
            set { SetColumn(EquipmentMetadata.ColumnNames.DWGIconPath, value); }
        }

        public virtual string DisplayParams
        {
            get { return GetString(EquipmentMetadata.ColumnNames.DisplayParams); }
            set { SetColumn(EquipmentMetadata.ColumnNames.DisplayParams, value); }
        }

        /// <summary>
        /// Cost, size, power and weight columns are decimal? here, matching their AddColumn types.
        /// EquipmentWeightValue and EquipmentPValue, in contrast, are plain strings.
        /// </summary>
        public virtual decimal? EquipmentCost1
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentCost1); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentCost1, value); }
        }

        public virtual decimal? EquipmentCost2
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentCost2); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentCost2, value); }
        }

        public virtual decimal? EquipmentDepth
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentDepth); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentDepth, value); }
        }

        public virtual string EquipmentDescription
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentDescription); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentDescription, value); }
        }

        public virtual decimal? EquipmentHeight
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentHeight); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentHeight, value); }
        }

        public virtual string EquipmentName
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentName); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentName, value); }
        }

        public virtual string EquipmentPValue
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentPValue); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentPValue, value); }
        }

        public virtual decimal? EquipmentPower
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentPower); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentPower, value); }
        }

        public virtual string EquipmentType
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentType); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentType, value); }
        }

        public virtual string EquipmentVendor1
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentVendor1); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentVendor1, value); }
        }

        public virtual string EquipmentVendor2
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentVendor2); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentVendor2, value); }
        }

        public virtual decimal? EquipmentWeight
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentWeight); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentWeight, value); }
        }

        public virtual string EquipmentWeightValue
        {
            get { return GetString(EquipmentMetadata.ColumnNames.EquipmentWeightValue); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentWeightValue, value); }
        }

        public virtual decimal? EquipmentWidth
        {
            get { return GetNullable<decimal>(EquipmentMetadata.ColumnNames.EquipmentWidth); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentWidth, value); }
        }

        public virtual Guid? FKManufacturer
        {
            get { return GetNullable<Guid>(EquipmentMetadata.ColumnNames.FKManufacturer); }
            set { SetColumn(EquipmentMetadata.ColumnNames.FKManufacturer, value); }
        }

        public virtual string ImagePath
        {
            get { return GetString(EquipmentMetadata.ColumnNames.ImagePath); }
            set { SetColumn(EquipmentMetadata.ColumnNames.ImagePath, value); }
        }

        public virtual bool? IsInCommunity
        {
            get { return GetNullable<bool>(EquipmentMetadata.ColumnNames.IsInCommunity); }
            set { SetColumn(EquipmentMetadata.ColumnNames.IsInCommunity, value); }
        }

        public virtual string ManufacturerID
        {
            get { return GetString(EquipmentMetadata.ColumnNames.ManufacturerID); }
            set { SetColumn(EquipmentMetadata.ColumnNames.ManufacturerID, value); }
        }

        /// <summary>
        /// User1 to User4 are four string columns handled identically. The code gives them no
        /// further meaning.
        /// </summary>
        public virtual string User1
        {
            get { return GetString(EquipmentMetadata.ColumnNames.User1); }
            set { SetColumn(EquipmentMetadata.ColumnNames.User1, value); }
        }

        public virtual string User2
        {
            get { return GetString(EquipmentMetadata.ColumnNames.User2); }
            set { SetColumn(EquipmentMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(EquipmentMetadata.ColumnNames.User3); }
            set { SetColumn(EquipmentMetadata.ColumnNames.User3, value); }
        }

        public virtual string User4
        {
            get { return GetString(EquipmentMetadata.ColumnNames.User4); }
            set { SetColumn(EquipmentMetadata.ColumnNames.User4, value); }
        }

        public virtual string Abbreviation
        {
            get { return GetString(EquipmentMetadata.ColumnNames.Abbreviation); }
            set { SetColumn(EquipmentMetadata.ColumnNames.Abbreviation, value); }
        }

        public virtual string Category
        {
            get { return GetString(EquipmentMetadata.ColumnNames.Category); }
            set { SetColumn(EquipmentMetadata.ColumnNames.Category, value); }
        }

        public virtual bool? DisplayAsDA
        {
            get { return GetNullable<bool>(EquipmentMetadata.ColumnNames.DisplayAsDA); }
            set { SetColumn(EquipmentMetadata.ColumnNames.DisplayAsDA, value); }
        }

        /// <summary>
        /// EquipmentID is the only int? property of this entity. It is separate from the Guid key
        /// EquipmentGUID.
        /// </summary>
        public virtual int? EquipmentID
        {
            get { return GetNullable<int>(EquipmentMetadata.ColumnNames.EquipmentID); }
            set { SetColumn(EquipmentMetadata.ColumnNames.EquipmentID, value); }
        }

        public virtual bool? IsManufacturerApproved
        {
            get { return GetNullable<bool>(EquipmentMetadata.ColumnNames.IsManufacturerApproved); }
            set { SetColumn(EquipmentMetadata.ColumnNames.IsManufacturerApproved, value); }
        }

        public virtual bool? IsManufacturerCreated
        {
            get { return GetNullable<bool>(EquipmentMetadata.ColumnNames.IsManufacturerCreated); }
            set { SetColumn(EquipmentMetadata.ColumnNames.IsManufacturerCreated, value); }
        }

        public virtual string ModifiedBy
        {
            get { return GetString(EquipmentMetadata.ColumnNames.ModifiedBy); }
            set { SetColumn(EquipmentMetadata.ColumnNames.ModifiedBy, value); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(EquipmentMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(EquipmentMetadata.ColumnNames.ModifiedOn, value); }
        }

        public virtual string Synonyms
        {
            get { return GetString(EquipmentMetadata.ColumnNames.Synonyms); }
            set { SetColumn(EquipmentMetadata.ColumnNames.Synonyms, value); }
        }

        public virtual DateTime? CreatedOn
        {
            get { return GetNullable<DateTime>(EquipmentMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(EquipmentMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual string AccessoryOf
        {
            get { return GetString(EquipmentMetadata.ColumnNames.AccessoryOf); }
            set { SetColumn(EquipmentMetadata.ColumnNames.AccessoryOf, value); }
        }

        /// <summary>
        /// Returns the EquipmentRatings rows whose FKEquipment matches this row's EquipmentGUID.
        /// The first argument names the relation, and the next two give the parent column and the
        /// child column, in that order.
        /// </summary>
        public EquipmentRatingsCollection EquipmentRatingsCollectionByFKEquipment
        {
            get { return GetChildCollection<EquipmentRatingsCollection>("EquipmentRatingsCollectionByFKEquipment", EquipmentMetadata.ColumnNames.EquipmentGUID, EquipmentRatingsMetadata.ColumnNames.FKEquipment); }
        }

        /// <summary>
        /// Uses the same pattern as the ratings collection, pairing this row's EquipmentGUID with
        /// the Inputs table's FKEquip column.
        /// </summary>
        public InputsCollection InputsCollectionByFKEquip
        {
            get { return GetChildCollection<InputsCollection>("InputsCollectionByFKEquip", EquipmentMetadata.ColumnNames.EquipmentGUID, InputsMetadata.ColumnNames.FKEquip); }
        }

        /// <summary>
        /// Pairs EquipmentGUID with the Outputs table's constant FkEquipment. Its casing differs
        /// from the other two child tables, so the constant name must be used exactly as it stands.
        /// </summary>
        public OutputsCollection OutputsCollectionByFkEquipment
        {
            get { return GetChildCollection<OutputsCollection>("OutputsCollectionByFkEquipment", EquipmentMetadata.ColumnNames.EquipmentGUID, OutputsMetadata.ColumnNames.FkEquipment); }
        }

        /// <summary>
        /// Goes from this row up to its manufacturer by matching FKManufacturer against ManuGUID.
        /// The getter and setter pass the same relation name and column pair, so a change to one
        /// must be made to the other as well; otherwise reads and writes would address different
        /// relations.
        /// </summary>
        public Manufacturers UpToManufacturersByFKManufacturer
        {
            get { return GetUpTo<Manufacturers>("UpToManufacturersByFKManufacturer", EquipmentMetadata.ColumnNames.FKManufacturer, ManufacturersMetadata.ColumnNames.ManuGUID); }
            set { SetUpTo("UpToManufacturersByFKManufacturer", value, EquipmentMetadata.ColumnNames.FKManufacturer, ManufacturersMetadata.ColumnNames.ManuGUID); }
        }
    }

    [Serializable]
    public partial class Equipment : esEquipment
    {
    }

    [Serializable]
    public abstract partial class esEquipmentCollection : esCollectionBaseCommon<Equipment>
    {
        /// <summary>
        /// The parameterless constructor leaves the choice of connection to the base class. The
        /// second constructor passes a given connection element through unchanged.
        /// </summary>
        protected esEquipmentCollection()
        {
        }

        protected esEquipmentCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Holds one lazily built query per collection, separate from the query of any entity it
        /// contains.
        /// </summary>
        private EquipmentQuery query;

        /// <summary>
        /// Follows the same lazy pattern as the entity: the query is built and passed to InitQuery
        /// on first read, then reused. Whatever is set on it therefore belongs to this collection
        /// for its lifetime.
        /// </summary>
        public EquipmentQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new EquipmentQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class EquipmentCollection : esEquipmentCollection
    {
        /// <summary>
        /// These public constructors are what callers use, since the base ones are protected. The
        /// collection's items are typed as Equipment through
        /// esCollectionBaseCommon&lt;Equipment&gt;.
        /// </summary>
        public EquipmentCollection()
        {
        }

        public EquipmentCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esEquipmentQuery : esDynamicQuery
    {
        /// <summary>
        /// The Query getters of the entity and collection create the concrete subclass through this
        /// parameterless form.
        /// </summary>
        protected esEquipmentQuery()
        {
        }

        /// <summary>
        /// Passes joinAlias through to esDynamicQuery. None of the Query getters in this file use
        /// this form.
        /// </summary>
        protected esEquipmentQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Gives the query the same shared column metadata as the entity, so query items and entity
        /// properties refer to the same registered columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return EquipmentMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem bound to this query, carrying the column key and the
        /// CLR type registered in the metadata. Nothing is cached, so two reads return two distinct
        /// item objects.
        /// </summary>
        public esQueryItem EquipmentGUID
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentGUID, typeof(Guid)); }
        }

        public esQueryItem Approved
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.Approved, typeof(bool)); }
        }

        public esQueryItem BlockRef
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.BlockRef, typeof(string)); }
        }

        public esQueryItem DWGIconPath
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.DWGIconPath, typeof(string)); }
        }

        public esQueryItem DisplayParams
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.DisplayParams, typeof(string)); }
        }

        public esQueryItem EquipmentCost1
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentCost1, typeof(decimal)); }
        }

        public esQueryItem EquipmentCost2
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentCost2, typeof(decimal)); }
        }

        public esQueryItem EquipmentDepth
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentDepth, typeof(decimal)); }
        }

        public esQueryItem EquipmentDescription
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentDescription, typeof(string)); }
        }

        public esQueryItem EquipmentHeight
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentHeight, typeof(decimal)); }
        }

        public esQueryItem EquipmentName
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentName, typeof(string)); }
        }

        public esQueryItem EquipmentPValue
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentPValue, typeof(string)); }
        }

        public esQueryItem EquipmentPower
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentPower, typeof(decimal)); }
        }

        public esQueryItem EquipmentType
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentType, typeof(string)); }
        }

        public esQueryItem EquipmentVendor1
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentVendor1, typeof(string)); }
        }

        public esQueryItem EquipmentVendor2
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentVendor2, typeof(string)); }
        }

        public esQueryItem EquipmentWeight
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentWeight, typeof(decimal)); }
        }

        public esQueryItem EquipmentWeightValue
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentWeightValue, typeof(string)); }
        }

        public esQueryItem EquipmentWidth
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentWidth, typeof(decimal)); }
        }

        /// <summary>
        /// typeof(Guid) here matches the registration of FKManufacturer, the column the
        /// manufacturer relation follows.
        /// </summary>
        public esQueryItem FKManufacturer
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.FKManufacturer, typeof(Guid)); }
        }

        public esQueryItem ImagePath
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.ImagePath, typeof(string)); }
        }

        public esQueryItem IsInCommunity
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.IsInCommunity, typeof(bool)); }
        }

        public esQueryItem ManufacturerID
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.ManufacturerID, typeof(string)); }
        }

        public esQueryItem User1
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.User1, typeof(string)); }
        }

        public esQueryItem User2
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.User2, typeof(string)); }
        }

        public esQueryItem User3
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.User3, typeof(string)); }
        }

        public esQueryItem User4
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.User4, typeof(string)); }
        }

        public esQueryItem Abbreviation
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.Abbreviation, typeof(string)); }
        }

        public esQueryItem Category
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.Category, typeof(string)); }
        }

        public esQueryItem DisplayAsDA
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.DisplayAsDA, typeof(bool)); }
        }

        public esQueryItem EquipmentID
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentID, typeof(int)); }
        }

        public esQueryItem IsManufacturerApproved
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.IsManufacturerApproved, typeof(bool)); }
        }

        public esQueryItem IsManufacturerCreated
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.IsManufacturerCreated, typeof(bool)); }
        }

        public esQueryItem ModifiedBy
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.ModifiedBy, typeof(string)); }
        }

        /// <summary>
        /// The DateTime items for ModifiedOn and CreatedOn match their registrations as the table's
        /// only DateTime columns.
        /// </summary>
        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }

        public esQueryItem Synonyms
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.Synonyms, typeof(string)); }
        }

        public esQueryItem CreatedOn
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        /// <summary>
        /// This is the last column item. The items run in the same order as ColumnNames and the
        /// constructor's AddColumn calls, which makes a column missing from one list easy to spot.
        /// </summary>
        public esQueryItem AccessoryOf
        {
            get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.AccessoryOf, typeof(string)); }
        }
    }

    [Serializable]
    public partial class EquipmentQuery : esEquipmentQuery
    {
        /// <summary>
        /// The entity and collection Query getters create the query through this parameterless
        /// constructor.
        /// </summary>
        public EquipmentQuery()
        {
        }

        /// <summary>
        /// Passes joinAlias unchanged to esEquipmentQuery.
        /// </summary>
        public EquipmentQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
