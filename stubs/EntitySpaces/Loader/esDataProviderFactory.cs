// Stand-in for the EntitySpaces ORM (EntitySpaces.Loader): picks the ADO.NET provider for a
// connection's Provider name. VistaDB names go to the VistaDB stand-in (an SQLite file),
// SQL Server names to System.Data.SqlClient and OleDb names to System.Data.OleDb.
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Loader
{
    public class esDataProviderFactory : IDataProviderFactory
    {
        public IDataProvider GetDataProvider(string providerName, string providerClass)
        {
            string name = providerName ?? string.Empty;
            if (name.IndexOf("VistaDB", StringComparison.OrdinalIgnoreCase) >= 0)
                return VistaDBDataProvider.Instance;
            if (name.IndexOf("OleDb", StringComparison.OrdinalIgnoreCase) >= 0)
                return OleDbDataProvider.Instance;
            if (name.IndexOf("Sql", StringComparison.OrdinalIgnoreCase) >= 0)
                return SqlClientDataProvider.Instance;
            throw new NotSupportedException("EntitySpaces: no data provider for '" + providerName + "'");
        }
    }

    internal class VistaDBDataProvider : IDataProvider
    {
        public static readonly VistaDBDataProvider Instance = new VistaDBDataProvider();

        public DbConnection CreateConnection(string connectionString)
        {
            return new VistaDB.Provider.VistaDBConnection(connectionString);
        }

        public bool UsesLimit
        {
            get { return true; }
        }

        /// <summary>
        /// SQLite's own call, which answers for the last insert on this connection.
        /// </summary>
        public string IdentityQuery
        {
            get { return "SELECT last_insert_rowid()"; }
        }

        public string ParameterMarker(int index)
        {
            return "@p" + index;
        }

        /// <summary>SQLite's text comparisons keep case; VistaDB's, in the databases the program makes (caseSensitive false), ignore it.</summary>
        public string TextCollation
        {
            get { return " COLLATE NOCASE"; }
        }
    }

    internal class SqlClientDataProvider : IDataProvider
    {
        public static readonly SqlClientDataProvider Instance = new SqlClientDataProvider();

        public DbConnection CreateConnection(string connectionString)
        {
            return new System.Data.SqlClient.SqlConnection(connectionString);
        }

        public bool UsesLimit
        {
            get { return false; }
        }

        public string IdentityQuery
        {
            get { return "SELECT SCOPE_IDENTITY()"; }
        }

        public string ParameterMarker(int index)
        {
            return "@p" + index;
        }

        public string TextCollation
        {
            get { return string.Empty; }
        }
    }

    internal class OleDbDataProvider : IDataProvider
    {
        public static readonly OleDbDataProvider Instance = new OleDbDataProvider();

        public DbConnection CreateConnection(string connectionString)
        {
            // Mono has no OleDb: its connection throws from its constructor and again from its finalizer.
            if (Type.GetType("Mono.Runtime") != null)
                throw new NotSupportedException("OleDb is not available under Mono.");
            return new System.Data.OleDb.OleDbConnection(connectionString);
        }

        public bool UsesLimit
        {
            get { return false; }
        }

        public string IdentityQuery
        {
            get { return "SELECT @@IDENTITY"; }
        }

        /// <summary>
        /// OleDb binds parameters by position, so index is not used here and values must be added
        /// in the order their markers appear.
        /// </summary>
        public string ParameterMarker(int index)
        {
            return "?";
        }

        public string TextCollation
        {
            get { return string.Empty; }
        }
    }
}
