// The global library database's table EquipmentRatings, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class EquipmentRatingsMetadata : esMetadata
    {
        /// <summary>
        /// As in Equipment, these constants key this table's metadata registration, entity
        /// properties and query items.
        /// </summary>
        public static class ColumnNames
        {
            public const string RatingGUID = "RatingGUID";
            /// <summary>
            /// FKEquipment is the child column that Equipment's
            /// EquipmentRatingsCollectionByFKEquipment matches against EquipmentGUID. Both columns
            /// are registered as Guid, and they need to stay the same type for that match.
            /// </summary>
            public const string FKEquipment = "FKEquipment";
            public const string Rating = "Rating";
        }

        /// <summary>
        /// A single shared instance is built by the static initializer. The private constructor
        /// rules out any other instance.
        /// </summary>
        private static readonly EquipmentRatingsMetadata meta = new EquipmentRatingsMetadata();

        /// <summary>
        /// Registers three columns on the table "EquipmentRatings", with RatingGUID as the only
        /// primary-key column.
        /// </summary>
        private EquipmentRatingsMetadata()
            : base("EquipmentRatings")
        {
            AddColumn(ColumnNames.RatingGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.FKEquipment, typeof(Guid));
            AddColumn(ColumnNames.Rating, typeof(int));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esEquipmentRatings : esEntity
    {
        protected override IMetadata Meta
        {
            get { return EquipmentRatingsMetadata.Meta(); }
        }

        private EquipmentRatingsQuery query;

        /// <summary>
        /// The query is built and passed to InitQuery on first read, then the same object is
        /// returned for the rest of this entity's lifetime.
        /// </summary>
        public EquipmentRatingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new EquipmentRatingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? RatingGUID
        {
            get { return GetNullable<Guid>(EquipmentRatingsMetadata.ColumnNames.RatingGUID); }
            set { SetColumn(EquipmentRatingsMetadata.ColumnNames.RatingGUID, value); }
        }

        public virtual Guid? FKEquipment
        {
            get { return GetNullable<Guid>(EquipmentRatingsMetadata.ColumnNames.FKEquipment); }
            set { SetColumn(EquipmentRatingsMetadata.ColumnNames.FKEquipment, value); }
        }

        /// <summary>
        /// Rating is int?, so an unset rating reads as null rather than as a number. Callers must
        /// check it before using the value.
        /// </summary>
        public virtual int? Rating
        {
            get { return GetNullable<int>(EquipmentRatingsMetadata.ColumnNames.Rating); }
            set { SetColumn(EquipmentRatingsMetadata.ColumnNames.Rating, value); }
        }
    }

    [Serializable]
    public partial class EquipmentRatings : esEquipmentRatings
    {
    }

    [Serializable]
    public abstract partial class esEquipmentRatingsCollection : esCollectionBaseCommon<EquipmentRatings>
    {
        protected esEquipmentRatingsCollection()
        {
        }

        protected esEquipmentRatingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private EquipmentRatingsQuery query;

        /// <summary>
        /// Uses the same lazy, once-initialised pattern, with one query per collection.
        /// </summary>
        public EquipmentRatingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new EquipmentRatingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class EquipmentRatingsCollection : esEquipmentRatingsCollection
    {
        /// <summary>
        /// These public constructors are the ones callers use; the base ones are protected.
        /// </summary>
        public EquipmentRatingsCollection()
        {
        }

        public EquipmentRatingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esEquipmentRatingsQuery : esDynamicQuery
    {
        protected esEquipmentRatingsQuery()
        {
        }

        protected esEquipmentRatingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return EquipmentRatingsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read creates a new item whose type matches this column's AddColumn registration.
        /// </summary>
        public esQueryItem RatingGUID
        {
            get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.RatingGUID, typeof(Guid)); }
        }

        public esQueryItem FKEquipment
        {
            get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.FKEquipment, typeof(Guid)); }
        }

        public esQueryItem Rating
        {
            get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.Rating, typeof(int)); }
        }
    }

    [Serializable]
    public partial class EquipmentRatingsQuery : esEquipmentRatingsQuery
    {
        /// <summary>
        /// The Query getters above create the concrete query through this parameterless
        /// constructor.
        /// </summary>
        public EquipmentRatingsQuery()
        {
        }

        public EquipmentRatingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
