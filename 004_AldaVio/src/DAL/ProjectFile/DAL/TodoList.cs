// The project database's table TodoList, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class TodoListMetadata : esMetadata
    {
        /// <summary>
        /// The column names are constants shared by the metadata, the entity and the query.
        /// </summary>
        public static class ColumnNames
        {
            public const string TodoGUID = "TodoGUID";
            /// <summary>
            /// ProjectID and RepGUID are both Guid columns, but neither belongs to the key.
            /// </summary>
            public const string ProjectID = "ProjectID";
            public const string RepGUID = "RepGUID";
        }

        private static readonly TodoListMetadata meta = new TodoListMetadata();

        private TodoListMetadata()
            : base("TodoList")
        {
            AddColumn(ColumnNames.TodoGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.ProjectID, typeof(Guid));
            AddColumn(ColumnNames.RepGUID, typeof(Guid));
        }

        /// <summary>
        /// Returns the same shared instance on every call.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esTodoList : esEntity
    {
        protected override IMetadata Meta
        {
            get { return TodoListMetadata.Meta(); }
        }

        private TodoListQuery query;

        /// <summary>
        /// The first read creates the query and calls InitQuery. Later reads return the stored
        /// instance.
        /// </summary>
        public TodoListQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new TodoListQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// All three properties are Guid? and read through GetNullable&lt;Guid&gt;, so each can
        /// report no value.
        /// </summary>
        public virtual Guid? TodoGUID
        {
            get { return GetNullable<Guid>(TodoListMetadata.ColumnNames.TodoGUID); }
            set { SetColumn(TodoListMetadata.ColumnNames.TodoGUID, value); }
        }

        /// <summary>
        /// The setter stores the value under ProjectID, the same name the getter reads.
        /// </summary>
        public virtual Guid? ProjectID
        {
            get { return GetNullable<Guid>(TodoListMetadata.ColumnNames.ProjectID); }
            set { SetColumn(TodoListMetadata.ColumnNames.ProjectID, value); }
        }

        public virtual Guid? RepGUID
        {
            get { return GetNullable<Guid>(TodoListMetadata.ColumnNames.RepGUID); }
            set { SetColumn(TodoListMetadata.ColumnNames.RepGUID, value); }
        }
    }

    [Serializable]
    public partial class TodoList : esTodoList
    {
    }

    [Serializable]
    public abstract partial class esTodoListCollection : esCollectionBaseCommon<TodoList>
    {
        protected esTodoListCollection()
        {
        }

        protected esTodoListCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private TodoListQuery query;

        /// <summary>
        /// Each collection builds and caches its own query on the first read, separate from the
        /// entity's.
        /// </summary>
        public TodoListQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new TodoListQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class TodoListCollection : esTodoListCollection
    {
        public TodoListCollection()
        {
        }

        public TodoListCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esTodoListQuery : esDynamicQuery
    {
        protected esTodoListQuery()
        {
        }

        protected esTodoListQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return TodoListMetadata.Meta(); }
        }

        /// <summary>
        /// A new esQueryItem is built on every read, bound to this query and typed Guid as in the
        /// metadata.
        /// </summary>
        public esQueryItem TodoGUID
        {
            get { return new esQueryItem(this, TodoListMetadata.ColumnNames.TodoGUID, typeof(Guid)); }
        }

        /// <summary>
        /// Each read gives a fresh item for ProjectID.
        /// </summary>
        public esQueryItem ProjectID
        {
            get { return new esQueryItem(this, TodoListMetadata.ColumnNames.ProjectID, typeof(Guid)); }
        }

        public esQueryItem RepGUID
        {
            get { return new esQueryItem(this, TodoListMetadata.ColumnNames.RepGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class TodoListQuery : esTodoListQuery
    {
        /// <summary>
        /// The public constructors, with and without a join alias.
        /// </summary>
        public TodoListQuery()
        {
        }

        public TodoListQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
