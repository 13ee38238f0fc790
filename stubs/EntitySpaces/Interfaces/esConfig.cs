// Stand-in for the EntitySpaces ORM (EntitySpaces.Interfaces): connection registry, provider
// factory, transaction scope and the shared enums. Written for this program's callers only;
// the SQL runs through ADO.NET (VistaDB stand-in over SQLite, or SqlClient / OleDb).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace EntitySpaces.Interfaces
{
    public enum esSqlAccessType
    {
        StoredProcedure = 0,
        DynamicSQL = 1,
        DynamicSql = 1
    }

    public enum esDataRowState
    {
        Invalid = 0,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16
    }

    public enum esTransactionScopeOption
    {
        Required,
        RequiresNew,
        Suppress
    }

    /// <summary>One named connection: the provider to use and its connection string.</summary>
    public class esConnectionElement
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string Provider { get; set; }
        public string ProviderClass { get; set; }
        public string ProviderMetadataKey { get; set; }
        public esSqlAccessType SqlAccessType { get; set; }
        public string DatabaseVersion { get; set; }
        public string Catalog { get; set; }
        public string Schema { get; set; }
        public int CommandTimeout { get; set; } = 30;
    }

    /// <summary>The registered connections; a second Add under a name replaces the first.</summary>
    public class esConnectionElementCollection : IEnumerable<esConnectionElement>
    {
        private readonly List<esConnectionElement> items = new List<esConnectionElement>();

        public int Count
        {
            get { return items.Count; }
        }

        public esConnectionElement this[int index]
        {
            get { return items[index]; }
        }

        public esConnectionElement this[string name]
        {
            get { return items.Find(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(esConnectionElement element)
        {
            int i = items.FindIndex(e => string.Equals(e.Name, element.Name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0)
                items[i] = element;
            else
                items.Add(element);
        }

        public void Remove(esConnectionElement element)
        {
            if (!items.Remove(element))
                items.RemoveAll(e => string.Equals(e.Name, element.Name, StringComparison.OrdinalIgnoreCase));
        }

        public void Remove(string name)
        {
            items.RemoveAll(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<esConnectionElement> GetEnumerator()
        {
            return new List<esConnectionElement>(items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class esConnectionInfo
    {
        private readonly esConnectionElementCollection connections = new esConnectionElementCollection();

        public esConnectionElementCollection Connections
        {
            get { return connections; }
        }

        /// <summary>Name of the connection used where an object names none.</summary>
        public string Default { get; set; }
    }

    public static class esConfigSettings
    {
        private static readonly esConnectionInfo connectionInfo = new esConnectionInfo();

        public static esConnectionInfo ConnectionInfo
        {
            get { return connectionInfo; }
        }

        /// <summary>The connection registered under the name, or the default one for null/empty.</summary>
        public static esConnectionElement Resolve(string name)
        {
            if (string.IsNullOrEmpty(name))
                name = connectionInfo.Default;
            esConnectionElement element = name == null ? null : connectionInfo.Connections[name];
            if (element == null && string.IsNullOrEmpty(name) && connectionInfo.Connections.Count > 0)
                element = connectionInfo.Connections[0];
            if (element == null)
                throw new InvalidOperationException("EntitySpaces: no connection named '" + name + "' is registered");
            return element;
        }
    }

    /// <summary>The name of the connection an entity, collection or query uses.</summary>
    public class esConnection
    {
        public string Name { get; set; }
    }

    /// <summary>What a data provider supplies: the ADO.NET connection and the SQL dialect.</summary>
    public interface IDataProvider
    {
        DbConnection CreateConnection(string connectionString);

        /// <summary>True where row limits are written as LIMIT/OFFSET (SQLite), false for SELECT TOP.</summary>
        bool UsesLimit { get; }

        /// <summary>The statement that returns the identity value of the last insert.</summary>
        string IdentityQuery { get; }

        /// <summary>The name of the index-th parameter as written in the SQL text.</summary>
        string ParameterMarker(int index);

        /// <summary>Written after a text column that is compared, grouped or ordered, so text compares without case as in the databases the provider stands for ("" where the server does so itself).</summary>
        string TextCollation { get; }
    }

    public interface IDataProviderFactory
    {
        IDataProvider GetDataProvider(string providerName, string providerClass);
    }

    public static class esProviderFactory
    {
        public static IDataProviderFactory Factory { get; set; }
    }

    /// <summary>
    /// Groups the saves made inside it into one transaction per connection string. A scope
    /// inside another joins it (Required) unless it asks for its own; Complete on the outer
    /// scope commits when it is disposed, otherwise everything rolls back.
    /// </summary>
    public class esTransactionScope : IDisposable
    {
        [ThreadStatic]
        private static esTransactionScope current;

        private readonly esTransactionScope previous;
        private readonly esTransactionScope root;
        private readonly bool suppress;
        private readonly Dictionary<string, KeyValuePair<DbConnection, DbTransaction>> open =
            new Dictionary<string, KeyValuePair<DbConnection, DbTransaction>>();
        private bool completed;
        private bool failed;
        private bool disposed;

        public esTransactionScope()
            : this(esTransactionScopeOption.Required)
        {
        }

        public esTransactionScope(esTransactionScopeOption option)
        {
            previous = current;
            suppress = option == esTransactionScopeOption.Suppress;
            root = option == esTransactionScopeOption.Required && previous != null && !previous.suppress ? previous.root : this;
            current = this;
        }

        /// <summary>The scope whose transaction work joins now, or null.</summary>
        internal static esTransactionScope Active
        {
            get { return current == null || current.suppress ? null : current.root; }
        }

        public void Complete()
        {
            completed = true;
        }

        /// <summary>The open connection and transaction for a connection string, opened on first use.</summary>
        internal DbTransaction GetTransaction(IDataProvider provider, string connectionString)
        {
            KeyValuePair<DbConnection, DbTransaction> pair;
            if (!open.TryGetValue(connectionString, out pair))
            {
                DbConnection cn = provider.CreateConnection(connectionString);
                cn.Open();
                pair = new KeyValuePair<DbConnection, DbTransaction>(cn, cn.BeginTransaction());
                open[connectionString] = pair;
            }
            return pair.Value;
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            current = previous;
            if (root != this)
            {
                if (!completed)
                    root.failed = true;
                return;
            }
            foreach (KeyValuePair<DbConnection, DbTransaction> pair in open.Values)
            {
                try
                {
                    if (completed && !failed)
                        pair.Value.Commit();
                    else
                        pair.Value.Rollback();
                }
                finally
                {
                    pair.Key.Dispose();
                }
            }
            open.Clear();
        }
    }
}
