// The project database's table LockCables, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class LockCablesMetadata : esMetadata
    {
        /// <summary>
        /// AddColumn, the entity accessors and the query items all read these constants, so each
        /// column name is spelled in one place.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The key here is an int, unlike the Guid keys of Locations and NamedPaths.
            /// </summary>
            public const string LockID = "LockID";
            /// <summary>
            /// This column shares its name with the table and the entity class. The esLockCables
            /// property of that name reads it as bool?.
            /// </summary>
            public const string LockCables = "LockCables";
            public const string LockedBy = "LockedBy";
        }

        /// <summary>
        /// One shared instance, built at type initialization. The private constructor leaves Meta()
        /// as the only way to reach it.
        /// </summary>
        private static readonly LockCablesMetadata meta = new LockCablesMetadata();

        private LockCablesMetadata()
            : base("LockCables")
        {
            // Registers three columns in order: the int key, a bool flag and a string. Only LockID
            // is marked as part of the primary key.
            AddColumn(ColumnNames.LockID, typeof(int), isInPrimaryKey: true);
            AddColumn(ColumnNames.LockCables, typeof(bool));
            AddColumn(ColumnNames.LockedBy, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esLockCables : esEntity
    {
        protected override IMetadata Meta
        {
            get { return LockCablesMetadata.Meta(); }
        }

        private LockCablesQuery query;

        /// <summary>
        /// The query is created and passed through InitQuery on first read only, and this entity
        /// keeps that same query from then on.
        /// </summary>
        public LockCablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LockCablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual int? LockID
        {
            // The type argument of each getter matches the type registered in AddColumn: int here,
            // bool for LockCables.
            get { return GetNullable<int>(LockCablesMetadata.ColumnNames.LockID); }
            set { SetColumn(LockCablesMetadata.ColumnNames.LockID, value); }
        }

        public virtual bool? LockCables
        {
            get { return GetNullable<bool>(LockCablesMetadata.ColumnNames.LockCables); }
            set { SetColumn(LockCablesMetadata.ColumnNames.LockCables, value); }
        }

        public virtual string LockedBy
        {
            // LockedBy goes through GetString rather than GetNullable, since a string property
            // already accepts null.
            get { return GetString(LockCablesMetadata.ColumnNames.LockedBy); }
            set { SetColumn(LockCablesMetadata.ColumnNames.LockedBy, value); }
        }
    }

    [Serializable]
    public partial class LockCables : esLockCables
    {
    }

    [Serializable]
    public abstract partial class esLockCablesCollection : esCollectionBaseCommon<LockCables>
    {
        protected esLockCablesCollection()
        {
        }

        /// <summary>
        /// Forwards the connection element to the base unchanged.
        /// </summary>
        protected esLockCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private LockCablesQuery query;

        /// <summary>
        /// Each collection gets its own query, created lazily and initialized once, as on the
        /// entity.
        /// </summary>
        public LockCablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LockCablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class LockCablesCollection : esLockCablesCollection
    {
        /// <summary>
        /// The public constructors forward to the protected ones. The second one passes a chosen
        /// connection element.
        /// </summary>
        public LockCablesCollection()
        {
        }

        public LockCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esLockCablesQuery : esDynamicQuery
    {
        protected esLockCablesQuery()
        {
        }

        protected esLockCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return LockCablesMetadata.Meta(); }
        }

        public esQueryItem LockID
        {
            // Each access returns a fresh esQueryItem. Its typeof(int) matches the key's
            // registration in the metadata.
            get { return new esQueryItem(this, LockCablesMetadata.ColumnNames.LockID, typeof(int)); }
        }

        public esQueryItem LockCables
        {
            get { return new esQueryItem(this, LockCablesMetadata.ColumnNames.LockCables, typeof(bool)); }
        }

        public esQueryItem LockedBy
        {
            get { return new esQueryItem(this, LockCablesMetadata.ColumnNames.LockedBy, typeof(string)); }
        }
    }

    [Serializable]
    public partial class LockCablesQuery : esLockCablesQuery
    {
        /// <summary>
        /// Builds a standalone query here, or with the overload below a query under a join alias.
        /// </summary>
        public LockCablesQuery()
        {
        }

        public LockCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
