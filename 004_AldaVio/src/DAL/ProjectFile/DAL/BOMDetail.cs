// The project database's table BOMDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class BOMDetailMetadata : esMetadata
    {
        /// <summary>
        /// There are eleven column names, one for each AddColumn call below. Each constant's value
        /// equals its name, and the entity and query members reach their columns only through these
        /// constants.
        /// </summary>
        public static class ColumnNames
        {
            public const string BOMDetailGUID = "BOMDetailGUID";
            public const string BOMClass = "BOMClass";
            public const string Cost1 = "Cost1";
            public const string Cost2 = "Cost2";
            public const string FileName = "FileName";
            public const string Item = "Item";
            public const string Manufacturer = "Manufacturer";
            public const string Qty = "Qty";
            public const string Status = "Status";
            public const string Vendor1 = "Vendor1";
            public const string Vendor2 = "Vendor2";
        }

        /// <summary>
        /// A single shared instance, created once during type initialization. Because the
        /// constructor is private, it is reached from outside through Meta(), so every entity,
        /// collection and query of this table sees the same column list.
        /// </summary>
        private static readonly BOMDetailMetadata meta = new BOMDetailMetadata();

        private BOMDetailMetadata()
            : base("BOMDetail")
        {
            // BOMDetailGUID is the only primary-key column. The other ten are plain columns whose
            // types must stay in step in three places: here, in the entity property types, and in
            // the typeof passed to each query item.
            AddColumn(ColumnNames.BOMDetailGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.BOMClass, typeof(string));
            // Cost1 and Cost2 are single-precision floats, which keep about seven significant
            // digits. A cost of 1234567.89 is therefore held as 1234568.
            AddColumn(ColumnNames.Cost1, typeof(float));
            AddColumn(ColumnNames.Cost2, typeof(float));
            AddColumn(ColumnNames.FileName, typeof(string));
            AddColumn(ColumnNames.Item, typeof(string));
            AddColumn(ColumnNames.Manufacturer, typeof(string));
            // Qty is a 32-bit int, so it can hold values from -2147483648 to 2147483647.
            AddColumn(ColumnNames.Qty, typeof(int));
            AddColumn(ColumnNames.Status, typeof(string));
            AddColumn(ColumnNames.Vendor1, typeof(string));
            AddColumn(ColumnNames.Vendor2, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esBOMDetail : esEntity
    {
        protected override IMetadata Meta
        {
            get { return BOMDetailMetadata.Meta(); }
        }

        /// <summary>
        /// Per-entity query, created on the first read of Query.
        /// </summary>
        private BOMDetailQuery query;

        public BOMDetailQuery Query
        {
            get
            {
                // Only the first read creates the query and runs InitQuery on it. Later reads
                // return the same object, so filters added through it stay in place for the life
                // of this entity.
                if (query == null)
                {
                    query = new BOMDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is read through GetNullable&lt;Guid&gt;, so callers get a Guid? and must handle
        /// the case where no key is set.
        /// </summary>
        public virtual Guid? BOMDetailGUID
        {
            get { return GetNullable<Guid>(BOMDetailMetadata.ColumnNames.BOMDetailGUID); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.BOMDetailGUID, value); }
        }

        /// <summary>
        /// String columns are read with GetString instead of GetNullable because string is a
        /// reference type and has no nullable wrapper.
        /// </summary>
        public virtual string BOMClass
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.BOMClass); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.BOMClass, value); }
        }

        /// <summary>
        /// The setter takes float?, so a caller holding a double must cast it first. That cast
        /// rounds the value to single precision, losing anything beyond about seven digits.
        /// </summary>
        public virtual float? Cost1
        {
            get { return GetNullable<float>(BOMDetailMetadata.ColumnNames.Cost1); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Cost1, value); }
        }

        public virtual float? Cost2
        {
            get { return GetNullable<float>(BOMDetailMetadata.ColumnNames.Cost2); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Cost2, value); }
        }

        public virtual string FileName
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.FileName); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.FileName, value); }
        }

        public virtual string Item
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.Item); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Item, value); }
        }

        public virtual string Manufacturer
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.Manufacturer); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Manufacturer, value); }
        }

        /// <summary>
        /// Qty is an int? that is read and written under the Qty column name, which matches the
        /// typeof(int) used in the metadata.
        /// </summary>
        public virtual int? Qty
        {
            get { return GetNullable<int>(BOMDetailMetadata.ColumnNames.Qty); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Qty, value); }
        }

        public virtual string Status
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.Status); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Status, value); }
        }

        public virtual string Vendor1
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.Vendor1); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Vendor1, value); }
        }

        public virtual string Vendor2
        {
            get { return GetString(BOMDetailMetadata.ColumnNames.Vendor2); }
            set { SetColumn(BOMDetailMetadata.ColumnNames.Vendor2, value); }
        }
    }

    [Serializable]
    public partial class BOMDetail : esBOMDetail
    {
    }

    [Serializable]
    public abstract partial class esBOMDetailCollection : esCollectionBaseCommon<BOMDetail>
    {
        /// <summary>
        /// The parameterless constructor relies on the base default. The other constructor hands
        /// the connection element to the base unchanged.
        /// </summary>
        protected esBOMDetailCollection()
        {
        }

        protected esBOMDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private BOMDetailQuery query;

        /// <summary>
        /// The collection's query is separate from the query of any entity it holds. It is created
        /// and initialized on first read and reused after that.
        /// </summary>
        public BOMDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new BOMDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class BOMDetailCollection : esBOMDetailCollection
    {
        public BOMDetailCollection()
        {
        }

        public BOMDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esBOMDetailQuery : esDynamicQuery
    {
        protected esBOMDetailQuery()
        {
        }

        /// <summary>
        /// The join alias is passed to the base constructor unchanged.
        /// </summary>
        protected esBOMDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// This points at the same shared metadata as the entity's Meta, so queries and entities
        /// describe one table with one column list.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return BOMDetailMetadata.Meta(); }
        }

        /// <summary>
        /// Each read of a query-item property builds a fresh esQueryItem tied to this query, with
        /// the column name and CLR type. Two reads give two separate objects.
        /// </summary>
        public esQueryItem BOMDetailGUID
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.BOMDetailGUID, typeof(Guid)); }
        }

        public esQueryItem BOMClass
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.BOMClass, typeof(string)); }
        }

        public esQueryItem Cost1
        {
            // The Cost items are typed float to match the AddColumn calls. Changing a column's
            // type means editing the metadata, the property and this item together.
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Cost1, typeof(float)); }
        }

        public esQueryItem Cost2
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Cost2, typeof(float)); }
        }

        public esQueryItem FileName
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.FileName, typeof(string)); }
        }

        public esQueryItem Item
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Item, typeof(string)); }
        }

        public esQueryItem Manufacturer
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Manufacturer, typeof(string)); }
        }

        public esQueryItem Qty
        {
            // Qty is typed int here, matching its metadata entry and the int? property.
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Qty, typeof(int)); }
        }

        public esQueryItem Status
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Status, typeof(string)); }
        }

        public esQueryItem Vendor1
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Vendor1, typeof(string)); }
        }

        public esQueryItem Vendor2
        {
            get { return new esQueryItem(this, BOMDetailMetadata.ColumnNames.Vendor2, typeof(string)); }
        }
    }

    [Serializable]
    public partial class BOMDetailQuery : esBOMDetailQuery
    {
        public BOMDetailQuery()
        {
        }

        public BOMDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
