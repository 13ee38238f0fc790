// Stand-in for VistaDB (an embedded database), ADO.NET side (VistaDB.Provider): the connection,
// command, transaction, parameters and data adapter hand on to SQLite (Mono.Data.Sqlite); a
// VistaDB database file is an SQLite file here.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.Provider
{
    public class VistaDBConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = string.Empty;

        public VistaDBConnection()
        {
        }

        public VistaDBConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        /// <summary>
        /// The SQLite connection string for a VistaDB one: the file comes from "Data Source",
        /// "DataBase" or "File Name"; other VistaDB keys (Open Mode, Exclusive...) have no effect.
        /// </summary>
        internal static string ToSqlite(string vistaConnectionString, bool failIfMissing)
        {
            string file = null;
            foreach (string part in (vistaConnectionString ?? string.Empty).Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = part.Substring(0, eq).Trim().Replace(" ", "").ToLowerInvariant();
                if (key == "datasource" || key == "database" || key == "filename")
                    file = part.Substring(eq + 1).Trim().Trim('"');
            }
            if (file == null)
                throw new VistaDBException("The connection string names no database file");
            file = file.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            return "Data Source=" + file + ";Version=3;FailIfMissing=" + (failIfMissing ? "True" : "False");
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                // Setting the string converts it at once, so a string that names no file throws
                // VistaDBException here instead of at Open, and FailIfMissing=True makes Open fail
                // when the SQLite file does not exist.
                inner.ConnectionString = connectionString.Length == 0 ? string.Empty : ToSqlite(connectionString, true);
            }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override void Open()
        {
            try
            {
                inner.Open();
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        public override void Close()
        {
            inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolationLevel argument is ignored here; SQLite's default transaction is begun
            // whatever level is asked for.
            return new VistaDBTransaction(this, inner.BeginTransaction());
        }

        public new VistaDBCommand CreateCommand()
        {
            return new VistaDBCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class VistaDBTransaction : DbTransaction
    {
        private readonly VistaDBConnection connection;
        private readonly SqliteTransaction inner;

        internal VistaDBTransaction(VistaDBConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal SqliteTransaction Inner
        {
            get { return inner; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        public override void Commit()
        {
            inner.Commit();
        }

        public override void Rollback()
        {
            inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class VistaDBCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private readonly VistaDBParameterCollection parameters = new VistaDBParameterCollection();
        private VistaDBConnection connection;
        private VistaDBTransaction transaction;

        public VistaDBCommand()
        {
        }

        public VistaDBCommand(string commandText)
        {
            CommandText = commandText;
        }

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new VistaDBConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (VistaDBConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (VistaDBTransaction)value; }
        }

        public new VistaDBParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new VistaDBParameter();
        }

        /// <summary>T-SQL's "SELECT TOP n ..." is written as SQLite's "SELECT ... LIMIT n".</summary>
        private static string Translate(string sql)
        {
            // SQLite has no TOP, so only a single statement that starts with SELECT [DISTINCT] TOP
            // n is rewritten: "SELECT TOP (5) * FROM T" becomes "SELECT * FROM T LIMIT 5"; any
            // text holding a semicolon is passed on unchanged.
            Match top = Regex.Match(sql ?? string.Empty, @"^\s*SELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s+", RegexOptions.IgnoreCase);
            if (top.Success && sql.IndexOf(';') < 0)
                return "SELECT " + top.Groups[1].Value + sql.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[2].Value;
            return sql;
        }

        private SqliteCommand Prepared()
        {
            if (connection == null)
                throw new InvalidOperationException("VistaDBCommand has no connection");
            inner.Connection = connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = Translate(CommandText);
            inner.Parameters.Clear();
            foreach (VistaDBParameter p in parameters)
            {
                string name = p.ParameterName ?? string.Empty;
                // Names without a SQLite prefix get "@", so "id" is bound as "@id"; names with
                // "@", ":" or "$" are kept as given.
                if (name.Length > 0 && name[0] != '@' && name[0] != ':' && name[0] != '$')
                    name = "@" + name;
                SqliteParameter sp = new SqliteParameter(name, p.Value ?? DBNull.Value);
                sp.Direction = p.Direction;
                inner.Parameters.Add(sp);
            }
            return inner;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                return Prepared().ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        public override object ExecuteScalar()
        {
            try
            {
                return Prepared().ExecuteScalar();
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try
            {
                return Prepared().ExecuteReader(behavior);
            }
            catch (SqliteException ex)
            {
                throw new VistaDBException(ex.Message, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class VistaDBDataAdapter : DbDataAdapter
    {
        public VistaDBDataAdapter()
        {
        }

        public VistaDBDataAdapter(VistaDBCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public VistaDBDataAdapter(string selectCommandText, VistaDBConnection connection)
        {
            SelectCommand = new VistaDBCommand(selectCommandText, connection);
        }

        public VistaDBDataAdapter(string selectCommandText, string connectionString)
        {
            SelectCommand = new VistaDBCommand(selectCommandText, new VistaDBConnection(connectionString));
        }
    }
}
