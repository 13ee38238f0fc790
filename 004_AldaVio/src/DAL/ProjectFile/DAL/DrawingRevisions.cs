// The project database's table DrawingRevisions, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class DrawingRevisionsMetadata : esMetadata
    {
        /// <summary>
        /// One constant, the key column. The entity and query below expose only this column and
        /// reach it through this constant.
        /// </summary>
        public static class ColumnNames
        {
            public const string RevisionGUID = "RevisionGUID";
        }

        /// <summary>
        /// Created once at type initialization and returned by every Meta() call, so all
        /// DrawingRevisions entities and queries share it.
        /// </summary>
        private static readonly DrawingRevisionsMetadata meta = new DrawingRevisionsMetadata();

        private DrawingRevisionsMetadata()
            : base("DrawingRevisions")
        {
            // RevisionGUID is registered as a Guid and as the primary key of the table named
            // DrawingRevisions in the base constructor.
            AddColumn(ColumnNames.RevisionGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esDrawingRevisions : esEntity
    {
        /// <summary>
        /// Connects the entity to the shared single-column metadata that GetNullable and SetColumn
        /// resolve against.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return DrawingRevisionsMetadata.Meta(); }
        }

        private DrawingRevisionsQuery query;

        /// <summary>
        /// The query is created, run through InitQuery and cached on first read. Later reads return
        /// the cached object, so its conditions persist for this entity.
        /// </summary>
        public DrawingRevisionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DrawingRevisionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid? lets the key read as null; the setter passes null through to SetColumn unchanged.
        /// </summary>
        public virtual Guid? RevisionGUID
        {
            get { return GetNullable<Guid>(DrawingRevisionsMetadata.ColumnNames.RevisionGUID); }
            set { SetColumn(DrawingRevisionsMetadata.ColumnNames.RevisionGUID, value); }
        }
    }

    [Serializable]
    public partial class DrawingRevisions : esDrawingRevisions
    {
    }

    [Serializable]
    public abstract partial class esDrawingRevisionsCollection : esCollectionBaseCommon<DrawingRevisions>
    {
        protected esDrawingRevisionsCollection()
        {
        }

        /// <summary>
        /// Protected, so instances come from a derived class such as DrawingRevisionsCollection;
        /// the connection goes to the base collection.
        /// </summary>
        protected esDrawingRevisionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private DrawingRevisionsQuery query;

        /// <summary>
        /// One lazily created query per collection, reused after the first read.
        /// </summary>
        public DrawingRevisionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DrawingRevisionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class DrawingRevisionsCollection : esDrawingRevisionsCollection
    {
        public DrawingRevisionsCollection()
        {
        }

        public DrawingRevisionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esDrawingRevisionsQuery : esDynamicQuery
    {
        protected esDrawingRevisionsQuery()
        {
        }

        protected esDrawingRevisionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return DrawingRevisionsMetadata.Meta(); }
        }

        /// <summary>
        /// A new esQueryItem on every read, carrying RevisionGUID and the type Guid, as registered
        /// in the metadata.
        /// </summary>
        public esQueryItem RevisionGUID
        {
            get { return new esQueryItem(this, DrawingRevisionsMetadata.ColumnNames.RevisionGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class DrawingRevisionsQuery : esDrawingRevisionsQuery
    {
        public DrawingRevisionsQuery()
        {
        }

        /// <summary>
        /// The alias is handed to the base query unchanged; the parameterless constructor passes
        /// none.
        /// </summary>
        public DrawingRevisionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
