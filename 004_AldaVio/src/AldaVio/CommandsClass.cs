/*
 * Runs the workspace's project and tool commands. It launches an external executable with a
 * document argument, shows the scripting and plugin windows, reloads plugins by reflection, and
 * opens, closes and creates projects. Opening builds a connection element from a project locator
 * file, either file-based VistaDB or SQL Server, registers it as the default connection and probes
 * it by loading the lock cables table. It then stores the connection on the workspace, loads
 * related projects and project data, seeds project rows, releases this user's drawing checkouts,
 * runs schema scripts and starts a stopwatch. Closing adds the stopwatch's elapsed time to the
 * stored total edit time, saves dirty data and clears the workspace's project location and
 * connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Generics;
using AldaVio.ProjectFile.DAL;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using AldaVio.Delegates;
using AldaVio.BaseForms;
using AldaVio.ProjectFileFunctions;
using AldaVio.Translation;
using AldaVio.PluginIntegration;

namespace AldaVio
{
    public partial class Commands
    {
        #region "Sub OpenSdaDocument"
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OpenSdaDocument(Workspace ws, string strToOpen)
        {
            // Looks first for zda.exe in the application data directory. The path saved in
            // settings replaces it only when that file is missing and a saved path is present.
            string sPathToSDA = Path.Combine( ws.GetApplicationDataDirectory(), "zda.exe");
            if (!File.Exists(sPathToSDA) && !string.IsNullOrEmpty(ws.Settings.ApplicationSettings.SDAPath))
                sPathToSDA = ws.Settings.ApplicationSettings.SDAPath;

            bool bFileExists = false;
            // The saved path may also point at a file that no longer exists, so existence is
            // checked again on whichever path was chosen.
            if ((!(string.IsNullOrEmpty(sPathToSDA))) && File.Exists(sPathToSDA))
            {
                bFileExists = true;
            }

            if (!bFileExists)
            {
                string sMyPrompt = xlate.TR("AldaVio requires the SDA files. Do you wish to browse for the ZDA.exe file?");
                // Only a Yes answer opens the file browser. No and Cancel both end the method
                // without launching anything.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, sMyPrompt, xlate.TR("SDA Not Found"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Multiselect = false;
                    dlg.RestoreDirectory = true;
                    dlg.Filter = "ZDA.exe (*.exe)|*.exe";

                    if (dlg.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        // The chosen file is saved to settings before launching, so later calls
                        // reach it through the settings fallback while the data-directory copy is
                        // absent. The filter accepts any .exe, so the file name itself is not
                        // checked.
                        ws.Settings.ApplicationSettings.SDAPath = dlg.FileName;
                        ws.Settings.SaveApplicationSettings();
                        // strToOpen is passed unchanged as the whole argument string; no quoting
                        // is added around it.
                        Process.Start(dlg.FileName, strToOpen);
                    }

                }
            }
            else
            {
                // Launches the found executable with strToOpen as its arguments. The process is
                // not waited on, and its exit is not observed.
                Process pExec = new Process();
                pExec.StartInfo.FileName = sPathToSDA;
                pExec.StartInfo.Arguments = strToOpen;
                pExec.Start();
            }
        }
        #endregion

        #region Scripting
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Script()
        {
            // Shown modeless and topmost, so it stays above the main window while the user keeps
            // working. Each call opens another window.
            frmScripting frm = new frmScripting(this.workspace);
            frm.TopMost= true;
            frm.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Script(Workspace ws)
        {
            // Static entry point that forwards to the workspace's Commands instance, so any
            // override of the virtual Script runs instead.
            ws.Commands.Script();
        }
        #endregion

        #region plugins
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowPluginManager(Workspace ws)
        {
            PluginManager dlg = new PluginManager(ws);
            dlg.ShowDialog();
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddEditPluginInfo(Workspace ws)
        {
            Plugins.frmAddEditPlugin frm = new AldaVio.Plugins.frmAddEditPlugin();
            frm.Icon = ws.ProgramIcon;
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReScanAndReloadAllPlugins(Workspace ws)
        {
            // UnloadPlugins and LoadPlugins are found on a fresh PluginIntegration instance by
            // name and exact parameter types, then invoked. Every exception from either invoke is
            // swallowed, so a failed reload gives no message.
            PluginIntegration.PluginIntegration pi = new PluginIntegration.PluginIntegration(ws);
            Type pitype = pi.GetType();
            MethodInfo mi = pitype.GetMethod("UnloadPlugins", new Type[0]);

            try
            {
                mi.Invoke(pi, null);
            }
            catch
            { }

            string strAppDir = ws.GetApplicationPath();

            // Both plugin lists are emptied between unload and load, so LoadPlugins refills them
            // from an empty state.
            ws.LoadedPlugins.Clear();
            ws.UnLoadedPlugins.Clear();

            mi = pitype.GetMethod("LoadPlugins", new Type[] { typeof(string), typeof(Workspace) });
            try
            {
                mi.Invoke(pi, new object[] { strAppDir, ws });
            }
            catch
            { }
        }
        #endregion

        #region projects
        /// <summary>
        /// Internal method to load the related projects from the currently loaded project database
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadRelatedProjects(Workspace ws)
        {
            // Clearing first makes a repeated call rebuild the list instead of appending
            // duplicates. The related projects table is read through CurrentProjectConnection, so
            // that must already be set, as OpenProject does before calling here.
            ws.RelatedProjectsConnections.Clear();
            RelatedProjectsCollection rpc = new RelatedProjectsCollection();
            rpc.es.Connection.Name = ws.CurrentProjectConnection.Name;
            rpc.LoadAll();

            foreach (RelatedProjects r in rpc)
            {
                ProjectLocatorFile plf = null;

                // A load exception or a null locator shows a message and skips to the next related
                // project; the others still load.
                try { plf = ProjectFileOperations.LoadFromFile(r.Path); }
                catch (Exception exb)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.workspace.MainForm, string.Format(xlate.TR("Unable to load related project. Error: {0}"), exb.Message));
                    continue;
                }

                if (plf == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.workspace.MainForm, xlate.TR("Unable to read related project file."));
                    continue;
                }

                string sConnString = string.Empty;
                esConnectionElement e = new esConnectionElement();
                // Each connection is named after the related project, unlike the open project's
                // fixed name, so several can be registered side by side. For the file-based case,
                // a database path P and file name F give a connection string ending in "File
                // Name=P\F".
                if (plf.UseFileBasedDatabase)
                {
                    sConnString = string.Format(@"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=") + Path.Combine(plf.DatabasePath, plf.DatabaseFileName);
                    e.Name = plf.ProjectName;
                    e.ConnectionString = sConnString;
                    e.Provider = "EntitySpaces.VistaDB";
                    e.ProviderClass = "DataProvider";
                    e.SqlAccessType = esSqlAccessType.DynamicSQL;
                    e.ProviderMetadataKey = "esDefault";

                    // The element joins the global connection list before it is probed, and it
                    // stays there even if the probe below fails.
                    esConfigSettings.ConnectionInfo.Connections.Add(e);
                }
                else
                {
                    sConnString = BuildConnectionString(plf);
                    e.Name = plf.ProjectName;
                    e.ConnectionString = sConnString;
                    e.Provider = "EntitySpaces.SqlClientProvider";
                    e.ProviderClass = "DataProvider";
                    e.SqlAccessType = esSqlAccessType.DynamicSQL;
                    e.ProviderMetadataKey = "esDefault";

                    esConfigSettings.ConnectionInfo.Connections.Add(e);
                }

                // Loading the lock cables table acts as a connection check. An SQL or VistaDB
                // error shows a message and skips this project. Any other exception type
                // propagates to the caller.
                LockCablesCollection lcc = new LockCablesCollection(e);
                try { lcc.LoadAll(); }
                catch (System.Data.SqlClient.SqlException exb)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.workspace.MainForm, string.Format(xlate.TR("SQL ERROR: {0}"), exb.Message));
                    continue;
                }
                catch (VistaDB.Diagnostic.VistaDBException exb)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.workspace.MainForm, string.Format(xlate.TR("VistaDB ERROR: {0}"), exb.Message));
                    continue;
                }

                // Only projects whose probe succeeded end up in the workspace list.
                ws.RelatedProjectsConnections.Add(new ProjectLocatorConnectionElement(plf, e));
            }
        }
        #endregion

        #region "Sub Open Project"

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenProject(Workspace ws, ProjectLocatorFile plf)
        {
           
            // A null locator makes this method throw NullReferenceException before anything is
            // registered.
            if (plf == null)
                throw new NullReferenceException("Project Locator File cannot be null");

            if (ws.CurrentProjectLocation != null)
            {
                string sPath = ws.CurrentProjectLocation.ProjectPath;
            }

            string sConnString = string.Empty;
            esConnectionElement e = new esConnectionElement();
            // Both branches register the connection as "ProjectDatabase" and make it the default.
            // Collections created without an explicit connection then use the newly opened
            // project. Only the SQL Server branch sets DatabaseVersion.
            if (plf.UseFileBasedDatabase)
            {
                sConnString = @"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=" + Path.Combine(plf.DatabasePath, plf.DatabaseFileName);
                e.Name = "ProjectDatabase";
                e.ConnectionString = sConnString;
                e.Provider = "EntitySpaces.VistaDB";
                e.ProviderClass = "DataProvider";
                e.SqlAccessType = esSqlAccessType.DynamicSQL;
                e.ProviderMetadataKey = "esDefault";

                esConfigSettings.ConnectionInfo.Connections.Add(e);
                esConfigSettings.ConnectionInfo.Default = "ProjectDatabase";
            }
            else
            {
                sConnString = BuildConnectionString(plf);
                e.Name = "ProjectDatabase";
                e.ConnectionString = sConnString;
                e.Provider = "EntitySpaces.SqlClientProvider";
                e.ProviderClass = "DataProvider";
                e.SqlAccessType = esSqlAccessType.DynamicSQL;
                e.ProviderMetadataKey = "esDefault";
                e.DatabaseVersion = "2008";

                esConfigSettings.ConnectionInfo.Connections.Add(e);
                esConfigSettings.ConnectionInfo.Default = "ProjectDatabase";
            }

            // Same probe as for related projects. On an SQL or VistaDB error the method shows a
            // message and returns, leaving the workspace's location and connection unchanged. The
            // element stays registered and default, though.
            LockCablesCollection lcc = new LockCablesCollection(e);
            try { lcc.LoadAll(); }
            catch (System.Data.SqlClient.SqlException exb)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm,"SQL ERROR: " + exb.Message);
                return;
            }
            catch (VistaDB.Diagnostic.VistaDBException exb)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "VISTADB ERROR: " + exb.Message);
                return;
            }
            
            // Order matters: location and connection are set before LoadRelatedProjects and the
            // data-access calls, because those read CurrentProjectConnection.
            ws.CurrentProjectLocation = plf;
            ws.CurrentProjectConnection = e;
            ws.Commands.LoadRelatedProjects(ws);
            ws.DataAccess.SetProjectCollectionsConnections(ws.CurrentProjectConnection);
            ws.DataAccess.ProjectDataLoadAll();

            ProjectInfoCollection pic = new ProjectInfoCollection(ws.CurrentProjectConnection);
            pic.LoadAll();

            // A project database without a project info row gets one seeded from the locator's
            // name and description, with both dates set to today at midnight. The collection is
            // reloaded after saving so pic[0] holds the stored row and its GUID, which then links
            // a new account info row if none exists.
            if (pic.Count < 1)
            {
                pic.AddNew();
                pic[0].DateCreated = DateTime.Now.Date;
                pic[0].DateModified = DateTime.Now.Date;
                pic[0].Description = plf.Description;
                pic[0].Name = plf.ProjectName;
                pic.Save();
                pic.LoadAll();

                AccountInfoCollection aic = new AccountInfoCollection(ws.CurrentProjectConnection);
                aic.LoadAll();

                if (aic.Count < 1)
                {
                    aic.AddNew();
                    aic[0].ProjectID = pic[0].ProejctInfoGUID;
                    aic.Save();
                }
            }
            // Runs before the explorer opens, so drawings this user left checked out are already
            // released when the project appears.
            ReleaseStaleCheckouts(ws);
   
            // The explorer receives a log file path inside the project folder, built from
            // ProjectPath and the translated log file name.
            ws.MainForm.TheProjectExplorer.OpenProject(Path.Combine(plf.ProjectPath, xlate.TR("vdlError.log")));

            // Only informs the user who holds the checkout and when it is expected back. The
            // return date is empty when none is stored, and opening continues either way.
            if (pic[0].CheckedOut.Value)
            {
                string strExpectedReturn = "";
                if (pic[0].ExpectedReturnDate != null)
                    strExpectedReturn = pic[0].ExpectedReturnDate.Value.ToShortDateString();

                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(xlate.TR("This project is checked out by {0}. Returning on: {1}"), pic[0].CheckedOutBy, strExpectedReturn));
            }

            // Verify database
            string strErr = null;
            // Errors from each schema step are appended to strErr and shown together in one
            // message; a failing step does not stop the open.
            ProjectUpgrade.ProjectUpgrader ch = new ProjectUpgrade.ProjectUpgrader(ws);
            // When the compatibility check passes, the update script matching the database kind
            // runs, then project settings load, then the schema version row is checked.
            if (ch.ProjectSchemaIsCompatible())
            {
                if (ws.CurrentProjectLocation.UseFileBasedDatabase)
                {
                    if (!ch.RunVistaDbScriptFile())
                        strErr = strErr + ch.GetLastError() + "QIH4J0h2G need to upgrade db";
                }
                else
                {
                    if (!ch.RunSqlScriptFile())
                        strErr = strErr + ch.GetLastError() + "K5a4tvEXje2 need to upgrade db";
                }

                if (!ch.LoadProjectSettings())
                    strErr = strErr + ch.GetLastError() + "FWRtygg4tJYINvDPN need to add new IndexMarkerDes column to FuseTable";

                /* schema version */
                {
                    SchemaVersionCollection verCollection = new SchemaVersionCollection(ws.CurrentProjectConnection);
                    if (verCollection.LoadAll())
                    {
                        // A stored version that is empty or does not start with "1.3.3." is
                        // overwritten with "7.1.009"; one that does start so is kept. When LoadAll
                        // reports no row, a new row with "7.1.009" is added instead.
                        if (string.IsNullOrEmpty(verCollection[0].Version) || !verCollection[0].Version.StartsWith("1.3.3."))
                        {
                            verCollection[0].Version = "7.1.009";
                            verCollection.Save();
                        }
                    }
                    else
                    {
                        SchemaVersion newVersion = verCollection.AddNew();
                        newVersion.Version = "7.1.009";
                        verCollection.Save();
                    }
                }
            }

            if (!string.IsNullOrEmpty( strErr))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strErr, "Missing Table or Column in Current Project Database!");
            }

            // strErr is reset so the second message lists only errors from the named scripts
            // below. Both checks run independently, so both sets of scripts can run.
            strErr = string.Empty;
            if (ch.ProjectSchemaIsAllowed())
            {
                if (ws.CurrentProjectLocation.UseFileBasedDatabase)
                {
                    // Script names and error suffixes come from the string table by index. The
                    // database kind chooses between the VistaDB and SQL script runners.
                    if (!ch.RunVistaDbScriptByName(StringTable.StringLookup.XZMojP307J9(21592)))
                        strErr = strErr + ch.GetLastError() + StringTable.StringLookup.XZMojP307J9(21628);
                }
                else
                {
                    if (!ch.RunSqlScriptByName(StringTable.StringLookup.XZMojP307J9(21634)))
                        strErr = strErr + ch.GetLastError() + StringTable.StringLookup.XZMojP307J9(21666);
                }
            }
            if (ch.ProjectSchemaIsNotBlocked())
            {
                if (ws.CurrentProjectLocation.UseFileBasedDatabase)
                {
                    if (!ch.RunVistaDbScriptByName(StringTable.StringLookup.XZMojP307J9(21672)))
                        strErr = strErr + ch.GetLastError() + StringTable.StringLookup.XZMojP307J9(21708);
                }
                else
                {
                    if (!ch.RunSqlScriptByName(StringTable.StringLookup.XZMojP307J9(21714)))
                        strErr = strErr + ch.GetLastError() + StringTable.StringLookup.XZMojP307J9(21746);
                }
            }
            if (!string.IsNullOrEmpty(strErr))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strErr, "Missing Data in Current Project Database!");
            }

            // A new stopwatch starts once opening is done. CloseActiveProjectEx stops it and adds
            // its elapsed time to the stored total.
            ws.StopWatch = new Stopwatch();
            ws.StopWatch.Start();
            // Listeners receive null as the previous location and the new locator as the current
            // one.
            ws.OnProjectOpened(new WCProjectChangingEventArgs(null, ws.CurrentProjectLocation));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ReleaseStaleCheckouts(AldaVio.Workspace ws)
        {
            DrawingsCollection _dc = new DrawingsCollection(ws.CurrentProjectConnection);
            _dc.LoadAll();
            foreach (Drawings d in _dc)
            {
                if (d.CheckedOut != null)
                {
                    if (d.Locked != null)
                    {
                        if (d.Locked == true)
                        {
                            continue;
                        }
                    }
                    if ((d.CheckedOut.Value && !string.IsNullOrEmpty(d.CheckedOutBy) && d.CheckedOutBy.ToLower() == string.Format("{0}\\{1}", System.Environment.MachineName, System.Environment.UserName).ToLower()))
                    {
                        d.CheckedOutBy = null;
                        d.CheckedOut = false;
                    }
                }
            }
            _dc.Save();
        }
        /// <summary>
        /// Joins host, database name and credentials. For host H, database D, user u and password p
        /// with SQL login the result is "Data Source=H;Initial Catalog=D;User
        /// ID=u;Password=p;Connect Timeout=30". With Windows security it is "Data Source=H;Initial
        /// Catalog=D;Integrated Security=SSPI;User ID=u;Password=p", with no timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildConnectionString(ProjectLocatorFile plf)
        {
            string sConnectString = string.Format(@"Data Source={0};", plf.DatabaseHost) +
                                    string.Format(@"Initial Catalog={0};", plf.DatabaseName) +
                                    string.Format(plf.UseWindowsSecurity ? @"Integrated Security=SSPI;User ID={0};Password={1}" : @"User ID={0};Password={1};Connect Timeout=30", plf.DatabaseUser, plf.DatabasePassword);


            return sConnectString;
        }
        #region Wait form stuff
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnWaitFormShown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes and disposes the shared static waitForm when the background worker completes, so
        /// waitForm must be assigned before this handler runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            waitForm.Close();
            waitForm.Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnWorkerDoWork(object sender, DoWorkEventArgs e)
        {

        }
        #endregion

        #endregion

        #region "Sub Open Project From Path"
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenProject(Workspace ws, String Path)
        {
            // A missing file shows a warning and returns without throwing.
            if (!System.IO.File.Exists(Path))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, "The project file must exist. Please select a valid Project File", "File does not exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Passes the loaded locator to the other overload. If LoadFromFile returns null, that
            // overload throws.
            ProjectLocatorFile plf = ProjectFileOperations.LoadFromFile(Path);
            OpenProject(ws, plf);
        }
        #endregion

        #region "Sub Close Project"
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseActiveProject(Workspace ws)
        {
            // Closes with warnings shown.
            CloseActiveProjectEx(ws, true);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseActiveProjectEx(Workspace ws, bool showWarnings)
        {
            // Nothing happens when IsActiveProject reports no active project.
            if (!IsActiveProject(ws, false))
            {
                return;
            }

            // Check stopwatch
            if (ws.StopWatch == null)
            {
                // Without a stopwatch the whole close is skipped, including the data save and the
                // clearing of the location and connection.
                return;
            }
            
            ws.StopWatch.Stop();
            ProjectInfoCollection pic = new ProjectInfoCollection(ws.CurrentProjectConnection);
            pic.LoadAll();

            if (pic.Count > 0)
            {
                // In the first session the elapsed time is stored as a TimeSpan string, such as
                // "01:02:03.4560000". Later sessions parse the stored total and add this session,
                // so "01:00:00" plus 30 minutes becomes "01:30:00". A parse failure is swallowed,
                // and the stored total is left unchanged.
                if (string.IsNullOrEmpty(pic[0].TotalEditTime))
                {
                    pic[0].TotalEditTime = ws.StopWatch.Elapsed.ToString();
                    pic.Save();
                }
                else
                {
                    TimeSpan total = new TimeSpan();
                    try
                    {
                        total = TimeSpan.Parse(pic[0].TotalEditTime);
                        total = total + ws.StopWatch.Elapsed;

                        pic[0].TotalEditTime = total.ToString();
                        pic.Save();
                    }
                    catch
                    { }
                }
            }

            // Changed project data is saved before the main form closes the project.
            if (ws.DataAccess.ProjectDataIsDirty())
            {
                ws.DataAccess.SaveProjectDataIfChanged();
            }
           
            // The main form's close runs while the location and connection are still set; they are
            // cleared only after it returns.
            ws.MainForm.CloseCurrentProject(showWarnings);
            ws.CurrentProjectLocation = null;
            // Its connection goes too: the start page, Find and the settings tell an open project by it.
            ws.CurrentProjectConnection = null;
        }
        #endregion

        #region New Project Wizard
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewProjectWizard( Workspace ws)
        {

            // Confirmation is asked only when a project is open, and Cancel returns before
            // anything is saved or closed.
            if (ws.CurrentProjectLocation != null)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, xlate.TR("Creating a project will close the current project.\r\nAre you sure you wish to create a new project?"), ((Control)ws.MainForm).Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                    return;
            }

            // Dirty data is saved whether or not a project is open.
            if (ws.DataAccess.ProjectDataIsDirty())
            {
                ws.DataAccess.SaveProjectDataIfChanged();
            }

            if (ws.CurrentProjectLocation != null)
            {
                // The open project is then closed with warnings. CloseActiveProjectEx saves again
                // only if data is still dirty.
                Commands.CloseActiveProjectEx(ws, true);
            }

            // The new project itself is created through this modal form; the method returns when
            // it closes.
            frmNewProject frm = new frmNewProject(ws);

            frm.ShowDialog();
        }
        #endregion
    }
}
