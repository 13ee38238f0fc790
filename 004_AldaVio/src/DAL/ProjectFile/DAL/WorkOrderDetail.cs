// The project database's table WorkOrderDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class WorkOrderDetailMetadata : esMetadata
    {
        /// <summary>
        /// The key is the only column named here, so this table's classes expose just that one
        /// column.
        /// </summary>
        public static class ColumnNames
        {
            public const string WorkOrderDetailGUID = "WorkOrderDetailGUID";
        }

        /// <summary>
        /// The single shared instance, created on first use. The private constructor allows no
        /// other.
        /// </summary>
        private static readonly WorkOrderDetailMetadata meta = new WorkOrderDetailMetadata();

        /// <summary>
        /// Gives the base the table name and registers one column, a Guid, as the whole primary
        /// key.
        /// </summary>
        private WorkOrderDetailMetadata()
            : base("WorkOrderDetail")
        {
            AddColumn(ColumnNames.WorkOrderDetailGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// The entity and query Meta overrides both call this accessor, and it returns the same
        /// instance each time.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esWorkOrderDetail : esEntity
    {
        /// <summary>
        /// Uses the shared metadata, so the entity's one column and its key come from the
        /// constructor above.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return WorkOrderDetailMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read.
        /// </summary>
        private WorkOrderDetailQuery query;

        /// <summary>
        /// The first read creates the query, passes it to InitQuery and keeps it. Later reads
        /// return that object, so conditions set on it carry over for this entity.
        /// </summary>
        public WorkOrderDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new WorkOrderDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid?, so an empty key reads as null, and a null set here reaches SetColumn as null.
        /// </summary>
        public virtual Guid? WorkOrderDetailGUID
        {
            get { return GetNullable<Guid>(WorkOrderDetailMetadata.ColumnNames.WorkOrderDetailGUID); }
            set { SetColumn(WorkOrderDetailMetadata.ColumnNames.WorkOrderDetailGUID, value); }
        }
    }

    [Serializable]
    public partial class WorkOrderDetail : esWorkOrderDetail
    {
    }

    [Serializable]
    public abstract partial class esWorkOrderDetailCollection : esCollectionBaseCommon<WorkOrderDetail>
    {
        /// <summary>
        /// Holds WorkOrderDetail entities, per the base's type argument. This constructor passes no
        /// connection.
        /// </summary>
        protected esWorkOrderDetailCollection()
        {
        }

        /// <summary>
        /// The given connection goes to the base unchanged.
        /// </summary>
        protected esWorkOrderDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private WorkOrderDetailQuery query;

        /// <summary>
        /// Lazily built and initialised once, separate from any entity's query.
        /// </summary>
        public WorkOrderDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new WorkOrderDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class WorkOrderDetailCollection : esWorkOrderDetailCollection
    {
        public WorkOrderDetailCollection()
        {
        }

        public WorkOrderDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esWorkOrderDetailQuery : esDynamicQuery
    {
        protected esWorkOrderDetailQuery()
        {
        }

        /// <summary>
        /// Passes joinAlias to the base, for joins with other queries.
        /// </summary>
        protected esWorkOrderDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Same shared metadata as the entity, so both name the same column.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return WorkOrderDetailMetadata.Meta(); }
        }

        public esQueryItem WorkOrderDetailGUID
        {
            // A new esQueryItem on every read, bound to this query, with the Guid type from the
            // metadata.
            get { return new esQueryItem(this, WorkOrderDetailMetadata.ColumnNames.WorkOrderDetailGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class WorkOrderDetailQuery : esWorkOrderDetailQuery
    {
        public WorkOrderDetailQuery()
        {
        }

        public WorkOrderDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
