/*
 * Runs the program's plug-in loader, its command router and the CMS plug-in's screens against one
 * workspace, built fresh for each fact. xUnit makes a new instance of the class for each fact, so
 * the constructor builds that fact's trial-mode workspace and Dispose tears it down. Facts that
 * need data call OpenProject for a project in a fresh temporary folder, and delete that folder in
 * their finally blocks. UseLocalPermissions and ConnectLibrary must run before
 * TwoPanelsInOneBuilding, because it writes through the global and project connections they set
 * up. Private fields and handlers are reached by reflection, and modal dialogs are answered by
 * WinForms timers that click a button on each modal form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AldaVio.ES.Common;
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

        /// <summary>
        /// The workspace under test. The constructor fills it and Dispose releases it, and every
        /// helper and fact reads it.
        /// </summary>
        private readonly Workspace ws;

        /// <summary>
        /// Builds the workspace step by step: paths and files first, then the bare workspace with
        /// settings, main window, identity, empty plug-in tables, commands and data access, then
        /// trial mode. The static Program.mainWorkSpace is pointed at it, and the databases are
        /// connected last.
        /// </summary>
        public PluginTests()
        {
            // A thread's Name can be assigned only once, so it is set only when the thread has
            // none yet; a second fact on the same thread keeps the first name.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "MAIN";
            // The EntitySpaces provider factory is set before any connection or collection below
            // is created.
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            // Creates the folders and files the workspace reads, before the bare workspace is
            // made.
            TestWorkspace.CreatePathsAndFiles();
            // The workspace class itself: a plug-in command takes exactly a Workspace.
            ws = TestWorkspace.Bare();
            // Settings, the main window and identity each take the workspace; they are assigned in
            // this order, before the commands and data access that follow.
            ws.Settings = new Settings(ws);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            ws.Identity = new Identity(ws);
            // Both plug-in dictionaries start empty, so the trial-mode fact can assert they stay
            // empty and other facts can add entries by hand.
            ws.UnLoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();
            ws.LoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();
            ws.DynamicallyLoadedAssemblies = new System.Collections.Hashtable();
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
            // Trial mode is what makes the loader answer NotPermittedToRun for each descriptor in
            // the first plug-in fact.
            TestWorkspace.Set(ws, "mAppMode", AppModes.TRIAL);
            // The static workspace is shared by all code that reads it; Dispose sets it back to
            // null after the fact.
            Program.mainWorkSpace = ws;
            // The router reads the user's group's rights from the permissions database.
            TestWorkspace.ConnectDatabases(ws);
        }

        /// <summary>
        /// Runs after each fact. It unregisters the commands this instance recorded, clears the
        /// static workspace and disposes the main window built in the constructor.
        /// </summary>
        public void Dispose()
        {
            // Only commands added through RegisterBuiltDescriptors are in this list; it is empty
            // when a fact registered none.
            registered.ForEach(ws.Commands.UnRegisterCommand);
            Program.mainWorkSpace = null;
            ws.MainForm.Dispose();
        }

        /// <summary>
        /// Directory.GetFiles runs when this is called, but Select is deferred. Each enumeration of
        /// the result parses every descriptor file again, so two calls give separate PluginInfo
        /// objects.
        /// </summary>
        private static IEnumerable<PluginInfo> BuiltDescriptors()
        {
            return Directory.GetFiles(pluginsFolder, "*.plugin", SearchOption.AllDirectories).Select(PluginSerializer.LoadFromFile);
        }

        /// <summary>
        /// In trial mode the loader loads nothing, and LoadPlugin refuses each built descriptor one
        /// by one.
        /// </summary>
        [Fact]
        public void InTrialModeNoPluginIsLoaded()
        {
            PluginIntegration.PluginIntegration loader = new PluginIntegration.PluginIntegration(ws);
            // Scans the whole folder. With the mode at TRIAL, the loaded, unloaded and core lists
            // below all stay empty.
            loader.LoadPlugins(pluginsFolder, ws);
            Assert.Empty(ws.LoadedPlugins);
            Assert.Empty(ws.UnLoadedPlugins);
            Assert.Empty(ws.GetPluginCores());
            // Eight descriptors must be found, so the loop below really checks the built plug-ins
            // and cannot pass over an empty folder.
            Assert.Equal(8, BuiltDescriptors().Count());
            foreach (PluginInfo pi in BuiltDescriptors())
            {
                // Refused, and no command is registered under the descriptor's command-line name
                // either.
                Assert.Equal(PluginLoadReturnValues.NotPermittedToRun, loader.LoadPlugin(pi));
                Assert.Null(ws.Commands.GetCommandInfoByNameOrShortCut(pi.CommandLineLongName));
            }
            // A descriptor naming a missing DLL is refused before the file is looked for.
            PluginInfo missing = new PluginInfo { Name = "Missing", AssemblyNameAndPath = "Plugins/Missing/Missing.dll", StaticMethodName = "Missing" };
            // The made-up descriptor is refused with the same value as the real ones.
            Assert.Equal(PluginLoadReturnValues.NotPermittedToRun, loader.LoadPlugin(missing));
            // No load exception is recorded, which shows the refusal happened without the DLL
            // being opened.
            Assert.Null(loader.LastLoadExceptionString);
        }

        /// <summary>
        /// Registers the command of each built descriptor, as the loader does for a licensed start; the
        /// router finds a plug-in's DLL beside the program that runs, here the tests' copy of it.
        /// </summary>
        private void RegisterBuiltDescriptors()
        {
            // Copies the whole plug-in tree, descriptors and DLLs alike, beside AppDir. The router
            // looks for a plug-in's assembly there.
            foreach (string file in Directory.GetFiles(pluginsFolder, "*", SearchOption.AllDirectories))
            {
                // Substring drops the folder and its separator.
                // "/b/Plugins/AldaVio.CMS/AldaVio.CMS.dll" becomes "AldaVio.CMS/AldaVio.CMS.dll"
                // and is copied to AppDir/Plugins/AldaVio.CMS/AldaVio.CMS.dll.
                string copy = Path.Combine(CommonPaths.Paths.AppDir(), "Plugins", file.Substring(pluginsFolder.Length + 1));
                // CreateDirectory does nothing when the folder exists, so later facts can copy
                // into the same tree.
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                // Overwrite is on, so a copy left by an earlier fact does not make File.Copy
                // throw.
                File.Copy(file, copy, true);
            }
            // AddRange enumerates the descriptors at once. Each CommandInfo returned by
            // RegisterCommand is kept so Dispose can unregister it.
            registered.AddRange(BuiltDescriptors().Select(pi => ws.Commands.RegisterCommand(pi)));
        }

        /// <summary>
        /// The commands this fact registered through RegisterBuiltDescriptors; Dispose unregisters
        /// each one.
        /// </summary>
        private readonly List<CommandInfo> registered = new List<CommandInfo>();

        /// <summary>
        /// Each built descriptor's command is found by name. Two of the commands are then run end
        /// to end: the CMS panel, and Extract All Blocks with its folder dialog answered.
        /// </summary>
        [Fact]
        public void ADescriptorsRegisteredCommandRunsThroughTheRouter()
        {
            RegisterBuiltDescriptors();
            // Each descriptor registers its own command, under its command-line name.
            foreach (PluginInfo pi in BuiltDescriptors())
            {
                // Looked up by the descriptor's command-line name, the same name the trial-mode
                // fact found unregistered.
                CommandInfo ci = ws.Commands.GetCommandInfoByNameOrShortCut(pi.CommandLineLongName);
                // The registered method is the descriptor's static method name.
                Assert.Equal(pi.StaticMethodName, ci.MethodName);
                // The command's assembly path is taken relative to the folder above Plugins, the
                // program folder. ci.Assembly doubles as the failure message.
                Assert.True(File.Exists(Path.Combine(pluginsFolder, "..", ci.Assembly)), ci.Assembly);
            }
            // The CMS start panel opens in the main window.
            Assert.True(ws.Commands.CommandRouter("ShowCMSPanel"));
            // The panel's control is matched by its type name on any MDI child of the main window.
            Assert.Contains(ws.MainForm.MdiChildren, f => f.Controls.Cast<Control>().Any(c => c.GetType().Name == "ucButtonApp"));
            // Extract All Blocks writes each block of the active drawing into the folder picked, counting down to none left.
            ws.ActiveDrawing = new frmDraw(ws).vdScrollableControl1.BaseControl.ActiveDocument;
            // Three blocks, each holding one line so it has content to write. These are the three
            // files expected below.
            foreach (string name in new[] { "B1", "B2", "B3" })
                ws.ActiveDrawing.Blocks.Add(name).Entities.AddItem(new VectorDraw.Professional.vdFigures.vdLine(new VectorDraw.Geometry.gPoint(0, 0), new VectorDraw.Geometry.gPoint(10, 4)));
            // A "N"-formatted Guid (32 hex digits, no hyphens) gives each run its own output
            // folder.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "AldaVio.Plugins." + Guid.NewGuid().ToString("N"))).FullName;
            // The command opens a modal folder dialog, and CommandRouter does not return until it
            // closes. The dialog pumps messages, so this timer still ticks every 200 ms on the UI
            // thread.
            using (System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Reads each modal form's private owner field to reach the FolderBrowserDialog,
                // sets the folder and clicks accept. ToList takes a snapshot first, because
                // closing the dialog changes OpenForms.
                pick.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).SelectedPath = folder; f.AcceptButton.PerformClick(); } };
                pick.Start();
                // True only once the dialog is answered and the command has finished.
                Assert.True(ws.Commands.CommandRouter("ExtractAllInserts"));
            }
            // Sorted by name, so the order of GetFiles does not matter: one .dwg per block.
            Assert.Equal(new[] { "B1.dwg", "B2.dwg", "B3.dwg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            // Deleted recursively; the folder holds the three written files.
            Directory.Delete(folder, true);
            // lbHistory is the command line's private history list; its last item is the command's
            // last message.
            DevExpress.XtraEditors.ListBoxControl history = (DevExpress.XtraEditors.ListBoxControl)typeof(ucCommandLine).GetField("lbHistory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws.MainForm.TheCommandLine);
            // The countdown ends at B3 with zero left, which shows all three blocks were counted.
            Assert.Equal("Writing Block: B3 - there are 0 blocks left to convert", history.Items[history.Items.Count - 1]);
        }

        /// <summary>
        /// The loader's button for a loaded plug-in runs that plug-in's command when clicked.
        /// </summary>
        [Fact]
        public void APluginsToolBarButtonRunsItsCommand()
        {
            RegisterBuiltDescriptors();
            // The loader places a loaded plug-in's button with the command it registered.
            PluginInfo cms = BuiltDescriptors().Single(pi => pi.CommandLineLongName == "ShowCMSPanel");
            // The loader's private button method is called directly with the CMS descriptor and
            // its registered CommandInfo. Trial mode would stop LoadPlugins from ever reaching it.
            typeof(PluginIntegration.PluginIntegration).GetMethod("PluginButton_", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new PluginIntegration.PluginIntegration(ws), new object[] { cms, ws.Commands.GetCommandInfoByNameOrShortCut("ShowCMSPanel") });
            // Single fails if no bar item has the descriptor's caption, or if more than one has
            // it. The click must open the same CMS panel the router opens.
            ws.MainForm.barManager1.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == cms.Caption).PerformClick();
            Assert.Contains(ws.MainForm.MdiChildren, f => f.Controls.Cast<Control>().Any(c => c.GetType().Name == "ucButtonApp"));
        }

        /// <summary>
        /// Batch Plot finds the layouts of the drawings listed in the project database.
        /// </summary>
        [Fact]
        public void BatchPlotListsTheLayoutsOfTheProjectsDrawings()
        {
            // A project with one drawing.
            string folder = OpenProject();
            try
            {
                // The project connection set by OpenProject; the drawings collection writes
                // through it.
                esConnectionElement e = ws.CurrentProjectConnection;
                string drawingPath = Path.Combine(folder, "D1.vdml");
                // An empty drawing file saved in the project folder, so the finally block deletes
                // it too.
                Assert.True(new VectorDraw.Professional.vdObjects.vdDocument().SaveAs(drawingPath));
                AldaVio.ProjectFile.DAL.DrawingsCollection drawings = new AldaVio.ProjectFile.DAL.DrawingsCollection(e);
                // One drawing row naming that file; Save writes it before Batch Plot reads the
                // table.
                drawings.AddNew().DrawingPath = drawingPath;
                drawings.Save();

                RegisterBuiltDescriptors();
                Assert.True(ws.Commands.CommandRouter("BatchPlot"));
                // Matched by full type name, because the form's type lives in the plug-in
                // assembly.
                Form batchPlot = ws.MainForm.MdiChildren.Single(f => f.GetType().FullName == "BatchPlot.MainForm");
                // Its Find Layouts button (the main window stays hidden here, so neither the window's
                // Load nor a click runs by itself).
                batchPlot.GetType().GetMethod("btnFind_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(batchPlot, new object[] { null, EventArgs.Empty });
                // plotItems is the form's private list, filled by the Find Layouts handler.
                System.Collections.IList items = (System.Collections.IList)batchPlot.GetType().GetField("plotItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(batchPlot);
                Assert.NotEmpty(items);
                // Every item found comes from the one drawing saved above.
                Assert.All(items.Cast<object>(), item => Assert.Equal(drawingPath, item.GetType().GetProperty("DrawingPath").GetValue(item)));
            }
            finally
            {
                // The project location is cleared before its folder is deleted.
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A new project's folder, its database connected as Commands.OpenProject connects it.</summary>
        private string OpenProject()
        {
            // A fresh folder for each call. Every caller deletes it in its finally block after
            // setting CurrentProjectLocation to null.
            string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Plugins." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Creates and connects the project in that folder; ws.CurrentProjectConnection is read
            // after this.
            TestWorkspace.OpenProject(ws, folder);
            return folder;
        }

        /// <summary>The user's group's permissions, which the grids apply (local permissions, "ADMIN").</summary>
        private void UseLocalPermissions(string folder)
        {
            // A new connection element for the permissions database in the project folder.
            esConnectionElement permissions = new esConnectionElement();
            // The Guid keeps the name distinct from those added by earlier calls, because each
            // call adds to the one shared esConfigSettings connection list.
            permissions.Name = "aldaVio_permissions_vista" + Guid.NewGuid().ToString("N");
            // The database file lives in the project folder, so the fact's finally block deletes
            // it with the folder.
            permissions.ConnectionString = "DataBase=" + Path.Combine(folder, "Permissions.vdb");
            permissions.Provider = "EntitySpaces.Provider.VistaDB";
            permissions.ProviderClass = "DataProvider";
            permissions.ProviderMetadataKey = "esDefault";
            // Registered before PermissionsFunctions is built on it.
            esConfigSettings.ConnectionInfo.Connections.Add(permissions);
            ws.DataAccess.PermissionsFunctions = new AldaVio.Permissions.DAL.PermissionsFunctions(permissions);
            // The ADMIN group is created with the IsAdmin right, and the user is placed in it on
            // the next line.
            ws.DataAccess.PermissionsFunctions.CreateGroup("ADMIN", "IsAdmin");
            ws.Identity.MyGroup = "ADMIN";
            ws.CommandLineArgs = new string[0];
        }

        /// <summary>The global library in the project's folder, connected as DataAccess.GetGlobalConnection does.</summary>
        private void ConnectLibrary(string folder)
        {
            // Set up like the permissions connection above: a Guid-suffixed name in the shared
            // connection list and a file in the project folder.
            esConnectionElement library = new esConnectionElement();
            library.Name = "aldaVio_connection_vista" + Guid.NewGuid().ToString("N");
            // Opened with Exclusive=false, as the comment above this method says
            // DataAccess.GetGlobalConnection connects it.
            library.ConnectionString = string.Format("DataBase={0};Exclusive=false", Path.Combine(folder, "Global.vdb"));
            library.Provider = "EntitySpaces.Provider.VistaDB";
            library.ProviderClass = "DataProvider";
            library.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(library);
            // Creates Global.vdb with the global schema before any library collection reads or
            // saves through the connection.
            DatabaseSchema.EnsureDatabase(Path.Combine(folder, "Global.vdb"), DatabaseSchema.Global);
            // The connection every library collection in TwoPanelsInOneBuilding and the CMS
            // screens uses.
            ws.GlobalEquipmentConnection = library;
        }

        /// <summary>
        /// The CMS panel's circuits command opens one grid over the project's circuits, and a
        /// second open reuses it.
        /// </summary>
        [Fact]
        public void TheCMSCircuitButtonsOpenTheProjectsCircuitsGrid()
        {
            string folder = OpenProject();
            try
            {
                AldaVio.ProjectFile.DAL.CircuitsCollection circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection(ws.CurrentProjectConnection);
                // Two circuits saved before the grid loads, so the collection it loads has exactly
                // these numbers.
                circuits.AddNew().CktNO = "C-001";
                circuits.AddNew().CktNO = "C-002";
                circuits.Save();
                // The router and the grids read the user's group rights, so permissions are set
                // before the command runs.
                UseLocalPermissions(folder);

                // The tag of the panel's modify, remove and preview buttons, routed as the panel routes it.
                RegisterBuiltDescriptors();
                Assert.True(ws.Commands.CommandRouter("ShowCircuitsGridCMS"));
                // Exactly one circuits grid is open after the command.
                frmCircuitsGrid grid = ws.MainForm.MdiChildren.OfType<frmCircuitsGrid>().Single();
                // Load is invoked by hand because the main window stays hidden, so the grid's Load
                // does not run by itself.
                grid.GetType().GetMethod("frmCircuitsGrid_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, EventArgs.Empty });
                // The grid's collection holds both saved circuits; they are sorted here, so load
                // order does not matter.
                Assert.Equal(new[] { "C-001", "C-002" }, ((AldaVio.ProjectFile.DAL.CircuitsCollection)grid.Collection).Select(c => c.CktNO).OrderBy(n => n));
                // The typed command finds the one grid open.
                Commands.ShowCircuitsGrid(ws);
                // Still one grid after the typed command.
                Assert.Single(ws.MainForm.MdiChildren.OfType<frmCircuitsGrid>());
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The library's panel (two outputs and two inputs of the signal type "VIDEO"), a two-pair cable
        /// type, and the project's systems SYS-1 and SYS-2 of that panel on floors 1 and 2 of building B1.
        /// </summary>
        private AldaVio.ProjectFile.DAL.SystemsCollection TwoPanelsInOneBuilding()
        {
            // The maker row comes first: the panel's FKManufacturer refers to its GUID.
            AldaVio.GlobalDataAccess.ManufacturersCollection makers = new AldaVio.GlobalDataAccess.ManufacturersCollection(ws.GlobalEquipmentConnection);
            AldaVio.GlobalDataAccess.Manufacturers maker = makers.AddNew();
            maker.ManuGUID = Guid.NewGuid();
            maker.ManufacturerName = "Acme";
            maker.ManufacturerID = "Acme";
            makers.Save();
            AldaVio.GlobalDataAccess.EquipmentCollection panels = new AldaVio.GlobalDataAccess.EquipmentCollection(ws.GlobalEquipmentConnection);
            // The library panel. Systems below name it by the strings ManufacturerID and
            // EquipmentName, not by GUID.
            AldaVio.GlobalDataAccess.Equipment panel = panels.AddNew();
            panel.EquipmentGUID = Guid.NewGuid();
            panel.EquipmentName = "Panel";
            panel.FKManufacturer = maker.ManuGUID;
            panel.ManufacturerID = "Acme";
            panels.Save();
            // The output, input and cable-type collections are filled in the loop and saved after
            // it.
            AldaVio.GlobalDataAccess.OutputsCollection outputs = new AldaVio.GlobalDataAccess.OutputsCollection(ws.GlobalEquipmentConnection);
            AldaVio.GlobalDataAccess.InputsCollection inputs = new AldaVio.GlobalDataAccess.InputsCollection(ws.GlobalEquipmentConnection);
            AldaVio.GlobalDataAccess.CableTypesCollection cableTypes = new AldaVio.GlobalDataAccess.CableTypesCollection(ws.GlobalEquipmentConnection);
            AldaVio.GlobalDataAccess.CableTypes twoPair = cableTypes.AddNew();
            twoPair.CableTypeGUID = Guid.NewGuid();
            twoPair.CableType = "2PR";
            AldaVio.GlobalDataAccess.CablePairsCollection pairs = new AldaVio.GlobalDataAccess.CablePairsCollection(ws.GlobalEquipmentConnection);
            // i = 1 and 2 give OUT1/OUT2, IN1/IN2, and pairs 1 and 2 with colour codes "1" and
            // "2". All of them are of the one signal type.
            for (int i = 1; i <= 2; i++)
            {
                AldaVio.GlobalDataAccess.Outputs output = outputs.AddNew();
                output.OutputGUID = Guid.NewGuid();
                output.FkEquipment = panel.EquipmentGUID;
                output.Name = "OUT" + i;
                output.Type = "VIDEO";
                AldaVio.GlobalDataAccess.Inputs input = inputs.AddNew();
                input.InputGUID = Guid.NewGuid();
                input.FKEquip = panel.EquipmentGUID;
                input.Name = "IN" + i;
                input.Type = "VIDEO";
                AldaVio.GlobalDataAccess.CablePairs pair = pairs.AddNew();
                pair.PairGUID = Guid.NewGuid();
                pair.FKCableType = twoPair.CableTypeGUID;
                pair.PairNumber = i;
                pair.PairColorCode = i.ToString();
            }
            // Saved after the loop. The cable type is saved before its pairs, which refer to it
            // through FKCableType.
            outputs.Save();
            inputs.Save();
            cableTypes.Save();
            pairs.Save();
            AldaVio.GlobalDataAccess.SignalTypesCollection types = new AldaVio.GlobalDataAccess.SignalTypesCollection(ws.GlobalEquipmentConnection);
            AldaVio.GlobalDataAccess.SignalTypes video = types.AddNew();
            video.SigGUID = Guid.NewGuid();
            // The signal type's name matches the Type of every port. Its colour is written as the
            // name "Blue", which the circuit builder fact checks on the layer.
            video.Type = "VIDEO";
            video.Color = "Blue";
            types.Save();
            AldaVio.ProjectFile.DAL.LocationsCollection locations = new AldaVio.ProjectFile.DAL.LocationsCollection(ws.CurrentProjectConnection);
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection);
            // Floors "1" and "2" of campus C1, building B1. Each system's Location joins them with
            // dots, "C1.B1.1" and "C1.B1.2".
            foreach (string floor in new[] { "1", "2" })
            {
                AldaVio.ProjectFile.DAL.Locations location = locations.AddNew();
                location.LocationGuid = Guid.NewGuid();
                location.Campus = "C1";
                location.Building = "B1";
                location.Floor = floor;
                AldaVio.ProjectFile.DAL.Systems sys = systems.AddNew();
                sys.SysNameGUID = Guid.NewGuid();
                // Systems SYS-1 and SYS-2, in insertion order; callers index systems[0] and
                // systems[1] by that order.
                sys.Sysname = "SYS-" + floor;
                sys.Location = "C1.B1." + floor;
                sys.Manufacturer = "Acme";
                sys.EquipmentName = "Panel";
            }
            locations.Save();
            systems.Save();
            // The saved collection, with SYS-1 first and SYS-2 second.
            return systems;
        }

        /// <summary>
        /// The New Backbone screen validates its picks, refuses an unknown start port, and then
        /// writes a backbone: one core from the picked ports and one spare.
        /// </summary>
        [Fact]
        public void AddBackboneSegmentWiresABackboneFromThePortsPicked()
        {
            string folder = OpenProject();
            try
            {
                UseLocalPermissions(folder);
                ConnectLibrary(folder);
                AldaVio.ProjectFile.DAL.SystemsCollection systems = TwoPanelsInOneBuilding();
                // A lock table built without a connection, then pointed at the project connection
                // by name.
                AldaVio.ProjectFile.DAL.LockCablesCollection lockTable = new AldaVio.ProjectFile.DAL.LockCablesCollection();
                lockTable.es.Connection.Name = ws.CurrentProjectConnection.Name;
                // One unsaved lock row with LockID 1, handed to the screen's constructor with the
                // workspace.
                lockTable.AddNew().LockID = 1;
                // The screen the command shows as a dialog, from the plug-in's own DLL.
                Type screen = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.CMS.MIBETO.Core.frmNewBackBone");
                // The screen is built directly, with the workspace and the lock table, instead of
                // being shown through its command's dialog.
                using (Form form = (Form)Activator.CreateInstance(screen, ws, lockTable))
                {
                    // Reads a private field of the screen by name.
                    Func<string, object> field = name => screen.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Calls a private method by name. Names ending in _Load get the (sender,
                    // EventArgs) pair; the others are called with no arguments.
                    Func<string, object> run = name => screen.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, name.EndsWith("_Load") ? new object[] { null, EventArgs.Empty } : null);
                    // Load runs first so the system and port lists are filled before any pick.
                    run("frmNewBackBone_Load");
                    // OK with nothing chosen: the screen's own message.
                    Assert.Equal("Select from Outputs list", ((string)run("PreflightErrorChecks")).Trim());

                    // From SYS-1 and to SYS-2, set through EditValue with the systems' GUIDs.
                    field("lueFromSys").GetType().GetProperty("EditValue").SetValue(field("lueFromSys"), systems[0].SysNameGUID);
                    field("lueToSys").GetType().GetProperty("EditValue").SetValue(field("lueToSys"), systems[1].SysNameGUID);
                    // The second port of each list picked: the start boxes name it.
                    ((DevExpress.XtraGrid.Views.Grid.GridView)field("gvOuts")).FocusedRowHandle = 1;
                    ((DevExpress.XtraGrid.Views.Grid.GridView)field("gvIns")).FocusedRowHandle = 1;
                    // Row 1 is the second row, so the From start box shows OUT2 and the To start
                    // box shows IN2.
                    Assert.Equal("OUT2", ((Control)field("beFromStart")).Text);
                    Assert.Equal("IN2", ((Control)field("beToStart")).Text);
                    // The only cable type in the library, the two-pair one, is read back and
                    // picked by its GUID.
                    AldaVio.GlobalDataAccess.CableTypesCollection cableTypes = new AldaVio.GlobalDataAccess.CableTypesCollection(ws.GlobalEquipmentConnection);
                    cableTypes.LoadAll();
                    field("cboCT").GetType().GetProperty("EditValue").SetValue(field("cboCT"), cableTypes[0].CableTypeGUID);
                    // A start the panel lacks: the screen's own message, and no cable written.
                    ((Control)field("beToStart")).Text = "IN9";
                    // DoIt shows a modal message about the missing port. The timer clicks its OK
                    // button so DoIt can return.
                    using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); };
                        answer.Start();
                        // False: the port IN9 is not on the panel.
                        Assert.False((bool)run("DoIt"));
                    }
                    // LoadAll returns false when no row is loaded, so nothing was written by the
                    // refused attempt.
                    Assert.False(new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection).LoadAll());
                    ((Control)field("beToStart")).Text = "IN2";
                    // With IN2 restored, DoIt succeeds and writes the backbone.
                    Assert.True((bool)run("DoIt"));
                    // Both ports of each list picked: the check names the ports the backbone took.
                    ((DevExpress.XtraGrid.Views.Grid.GridView)field("gvOuts")).SelectAll();
                    ((DevExpress.XtraGrid.Views.Grid.GridView)field("gvIns")).SelectAll();
                    // After DoIt, the check reports the ports the new backbone already took.
                    Assert.Contains("FROM SYS-1>OUT2 TO SYS-2>IN2", (string)run("PreflightErrorChecks"));
                }

                // Its first core from the picked ports, the second spare.
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                // Both cores of the two-pair cable written by DoIt.
                cables.LoadAll();
                // Ordered by core number: core 1 carries SYS-1 OUT2 to SYS-2 IN2 as VIDEO, and
                // core 2 has every field set to Available.
                Assert.Equal(new[] { "SYS-1 OUT2 SYS-2 IN2 VIDEO", "Available Available Available Available Available" },
                    cables.OrderBy(c => c.CoreNumber).Select(c => string.Join(" ", c.SRCSys, c.SRCPin, c.DestSys, c.DestPin, c.SignalType)));
                // Both cores, the spare included, are flagged as backbone.
                Assert.All(cables, c => Assert.True(c.IsBackbone));
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The CMS plug-in's backbones grid, opened by its command and loaded as it shows.</summary>
        private Form OpenBackbonesGrid()
        {
            // Registers the descriptors, then opens the grid through its command and runs its Load
            // by hand, because the hidden main window does not raise it.
            RegisterBuiltDescriptors();
            Assert.True(ws.Commands.CommandRouter("ShowBackbonesGrid"));
            // Single: the command must open exactly one backbones grid.
            Form grid = ws.MainForm.MdiChildren.Single(f => f.GetType().Name == "frmBackBoneGrid");
            grid.GetType().GetMethod("frmBackBoneGrid_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, EventArgs.Empty });
            return grid;
        }

        /// <summary>
        /// The backbones grid lists each saved backbone cable's number in its visible cells.
        /// </summary>
        [Fact]
        public void TheBackbonesGridShowsItsBackbonesValues()
        {
            string folder = OpenProject();
            try
            {
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                // Two backbone cables, each a single core.
                foreach (string no in new[] { "BB-00001.001", "BB-00002.001" })
                {
                    AldaVio.ProjectFile.DAL.Cables c = cables.AddNew();
                    c.CableGUID = Guid.NewGuid();
                    c.CableNo = no;
                    // Substring(0, 8) keeps the part before the core suffix: "BB-00001.001" gives
                    // the prefix "BB-00001".
                    c.CableNoPrefix = no.Substring(0, 8);
                    c.CoreNumber = 1;
                    c.IsBackbone = true;
                }
                // Saved before the grid opens, so its Load finds both cables.
                cables.Save();
                UseLocalPermissions(folder);
                ConnectLibrary(folder);

                // Opened after the permissions and library are set up, since the command reads the
                // group rights.
                Form grid = OpenBackbonesGrid();
                // gridBackBones is the grid control on the form.
                DevExpress.XtraGrid.GridControl control = (DevExpress.XtraGrid.GridControl)grid.GetType().GetField("gridBackBones", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                // The cells the person sees: the DataGridView the stand-in's grid shows its rows in.
                DataGridView view = control.Controls.OfType<DataGridView>().Single();
                // The rows' formatted colCableNo values, in row order, are the two cable numbers.
                Assert.Equal(new[] { "BB-00001.001", "BB-00002.001" }, view.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colCableNo"].FormattedValue)));
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// With the backbones grid scrolled inside a short window, a mouse press on the second page
        /// header still selects that page.
        /// </summary>
        [Fact]
        public void APressOnAPageHeaderOfTheScrolledBackbonesGridOpensThatPage()
        {
            string folder = OpenProject();
            try
            {
                UseLocalPermissions(folder);
                ConnectLibrary(folder);
                // The plug-in's backbones grid in a window lower than its page.
                Type type = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.MIBETO.CMS.frmBackBoneGrid");
                // The grid form is built directly from the plug-in assembly, with the workspace.
                using (Form grid = (Form)Activator.CreateInstance(type, ws))
                {
                    Func<string, object> field = name => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                    // The layout control is read as a ScrollableControl so its scroll position can
                    // be set.
                    ScrollableControl layout = (ScrollableControl)field("layoutControl1");
                    DevExpress.XtraLayout.TabbedGroup pages = (DevExpress.XtraLayout.TabbedGroup)field("tabGroup");
                    // 300 pixels is lower than the page, so the layout scrolls.
                    grid.Height = 300;
                    grid.Show();
                    // DoEvents lets the shown window lay itself out before positions are measured.
                    Application.DoEvents();
                    // The backbones grid focused, and the page scrolled back to its headers.
                    ((Control)field("gridBackBones")).Focus();
                    // The scroll is put back to the top so the headers are in view at their
                    // laid-out offset.
                    layout.AutoScrollPosition = System.Drawing.Point.Empty;
                    // x goes past the first header's text by 30 pixels, into the second header; y
                    // is 10 pixels into the header row. With offset (5, 3) and a text width of 60,
                    // x = 95 and y = 13.
                    int x = pages.ViewInfo.Offset.X + TextRenderer.MeasureText("Backbones", layout.Font).Width + 30, y = pages.ViewInfo.Offset.Y + 10;
                    // The press and the release on the second header, as the window procedure gets them.
                    MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The message's lParam packs y into the high 16 bits and x into the low 16
                    // bits: (13 << 16) | 95 = 852063.
                    wndProc.Invoke(layout, new object[] { Message.Create(layout.Handle, 0x201, (IntPtr)1, (IntPtr)((y << 16) | x)) });
                    // The release at the same point, with a zero wParam.
                    wndProc.Invoke(layout, new object[] { Message.Create(layout.Handle, 0x202, IntPtr.Zero, (IntPtr)((y << 16) | x)) });
                    // The settings page is now the selected tab.
                    Assert.Same(field("groupSettings"), pages.SelectedTabPage);
                }
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The riser preview draws each panel of the chosen building, with the backbone line
        /// between their ports, and puts each floor's panel on that floor only.
        /// </summary>
        [Fact]
        public void TheBackbonesGridsPreviewDrawsARiserWithASignalType()
        {
            string folder = OpenProject();
            try
            {
                UseLocalPermissions(folder);
                ConnectLibrary(folder);
                TwoPanelsInOneBuilding();
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                // A single backbone core from SYS-1's OUT1 to SYS-2's IN1, saved before the grid
                // opens.
                AldaVio.ProjectFile.DAL.Cables core = CableFromOUT1ToIN1(cables, "B01001.001");
                core.CableNoPrefix = "B01001";
                core.CoreNumber = 1;
                core.IsBackbone = true;
                cables.Save();

                Form grid = OpenBackbonesGrid();
                Func<string, object> field = name => grid.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                // The riser page's building, its one signal type checked; no report of unresolved routes.
                ((Control)field("cboCampus")).Text = "C1";
                ((Control)field("cboBuilding")).Text = "B1";
                // Unresolved routes are not reported, so the preview draws only the resolved
                // backbone.
                field("ceShowUnresolvedRoutes").GetType().GetProperty("Checked").SetValue(field("ceShowUnresolvedRoutes"), false);
                // GeneratePreview is called directly instead of through a button.
                grid.GetType().GetMethod("GeneratePreview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, null);

                // The preview document lives in the scrollable control's public BaseControl field.
                VectorDraw.Professional.vdObjects.vdDocument preview = ((VectorDraw.Professional.Control.VectorDrawBaseControl)field("wcScrollableControl1").GetType().GetField("BaseControl").GetValue(field("wcScrollableControl1"))).ActiveDocument;
                // Two inserts, one for each panel on floors 1 and 2.
                Assert.Equal(2, preview.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Count());
                // The backbone's line joins the two panels' ports.
                AssertOneCableFromOUT1ToIN1(preview);
                // The pins' attributes on a layer of their own, and layer "0" active again with its own name.
                Assert.NotNull(preview.Layers.FindName("VD_ATTRIBUTES"));
                // After drawing, layer "0" is the active layer again.
                Assert.Equal("0", preview.ActiveLayer.Name);

                // A third panel on floor 10 is drawn on its own floor only, not on floor 1 as well.
                AldaVio.ProjectFile.DAL.LocationsCollection locations = new AldaVio.ProjectFile.DAL.LocationsCollection(ws.CurrentProjectConnection);
                // A floor "10" location in the same building, whose name starts with "1".
                AldaVio.ProjectFile.DAL.Locations floor10 = locations.AddNew();
                floor10.LocationGuid = Guid.NewGuid();
                floor10.Campus = "C1";
                floor10.Building = "B1";
                floor10.Floor = "10";
                locations.Save();
                AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection);
                AldaVio.ProjectFile.DAL.Systems panel10 = systems.AddNew();
                panel10.SysNameGUID = Guid.NewGuid();
                panel10.Sysname = "SYS-10";
                // SYS-10's location, "C1.B1.10", has floor 10.
                panel10.Location = "C1.B1.10";
                panel10.Manufacturer = "Acme";
                panel10.EquipmentName = "Panel";
                systems.Save();
                // The same preview document is drawn again, with the third panel in the data.
                grid.GetType().GetMethod("GeneratePreview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, null);
                // Ordinal order puts "SYS-10" between "SYS-1" and "SYS-2". Exactly three names
                // means SYS-10 was drawn once; a second copy drawn on floor 1 would make four.
                Assert.Equal(new[] { "SYS-1", "SYS-10", "SYS-2" }, preview.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>()
                    .Select(i => i.Attributes.FindTagName("SysName").ValueString).OrderBy(n => n, StringComparer.Ordinal));
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A new VIDEO cable from SYS-1's OUT1 to SYS-2's IN1, the two panels of TwoPanelsInOneBuilding.</summary>
        private static AldaVio.ProjectFile.DAL.Cables CableFromOUT1ToIN1(AldaVio.ProjectFile.DAL.CablesCollection cables, string cableNo)
        {
            // The cable is added to the caller's collection but not saved; each caller sets its
            // own fields and saves.
            AldaVio.ProjectFile.DAL.Cables cable = cables.AddNew();
            cable.CableGUID = Guid.NewGuid();
            cable.CableNo = cableNo;
            cable.SignalType = "VIDEO";
            cable.SRCSys = "SYS-1";
            // The locations match the dotted Location strings TwoPanelsInOneBuilding gives SYS-1
            // and SYS-2.
            cable.SRCLoc = "C1.B1.1";
            cable.SRCPin = "OUT1";
            cable.DestSys = "SYS-2";
            cable.DestLoc = "C1.B1.2";
            cable.DestPin = "IN1";
            return cable;
        }

        /// <summary>The drawing's one cable runs from SYS-1's OUT1 to SYS-2's IN1, at their blocks' connection points.</summary>
        private static void AssertOneCableFromOUT1ToIN1(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            // Finds the insert whose SysName attribute names the system, and returns the insertion
            // point of its attribute with the given tag as a string.
            Func<string, string, string> pin = (sys, tag) => doc.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>()
                .Single(i => i.Attributes.FindTagName("SysName").ValueString == sys).Attributes.FindTagName(tag).InsertionPoint.ToString();
            // Single: the drawing must hold exactly one polyline.
            VectorDraw.Professional.vdFigures.vdPolyline cable = doc.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdPolyline>().Single();
            // The polyline's first vertex sits on SYS-1's CP_OUT1 point; points are compared
            // through their string form.
            Assert.Equal(pin("SYS-1", "CP_OUT1"), new VectorDraw.Geometry.gPoint(cable.VertexList[0]).ToString());
            // The last vertex sits on SYS-2's CP_IN1 point.
            Assert.Equal(pin("SYS-2", "CP_IN1"), new VectorDraw.Geometry.gPoint(cable.VertexList[cable.VertexList.Count - 1]).ToString());
        }

        /// <summary>
        /// The circuit builder draws a circuit's cable between the two panels' pins and colours the
        /// signal type's layer.
        /// </summary>
        [Fact]
        public void BuildCircuitDrawsTheCableBetweenThePanelsPins()
        {
            string folder = OpenProject();
            try
            {
                UseLocalPermissions(folder);
                ConnectLibrary(folder);
                TwoPanelsInOneBuilding();
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                AldaVio.ProjectFile.DAL.Cables strand = CableFromOUT1ToIN1(cables, "J1");
                // Circuit C-1, ordinal 0 and strand 0, with LC connectors at both ends; BuildIt is
                // asked for this circuit by number.
                strand.CktNo = "C-1";
                strand.CktOrdinal = 0;
                strand.CktStrandNumber = 0;
                strand.SRCConn = "LC";
                strand.DestConn = "LC";
                cables.Save();

                // The document of a new base control, given the program's drawing defaults before
                // the builder draws into it.
                VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.Control.VectorDrawBaseControl().ActiveDocument;
                ValidateDwg.EnsureAldaVioDefaults(doc, null);
                Type builder = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.MIBETO.CMS.CircuitBuilder");
                // The overload is chosen by its three parameter types, then invoked on a builder
                // made with the workspace.
                builder.GetMethod("BuildIt", new[] { typeof(AldaVio.ProjectFile.DAL.CablesCollection), typeof(VectorDraw.Professional.vdObjects.vdDocument), typeof(string) })
                    .Invoke(Activator.CreateInstance(builder, ws), new object[] { cables, doc, "C-1" });
                // The builder's one polyline joins the panels' connection points, as in the
                // preview fact.
                AssertOneCableFromOUT1ToIN1(doc);
                // The signal type's colour, written as a name, colours its layer.
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), doc.Layers.FindName("VIDEO").PenColor.ToInt32());
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ACircuitPinsConnectionPointCarriesItsOrdinalStrandAndCircuit()
        {
            // The CMS block creator between a circuit's pin and its connection point's attribute.
            Type creator = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.MIBETO.CMS.BlockCreator");
            // The block creator is built with the workspace and given a fresh document.
            object blocks = Activator.CreateInstance(creator, ws);
            creator.GetProperty("Document").SetValue(blocks, new VectorDraw.Professional.vdObjects.vdDocument());
            // Ordinal 1, strand 2 and circuit "C-1" are set before the attribute is made; the
            // assertion below expects them as "1", "2" and "C-1".
            creator.GetProperty("CurrentOrdinal").SetValue(blocks, 1);
            creator.GetProperty("CurrentStrand").SetValue(blocks, 2);
            creator.GetProperty("CurrentCircuit").SetValue(blocks, "C-1");
            // Makes the connection-point attribute CP_IN1 with the value "IN1|LC" at the origin,
            // height 1.0, on layer "0".
            VectorDraw.Professional.vdFigures.vdAttribDef point = (VectorDraw.Professional.vdFigures.vdAttribDef)creator.GetMethod("CreateAttrib")
                .Invoke(blocks, new object[] { false, "CP_IN1", "IN1|LC", new VectorDraw.Geometry.gPoint(0, 0), 1.0, "0" });
            // The three extended properties carry the ordinal, the strand and the circuit, in that
            // order.
            Assert.Equal(new[] { "1", "2", "C-1" }, new[] { "CKT_ORD", "CKT_STRAND", "CKT_NO" }.Select(name => point.XProperties.FindName(name).PropValue));
        }

        /// <summary>
        /// New Circuit saves the circuit with its proposed cables, and its customer × button
        /// deletes a customer only once one is picked and confirmed.
        /// </summary>
        [Fact]
        public void NewCircuitSavesTheCircuitWithTheCablesItProposes()
        {
            string folder = OpenProject();
            try
            {
                // One customer in the project; the fact ends by checking the table is empty.
                AldaVio.ProjectFile.DAL.CustomersCollection customers = new AldaVio.ProjectFile.DAL.CustomersCollection(ws.CurrentProjectConnection);
                AldaVio.ProjectFile.DAL.Customers added = customers.AddNew();
                added.Id = Guid.NewGuid();
                added.CustomerFullName = "Ann Smith";
                customers.Save();
                Type type = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.CMS.MIBETO.Core.frmNewCircuit");
                // The form is made with the workspace and a null second argument, then shown so
                // its editors get handles.
                using (Form form = (Form)Activator.CreateInstance(type, ws, null))
                {
                    Func<string, object> field = name => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.Show();
                    // The Customer's × on the user name shown, which names no customer, deletes nothing.
                    DevExpress.XtraEditors.LookUpEdit customer = (DevExpress.XtraEditors.LookUpEdit)field("lueCustomer");
                    // Buttons[1] is the second button of the lookup. With the user name shown
                    // instead of a picked customer, the click deletes nothing.
                    customer.PerformClick(customer.Properties.Buttons[1]);
                    // Two ends given as free-form equipment, and the cable Add Horizontal Segment proposes.
                    ((Control)field("beCircuitName")).Text = "C-7";
                    ((DevExpress.XtraEditors.CheckEdit)field("ceUseSrcSys")).Checked = false;
                    ((DevExpress.XtraEditors.CheckEdit)field("ceUseDestSys")).Checked = false;
                    // Free-form ends set through the form's properties, with both "use system"
                    // boxes unchecked.
                    type.GetProperty("SourceCFEItem").SetValue(form, new AldaVio.ProjectFile.DAL.Systems { Sysname = "SRC-1", Location = "RM1" });
                    type.GetProperty("DestinationCFEItem").SetValue(form, new AldaVio.ProjectFile.DAL.Systems { Sysname = "DST-1", Location = "RM2" });
                    // The proposed cable goes into the form's private fakeCablesCol, as Add
                    // Horizontal Segment would put it.
                    AldaVio.ProjectFile.DAL.Cables proposed = ((AldaVio.ProjectFile.DAL.CablesCollection)field("fakeCablesCol")).AddNew();
                    proposed.CableNo = "H-C-7";
                    // BuildIt saves the circuit and the proposed cable.
                    type.GetMethod("BuildIt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    // The customer picked from the list: the × asks, and Yes deletes the customer.
                    customer.ItemIndex = 0;
                    // The × opens a modal question; the timer clicks its Yes button so
                    // PerformClick can return.
                    using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick(); };
                        answer.Start();
                        customer.PerformClick(customer.Properties.Buttons[1]);
                    }
                }
                // LoadAll false: the customer table is now empty.
                Assert.False(new AldaVio.ProjectFile.DAL.CustomersCollection(ws.CurrentProjectConnection).LoadAll());
                AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                cables.LoadAll();
                // The single saved cable belongs to circuit C-7.
                Assert.Equal("C-7", cables.Single().CktNo);
                AldaVio.ProjectFile.DAL.CircuitsCollection circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection(ws.CurrentProjectConnection);
                circuits.LoadAll();
                // The circuit with this number, both ends and the current user as owner exists,
                // and its GUID is the cable's CktID.
                Assert.Equal(cables.Single().CktID, circuits.Single(c => c.CktNO == "C-7" && c.CktSrc == "SRC-1" && c.CktDst == "DST-1" && c.Owner == Environment.UserName).CktGUID);
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        private static object Field(Form form, string name)
        {
            // Reads a private instance field of the form by name.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>New Circuit shown, from the first panel's outputs to the second panel's inputs.</summary>
        private Form ShowNewCircuitBetweenTwoPanels(string folder)
        {
            // Sets up permissions, the library and both panels, then shows New Circuit from SYS-1
            // to SYS-2. The caller disposes the form.
            UseLocalPermissions(folder);
            ConnectLibrary(folder);
            AldaVio.ProjectFile.DAL.SystemsCollection systems = TwoPanelsInOneBuilding();
            Type type = Assembly.LoadFrom(Path.Combine(pluginsFolder, "AldaVio.CMS", "AldaVio.CMS.dll")).GetType("AldaVio.CMS.MIBETO.Core.frmNewCircuit");
            Form form = (Form)Activator.CreateInstance(type, ws, null);
            form.Show();
            ((DevExpress.XtraEditors.LookUpEdit)Field(form, "lueMasterSrcSys")).EditValue = systems[0].SysNameGUID;
            ((DevExpress.XtraEditors.LookUpEdit)Field(form, "lueSystemsAtDest")).EditValue = systems[1].SysNameGUID;
            // The form is already shown; each caller wraps it in a using block.
            return form;
        }

        /// <summary>A click on a row of one of the form's grids through the grid's own mouse handling, with the keys held that Mono reads as its modifier keys.</summary>
        private static void ClickRow(Form form, string gridName, int row, Keys held)
        {
            // The grid control's inner DataGridView, which receives the mouse events.
            DataGridView grid = ((Control)Field(form, gridName)).Controls.OfType<DataGridView>().Single();
            // Reaches the WinForms platform driver's static keyboard object and its
            // key_state_table, indexed by virtual key code.
            object driver = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object keyboard = driver.GetType().GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            byte[] keys = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            // Keys.Control is the modifier flag and Keys.ControlKey the key's code. The table
            // entry is 0x80 while the key is held and 0 otherwise.
            keys[(int)Keys.ControlKey] = (byte)((held & Keys.Control) != 0 ? 0x80 : 0);
            keys[(int)Keys.ShiftKey] = (byte)((held & Keys.Shift) != 0 ? 0x80 : 0);
            // Column 0 of the row; the click lands 5 pixels inside the cell's corner.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, row, true);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            // The protected mouse handlers are called directly, so the grid's own selection logic
            // handles the click.
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            // Both keys are released so they do not carry into the next click.
            keys[(int)Keys.ControlKey] = keys[(int)Keys.ShiftKey] = 0;
            // DoEvents lets the grid's selection changes reach the form.
            Application.DoEvents();
        }

        /// <summary>Add Jumper, and the cables it proposes (their ports).</summary>
        private static IEnumerable<string> AddJumper(Form form)
        {
            // true asks for a jumper. The result reads the ports of every cable in fakeCablesCol,
            // lazily, when the caller enumerates it.
            form.GetType().GetMethod("AddJumperOrHorizontalCable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });
            return ((AldaVio.ProjectFile.DAL.CablesCollection)Field(form, "fakeCablesCol")).Select(c => c.SRCPin + " " + c.DestPin);
        }

        /// <summary>
        /// Rows picked with Ctrl or Shift are jumpered in row order, one row to each strand.
        /// </summary>
        [Fact]
        public void NewCircuitJumpersTheRowsPickedWithCtrlOrShiftOneToAStrand()
        {
            string folder = OpenProject();
            try
            {
                using (Form form = ShowNewCircuitBetweenTwoPanels(folder))
                {
                    // Strand count 2: the From rows picked with ctrl, the To rows with shift.
                    ClickRow(form, "gridFrom", 1, Keys.None);
                    // Ctrl adds row 0 to the row 1 already picked.
                    ClickRow(form, "gridFrom", 0, Keys.Control);
                    ClickRow(form, "gridTo", 1, Keys.None);
                    // Shift extends the To pick from row 1 to row 0, giving rows 0 and 1.
                    ClickRow(form, "gridTo", 0, Keys.Shift);
                    // Both views end with rows 0 and 1 selected.
                    Assert.All(new[] { "gvFrom", "gvTo" }, view => Assert.Equal(new[] { 0, 1 }, ((DevExpress.XtraGrid.Views.Grid.GridView)Field(form, view)).GetSelectedRows()));
                    // Pairs follow row order, not click order: OUT1 goes to IN1 and OUT2 to IN2.
                    Assert.Equal(new[] { "OUT1 IN1", "OUT2 IN2" }, AddJumper(form));
                }
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NewCircuitsHorizontalSegmentIsProposedAsAHorizontalCable()
        {
            string folder = OpenProject();
            try
            {
                using (Form form = ShowNewCircuitBetweenTwoPanels(folder))
                {
                    ((DevExpress.XtraEditors.SpinEdit)Field(form, "spinCount")).EditValue = 1;
                    // One row in each grid: OUT1 and IN1.
                    ClickRow(form, "gridFrom", 0, Keys.None);
                    ClickRow(form, "gridTo", 0, Keys.None);
                    // The Add Horizontal Segment handler, invoked directly.
                    form.GetType().GetMethod("butHSegment_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    AldaVio.ProjectFile.DAL.Cables cable = ((AldaVio.ProjectFile.DAL.CablesCollection)Field(form, "fakeCablesCol")).Single();
                    // The one proposed cable is a horizontal cable, not a jumper.
                    Assert.Equal("OUT1 IN1 jumper False horizontal True", string.Join(" ", cable.SRCPin, cable.DestPin, "jumper", cable.IsJumper, "horizontal", cable.IsHorizontal));
                }
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A CFE picked in the popup of the origin's CFE box becomes the origin, and its outputs
        /// are tagged as starting there.
        /// </summary>
        [Fact]
        public void NewCircuitTakesTheCFEPickedInItsPopupAsTheOrigin()
        {
            string folder = OpenProject();
            try
            {
                using (Form form = ShowNewCircuitBetweenTwoPanels(folder))
                {
                    // The library's panel as a CFE, picked from the popup of the origin's CFE box.
                    ((DevExpress.XtraEditors.CheckEdit)Field(form, "ceUseSrcCFE")).Checked = true;
                    DevExpress.XtraEditors.PopupContainerEdit origin = (DevExpress.XtraEditors.PopupContainerEdit)Field(form, "beSrcCFE");
                    // The popup is shown, and DoEvents lets it lay out before its bounds are read.
                    origin.ShowPopup();
                    Application.DoEvents();
                    Control popup = (Control)Field(form, "popupCFE");
                    // The popup lies wholly inside its parent's client area.
                    Assert.True(popup.Parent.ClientRectangle.Contains(popup.Bounds));
                    Control picker = (Control)Field(form, "ucAddCFE1");
                    Func<string, Control> part = name => (Control)picker.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
                    part("cboManufacturer").Text = "Acme";
                    part("cboEquipment").Text = "Panel";
                    // Location in dashed form; it appears unchanged after the "|" in the box text
                    // below.
                    part("cboLocation").Text = "C1-B1-1";
                    ((Button)part("butOK").Controls[0]).PerformClick();
                    // The text has the form [maker~equipment]|location.
                    Assert.Equal("[Acme~Panel]|C1-B1-1", origin.Text);
                    DevExpress.XtraGrid.Views.Grid.GridView gvFrom = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvFrom");
                    // Both outputs of the picked panel read "Originates From Here".
                    Assert.Equal(new[] { "OUT1 Originates From Here", "OUT2 Originates From Here" },
                        new[] { 0, 1 }.Select(i => gvFrom.GetRowCellDisplayText(i, "Name") + " " + gvFrom.GetRowCellDisplayText(i, "TagString")));
                }
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Covers a long sequence: the next segment after a jumper, an origin without library data,
        /// port tags from a saved circuit cable, and the Last button to a system and to a CFE.
        /// </summary>
        [Fact]
        public void NewCircuitMovesToTheNextSegmentFromAPortPastItsRows()
        {
            string folder = OpenProject();
            try
            {
                using (Form form = ShowNewCircuitBetweenTwoPanels(folder))
                {
                    DevExpress.XtraEditors.LookUpEdit atDest = (DevExpress.XtraEditors.LookUpEdit)Field(form, "lueSystemsAtDest");
                    // The second panel, picked as the destination by the helper, is kept for reuse
                    // below.
                    object second = atDest.EditValue;
                    // One strand from the second port: the next segment's From list has one row.
                    ((DevExpress.XtraEditors.SpinEdit)Field(form, "spinCount")).EditValue = 1;
                    ClickRow(form, "gridFrom", 1, Keys.None);
                    ClickRow(form, "gridTo", 1, Keys.None);
                    // One strand from OUT2 to IN2.
                    Assert.Equal(new[] { "OUT2 IN2" }, AddJumper(form));
                    // An origin with no maker, so no equipment in the library: the form's own caption.
                    AldaVio.ProjectFile.DAL.SystemsCollection cameras = new AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection);
                    // A system with no maker or equipment, so no library outputs match it.
                    AldaVio.ProjectFile.DAL.Systems camera = cameras.AddNew();
                    camera.SysNameGUID = Guid.NewGuid();
                    camera.Sysname = "CAM-1";
                    camera.Location = "C1.B1.1";
                    cameras.Save();
                    DevExpress.XtraEditors.LookUpEdit origin = (DevExpress.XtraEditors.LookUpEdit)Field(form, "lueMasterSrcSys");
                    object panel = origin.EditValue;
                    // Switching the origin to the camera refills the From grid.
                    origin.EditValue = camera.SysNameGUID;
                    // Shown on the grid: the caption in a strip above the rows, the empty area in tomato.
                    Control gridFrom = (Control)Field(form, "gridFrom");
                    // Only the caption label is visible above the rows. Its text is compared
                    // exactly as the form writes it.
                    Assert.Equal(new[] { "Missing Global Data Definintion for this Device" }, gridFrom.Controls.OfType<Label>().Where(l => l.Visible).Select(l => l.Text));
                    // The empty grid's background is tomato.
                    Assert.Equal(System.Drawing.Color.Tomato, gridFrom.Controls.OfType<DataGridView>().Single().BackgroundColor);
                    // A circuit's cable from the panel's OUT1 to the second panel's IN1.
                    AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(ws.CurrentProjectConnection);
                    // Setting CktID makes the cable a circuit's cable, which the port lists tag as
                    // taken.
                    CableFromOUT1ToIN1(cables, "J1").CktID = Guid.NewGuid();
                    cables.Save();
                    // The panel again: neither the caption nor the tomato, and its OUT1 taken, its OUT2 free.
                    origin.EditValue = panel;
                    // Back on the panel: no caption is visible, and the background is the system
                    // window colour.
                    Assert.Empty(gridFrom.Controls.OfType<Label>().Where(l => l.Visible));
                    Assert.Equal(System.Drawing.SystemColors.Window, gridFrom.Controls.OfType<DataGridView>().Single().BackgroundColor);
                    DevExpress.XtraGrid.Views.Grid.GridView gvFrom = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvFrom");
                    // IsAssigned is true for OUT1, which the saved cable uses, and false for OUT2.
                    Assert.Equal(new[] { true, false }, new[] { 0, 1 }.Select(i => ((AldaVio.GlobalDataAccess.Outputs)gvFrom.GetRow(i)).IsAssigned));
                    // The second panel as the final destination, from the camera's empty From grid and from the
                    // panel's tagged one: its IN1 shows the cable ending there, its free IN2 ends here.
                    DevExpress.XtraGrid.Views.Grid.GridView gvTo = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvTo");
                    // Sets the final destination, then moves the "at destination" box to null and
                    // back. This makes it change value even when it already shows the system, so
                    // the To grid reloads.
                    Action<object> destination = sys =>
                    {
                        ((DevExpress.XtraEditors.LookUpEdit)Field(form, "lueMasterDestSys")).EditValue = sys;
                        atDest.EditValue = null;
                        atDest.EditValue = sys;
                    };
                    // Tried from the camera and from the panel: the To tags must not depend on the
                    // origin.
                    foreach (object from in new object[] { camera.SysNameGUID, panel })
                    {
                        origin.EditValue = from;
                        destination(second);
                        // IN1 names the cable J1 ending there from SYS-1>OUT1; IN2 is free.
                        Assert.Equal(new[] { "Terminates here TO J1 - SYS-1>OUT1", "Terminates Here" }, new[] { 0, 1 }.Select(i => gvTo.GetRowCellDisplayText(i, "TagString")));
                    }
                    // The first panel as the destination: no cable ends there, and the origin keeps its tags.
                    destination(panel);
                    // With the first panel as destination, the From grid still tags OUT1 as J1's
                    // start and OUT2 as free.
                    Assert.Equal(new[] { "Originates here TO J1 - SYS-2>IN1", "Originates From Here" }, new[] { 0, 1 }.Select(i => gvFrom.GetRowCellDisplayText(i, "TagString")));
                    // Last, to the second panel named as the final destination: picked to connect to, its inputs shown.
                    MethodInfo last = form.GetType().GetMethod("sbLast_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    ((DevExpress.XtraEditors.LookUpEdit)Field(form, "lueMasterDestSys")).EditValue = second;
                    // sbLast_Click picks the final destination system as the one to connect to.
                    last.Invoke(form, new object[] { null, EventArgs.Empty });
                    // The "at destination" box now shows the second panel.
                    Assert.Equal(second, atDest.EditValue);
                    // The To tags match those shown when the second panel was picked by hand.
                    Assert.Equal(new[] { "Terminates here TO J1 - SYS-1>OUT1", "Terminates Here" }, new[] { 0, 1 }.Select(i => gvTo.GetRowCellDisplayText(i, "TagString")));
                    // Last, to the panel as a CFE: its inputs end there too, beside the tagged origin.
                    ((DevExpress.XtraEditors.CheckEdit)Field(form, "ceUseDestSys")).Checked = false;
                    // A CFE named in [maker~equipment] form, with the maker and equipment of the
                    // library panel.
                    form.GetType().GetProperty("DestinationCFEItem").SetValue(form, new AldaVio.ProjectFile.DAL.Systems { Sysname = "[Acme~Panel]", Manufacturer = "Acme", EquipmentName = "Panel" });
                    last.Invoke(form, new object[] { null, EventArgs.Empty });
                    // As a CFE it has no saved cables, so both inputs read "Terminates Here".
                    Assert.Equal(new[] { "Terminates Here", "Terminates Here" }, new[] { 0, 1 }.Select(i => gvTo.GetRowCellDisplayText(i, "TagString")));
                }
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
            // The translations form opens as an MDI child of the main window.
            Assert.Contains(ws.MainForm.MdiChildren, f => f.GetType().Name == "frmXlate");
            // Find shows the docked find panel.
            Assert.True(ws.Commands.CommandRouter("Find"));
            // After the Find command, the panel's visibility is Visible.
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, ws.MainForm.findPanel.Visibility);
        }

        /// <summary>
        /// Return in the Find box searches only once a project is open, and the search ignores
        /// case.
        /// </summary>
        [Fact]
        public void EnterInTheFindBoxSearchesOnlyWhileFindIsEnabled()
        {
            // The main window's Find panel, joined as its Load joins it, over a drawing with the word in two texts.
            AldaVio.Find.ucFind find = (AldaVio.Find.ucFind)typeof(frmMain).GetField("findControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws.MainForm);
            // The main window's private find control, joined to the workspace as its Load does.
            find.InitControl(ws);
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdText(doc) { TextString = "AMP 1" });
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdText(doc) { TextString = "Amp 2" });
            // The document with "AMP 1" and "Amp 2" becomes the active drawing searched.
            ws.ActiveDrawing = doc;
            Func<string, object> field = name => typeof(AldaVio.Find.ucFind).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(find);
            ((DevExpress.XtraEditors.CheckEdit)field("ceActiveDrawing")).Checked = true;
            // The inner text box of the button edit, which receives the key message.
            TextBox box = find.buttonEdit1.MaskBox;
            box.Text = "amp";
            DevExpress.XtraEditors.ListBoxControl hits = (DevExpress.XtraEditors.ListBoxControl)field("listBoxControl1");
            // Return pressed (WM_KEYDOWN) in the box, as the running program hands the key to the focused text box.
            Message enter = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
            // No project: Find is disabled, and Return does nothing, as the button would.
            box.PreProcessMessage(ref enter);
            // No project is open, so nothing is listed.
            Assert.Equal(0, hits.ItemCount);
            // Opened outside the try, so the finally block always has a folder to delete.
            string folder = OpenProject();
            try
            {
                box.PreProcessMessage(ref enter);
                // Both texts match "amp", "AMP 1" and "Amp 2" alike, so the search ignores case.
                Assert.Equal(2, hits.ItemCount);
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Texts marked deleted are listed only when the deleted option is checked.
        /// </summary>
        [Fact]
        public void FindListsDeletedTextsOnlyWithTheDeletedOption()
        {
            // The main window's Find panel over a drawing with the word in two texts, one of them erased.
            AldaVio.Find.ucFind find = (AldaVio.Find.ucFind)typeof(frmMain).GetField("findControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws.MainForm);
            find.InitControl(ws);
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdText(doc) { TextString = "AMP 1" });
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdText(doc) { TextString = "Amp 2", Deleted = true });
            ws.ActiveDrawing = doc;
            Func<string, object> field = name => typeof(AldaVio.Find.ucFind).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(find);
            ((DevExpress.XtraEditors.CheckEdit)field("ceActiveDrawing")).Checked = true;
            find.buttonEdit1.Text = "amp";
            DevExpress.XtraEditors.ListBoxControl hits = (DevExpress.XtraEditors.ListBoxControl)field("listBoxControl1");
            // The Find button's handler, called with null sender and arguments.
            MethodInfo search = typeof(AldaVio.Find.ucFind).GetMethod("butFind_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            string folder = OpenProject();
            try
            {
                search.Invoke(find, new object[] { null, null });
                // The deleted "Amp 2" is left out.
                Assert.Equal(1, hits.ItemCount);
                ((DevExpress.XtraEditors.CheckEdit)field("ceDeleted")).Checked = true;
                search.Invoke(find, new object[] { null, null });
                // With the option checked, both texts are listed.
                Assert.Equal(2, hits.ItemCount);
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A project opened while a modal window is up leaves Find and Replace Selected enabled
        /// once that window closes.
        /// </summary>
        [Fact]
        public void AProjectOpenedWhileTheNewProjectWizardIsShownEnablesFind()
        {
            // The main window's Find panel, joined as its Load joins it, in a shown window.
            AldaVio.Find.ucFind find = (AldaVio.Find.ucFind)typeof(frmMain).GetField("findControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws.MainForm);
            find.InitControl(ws);
            // The find control is moved into a shown form so its buttons have a live enabled
            // state.
            Form screen = new Form();
            screen.Controls.Add(find);
            screen.Show();
            // The project opened from a modal window, as the wizard's last page opens it; ShowDialog disables the other windows meanwhile.
            string folder = null;
            Form wizard = new Form();
            // When the modal window is shown, its handler opens the project and closes the window,
            // so ShowDialog returns afterwards.
            wizard.Shown += delegate { folder = OpenProject(); wizard.Close(); };
            wizard.ShowDialog();
            try
            {
                // Buttons[1] of the find box is enabled after the project opened.
                Assert.True(find.buttonEdit1.Properties.Buttons[1].Enabled);
                // Replace Selected, a private button, is enabled as well.
                Assert.True(((Control)typeof(AldaVio.Find.ucFind).GetField("butReplaceSelected", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(find)).Enabled);
            }
            finally
            {
                ws.CurrentProjectLocation = null;
                Directory.Delete(folder, true);
                // Disposed in the finally block; ShowDialog does not dispose the window when it
                // closes.
                wizard.Dispose();
                screen.Dispose();
            }
        }

        [Fact]
        public void ARescanUnloadsTheLoadedPluginsBeforeItReloads()
        {
            // As a start that loaded a descriptor's plug-in leaves it: its command registered, the plug-in loaded.
            PluginInfo pi = BuiltDescriptors().First(p => p.StaticMethodName == "BatchPlot");
            // Registered directly, outside `registered`, so Dispose does not unregister it again.
            ws.Commands.RegisterCommand(pi);
            // The descriptor is paired with a find plug-in instance, as the loaded table holds it
            // after a start.
            ws.LoadedPlugins.Add(pi, new AldaVio.Find.MyPlugin());
            // The rescan unloads, and in trial mode loads nothing again, so the command is gone.
            Commands.ReScanAndReloadAllPlugins(ws);
            // Unloaded, and in trial mode none is loaded again.
            Assert.Null(ws.Commands.GetCommandInfoByNameOrShortCut(pi.StaticMethodName));
        }

        [Fact]
        public void ThePluginManagerListsTheWorkspacesPlugins()
        {
            // As a licensed start leaves them: a descriptor's plug-in loaded, a bare DLL's kept as a core.
            PluginInfo pi = BuiltDescriptors().First(p => p.StaticMethodName == "BatchPlot");
            // One loaded descriptor and one bare core, as a licensed start leaves them.
            ws.LoadedPlugins.Add(pi, new AldaVio.Find.MyPlugin());
            ws.GetPluginCores().Add(new AldaVio.Find.MyPlugin());
            // The manager is disposed when the block ends.
            using (PluginManager manager = new PluginManager(ws))
            {
                FieldInfo loaded = typeof(PluginManager).GetField("loadedPlugins", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo cores = typeof(PluginManager).GetField("corePlugins", BindingFlags.NonPublic | BindingFlags.Instance);
                // The manager's private loaded list holds exactly the descriptor added, the same
                // object.
                Assert.Same(pi, ((IList<PluginInfo>)loaded.GetValue(manager)).Single());
                // The core is listed by the full name of the assembly that holds Workspace.
                Assert.Equal(typeof(Workspace).Assembly.FullName, ((IList<PluginInfo>)cores.GetValue(manager)).Single().AssemblyNameAndPath);
            }
        }

        /// <summary>
        /// Replace changes matches in texts and block attributes, ignoring case, marks the reopened
        /// drawing modified and logs each change.
        /// </summary>
        [Fact]
        public void FindsReplaceMarksTheOpenedDrawingModified()
        {
            // A drawing with the word in two texts and a block attribute, saved and opened again.
            string file = Path.Combine(Path.GetTempPath(), "AldaVio.Replace." + Guid.NewGuid().ToString("N") + ".vdml");
            VectorDraw.Professional.vdObjects.vdDocument doc = new VectorDraw.Professional.vdObjects.vdDocument();
            // An insert of a new block "TAGGED", whose one attribute definition holds "amp 3".
            VectorDraw.Professional.vdFigures.vdInsert insert = new VectorDraw.Professional.vdFigures.vdInsert(doc) { Block = doc.Blocks.Add("TAGGED") };
            insert.Block.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdAttribDef { TagString = "NAME", ValueString = "amp 3" });
            // Gives the insert its attributes from the block's definitions, so it carries its own
            // "amp 3".
            insert.CreateDefaultAttributes();
            doc.Model.Entities.AddItem(insert);
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdText(doc) { TextString = "AMP 1" });
            doc.Model.Entities.AddItem(new VectorDraw.Professional.vdFigures.vdMText(doc) { TextString = "Amp 2" });
            try
            {
                // Saved and opened again, the drawing starts unmodified. This is the state the
                // replace must change.
                Assert.True(doc.SaveAs(file));
                Assert.True(doc.Open(file));
                Assert.False(doc.IsModified);

                // As Replace Selected replaces each hit of the search, a text's or an attribute's.
                ws.ActiveDrawing = doc;
                // Each model entity is a hit, named by its handle's string value, in the active
                // drawing.
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure hit in doc.Model.Entities)
                    AldaVio.Find.Replace.FindAndReplaceInDrawing(ws, new AldaVio.Find.drawingItemHandle(null, hit.Handle.ToStringValue(), "", doc, false, false, null, "Text"), "amp", "SPK");
                // Every match became SPK whatever its case: the attribute first, then the texts in
                // drawing order.
                Assert.Equal(new[] { "SPK 3", "SPK 1", "SPK 2" }, doc.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Single().Attributes
                    .Select(a => a.ValueString).Concat(doc.Model.Entities.OfType<VectorDraw.Professional.vdFigures.vdText>().Select(t => t.TextString)));
                // The opened drawing is now marked modified.
                Assert.True(doc.IsModified);
                DevExpress.XtraEditors.ListBoxControl history = (DevExpress.XtraEditors.ListBoxControl)typeof(ucCommandLine).GetField("lbHistory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws.MainForm.TheCommandLine);
                // The last history line gives the old and new value of the last replacement.
                Assert.EndsWith("Old value: Amp 2 New Value: SPK 2", (string)history.Items[history.Items.Count - 1]);
            }
            finally
            {
                // The temporary file is deleted whether or not the assertions pass.
                File.Delete(file);
            }
        }
    }
}
