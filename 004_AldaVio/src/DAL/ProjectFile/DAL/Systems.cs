// The project database's table Systems, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SystemsMetadata : esMetadata
    {
        /// <summary>
        /// The column names are held as string constants, so the metadata constructor, the entity
        /// getters and setters, and the query items all name a column through the same symbol. A C#
        /// const is copied into each calling assembly at compile time, so callers must be rebuilt
        /// after a value here changes.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This is the table's only primary-key column. Both child-collection properties of
            /// esSystems also use it as the parent side of their link.
            /// </summary>
            public const string SysNameGUID = "SysNameGUID";
            public const string Alias = "Alias";
            public const string AppID = "AppID";
            public const string Available = "Available";
            public const string Conflict = "Conflict";
            public const string DBRef = "DBRef";
            public const string Description = "Description";
            public const string Elevation = "Elevation";
            public const string EntityType = "EntityType";
            public const string EquipID = "EquipID";
            public const string EquipmentName = "EquipmentName";
            public const string EquipmentType = "EquipmentType";
            public const string Flags = "Flags";
            public const string Handle = "Handle";
            public const string IPAddress = "IPAddress";
            /// <summary>
            /// The name is used exactly as spelled in three places: this constant, the entity
            /// property and the query item. A rename must change all three, and the database column
            /// as well.
            /// </summary>
            public const string IsSequencial = "IsSequencial";
            public const string Location = "Location";
            public const string Manufacturer = "Manufacturer";
            public const string SubnetMask = "SubnetMask";
            public const string SysNameMask = "SysNameMask";
            public const string Sysname = "Sysname";
            public const string User1 = "User1";
            public const string User2 = "User2";
            public const string User3 = "User3";
            public const string User4 = "User4";
            /// <summary>
            /// CreatedOn, DateAdded, DateModified and ModifiedOn are the four date columns. Each is
            /// registered as DateTime and read back by the entity as DateTime?.
            /// </summary>
            public const string CreatedOn = "CreatedOn";
            public const string CurrentProjectRevision = "CurrentProjectRevision";
            public const string DateAdded = "DateAdded";
            public const string DateModified = "DateModified";
            public const string ModifiedOn = "ModifiedOn";
            /// <summary>
            /// PowerConsumption is stored as text, and its unit sits in the separate string column
            /// PowerConsumptionUnit. Any calculation on the amount therefore needs the caller to
            /// parse the string first.
            /// </summary>
            public const string PowerConsumption = "PowerConsumption";
            public const string PowerConsumptionUnit = "PowerConsumptionUnit";
            public const string RepGUID = "RepGUID";
            public const string Weight = "Weight";
            public const string WeightUnit = "WeightUnit";
        }

        /// <summary>
        /// This single shared instance is built once, when the class is first used. The constructor
        /// is private, so Meta() is the only way to reach it, and every entity and query of this
        /// table gets this one object.
        /// </summary>
        private static readonly SystemsMetadata meta = new SystemsMetadata();

        /// <summary>
        /// Passes the table name to the base and registers each of the 35 columns. Each column gets
        /// the same CLR type that the entity property and the query item use for it.
        /// </summary>
        private SystemsMetadata()
            : base("Systems")
        {
            // isInPrimaryKey is set only here, so the key is made of this one Guid column.
            AddColumn(ColumnNames.SysNameGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Alias, typeof(string));
            AddColumn(ColumnNames.AppID, typeof(string));
            // Available, Conflict and IsSequencial are the three bool columns. The entity reads
            // them through GetNullable<bool> and exposes them as bool?.
            AddColumn(ColumnNames.Available, typeof(bool));
            AddColumn(ColumnNames.Conflict, typeof(bool));
            AddColumn(ColumnNames.DBRef, typeof(string));
            AddColumn(ColumnNames.Description, typeof(string));
            AddColumn(ColumnNames.Elevation, typeof(string));
            AddColumn(ColumnNames.EntityType, typeof(string));
            // EquipID is a Guid column like the key, but it is not part of the key. RepGUID
            // further down is the same.
            AddColumn(ColumnNames.EquipID, typeof(Guid));
            AddColumn(ColumnNames.EquipmentName, typeof(string));
            AddColumn(ColumnNames.EquipmentType, typeof(string));
            AddColumn(ColumnNames.Flags, typeof(string));
            AddColumn(ColumnNames.Handle, typeof(string));
            AddColumn(ColumnNames.IPAddress, typeof(string));
            AddColumn(ColumnNames.IsSequencial, typeof(bool));
            AddColumn(ColumnNames.Location, typeof(string));
            AddColumn(ColumnNames.Manufacturer, typeof(string));
            AddColumn(ColumnNames.SubnetMask, typeof(string));
            AddColumn(ColumnNames.SysNameMask, typeof(string));
            AddColumn(ColumnNames.Sysname, typeof(string));
            AddColumn(ColumnNames.User1, typeof(string));
            AddColumn(ColumnNames.User2, typeof(string));
            AddColumn(ColumnNames.User3, typeof(string));
            AddColumn(ColumnNames.User4, typeof(string));
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.CurrentProjectRevision, typeof(string));
            AddColumn(ColumnNames.DateAdded, typeof(DateTime));
            AddColumn(ColumnNames.DateModified, typeof(DateTime));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
            // Like PowerConsumption, Weight is registered as string rather than a numeric type.
            // Its unit is in WeightUnit.
            AddColumn(ColumnNames.PowerConsumption, typeof(string));
            AddColumn(ColumnNames.PowerConsumptionUnit, typeof(string));
            AddColumn(ColumnNames.RepGUID, typeof(Guid));
            AddColumn(ColumnNames.Weight, typeof(string));
            AddColumn(ColumnNames.WeightUnit, typeof(string));
        }

        /// <summary>
        /// Returns the same instance on every call. Both esSystems and esSystemsQuery return it
        /// from their Meta overrides, so entity and query share one column description.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSystems : esEntity
    {
        /// <summary>
        /// Gives the base entity this table's metadata, the same object that SystemsMetadata.Meta()
        /// hands to the query class.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return SystemsMetadata.Meta(); }
        }

        /// <summary>
        /// The query cached for this entity instance. It stays null until Query is first read.
        /// </summary>
        private SystemsQuery query;

        /// <summary>
        /// The first read creates the query. Every later read on the same entity returns that
        /// stored instance, so anything set on it earlier is still present.
        /// </summary>
        public SystemsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SystemsQuery();
                    // InitQuery is called only on the read that creates the query. Later reads
                    // return the stored object without calling it again.
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is typed Guid? and read through GetNullable&lt;Guid&gt;, so the property can
        /// report that the row holds no key value.
        /// </summary>
        public virtual Guid? SysNameGUID
        {
            get { return GetNullable<Guid>(SystemsMetadata.ColumnNames.SysNameGUID); }
            set { SetColumn(SystemsMetadata.ColumnNames.SysNameGUID, value); }
        }

        public virtual string Alias
        {
            // String columns are read through GetString and need no nullable wrapper, because
            // string is a reference type and can already be null.
            get { return GetString(SystemsMetadata.ColumnNames.Alias); }
            // Each setter passes its value to SetColumn under the same constant its getter reads.
            // Getter and setter must always name the same column.
            set { SetColumn(SystemsMetadata.ColumnNames.Alias, value); }
        }

        public virtual string AppID
        {
            get { return GetString(SystemsMetadata.ColumnNames.AppID); }
            set { SetColumn(SystemsMetadata.ColumnNames.AppID, value); }
        }

        public virtual bool? Available
        {
            get { return GetNullable<bool>(SystemsMetadata.ColumnNames.Available); }
            set { SetColumn(SystemsMetadata.ColumnNames.Available, value); }
        }

        public virtual bool? Conflict
        {
            get { return GetNullable<bool>(SystemsMetadata.ColumnNames.Conflict); }
            set { SetColumn(SystemsMetadata.ColumnNames.Conflict, value); }
        }

        public virtual string DBRef
        {
            get { return GetString(SystemsMetadata.ColumnNames.DBRef); }
            set { SetColumn(SystemsMetadata.ColumnNames.DBRef, value); }
        }

        public virtual string Description
        {
            get { return GetString(SystemsMetadata.ColumnNames.Description); }
            set { SetColumn(SystemsMetadata.ColumnNames.Description, value); }
        }

        public virtual string Elevation
        {
            get { return GetString(SystemsMetadata.ColumnNames.Elevation); }
            set { SetColumn(SystemsMetadata.ColumnNames.Elevation, value); }
        }

        public virtual string EntityType
        {
            get { return GetString(SystemsMetadata.ColumnNames.EntityType); }
            set { SetColumn(SystemsMetadata.ColumnNames.EntityType, value); }
        }

        /// <summary>
        /// EquipID is read through GetNullable&lt;Guid&gt; like the key, but it carries no key role
        /// in the metadata.
        /// </summary>
        public virtual Guid? EquipID
        {
            get { return GetNullable<Guid>(SystemsMetadata.ColumnNames.EquipID); }
            set { SetColumn(SystemsMetadata.ColumnNames.EquipID, value); }
        }

        public virtual string EquipmentName
        {
            get { return GetString(SystemsMetadata.ColumnNames.EquipmentName); }
            set { SetColumn(SystemsMetadata.ColumnNames.EquipmentName, value); }
        }

        public virtual string EquipmentType
        {
            get { return GetString(SystemsMetadata.ColumnNames.EquipmentType); }
            set { SetColumn(SystemsMetadata.ColumnNames.EquipmentType, value); }
        }

        public virtual string Flags
        {
            get { return GetString(SystemsMetadata.ColumnNames.Flags); }
            set { SetColumn(SystemsMetadata.ColumnNames.Flags, value); }
        }

        public virtual string Handle
        {
            get { return GetString(SystemsMetadata.ColumnNames.Handle); }
            set { SetColumn(SystemsMetadata.ColumnNames.Handle, value); }
        }

        public virtual string IPAddress
        {
            get { return GetString(SystemsMetadata.ColumnNames.IPAddress); }
            set { SetColumn(SystemsMetadata.ColumnNames.IPAddress, value); }
        }

        /// <summary>
        /// IsSequencial is read as bool?, so besides true and false it can report no value.
        /// </summary>
        public virtual bool? IsSequencial
        {
            get { return GetNullable<bool>(SystemsMetadata.ColumnNames.IsSequencial); }
            set { SetColumn(SystemsMetadata.ColumnNames.IsSequencial, value); }
        }

        public virtual string Location
        {
            get { return GetString(SystemsMetadata.ColumnNames.Location); }
            set { SetColumn(SystemsMetadata.ColumnNames.Location, value); }
        }

        public virtual string Manufacturer
        {
            get { return GetString(SystemsMetadata.ColumnNames.Manufacturer); }
            set { SetColumn(SystemsMetadata.ColumnNames.Manufacturer, value); }
        }

        public virtual string SubnetMask
        {
            get { return GetString(SystemsMetadata.ColumnNames.SubnetMask); }
            set { SetColumn(SystemsMetadata.ColumnNames.SubnetMask, value); }
        }

        public virtual string SysNameMask
        {
            get { return GetString(SystemsMetadata.ColumnNames.SysNameMask); }
            set { SetColumn(SystemsMetadata.ColumnNames.SysNameMask, value); }
        }

        public virtual string Sysname
        {
            get { return GetString(SystemsMetadata.ColumnNames.Sysname); }
            set { SetColumn(SystemsMetadata.ColumnNames.Sysname, value); }
        }

        public virtual string User1
        {
            get { return GetString(SystemsMetadata.ColumnNames.User1); }
            set { SetColumn(SystemsMetadata.ColumnNames.User1, value); }
        }

        public virtual string User2
        {
            get { return GetString(SystemsMetadata.ColumnNames.User2); }
            set { SetColumn(SystemsMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(SystemsMetadata.ColumnNames.User3); }
            set { SetColumn(SystemsMetadata.ColumnNames.User3, value); }
        }

        public virtual string User4
        {
            get { return GetString(SystemsMetadata.ColumnNames.User4); }
            set { SetColumn(SystemsMetadata.ColumnNames.User4, value); }
        }

        /// <summary>
        /// No code here fills CreatedOn, DateAdded, DateModified or ModifiedOn automatically. Their
        /// values come only through these setters.
        /// </summary>
        public virtual DateTime? CreatedOn
        {
            get { return GetNullable<DateTime>(SystemsMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(SystemsMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual string CurrentProjectRevision
        {
            get { return GetString(SystemsMetadata.ColumnNames.CurrentProjectRevision); }
            set { SetColumn(SystemsMetadata.ColumnNames.CurrentProjectRevision, value); }
        }

        public virtual DateTime? DateAdded
        {
            get { return GetNullable<DateTime>(SystemsMetadata.ColumnNames.DateAdded); }
            set { SetColumn(SystemsMetadata.ColumnNames.DateAdded, value); }
        }

        public virtual DateTime? DateModified
        {
            get { return GetNullable<DateTime>(SystemsMetadata.ColumnNames.DateModified); }
            set { SetColumn(SystemsMetadata.ColumnNames.DateModified, value); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(SystemsMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(SystemsMetadata.ColumnNames.ModifiedOn, value); }
        }

        /// <summary>
        /// The amount and its unit travel as two separate string columns. For example, a caller
        /// writing a power figure sets both PowerConsumption and PowerConsumptionUnit.
        /// </summary>
        public virtual string PowerConsumption
        {
            get { return GetString(SystemsMetadata.ColumnNames.PowerConsumption); }
            set { SetColumn(SystemsMetadata.ColumnNames.PowerConsumption, value); }
        }

        public virtual string PowerConsumptionUnit
        {
            get { return GetString(SystemsMetadata.ColumnNames.PowerConsumptionUnit); }
            set { SetColumn(SystemsMetadata.ColumnNames.PowerConsumptionUnit, value); }
        }

        /// <summary>
        /// RepGUID is the second non-key Guid column on this entity.
        /// </summary>
        public virtual Guid? RepGUID
        {
            get { return GetNullable<Guid>(SystemsMetadata.ColumnNames.RepGUID); }
            set { SetColumn(SystemsMetadata.ColumnNames.RepGUID, value); }
        }

        /// <summary>
        /// Weight follows the same pattern as PowerConsumption, with its unit in WeightUnit.
        /// </summary>
        public virtual string Weight
        {
            get { return GetString(SystemsMetadata.ColumnNames.Weight); }
            set { SetColumn(SystemsMetadata.ColumnNames.Weight, value); }
        }

        public virtual string WeightUnit
        {
            get { return GetString(SystemsMetadata.ColumnNames.WeightUnit); }
            set { SetColumn(SystemsMetadata.ColumnNames.WeightUnit, value); }
        }

        /// <summary>
        /// Child rows from the cables link table. The first argument matches this property's name
        /// and is passed to GetChildCollection as its key. The next two arguments pair this row's
        /// SysNameGUID with the child table's SysNameID column.
        /// </summary>
        public SysnamesCablesSysnamesCollection SysnamesCablesSysnamesCollectionBySysNameID
        {
            get { return GetChildCollection<SysnamesCablesSysnamesCollection>("SysnamesCablesSysnamesCollectionBySysNameID", SystemsMetadata.ColumnNames.SysNameGUID, SysnamesCablesSysnamesMetadata.ColumnNames.SysNameID); }
        }

        /// <summary>
        /// The drawings counterpart of the cables collection. It uses its own key string, with the
        /// same pairing of SysNameGUID to the child's SysNameID.
        /// </summary>
        public SysnamesDrawingsSysnamesCollection SysnamesDrawingsSysnamesCollectionBySysNameID
        {
            get { return GetChildCollection<SysnamesDrawingsSysnamesCollection>("SysnamesDrawingsSysnamesCollectionBySysNameID", SystemsMetadata.ColumnNames.SysNameGUID, SysnamesDrawingsSysnamesMetadata.ColumnNames.SysNameID); }
        }
    }

    [Serializable]
    public partial class Systems : esSystems
    {
    }

    [Serializable]
    public abstract partial class esSystemsCollection : esCollectionBaseCommon<Systems>
    {
        /// <summary>
        /// These constructors are protected, so they are reached through SystemsCollection. This
        /// one passes no connection to the base.
        /// </summary>
        protected esSystemsCollection()
        {
        }

        /// <summary>
        /// Passes the given esConnectionElement through to the base unchanged.
        /// </summary>
        protected esSystemsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own cached query, separate from the one each esSystems entity keeps.
        /// </summary>
        private SystemsQuery query;

        /// <summary>
        /// Uses the same lazy pattern as the entity: the query is created and passed to InitQuery
        /// on the first read, then the same instance is returned.
        /// </summary>
        public SystemsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SystemsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SystemsCollection : esSystemsCollection
    {
        public SystemsCollection()
        {
        }

        public SystemsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSystemsQuery : esDynamicQuery
    {
        /// <summary>
        /// The protected constructors are reached through SystemsQuery. This one gives the base no
        /// join alias.
        /// </summary>
        protected esSystemsQuery()
        {
        }

        /// <summary>
        /// joinAlias is handed to esDynamicQuery unchanged.
        /// </summary>
        protected esSystemsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Returns the same metadata object as esSystems.Meta, so entity and query describe one set
        /// of columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return SystemsMetadata.Meta(); }
        }

        /// <summary>
        /// Each column property builds a new esQueryItem on every read. The item is bound to this
        /// query and carries the column's name constant and a CLR type.
        /// </summary>
        public esQueryItem SysNameGUID
        {
            // All 35 items pass the same type that the metadata constructor registers for the
            // column; for example, SysNameGUID uses Guid in both places. Keep each pair in step
            // when a column's type changes.
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.SysNameGUID, typeof(Guid)); }
        }

        public esQueryItem Alias
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Alias, typeof(string)); }
        }

        public esQueryItem AppID
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.AppID, typeof(string)); }
        }

        /// <summary>
        /// Query items use plain bool, Guid and DateTime, while the entity properties for the same
        /// columns are nullable.
        /// </summary>
        public esQueryItem Available
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Available, typeof(bool)); }
        }

        public esQueryItem Conflict
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Conflict, typeof(bool)); }
        }

        public esQueryItem DBRef
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.DBRef, typeof(string)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Description, typeof(string)); }
        }

        public esQueryItem Elevation
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Elevation, typeof(string)); }
        }

        public esQueryItem EntityType
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.EntityType, typeof(string)); }
        }

        public esQueryItem EquipID
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.EquipID, typeof(Guid)); }
        }

        public esQueryItem EquipmentName
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.EquipmentName, typeof(string)); }
        }

        public esQueryItem EquipmentType
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.EquipmentType, typeof(string)); }
        }

        public esQueryItem Flags
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Flags, typeof(string)); }
        }

        public esQueryItem Handle
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Handle, typeof(string)); }
        }

        public esQueryItem IPAddress
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.IPAddress, typeof(string)); }
        }

        public esQueryItem IsSequencial
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.IsSequencial, typeof(bool)); }
        }

        public esQueryItem Location
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Location, typeof(string)); }
        }

        public esQueryItem Manufacturer
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Manufacturer, typeof(string)); }
        }

        public esQueryItem SubnetMask
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.SubnetMask, typeof(string)); }
        }

        public esQueryItem SysNameMask
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.SysNameMask, typeof(string)); }
        }

        public esQueryItem Sysname
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Sysname, typeof(string)); }
        }

        public esQueryItem User1
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.User1, typeof(string)); }
        }

        public esQueryItem User2
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.User2, typeof(string)); }
        }

        public esQueryItem User3
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.User3, typeof(string)); }
        }

        public esQueryItem User4
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.User4, typeof(string)); }
        }

        /// <summary>
        /// DateTime, matching the AddColumn call for CreatedOn.
        /// </summary>
        public esQueryItem CreatedOn
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        public esQueryItem CurrentProjectRevision
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.CurrentProjectRevision, typeof(string)); }
        }

        public esQueryItem DateAdded
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.DateAdded, typeof(DateTime)); }
        }

        public esQueryItem DateModified
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.DateModified, typeof(DateTime)); }
        }

        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }

        public esQueryItem PowerConsumption
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.PowerConsumption, typeof(string)); }
        }

        public esQueryItem PowerConsumptionUnit
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.PowerConsumptionUnit, typeof(string)); }
        }

        /// <summary>
        /// Guid, matching the metadata, as with EquipID and the key.
        /// </summary>
        public esQueryItem RepGUID
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.RepGUID, typeof(Guid)); }
        }

        public esQueryItem Weight
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Weight, typeof(string)); }
        }

        /// <summary>
        /// The last of the 35 items, in the same order as the ColumnNames constants.
        /// </summary>
        public esQueryItem WeightUnit
        {
            get { return new esQueryItem(this, SystemsMetadata.ColumnNames.WeightUnit, typeof(string)); }
        }
    }

    [Serializable]
    public partial class SystemsQuery : esSystemsQuery
    {
        /// <summary>
        /// The public constructor, used when a query needs no join alias.
        /// </summary>
        public SystemsQuery()
        {
        }

        /// <summary>
        /// Passes the alias on through esSystemsQuery to esDynamicQuery.
        /// </summary>
        public SystemsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
