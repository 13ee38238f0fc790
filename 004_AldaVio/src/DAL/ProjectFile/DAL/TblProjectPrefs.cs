// The project database's table TblProjectPrefs, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class TblProjectPrefsMetadata : esMetadata
    {
        /// <summary>
        /// The table has a single column, so this class holds just one constant.
        /// </summary>
        public static class ColumnNames
        {
            public const string PrefGUID = "PrefGUID";
        }

        /// <summary>
        /// One shared metadata object, built when the class is first used. The constructor is
        /// private, so it is reached only through Meta().
        /// </summary>
        private static readonly TblProjectPrefsMetadata meta = new TblProjectPrefsMetadata();

        private TblProjectPrefsMetadata()
            : base("TblProjectPrefs")
        {
            // PrefGUID is both the only column and the primary key.
            AddColumn(ColumnNames.PrefGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Returns the same instance on every call, for both the entity and the query class.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esTblProjectPrefs : esEntity
    {
        /// <summary>
        /// Gives the base entity the shared TblProjectPrefs metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return TblProjectPrefsMetadata.Meta(); }
        }

        private TblProjectPrefsQuery query;

        /// <summary>
        /// Creates and initialises the query on the first read. Later reads on the same entity
        /// return that instance.
        /// </summary>
        public TblProjectPrefsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new TblProjectPrefsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so the entity can report that the row has no key value.
        /// </summary>
        public virtual Guid? PrefGUID
        {
            get { return GetNullable<Guid>(TblProjectPrefsMetadata.ColumnNames.PrefGUID); }
            set { SetColumn(TblProjectPrefsMetadata.ColumnNames.PrefGUID, value); }
        }
    }

    [Serializable]
    public partial class TblProjectPrefs : esTblProjectPrefs
    {
    }

    [Serializable]
    public abstract partial class esTblProjectPrefsCollection : esCollectionBaseCommon<TblProjectPrefs>
    {
        /// <summary>
        /// Protected constructors, reached through TblProjectPrefsCollection. Only the second
        /// passes a connection to the base.
        /// </summary>
        protected esTblProjectPrefsCollection()
        {
        }

        protected esTblProjectPrefsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private TblProjectPrefsQuery query;

        /// <summary>
        /// The collection keeps its own cached query, built on the first read, separate from any
        /// entity's.
        /// </summary>
        public TblProjectPrefsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new TblProjectPrefsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class TblProjectPrefsCollection : esTblProjectPrefsCollection
    {
        public TblProjectPrefsCollection()
        {
        }

        public TblProjectPrefsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esTblProjectPrefsQuery : esDynamicQuery
    {
        protected esTblProjectPrefsQuery()
        {
        }

        /// <summary>
        /// joinAlias goes to esDynamicQuery unchanged.
        /// </summary>
        protected esTblProjectPrefsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return TblProjectPrefsMetadata.Meta(); }
        }

        /// <summary>
        /// Builds a new Guid-typed item on every read, matching the type the metadata registers.
        /// </summary>
        public esQueryItem PrefGUID
        {
            get { return new esQueryItem(this, TblProjectPrefsMetadata.ColumnNames.PrefGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class TblProjectPrefsQuery : esTblProjectPrefsQuery
    {
        /// <summary>
        /// The public constructors, with and without a join alias.
        /// </summary>
        public TblProjectPrefsQuery()
        {
        }

        public TblProjectPrefsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
