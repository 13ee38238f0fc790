// The project database's table ProjectSignalTypes, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class ProjectSignalTypesMetadata : esMetadata
    {
        /// <summary>
        /// ProjectSignalTypes has a single column, so these classes expose only SigGUID.
        /// </summary>
        public static class ColumnNames
        {
            public const string SigGUID = "SigGUID";
        }

        /// <summary>
        /// The one metadata instance for this table, created on first use and returned by Meta().
        /// </summary>
        private static readonly ProjectSignalTypesMetadata meta = new ProjectSignalTypesMetadata();

        private ProjectSignalTypesMetadata()
            : base("ProjectSignalTypes")
        {
            // SigGUID is both the only column and the whole primary key, so each row consists of
            // nothing but its key value.
            AddColumn(ColumnNames.SigGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esProjectSignalTypes : esEntity
    {
        protected override IMetadata Meta
        {
            get { return ProjectSignalTypesMetadata.Meta(); }
        }

        private ProjectSignalTypesQuery query;

        /// <summary>
        /// The query is created on first read, passed through InitQuery, and then returned
        /// unchanged on every later read.
        /// </summary>
        public ProjectSignalTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectSignalTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Read with GetNullable&lt;Guid&gt;, so the property is Guid? and is null until a key has
        /// been set.
        /// </summary>
        public virtual Guid? SigGUID
        {
            get { return GetNullable<Guid>(ProjectSignalTypesMetadata.ColumnNames.SigGUID); }
            set { SetColumn(ProjectSignalTypesMetadata.ColumnNames.SigGUID, value); }
        }
    }

    [Serializable]
    public partial class ProjectSignalTypes : esProjectSignalTypes
    {
    }

    [Serializable]
    public abstract partial class esProjectSignalTypesCollection : esCollectionBaseCommon<ProjectSignalTypes>
    {
        protected esProjectSignalTypesCollection()
        {
        }

        /// <summary>
        /// Passes the given connection to the base collection; the other constructor passes none.
        /// </summary>
        protected esProjectSignalTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ProjectSignalTypesQuery query;

        /// <summary>
        /// Uses the same lazy, initialise-once query as the entity, one per collection.
        /// </summary>
        public ProjectSignalTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectSignalTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ProjectSignalTypesCollection : esProjectSignalTypesCollection
    {
        public ProjectSignalTypesCollection()
        {
        }

        public ProjectSignalTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esProjectSignalTypesQuery : esDynamicQuery
    {
        protected esProjectSignalTypesQuery()
        {
        }

        protected esProjectSignalTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Shares the ProjectSignalTypesMetadata singleton with the entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ProjectSignalTypesMetadata.Meta(); }
        }

        public esQueryItem SigGUID
        {
            // The only query item this table offers. It is typed Guid and created fresh on each
            // read.
            get { return new esQueryItem(this, ProjectSignalTypesMetadata.ColumnNames.SigGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class ProjectSignalTypesQuery : esProjectSignalTypesQuery
    {
        public ProjectSignalTypesQuery()
        {
        }

        /// <summary>
        /// The alias goes to esDynamicQuery as given.
        /// </summary>
        public ProjectSignalTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
