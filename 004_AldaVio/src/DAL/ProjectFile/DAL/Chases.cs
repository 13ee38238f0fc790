// The project database's table Chases, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class ChasesMetadata : esMetadata
    {
        /// <summary>
        /// Holds the table's only column name, which the metadata, the entity and the query all
        /// share.
        /// </summary>
        public static class ColumnNames
        {
            public const string ChaseGUID = "ChaseGUID";
        }

        /// <summary>
        /// Created once and never replaced, so every ChasesMetadata.Meta() call returns this same
        /// object.
        /// </summary>
        private static readonly ChasesMetadata meta = new ChasesMetadata();

        /// <summary>
        /// Registers a single Guid column as the whole primary key, so each row of Chases is
        /// nothing more than its key.
        /// </summary>
        private ChasesMetadata()
            : base("Chases")
        {
            AddColumn(ColumnNames.ChaseGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esChases : esEntity
    {
        /// <summary>
        /// Both the entity and the query point at the shared metadata above.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ChasesMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private ChasesQuery query;

        public ChasesQuery Query
        {
            get
            {
                // The first read creates the query and runs InitQuery on it. Later reads return
                // the same instance, so any conditions set on it persist.
                if (query == null)
                {
                    query = new ChasesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so a row with no key value reads as null instead of Guid.Empty.
        /// </summary>
        public virtual Guid? ChaseGUID
        {
            get { return GetNullable<Guid>(ChasesMetadata.ColumnNames.ChaseGUID); }
            set { SetColumn(ChasesMetadata.ColumnNames.ChaseGUID, value); }
        }
    }

    [Serializable]
    public partial class Chases : esChases
    {
    }

    [Serializable]
    public abstract partial class esChasesCollection : esCollectionBaseCommon<Chases>
    {
        protected esChasesCollection()
        {
        }

        /// <summary>
        /// Passes the given connection element through to the base collection.
        /// </summary>
        protected esChasesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ChasesQuery query;

        public ChasesQuery Query
        {
            get
            {
                // The collection keeps its own lazily built query, apart from any entity's query.
                if (query == null)
                {
                    query = new ChasesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ChasesCollection : esChasesCollection
    {
        public ChasesCollection()
        {
        }

        public ChasesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esChasesQuery : esDynamicQuery
    {
        protected esChasesQuery()
        {
        }

        protected esChasesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return ChasesMetadata.Meta(); }
        }

        public esQueryItem ChaseGUID
        {
            // Each read returns a new esQueryItem for ChaseGUID typed as Guid.
            get { return new esQueryItem(this, ChasesMetadata.ColumnNames.ChaseGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class ChasesQuery : esChasesQuery
    {
        public ChasesQuery()
        {
        }

        /// <summary>
        /// The join alias goes unchanged to the base query.
        /// </summary>
        public ChasesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
