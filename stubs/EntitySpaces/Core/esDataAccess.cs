// Stand-in for the EntitySpaces ORM (EntitySpaces.Core): runs SQL with parameters through the
// ADO.NET connection of a registered esConnectionElement, joining an open esTransactionScope.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public static class esDataAccess
    {
        public static IDataProvider GetProvider(esConnectionElement connection)
        {
            if (esProviderFactory.Factory == null)
                throw new InvalidOperationException("EntitySpaces: esProviderFactory.Factory is not set");
            return esProviderFactory.Factory.GetDataProvider(connection.Provider, connection.ProviderClass);
        }

        /// <summary>Runs work on a command of the connection: inside the active scope's transaction, else on a connection of its own.</summary>
        public static T Run<T>(esConnectionElement connection, string sql, IList<object> values, Func<DbCommand, T> work)
        {
            IDataProvider provider = GetProvider(connection);
            esTransactionScope scope = esTransactionScope.Active;
            DbConnection own = null;
            try
            {
                DbCommand command;
                if (scope != null)
                {
                    DbTransaction transaction = scope.GetTransaction(provider, connection.ConnectionString);
                    command = transaction.Connection.CreateCommand();
                    command.Transaction = transaction;
                }
                else
                {
                    own = provider.CreateConnection(connection.ConnectionString);
                    own.Open();
                    command = own.CreateCommand();
                }
                using (command)
                {
                    command.CommandText = sql;
                    if (connection.CommandTimeout > 0)
                        command.CommandTimeout = connection.CommandTimeout;
                    if (values != null)
                    {
                        for (int i = 0; i < values.Count; i++)
                        {
                            DbParameter parameter = command.CreateParameter();
                            string marker = provider.ParameterMarker(i);
                            parameter.ParameterName = marker == "?" ? "p" + i : marker;
                            parameter.Value = esSqlWriter.ToDbValue(values[i]);
                            command.Parameters.Add(parameter);
                        }
                    }
                    return work(command);
                }
            }
            finally
            {
                if (own != null)
                    own.Dispose();
            }
        }

        public static DataTable FillDataTable(esConnectionElement connection, string sql, IList<object> values)
        {
            return Run(connection, sql, values, command =>
            {
                using (DbDataReader reader = command.ExecuteReader())
                    return ReadTable(reader);
            });
        }

        /// <summary>
        /// Copies the rows as they come: no keys, lengths or null rules are taken from the
        /// schema (a join repeats keys), and a repeated column name gets a number appended.
        /// </summary>
        public static DataTable ReadTable(IDataReader reader)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, typeof(object));
            }
            object[] row = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(row);
                table.Rows.Add(row);
            }
            return table;
        }

        public static int ExecuteNonQuery(esConnectionElement connection, string sql, IList<object> values)
        {
            return Run(connection, sql, values, command => command.ExecuteNonQuery());
        }

        public static object ExecuteScalar(esConnectionElement connection, string sql, IList<object> values)
        {
            return Run(connection, sql, values, command => command.ExecuteScalar());
        }

        /// <summary>Runs a query with the connection named by its owner or by itself.</summary>
        public static DataTable FillDataTable(esConnectionElement connection, esDynamicQuerySerializable query)
        {
            esSqlWriter writer = new esSqlWriter(GetProvider(connection));
            string sql = query.ToSelectSql(writer);
            query.es.LastQuery = sql;
            return FillDataTable(connection, sql, writer.Values);
        }

        /// <summary>Converts a value read from the database to the column's type (SQLite hands back Int64, strings...).</summary>
        public static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            if (type == null)
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(Guid))
            {
                if (value is byte[] && ((byte[])value).Length == 16)
                    return new Guid((byte[])value);
                return new Guid(Convert.ToString(value));
            }
            if (target == typeof(byte[]))
                return value as byte[] ?? value;
            if (target == typeof(bool) && value is string)
            {
                string s = (string)value;
                return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (target == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (target == typeof(string))
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
