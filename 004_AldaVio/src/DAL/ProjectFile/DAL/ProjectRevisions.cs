// The project database's table ProjectRevisions, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class ProjectRevisionsMetadata : esMetadata
    {
        /// <summary>
        /// These strings are the ProjectRevisions column names. The metadata constructor, the
        /// entity accessors and the query items all take their names from here.
        /// </summary>
        public static class ColumnNames
        {
            public const string RevisionGUID = "RevisionGUID";
            public const string ProjectID = "ProjectID";
            public const string RevisionDate = "RevisionDate";
            public const string RevisionDescription = "RevisionDescription";
            public const string RevisionName = "RevisionName";
        }

        /// <summary>
        /// The only metadata instance for this table. It is created once, and Meta() and both Meta
        /// overrides hand out this same object.
        /// </summary>
        private static readonly ProjectRevisionsMetadata meta = new ProjectRevisionsMetadata();

        private ProjectRevisionsMetadata()
            : base("ProjectRevisions")
        {
            // RevisionGUID is the sole key column. ProjectID is also a Guid but is added without
            // isInPrimaryKey.
            AddColumn(ColumnNames.RevisionGUID, typeof(Guid), isInPrimaryKey: true);
            // Because ProjectID is outside the key, the key alone does not stop several revision
            // rows from holding the same ProjectID value.
            AddColumn(ColumnNames.ProjectID, typeof(Guid));
            // RevisionDate is declared DateTime and is exposed as DateTime? on the entity.
            AddColumn(ColumnNames.RevisionDate, typeof(DateTime));
            AddColumn(ColumnNames.RevisionDescription, typeof(string));
            AddColumn(ColumnNames.RevisionName, typeof(string));
        }

        /// <summary>
        /// Returns the cached instance; no new metadata is built per call.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esProjectRevisions : esEntity
    {
        protected override IMetadata Meta
        {
            get { return ProjectRevisionsMetadata.Meta(); }
        }

        private ProjectRevisionsQuery query;

        /// <summary>
        /// The query is built on first access, passed through InitQuery, and then kept. Every later
        /// read of Query on this entity returns that same object.
        /// </summary>
        public ProjectRevisionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectRevisionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// GetNullable&lt;Guid&gt; makes the key Guid?, so an entity whose key has not been set
        /// reads null here.
        /// </summary>
        public virtual Guid? RevisionGUID
        {
            get { return GetNullable<Guid>(ProjectRevisionsMetadata.ColumnNames.RevisionGUID); }
            set { SetColumn(ProjectRevisionsMetadata.ColumnNames.RevisionGUID, value); }
        }

        /// <summary>
        /// ProjectID is also Guid?. A null here is distinct from a stored Guid.Empty, and code
        /// comparing it to a Guid should allow for null.
        /// </summary>
        public virtual Guid? ProjectID
        {
            get { return GetNullable<Guid>(ProjectRevisionsMetadata.ColumnNames.ProjectID); }
            set { SetColumn(ProjectRevisionsMetadata.ColumnNames.ProjectID, value); }
        }

        /// <summary>
        /// If RevisionDate is null, a lifted comparison like RevisionDate &gt; someDate is false,
        /// so such rows drop out of date checks done in code.
        /// </summary>
        public virtual DateTime? RevisionDate
        {
            get { return GetNullable<DateTime>(ProjectRevisionsMetadata.ColumnNames.RevisionDate); }
            set { SetColumn(ProjectRevisionsMetadata.ColumnNames.RevisionDate, value); }
        }

        public virtual string RevisionDescription
        {
            get { return GetString(ProjectRevisionsMetadata.ColumnNames.RevisionDescription); }
            set { SetColumn(ProjectRevisionsMetadata.ColumnNames.RevisionDescription, value); }
        }

        /// <summary>
        /// RevisionName is read with GetString and is not trimmed or converted here.
        /// </summary>
        public virtual string RevisionName
        {
            get { return GetString(ProjectRevisionsMetadata.ColumnNames.RevisionName); }
            set { SetColumn(ProjectRevisionsMetadata.ColumnNames.RevisionName, value); }
        }
    }

    [Serializable]
    public partial class ProjectRevisions : esProjectRevisions
    {
    }

    [Serializable]
    public abstract partial class esProjectRevisionsCollection : esCollectionBaseCommon<ProjectRevisions>
    {
        protected esProjectRevisionsCollection()
        {
        }

        /// <summary>
        /// Forwards the connection to the base collection unchanged.
        /// </summary>
        protected esProjectRevisionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ProjectRevisionsQuery query;

        /// <summary>
        /// The collection keeps its own lazily created ProjectRevisionsQuery. InitQuery runs once,
        /// before the first return.
        /// </summary>
        public ProjectRevisionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectRevisionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ProjectRevisionsCollection : esProjectRevisionsCollection
    {
        public ProjectRevisionsCollection()
        {
        }

        public ProjectRevisionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esProjectRevisionsQuery : esDynamicQuery
    {
        protected esProjectRevisionsQuery()
        {
        }

        /// <summary>
        /// The join alias is passed through to esDynamicQuery as given.
        /// </summary>
        protected esProjectRevisionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Returns the same ProjectRevisionsMetadata singleton the entity uses.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ProjectRevisionsMetadata.Meta(); }
        }

        public esQueryItem RevisionGUID
        {
            // Each read returns a fresh esQueryItem for this query, typed Guid to match the
            // metadata.
            get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.RevisionGUID, typeof(Guid)); }
        }

        public esQueryItem ProjectID
        {
            // ProjectID's query item is typed Guid, matching AddColumn and the entity's Guid?
            // property.
            get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.ProjectID, typeof(Guid)); }
        }

        public esQueryItem RevisionDate
        {
            get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.RevisionDate, typeof(DateTime)); }
        }

        public esQueryItem RevisionDescription
        {
            get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.RevisionDescription, typeof(string)); }
        }

        public esQueryItem RevisionName
        {
            // Typed string to match the RevisionName column's metadata.
            get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.RevisionName, typeof(string)); }
        }
    }

    [Serializable]
    public partial class ProjectRevisionsQuery : esProjectRevisionsQuery
    {
        public ProjectRevisionsQuery()
        {
        }

        public ProjectRevisionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
