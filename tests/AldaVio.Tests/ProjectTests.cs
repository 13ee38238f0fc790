using System;
using System.IO;
using System.Reflection;
using System.Threading;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using EntitySpaces.Interfaces;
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

        /// <summary>The workspace without the start's licence and global database steps (Program.GotMutex skips them).</summary>
        private sealed class ProjectWorkspace : Workspace
        {
            public ProjectWorkspace() : base(null) { }
        }

        private static void Set(object o, string field, object value)
        {
            typeof(Workspace).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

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
            Assert.True(SettingsUtilities.CreatePathsAndFilesIfNotFound());
            Assert.True(SettingsUtilities.CreateSupportPathsFile());
            // The install step's common folder holds the project upgrade scripts that opening a
            // project runs (ProjectUpgrader); a project made from the current schema needs no change.
            string common = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7);
            Directory.CreateDirectory(common);
            foreach (string script in new[] { StringTable.XZMojP307J9(706832), StringTable.XZMojP307J9(707012) + StringTable.XZMojP307J9(21592), StringTable.XZMojP307J9(707012) + StringTable.XZMojP307J9(21672) })
                if (!File.Exists(common + script))
                    File.WriteAllText(common + script, "SELECT 1;");
            Program.GotMutex = true;
            try { ws = new ProjectWorkspace(); }
            finally { Program.GotMutex = false; }
            Program.mainWorkSpace = ws;
            // The members the Workspace constructor gives, in its order.
            ws.Settings = new Settings(ws);
            Set(ws, "myMainForm", new frmMain(ws));
            ws.Identity = new Identity(ws);
            ws.UnLoadedPlugins = new System.Collections.Generic.Dictionary<AldaVio.Plugins.PluginInfo, AldaVio.Interfaces.IPluginCore>();
            Set(ws, "myCommands", new Commands(ws));
            Set(ws, "myDataAccess", new DataAccess(ws));
            ws.RelatedProjectsConnections = new System.Collections.Generic.List<ProjectLocatorConnectionElement>();
            ws.Utilities = new Utilities(ws);
            ws.IsAdministrator = true;
            // As the main window's Load readies its project explorer.
            ws.MainForm.TheProjectExplorer.InitControl(ws);
        }

        public void Dispose()
        {
            ws.MainForm.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>A new project, as the wizard's last page makes it (frmNewProject.CreateProject).</summary>
        private frmNewProject NewProject(string name)
        {
            // The project's numeric settings are held in its settings file: their defaults are
            // hidden strings, which don't read as numbers here.
            ws.CurrentProjectLocation = new ProjectLocatorFile();
            ws.CurrentProjectLocation.ProjectPath = Path.Combine(folder, name);
            Directory.CreateDirectory(ws.CurrentProjectLocation.ProjectPath);
            SettingsUtilities.SetProjectSetting(SettingsPaths.Project, StringTable.XZMojP307J9(708254), "42");
            SettingsUtilities.SetProjectSetting(SettingsPaths.Project, StringTable.XZMojP307J9(708680), "1");
            ws.CurrentProjectLocation = null;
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
            Assert.True("Lead" == info[0].ProjectLeadPerson, log + "|" + info[0].Description + "|" + Field<DevExpress.XtraEditors.TextEdit>(frm, "teProjectLead").Text+"|"+info.Count);
            ProjectRevisionsCollection revisions = new ProjectRevisionsCollection(ws.CurrentProjectConnection);
            revisions.LoadAll();
            Assert.Equal("A", revisions[0].RevisionName);
            Assert.Equal(info[0].ProejctInfoGUID, revisions[0].ProjectID);
            frm.Dispose();
        }
    
        [Fact]
        public void Scratch()
        {
            NewProject("Plant1").Dispose();
            ws.Settings.ProjectSettings.UseV7Locations = true;
            string errs = "";
            foreach (var a in new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>[] {
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("info", Commands.ProjectInfoGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("rev", Commands.ProjectRevisions),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("loc", Commands.ShowProjectLocationsGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("sys", Commands.ShowProjectSystemsGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("cab", Commands.ShowProjectCablesGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("named", Commands.ShowNamedPathsGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("next", Commands.ShowNextNumbersGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("todo", Commands.ShowTodoGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("perm", Commands.ShowPermissionsGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("discgrid", Commands.ShowProjectDiscrepenyGrid),
                new System.Collections.Generic.KeyValuePair<string, Action<Workspace>>("close", Commands.CloseActiveProject),
            })
            {
                try { a.Value(ws); errs += a.Key + " ok; "; }
                catch (Exception ex) { errs += a.Key + ": " + ex + "\n"; }
            }
            Assert.True(false, errs);
        }
}
}
