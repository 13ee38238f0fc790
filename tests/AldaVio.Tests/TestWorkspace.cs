using System;
using System.IO;
using System.Reflection;
using AldaVio.ES.Common;
using EntitySpaces.Interfaces;
using Xunit;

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
        /// The user's settings seeded from DefaultSettings and the support paths file made, as
        /// Program.Main makes them before the workspace (RWMain), when they are missing.
        /// </summary>
        internal static void CreatePathsAndFiles()
        {
            Assert.True(SettingsUtilities.CreatePathsAndFilesIfNotFound());
            Assert.True(SettingsUtilities.CreateSupportPathsFile());
        }

        /// <summary>
        /// The global library and the permissions database in the support folder, connected as the
        /// Workspace constructor connects them (each file made when it is missing).
        /// </summary>
        internal static void ConnectDatabases(Workspace ws)
        {
            ws.ConnectToGlobalDatabase();
            ws.DataAccess.SetPermissionsCollectionConnection(ws.DataAccess.GetPermissionConnection());
            ws.DataAccess.PermissionsFunctions = new AldaVio.Permissions.DAL.PermissionsFunctions(ws.DataAccess.GetPermissionConnection());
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
