// The program's own shared EntitySpaces helpers (AldaVio.ES.Common): creates the file databases
// of the data layer (a new project's database and its template, the global library and the
// permissions database) from the SQL schemas embedded in this assembly.
using System;
using System.IO;
using EntitySpaces.Interfaces;
using VistaDB.DDA;
using VistaDB.Provider;

namespace AldaVio.ES.Common
{
    public static class DatabaseSchema
    {
        public const string Project = "ProjectSchema.sql";
        public const string Global = "GlobalSchema.sql";
        public const string Permissions = "PermissionsSchema.sql";

        /// <summary>The text of an embedded schema (Project, Global or Permissions).</summary>
        public static string GetScript(string schema)
        {
            using (Stream stream = typeof(DatabaseSchema).Assembly.GetManifestResourceStream("AldaVio.DAL.Schema." + schema))
            {
                if (stream == null)
                    throw new ArgumentException("No such database schema: " + schema, "schema");
                using (StreamReader reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }

        /// <summary>Creates the tables of the schema in the database file (the file is made if missing; existing tables stay).</summary>
        public static void CreateDatabase(string fileName, string schema)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            if (!File.Exists(fileName))
            {
                using (IVistaDBDDA dda = VistaDBEngine.Connections.OpenDDA())
                using (IVistaDBDatabase database = dda.CreateDatabase(fileName, false, null, 0, 0, false))
                {
                }
            }
            using (VistaDBConnection connection = new VistaDBConnection("DataBase=" + fileName))
            {
                connection.Open();
                using (VistaDBCommand command = connection.CreateCommand())
                {
                    command.CommandText = GetScript(schema);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Creates the database file from the schema when it does not exist yet; true when it was created.</summary>
        public static bool EnsureDatabase(string fileName, string schema)
        {
            if (File.Exists(fileName))
                return false;
            CreateDatabase(fileName, schema);
            return true;
        }

        /// <summary>
        /// For a connection to a file database (the VistaDB provider), creates the file from the
        /// schema when it does not exist yet; true when it was created. Server connections are left alone.
        /// </summary>
        public static bool EnsureDatabase(esConnectionElement connection, string schema)
        {
            if (connection == null || connection.Provider == null || connection.Provider.IndexOf("VistaDB", StringComparison.OrdinalIgnoreCase) < 0)
                return false;
            foreach (string part in (connection.ConnectionString ?? string.Empty).Split(';'))
            {
                int eq = part.IndexOf('=');
                string key = eq < 0 ? string.Empty : part.Substring(0, eq).Replace(" ", string.Empty);
                if (key.Equals("DataBase", StringComparison.OrdinalIgnoreCase) || key.Equals("DataSource", StringComparison.OrdinalIgnoreCase))
                    return EnsureDatabase(part.Substring(eq + 1).Trim().Trim('"').Replace('\\', Path.DirectorySeparatorChar), schema);
            }
            return false;
        }
    }
}
