// Stand-in for the EntitySpaces ORM (EntitySpaces.Core): entity collections. They load rows
// (all, or what a query returns), track added/changed/deleted entities, save them in one
// transaction, filter and sort, and serve as a grid's data source (IBindingList, ITypedList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    /// <summary>The collection's ORM-side properties (collection.es).</summary>
    public class esCollectionProperties
    {
        private readonly esEntityCollectionBase collection;
        private readonly esConnection connection = new esConnection();

        internal esCollectionProperties(esEntityCollectionBase collection)
        {
            this.collection = collection;
        }

        public esConnection Connection
        {
            get { return connection; }
        }

        public IMetadata Meta
        {
            get { return collection.MetaData; }
        }

        /// <summary>A free label of where the collection's rows came from, set by its user.</summary>
        public string Source { get; set; }
    }

    public abstract class esEntityCollectionBase : IBindingList, ITypedList
    {
        private readonly List<esEntity> all = new List<esEntity>();
        private readonly List<esEntity> deleted = new List<esEntity>();
        private List<esEntity> view;
        private esCollectionProperties properties;
        private IMetadata meta;
        private esEntity parent;
        private string parentColumn;
        private string childColumn;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public event ListChangedEventHandler ListChanged;

        protected esEntityCollectionBase()
        {
        }

        protected esEntityCollectionBase(esConnectionElement connection)
        {
            es.Connection.Name = connection == null ? null : connection.Name;
        }

        /// <summary>A new, empty entity of the collection's type.</summary>
        protected abstract esEntity CreateEntityInstance();

        internal IMetadata MetaData
        {
            get { return meta ?? (meta = CreateEntityInstance().MetaData); }
        }

        public esCollectionProperties es
        {
            get { return properties ?? (properties = new esCollectionProperties(this)); }
        }

        internal esConnectionElement GetConnection()
        {
            return esConfigSettings.Resolve(es.Connection.Name);
        }

        protected List<esEntity> Visible
        {
            get { return view ?? all; }
        }

        internal List<esEntity> AllEntities
        {
            get { return new List<esEntity>(all); }
        }

        internal List<esEntity> DeletedEntities
        {
            get { return new List<esEntity>(deleted); }
        }

        public int Count
        {
            get { return Visible.Count; }
        }

        public bool IsDirty
        {
            get
            {
                if (deleted.Count > 0)
                    return true;
                foreach (esEntity entity in all)
                    if (entity.IsDirty)
                        return true;
                return false;
            }
        }

        /// <summary>Whether the collection or any entity in it, with the child collections it holds, has unsaved changes (IsDirty walks them all).</summary>
        public bool IsGraphDirty
        {
            get { return IsDirty; }
        }

        // ---- loading ----

        protected void InitQuery(esDynamicQuery query)
        {
            query.ownerCollection = this;
        }

        /// <summary>Loads the whole table; a child collection of an entity loads its parent's rows alone.</summary>
        public bool LoadAll()
        {
            if (parent != null)
                return LoadWhere(childColumn, parent.GetColumn(parentColumn));
            esConnectionElement connection = GetConnection();
            DataTable table = esDataAccess.FillDataTable(connection, "SELECT * FROM " + esSqlWriter.Quote(MetaData.Destination), null);
            Populate(table);
            return table.Rows.Count > 0;
        }

        /// <summary>Loads the rows the query returns; a query of no collection uses this collection's connection.</summary>
        public bool Load(esDynamicQuery query)
        {
            esConnectionElement connection = query.ownerCollection == null && query.ownerEntity == null && !string.IsNullOrEmpty(query.es.Connection.Name)
                ? query.GetConnection()
                : GetConnection();
            DataTable table = esDataAccess.FillDataTable(connection, query);
            Populate(table);
            return table.Rows.Count > 0;
        }

        internal bool LoadWhere(string column, object value)
        {
            esConnectionElement connection = GetConnection();
            IDataProvider provider = esDataAccess.GetProvider(connection);
            string sql = "SELECT * FROM " + esSqlWriter.Quote(MetaData.Destination) + " WHERE " + esSqlWriter.Quote(column) + " = " + provider.ParameterMarker(0);
            Populate(esDataAccess.FillDataTable(connection, sql, new object[] { value }));
            return Count > 0;
        }

        protected void Populate(DataTable table)
        {
            bool wasEmpty = Visible.Count == 0;
            foreach (esEntity entity in all)
                entity.collection = null;
            all.Clear();
            deleted.Clear();
            view = null;
            foreach (DataRow row in table.Rows)
            {
                esEntity entity = CreateEntityInstance();
                entity.LoadRow(row);
                entity.collection = this;
                all.Add(entity);
                // A list filled after an empty one tells of its first row alone first: Mono's list manager, told only of
                // the reset, announces its position while it still stands at no row, and a reader of its current row fails.
                if (wasEmpty && all.Count == 1)
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, 0));
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        // ---- membership ----

        protected esEntity AddNewEntity()
        {
            esEntity entity = CreateEntityInstance();
            entity.AddNew();
            if (parent != null)
                entity.SetColumn(childColumn, parent.GetColumn(parentColumn));
            AttachEntityCore(entity);
            return entity;
        }

        protected void AttachEntityCore(esEntity entity)
        {
            // The entity stays in the collection it came from too (the auto block attaches the
            // checked systems of the list it walks).
            entity.collection = this;
            if (entity.RowState == esDataRowState.Deleted)
            {
                if (!deleted.Contains(entity))
                    deleted.Add(entity);
                return;
            }
            if (all.Contains(entity))
                return;
            all.Add(entity);
            if (view != null)
                view.Add(entity);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Visible.IndexOf(entity)));
        }

        protected void DetachEntityCore(esEntity entity)
        {
            int index = Visible.IndexOf(entity);
            all.Remove(entity);
            deleted.Remove(entity);
            if (view != null)
                view.Remove(entity);
            if (entity.collection == this)
                entity.collection = null;
            if (index >= 0)
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        internal void DropEntity(esEntity entity)
        {
            DetachEntityCore(entity);
        }

        internal void OnEntityDeleted(esEntity entity)
        {
            int index = Visible.IndexOf(entity);
            all.Remove(entity);
            if (view != null)
                view.Remove(entity);
            if (!deleted.Contains(entity))
                deleted.Add(entity);
            if (index >= 0)
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        internal void OnEntityUndeleted(esEntity entity)
        {
            deleted.Remove(entity);
            if (!all.Contains(entity))
            {
                all.Add(entity);
                if (view != null)
                    view.Add(entity);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Visible.IndexOf(entity)));
            }
        }

        internal void OnEntityChanged(esEntity entity)
        {
            int index = Visible.IndexOf(entity);
            if (index >= 0)
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        public void MarkAllAsDeleted()
        {
            foreach (esEntity entity in new List<esEntity>(all))
                entity.MarkAsDeleted();
        }

        public void Remove(esEntity entity)
        {
            if (entity.collection == this)
                entity.MarkAsDeleted();
        }

        public void RemoveAt(int index)
        {
            Remove(Visible[index]);
        }

        public bool Contains(esEntity entity)
        {
            return Visible.Contains(entity);
        }

        public int IndexOf(esEntity entity)
        {
            return Visible.IndexOf(entity);
        }

        // ---- parent link (child collections of an entity) ----

        internal void SetParent(esEntity parentEntity, string parentKeyColumn, string foreignKeyColumn)
        {
            parent = parentEntity;
            parentColumn = parentKeyColumn;
            childColumn = foreignKeyColumn;
        }

        internal void CopyParentKey()
        {
            if (parent == null)
                return;
            object key = parent.GetColumn(parentColumn);
            foreach (esEntity entity in all)
                if (entity.RowState == esDataRowState.Added && !Equals(entity.GetColumn(childColumn), key))
                    entity.SetColumn(childColumn, key);
        }

        // ---- saving ----

        public void Save()
        {
            Save(esSqlAccessType.DynamicSQL);
        }

        /// <summary>
        /// The access type is ignored in this stub, so every save runs as dynamic SQL inside one
        /// transaction, while EntitySpaces can also save through stored procedures when asked to.
        /// </summary>
        public void Save(esSqlAccessType sqlAccessType)
        {
            using (esTransactionScope scope = new esTransactionScope())
            {
                esPersister.SaveCollection(this);
                scope.Complete();
            }
            AcceptAll();
        }

        internal void AcceptAll()
        {
            foreach (esEntity entity in new List<esEntity>(deleted))
                entity.AcceptAll();
            deleted.Clear();
            foreach (esEntity entity in new List<esEntity>(all))
                entity.AcceptAll();
        }

        public void AcceptChanges()
        {
            AcceptAll();
        }

        public void RejectChanges()
        {
            foreach (esEntity entity in new List<esEntity>(deleted))
                entity.RejectChanges();
            foreach (esEntity entity in new List<esEntity>(all))
                entity.RejectChanges();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        // ---- view ----

        /// <summary>Shows only (and in the order of) these entities; null shows all.</summary>
        protected void SetView(IEnumerable<esEntity> entities)
        {
            view = null;
            if (entities != null)
                view = new List<esEntity>(entities);
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChangedEventHandler handler = ListChanged;
            if (handler != null)
                handler(this, e);
        }

        // ---- IBindingList / IList ----

        object IList.this[int index]
        {
            get { return Visible[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        int IList.Add(object value)
        {
            AttachEntityCore((esEntity)value);
            return Visible.IndexOf((esEntity)value);
        }

        void IList.Clear()
        {
            foreach (esEntity entity in new List<esEntity>(all))
                entity.collection = null;
            all.Clear();
            view = null;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        bool IList.Contains(object value)
        {
            return value is esEntity && Contains((esEntity)value);
        }

        int IList.IndexOf(object value)
        {
            return value is esEntity ? IndexOf((esEntity)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            AttachEntityCore((esEntity)value);
        }

        void IList.Remove(object value)
        {
            if (value is esEntity)
                Remove((esEntity)value);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Visible).CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public IEnumerator GetEnumerator()
        {
            return new List<esEntity>(Visible).GetEnumerator();
        }

        object IBindingList.AddNew()
        {
            return AddNewEntity();
        }

        bool IBindingList.AllowNew
        {
            get { return true; }
        }

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowRemove
        {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return true; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return true; }
        }

        bool IBindingList.IsSorted
        {
            get { return sortProperty != null; }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { return sortProperty; }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { return sortDirection; }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            sortProperty = property;
            sortDirection = direction;
            List<esEntity> sorted = new List<esEntity>(Visible);
            Comparison<esEntity> compare = (a, b) => Comparer.Default.Compare(property.GetValue(a), property.GetValue(b));
            sorted.Sort(direction == ListSortDirection.Ascending ? compare : (a, b) => compare(b, a));
            SetView(sorted);
        }

        void IBindingList.RemoveSort()
        {
            sortProperty = null;
            SetView(null);
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            List<esEntity> visible = Visible;
            for (int i = 0; i < visible.Count; i++)
                if (Equals(property.GetValue(visible[i]), key))
                    return i;
            return -1;
        }

        // ---- ITypedList ----

        /// <summary>The entity's column properties; related rows and the query are left out, so a grid reads no more than the row.</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<PropertyDescriptor> columns = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(CreateEntityInstance().GetType(), new Attribute[] { BrowsableAttribute.Yes }))
            {
                Type type = property.PropertyType;
                if (!typeof(esEntity).IsAssignableFrom(type) && !typeof(esEntityCollectionBase).IsAssignableFrom(type) && !typeof(esDynamicQuerySerializable).IsAssignableFrom(type))
                    columns.Add(property);
            }
            // Values a query brought along that no property holds (a joined column, an alias)
            // are shown too, read through GetColumn.
            if (Visible.Count > 0)
            {
                esEntity first = Visible[0];
                foreach (string name in first.Values.Keys)
                    if (first.MetaData.Columns.FindByColumnName(name) == null && columns.Find(p => p.Name == name) == null)
                        columns.Add(new esExtraColumnDescriptor(name, first.GetColumn(name)));
            }
            return new PropertyDescriptorCollection(columns.ToArray());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return CreateEntityInstance().GetType().Name;
        }
    }

    public abstract class esEntityCollection<T> : esEntityCollectionBase, IEnumerable<T>
        where T : esEntity, new()
    {
        private IEnumerable<T> filter;

        protected esEntityCollection()
        {
        }

        protected esEntityCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        protected override esEntity CreateEntityInstance()
        {
            return new T();
        }

        public T this[int index]
        {
            get { return (T)Visible[index]; }
        }

        /// <summary>Adds a new (Added) entity to the collection.</summary>
        public T AddNew()
        {
            return (T)AddNewEntity();
        }

        /// <summary>Puts an entity (loaded or new elsewhere) into this collection, keeping its row state.</summary>
        public void AttachEntity(T entity)
        {
            AttachEntityCore(entity);
        }

        /// <summary>Takes an entity out of this collection without deleting it.</summary>
        public void DetachEntity(T entity)
        {
            DetachEntityCore(entity);
        }

        /// <summary>The entity whose key columns hold these values, or null.</summary>
        public T FindByPrimaryKey(params object[] keys)
        {
            List<esColumnMetadata> pk = MetaData.Columns.PrimaryKeys;
            foreach (esEntity entity in Visible)
            {
                bool match = pk.Count > 0;
                for (int i = 0; i < pk.Count && i < keys.Length && match; i++)
                    match = Equals(entity.GetColumn(pk[i].Name), esDataAccess.ConvertValue(keys[i], pk[i].Type));
                if (match)
                    return (T)entity;
            }
            return null;
        }

        /// <summary>A LINQ query over the collection whose result is shown; null shows all rows again.</summary>
        public IEnumerable<T> Filter
        {
            get { return filter; }
            set
            {
                filter = null;
                SetView(null);
                filter = value;
                if (value != null)
                    SetView(value.ToList().Cast<esEntity>());
            }
        }

        /// <summary>A new collection on the same connection holding a copy of each entity (values and row state); changing a copy leaves the original as it was.</summary>
        public TCollection Clone<TCollection>()
            where TCollection : esEntityCollection<T>, new()
        {
            TCollection clone = new TCollection();
            clone.es.Connection.Name = es.Connection.Name;
            foreach (esEntity entity in AllEntities.Concat(DeletedEntities))
            {
                T copy = new T();
                entity.CopyTo(copy);
                clone.AttachEntityCore(copy);
            }
            return clone;
        }

        public new IEnumerator<T> GetEnumerator()
        {
            return Visible.Cast<T>().ToList().GetEnumerator();
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A grid column for a value a query brought along beside the entity's own columns.</summary>
    internal class esExtraColumnDescriptor : PropertyDescriptor
    {
        private readonly Type type;

        public esExtraColumnDescriptor(string name, object sample)
            : base(name, null)
        {
            type = sample == null ? typeof(object) : sample.GetType();
        }

        public override Type ComponentType
        {
            get { return typeof(esEntity); }
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override Type PropertyType
        {
            get { return type; }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            return ((esEntity)component).GetColumn(Name);
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
