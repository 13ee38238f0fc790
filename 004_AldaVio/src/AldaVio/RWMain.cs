/*
 * Starts the desktop application. Main registers the assembly-resolve and unhandled-exception
 * handlers, then RunApplication does the setup in order: report filter hook, skins, exception
 * loggers, a write check on the common data folder, translations and settings files. A named mutex
 * together with the IsSingleInstanceApp setting decides whether another process already runs. A
 * later process runs an App flagged isSecondRun, which lets the single-instance host forward its
 * command line to the first process and then ends. The first process builds a Workspace from the
 * arguments and stores it in mainWorkSpace; App.OnCreateMainForm takes its main form, and the
 * workspace and mutex are disposed when Run returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonDataLib;
using DevExpress.UserSkins;
using DevExpress.Skins;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using VectorDraw.Serialize;
using AldaVio.BaseForms;
using AldaVio.Interfaces;
using AldaVio.CommonPaths;
using AldaVio.Properties;
using AldaVio.Translation;
using LoggingUtilities;
using System.Diagnostics;
using AldaVio.Find;
using System.Net;
using System.Threading;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
namespace AldaVio
{
    public static class Program
    {
        /// <summary>
        /// Stays null in a second instance and, in the first instance, until the App object exists;
        /// CurrentDomain_AssemblyResolve checks for that null.
        /// </summary>
        public static Workspace mainWorkSpace = null;
        /// <summary>
        /// Set to the negation of the mutex's createdNew flag, so it is true exactly when another
        /// process had already created the mutex; it stays false when IsSingleInstanceApp is off.
        /// </summary>
        public static bool GotMutex = false;
        public static Workspace MainWorkSpace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get{ return mainWorkSpace; }
        }

        /// <summary>
        /// Holds whichever App host this process runs, the first-instance one or the
        /// second-instance one.
        /// </summary>
        private static AldaVio.App mTheApp;

        public static AldaVio.App TheApp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return mTheApp; }
            [MethodImpl(MethodImplOptions.NoInlining)]set { mTheApp = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] a)
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // Because RunApplication is a separate NoInlining method, the assemblies its body
            // references are requested when it is first called, after this handler is attached.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            // This handler shows a message and exits; RunApplication detaches it just before
            // either App.Run call.
            domain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(876796) + DateTime.Now.ToString());
            RunApplication(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void RunApplication(string[] a)
        {
            Thread.CurrentThread.Name = "MAIN";

            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877434));

            //for reports 
            DevExpress.XtraReports.UI.XtraReport.FilterControlProperties
                += new DevExpress.XtraReports.UserDesigner.FilterControlPropertiesEventHandler(
                    XtraReport_FilterControlProperties);

            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877466));
            // Skins are registered before any form exists, and EnableFormSkins extends them to
            // form title bars.
            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877586));
            // Both calls must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877640));
            // Both SystemEvents handlers are removed again after a normal return from Run, since
            // SystemEvents holds static references to them.
            Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
            Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877792));
            // All three loggers stay null when the command-line token checked next is present;
            // ContainsArgument matches it case-insensitively as a substring of any argument.
            LoggingUtilities.ExceptionLogger logger = null;
            LoggingUtilities.EmailLogger emailLogger = null;
            LoggingUtilities.WindowLogger winLogger = null;

            if (!ContainsArgument(StringTable.StringLookup.XZMojP307J9(877964), a))
            {
                logger = new ExceptionLogger();
                
                WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877984));
                // The log folder lives under the per-user app data directory; if it cannot be
                // created, startup stops after a message box.
                string logPath = System.IO.Path.Combine(CommonPaths.Paths.GetAppDataDir(), "logs");
                if (!Directory.Exists(logPath))
                {
                    try
                    {
                        Directory.CreateDirectory(logPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(StringTable.StringLookup.XZMojP307J9(878056) + ex.Message);
                        return;
                    }
                }
                // The log file name is built from the current year, month and user name by the
                // format string from the string table.
                string logFileName = string.Format(StringTable.StringLookup.XZMojP307J9(878192), DateTime.Now.Year, DateTime.Now.Month, Environment.UserName);
                TextFileLogger textLogger = new TextFileLogger(logFileName, logPath);
                // The ExceptionLogger collects child loggers through AddLogger: here a text file
                // logger, a window logger and an email logger.
                logger.AddLogger(textLogger);


                winLogger = new LoggingUtilities.WindowLogger(logFileName, logPath);
                // Email sending is turned on here because the workspace setting that may turn it
                // off is read only after the workspace exists.
                winLogger.SendEmail = true;
                logger.AddLogger(winLogger);

                
                // Sender, server, recipient and credential for the email logger all come from the
                // string table.
                emailLogger = new EmailLogger();



                emailLogger.EmailFrom = StringTable.StringLookup.XZMojP307J9(878258);
                emailLogger.EmailServer = StringTable.StringLookup.XZMojP307J9(878300);
                emailLogger.EmailTo = StringTable.StringLookup.XZMojP307J9(878336);
                emailLogger.Credential = new System.Net.NetworkCredential(StringTable.StringLookup.XZMojP307J9(878378), StringTable.StringLookup.XZMojP307J9(878420));
                logger.AddLogger(emailLogger);
                WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(878432));
            }

            // Everything after this reads from the common folder for this version, so startup
            // stops with a message naming the path if it is missing.
            if (!Directory.Exists(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen)))
            {
                MessageBox.Show(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(878490)),
                    ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen)));
                return;
            }
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(878754));
            #region
            // The file in the common folder serves as a write check: StreamWriter(file) creates or
            // overwrites it with the current time on every start.
            string file = string.Format(StringTable.StringLookup.XZMojP307J9(878842),
                    ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen));

            TextWriter tw = null;
            #endregion
            try
            {
                tw = new StreamWriter(file);
                tw.WriteLine(DateTime.Now.ToShortTimeString());
            }
            catch (IOException exc)
            {
                // IOException and all other exceptions, such as UnauthorizedAccessException, show
                // different messages; both stop startup, and the finally block closes the writer
                // on every path.
                if (tw != null)
                    tw.Close();

                MessageBox.Show(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(878894)),
                    ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen)));
                return;
            }
            catch
            {
                if (tw != null)
                    tw.Close();

                MessageBox.Show(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(879222)),
                    ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen)));
                return;
            }
            finally
            {
                if (tw != null)
                    tw.Close();
            }
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(879550));
            // Translations are loaded from a file inside the common folder; the xlate.TR messages
            // that follow use them.
            string path = System.IO.Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen), StringTable.StringLookup.XZMojP307J9(879634));
            xlate.Initialize(path);
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(879666));

            // A failure here reports the user settings directory; a failure at the next check
            // reports the application settings directory.
            if (!SettingsUtilities.CreatePathsAndFilesIfNotFound())
            {
                MessageBox.Show(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(879754)), Path.GetDirectoryName(SettingsUtilities.GetSettingsPath(SettingsPaths.User))));
                return;
            }
            if (!SettingsUtilities.CreateSupportPathsFile())
            {
                MessageBox.Show(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(880140)), Path.GetDirectoryName(SettingsUtilities.GetSettingsPath(SettingsPaths.Application))));
                return;
            }
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(880554));
            #region  Single Instance Check
            bool NotAlreadyRunnnig = true;
            // The first argument requests initial ownership; createdNew is true only if this
            // process created the named mutex and so owns it. It is created whatever the setting
            // says, so the outer finally always disposes it.
            var mutex = new System.Threading.Mutex(true, StringTable.StringLookup.XZMojP307J9(880618), out NotAlreadyRunnnig);
            #endregion
            try
            {
                //App must be created in a single Thread Apartment
                EntitySpaces.Interfaces.esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();

                WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(880638));
                #region  Single Instance Check
                if (Properties.Settings.Default.IsSingleInstanceApp)
                {
                    // WaitOne waits up to one second, and its result is ignored; the decision
                    // rests only on createdNew. A thread that already owns the mutex gets it again
                    // at once.
                    mutex.WaitOne(1000); WriteApplicationLogEntry(string.Format(StringTable.StringLookup.XZMojP307J9(880720), NotAlreadyRunnnig));
                    GotMutex = !NotAlreadyRunnnig;
                    if (!NotAlreadyRunnnig)
                    {
                        // IsSingleInstanceApp is true in this branch, so Run on this App forwards
                        // the command line to the running instance instead of opening a window.
                        // Any exception from Run is swallowed, and the method returns without
                        // building a workspace.
                        AldaVio.App secondTempApp = new AldaVio.App(Properties.Settings.Default.IsSingleInstanceApp);
                        TheApp = secondTempApp;
                        WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(880798));
                        AppDomain currentDomain1 = AppDomain.CurrentDomain;
                        // From here on, unhandled exceptions no longer reach
                        // CurrentDomain_UnhandledException and its message box and exit.
                        currentDomain1.UnhandledException -= CurrentDomain_UnhandledException;
                        secondTempApp.isSecondRun = true;
                        try
                        {
                            secondTempApp.Run(a);
                        }
                        catch 
                        { 
                        }
                        return;
                    }
                }
                #endregion

                // The workspace is built before mainWorkSpace is assigned, so assembly loads
                // during its construction see a null workspace in CurrentDomain_AssemblyResolve.
                Workspace workspace = Workspace.GetWorkSpace(a);
                try
                {
                    AldaVio.App temp = new AldaVio.App(Properties.Settings.Default.IsSingleInstanceApp);
                    TheApp = temp;
                    mainWorkSpace = workspace;
                    WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(880858));
    
                    // Unless the token is given, the composite logger becomes the workspace's
                    // unhandled-exception logger, tagged with the workspace's AppMode. The email
                    // logger and window-logger emails are dropped when the workspace settings
                    // disable exception emails.
                    if (!ContainsArgument(StringTable.StringLookup.XZMojP307J9(880914), a))
                    {
                        if (!mainWorkSpace.Settings.ApplicationSettings.ExceptionLogsSendEmail)
                        {
                            logger.RemoveLogger(emailLogger);
                            winLogger.SendEmail=false;
                        }
                        logger.ExtraInfo = mainWorkSpace.AppMode.ToString();
                        mainWorkSpace.UnHandledExceptionLogger = logger;
                    }

                    // The provider factory is also assigned before the single-instance branch, so
                    // a second instance has one too.
                    EntitySpaces.Interfaces.esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
                    StaticDefaults.DefaultTexts.DefaultTextOne = string.Format(StringTable.StringLookup.XZMojP307J9(880934), CommonPaths.Paths.GetAppDataDir());

                    string apppath = mainWorkSpace.GetApplicationPath();
                    
                    // VectorDraw's form dictionary is loaded from Localization/FormsDic.xml under
                    // the workspace's application path.
                    VectorDraw.Serialize.GlobalizedDictionary.Dictionary=new GlobalizedDictionary(Path.Combine(apppath, "Localization" ,"FormsDic.xml"));
                    WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881014));
                    AppDomain currentDomain = AppDomain.CurrentDomain;
                    // During Run, unhandled exceptions are left to the App host and the workspace,
                    // which holds the logger.
                    currentDomain.UnhandledException -= CurrentDomain_UnhandledException;
                    WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881084));
                    // Run blocks until the main form closes because of
                    // ShutdownMode.AfterMainFormCloses. If it throws, the next two lines are
                    // skipped, but both finally blocks still run.
                    temp.Run(a);
                    Microsoft.Win32.SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
                    Microsoft.Win32.SystemEvents.SessionEnding -= SystemEvents_SessionEnding;
                }
                finally
                {
                    // Disposes the workspace even when creating the App or running it throws.
                    if (workspace!=null)
                    workspace.Dispose();
                }
            }
            finally
            { mutex.Dispose(); }

        }
        /// <summary>
        /// Subscribed during startup and removed after Run returns; it takes no action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void SystemEvents_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
        {
        }
        /// <summary>
        /// Subscribed during startup and removed after Run returns; it takes no action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
        }
        /// <summary>
        /// Hooked globally for every XtraReport during startup; only BlankReport senders are
        /// handled. CellExpression, CellExpressionFilter and CellParameterWindow are taken out of
        /// every BlankReport's filter editor property list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void XtraReport_FilterControlProperties(object sender, FilterControlPropertiesEventArgs e)
        {

            BlankReport rep = sender as BlankReport;
            if (rep == null)
                return;

            e.Properties.Remove("CellExpression");
            e.Properties.Remove("CellExpressionFilter");
            e.Properties.Remove("CellParameterWindow");

            if ((int)rep.application.AppMode == 0 || rep.application.AppMode == AppModes.TRIAL)
                e.Properties.Remove("CellExpressionFilter");
            if (rep.application.AppMode == AppModes.XLT)
                e.Properties.Remove("CellExpressionFilter");
        }

        /// <summary>
        /// Does nothing unless the full command line contains a token; String.Contains is
        /// case-sensitive here, unlike ContainsArgument. When enabled, it writes the message to the
        /// Windows event log under a source it creates if missing, then appends it to a file under
        /// the app data directory. Every exception is swallowed, so tracing can never stop startup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteApplicationLogEntry(string mess)
        {
            if (!Environment.CommandLine.Contains(StringTable.StringLookup.XZMojP307J9(881292)))
                return;

            try
            {
                if (!EventLog.SourceExists(StringTable.StringLookup.XZMojP307J9(881308)))
                    EventLog.CreateEventSource(StringTable.StringLookup.XZMojP307J9(881328), StringTable.StringLookup.XZMojP307J9(881348));

                EventLog eventLog = new EventLog();
                eventLog.Source = StringTable.StringLookup.XZMojP307J9(881374);
                eventLog.WriteEntry(mess);
                string logfilename = CommonPaths.Paths.GetAppDataDir() + StringTable.StringLookup.XZMojP307J9(881394);

                StreamWriter writer = File.AppendText(logfilename);
                try
                {
                    writer.WriteLine(mess);
                }
                catch (Exception ex) { }
                finally { writer.Close(); }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Attached only until just before App.Run. It logs the error, then ends the process with
        /// exit code 0, either silently or after a message box showing the message, stack trace and
        /// domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception) e.ExceptionObject;

            AppDomain domain = AppDomain.CurrentDomain;

                WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877276) + ex.Message + StringTable.StringLookup.XZMojP307J9(877328) + domain.ToString());
                // The single-instance host throws CantStartSingleInstanceException when it cannot
                // start in single-instance mode; that case exits without a message box.
                if (ex is Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException)
                {
                    Environment.Exit(0);
                    return;
                }
                MessageBox.Show(string.Format(
    StringTable.StringLookup.XZMojP307J9(877334),
    ex.Message,
    ex.StackTrace, domain.ToString()));
                Environment.Exit(0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Every resolve request is traced, including the two names mapped to this executable.
            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(876848) + args.Name);

            Workspace w = Program.MainWorkSpace;
            // Assemblies the workspace loaded at run time are checked first (once there is a
            // workspace: loads while it is being built come here too). Two specific names are
            // mapped to this executable. Returning null lets the runtime report the load as failed.
            if (w != null && w.DynamicallyLoadedAssemblies.ContainsKey(args.Name))
            {
                // The cast yields null if the stored value is not an Assembly, and the runtime
                // then treats the load as unresolved.
                return w.DynamicallyLoadedAssemblies[args.Name] as Assembly;
            }

            if (args.Name == StringTable.StringLookup.XZMojP307J9(876916) || 
                args.Name == StringTable.StringLookup.XZMojP307J9(877046))
                return Assembly.GetExecutingAssembly();

            WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(877176) + args.Name + StringTable.StringLookup.XZMojP307J9(877244));
            return null;
        }
        /// <summary>
        /// Lowercases both sides and tests for a substring in each argument; for example, s = "ab"
        /// matches the argument "xABy". An empty array returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ContainsArgument(string s, string[] array)
        {
            foreach (string item in array)
                if (item.ToLower().Contains(s.ToLower()))
                    return true;
            return false;
        }
    }
   

    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    public class App : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        /// <summary>
        /// True only for the App created in the second-instance branch of RunApplication.
        /// </summary>
        bool mm_isSecondRun = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public App(bool isSingleInstance)
        {
            // With IsSingleInstance true, the base class forwards a later launch's command line to
            // the first process and raises OnStartupNextInstance there. The AfterMainFormCloses
            // shutdown mode makes Run return when the main form closes.
            this.IsSingleInstance = isSingleInstance;
            this.EnableVisualStyles = true;
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
            this.isSecondRun = false;
        }

        public bool isSecondRun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mm_isSecondRun; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mm_isSecondRun = value; }
        }

        private bool mExitOnException;
        public bool ExitOnException
        {
            get { return mExitOnException; }
            set { mExitOnException = value; }
        }

        /// <summary>
        /// These overrides only call the base implementation unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInitialize(System.Collections.ObjectModel.ReadOnlyCollection<string> commandLineArgs)
        {
            return base.OnInitialize(commandLineArgs);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCreateSplashScreen()
        {
            base.OnCreateSplashScreen();
        }
        

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRun()
        {
            base.OnRun();
        }

        protected override void OnShutdown()
        {
            base.OnShutdown();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnStartup(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs eventArgs)
        {
            return base.OnStartup(eventArgs);
        }

        /// <summary>
        /// Becomes true once OnCreateMainForm has assigned the workspace's main form.
        /// </summary>
        bool m_MainFormCreated=false;
        public bool IsMainFormCreated
        {
            get { return m_MainFormCreated; }
            set { m_MainFormCreated = value; }
        }
        
        /// <summary>
        /// Called by the base Run. For a second-run App the main form is still null, so the process
        /// exits here; this keeps the next assignment, which needs the still-null MainWorkSpace,
        /// from running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCreateMainForm()
        {
            Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881434));
            if (this.isSecondRun && MainForm == null)
            {
                Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881486));
                Environment.Exit(0);
            }
                 MainForm = (Form)Program.MainWorkSpace.MainForm;
                Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881706));
            IsMainFormCreated = true;
        }

        #region Second Instance
        /// <summary>
        /// Runs in the first process when a later launch forwards its command line. The base call
        /// raises the StartupNextInstance event, and the arguments are copied into an array for
        /// ProcessParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStartupNextInstance(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
            Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881780));
            base.OnStartupNextInstance(eventArgs);
            string[] args = new string[eventArgs.CommandLine.Count];
            eventArgs.CommandLine.CopyTo(args, 0);


            // A forwarded launch that arrives before the main form exists ends this process.
            if (MainForm == null)
            {
                Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881842));
                Environment.Exit(0);
            }


            // The cast assumes the workspace's main form is a frmMain and throws
            // InvalidCastException otherwise.
            frmMain main = (frmMain)MainForm;
            

            // Invoke runs ProcessParameters on the UI thread with the form and the forwarded
            // arguments, and it blocks until that call finishes.
            MainForm.Invoke(new frmMain.ProcessParametersDelegate(main.ProcessParameters), (object)MainForm, (object)args);

            Program.WriteApplicationLogEntry(StringTable.StringLookup.XZMojP307J9(881944));
        }
        #endregion
    }
}
