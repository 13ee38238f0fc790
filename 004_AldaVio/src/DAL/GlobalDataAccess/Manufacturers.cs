// The global library database's table Manufacturers, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class ManufacturersMetadata : esMetadata
    {
        /// <summary>
        /// Column-name constants used as keys everywhere in this file. ManfacturerWebSite is
        /// spelled the same way in the constant, the property and the query item, so the three stay
        /// consistent with one another.
        /// </summary>
        public static class ColumnNames
        {
            public const string ManuGUID = "ManuGUID";
            public const string DisplayInCableTypes = "DisplayInCableTypes";
            public const string DisplayInEquipment = "DisplayInEquipment";
            public const string ManufacturerID = "ManufacturerID";
            public const string ManufacturerName = "ManufacturerName";
            public const string ManfacturerWebSite = "ManfacturerWebSite";
            public const string ManufacturerImage = "ManufacturerImage";
            public const string UserAdded = "UserAdded";
        }

        /// <summary>
        /// Single static metadata instance; the private constructor means Meta() is the only way to
        /// obtain it.
        /// </summary>
        private static readonly ManufacturersMetadata meta = new ManufacturersMetadata();

        /// <summary>
        /// Registers eight columns: the Guid primary key, three bool flags, two strings besides the
        /// web site string, and a byte array for the image. The accessor types below follow these
        /// registrations.
        /// </summary>
        private ManufacturersMetadata()
            : base("Manufacturers")
        {
            AddColumn(ColumnNames.ManuGUID, typeof(Guid), isInPrimaryKey: true);
            // DisplayInCableTypes and DisplayInEquipment are separate bool columns, so a
            // manufacturer may carry either flag, both or neither.
            AddColumn(ColumnNames.DisplayInCableTypes, typeof(bool));
            AddColumn(ColumnNames.DisplayInEquipment, typeof(bool));
            // ManufacturerID is a string here, not a Guid; the Guid key is ManuGUID.
            AddColumn(ColumnNames.ManufacturerID, typeof(string));
            AddColumn(ColumnNames.ManufacturerName, typeof(string));
            AddColumn(ColumnNames.ManfacturerWebSite, typeof(string));
            // The image is registered as byte[], so it is read through GetBytes rather than
            // GetString or GetNullable.
            AddColumn(ColumnNames.ManufacturerImage, typeof(byte[]));
            AddColumn(ColumnNames.UserAdded, typeof(bool));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esManufacturers : esEntity
    {
        /// <summary>
        /// Every Manufacturers entity shares the static metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ManufacturersMetadata.Meta(); }
        }

        private ManufacturersQuery query;

        /// <summary>
        /// Built and passed to InitQuery on first read only; later reads return the cached
        /// ManufacturersQuery.
        /// </summary>
        public ManufacturersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ManufacturersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? ManuGUID
        {
            get { return GetNullable<Guid>(ManufacturersMetadata.ColumnNames.ManuGUID); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.ManuGUID, value); }
        }

        /// <summary>
        /// The nullable bool lets a missing flag read as null, distinct from false, so callers
        /// decide how to treat null.
        /// </summary>
        public virtual bool? DisplayInCableTypes
        {
            get { return GetNullable<bool>(ManufacturersMetadata.ColumnNames.DisplayInCableTypes); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.DisplayInCableTypes, value); }
        }

        public virtual bool? DisplayInEquipment
        {
            get { return GetNullable<bool>(ManufacturersMetadata.ColumnNames.DisplayInEquipment); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.DisplayInEquipment, value); }
        }

        /// <summary>
        /// Read through GetString like the other text columns; null is possible and is not wrapped.
        /// </summary>
        public virtual string ManufacturerID
        {
            get { return GetString(ManufacturersMetadata.ColumnNames.ManufacturerID); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.ManufacturerID, value); }
        }

        public virtual string ManufacturerName
        {
            get { return GetString(ManufacturersMetadata.ColumnNames.ManufacturerName); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.ManufacturerName, value); }
        }

        public virtual string ManfacturerWebSite
        {
            get { return GetString(ManufacturersMetadata.ColumnNames.ManfacturerWebSite); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.ManfacturerWebSite, value); }
        }

        /// <summary>
        /// Returns the byte array from GetBytes; callers get a byte[] reference and handle a null
        /// image themselves.
        /// </summary>
        public virtual byte[] ManufacturerImage
        {
            get { return GetBytes(ManufacturersMetadata.ColumnNames.ManufacturerImage); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.ManufacturerImage, value); }
        }

        /// <summary>
        /// UserAdded is another nullable bool, independent of the two display flags.
        /// </summary>
        public virtual bool? UserAdded
        {
            get { return GetNullable<bool>(ManufacturersMetadata.ColumnNames.UserAdded); }
            set { SetColumn(ManufacturersMetadata.ColumnNames.UserAdded, value); }
        }

        /// <summary>
        /// Hands GetChildCollection a cache key naming the relation, this table's ManuGUID column
        /// and Equipment's FKManufacturer column, pairing each manufacturer's key with the
        /// equipment rows' foreign key. The child collection is typed EquipmentCollection, the
        /// class that also carries FindByEquipmentName.
        /// </summary>
        public EquipmentCollection EquipmentCollectionByFKManufacturer
        {
            get { return GetChildCollection<EquipmentCollection>("EquipmentCollectionByFKManufacturer", ManufacturersMetadata.ColumnNames.ManuGUID, EquipmentMetadata.ColumnNames.FKManufacturer); }
        }
    }

    [Serializable]
    public partial class Manufacturers : esManufacturers
    {
    }

    [Serializable]
    public abstract partial class esManufacturersCollection : esCollectionBaseCommon<Manufacturers>
    {
        protected esManufacturersCollection()
        {
        }

        /// <summary>
        /// Passes a chosen connection element through to the collection base.
        /// </summary>
        protected esManufacturersCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ManufacturersQuery query;

        /// <summary>
        /// The collection's own lazily built query, separate from each entity's cached query.
        /// </summary>
        public ManufacturersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ManufacturersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ManufacturersCollection : esManufacturersCollection
    {
        public ManufacturersCollection()
        {
        }

        /// <summary>
        /// Public connection overload that callers use, since the base is abstract.
        /// </summary>
        public ManufacturersCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esManufacturersQuery : esDynamicQuery
    {
        protected esManufacturersQuery()
        {
        }

        /// <summary>
        /// The alias reaches esDynamicQuery for use when Manufacturers joins other tables under
        /// that name.
        /// </summary>
        protected esManufacturersQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Reuses the static metadata, so query items and entity properties name the same columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ManufacturersMetadata.Meta(); }
        }

        /// <summary>
        /// Each query item is created anew on every read, carrying the column name and the same
        /// type the metadata registered.
        /// </summary>
        public esQueryItem ManuGUID
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.ManuGUID, typeof(Guid)); }
        }

        public esQueryItem DisplayInCableTypes
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.DisplayInCableTypes, typeof(bool)); }
        }

        public esQueryItem DisplayInEquipment
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.DisplayInEquipment, typeof(bool)); }
        }

        public esQueryItem ManufacturerID
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.ManufacturerID, typeof(string)); }
        }

        public esQueryItem ManufacturerName
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.ManufacturerName, typeof(string)); }
        }

        public esQueryItem ManfacturerWebSite
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.ManfacturerWebSite, typeof(string)); }
        }

        /// <summary>
        /// Typed byte[] to match the image column's registration.
        /// </summary>
        public esQueryItem ManufacturerImage
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.ManufacturerImage, typeof(byte[])); }
        }

        public esQueryItem UserAdded
        {
            get { return new esQueryItem(this, ManufacturersMetadata.ColumnNames.UserAdded, typeof(bool)); }
        }
    }

    [Serializable]
    public partial class ManufacturersQuery : esManufacturersQuery
    {
        public ManufacturersQuery()
        {
        }

        /// <summary>
        /// Public aliased form, forwarding the alias unchanged.
        /// </summary>
        public ManufacturersQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
