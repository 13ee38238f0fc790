using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AldaVio.Interfaces;
using AldaVio.Plugins;
using AldaVio.PluginIntegration;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// Plug-ins: the program's loader over the plug-in folder the build makes beside AldaVio.exe (the
    /// plug-in projects are referenced so that it is built), the commands their descriptors register
    /// and the command router, and the plug-in manager's lists. The workspace is in TRIAL mode, the
    /// mode the licence check gives a machine without a licence.
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>Plugins/ beside the program's own build output (bin/AldaVio/&lt;configuration&gt;).</summary>
        private static readonly string pluginsFolder = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(PluginTests).Assembly.Location), "..", "..", "AldaVio",
            new DirectoryInfo(Path.GetDirectoryName(typeof(PluginTests).Assembly.Location)).Name, "Plugins"));

        private readonly Workspace ws;

        public PluginTests()
        {
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "MAIN";
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            Assert.True(SettingsUtilities.CreatePathsAndFilesIfNotFound());
            Assert.True(SettingsUtilities.CreateSupportPathsFile());
            // The workspace class itself: a plug-in command takes exactly a Workspace.
            ws = TestWorkspace.Bare();
            ws.Settings = new Settings(ws);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            ws.Identity = new Identity(ws);
            ws.UnLoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();
            ws.LoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
            TestWorkspace.Set(ws, "mAppMode", AppModes.TRIAL);
            Program.mainWorkSpace = ws;
        }

        public void Dispose()
        {
            registered.ForEach(ws.Commands.UnRegisterCommand);
            Program.mainWorkSpace = null;
            ws.MainForm.Dispose();
        }

        private static IEnumerable<PluginInfo> BuiltDescriptors()
        {
            return Directory.GetFiles(pluginsFolder, "*.plugin", SearchOption.AllDirectories).Select(PluginSerializer.LoadFromFile);
        }

        [Fact]
        public void InTrialModeNoPluginIsLoaded()
        {
            PluginIntegration.PluginIntegration loader = new PluginIntegration.PluginIntegration(ws);
            loader.LoadPlugins(pluginsFolder, ws);
            Assert.Empty(ws.LoadedPlugins);
            Assert.Empty(ws.UnLoadedPlugins);
            Assert.Empty(ws.GetPluginCores());
            Assert.Equal(8, BuiltDescriptors().Count());
            foreach (PluginInfo pi in BuiltDescriptors())
            {
                Assert.Equal(PluginLoadReturnValues.NotPermittedToRun, loader.LoadPlugin(pi));
                Assert.Null(ws.Commands.GetCommandInfoByNameOrShortCut(pi.CommandLineLongName));
            }
            // A descriptor naming a missing DLL is refused before the file is looked for.
            PluginInfo missing = new PluginInfo { Name = "Missing", AssemblyNameAndPath = "Plugins/Missing/Missing.dll", StaticMethodName = "Missing" };
            Assert.Equal(PluginLoadReturnValues.NotPermittedToRun, loader.LoadPlugin(missing));
            Assert.Null(loader.LastLoadExceptionString);
        }

        /// <summary>
        /// Registers the command of each built descriptor, as the loader does for a licensed start; the
        /// router finds a plug-in's DLL beside the program that runs, here the tests' copy of it.
        /// </summary>
        private void RegisterBuiltDescriptors()
        {
            foreach (string file in Directory.GetFiles(pluginsFolder, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(CommonPaths.Paths.AppDir(), "Plugins", file.Substring(pluginsFolder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
            registered.AddRange(BuiltDescriptors().Select(pi => ws.Commands.RegisterCommand(pi)));
        }

        private readonly List<CommandInfo> registered = new List<CommandInfo>();

        [Fact]
        public void ADescriptorsRegisteredCommandRunsThroughTheRouter()
        {
            RegisterBuiltDescriptors();
            // Each descriptor registers its own command, under its command-line name.
            foreach (PluginInfo pi in BuiltDescriptors())
            {
                CommandInfo ci = ws.Commands.GetCommandInfoByNameOrShortCut(pi.CommandLineLongName);
                Assert.Equal(pi.StaticMethodName, ci.MethodName);
                Assert.True(File.Exists(Path.Combine(pluginsFolder, "..", ci.Assembly)), ci.Assembly);
            }
            // The CMS start panel opens in the main window.
            Assert.True(ws.Commands.CommandRouter("ShowCMSPanel"));
            Assert.Contains(ws.MainForm.MdiChildren, f => f.Controls.Cast<Control>().Any(c => c.GetType().Name == "ucButtonApp"));
        }

        [Fact]
        public void APluginsToolBarButtonRunsItsCommand()
        {
            RegisterBuiltDescriptors();
            // The loader places a loaded plug-in's button with the command it registered.
            PluginInfo cms = BuiltDescriptors().Single(pi => pi.CommandLineLongName == "ShowCMSPanel");
            typeof(PluginIntegration.PluginIntegration).GetMethod("PluginButton_", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new PluginIntegration.PluginIntegration(ws), new object[] { cms, ws.Commands.GetCommandInfoByNameOrShortCut("ShowCMSPanel") });
            ws.MainForm.barManager1.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == cms.Caption).PerformClick();
            Assert.Contains(ws.MainForm.MdiChildren, f => f.Controls.Cast<Control>().Any(c => c.GetType().Name == "ucButtonApp"));
        }

        [Fact]
        public void BatchPlotListsTheLayoutsOfTheProjectsDrawings()
        {
            // A project with one drawing.
            string folder = OpenProject();
            try
            {
                esConnectionElement e = ws.CurrentProjectConnection;
                string drawingPath = Path.Combine(folder, "D1.vdml");
                Assert.True(new VectorDraw.Professional.vdObjects.vdDocument().SaveAs(drawingPath));
                AldaVio.ProjectFile.DAL.DrawingsCollection drawings = new AldaVio.ProjectFile.DAL.DrawingsCollection(e);
                drawings.AddNew().DrawingPath = drawingPath;
                drawings.Save();

                RegisterBuiltDescriptors();
                Assert.True(ws.Commands.CommandRouter("BatchPlot"));
                Form batchPlot = ws.MainForm.MdiChildren.Single(f => f.GetType().FullName == "BatchPlot.MainForm");
                // Its Find Layouts button (the main window stays hidden here, so neither the window's
                // Load nor a click runs by itself).
                batchPlot.GetType().GetMethod("btnFind_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(batchPlot, new object[] { null, EventArgs.Empty });
                System.Collections.IList items = (System.Collections.IList)batchPlot.GetType().GetField("plotItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(batchPlot);
                Assert.NotEmpty(items);
                Assert.All(items.Cast<object>(), item => Assert.Equal(drawingPath, item.GetType().GetProperty("DrawingPath").GetValue(item)));
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A new project's folder, its database connected as Commands.OpenProject connects it.</summary>
        private string OpenProject()
        {
            string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Plugins." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TestWorkspace.OpenProject(ws, folder);
            return folder;
        }

        [Fact]
        public void TheCMSCircuitButtonsOpenTheProjectsCircuitsGrid()
        {
            string folder = OpenProject();
            try
            {
                AldaVio.ProjectFile.DAL.CircuitsCollection circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection(ws.CurrentProjectConnection);
                circuits.AddNew().CktNO = "C-001";
                circuits.AddNew().CktNO = "C-002";
                circuits.Save();
                // The grid applies the user's group's permissions (local permissions, "ADMIN").
                esConnectionElement permissions = new esConnectionElement();
                permissions.Name = "aldaVio_permissions_vista" + Guid.NewGuid().ToString("N");
                permissions.ConnectionString = "DataBase=" + Path.Combine(folder, "Permissions.vdb");
                permissions.Provider = "EntitySpaces.Provider.VistaDB";
                permissions.ProviderClass = "DataProvider";
                permissions.ProviderMetadataKey = "esDefault";
                esConfigSettings.ConnectionInfo.Connections.Add(permissions);
                ws.DataAccess.PermissionsFunctions = new AldaVio.Permissions.DAL.PermissionsFunctions(permissions);
                ws.DataAccess.PermissionsFunctions.CreateGroup("ADMIN", "IsAdmin");
                ws.Identity.MyGroup = "ADMIN";
                ws.CommandLineArgs = new string[0];

                // The tag of the panel's modify, remove and preview buttons, routed as the panel routes it.
                RegisterBuiltDescriptors();
                Assert.True(ws.Commands.CommandRouter("ShowCircuitsGridCMS"));
                frmCircuitsGrid grid = ws.MainForm.MdiChildren.OfType<frmCircuitsGrid>().Single();
                grid.GetType().GetMethod("frmCircuitsGrid_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "C-001", "C-002" }, ((AldaVio.ProjectFile.DAL.CircuitsCollection)grid.Collection).Select(c => c.CktNO).OrderBy(n => n));
                // The typed command finds the one grid open.
                Commands.ShowCircuitsGrid(ws);
                Assert.Single(ws.MainForm.MdiChildren.OfType<frmCircuitsGrid>());
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NewCircuitSavesTheCircuitWithTheCablesItProposes()
        {
            string folder = OpenProject();
            try
            {
                Type type = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.CMS.MIBETO.Core.frmNewCircuit");
                using (Form form = (Form)Activator.CreateInstance(type, ws, null))
                {
                    Func<string, object> field = name => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Two ends given as free-form equipment, and the cable Add Horizontal Segment proposes.
                    ((Control)field("beCircuitName")).Text = "C-7";
                    ((DevExpress.XtraEditors.CheckEdit)field("ceUseSrcSys")).Checked = false;
                    ((DevExpress.XtraEditors.CheckEdit)field("ceUseDestSys")).Checked = false;
                    type.GetProperty("SourceCFEItem").SetValue(form, new AldaVio.ProjectFile.DAL.Systems { Sysname = "SRC-1", Location = "RM1" });
                    type.GetProperty("DestinationCFEItem").SetValue(form, new AldaVio.ProjectFile.DAL.Systems { Sysname = "DST-1", Location = "RM2" });
                    AldaVio.ProjectFile.DAL.Cables proposed = ((AldaVio.ProjectFile.DAL.CablesCollection)field("fakeCablesCol")).AddNew();
                    proposed.CableNo = "H-C-7";
                    type.GetMethod("BuildIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                cables.LoadAll();
                Assert.Equal("C-7", cables.Single().CktNo);
                AldaVio.ProjectFile.DAL.CircuitsCollection circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection(ws.CurrentProjectConnection);
                circuits.LoadAll();
                Assert.Equal(cables.Single().CktID, circuits.Single(c => c.CktNO == "C-7" && c.CktSrc == "SRC-1" && c.CktDst == "DST-1").CktGUID);
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheBuiltInPluginCommandsRunThroughTheRouter()
        {
            // Translation (009) is compiled into the program and routed in every mode.
            Assert.True(ws.Commands.CommandRouter("ShowTranslationsForm"));
            Assert.Contains(ws.MainForm.MdiChildren, f => f.GetType().Name == "frmXlate");
            Assert.True(ws.Commands.CommandRouter("Find"));
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, ws.MainForm.findPanel.Visibility);
        }

        [Fact]
        public void ThePluginManagerListsTheWorkspacesPlugins()
        {
            // As a licensed start leaves them: a descriptor's plug-in loaded, a bare DLL's kept as a core.
            PluginInfo pi = BuiltDescriptors().First(p => p.StaticMethodName == "BatchPlot");
            ws.LoadedPlugins.Add(pi, new AldaVio.Find.MyPlugin());
            ws.GetPluginCores().Add(new AldaVio.Find.MyPlugin());
            using (PluginManager manager = new PluginManager(ws))
            {
                FieldInfo loaded = typeof(PluginManager).GetField("loadedPlugins", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo cores = typeof(PluginManager).GetField("corePlugins", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Same(pi, ((IList<PluginInfo>)loaded.GetValue(manager)).Single());
                Assert.Equal(typeof(Workspace).Assembly.FullName, ((IList<PluginInfo>)cores.GetValue(manager)).Single().AssemblyNameAndPath);
            }
        }
    }
}
