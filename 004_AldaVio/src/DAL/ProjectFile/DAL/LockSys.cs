// The project database's table LockSys, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class LockSysMetadata : esMetadata
    {
        /// <summary>
        /// These names are shared by the metadata, the entity accessors and the query items, so a
        /// column is spelled once.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The int key has the same name and type as the key of LockCables.
            /// </summary>
            public const string LockID = "LockID";
            /// <summary>
            /// The bool column is named LockSystems, although the table is LockSys.
            /// </summary>
            public const string LockSystems = "LockSystems";
            public const string LockedBy = "LockedBy";
        }

        /// <summary>
        /// Created once at type initialization. It is the single instance that Meta() and both Meta
        /// overrides return.
        /// </summary>
        private static readonly LockSysMetadata meta = new LockSysMetadata();

        private LockSysMetadata()
            : base("LockSys")
        {
            // Of the three columns, only LockID carries isInPrimaryKey. LockSystems is bool and
            // LockedBy is string.
            AddColumn(ColumnNames.LockID, typeof(int), isInPrimaryKey: true);
            AddColumn(ColumnNames.LockSystems, typeof(bool));
            AddColumn(ColumnNames.LockedBy, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esLockSys : esEntity
    {
        protected override IMetadata Meta
        {
            get { return LockSysMetadata.Meta(); }
        }

        private LockSysQuery query;

        /// <summary>
        /// On first read a LockSysQuery is created and run through InitQuery. Every later read
        /// returns that same instance.
        /// </summary>
        public LockSysQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LockSysQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual int? LockID
        {
            // The key is read as int? to match its int registration. SetColumn stores under the
            // same column name.
            get { return GetNullable<int>(LockSysMetadata.ColumnNames.LockID); }
            set { SetColumn(LockSysMetadata.ColumnNames.LockID, value); }
        }

        public virtual bool? LockSystems
        {
            // The flag's bool? type mirrors the bool given to AddColumn.
            get { return GetNullable<bool>(LockSysMetadata.ColumnNames.LockSystems); }
            set { SetColumn(LockSysMetadata.ColumnNames.LockSystems, value); }
        }

        public virtual string LockedBy
        {
            // A string column, so GetString is used rather than a nullable getter.
            get { return GetString(LockSysMetadata.ColumnNames.LockedBy); }
            set { SetColumn(LockSysMetadata.ColumnNames.LockedBy, value); }
        }
    }

    [Serializable]
    public partial class LockSys : esLockSys
    {
    }

    [Serializable]
    public abstract partial class esLockSysCollection : esCollectionBaseCommon<LockSys>
    {
        protected esLockSysCollection()
        {
        }

        /// <summary>
        /// Passes the given connection element through to the base.
        /// </summary>
        protected esLockSysCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private LockSysQuery query;

        /// <summary>
        /// Same lazy query as the entity, but held separately for each collection.
        /// </summary>
        public LockSysQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new LockSysQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class LockSysCollection : esLockSysCollection
    {
        /// <summary>
        /// The public constructors used by callers. Each chains to the matching protected one.
        /// </summary>
        public LockSysCollection()
        {
        }

        public LockSysCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esLockSysQuery : esDynamicQuery
    {
        protected esLockSysQuery()
        {
        }

        protected esLockSysQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return LockSysMetadata.Meta(); }
        }

        public esQueryItem LockID
        {
            // Every access builds a new esQueryItem for this query, typed int like the key column.
            get { return new esQueryItem(this, LockSysMetadata.ColumnNames.LockID, typeof(int)); }
        }

        public esQueryItem LockSystems
        {
            // Typed bool, matching the metadata for LockSystems.
            get { return new esQueryItem(this, LockSysMetadata.ColumnNames.LockSystems, typeof(bool)); }
        }

        public esQueryItem LockedBy
        {
            get { return new esQueryItem(this, LockSysMetadata.ColumnNames.LockedBy, typeof(string)); }
        }
    }

    [Serializable]
    public partial class LockSysQuery : esLockSysQuery
    {
        /// <summary>
        /// A plain query here, or with the overload below one that carries a join alias.
        /// </summary>
        public LockSysQuery()
        {
        }

        public LockSysQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
