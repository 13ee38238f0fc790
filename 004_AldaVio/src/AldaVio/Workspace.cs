/*
 * Builds the application's start-up state once per process and then serves as the hub that the
 * rest of the program reads shared state from and raises events through. The constructor runs in a
 * fixed order: settings and main form, the licence check that sets the application mode, commands,
 * data access, the global equipment database, the community and permissions connections, the
 * user's identity and group, the equipment library, and finally Init. Each step reports on the
 * splash screen through LoadProgress. ActivateKey, ShowRegistrationForm and the constructor's
 * trial branch are the only places that set the application mode. The On… methods raise the
 * matching events only when handlers are attached, and the path methods hand straight through to
 * Paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EntitySpaces.Interfaces;
using Licensing2;
using VectorDraw.Professional.vdObjects;
using AldaVio.CommonPaths;
using AldaVio.Delegates;
using AldaVio.Interfaces;
using AldaVio.Permissions.DAL;
using AldaVio.Plugins;
using AldaVio.ProjectFileFunctions;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class Workspace : IWin32Window, IDisposable, IWorkspace
    {
        /// <summary>
        /// The one instance GetWorkSpace hands out; it is created under sWorkspaceLock and is not
        /// reset anywhere in this class.
        /// </summary>
        private static Workspace sWorkspace;
        private static object sWorkspaceLock = new object();
        /// <summary>
        /// Licence form created by the constructor just before the licence check. ActivateKey and
        /// ShowRegistrationForm read its IsLicensed, Record.Key and Validator to choose mAppMode;
        /// it is null until the constructor reaches that step.
        /// </summary>
        private LicenseForm myRegKeyMode;
        /// <summary>
        /// Written only by the constructor's trial branch, ActivateKey and ShowRegistrationForm;
        /// other code reads it through the read-only AppMode property.
        /// </summary>
        private AppModes mAppMode;
        internal frmSplash splash;
        // frmMain refreshes and finishes the start-up screen under this name.
        internal frmSplash StartupScreen { get { return this.splash; } }
        private bool mIsDisposed;
        internal int startupStage;
        public string[] CommandLineArgs;
        private System.Drawing.Icon myProgramIcon;
        /// <summary>
        /// Step total for LoadProgress reports. Each report post-increments mCurrentPercent, so the
        /// constructor's nine reports carry 0 through 8 against this maximum of 8.
        /// </summary>
        private int mMaxPercent;
        private int mCurrentPercent;
        /// <summary>
        /// Set only when a non-empty licence key was mapped to a mode. The constructor shows it as
        /// splash status text, so the status stays null when no key was read.
        /// </summary>
        private string mRegKey;

        private Identity myIdentity;
        private bool myIsAdministrator;

        private frmMain myMainForm;

        private Commands myCommands;

        private vdDocument myActiveDrawing;
        private List<IPluginCore> myCoreConfigurations = new List<IPluginCore>();

        private DataAccess myDataAccess;

        private esConnectionElement myCurrentProjectConnection;

        private esConnectionElement myGlobalEquipmentConnection;

        private esConnectionElement myGlobalCommunityConnection;

        private frmEquipmentLibrary myEquipmentLibrary;

        /// <summary>
        /// Returns the form the constructor created, or null if it is called before that point.
        /// </summary>
        internal LicenseForm GetLicenseForm()
        {
            return this.myRegKeyMode;
        }

        public string AppVersion
        {
            // The version the program's own blocks carry (CreateBlock's AldaVio_Version attribute),
            // written last in every figure's extended data, where it is read back as the close set.
            get { return AldaVioVersionNumber.TalsaRen.ToString(); }
        }

        public AppModes AppMode
        {
            get { return this.mAppMode; }
        }

        public System.Drawing.Icon ProgramIcon
        {
            get { return this.myProgramIcon; }
        }

        public Identity Identity
        {
            get { return this.myIdentity; }
            set { this.myIdentity = value; }
        }

        public bool IsAdministrator
        {
            get { return this.myIsAdministrator; }
            set { this.myIsAdministrator = value; }
        }

        public frmMain MainForm
        {
            get { return this.myMainForm; }
        }

        public Commands Commands
        {
            get { return this.myCommands; }
        }

        public CommandInfo LastCommand { get; set; }

        public Stopwatch StopWatch { get; set; }

        public Utilities Utilities { get; set; }

        /// <summary>
        /// Compares the current thread's Name with "MAIN" exactly, including case, and throws
        /// otherwise. An unnamed thread has a null Name and fails the check too.
        /// </summary>
        private void CheckThreadAllowed()
        {
            if (Thread.CurrentThread.Name != "MAIN")
            {
                throw new InvalidOperationException("The Workspace class is not thread safe!");
            }
        }

        /// <summary>
        /// Uses double-checked locking. The outer null test skips the lock once the instance
        /// exists, and the inner test stops two first callers from each building one. Only the
        /// first call's args are used; later calls return the same instance whatever they pass. If
        /// the constructor throws, nothing is assigned and the next call tries again.
        /// </summary>
        public static Workspace GetWorkSpace(string[] args)
        {
            if (sWorkspace == null)
            {
                lock (sWorkspaceLock)
                {
                    if (sWorkspace == null)
                    {
                        sWorkspace = new Workspace(args);
                    }
                }
            }
            return sWorkspace;
        }


        /// <summary>
        /// Protected, so outside code reaches it through GetWorkSpace. The steps depend on each
        /// other: Settings is read by the security branch and by ConnectToGlobalDatabase, and
        /// DataAccess must exist before the global database, community and permission connections
        /// are set up.
        /// </summary>
        protected Workspace(string[] args)
        {
            // Matches the nine LoadProgress reports below, which run from step 0 to step 8.
            this.mMaxPercent = 8;

            Program.WriteApplicationLogEntry("Workspace#1: Start Creating first Instance");

            // When Program.GotMutex is true, construction stops here. The instance is then left
            // without settings, main form, data access or command-line arguments, and
            // IsInCommandLineArgs would throw because CommandLineArgs is null.
            if (Program.GotMutex)
                return;

            this.CheckThreadAllowed();

            // Settings comes before the main form because the form is given this workspace and the
            // later steps read Settings.ApplicationSettings.
            this.Settings = new Settings(this);
            this.myMainForm = new frmMain(this);
            this.CheckThreadAllowed();

            // Reading Handle makes WinForms create the main form's window on this thread. The
            // Handle property's InvokeRequired test depends on that window existing.
            IntPtr tmpHandle = Handle;

            this.CommandLineArgs = args;

            Program.WriteApplicationLogEntry("Workspace#1.1");
            // These collections are created before any plugin or assembly code can look them up.
            // UnLoadedPlugins is created here but LoadedPlugins is not.
            this.DynamicallyLoadedAssemblies = new Hashtable();

            this.myProgramIcon = AldaVio.Properties.Resources.Application;
            this.Identity = new Identity(this);
            this.UnLoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();

            this.splash = new frmSplash(this);
            this.splash.Show();
            this.splash.TopLevel = true;

            // Step 0 of 8. The ?. operator means nothing is raised when no handler is attached, so
            // progress reporting never stops the start-up.
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Connecting to License Service.")));
            this.splash.BringToFront();
            this.splash.Refresh();

            // Created after the splash is shown and before the licence check that needs it.
            // ShowRegistrationForm returns early while this is still null.
            this.myRegKeyMode = new LicenseForm(this);

            bool licenseRecordFound;
            try
            {
                licenseRecordFound = this.myRegKeyMode.CheckLicense();
            }
            catch (VistaDB.Diagnostic.VistaDBException)
            {
                // A licence store that can't be opened holds no registration: the trial dialog runs.
                licenseRecordFound = false;
            }
            // Three outcomes set the mode. A licence record found leads to ActivateKey. No record
            // and no argument containing "regkey" leads to the trial dialog. No record with such
            // an argument, for example "/RegKey", opens the registration form instead.
            if (licenseRecordFound)
            {
                this.ActivateKey();
            }
            else if (!this.IsInCommandLineArgs("regkey"))
            {
                var trialPeriodForm = new frmTrialPeriod(this);
                // The mode is set to TRIAL before the dialog opens. If it reads UNKNOWN once the
                // dialog closes, it is set back to TRIAL, so this branch never ends with UNKNOWN.
                this.mAppMode = AppModes.TRIAL;
                trialPeriodForm.ShowDialog();

                if (this.AppMode == AppModes.UNKNOWN)
                {
                    this.mAppMode = AppModes.TRIAL;
                }
            }
            else
            {
                this.ShowRegistrationForm();
            }

            // Shows the key stored by ActivateKey or ShowRegistrationForm. After the trial branch
            // it is null.
            this.splash.SetStatusText(this.mRegKey);
            this.splash.Refresh();

            // Commands is built only once the licence mode is settled.
            this.myCommands = new Commands(this);

            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Connecting to AldaVio Project Server...")));
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Communicating with Permissions Service...")));
            // DataAccess is created here, and ConnectToGlobalDatabase on the next line uses it, so
            // the two calls must keep this order.
            this.myDataAccess = new DataAccess(this);

            // Reports step 3 from inside, using the SQL or Access message.
            this.ConnectToGlobalDatabase();


            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Setting Up Connections...")));
            this.GlobalCommunityConnection = this.myDataAccess.GetCommunityConnection();
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Checking Permissions...")));

            // The flag becomes true only when the first permissions connection throws. That
            // triggers one retry with GetPermissionConnection(true). If the retry also fails, only
            // a message is shown, and start-up carries on in every case.
            bool isConnected = false;
            try
            {
                this.myDataAccess.SetPermissionsCollectionConnection(this.myDataAccess.GetPermissionConnection());
            }
            catch (Exception ex)
            {
                isConnected = true;

                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect to the Permissions server: " + ex.Message);
            }

            
            if (isConnected)
            {
                try
                {
                    this.myDataAccess.SetPermissionsCollectionConnection(this.myDataAccess.GetPermissionConnection(true));
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect to Permissions database. Please check app.config/Configurations.json for Test Connection");
                }
            }
            

            // The permission functions take whatever GetPermissionConnection() returns with no
            // argument, after the attempts above.
            this.myDataAccess.PermissionsFunctions = new AldaVio.Permissions.DAL.PermissionsFunctions(this.myDataAccess.GetPermissionConnection());

            // Matched as a case-insensitive substring of any argument, for example
            // "-RebuildSecurity". It runs before the user and group lookup below reads those
            // tables.
            if (this.IsInCommandLineArgs("rebuildsecurity"))
            {
                this.myDataAccess.PermissionsFunctions.DropAndRebuildPermissions();
            }

            var domain = Thread.GetDomain();
            // With the WindowsPrincipal policy, Thread.CurrentPrincipal on this domain's threads
            // is a WindowsPrincipal, which is why the cast on the next line succeeds.
            domain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            var winPrincipal = (WindowsPrincipal)Thread.CurrentPrincipal;

            // With AldaVio security off, every user is administrator in group "ADMIN" and the
            // permissions tables are not read.
            if (!Settings.ApplicationSettings.UseAldaVioSecurity)
            {
                myIsAdministrator = true;
                myIdentity.MyUser = Environment.UserName;
                myIdentity.MyGroup = "ADMIN";
            } else
            { 
                var currentGroup = "";
                // Looks up the row for the logged-on Windows user name. The group comes from the
                // first matching row, or is "USER" when there is none.
                UsersCollection users = new UsersCollection();

                users.es.Connection.Name = this.DataAccess.GetPermissionConnection().Name;
                users.Query.Where(users.Query.UserName == Environment.UserName);
                if (users.Query.Load())
                    currentGroup = users[0].Group;
                else
                    currentGroup = "USER";

                // Loads the permission rows for currentGroup. If there are none, it creates the
                // group with CreateGroup(currentGroup, "IsAdmin") and queries again. The loop ends
                // only when a load returns rows.
                while (true)
                {
                    PermissionsCollection p = new PermissionsCollection();
                    p.es.Connection.Name = this.DataAccess.GetPermissionConnection().Name;
                    PermissionsQuery q = new PermissionsQuery();
                    q.Where(q.GroupName == currentGroup);
                    if (p.Load(q))
                        break;
                    else
                        this.DataAccess.PermissionsFunctions.CreateGroup(currentGroup, "IsAdmin");
                }
                // Administrator rights come from the stored group, matched without case against
                // the prefix "admin": "ADMIN" and "Administrators" qualify, "USER" does not. A
                // user with no row is saved as a new row with group "User", while the identity
                // below keeps "USER".
                if (users.Count > 0)
                    if (users[0].Group.ToLower().StartsWith("admin"))
                        myIsAdministrator = true;
                    else
                        myIsAdministrator = false;
                else
                {
                    myIsAdministrator = false;
                    Users newUser = users.AddNew();
                    newUser.UserName = Environment.UserName;
                    newUser.Group = "User";
                    users.Save();
                }

                this.Identity.MyGroup = currentGroup;
                myIdentity.MyUser = Environment.UserName;
            }
            // Steps 6, 7 and 8 of 8 follow. The equipment library form is built only after
            // identity and permissions are set.
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Loading Equipment Library...")));
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Preparing Command Line Atoms...")));
            this.myEquipmentLibrary = new frmEquipmentLibrary(this);
            this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Setting Up Project AldaVio File Structure...")));
            this.RelatedProjectsConnections = new List<ProjectLocatorConnectionElement>();
            this.Utilities = new Utilities(this);

            // Raised last, once every component the constructor builds exists.
            this.Init?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Picks the global equipment connection from the settings, probes it, and falls back from
        /// SQL to Access if the probe throws. It then upgrades the schema, wires the global
        /// collections and loads all global data. It needs DataAccess to be set and adds one more
        /// progress step each time it is called.
        /// </summary>
        public void ConnectToGlobalDatabase()
        {
            DatabaseModes GlobalDBChoiceMode = this.Settings.ApplicationSettings.GlobalDatabaseMode;
            // Only DatabaseModes.SQL counts as SQL; any other mode uses
            // GetGlobalConnection(false).
            var useSQLDatabase = GlobalDBChoiceMode == DatabaseModes.SQL;

            this.GlobalEquipmentConnection = this.myDataAccess.GetGlobalConnection(useSQLDatabase);

            string globalDbQueryErrorMessage = null;
            bool globalDbAltLoaded = false;

            try
            {
                // just to check we're able to connect to the global DB
                AldaVio.GlobalDataAccess.EquipmentCollection tempEquipments = new GlobalDataAccess.EquipmentCollection();
                // The probe looks up the equipment named "SCREEN". Whether the SQL or the Access
                // message is reported depends only on whether rows were found, not on the
                // configured mode.
                tempEquipments.es.Connection.Name = this.GlobalEquipmentConnection.Name;
                tempEquipments.Query.Where(tempEquipments.Query.EquipmentName == "SCREEN");
                if (tempEquipments.Query.Load())
                {
                    this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Loading Data From SQL Databases")));
                } else
                {
                    this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Loading Data From ACCESS Databases")));
                }
            }
            catch (Exception e1)
            {
                // A failed probe is logged (only when logging is enabled), reported as the Access
                // message, and flagged for the fallback below.
                globalDbQueryErrorMessage = e1.Message;
                this.LoadProgress?.Invoke(this, new ProgressEventArgs(this.mMaxPercent, this.mCurrentPercent++, xlate.TR("Loading Data From ACCESS Databases")));
                this.WriteApplicationLogEntry("Cannot load global DB. Error: " + e1.Message);
                globalDbAltLoaded = true;
            }

            if (globalDbAltLoaded)
            {
                // The connection is replaced only when SQL was chosen. If the probe failed on a
                // non-SQL connection, that connection is kept and the steps below run against it.
                if (useSQLDatabase)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(xlate.TR("Error Loading Global DB. You might be not connected to SQL Database. Switching to Access. Message: " + globalDbQueryErrorMessage));
                    this.GlobalEquipmentConnection = this.myDataAccess.GetGlobalConnection(false);
                    useSQLDatabase = false;
                }
            }

            // Receives the final SQL flag, so after a fallback the upgrade scripts run for Access.
            // The upgrade, the wiring and the full load must run in this order, before anything
            // reads global data.
            this.myDataAccess.UpgradeDatabaseScripts(useSQLDatabase, this.GlobalEquipmentConnection);
            this.myDataAccess.SetGlobalCollectionConnections(this.GlobalEquipmentConnection);
            this.myDataAccess.GlobalDataLoadAll();
        }

        /// <summary>
        /// Sets the mode from an existing licence record. The lease is checked first, and the
        /// dialog is shown when the check returns anything other than 0.
        /// </summary>
        private void ActivateKey()
        {
            if (this.myRegKeyMode.ValidateLease() != 0)
                this.myRegKeyMode.ShowDialog();
            // IsLicensed is read after any dialog, so a licence entered in that dialog counts.
            if (this.myRegKeyMode.IsLicensed)
            {
                if (!string.IsNullOrEmpty(this.myRegKeyMode.Record.Key))
                {
                    // Each RegConvertMode value maps to the AppModes value of the same name; any
                    // other value becomes XL.
                    switch (this.myRegKeyMode.Validator.ConvertStringToMode(this.myRegKeyMode.Record.Key))
                    {
                        case RegConvertMode.TRIAL:
                            this.mAppMode = AppModes.TRIAL;
                            break;
                        case RegConvertMode.XLT:
                            this.mAppMode = AppModes.XLT;
                            break;
                        case RegConvertMode.PRO:
                            this.mAppMode = AppModes.PRO;
                            break;
                        case RegConvertMode.ENTERPRISE:
                            this.mAppMode = AppModes.ENTERPRISE;
                            break;
                        default:
                            this.mAppMode = AppModes.XL;
                            break;
                    }
                    this.mRegKey = this.myRegKeyMode.Record.Key;
                }
                else if (this.myRegKeyMode.IsRegistering)
                {
                    // Licensed but with an empty key: TRIAL while registration is in progress,
                    // otherwise XL.
                    this.mAppMode = AppModes.TRIAL;
                }
                else
                {
                    this.mAppMode = AppModes.XL;
                }
            }
            else
            {
                // Without a licence the mode is XL, and mRegKey stays unset.
                this.mAppMode = AppModes.XL;
            }
        }

        public vdDocument ActiveDrawing
        {
            get { return this.myActiveDrawing; }
            set { this.myActiveDrawing = value; }
        }

        /// <summary>
        /// Implements IWin32Window. When called off the UI thread, Invoke runs the read on the main
        /// form's thread and blocks until it finishes; the result passes back through the captured
        /// local.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                IntPtr handle = IntPtr.Zero;
                if (this.MainForm.InvokeRequired)
                {
                    this.MainForm.Invoke(new Action(() => handle = this.MainForm.Handle));
                }
                else
                {
                    handle = this.MainForm.Handle;
                }
                return handle;
            }
        }

        /// <summary>
        /// Returns the list itself, so changes made by callers change this workspace's list.
        /// SetPluginCores replaces the reference instead.
        /// </summary>
        internal List<IPluginCore> GetPluginCores()
        {
            return this.myCoreConfigurations;
        }

        internal void SetPluginCores(List<IPluginCore> value)
        {
            this.myCoreConfigurations = value;
        }

        public Dictionary<PluginInfo, IPluginCore> LoadedPlugins { get; set; }

        public Dictionary<PluginInfo, IPluginCore> UnLoadedPlugins { get; set; }

        /// <summary>
        /// Lower-cases both sides and looks for a substring match, so "log" would match
        /// "-log_enabled" and "regkey" matches "--REGKEY=x". An empty TestFor matches any argument.
        /// With no arguments the result is false, and a null CommandLineArgs throws.
        /// </summary>
        public bool IsInCommandLineArgs(string TestFor)
        {
            foreach (string v in this.CommandLineArgs)
            {
                if (v.ToLower().Contains(TestFor.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        public DataAccess DataAccess
        {
            get { return this.myDataAccess; }
        }

        public ProjectLocatorFile CurrentProjectLocation { get; set; }

        public List<ProjectLocatorConnectionElement> RelatedProjectsConnections { get; set; }

        public Hashtable DynamicallyLoadedAssemblies { get; set; }

        /// <summary>
        /// The setter raises CurrentProjectConnectionChanged on every assignment, including one
        /// that repeats the same connection or sets null.
        /// </summary>
        public esConnectionElement CurrentProjectConnection
        {
            get { return this.myCurrentProjectConnection; }
            set
            {
                this.myCurrentProjectConnection = value;
                this.OnCurrentProjectConnectionChanged(new WCCurrentProjectChangedEventArgs(value));
            }
        }

        public esConnectionElement GlobalEquipmentConnection
        {
            get { return this.myGlobalEquipmentConnection; }
            set { this.myGlobalEquipmentConnection = value; }
        }

        public esConnectionElement GlobalCommunityConnection
        {
            get { return this.myGlobalCommunityConnection; }
            set { this.myGlobalCommunityConnection = value; }
        }

        public frmEquipmentLibrary EquipmentLibrary
        {
            get { return this.myEquipmentLibrary; }
            set { this.myEquipmentLibrary = value; }
        }

        #region "Exposed Events"

        public event EventHandler CommandsInitialed;

        public event WCActiveDrawingChangedDelegate ActiveDrawingChanged;

        /// <summary>
        /// Sends the caption of the active MDI child, or an empty string when no child is open,
        /// tagged "SELECTED_PAGE_CHANGED".
        /// </summary>
        public void OnSelectedPagedChanged()
        {
            if (this.SelectedPagedChanged != null)
            {
                if (this.MainForm.ActiveMdiChild != null)
                {
                    this.SelectedPagedChanged(this, new WCGenericEventArgs("SELECTED_PAGE_CHANGED", this.MainForm.ActiveMdiChild.Text));
                }
                else
                {
                    this.SelectedPagedChanged(this, new WCGenericEventArgs("SELECTED_PAGE_CHANGED", string.Empty));
                }
            }
        }

        /// <summary>
        /// Passes the caller's sender and arguments through unchanged.
        /// </summary>
        public void OnSelectedPagedChanged(object sender, WCGenericEventArgs ea)
        {
            if (this.SelectedPagedChanged != null)
            {
                this.SelectedPagedChanged(sender, ea);
            }
        }

        /// <summary>
        ///     Raises the <see cref="E:ActiveDrawingChanged"> event.
        /// </see>
        /// </summary>
        public void OnActiveDrawingChanged(string drawingName)
        {
            if (this.ActiveDrawingChanged != null)
            {
                this.ActiveDrawingChanged(this, new WCActiveDrawingChangedEventArgs(drawingName));
            }
        }

        public event EventHandler MainFormInitialed;

        public event EventHandler GlobalDataInitialized;

        /// <summary>
        /// The constructor raises this nine times, and each later ConnectToGlobalDatabase call
        /// raises it once more. Each report carries the maximum, the current step and a translated
        /// message.
        /// </summary>
        public event ProgressHandler LoadProgress;

        /// <summary>
        /// Raised once, at the end of the constructor.
        /// </summary>
        public event EventHandler Init;

        /// <summary>
        /// Raised only from the finalizer, and Dispose suppresses finalization, so handlers run
        /// only for an instance that was never disposed.
        /// </summary>
        public event EventHandler Destroy;

        public event EventHandler MainFormLoaded;

        /// <summary>
        ///     Raises the <see cref="E:MainFormLoaded"/> event.
        /// </summary>
        public void OnMainFormLoaded(EventArgs ea)
        {
            if (this.MainFormLoaded != null)
            {
                // The sender here is the main form, not the workspace.
                this.MainFormLoaded(this.MainForm, ea);
            }
        }

        public event EventHandler MainFormUnloaded;

        /// <summary>
        ///     Raises the <see cref="E:MainFormUnloaded"/> event.
        /// </summary>
        public void OnMainFormUnloaded(EventArgs ea)
        {
            if (this.MainFormUnloaded != null)
            {
                // Raised with a null sender.
                this.MainFormUnloaded(null, ea);
            }
        }

        public event WCGenericEventHandler SelectedPagedChanged;

        public event WCProjectChangingDelegate ProjectOpened;

        /// <summary>
        ///     Raises the <see cref="E:ProjectOpened"/> event.
        /// </summary>
        public void OnProjectOpened(WCProjectChangingEventArgs ea)
        {
            if (this.ProjectOpened != null)
            {
                // The sender is null here, while ProjectClosed passes the workspace.
                this.ProjectOpened(null, ea);
            }
        }

        public event WCProjectChangingDelegate ProjectClosed;

        /// <summary>
        ///     Raises the <see cref="E:ProjectClosed"/> event.
        /// </summary>
        public void OnProjectClosed(WCProjectChangingEventArgs ea)
        {
            if (this.ProjectClosed != null)
            {
                this.ProjectClosed(this, ea);
            }
        }

        public event WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;

        public event WCCurrentProjectChangedDelegate NewProjectCreated;

        /// <summary>
        ///     Raises the <see cref="E:NewProjectCreated"/> event.
        /// </summary>
        public virtual void OnNewProjectCreated(WCCurrentProjectChangedEventArgs ea)
        {
            if (this.NewProjectCreated != null)
            {
                this.NewProjectCreated(this, ea);
            }
        }

        /// <summary>
        ///     Raises the <see cref="E:CurrentProjectConnectionChanged"/> event.
        /// </summary>
        public void OnCurrentProjectConnectionChanged(WCCurrentProjectChangedEventArgs ea)
        {
            if (this.CurrentProjectConnectionChanged != null)
            {
                this.CurrentProjectConnectionChanged(this, ea);
            }
        }

        public event QueryNextNumberDelegate QueryNextCableNumber;

        /// <summary>
        ///     Raises the <see cref="E:QueryNextCableNumber"/> event.
        /// </summary>
        public virtual void OnQueryNextCableNumber(QueryNextNumberEventArgs ea)
        {
            if (this.QueryNextCableNumber != null)
            {
                this.QueryNextCableNumber(this, ea);
            }
        }

        public event QueryNextNumberDelegate BeforeCableNumberSave;

        /// <summary>
        ///     Raises the <see cref="E:BeforeCableNumberSave"/> event.
        /// </summary>
        public virtual void OnBeforeCableNumberSave(QueryNextNumberEventArgs ea)
        {
            if (this.BeforeCableNumberSave != null)
            {
                this.BeforeCableNumberSave(this, ea);
            }
        }

        public event QueryNextNumberDelegate ValidateCableNumber;

        /// <summary>
        ///     Raises the <see cref="E:ValidateCableNumber"/> event.
        /// </summary>
        public virtual void OnValidateCableNumber(QueryNextNumberEventArgs ea)
        {
            if (this.ValidateCableNumber != null)
            {
                this.ValidateCableNumber(this, ea);
            }
        }

        public event QueryNextNumberDelegate QueryNextSysNameNumber;

        /// <summary>
        ///     Raises the <see cref="E:QueryNextSysNameNumber"/> event.
        /// </summary>
        public virtual void OnQueryNextSysNameNumber(QueryNextNumberEventArgs ea)
        {
            if (this.QueryNextSysNameNumber != null)
            {
                this.QueryNextSysNameNumber(this, ea);
            }
        }

        public event QueryNextNumberDelegate ValidateSysName;

        /// <summary>
        ///     Raises the <see cref="E:ValidateSysName"/> event.
        /// </summary>
        public virtual void OnValidateSysName(QueryNextNumberEventArgs ea)
        {
            if (this.ValidateSysName != null)
            {
                this.ValidateSysName(this, ea);
            }
        }

        public event WCGenericEventHandler QuerySelectedCableNoFormat;

        /// <summary>
        ///     Raises the <see cref="E:QuerySelectedCableNoFormat"/> event.
        /// </summary>
        public virtual void OnQuerySelectedCableNoFormat(WCGenericEventArgs ea)
        {
            if (this.QuerySelectedCableNoFormat != null)
            {
                this.QuerySelectedCableNoFormat(this, ea);
            }
        }

        public event QueryReportDataSourceDelegate QueryReportDataSource;

        /// <summary>
        ///     Raises the <see cref="E:QueryReportDataSource"/> event.
        /// </summary>
        public virtual void OnQueryReportDataSource(QueryReportDataSourceEventArgs ea)
        {
            if (this.QueryReportDataSource != null)
            {
                this.QueryReportDataSource(this, ea);
            }
        }

        public event QueryNextNumberDelegate AfterUserAddedCableToDrawing;

        /// <summary>
        ///     Raises the <see cref="E:AfterUserAddedCableToDrawing"/> event.
        /// </summary>
        public virtual void OnAfterUserAddedCableToDrawing(QueryNextNumberEventArgs ea)
        {
            if (this.AfterUserAddedCableToDrawing != null)
            {
                this.AfterUserAddedCableToDrawing(this, ea);
            }
        }

        public event CableAddedDelegate AfterCableAssigned;

        /// <summary>
        ///     Raises the <see cref="E:AfterCableAssigned"/> event.
        /// </summary>
        public virtual void OnAfterCableAssigned(CableAddedEventArgs ea)
        {
            if (this.AfterCableAssigned != null)
            {
                this.AfterCableAssigned(this, ea);
            }
        }

        public event WCGenericEventHandler ValidateNewDrawingName;

        /// <summary>
        ///     Raises the <see cref="E:ValidateNewDrawingName"/> event.
        /// </summary>
        public virtual void OnValidateNewDrawingName(WCGenericEventArgs ea)
        {
            if (this.ValidateNewDrawingName != null)
            {
                this.ValidateNewDrawingName(this, ea);
            }
        }

        public event WCGenericEventHandler ValidateDWGSaveLocation;

        /// <summary>
        ///     Raises the <see cref="E:ValidateDWGSaveLocation"/> event.
        /// </summary>
        public virtual void OnValidateDWGSaveLocation(WCGenericEventArgs ea)
        {
            if (this.ValidateDWGSaveLocation != null)
            {
                this.ValidateDWGSaveLocation(this, ea);
            }
        }

        public event WCGenericEventHandler AfterDrawingSave;

        /// <summary>
        ///     Raises the <see cref="E:AfterDrawingSave"/> event.
        /// </summary>
        public virtual void OnAfterDrawingSave(WCGenericEventArgs ea)
        {
            if (this.AfterDrawingSave != null)
            {
                this.AfterDrawingSave(this, ea);
            }
        }

        /// <summary>
        ///     Raised after the user changes the name of the cable No. Format in the drawings.
        /// </summary>
        public event WCGenericEventHandler AfterProjectCableNoFormatChanged;

        public virtual void OnAfterProjectCableNoFormatChanged(WCGenericEventArgs ea)
        {
            if (this.AfterProjectCableNoFormatChanged != null)
            {
                this.AfterProjectCableNoFormatChanged(this, ea);
            }
        }

        /// <summary>
        ///     Raised after the user changes the SysName No. Format in the drawings.
        /// </summary>
        public event WCGenericEventHandler AfterProjectSysNameFormatChanged;

        /// <summary>
        ///     Raises the <see cref="E:AfterProjectSysNameFormatChanged"/> event.
        /// </summary>
        public virtual void OnAfterProjectSysNameFormatChanged(WCGenericEventArgs ea)
        {
            if (this.AfterProjectSysNameFormatChanged != null)
            {
                this.AfterProjectSysNameFormatChanged(this, ea);
            }
        }

        public event WCGenericEventHandler ActiveDrawingQueryContextPopupMenuItems;

        public virtual void OnActiveDrawingQueryContextPopupMenuItems(PopupMenu o, WCGenericEventArgs ea)
        {
            if (this.ActiveDrawingQueryContextPopupMenuItems != null)
            {
                // The sender here is the popup menu passed in, so handlers can add items to it.
                this.ActiveDrawingQueryContextPopupMenuItems(o, ea);
            }
        }

        #endregion

        #region Workspace Settings

        public AldaVio.Settings Settings { get; set; }

        public bool IsPaperSpaceWarningShownOnce { get; set; }

        #endregion

        /// <summary>
        /// These path methods pass straight through to the static Paths helpers and add no logic of
        /// their own.
        /// </summary>
        public string GetApplicationPath()
        {
            return Paths.AppDir();
        }

        public string GetUserDataDirectory()
        {
            return Paths.GetUserDataDir();
        }

        public string GetFullPathFromSupportPath(string pathWithSupportPathVariable)
        {
            return Paths.GetFullPathFromSupportPath(pathWithSupportPathVariable);
        }

        public string GetApplicationDataDirectory()
        {
            return Paths.GetAppDataDir();
        }

        public void SetSupportPath(string ID, string Path)
        {
            Paths.SetSupportPath(ID, Path);
        }

        ~Workspace()
        {
            // Raises Destroy with null arguments before marking the instance disposed.
            if (Destroy != null)
            {
                Destroy(this, null);
            }
            Dispose();
        }

        /// <summary>
        /// Only sets the flag and cancels finalization; the flag makes repeated calls do nothing.
        /// It releases no forms or connections.
        /// </summary>
        public void Dispose()
        {
            if (!mIsDisposed)
            {
                mIsDisposed = true;
                GC.SuppressFinalize(this);
            }
        }

        public void WriteApplicationLogEntry(string mess)
        {
            // Writes nothing unless some argument contains "-log_enabled", matched without case.
            if (!IsInCommandLineArgs("-log_enabled"))
            {
                return;
            }

            try
            {
                // Creates the "AldaVio" source in the "AldaVio7" log if it is missing, then writes
                // under the source name set on the next lines. Any exception, including lack of
                // rights to create the source, is discarded.
                if (!EventLog.SourceExists("AldaVio"))
                {
                    EventLog.CreateEventSource("AldaVio", "AldaVio7");
                }
                EventLog appLog = new EventLog();
                appLog.Source = "AldaVio Installer";
                appLog.WriteEntry(mess);
            } catch
            {
            }
        }

        /// <summary>
        /// Always shows the licence dialog, then sets the mode from the result as ActivateKey does,
        /// except that a licensed empty key always becomes XL.
        /// </summary>
        internal void ShowRegistrationForm()
        {
            if (this.myRegKeyMode == null)
                return;
            this.myRegKeyMode.ShowDialog();
            if (this.myRegKeyMode.IsLicensed)
            {
                if (!string.IsNullOrEmpty(this.myRegKeyMode.Record.Key))
                {
                    switch (this.myRegKeyMode.Validator.ConvertStringToMode(this.myRegKeyMode.Record.Key))
                    {
                        case RegConvertMode.TRIAL:
                            this.mAppMode = AppModes.TRIAL;
                            break;
                        case RegConvertMode.XLT:
                            this.mAppMode = AppModes.XLT;
                            break;
                        case RegConvertMode.PRO:
                            this.mAppMode = AppModes.PRO;
                            break;
                        case RegConvertMode.ENTERPRISE:
                            this.mAppMode = AppModes.ENTERPRISE;
                            break;
                        default:
                            this.mAppMode = AppModes.XL;
                            break;
                    }
                    this.mRegKey = this.myRegKeyMode.Record.Key;
                }
                else
                {
                    this.mAppMode = AppModes.XL;
                }

                // Refreshes the splash screen only if one exists.
                if (this.splash != null)
                {
                    this.splash.UpdateRegistrationInfo();
                }
            }
            else
            {
                // Without a licence the mode falls back to XL and the plugins are unloaded.
                this.mAppMode = AppModes.XL;
                PluginIntegration.PluginIntegration v = new PluginIntegration.PluginIntegration(this);
                v.UnloadPlugins();
            }
        }

        #region ExceptionLogger

        /// <summary>
        ///     Receives and records any unhandled exceptions from tasks bound to the event sink.
        /// </summary>
        public LoggingUtilities.ExceptionLogger UnHandledExceptionLogger { get; set; }
        #endregion
    }
}
