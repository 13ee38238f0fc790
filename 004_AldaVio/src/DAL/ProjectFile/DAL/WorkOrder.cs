// The project database's table WorkOrder, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class WorkOrderMetadata : esMetadata
    {
        /// <summary>
        /// Only the key's name is listed, so the metadata, entity and query of this table know one
        /// column.
        /// </summary>
        public static class ColumnNames
        {
            public const string WorkOrderGUID = "WorkOrderGUID";
        }

        /// <summary>
        /// The one instance, made on first use. The private constructor prevents others.
        /// </summary>
        private static readonly WorkOrderMetadata meta = new WorkOrderMetadata();

        /// <summary>
        /// Passes the table name to the base and registers a single Guid column as the primary key.
        /// </summary>
        private WorkOrderMetadata()
            : base("WorkOrder")
        {
            AddColumn(ColumnNames.WorkOrderGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Always returns the same instance, for the Meta overrides of the entity and the query.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esWorkOrder : esEntity
    {
        protected override IMetadata Meta
        {
            get { return WorkOrderMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private WorkOrderQuery query;

        /// <summary>
        /// The first read creates the query and runs InitQuery on it. Later reads reuse it, so
        /// conditions set on it remain for this entity.
        /// </summary>
        public WorkOrderQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new WorkOrderQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable, so an empty key reads as null. The setter passes a Guid?, null included, to
        /// SetColumn.
        /// </summary>
        public virtual Guid? WorkOrderGUID
        {
            get { return GetNullable<Guid>(WorkOrderMetadata.ColumnNames.WorkOrderGUID); }
            set { SetColumn(WorkOrderMetadata.ColumnNames.WorkOrderGUID, value); }
        }
    }

    [Serializable]
    public partial class WorkOrder : esWorkOrder
    {
    }

    [Serializable]
    public abstract partial class esWorkOrderCollection : esCollectionBaseCommon<WorkOrder>
    {
        /// <summary>
        /// A collection of WorkOrder entities, fixed by the base's type argument. No connection is
        /// passed on.
        /// </summary>
        protected esWorkOrderCollection()
        {
        }

        /// <summary>
        /// Forwards the given connection unchanged.
        /// </summary>
        protected esWorkOrderCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private WorkOrderQuery query;

        /// <summary>
        /// The collection's own query, created and passed to InitQuery on the first read only.
        /// </summary>
        public WorkOrderQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new WorkOrderQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class WorkOrderCollection : esWorkOrderCollection
    {
        public WorkOrderCollection()
        {
        }

        public WorkOrderCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esWorkOrderQuery : esDynamicQuery
    {
        protected esWorkOrderQuery()
        {
        }

        /// <summary>
        /// The alias is passed to the base, for use when this query is joined.
        /// </summary>
        protected esWorkOrderQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return WorkOrderMetadata.Meta(); }
        }

        /// <summary>
        /// Builds a new esQueryItem on each read, bound to this query and typed Guid as in the
        /// metadata.
        /// </summary>
        public esQueryItem WorkOrderGUID
        {
            get { return new esQueryItem(this, WorkOrderMetadata.ColumnNames.WorkOrderGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class WorkOrderQuery : esWorkOrderQuery
    {
        public WorkOrderQuery()
        {
        }

        public WorkOrderQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
