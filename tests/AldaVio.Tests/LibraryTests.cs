using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.Permissions.DAL;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The global libraries, the equipment library, reports, bill of materials and the import tool,
    /// opened as their commands open them on a workspace that stands past the start: a global
    /// library database made from the shipped schema, local permissions with the "ADMIN" group.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.LibraryTests." + Guid.NewGuid().ToString("N"));

        /// <summary>The instance a second start gets (Program.GotMutex): nothing assigned yet.</summary>
        private class StartedWorkspace : Workspace
        {
            public StartedWorkspace() : base(new string[0]) { }
        }

        public LibraryTests()
        {
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Controls left to the finalizer are freed while the display is still open.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static esConnectionElement Connect(string name, string connectionString)
        {
            esConnectionElement e = new esConnectionElement();
            e.Name = name + Guid.NewGuid().ToString("N");
            e.ConnectionString = connectionString;
            e.Provider = "EntitySpaces.Provider.VistaDB";
            e.ProviderClass = "DataProvider";
            e.SqlAccessType = esSqlAccessType.DynamicSql;
            e.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(e);
            return e;
        }

        /// <summary>What the Workspace constructor sets up for the library forms, with security off.</summary>
        private Workspace NewWorkspace()
        {
            Program.GotMutex = true;
            Workspace ws;
            try
            {
                ws = new StartedWorkspace();
            }
            finally
            {
                Program.GotMutex = false;
            }
            ws.CommandLineArgs = new string[0];
            ws.Settings = new Settings(ws);
            ws.Identity = new Identity(ws);
            ws.Identity.MyGroup = "ADMIN";
            ws.IsAdministrator = true;
            DataAccess data = new DataAccess(ws);
            typeof(Workspace).GetField("myDataAccess", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ws, data);
            string global = Path.Combine(folder, "Global.vdb");
            DatabaseSchema.EnsureDatabase(global, DatabaseSchema.Global);
            ws.GlobalEquipmentConnection = Connect("aldaVio_connection_vista", string.Format("DataBase={0};Exclusive=false", global));
            data.SetGlobalCollectionConnections(ws.GlobalEquipmentConnection);
            esConnectionElement permissions = Connect("aldaVio_permissions_vista", "DataBase=" + Path.Combine(folder, "Permissions.vdb"));
            data.PermissionsFunctions = new PermissionsFunctions(permissions);
            data.PermissionsFunctions.CreateGroup("ADMIN", "IsAdmin");
            return ws;
        }

        [Fact]
        public void TheManufacturersGridListsAndSavesTheLibrary()
        {
            Workspace ws = NewWorkspace();
            ManufacturersCollection manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            Manufacturers acme = manufacturers.AddNew();
            acme.ManufacturerName = "Acme";
            acme.ManufacturerID = "Acme";
            manufacturers.Save();

            using (frmManuGrid grid = new frmManuGrid(ws))
            {
                grid.Show();
                Application.DoEvents();
                ManufacturersCollection shown = (ManufacturersCollection)grid.Collection;
                Assert.Single(shown);
                shown[0].ManfacturerWebSite = "acme.example";
                grid.Save();
            }
            manufacturers = new ManufacturersCollection(ws.GlobalEquipmentConnection);
            manufacturers.LoadAll();
            Assert.Equal("acme.example", manufacturers[0].ManfacturerWebSite);
        }

        [Theory]
        [InlineData(typeof(frmSignalTypes))]
        [InlineData(typeof(frmConnectorsGrid))]
        [InlineData(typeof(frmCableTypesGrid))]
        [InlineData(typeof(frmColorCodesGrid))]
        public void EachLibraryGridListsItsTable(Type gridType)
        {
            Workspace ws = NewWorkspace();
            SignalTypesCollection signals = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            signals.AddNew().SignalType = "AUDIO";
            signals.Save();
            ConnectorsCollection connectors = new ConnectorsCollection(ws.GlobalEquipmentConnection);
            connectors.AddNew().Connector = "XLR";
            connectors.Save();
            CableTypesCollection cables = new CableTypesCollection(ws.GlobalEquipmentConnection);
            cables.AddNew().CableDescription = "Mic cable";
            cables.Save();
            ColorCodesCollection colors = new ColorCodesCollection(ws.GlobalEquipmentConnection);
            colors.AddNew().CCName = "EIA";
            colors.Save();

            using (AldaVio.GridFormBase.GridFormBase grid = (AldaVio.GridFormBase.GridFormBase)Activator.CreateInstance(gridType, ws))
            {
                grid.Show();
                Application.DoEvents();
                Assert.Single((System.Collections.IList)grid.Collection);
                grid.Save();
            }
        }
    }
}
