// The project database's table RelatedProjects, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class RelatedProjectsMetadata : esMetadata
    {
        /// <summary>
        /// Column names are kept as constants so the metadata registration, the entity properties
        /// and the query items all share one spelling. Renaming a column means changing only the
        /// string value here.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This key column's string must match what AddColumn registers and what the entity and
            /// query read, and it does because all three use this constant.
            /// </summary>
            public const string RelatedProjectGUID = "RelatedProjectGUID";
            public const string Path = "Path";
        }

        /// <summary>
        /// The single shared instance is built by the type initializer the first time the class is
        /// touched. Every entity and query of this table reads its column list from this object.
        /// </summary>
        private static readonly RelatedProjectsMetadata meta = new RelatedProjectsMetadata();

        /// <summary>
        /// The constructor is private, so no second metadata object can exist. The base receives
        /// the table name, then the two columns are registered.
        /// </summary>
        private RelatedProjectsMetadata()
            : base("RelatedProjects")
        {
            // RelatedProjectGUID is the only column marked as part of the primary key, so a row is
            // identified by one Guid.
            AddColumn(ColumnNames.RelatedProjectGUID, typeof(Guid), isInPrimaryKey: true);
            // Path is a plain string column outside the key.
            AddColumn(ColumnNames.Path, typeof(string));
        }

        /// <summary>
        /// Returns the shared instance, typed as IMetadata, so callers see only the interface.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esRelatedProjects : esEntity
    {
        /// <summary>
        /// Ties every entity to the shared metadata, so the base class knows which table and
        /// columns it works with.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return RelatedProjectsMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read.
        /// </summary>
        private RelatedProjectsQuery query;

        /// <summary>
        /// The query is built on first read and handed to InitQuery only that once. Later reads
        /// return the same object, so conditions set on it remain for the next caller.
        /// </summary>
        public RelatedProjectsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new RelatedProjectsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The property type is Guid?, so callers must handle a key that has no value.
        /// </summary>
        public virtual Guid? RelatedProjectGUID
        {
            get { return GetNullable<Guid>(RelatedProjectsMetadata.ColumnNames.RelatedProjectGUID); }
            set { SetColumn(RelatedProjectsMetadata.ColumnNames.RelatedProjectGUID, value); }
        }

        /// <summary>
        /// Reads and writes go through the same constant, so the getter and setter always address
        /// the same column.
        /// </summary>
        public virtual string Path
        {
            get { return GetString(RelatedProjectsMetadata.ColumnNames.Path); }
            set { SetColumn(RelatedProjectsMetadata.ColumnNames.Path, value); }
        }
    }

    [Serializable]
    public partial class RelatedProjects : esRelatedProjects
    {
    }

    [Serializable]
    public abstract partial class esRelatedProjectsCollection : esCollectionBaseCommon<RelatedProjects>
    {
        /// <summary>
        /// The parameterless form leaves the choice of connection to the base class.
        /// </summary>
        protected esRelatedProjectsCollection()
        {
        }

        /// <summary>
        /// Passes the given connection element on to the base class.
        /// </summary>
        protected esRelatedProjectsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private RelatedProjectsQuery query;

        /// <summary>
        /// Lazily built and passed to InitQuery once, as in the entity; the same query object
        /// serves every later read on this collection.
        /// </summary>
        public RelatedProjectsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new RelatedProjectsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class RelatedProjectsCollection : esRelatedProjectsCollection
    {
        public RelatedProjectsCollection()
        {
        }

        public RelatedProjectsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esRelatedProjectsQuery : esDynamicQuery
    {
        protected esRelatedProjectsQuery()
        {
        }

        /// <summary>
        /// The join alias is passed on to the base for queries that take part in a join.
        /// </summary>
        protected esRelatedProjectsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return RelatedProjectsMetadata.Meta(); }
        }

        public esQueryItem RelatedProjectGUID
        {
            // Each read creates a new esQueryItem bound to this query, with the column name and
            // the Guid type from the metadata. Nothing is cached.
            get { return new esQueryItem(this, RelatedProjectsMetadata.ColumnNames.RelatedProjectGUID, typeof(Guid)); }
        }

        public esQueryItem Path
        {
            // The string type given here matches the type Path is registered with in the metadata.
            // Both must change together.
            get { return new esQueryItem(this, RelatedProjectsMetadata.ColumnNames.Path, typeof(string)); }
        }
    }

    [Serializable]
    public partial class RelatedProjectsQuery : esRelatedProjectsQuery
    {
        public RelatedProjectsQuery()
        {
        }

        public RelatedProjectsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
