// Stand-in for the EntitySpaces ORM (EntitySpaces.Core): the entity base class. Written from
// this program's callers; the rows live in a dictionary and are saved through esDataAccess.
//
// What a generated table class provides (example: table Cables, key CableGUID):
//
//   public class CablesMetadata : esMetadata            // EntitySpaces.Interfaces
//   {
//       public static class ColumnNames { public const string CableGUID = "CableGUID"; ... }
//       public static class PropertyNames { public const string CableGUID = "CableGUID"; ... }
//       private static readonly CablesMetadata meta = new CablesMetadata();
//       private CablesMetadata() : base("Cables")        // table name
//       {
//           AddColumn(ColumnNames.CableGUID, typeof(Guid), isInPrimaryKey: true);
//           AddColumn(ColumnNames.CableNo, typeof(string), characterMaxLength: 50);
//           AddColumn(ColumnNames.Length, typeof(double));   // plain types: int, bool, DateTime...
//       }
//       public static IMetadata Meta() { return meta; }
//   }
//
//   public abstract class esCables : esEntity
//   {
//       protected override IMetadata Meta { get { return CablesMetadata.Meta(); } }
//       public virtual Guid? CableGUID
//       {
//           get { return GetNullable<Guid>(CablesMetadata.ColumnNames.CableGUID); }
//           set { SetColumn(CablesMetadata.ColumnNames.CableGUID, value); }
//       }
//       public virtual string CableNo
//       {
//           get { return GetString(CablesMetadata.ColumnNames.CableNo); }   // GetBytes for byte[]
//           set { SetColumn(CablesMetadata.ColumnNames.CableNo, value); }
//       }
//       // LoadByPrimaryKey(params object[]) is inherited; a typed overload may call it.
//       // Related rows: a child collection, and the parent row a foreign key points to.
//       public SystemsCollection SystemsCollectionByFKCable
//       {
//           get { return GetChildCollection<SystemsCollection>("SystemsCollectionByFKCable", "CableGUID", "FKCable"); }
//       }
//       public Drawings UpToDrawingsByFKDrawing
//       {
//           get { return GetUpTo<Drawings>("UpToDrawingsByFKDrawing", "FKDrawing", "DrawingGUID"); }
//           set { SetUpTo("UpToDrawingsByFKDrawing", value, "FKDrawing", "DrawingGUID"); }
//       }
//   }
//   public partial class Cables : esCables
//   {
//       public CablesQuery Query { get { if (query == null) { query = new CablesQuery(); InitQuery(query); } return query; } }
//       private CablesQuery query;
//   }
//
//   public abstract class esCablesCollection : esEntityCollection<Cables>
//   {
//       protected esCablesCollection() { }
//       protected esCablesCollection(esConnectionElement connection) : base(connection) { }
//   }
//   public partial class CablesCollection : esCablesCollection
//   {
//       public CablesCollection() { }
//       public CablesCollection(esConnectionElement connection) : base(connection) { }
//       public CablesQuery Query { get { if (query == null) { query = new CablesQuery(); InitQuery(query); } return query; } }
//       private CablesQuery query;
//       // Load(esDynamicQuery), LoadAll(), AddNew(), Save(), Filter... are inherited.
//   }
//
//   public abstract class esCablesQuery : esDynamicQuery             // EntitySpaces.Core
//   {
//       protected esCablesQuery() { }
//       protected esCablesQuery(string joinAlias) : base(joinAlias) { }
//       protected override IMetadata Meta { get { return CablesMetadata.Meta(); } }
//       public esQueryItem CableNo { get { return new esQueryItem(this, CablesMetadata.ColumnNames.CableNo, typeof(string)); } }
//   }
//   public partial class CablesQuery : esCablesQuery
//   {
//       public CablesQuery() { }
//       public CablesQuery(string joinAlias) : base(joinAlias) { }
//   }
//
// Column names and property names may differ (esColumnMetadata.PropertyName); GetColumn and
// SetColumn take either. A new entity (new Cables()) becomes Added on AddNew() or on its first
// SetColumn; a Guid key left empty gets a new Guid, an auto-increment key is read back.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    /// <summary>The entity's ORM-side properties (entity.es).</summary>
    public class esEntityProperties
    {
        private readonly esEntity entity;
        private readonly esConnection connection = new esConnection();

        internal esEntityProperties(esEntity entity)
        {
            this.entity = entity;
        }

        public esConnection Connection
        {
            get { return connection; }
        }

        public IMetadata Meta
        {
            get { return entity.MetaData; }
        }

        public esDataRowState RowState
        {
            get { return entity.RowState; }
        }

        public bool IsAdded
        {
            get { return entity.RowState == esDataRowState.Added; }
        }

        public bool IsModified
        {
            get { return entity.RowState == esDataRowState.Modified; }
        }

        public bool IsDeleted
        {
            get { return entity.RowState == esDataRowState.Deleted; }
        }

        public bool HasData
        {
            get { return entity.RowState != esDataRowState.Invalid; }
        }

        public List<string> ModifiedColumns
        {
            get { return new List<string>(entity.modified); }
        }
    }

    [Serializable]
    public abstract class esEntity : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, object> original;
        internal readonly List<string> modified = new List<string>();
        private esDataRowState rowState = esDataRowState.Invalid;
        internal esEntityCollectionBase collection;
        private esEntityProperties properties;
        private Dictionary<string, esEntityCollectionBase> children;
        private Dictionary<string, esEntity> parents;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The table's metadata; a generated entity returns its XMetadata.Meta().</summary>
        protected abstract IMetadata Meta { get; }

        internal IMetadata MetaData
        {
            get { return Meta; }
        }

        [Browsable(false)]
        public esEntityProperties es
        {
            get { return properties ?? (properties = new esEntityProperties(this)); }
        }

        [Browsable(false)]
        public esDataRowState RowState
        {
            get { return rowState; }
        }

        [Browsable(false)]
        public bool IsDirty
        {
            get
            {
                if (rowState == esDataRowState.Added || rowState == esDataRowState.Modified || rowState == esDataRowState.Deleted)
                    return true;
                if (children != null)
                    foreach (esEntityCollectionBase child in children.Values)
                        if (child.IsDirty)
                            return true;
                return false;
            }
        }

        internal esConnectionElement GetConnection()
        {
            if (!string.IsNullOrEmpty(es.Connection.Name) || collection == null)
                return esConfigSettings.Resolve(es.Connection.Name);
            return collection.GetConnection();
        }

        internal string ConnectionName
        {
            get { return !string.IsNullOrEmpty(es.Connection.Name) || collection == null ? es.Connection.Name : collection.es.Connection.Name; }
        }

        // ---- column values ----

        private esColumnMetadata FindColumn(string name)
        {
            return Meta.Columns.Find(name);
        }

        /// <summary>The value of a column (by column or property name); null for none.</summary>
        public object GetColumn(string name)
        {
            esColumnMetadata column = FindColumn(name);
            object value;
            values.TryGetValue(column != null ? column.Name : name, out value);
            return value;
        }

        /// <summary>Sets a column (by column or property name), converting to its type and tracking the change.</summary>
        public void SetColumn(string name, object value)
        {
            esColumnMetadata column = FindColumn(name);
            string key = column != null ? column.Name : name;
            if (value is DBNull)
                value = null;
            if (column != null && value != null)
                value = esDataAccess.ConvertValue(value, column.Type);
            object old;
            values.TryGetValue(key, out old);
            if (Equals(old, value) && (old != null || values.ContainsKey(key)))
                return;
            if (rowState == esDataRowState.Invalid)
                AddNew();
            values[key] = value;
            if (column != null && !modified.Contains(key))
                modified.Add(key);
            if (rowState == esDataRowState.Unchanged)
                rowState = esDataRowState.Modified;
            OnPropertyChanged(column != null ? column.PropertyName : key);
        }

        protected string GetString(string columnName)
        {
            object value = GetColumn(columnName);
            return value == null ? null : value as string ?? Convert.ToString(value);
        }

        protected byte[] GetBytes(string columnName)
        {
            return GetColumn(columnName) as byte[];
        }

        protected T? GetNullable<T>(string columnName) where T : struct
        {
            object value = GetColumn(columnName);
            if (value == null)
                return null;
            if (value is T)
                return (T)value;
            return (T)esDataAccess.ConvertValue(value, typeof(T));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
            if (collection != null)
                collection.OnEntityChanged(this);
        }

        // ---- row state ----

        /// <summary>Makes this a new row (Added); a Guid key left empty gets its value when the row is inserted.</summary>
        public virtual void AddNew()
        {
            values.Clear();
            modified.Clear();
            original = null;
            rowState = esDataRowState.Added;
        }

        public virtual void MarkAsDeleted()
        {
            if (rowState == esDataRowState.Added || rowState == esDataRowState.Invalid)
            {
                rowState = esDataRowState.Invalid;
                if (collection != null)
                    collection.DropEntity(this);
                return;
            }
            if (children != null)
                foreach (esEntityCollectionBase child in children.Values)
                    child.MarkAllAsDeleted();
            rowState = esDataRowState.Deleted;
            if (collection != null)
                collection.OnEntityDeleted(this);
        }

        /// <summary>Marks every column as changed and sets the row state (Added copies a row into another database).</summary>
        public void MarkAllColumnsAsDirty(esDataRowState state)
        {
            modified.Clear();
            foreach (esColumnMetadata column in Meta.Columns)
                if (values.ContainsKey(column.Name))
                    modified.Add(column.Name);
            rowState = state;
        }

        public virtual void AcceptChanges()
        {
            if (rowState == esDataRowState.Deleted)
            {
                rowState = esDataRowState.Invalid;
                if (collection != null)
                    collection.DropEntity(this);
                return;
            }
            original = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            modified.Clear();
            if (rowState != esDataRowState.Invalid)
                rowState = esDataRowState.Unchanged;
        }

        public virtual void RejectChanges()
        {
            if (children != null)
                foreach (esEntityCollectionBase child in children.Values)
                    child.RejectChanges();
            if (rowState == esDataRowState.Added)
            {
                rowState = esDataRowState.Invalid;
                values.Clear();
                modified.Clear();
                if (collection != null)
                    collection.DropEntity(this);
                return;
            }
            bool wasDeleted = rowState == esDataRowState.Deleted;
            if (original != null)
            {
                values.Clear();
                foreach (KeyValuePair<string, object> pair in original)
                    values[pair.Key] = pair.Value;
            }
            modified.Clear();
            if (rowState != esDataRowState.Invalid)
                rowState = esDataRowState.Unchanged;
            if (wasDeleted && collection != null)
                collection.OnEntityUndeleted(this);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>Fills the entity from a row just read (Unchanged).</summary>
        internal void LoadRow(DataRow row)
        {
            values.Clear();
            modified.Clear();
            foreach (DataColumn dc in row.Table.Columns)
            {
                esColumnMetadata column = Meta.Columns.FindByColumnName(dc.ColumnName);
                object value = row[dc];
                values[column != null ? column.Name : dc.ColumnName] = value is DBNull ? null : column != null ? esDataAccess.ConvertValue(value, column.Type) : value;
            }
            original = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            rowState = esDataRowState.Unchanged;
            children = null;
            parents = null;
        }

        // ---- loading ----

        protected void InitQuery(esDynamicQuery query)
        {
            query.ownerEntity = this;
        }

        /// <summary>Loads the first row the query returns; false when none.</summary>
        public bool Load(esDynamicQuery query)
        {
            esConnectionElement connection = query.ownerCollection == null && query.ownerEntity == null && !string.IsNullOrEmpty(query.es.Connection.Name)
                ? query.GetConnection()
                : GetConnection();
            DataTable table = esDataAccess.FillDataTable(connection, query);
            if (table.Rows.Count == 0)
                return false;
            LoadRow(table.Rows[0]);
            return true;
        }

        /// <summary>Loads the row with these key values, in the order of the key columns.</summary>
        public virtual bool LoadByPrimaryKey(params object[] keys)
        {
            List<esColumnMetadata> pk = Meta.Columns.PrimaryKeys;
            List<object> parameters = new List<object>();
            esConnectionElement connection = GetConnection();
            IDataProvider provider = esDataAccess.GetProvider(connection);
            StringBuilder sql = new StringBuilder("SELECT * FROM " + esSqlWriter.Quote(Meta.Destination) + " WHERE ");
            for (int i = 0; i < pk.Count && i < keys.Length; i++)
            {
                sql.Append(i > 0 ? " AND " : "").Append(esSqlWriter.Quote(pk[i].Name)).Append(" = ").Append(provider.ParameterMarker(i));
                parameters.Add(esDataAccess.ConvertValue(keys[i], pk[i].Type));
            }
            DataTable table = esDataAccess.FillDataTable(connection, sql.ToString(), parameters);
            if (table.Rows.Count == 0)
                return false;
            LoadRow(table.Rows[0]);
            return true;
        }

        // ---- saving ----

        public virtual void Save()
        {
            Save(esSqlAccessType.DynamicSQL);
        }

        public virtual void Save(esSqlAccessType sqlAccessType)
        {
            esConnectionElement connection = GetConnection();
            using (esTransactionScope scope = new esTransactionScope())
            {
                esPersister.Save(this, connection);
                scope.Complete();
            }
            AcceptAll();
        }

        internal void AcceptAll()
        {
            if (children != null)
                foreach (esEntityCollectionBase child in children.Values)
                    child.AcceptAll();
            AcceptChanges();
        }

        internal IEnumerable<esEntityCollectionBase> Children
        {
            get { return children == null ? (IEnumerable<esEntityCollectionBase>)new esEntityCollectionBase[0] : children.Values; }
        }

        /// <summary>The collection this entity is in; for a lone entity, a collection holding just it.</summary>
        public esEntityCollectionBase GetCollection()
        {
            if (collection == null)
                new esLooseCollection(this);
            return collection;
        }

        /// <summary>Gives another entity of the same table this entity's values, original values, changed columns, row state and connection.</summary>
        internal void CopyTo(esEntity copy)
        {
            foreach (KeyValuePair<string, object> pair in values)
                copy.values[pair.Key] = pair.Value;
            copy.original = original == null ? null : new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase);
            copy.modified.AddRange(modified);
            copy.rowState = rowState;
            copy.es.Connection.Name = es.Connection.Name;
        }

        internal Dictionary<string, object> Values
        {
            get { return values; }
        }

        internal Dictionary<string, object> Original
        {
            get { return original; }
        }

        // ---- related rows ----

        /// <summary>
        /// The rows of another table whose foreignColumn equals this entity's localColumn, loaded on
        /// first use and saved with this entity; rows added to it get the key value.
        /// </summary>
        protected TCollection GetChildCollection<TCollection>(string name, string localColumn, string foreignColumn)
            where TCollection : esEntityCollectionBase, new()
        {
            if (children == null)
                children = new Dictionary<string, esEntityCollectionBase>();
            esEntityCollectionBase existing;
            if (children.TryGetValue(name, out existing))
                return (TCollection)existing;
            TCollection child = new TCollection();
            child.es.Connection.Name = ConnectionName;
            child.SetParent(this, localColumn, foreignColumn);
            children[name] = child;
            object key = GetColumn(localColumn);
            if (rowState != esDataRowState.Added && rowState != esDataRowState.Invalid && key != null)
                child.LoadWhere(foreignColumn, key);
            return child;
        }

        /// <summary>The row of another table whose foreignColumn equals this entity's localColumn (null if none).</summary>
        protected TEntity GetUpTo<TEntity>(string name, string localColumn, string foreignColumn)
            where TEntity : esEntity, new()
        {
            if (parents == null)
                parents = new Dictionary<string, esEntity>();
            esEntity existing;
            object key = GetColumn(localColumn);
            if (parents.TryGetValue(name, out existing) && existing != null && Equals(existing.GetColumn(foreignColumn), key))
                return (TEntity)existing;
            if (key == null)
                return null;
            TEntity parent = new TEntity();
            parent.es.Connection.Name = ConnectionName;
            esConnectionElement connection = GetConnection();
            IDataProvider provider = esDataAccess.GetProvider(connection);
            string sql = "SELECT * FROM " + esSqlWriter.Quote(parent.Meta.Destination) + " WHERE " + esSqlWriter.Quote(foreignColumn) + " = " + provider.ParameterMarker(0);
            DataTable table = esDataAccess.FillDataTable(connection, sql, new object[] { key });
            if (table.Rows.Count == 0)
                return null;
            parent.LoadRow(table.Rows[0]);
            parents[name] = parent;
            return parent;
        }

        /// <summary>Points this entity at another row: localColumn takes its foreignColumn value.</summary>
        protected void SetUpTo(string name, esEntity parent, string localColumn, string foreignColumn)
        {
            if (parents == null)
                parents = new Dictionary<string, esEntity>();
            parents[name] = parent;
            SetColumn(localColumn, parent == null ? null : parent.GetColumn(foreignColumn));
        }
    }

    /// <summary>The collection GetCollection makes for an entity that is in none.</summary>
    internal class esLooseCollection : esEntityCollectionBase
    {
        private readonly esEntity prototype;

        internal esLooseCollection(esEntity entity)
        {
            prototype = entity;
            es.Connection.Name = entity.es.Connection.Name;
            AttachEntityCore(entity);
        }

        protected override esEntity CreateEntityInstance()
        {
            return (esEntity)Activator.CreateInstance(prototype.GetType());
        }
    }
}
