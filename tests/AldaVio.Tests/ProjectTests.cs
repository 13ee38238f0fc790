using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using EntitySpaces.Interfaces;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// Projects: a project made by the new project window's own steps, opened by Commands.OpenProject
    /// on a workspace that holds what the project jobs read (settings, main window, commands, data access).
    /// </summary>
    public class ProjectTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Tests." + Guid.NewGuid().ToString("N"));

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private static T Field<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private readonly Workspace ws;

        public ProjectTests()
        {
            Directory.CreateDirectory(folder);
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "MAIN";
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            // As Program.Main prepares the settings and support folders before the workspace.
            TestWorkspace.CreatePathsAndFiles();
            // The install step's common folder holds the project upgrade scripts that opening a
            // project runs (ProjectUpgrader); a project made from the current schema needs no change.
            string common = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7);
            Directory.CreateDirectory(common);
            foreach (string script in new[] { StringTable.XZMojP307J9(706832), StringTable.XZMojP307J9(707012) + StringTable.XZMojP307J9(21592), StringTable.XZMojP307J9(707012) + StringTable.XZMojP307J9(21672) })
                if (!File.Exists(common + script))
                    File.WriteAllText(common + script, "SELECT 1;");
            ws = TestWorkspace.Bare();
            Program.mainWorkSpace = ws;
            // The members the Workspace constructor gives, in its order.
            ws.Settings = new Settings(ws);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            Assert.NotEqual(IntPtr.Zero, ws.Handle);
            ws.Identity = new Identity(ws);
            ws.UnLoadedPlugins = new System.Collections.Generic.Dictionary<AldaVio.Plugins.PluginInfo, AldaVio.Interfaces.IPluginCore>();
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
            ws.CommandLineArgs = new string[0];
            TestWorkspace.ConnectDatabases(ws);
            // With the program's security off (the default), every user is an administrator.
            ws.Identity.MyGroup = "ADMIN";
            ws.Identity.MyUser = Environment.UserName;
            ws.RelatedProjectsConnections = new System.Collections.Generic.List<ProjectLocatorConnectionElement>();
            ws.Utilities = new Utilities(ws);
            ws.IsAdministrator = true;
            // As the main window's Load readies its project explorer.
            ws.MainForm.TheProjectExplorer.InitControl(ws);
        }

        public void Dispose()
        {
            ws.MainForm.Dispose();
            Program.mainWorkSpace = null;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>A new project, as the wizard's last page makes it (frmNewProject.CreateProject).</summary>
        private frmNewProject NewProject(string name)
        {
            frmNewProject frm = new frmNewProject(ws);
            Field<DevExpress.XtraEditors.ButtonEdit>(frm, "teUNCPath").Text = folder;
            Field<DevExpress.XtraEditors.TextEdit>(frm, "tbProjectName").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(frm, "teDescription").Text = "Plant one";
            Field<DevExpress.XtraEditors.TextEdit>(frm, "teProjectLead").Text = "Lead";
            Call(frm, "CreateProject");
            return frm;
        }

        [Fact]
        public void ANewProjectIsCreatedAndOpened()
        {
            frmNewProject frm = NewProject("Plant1");
            string log = Field<System.Windows.Forms.TextBox>(frm, "LogOut").Text;
            Assert.True(ws.CurrentProjectConnection != null, log);
            Assert.Equal("Plant1", ws.CurrentProjectLocation.ProjectName);
            Assert.True(File.Exists(Path.Combine(folder, "Plant1", "Plant1.wcproj")), log);
            ProjectInfoCollection info = new ProjectInfoCollection(ws.CurrentProjectConnection);
            info.LoadAll();
            Assert.Equal("Plant1", info[0].Name);
            Assert.True("Lead" == info[0].ProjectLeadPerson, log);
            ProjectRevisionsCollection revisions = new ProjectRevisionsCollection(ws.CurrentProjectConnection);
            revisions.LoadAll();
            Assert.Equal("A", revisions[0].RevisionName);
            Assert.Equal(info[0].ProejctInfoGUID, revisions[0].ProjectID);
            frm.Dispose();
        }

        [Fact]
        public void ANewProjectsSystemNameTakesItsNumberFromTheProjectsSettings()
        {
            NewProject("Plant3").Dispose();
            // As frmAssignSysNamesEx's make-a-new-name button builds a name from the selected format.
            SysNameFormatMasterCollection masters = new SysNameFormatMasterCollection(ws.CurrentProjectConnection);
            masters.Query.Where(masters.Query.SelectedFormat == true);
            Assert.True(masters.Query.Load());
            Systems rack = new SystemsCollection(ws.CurrentProjectConnection, "/").AddNew();
            rack.Location = "RM1";
            rack.Elevation = "2";
            Assert.Equal("RM21", new AldaVio.SysNameHelper(ws).BuildSysNameString(rack, masters[0]));
        }

        /// <summary>The new project wizard shown, its name page filled as the user types it, after Next is pressed the times given.</summary>
        private DevExpress.XtraWizard.WizardControl WizardAfterNext(frmNewProject frm, string name, int nexts)
        {
            frm.Show();
            Field<DevExpress.XtraEditors.ButtonEdit>(frm, "teUNCPath").Text = folder;
            Field<DevExpress.XtraEditors.TextEdit>(frm, "tbProjectName").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(frm, "teDescription").Text = "Plant " + name;
            DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(frm, "wzNewProject");
            for (int i = 0; i < nexts; i++)
                wizard.SetNextPage();
            return wizard;
        }

        [Fact]
        public void TheNewProjectWizardMakesAndOpensTheProject()
        {
            // As the user fills the wizard's fields and presses Next on each page, the project explorer on the screen.
            System.Windows.Forms.Form screen = new System.Windows.Forms.Form();
            screen.Controls.Add(ws.MainForm.TheProjectExplorer);
            screen.Show();
            frmNewProject frm = new frmNewProject(ws);
            // Welcome, database, name and location, three settings pages, summary.
            DevExpress.XtraWizard.WizardControl wizard = WizardAfterNext(frm, "Plant2", 7);
            Assert.Same(Field<DevExpress.XtraWizard.BaseWizardPage>(frm, "wpCompleted"), wizard.SelectedPage);
            // The summary's Next starts the wizard's timer, which makes the project.
            for (int i = 0; i < 100 && ws.CurrentProjectConnection == null; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
            string log = Field<System.Windows.Forms.TextBox>(frm, "LogOut").Text;
            Assert.True(File.Exists(Path.Combine(folder, "Plant2", "Plant2.wcproj")), log);
            Assert.Equal("Plant2", ws.CurrentProjectLocation.ProjectName);
            DevExpress.XtraTreeList.Nodes.TreeListNode drawings = Field<DevExpress.XtraTreeList.Nodes.TreeListNode>(ws.MainForm.TheProjectExplorer, "DrawingsNode");
            Assert.Equal("Plant2", drawings.Nodes[0].GetValue(0));
            // The explorer shows it: the tree's root stays open.
            Assert.True(drawings.ParentNode.Expanded);
            frm.Dispose();
            screen.Dispose();
        }

        [Fact]
        public void TheNewProjectWizardsCancelClosesItWithANameLeftWrongAndMakesNothing()
        {
            frmNewProject frm = new frmNewProject(ws);
            // Welcome, database; the name page keeps the wizard on it with the name marked wrong.
            DevExpress.XtraWizard.WizardControl wizard = WizardAfterNext(frm, "Plant/4", 3);
            Assert.Same(Field<DevExpress.XtraWizard.BaseWizardPage>(frm, "wpChooseProjectPath"), wizard.SelectedPage);
            Assert.NotEmpty(Field<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(frm, "dxErrorProvider1").InvalidControls);
            Field<System.Windows.Forms.Button>(wizard, "cancelButton").PerformClick();
            Assert.True(frm.IsDisposed);
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void TheNewDrawingWizardsFinishMakesOneDrawingThoughClickedAgainWhileItWorks()
        {
            // What Finish's save asks (the new drawing's Save As, or that no drawing is active here) is closed unanswered.
            EventHandler close = delegate
            {
                foreach (System.Windows.Forms.Form save in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    save.Close();
            };
            System.Windows.Forms.Application.Idle += close;
            frmNewDrawingWizard frm = new frmNewDrawingWizard(ws);
            frm.Show();
            DevExpress.XtraWizard.WizardControl wizard = Field<DevExpress.XtraWizard.WizardControl>(frm, "wizardControl1");
            wizard.SelectedPage = Field<DevExpress.XtraWizard.BaseWizardPage>(frm, "completionPage");
            System.Windows.Forms.Button finish = Field<System.Windows.Forms.Button>(wizard, "nextButton");
            // A second click waits while the first makes the drawing, whose handler processes the waiting messages.
            finish.BeginInvoke(new Action(finish.PerformClick));
            finish.PerformClick();
            System.Windows.Forms.Application.Idle -= close;
            Assert.Single(ws.MainForm.MdiChildren);
            frm.Dispose();
        }

        [Fact]
        public void AboutTypedOpensTheLicenceWindowUntilItsButtonClosesIt()
        {
            // The window is modal: once its loop waits for the user, the test finds it and presses its button.
            System.Windows.Forms.Form shown = null;
            EventHandler press = null;
            press = delegate
            {
                shown = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "LicenseInfoForm");
                if (shown == null)
                    return;
                System.Windows.Forms.Application.Idle -= press;
                Field<DevExpress.XtraEditors.SimpleButton>(shown, "cancel").PerformClick();
            };
            System.Windows.Forms.Application.Idle += press;
            Assert.True(ws.Commands.CommandRouter("About"));
            Assert.NotNull(shown);
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void ExitTypedClosesTheMainWindow()
        {
            Assert.True(ws.Commands.CommandRouter("Exit"));
            Assert.True(ws.MainForm.IsDisposed);
        }

        /// <summary>Runs a grid command on the open project and gives the window it opened.</summary>
        private T Grid<T>(Action<Workspace> command) where T : AldaVio.GridFormBase.GridFormBase
        {
            command(ws);
            foreach (System.Windows.Forms.Form child in ws.MainForm.MdiChildren)
                if (child is T)
                {
                    // The main window isn't shown here, so its windows' Load comes from the test.
                    typeof(System.Windows.Forms.Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(child, new object[] { EventArgs.Empty });
                    return (T)child;
                }
            return null;
        }

        [Fact]
        public void AClosedProjectKeepsItsEditTime()
        {
            NewProject("Plant1").Dispose();
            esConnectionElement project = ws.CurrentProjectConnection;
            Commands.CloseActiveProjectEx(ws, false);
            Assert.Null(ws.CurrentProjectLocation);
            Assert.Null(ws.CurrentProjectConnection);
            ProjectInfoCollection info = new ProjectInfoCollection(project);
            info.LoadAll();
            Assert.True(TimeSpan.Parse(info[0].TotalEditTime) > TimeSpan.Zero);
        }

        [Fact]
        public void AProjectOpensFromItsLocatorFile()
        {
            NewProject("Plant1").Dispose();
            Commands.CloseActiveProjectEx(ws, false);
            Commands.OpenProject(ws, Path.Combine(folder, "Plant1", "Plant1.wcproj"));
            Assert.Equal("Plant1", ws.CurrentProjectLocation.ProjectName);
            ProjectInfoCollection info = new ProjectInfoCollection(ws.CurrentProjectConnection);
            info.LoadAll();
            Assert.Equal("Lead", info[0].ProjectLeadPerson);
        }

        [Fact]
        public void SaveProjectAsWritesACopyThatOpens()
        {
            NewProject("Plant1").Dispose();
            Guid drawing = ProjectDrawingRow("Sheet1.vdml");
            using (frmSaveProjectAsWizard frm = new frmSaveProjectAsWizard(ws))
            {
                Field<DevExpress.XtraEditors.TextEdit>(frm, "txtName").Text = "Plant2";
                Call(frm, "btnOK_Click", frm, EventArgs.Empty);
            }
            Assert.Equal(Path.Combine(folder, "Plant2"), ws.CurrentProjectLocation.ProjectPath);
            // The copy keeps the drawing's one row, the one its systems link to, at the copied file.
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            drawings.LoadAll();
            Assert.Equal(new[] { drawing + Path.Combine(folder, "Plant2", "Drawings", "Sheet1.vdml") }, drawings.Select(d => d.DrawingGUID + d.DrawingPath));
        }

        [Fact]
        public void SaveProjectAsTypedClosesTheSourceProjectsWindows()
        {
            NewProject("Plant1").Dispose();
            ws.Settings.ProjectSettings.UseV7Locations = true;
            // The source project's locations grid and a drawing, open in the main window.
            System.Windows.Forms.Form grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
            frmDraw drawing = ProjectDrawing(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings", "Sheet1.vdml"));
            drawing.MdiParent = ws.MainForm;
            drawing.Show();
            // Their windows made and the drawing's view loaded, as the main window on the screen makes them.
            Assert.NotEqual(IntPtr.Zero, grid.Handle);
            Assert.NotEqual(IntPtr.Zero, drawing.Handle);
            typeof(System.Windows.Forms.UserControl).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drawing.vdScrollableControl1.BaseControl, new object[] { EventArgs.Empty });
            // As the user answers the wizard (the copy's name, OK) and OKs the notice that the drawings close.
            bool pressed = false;
            EventHandler answer = delegate
            {
                foreach (System.Windows.Forms.Form modal in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList())
                    if (modal is frmSaveProjectAsWizard && !pressed)
                    {
                        pressed = true;
                        Field<DevExpress.XtraEditors.TextEdit>(modal, "txtName").Text = "Plant2";
                        Field<DevExpress.XtraEditors.SimpleButton>(modal, "btnOK").PerformClick();
                    }
                    else if (!(modal is frmSaveProjectAsWizard))
                        modal.DialogResult = System.Windows.Forms.DialogResult.OK;
            };
            System.Windows.Forms.Application.Idle += answer;
            try
            {
                Assert.True(ws.Commands.CommandRouter("SaveProjectAs"));
            }
            finally
            {
                System.Windows.Forms.Application.Idle -= answer;
            }
            Assert.True(pressed, "the wizard was not shown");
            Assert.Equal(Path.Combine(folder, "Plant2"), ws.CurrentProjectLocation.ProjectPath);
            // The wizard's close of the source project reached its windows (under the shown dialog they ignored it).
            Assert.True(grid.IsDisposed, "the source project's locations grid is still open");
            Assert.True(drawing.IsDisposed, "the source project's drawing is still open");
            Assert.Empty(ws.MainForm.MdiChildren.Where(f => f is frmDraw || f is frmProjectLocationsGrid));
        }

        [Fact]
        public void APackedUpProjectUnpacksAndOpens()
        {
            NewProject("Plant1").Dispose();
            ProjectDrawingRow("Sheet1.vdml");
            string zip = Path.Combine(folder, "Plant1.zip"), unpacked = Path.Combine(folder, "Unpacked");
            typeof(frmPackUp).GetMethod("ZipFolder", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { ws.CurrentProjectLocation.ProjectPath, zip });
            Commands.CloseActiveProjectEx(ws, false);
            FolderZipper.ZipUtilities.UnZipFiles(zip, unpacked, null, false, null);
            // As the unpack window finds the project file it opens.
            Commands.OpenProject(ws, (string)typeof(frmUnPack).GetMethod("FindProjectFile", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { unpacked }));
            Assert.Equal(unpacked, ws.CurrentProjectLocation.ProjectPath);
            // Its drawing rows name its own files only, not the packed project's.
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            drawings.LoadAll();
            Assert.Equal(new[] { Path.Combine(unpacked, "Drawings", "Sheet1.vdml") }, drawings.Select(d => d.DrawingPath));
        }

        [Fact]
        public void CheckingInCopiesOnlyThePacksNewerFiles()
        {
            NewProject("Plant1").Dispose();
            string project = ws.CurrentProjectLocation.ProjectPath;
            string d1 = Path.Combine(project, "Drawings", "D1.vdml"), d2 = Path.Combine(project, "Drawings", "D2.vdml");
            File.WriteAllText(d1, "one");
            File.WriteAllText(d2, "two");
            DateTime packed = new DateTime(2024, 5, 6, 7, 8, 10);
            File.SetLastWriteTime(d1, packed);
            File.SetLastWriteTime(d2, packed);
            string zip = Path.Combine(folder, "Plant1.zip"), unpacked = Path.Combine(folder, "CheckIn");
            typeof(frmPackUp).GetMethod("ZipFolder", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { project, zip });
            // As the check in unpacks the pack: each file keeps the time the pack stored.
            FolderZipper.ZipUtilities.UnZipFiles(zip, unpacked, null, false, null);
            Assert.Equal(packed, File.GetLastWriteTime(Path.Combine(unpacked, "Drawings", "D1.vdml")));
            MethodInfo copyNewerFiles = typeof(frmUnPack).GetMethod("CopyNewerFiles", BindingFlags.NonPublic | BindingFlags.Static);
            // A pack of the unchanged project copies no file.
            Assert.Equal(0, copyNewerFiles.Invoke(null, new object[] { unpacked, project, new string[0] }));
            // A drawing changed in the project after the pack stays; one older in the project is copied.
            File.WriteAllText(d1, "one, changed");
            File.WriteAllText(d2, "two, older");
            File.SetLastWriteTime(d2, packed.AddDays(-1));
            Assert.Equal(1, copyNewerFiles.Invoke(null, new object[] { unpacked, project, new string[0] }));
            Assert.Equal("one, changed", File.ReadAllText(d1));
            Assert.Equal("two", File.ReadAllText(d2));
        }

        [Fact]
        public void TheRevisionsWindowShowsTheProjectsRevisions()
        {
            NewProject("Plant1").Dispose();
            Commands.ProjectRevisions(ws);
            frmEditProjectRevision revisions = null;
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                revisions = f as frmEditProjectRevision ?? revisions;
            ProjectRevisionsCollection shown = (ProjectRevisionsCollection)revisions.Collection;
            Assert.Single(shown);
            Assert.Equal("A", shown[0].RevisionName);
            revisions.Close();
        }

        [Fact]
        public void ALocationAddedInTheLocationsGridIsSaved()
        {
            NewProject("Plant1").Dispose();
            // Opening reads the project's settings (ProjectUpgrader.LoadProjectSettings).
            Commands.CloseActiveProjectEx(ws, false);
            Commands.OpenProject(ws, Path.Combine(folder, "Plant1", "Plant1.wcproj"));
            ws.Settings.ProjectSettings.UseV7Locations = true;
            LocationsCollection shown = (LocationsCollection)Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid).Collection;
            Assert.Empty(shown);
            Locations added = shown.AddNew();
            added.Building = "B1";
            added.Floor = "F2";
            added.Room = "R3";
            added.Rack = "K4";
            // Joined by the delimiter a new project's settings give (projectsettings.config).
            Assert.Equal("B1-F2-R3-K4", added.QualifiedLocation);
            shown.Save();
            LocationsCollection saved = new LocationsCollection(ws.CurrentProjectConnection);
            saved.LoadAll();
            Assert.Equal("B1", saved[0].Building);
        }

        [Fact]
        public void TheFirstRenameInTheLocationsGridReachesTheSystemsRows()
        {
            NewProject("Plant1").Dispose();
            LocationsCollection locations = new LocationsCollection(ws.CurrentProjectConnection);
            locations.AddNew().Rack = "K4";
            locations.Save();
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, "-");
            systems.AddNew().Location = "K4";
            systems.Save();
            ws.Settings.ProjectSettings.UseV7Locations = true;
            frmProjectLocationsGrid grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
            Locations shown = ((LocationsCollection)grid.Collection)[0];
            // The old-name cell can't be typed into, and the Edit menu's Clear Cells leaves it too.
            System.Windows.Forms.DataGridView rows = (System.Windows.Forms.DataGridView)grid.grid.Controls[0];
            System.Windows.Forms.DataGridViewColumn old = rows.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => c.DataPropertyName == "OldQualifiedLocation");
            Assert.True(old.ReadOnly);
            rows.ClearSelection();
            rows.Rows[0].Cells[old.Index].Selected = true;
            ((DevExpress.XtraBars.BarButtonItem)typeof(AldaVio.GridFormBase.GridFormBase).GetField("clearCellsItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid)).PerformClick();
            Assert.Equal("K4", shown.OldQualifiedLocation);
            // An edit and Cancel Changes, then the rename: it is pushed from the name the database holds.
            shown.Rack = "K1X";
            grid.undoItem.PerformClick();
            Assert.Equal("K4", shown.Rack);
            shown.Rack = "K5";
            // The Changes list shows the rename inside its group's frame before it is pushed.
            object changes = typeof(AldaVio.GridFormBase.GridFormBase).GetField("changesGroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            Assert.Equal("K5", grid.lbChanges.GetItemText(0));
            Assert.True(((DevExpress.XtraLayout.LayoutControlGroup)changes).Bounds.Contains(grid.lbChanges.Location));
            // Save, its question answered Yes and its report closed.
            using (System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 200 })
            {
                yes.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                yes.Start();
                grid.Save();
            }
            systems = new SystemsCollection(ws.CurrentProjectConnection, "-");
            systems.LoadAll();
            Assert.Equal("K5", systems[0].Location);
            // Refresh reloads the rows, and each keeps the name the database holds as its old name.
            ((DevExpress.XtraBars.BarButtonItem)typeof(AldaVio.GridFormBase.GridFormBase).GetField("refreshItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid)).PerformClick();
            Assert.Equal("K5", ((LocationsCollection)grid.Collection)[0].OldQualifiedLocation);
        }

        [Fact]
        public void ClosingTheProjectTakesTheLocationsGridsBarOffTheMainWindow()
        {
            NewProject("Plant1").Dispose();
            ws.Settings.ProjectSettings.UseV7Locations = true;
            // The main window shown, as the program starts it (only then is a window in it active),
            // with the start page off and the setup wizard done, its "show again" box clear, so no
            // other window opens in it.
            TestWorkspace.Set(ws, "splash", new frmSplash(ws));
            Program.TheApp = new App(false);
            ws.Settings.UserSettings.ShowStartPage = false;
            ws.Settings.ApplicationSettings.ShowAppSettingsOnStartup = false;
            ws.MainForm.Show();
            frmProjectLocationsGrid grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
            DevExpress.XtraBars.BarManager main = Field<DevExpress.XtraBars.BarManager>(ws.MainForm, "barManager");
            Func<bool> merged = () => main.Bars.Any(b => b.Visible && b.ItemLinks.Any(l => l.Item == grid.saveItem));
            Assert.True(merged(), "the grid's bar was not merged into the main window");
            // Typed CloseActiveProject, its notice that the windows close OKed. The grid is the last
            // window: no other window becomes active when it closes.
            using (System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 200 })
            {
                ok.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                ok.Start();
                Assert.True(ws.Commands.CommandRouter("CloseActiveProject"));
            }
            Assert.True(grid.IsDisposed);
            Assert.False(merged(), "the closed grid's bar is still on the main window");
            // Opened again, the grid brings its bar back.
            Commands.OpenProject(ws, Path.Combine(folder, "Plant1", "Plant1.wcproj"));
            ws.Settings.ProjectSettings.UseV7Locations = true;
            grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
            Assert.True(merged(), "the grid opened again did not bring its bar back");
            // Its File > Close, the last window again.
            grid.closeItem.PerformClick();
            Assert.True(grid.IsDisposed);
            Assert.False(merged(), "the grid closed by its File menu left its bar on the main window");
            // Each question on the way is closed: the project's close notice, OpenDrawingDialog's file dialog.
            frmDraw drawing;
            using (System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 200 })
            {
                cancel.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Cancel);
                cancel.Start();
                // The grid, then a drawing, the grid in front: the project's close closes the grid first.
                grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
                drawing = ProjectDrawing(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings", "Sheet1.vdml"));
                drawing.MdiParent = ws.MainForm;
                drawing.Show();
                grid.Activate();
                Assert.True(ws.Commands.CommandRouter("CloseActiveProject"));
                Commands.OpenProject(ws, Path.Combine(folder, "Plant1", "Plant1.wcproj"));
                ws.Settings.ProjectSettings.UseV7Locations = true;
                grid = Grid<frmProjectLocationsGrid>(Commands.ShowProjectLocationsGrid);
                Assert.True(merged(), "a grid opened after one closed before a drawing has no bar");
                // A drawing open, OpenDrawingDialog cancelled: the window hosting its file dialog is disposed unclosed.
                drawing = ProjectDrawing(Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings", "Sheet1.vdml"));
                drawing.MdiParent = ws.MainForm;
                drawing.Show();
                Assert.False(Commands.OpenDrawingDialog(ws));
            }
            Assert.Same(drawing.vdScrollableControl1.BaseControl.ActiveDocument, ws.ActiveDrawing);
            Assert.True(main.Bars["StatusBar"].ItemLinks.Any(l => l.Item == Field<DevExpress.XtraBars.BarItem>(drawing, "lusr4Rc99O")), "the drawing left in front has no status bar items");
        }

        [Fact]
        public void ADrawingInFrontIsOnTheCommandLineWithItsPropertiesAfterATabChange()
        {
            // The main window shown, as the program starts it, with the start page off and the
            // setup wizard done, its "show again" box clear.
            TestWorkspace.Set(ws, "splash", new frmSplash(ws));
            Program.TheApp = new App(false);
            ws.Settings.UserSettings.ShowStartPage = false;
            ws.Settings.ApplicationSettings.ShowAppSettingsOnStartup = false;
            ws.MainForm.Show();
            // Typed text goes to the drawing the command line holds; the properties panel shows the drawing's.
            Func<frmDraw, bool> ready = d => Field<object>(ws.MainForm.CommandLine, "aDocument") == d.vdScrollableControl1.BaseControl.ActiveDocument
                && ws.MainForm.devGridNavBar1.SelectedObject == d.vdScrollableControl1.BaseControl.ActiveDocument;
            frmDraw first = ProjectDrawing(Path.Combine(folder, "First.vdml"));
            first.MdiParent = ws.MainForm;
            first.Show();
            frmDraw second = ProjectDrawing(Path.Combine(folder, "Second.vdml"));
            second.MdiParent = ws.MainForm;
            second.Show();
            Assert.True(ready(second), "the drawing opened last is not on the command line");
            // The first drawing's tab clicked, then the second's.
            System.Windows.Forms.TabControl tabs = ws.MainForm.Controls.OfType<System.Windows.Forms.TabControl>().Single();
            tabs.SelectedIndex = 0;
            Assert.True(ready(first), "the drawing brought back is not on the command line");
            tabs.SelectedIndex = 1;
            Assert.True(ready(second), "the drawing brought back again is not on the command line");
        }

        /// <summary>
        /// Runs the program's loop as its start does, and ends it if it still runs after 5 minutes (on a busy machine the
        /// program's start alone took a minute): true when it had to. From then on, each second, a modal window is
        /// cancelled, which ends its own loop, or else every window is disposed, which ends a pick's wait, and the quit is
        /// posted through a window made here, until the loop takes it: Mono drops a quit that a DoEvents takes, and one
        /// posted to a window that is gone.
        /// </summary>
        private static bool LeftRunningAfterItsBound(System.Windows.Forms.ApplicationContext program)
        {
            bool leftRunning = false;
            using (System.Windows.Forms.Form quit = new System.Windows.Forms.Form())
            using (System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 300000 })
            {
                watchdog.Tick += delegate
                {
                    leftRunning = true;
                    watchdog.Interval = 1000;
                    System.Collections.Generic.List<System.Windows.Forms.Form> open = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != quit).ToList();
                    if (open.Any(f => f.Modal))
                        open.Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Cancel);
                    else
                    {
                        open.ForEach(f => f.Dispose());
                        program.MainForm = quit;
                        program.ExitThread();
                    }
                };
                Assert.NotEqual(IntPtr.Zero, quit.Handle);
                watchdog.Start();
                System.Windows.Forms.Application.Run(program);
            }
            return leftRunning;
        }

        [Fact]
        public void ExitWhileTypedIdWaitsForItsPointEndsTheProgramsLoop()
        {
            // The program run with a drawing on its command line; typed Save, then typed ID waits for its point, and Exit
            // is clicked while the wait pumps the messages and the save's alert, a window of its own, is still shown. The
            // setup wizard is done, its "show again" box clear, until Exit saves the settings as they were.
            string file = Path.Combine(folder, "Pick.vdml");
            ProjectDrawing(file).Dispose();
            ws.CommandLineArgs = new[] { file };
            TestWorkspace.Set(ws, "splash", new frmSplash(ws));
            Program.TheApp = new App(false);
            bool showAgain = ws.Settings.ApplicationSettings.ShowAppSettingsOnStartup;
            ws.Settings.ApplicationSettings.ShowAppSettingsOnStartup = false;
            System.Windows.Forms.Timer type = new System.Windows.Forms.Timer { Interval = 500 };
            bool clicked = false, shown = false;
            type.Tick += delegate
            {
                type.Stop();
                ws.Commands.CommandRouter("Save");
                ws.ActiveDrawing.OnActionJobLoop += delegate(object sender, object action, ref bool cancel)
                {
                    if (!clicked)
                    {
                        shown = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Visible && f.TopLevel && f != ws.MainForm);
                        ws.Settings.ApplicationSettings.ShowAppSettingsOnStartup = showAgain;
                        ws.MainForm.BeginInvoke(new Action(() => ws.Commands.CommandRouter("Exit")));
                    }
                    clicked = true;
                };
                ws.Commands.CommandRouter("ID");
            };
            ws.MainForm.Shown += delegate { type.Start(); };
            bool leftRunning = LeftRunningAfterItsBound(new System.Windows.Forms.ApplicationContext(ws.MainForm));
            Assert.True(clicked, "ID did not wait for its point");
            Assert.True(shown, "the save's alert was not shown when Exit was clicked");
            Assert.True(ws.MainForm.IsDisposed);
            Assert.False(leftRunning, "the program's loop ran on after Exit closed its window");
        }

        [Fact]
        public void ANamedPathAddedInItsGridIsSaved()
        {
            NewProject("Plant1").Dispose();
            NamedPathsCollection shown = (NamedPathsCollection)Grid<frmNamedPathsGrid>(Commands.ShowNamedPathsGrid).Collection;
            shown.AddNew().NamedPath = "RISER1";
            shown.Save();
            NamedPathsCollection saved = new NamedPathsCollection(ws.CurrentProjectConnection);
            saved.LoadAll();
            Assert.Equal("RISER1", saved[0].NamedPath);
        }

        [Fact]
        public void ASlackFactorTypedPastItsLimitIsKeptToIt()
        {
            NewProject("Plant1").Dispose();
            frmNamedPathsGrid frm = Grid<frmNamedPathsGrid>(Commands.ShowNamedPathsGrid);
            NamedPathsCollection shown = (NamedPathsCollection)frm.Collection;
            shown.AddNew().NamedPath = "RISER1";
            // As a person types 1.5 into the row's slack factor cell: the grid's spin editor stops at 1.
            System.Windows.Forms.DataGridView rows = (System.Windows.Forms.DataGridView)frm.grid.Controls[0];
            foreach (System.Windows.Forms.DataGridViewColumn column in rows.Columns)
                if (column.DataPropertyName == "SlopFactor")
                    rows.Rows[0].Cells[column.Index].Value = 1.5;
            Assert.Equal(1.0, shown[0].SlopFactor);
        }

        [Fact]
        public void RenumberCarriesOnTheNumberOfACellOfDigitsOnly()
        {
            NewProject("Plant1").Dispose();
            frmNamedPathsGrid frm = Grid<frmNamedPathsGrid>(Commands.ShowNamedPathsGrid);
            NamedPathsCollection shown = (NamedPathsCollection)frm.Collection;
            shown.AddNew().NamedPath = "07";
            shown.AddNew().NamedPath = "RISER1";
            // Both rows' path cells selected, then the grid's Renumber (Ctrl+I).
            System.Windows.Forms.DataGridView rows = (System.Windows.Forms.DataGridView)frm.grid.Controls[0];
            System.Windows.Forms.DataGridViewColumn path = rows.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => c.DataPropertyName == "NamedPath");
            rows.ClearSelection();
            rows.Rows[0].Cells[path.Index].Selected = true;
            rows.Rows[1].Cells[path.Index].Selected = true;
            ((DevExpress.XtraBars.BarButtonItem)typeof(AldaVio.GridFormBase.GridFormBase).GetField("renumberItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
            Assert.Equal(new[] { "07", "08" }, new[] { shown[0].NamedPath, shown[1].NamedPath });
        }

        [Fact]
        public void TheNextNumbersGridShowsTheProjectsNumbers()
        {
            NewProject("Plant1").Dispose();
            NextNumbersCollection numbers = new NextNumbersCollection(ws.CurrentProjectConnection);
            NextNumbers next = numbers.AddNew();
            next.Context = "CABLE";
            next.NextNumber = 7;
            numbers.Save();
            NextNumbersCollection shown = (NextNumbersCollection)Grid<frmNextNumbersGrid>(Commands.ShowNextNumbersGrid).Collection;
            Assert.Equal(7, shown[0].NextNumber);
        }

        [Fact]
        public void AToDoAddedInItsGridIsSaved()
        {
            NewProject("Plant1").Dispose();
            TodoListCollection shown = (TodoListCollection)Grid<frmTodoGrid>(Commands.ShowTodoGrid).Collection;
            shown.AddNew();
            shown.Save();
            TodoListCollection saved = new TodoListCollection(ws.CurrentProjectConnection);
            Assert.True(saved.LoadAll());
        }

        [Fact]
        public void AnAdministratorSeesEveryGroupsPermissions()
        {
            ws.DataAccess.PermissionsFunctions.CreateGroup("Readers", "CanReadOnlyDesigns");
            EntitySpaces.Core.esEntityCollectionBase shown = Grid<frmPermissionsGrid>(Commands.ShowPermissionsGrid).Collection;
            Assert.NotEmpty((System.Collections.IEnumerable)shown);
        }

        [Fact]
        public void DrawCableAndThePanelTogglesShowAndHideTheirPanels()
        {
            frmMain main = ws.MainForm;
            Commands.ToggleProjectExplorer(ws);
            Commands.ToggleDrawingProperites(ws);
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Hidden, main.ProjectPanel.Visibility);
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Hidden, main.PropertiesPanel.Visibility);
            // DrawCable's routing mode brings up the project panel, where the draw-cables tool is.
            Commands.DrawCable(ws);
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, main.ProjectPanel.Visibility);
            Assert.True(main.ProjectPanel.Contains(main.drawCablesControl));
            Commands.ToggleDrawingProperites(ws);
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, main.PropertiesPanel.Visibility);
            bool commandLineChanged = false;
            main.CommandLine.VisibleChanged += delegate { commandLineChanged = true; };
            Commands.ToggleCommandLine(ws);
            Assert.True(commandLineChanged);
        }

        [Fact]
        public void FileCloseAllClosesTheDrawingsAndFileExitClosesTheMainWindow()
        {
            frmMain main = ws.MainForm;
            // As the main window's Load joins its menu items to their commands.
            main.RegisterStockCommandInfosWithMenuItems();
            frmDraw[] drawings = { new frmDraw(ws), new frmDraw(ws) };
            foreach (frmDraw drawing in drawings)
            {
                drawing.MdiParent = main;
                drawing.Show();
            }
            Field<DevExpress.XtraBars.BarButtonItem>(main, "closeAllButton").PerformClick();
            Assert.All(drawings, drawing => Assert.True(drawing.IsDisposed));
            Field<DevExpress.XtraBars.BarButtonItem>(main, "exitButton").PerformClick();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void TheSecurityWindowOpensForAnAdministrator()
        {
            // As Commands.Security opens it (modal there).
            using (frmUGPerms perms = new frmUGPerms(ws))
            {
                perms.Show();
                Assert.True(perms.Visible);
            }
        }

        [Fact]
        public void TheScanFindsASystemThatIsInNoDrawing()
        {
            NewProject("Plant1").Dispose();
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            systems.AddNew().Sysname = "AMP1";
            systems.Save();
            // As the scan button runs it (its report question is left out).
            using (frmScanForDiscrep scan = new frmScanForDiscrep(ws))
            {
                scan.GetType().GetField("utilities", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(scan, new Utilities(ws));
                Assert.Equal(1, Call(scan, "Scan"));
            }
            DiscrepancyReportCollection report = new DiscrepancyReportCollection(ws.CurrentProjectConnection);
            report.LoadAll();
            Assert.Equal("AMP1", report[0].SysName);
        }

        [Fact]
        public void TheDiscrepancyGridShowsTheProjectsReport()
        {
            NewProject("Plant1").Dispose();
            DiscrepancyReportCollection report = new DiscrepancyReportCollection(ws.CurrentProjectConnection);
            report.AddNew();
            report.Save();
            Assert.Single((DiscrepancyReportCollection)Grid<frmProjectDiscrepencies>(Commands.ShowProjectDiscrepenyGrid).Collection);
        }

        /// <summary>A drawing window on a drawing file of the project's Drawings folder, with two lines, as the active drawing.</summary>
        private frmDraw ProjectDrawing(string file)
        {
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            doc.ActiveLayOut.Entities.AddItem(new vdLine(new gPoint(0, 0), new gPoint(10, 0)));
            doc.ActiveLayOut.Entities.AddItem(new vdLine(new gPoint(0, 5), new gPoint(10, 5)));
            Assert.True(doc.SaveAs(file));
            ws.ActiveDrawing = doc;
            return drawing;
        }

        /// <summary>A drawing of the project's Drawings folder with its row, as opening the project scans for it.</summary>
        private Guid ProjectDrawingRow(string file)
        {
            string drawings = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings");
            ProjectDrawing(Path.Combine(drawings, file)).Dispose();
            ProjectFileOperations.ScanforAndAddDrawings(drawings, ws);
            DrawingsCollection rows = new DrawingsCollection(ws.CurrentProjectConnection);
            rows.LoadAll();
            return rows[0].DrawingGUID.Value;
        }

        [Fact]
        public void SaveWritesTheDrawingEachTime()
        {
            NewProject("Plant1").Dispose();
            string file = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings", "sheet1.vdml");
            frmDraw drawing = ProjectDrawing(file);
            Commands.Save(ws);
            drawing.vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.AddItem(new vdLine(new gPoint(0, 9), new gPoint(10, 9)));
            Commands.Save(ws);
            vdDocument again = new vdDocument();
            Assert.True(again.Open(file));
            Assert.Equal(3, again.ActiveLayOut.Entities.Count);
            drawing.Dispose();
        }

        [Fact]
        public void ASecondChangePushedIntoADrawingOnOneDayIsSaved()
        {
            NewProject("Plant1").Dispose();
            string folder = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings");
            ProjectDrawing(Path.Combine(folder, "Sheet1.vdml")).Dispose();
            ProjectFileOperations.ScanforAndAddDrawings(folder, ws);
            // As the locations grid pushes two renames into the drawings that are not open.
            Assert.DoesNotContain("NOT OK", new Utilities(ws).UpdateLocationInAllDrawings("K4", "K5"));
            Assert.DoesNotContain("NOT OK", new Utilities(ws).UpdateLocationInAllDrawings("K5", "K6"));
        }

        [Fact]
        public void ADrawingCheckedOutOnOpeningIsCheckedInOnClosing()
        {
            NewProject("Plant1").Dispose();
            string folder = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings");
            frmDraw drawing = ProjectDrawing(Path.Combine(folder, "Sheet1.vdml"));
            // As OpenDrawingDialog lists the folder's drawings and checks out the one it opens.
            ProjectFileOperations.ScanforAndAddDrawings(folder, ws);
            ProjectFileOperations.RemoveMissingDrawings(ws);
            Assert.True(Commands.FindDrawingsItem(ws, Path.Combine(folder, "Sheet1.vdml"), drawing));
            Commands.CheckOutDrawing(drawing, ws);
            Assert.True(drawing.DrawingsItem.CheckedOut.Value);
            drawing.CheckinDrawing();
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            drawings.LoadAll();
            Assert.False(drawings[0].CheckedOut.Value);
            drawing.Dispose();
        }

        [Fact]
        public void TheProjectExplorerOffersCheckInForADrawingCheckedOutOnOpening()
        {
            NewProject("Plant1").Dispose();
            string folder = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings");
            frmDraw drawing = ProjectDrawing(Path.Combine(folder, "Sheet1.vdml"));
            ProjectFileOperations.ScanforAndAddDrawings(folder, ws);
            ProjectFileOperations.RemoveMissingDrawings(ws);
            Assert.True(Commands.FindDrawingsItem(ws, Path.Combine(folder, "Sheet1.vdml"), drawing));
            Commands.CheckOutDrawing(drawing, ws);
            // The explorer's refresh, which checking out starts in the background, lists the drawing as checked out.
            ucProjectExplorer explorer = ws.MainForm.TheProjectExplorer;
            explorer.RefreshNodes(false);
            Func<DevExpress.XtraTreeList.Nodes.TreeListNode, System.Collections.Generic.IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode>> tree = null;
            tree = n => new[] { n }.Concat(n.Nodes.SelectMany(c => tree(c)));
            Field<DevExpress.XtraTreeList.TreeList>(explorer, "tlvProjects").FocusedNode = tree(Field<DevExpress.XtraTreeList.Nodes.TreeListNode>(explorer, "DrawingsNode"))
                .First(n => n.Tag is CommandInfo && ((CommandInfo)n.Tag).ExtraInfo is Drawings);
            // As a right click on the focused drawing opens the explorer's menu.
            Call(explorer, "contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs());
            Assert.True(Field<System.Windows.Forms.ToolStripMenuItem>(explorer, "openWordDocumentToolStripMenuItem").Enabled);
            drawing.Dispose();
        }

        [Fact]
        public void ADrawingDoubleClickedInTheProjectExplorerOpens()
        {
            NewProject("Plant1").Dispose();
            string file = Path.Combine(ws.CurrentProjectLocation.ProjectPath, "Drawings", "Sheet1.vdml");
            ProjectDrawing(file).Dispose();
            // As the project explorer lists the project's drawings.
            ws.MainForm.TheProjectExplorer.RefreshNodes(false);
            DevExpress.XtraTreeList.Nodes.TreeListNode drawings = Field<DevExpress.XtraTreeList.Nodes.TreeListNode>(ws.MainForm.TheProjectExplorer, "DrawingsNode");
            CommandInfo node = null;
            System.Collections.Generic.Stack<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = new System.Collections.Generic.Stack<DevExpress.XtraTreeList.Nodes.TreeListNode>();
            nodes.Push(drawings);
            while (node == null && nodes.Count > 0)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode n = nodes.Pop();
                if (n.Tag is CommandInfo && ((CommandInfo)n.Tag).ExtraInfo is Drawings)
                    node = (CommandInfo)n.Tag;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in n.Nodes)
                    nodes.Push(child);
            }
            // tlvProjects_MouseDown routes the node's command with its arguments, and the command
            // loader calls the command method of that name whose parameters are the arguments' types.
            Assert.NotNull(typeof(Commands).GetMethod(node.MethodName, Array.ConvertAll(node.Args, a => a.GetType())));
        }

        [Fact]
        public void ADrawingMadeFromATemplateHasItsFiguresUnderANewName()
        {
            string template = Path.Combine(folder, "Plant.vdml");
            ProjectDrawing(template).Dispose();
            // As the new drawing wizard opens the chosen template into a new drawing window.
            frmDraw drawing = new frmDraw(ws);
            drawing.MdiParent = ws.MainForm;
            drawing.vdScrollableControl1.BaseControl.EnsureDocument();
            Assert.True(drawing.vdScrollableControl1.BaseControl.ActiveDocument.Open(template));
            drawing.GenerateUniqueTitle();
            Assert.Equal(2, drawing.vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.Count);
            Assert.Equal(drawing.Text, drawing.vdScrollableControl1.BaseControl.ActiveDocument.FileName);
            drawing.Dispose();
        }
    }
}
