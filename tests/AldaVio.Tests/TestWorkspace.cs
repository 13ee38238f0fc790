using System;
using System.IO;
using System.Reflection;
using AldaVio.ES.Common;
using EntitySpaces.Interfaces;

namespace AldaVio.Tests
{
    /// <summary>
    /// The workspace the job tests start from: the instance a second start gets (Program.GotMutex
    /// set), whose constructor returns at once, before the licence check and the global database.
    /// Each test class then gives it the members its job needs, as the Workspace constructor would.
    /// </summary>
    internal static class TestWorkspace
    {
        internal static Workspace Bare()
        {
            Program.GotMutex = true;
            try
            {
                return (Workspace)Activator.CreateInstance(typeof(Workspace), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { null }, null);
            }
            finally
            {
                Program.GotMutex = false;
            }
        }

        /// <summary>
        /// A project in the folder opened on the workspace: its database made from the shipped schema
        /// and connected as Commands.OpenProject connects the file.
        /// </summary>
        internal static esConnectionElement OpenProject(Workspace ws, string folder)
        {
            string database = Path.Combine(folder, "Plant1.vdb3");
            DatabaseSchema.EnsureDatabase(database, DatabaseSchema.Project);
            esConnectionElement e = ProjectConnection(database);
            ws.CurrentProjectLocation = new AldaVio.ProjectFileFunctions.ProjectLocatorFile();
            ws.CurrentProjectLocation.ProjectPath = folder;
            ws.CurrentProjectConnection = e;
            return e;
        }

        /// <summary>A project database's connection, made as Commands.OpenProject makes it for the file.</summary>
        internal static esConnectionElement ProjectConnection(string database)
        {
            esConnectionElement e = new esConnectionElement();
            e.Name = "ProjectDatabase" + Guid.NewGuid().ToString("N");
            e.ConnectionString = @"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=" + database;
            e.Provider = "EntitySpaces.VistaDB";
            e.ProviderClass = "DataProvider";
            e.SqlAccessType = esSqlAccessType.DynamicSQL;
            e.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(e);
            return e;
        }

        /// <summary>Sets one of the Workspace's own fields, as its constructor does.</summary>
        internal static void Set(Workspace ws, string field, object value)
        {
            typeof(Workspace).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ws, value);
        }
    }
}
