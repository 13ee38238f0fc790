// Stand-in for VistaDB (an embedded database), direct data access side (VistaDB.DDA): open or
// create a database file, create a table from a schema, walk a table's rows with a cursor,
// read and write cells, and pack the file. The file is an SQLite file (Mono.Data.Sqlite).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.DDA
{
    public interface IVistaDBHookInfo
    {
        int Progress { get; }
        string Operation { get; }
        string TableName { get; }
    }

    public delegate void GaugeHookInfo(IVistaDBHookInfo hookInfo);

    public interface IVistaDBDDA : IDisposable
    {
        IVistaDBDatabase OpenDatabase(string fileName, VistaDBDatabaseOpenMode mode, string password);
        IVistaDBDatabase CreateDatabase(string fileName, bool stayExclusive, string password, int pageSize, int lcid, bool caseSensitive);
        void PackDatabase(string fileName, string password, bool backup, GaugeHookInfo hook);
    }

    public interface IVistaDBColumnAttributes
    {
        string Name { get; }
        VistaDBType Type { get; }
        int MaxLength { get; }
    }

    public interface IVistaDBTableSchema
    {
        string Name { get; }
        IVistaDBColumnAttributes this[string columnName] { get; }
        IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type);
        IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type, int maxLength);
        IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type, int maxLength, int codePage);
        void DefineIdentity(string columnName, string seedExpression, string stepExpression);
        void DefineIndex(string indexName, string keyExpression, bool primary, bool unique);
    }

    public interface IVistaDBRow
    {
        int Count { get; }
        IVistaDBValue this[string columnName] { get; }
        IVistaDBValue this[int index] { get; }
    }

    public interface IVistaDBTable : IDisposable
    {
        string Name { get; }
        long RowCount { get; }
        bool StartOfTable { get; }
        bool EndOfTable { get; }
        IVistaDBRow CurrentRow { get; }
        void First();
        void Last();
        void Next();
        void Prev();
        bool Find(string keyEvaluationExpression, string indexName, bool partialMatching, bool softPosition);
        IVistaDBValue Get(string columnName);
        void Put(string columnName, object value);
        void PutString(string columnName, string value);
        void PutInt32(string columnName, int value);
        void PutInt16(string columnName, short value);
        void PutInt64(string columnName, long value);
        void PutBoolean(string columnName, bool value);
        void PutDateTime(string columnName, DateTime value);
        void PutDouble(string columnName, double value);
        void PutGuid(string columnName, Guid value);
        void Insert();
        void Post();
        void Delete();
        void Close();
    }

    public interface IVistaDBDatabase : IDisposable
    {
        string Name { get; }
        IVistaDBTable OpenTable(string tableName, bool exclusive, bool readOnly);
        IVistaDBTableSchema NewTable(string tableName);
        IVistaDBTable CreateTable(IVistaDBTableSchema schema, bool exclusive, bool readOnly);
        IVistaDBTableSchema TableSchema(string tableName);
        void Close();
    }

    /// <summary>The engine's entry point: VistaDBEngine.Connections.OpenDDA().</summary>
    public static class VistaDBEngine
    {
        private static readonly VistaDBEngineConnections connections = new VistaDBEngineConnections();

        public static VistaDBEngineConnections Connections
        {
            get { return connections; }
        }
    }

    public class VistaDBEngineConnections
    {
        public IVistaDBDDA OpenDDA()
        {
            return new SqliteDDA();
        }
    }

    internal class SqliteDDA : IVistaDBDDA
    {
        private static SqliteConnection Connect(string fileName, bool failIfMissing, bool readOnly)
        {
            string cs = "Data Source=" + fileName + ";Version=3;FailIfMissing=" + (failIfMissing ? "True" : "False") + (readOnly ? ";Read Only=True" : "");
            SqliteConnection connection = new SqliteConnection(cs);
            try
            {
                connection.Open();
            }
            catch (SqliteException ex)
            {
                connection.Dispose();
                throw new VistaDBException(ex.Message, ex);
            }
            return connection;
        }

        /// <summary>
        /// The password is ignored and the file is never encrypted or checked against it, unlike
        /// VistaDB, where a password encrypts the database. Of the open mode, only the read-only
        /// modes have an effect here, so exclusive and shared modes open the file the same way.
        /// </summary>
        public IVistaDBDatabase OpenDatabase(string fileName, VistaDBDatabaseOpenMode mode, string password)
        {
            if (!File.Exists(fileName))
                throw new VistaDBException("Database file not found: " + fileName);
            bool readOnly = mode == VistaDBDatabaseOpenMode.ExclusiveReadOnly || mode == VistaDBDatabaseOpenMode.NonexclusiveReadOnly || mode == VistaDBDatabaseOpenMode.SharedReadOnly;
            return new SqliteDatabase(fileName, Connect(fileName, true, readOnly));
        }

        /// <summary>
        /// Only fileName is used here. stayExclusive, password, pageSize, lcid and caseSensitive
        /// are all ignored, so the new file has no encryption and no chosen page size or collation,
        /// unlike VistaDB, which applies these settings when it creates a database.
        /// </summary>
        public IVistaDBDatabase CreateDatabase(string fileName, bool stayExclusive, string password, int pageSize, int lcid, bool caseSensitive)
        {
            if (File.Exists(fileName))
                throw new VistaDBException("Database file already exists: " + fileName);
            return new SqliteDatabase(fileName, Connect(fileName, false, false));
        }

        /// <summary>Compacts the file (VACUUM), reporting the start and the end to the hook.</summary>
        public void PackDatabase(string fileName, string password, bool backup, GaugeHookInfo hook)
        {
            // The backup flag and the password are ignored, so no backup copy of the file is kept,
            // unlike VistaDB, which can keep one when asked. The hook is called only twice, with
            // progress 0 and then 100, rather than receiving progress as the pack goes on.
            if (!File.Exists(fileName))
                throw new VistaDBException("Database file not found: " + fileName);
            using (SqliteConnection connection = Connect(fileName, true, false))
            {
                if (hook != null)
                    hook(new HookInfo(0, "Pack", Path.GetFileName(fileName)));
                using (SqliteCommand command = new SqliteCommand("VACUUM", connection))
                    command.ExecuteNonQuery();
                if (hook != null)
                    hook(new HookInfo(100, "Pack", Path.GetFileName(fileName)));
            }
        }

        /// <summary>
        /// This does nothing in this stub, because each SqliteDatabase owns and disposes its own
        /// connection.
        /// </summary>
        public void Dispose()
        {
        }
    }

    internal class HookInfo : IVistaDBHookInfo
    {
        public HookInfo(int progress, string operation, string tableName)
        {
            Progress = progress;
            Operation = operation;
            TableName = tableName;
        }

        public int Progress { get; private set; }
        public string Operation { get; private set; }
        public string TableName { get; private set; }
    }

    internal class ColumnAttributes : IVistaDBColumnAttributes
    {
        public ColumnAttributes(string name, VistaDBType type, int maxLength)
        {
            Name = name;
            Type = type;
            MaxLength = maxLength;
        }

        public string Name { get; private set; }
        public VistaDBType Type { get; private set; }
        public int MaxLength { get; private set; }

        /// <summary>The column's SQLite declaration; the type names keep Mono.Data.Sqlite's .NET type mapping.</summary>
        public string Declaration(bool identity)
        {
            if (identity)
                return "[" + Name + "] INTEGER PRIMARY KEY AUTOINCREMENT";
            string type;
            switch (Type)
            {
                case VistaDBType.Int: type = "INT"; break;
                case VistaDBType.TinyInt: type = "TINYINT"; break;
                case VistaDBType.SmallInt: type = "SMALLINT"; break;
                case VistaDBType.BigInt: type = "BIGINT"; break;
                case VistaDBType.Bit: type = "BIT"; break;
                case VistaDBType.DateTime:
                case VistaDBType.SmallDateTime: type = "DATETIME"; break;
                case VistaDBType.UniqueIdentifier: type = "UNIQUEIDENTIFIER"; break;
                case VistaDBType.Real: type = "REAL"; break;
                case VistaDBType.Float: type = "FLOAT"; break;
                case VistaDBType.Decimal: type = "DECIMAL"; break;
                case VistaDBType.Money:
                case VistaDBType.SmallMoney: type = "MONEY"; break;
                case VistaDBType.Image:
                case VistaDBType.VarBinary:
                case VistaDBType.Timestamp: type = "BLOB"; break;
                case VistaDBType.Text: type = "TEXT"; break;
                case VistaDBType.NText: type = "NTEXT"; break;
                default: type = Type.ToString().ToUpperInvariant() + (MaxLength > 0 ? "(" + MaxLength + ")" : ""); break;
            }
            return "[" + Name + "] " + type;
        }

        public static VistaDBType FromDeclared(string declared)
        {
            string d = (declared ?? string.Empty).ToUpperInvariant();
            int paren = d.IndexOf('(');
            if (paren >= 0)
                d = d.Substring(0, paren).Trim();
            switch (d)
            {
                case "INT": return VistaDBType.Int;
                case "INTEGER":
                case "BIGINT": return VistaDBType.BigInt;
                case "SMALLINT": return VistaDBType.SmallInt;
                case "TINYINT": return VistaDBType.TinyInt;
                case "BIT": return VistaDBType.Bit;
                case "DATETIME": return VistaDBType.DateTime;
                case "UNIQUEIDENTIFIER": return VistaDBType.UniqueIdentifier;
                case "REAL": return VistaDBType.Real;
                case "FLOAT": return VistaDBType.Float;
                case "DECIMAL": return VistaDBType.Decimal;
                case "MONEY": return VistaDBType.Money;
                case "BLOB":
                case "IMAGE": return VistaDBType.Image;
                case "VARCHAR": return VistaDBType.VarChar;
                case "CHAR": return VistaDBType.Char;
                case "NCHAR": return VistaDBType.NChar;
                case "TEXT": return VistaDBType.Text;
                case "NTEXT": return VistaDBType.NText;
                default: return VistaDBType.NVarChar;
            }
        }
    }

    internal class TableSchema : IVistaDBTableSchema
    {
        internal readonly List<ColumnAttributes> Columns = new List<ColumnAttributes>();
        internal readonly List<string> IndexSql = new List<string>();
        internal string Identity;

        public TableSchema(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public IVistaDBColumnAttributes this[string columnName]
        {
            get { return Columns.Find(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase)); }
        }

        public IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type)
        {
            return AddColumn(columnName, type, 0, 0);
        }

        public IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type, int maxLength)
        {
            return AddColumn(columnName, type, maxLength, 0);
        }

        /// <summary>
        /// The codePage argument is ignored in this stub and is not stored or applied to the
        /// column.
        /// </summary>
        public IVistaDBColumnAttributes AddColumn(string columnName, VistaDBType type, int maxLength, int codePage)
        {
            ColumnAttributes column = new ColumnAttributes(columnName, type, maxLength);
            Columns.Add(column);
            return column;
        }

        /// <summary>The column becomes SQLite's auto-increment key; seed and step stay SQLite's (1, 1).</summary>
        public void DefineIdentity(string columnName, string seedExpression, string stepExpression)
        {
            Identity = columnName;
        }

        /// <summary>keyExpression lists the columns, separated by ';' or ','.</summary>
        public void DefineIndex(string indexName, string keyExpression, bool primary, bool unique)
        {
            string[] keys = keyExpression.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (primary && keys.Length == 1 && string.Equals(keys[0].Trim(), Identity, StringComparison.OrdinalIgnoreCase))
                return;
            StringBuilder columns = new StringBuilder();
            foreach (string key in keys)
                columns.Append(columns.Length > 0 ? ", " : "").Append('[').Append(key.Trim()).Append(']');
            IndexSql.Add("CREATE " + (unique || primary ? "UNIQUE " : "") + "INDEX [" + Name + "_" + indexName + "] ON [" + Name + "] (" + columns + ")");
        }

        public string CreateSql()
        {
            StringBuilder sql = new StringBuilder("CREATE TABLE [" + Name + "] (");
            for (int i = 0; i < Columns.Count; i++)
                sql.Append(i > 0 ? ", " : "").Append(Columns[i].Declaration(string.Equals(Columns[i].Name, Identity, StringComparison.OrdinalIgnoreCase)));
            return sql.Append(')').ToString();
        }
    }

    internal class SqliteDatabase : IVistaDBDatabase
    {
        private readonly SqliteConnection connection;

        public SqliteDatabase(string fileName, SqliteConnection connection)
        {
            Name = fileName;
            this.connection = connection;
        }

        public string Name { get; private set; }

        internal int Execute(string sql, params object[] values)
        {
            try
            {
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        internal DataTable Fill(string sql)
        {
            try
            {
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), typeof(object));
                    object[] row = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(row);
                        table.Rows.Add(row);
                    }
                    return table;
                }
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The exclusive flag is ignored, so other connections are never locked out of the table.
        /// Only readOnly changes how the returned table behaves.
        /// </summary>
        public IVistaDBTable OpenTable(string tableName, bool exclusive, bool readOnly)
        {
            if (TableSchema(tableName) == null)
                throw new VistaDBException("Table not found: " + tableName);
            return new SqliteTable(this, tableName, readOnly);
        }

        public IVistaDBTableSchema NewTable(string tableName)
        {
            return new TableSchema(tableName);
        }

        public IVistaDBTable CreateTable(IVistaDBTableSchema schema, bool exclusive, bool readOnly)
        {
            TableSchema tableSchema = (TableSchema)schema;
            Execute(tableSchema.CreateSql());
            foreach (string index in tableSchema.IndexSql)
                Execute(index);
            return new SqliteTable(this, tableSchema.Name, readOnly);
        }

        /// <summary>The columns of an existing table, or null when there is no such table.</summary>
        public IVistaDBTableSchema TableSchema(string tableName)
        {
            DataTable info = Fill("PRAGMA table_info([" + tableName + "])");
            if (info.Rows.Count == 0)
                return null;
            TableSchema schema = new TableSchema(tableName);
            // The schema read back from SQLite gives each column a MaxLength of 0 and leaves out
            // any identity and index definitions, so it holds less than the schema the table was
            // created from.
            foreach (DataRow row in info.Rows)
                schema.AddColumn(Convert.ToString(row["name"]), ColumnAttributes.FromDeclared(Convert.ToString(row["type"])));
            return schema;
        }

        public void Close()
        {
            connection.Close();
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    internal class CellValue : IVistaDBValue
    {
        public CellValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public bool IsNull
        {
            get { return Value == null; }
        }

        public Type SystemType
        {
            get { return Value == null ? typeof(object) : Value.GetType(); }
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    /// <summary>A cursor over a table: rows are read in rowid order, Post writes the pending row.</summary>
    internal class SqliteTable : IVistaDBTable, IVistaDBRow
    {
        private readonly SqliteDatabase database;
        private readonly bool readOnly;
        private DataTable rows;
        private int position;
        private Dictionary<string, object> pending;
        private bool inserting;

        public SqliteTable(SqliteDatabase database, string name, bool readOnly)
        {
            this.database = database;
            this.readOnly = readOnly;
            Name = name;
            Reload();
            position = 0;
        }

        public string Name { get; private set; }

        private void Reload()
        {
            rows = database.Fill("SELECT rowid AS [__rowid], * FROM [" + Name + "] ORDER BY rowid");
        }

        public long RowCount
        {
            get { return rows.Rows.Count; }
        }

        public bool StartOfTable
        {
            get { return rows.Rows.Count == 0 || position < 0; }
        }

        public bool EndOfTable
        {
            get { return rows.Rows.Count == 0 || position >= rows.Rows.Count; }
        }

        public IVistaDBRow CurrentRow
        {
            get { return this; }
        }

        public void First()
        {
            position = 0;
            pending = null;
        }

        public void Last()
        {
            position = rows.Rows.Count - 1;
            pending = null;
        }

        public void Next()
        {
            if (position < rows.Rows.Count)
                position++;
            pending = null;
        }

        public void Prev()
        {
            if (position >= 0)
                position--;
            pending = null;
        }

        /// <summary>keyEvaluationExpression is "Column:'value'" (several joined by ';'); the cursor moves to the first match.</summary>
        public bool Find(string keyEvaluationExpression, string indexName, bool partialMatching, bool softPosition)
        {
            // indexName and softPosition are ignored in this stub. It scans every row in rowid
            // order and compares each cell's text without regard to case, unlike VistaDB, which
            // seeks through the named index. When nothing matches, the cursor stays where it was.
            List<KeyValuePair<string, string>> keys = new List<KeyValuePair<string, string>>();
            foreach (string part in keyEvaluationExpression.Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon < 0)
                    continue;
                string value = part.Substring(colon + 1).Trim();
                if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                keys.Add(new KeyValuePair<string, string>(part.Substring(0, colon).Trim(), value));
            }
            for (int i = 0; i < rows.Rows.Count; i++)
            {
                bool match = keys.Count > 0;
                foreach (KeyValuePair<string, string> key in keys)
                {
                    if (!rows.Columns.Contains(key.Key))
                        throw new VistaDBException("Column not found: " + key.Key);
                    object cell = rows.Rows[i][key.Key];
                    string text = cell is DBNull ? null : Convert.ToString(cell);
                    bool ok = text != null && (partialMatching
                        ? text.StartsWith(key.Value, StringComparison.OrdinalIgnoreCase)
                        : string.Equals(text, key.Value, StringComparison.OrdinalIgnoreCase));
                    if (!ok)
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    position = i;
                    pending = null;
                    return true;
                }
            }
            return false;
        }

        private string ColumnKey(string columnName)
        {
            foreach (DataColumn column in rows.Columns)
                if (string.Equals(column.ColumnName, columnName, StringComparison.OrdinalIgnoreCase) && column.ColumnName != "__rowid")
                    return column.ColumnName;
            throw new VistaDBException("Column not found: " + columnName);
        }

        public IVistaDBValue Get(string columnName)
        {
            string key = ColumnKey(columnName);
            object value;
            if (pending != null && pending.TryGetValue(key, out value))
                return new CellValue(value);
            if (inserting || position < 0 || position >= rows.Rows.Count)
                return new CellValue(null);
            object cell = rows.Rows[position][key];
            return new CellValue(cell is DBNull ? null : cell);
        }

        int IVistaDBRow.Count
        {
            get { return rows.Columns.Count - 1; }
        }

        IVistaDBValue IVistaDBRow.this[string columnName]
        {
            get { return Get(columnName); }
        }

        IVistaDBValue IVistaDBRow.this[int index]
        {
            get { return Get(rows.Columns[index + 1].ColumnName); }
        }

        public void Put(string columnName, object value)
        {
            if (readOnly)
                throw new VistaDBException("Table " + Name + " is open read-only");
            if (pending == null)
            {
                if (position < 0 || position >= rows.Rows.Count)
                    throw new VistaDBException("No current row in table " + Name);
                pending = new Dictionary<string, object>();
            }
            pending[ColumnKey(columnName)] = value;
        }

        public void PutString(string columnName, string value)
        {
            Put(columnName, value);
        }

        public void PutInt32(string columnName, int value)
        {
            Put(columnName, value);
        }

        public void PutInt16(string columnName, short value)
        {
            Put(columnName, value);
        }

        public void PutInt64(string columnName, long value)
        {
            Put(columnName, value);
        }

        public void PutBoolean(string columnName, bool value)
        {
            Put(columnName, value);
        }

        public void PutDateTime(string columnName, DateTime value)
        {
            Put(columnName, value);
        }

        public void PutDouble(string columnName, double value)
        {
            Put(columnName, value);
        }

        public void PutGuid(string columnName, Guid value)
        {
            Put(columnName, value);
        }

        public void Insert()
        {
            if (readOnly)
                throw new VistaDBException("Table " + Name + " is open read-only");
            inserting = true;
            pending = new Dictionary<string, object>();
        }

        /// <summary>Writes the inserted or changed row, then re-reads the table and stays on that row.</summary>
        public void Post()
        {
            if (pending == null)
            {
                inserting = false;
                return;
            }
            List<object> values = new List<object>(pending.Values);
            long rowid;
            if (inserting)
            {
                StringBuilder names = new StringBuilder();
                StringBuilder markers = new StringBuilder();
                int i = 0;
                foreach (string key in pending.Keys)
                {
                    names.Append(i > 0 ? ", " : "").Append('[').Append(key).Append(']');
                    markers.Append(i > 0 ? ", " : "").Append("@p").Append(i);
                    i++;
                }
                database.Execute(pending.Count == 0
                    ? "INSERT INTO [" + Name + "] DEFAULT VALUES"
                    : "INSERT INTO [" + Name + "] (" + names + ") VALUES (" + markers + ")", values.ToArray());
                rowid = Convert.ToInt64(database.Fill("SELECT last_insert_rowid()").Rows[0][0]);
            }
            else
            {
                StringBuilder set = new StringBuilder();
                int i = 0;
                foreach (string key in pending.Keys)
                {
                    set.Append(i > 0 ? ", " : "").Append('[').Append(key).Append("] = @p").Append(i);
                    i++;
                }
                rowid = Convert.ToInt64(rows.Rows[position]["__rowid"]);
                values.Add(rowid);
                database.Execute("UPDATE [" + Name + "] SET " + set + " WHERE rowid = @p" + i, values.ToArray());
            }
            pending = null;
            inserting = false;
            Reload();
            for (position = 0; position < rows.Rows.Count; position++)
                if (Convert.ToInt64(rows.Rows[position]["__rowid"]) == rowid)
                    break;
        }

        public void Delete()
        {
            if (position < 0 || position >= rows.Rows.Count)
                throw new VistaDBException("No current row in table " + Name);
            database.Execute("DELETE FROM [" + Name + "] WHERE rowid = @p0", Convert.ToInt64(rows.Rows[position]["__rowid"]));
            int keep = position;
            Reload();
            position = Math.Min(keep, rows.Rows.Count);
        }

        public void Close()
        {
            pending = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
