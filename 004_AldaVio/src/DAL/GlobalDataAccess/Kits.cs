// The global library database's table Kits, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class KitsMetadata : esMetadata
    {
        /// <summary>
        /// Kits has a single named column, its primary key.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The same string is used as the key by AddColumn, the KitGUID property and the
            /// KitGUID query item.
            /// </summary>
            public const string KitGUID = "KitGUID";
        }

        /// <summary>
        /// Created once during static initialization and returned by every call to Meta(); the
        /// private constructor allows no other instance.
        /// </summary>
        private static readonly KitsMetadata meta = new KitsMetadata();

        /// <summary>
        /// Registers the table name and its one Guid column as primary key, so a Kits row holds
        /// nothing beyond its identifier here.
        /// </summary>
        private KitsMetadata()
            : base("Kits")
        {
            AddColumn(ColumnNames.KitGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esKits : esEntity
    {
        /// <summary>
        /// Points each Kits entity at the shared static metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return KitsMetadata.Meta(); }
        }

        private KitsQuery query;

        /// <summary>
        /// Lazily created, passed to InitQuery once, then cached; repeated reads return the same
        /// KitsQuery.
        /// </summary>
        public KitsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new KitsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// A nullable Guid, so a row without a key value reads as null and callers check HasValue
        /// first.
        /// </summary>
        public virtual Guid? KitGUID
        {
            get { return GetNullable<Guid>(KitsMetadata.ColumnNames.KitGUID); }
            set { SetColumn(KitsMetadata.ColumnNames.KitGUID, value); }
        }
    }

    [Serializable]
    public partial class Kits : esKits
    {
    }

    [Serializable]
    public abstract partial class esKitsCollection : esCollectionBaseCommon<Kits>
    {
        protected esKitsCollection()
        {
        }

        /// <summary>
        /// Forwards a chosen connection element to the collection base.
        /// </summary>
        protected esKitsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private KitsQuery query;

        /// <summary>
        /// The collection's own cached query, independent of any entity's Query.
        /// </summary>
        public KitsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new KitsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class KitsCollection : esKitsCollection
    {
        public KitsCollection()
        {
        }

        public KitsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esKitsQuery : esDynamicQuery
    {
        protected esKitsQuery()
        {
        }

        /// <summary>
        /// The alias is passed to esDynamicQuery for joins in which Kits appears under that name.
        /// </summary>
        protected esKitsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return KitsMetadata.Meta(); }
        }

        /// <summary>
        /// Builds a new query item on every read, typed Guid like the metadata column.
        /// </summary>
        public esQueryItem KitGUID
        {
            get { return new esQueryItem(this, KitsMetadata.ColumnNames.KitGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class KitsQuery : esKitsQuery
    {
        public KitsQuery()
        {
        }

        /// <summary>
        /// Public aliased constructor, forwarding the join alias unchanged to esKitsQuery.
        /// </summary>
        public KitsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
