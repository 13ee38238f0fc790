// Stand-in for the EntitySpaces ORM (EntitySpaces.Core): writes an entity's changes (and those
// of its loaded child collections) as INSERT, UPDATE or DELETE statements with parameters.
using System;
using System.Collections.Generic;
using System.Text;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    /// <summary>
    /// Saves an entity according to its row state. A deleted entity saves its child collections
    /// first and then deletes its own row. An added or modified entity is inserted or updated
    /// first, and then each child collection copies the parent key and is saved. SaveCollection
    /// saves a collection's deleted entities before its other entities, all on the collection's
    /// connection. Insert leaves out auto-increment and computed columns, gives a null Guid key
    /// column a new Guid, and reads the identity back afterwards. Update writes only the modified
    /// columns, and both Update and Delete find the row through KeyCondition on its original
    /// values.
    /// </summary>
    internal static class esPersister
    {
        public static void Save(esEntity entity, esConnectionElement connection)
        {
            if (entity.RowState == esDataRowState.Deleted)
            {
                foreach (esEntityCollectionBase child in entity.Children)
                    SaveCollection(child);
                Delete(entity, connection);
                return;
            }
            if (entity.RowState == esDataRowState.Added)
                Insert(entity, connection);
            else if (entity.RowState == esDataRowState.Modified)
                Update(entity, connection);
            foreach (esEntityCollectionBase child in entity.Children)
            {
                child.CopyParentKey();
                SaveCollection(child);
            }
        }

        public static void SaveCollection(esEntityCollectionBase collection)
        {
            esConnectionElement connection = collection.GetConnection();
            foreach (esEntity entity in collection.DeletedEntities)
                Save(entity, connection);
            foreach (esEntity entity in collection.AllEntities)
                Save(entity, connection);
        }

        private static void Insert(esEntity entity, esConnectionElement connection)
        {
            IMetadata meta = entity.MetaData;
            IDataProvider provider = esDataAccess.GetProvider(connection);
            List<object> parameters = new List<object>();
            StringBuilder names = new StringBuilder();
            StringBuilder markers = new StringBuilder();
            esColumnMetadata identity = null;
            foreach (esColumnMetadata column in meta.Columns)
            {
                if (column.IsAutoIncrement)
                {
                    identity = column;
                    continue;
                }
                if (column.IsComputed)
                    continue;
                object value;
                entity.Values.TryGetValue(column.Name, out value);
                if (value == null && column.IsInPrimaryKey && column.Type == typeof(Guid))
                    entity.Values[column.Name] = value = Guid.NewGuid();
                if (value == null && !entity.Values.ContainsKey(column.Name))
                    continue;
                names.Append(names.Length > 0 ? ", " : "").Append(esSqlWriter.Quote(column.Name));
                markers.Append(markers.Length > 0 ? ", " : "").Append(provider.ParameterMarker(parameters.Count));
                parameters.Add(value);
            }
            string sql = names.Length == 0
                ? "INSERT INTO " + esSqlWriter.Quote(meta.Destination) + " DEFAULT VALUES"
                : "INSERT INTO " + esSqlWriter.Quote(meta.Destination) + " (" + names + ") VALUES (" + markers + ")";
            esDataAccess.ExecuteNonQuery(connection, sql, parameters);
            if (identity != null)
            {
                object id = esDataAccess.ExecuteScalar(connection, provider.IdentityQuery, null);
                entity.Values[identity.Name] = esDataAccess.ConvertValue(id, identity.Type);
            }
        }

        private static void Update(esEntity entity, esConnectionElement connection)
        {
            IMetadata meta = entity.MetaData;
            IDataProvider provider = esDataAccess.GetProvider(connection);
            List<object> parameters = new List<object>();
            StringBuilder set = new StringBuilder();
            foreach (string name in entity.modified)
            {
                esColumnMetadata column = meta.Columns.FindByColumnName(name);
                if (column == null || column.IsAutoIncrement || column.IsComputed)
                    continue;
                object value;
                entity.Values.TryGetValue(name, out value);
                set.Append(set.Length > 0 ? ", " : "").Append(esSqlWriter.Quote(name)).Append(" = ").Append(provider.ParameterMarker(parameters.Count));
                parameters.Add(value);
            }
            if (set.Length == 0)
                return;
            string sql = "UPDATE " + esSqlWriter.Quote(meta.Destination) + " SET " + set + " WHERE " + KeyCondition(entity, provider, parameters);
            esDataAccess.ExecuteNonQuery(connection, sql, parameters);
        }

        private static void Delete(esEntity entity, esConnectionElement connection)
        {
            IDataProvider provider = esDataAccess.GetProvider(connection);
            List<object> parameters = new List<object>();
            string sql = "DELETE FROM " + esSqlWriter.Quote(entity.MetaData.Destination) + " WHERE " + KeyCondition(entity, provider, parameters);
            esDataAccess.ExecuteNonQuery(connection, sql, parameters);
        }

        /// <summary>The row as it was read: its key columns, or every column for a table without a key.</summary>
        private static string KeyCondition(esEntity entity, IDataProvider provider, List<object> parameters)
        {
            Dictionary<string, object> row = entity.Original ?? entity.Values;
            List<esColumnMetadata> key = entity.MetaData.Columns.PrimaryKeys;
            if (key.Count == 0)
            {
                foreach (esColumnMetadata column in entity.MetaData.Columns)
                    if (row.ContainsKey(column.Name))
                        key.Add(column);
            }
            StringBuilder sql = new StringBuilder();
            foreach (esColumnMetadata column in key)
            {
                object value;
                row.TryGetValue(column.Name, out value);
                sql.Append(sql.Length > 0 ? " AND " : "").Append(esSqlWriter.Quote(column.Name));
                if (value == null)
                    sql.Append(" IS NULL");
                else
                {
                    sql.Append(" = ").Append(provider.ParameterMarker(parameters.Count));
                    parameters.Add(value);
                }
            }
            return sql.ToString();
        }
    }
}
