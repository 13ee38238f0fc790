/*
 * Runs a wizard that gathers a project name, location, description, database type (a file-based
 * database or SQL Server) and three settings pages, then builds the project on disk and opens it.
 * The SelectedPageChanging handler is the hub: it checks the inputs, reroutes pages according to
 * the database choice and the application settings, and fills in the summary. Leaving the summary
 * page forward starts a one-shot timer, and its tick runs CreateProject. CreateProject makes the
 * folders, saves the locator file, creates the database, opens the project, writes the first
 * records and writes the settings file, logging each step to the completion page. ProjectLocator
 * is set in CreateProject and read by CopyFileDatabaseTemplate. The static lstfiles and bwarn are
 * shared by every instance of the form for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using AldaVio.ProjectFileFunctions;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{

    /// <summary>
    /// A user-friendly GUI that walks novice users through the process of creating, and opening a new Aldavio project.
    /// </summary>
    public class frmNewProject : XtraForm
    {

        #region private variables

        /// <summary>
        /// Supplied by the constructor and used for the icon, the app mode, the application
        /// settings and, after the project opens, CurrentProjectConnection.
        /// </summary>
        private Workspace workspace;
        /// <summary>
        /// Built and saved in CreateProject; CopyFileDatabaseTemplate reads its DatabasePath and
        /// DatabaseFileName, so it must be filled before that call.
        /// </summary>
        private ProjectLocatorFile ProjectLocator;
        private string LogDestination;
        private System.Data.SqlClient.SqlDataReader reader;
        /// <summary>
        /// Replaced on every ExecuteSql call, so it holds only the most recent command.
        /// </summary>
        private System.Data.SqlClient.SqlCommand myCommand;
        /// <summary>
        /// Static, so once PathIsValid has returned its warning, later calls return null, even in a
        /// new wizard instance.
        /// </summary>
        static bool bwarn = false;
        /// <summary>
        /// Static list that FindfilesinSelectedFolder fills and SelectedPageChanging reads to
        /// decide whether the chosen folder already holds files.
        /// </summary>
        static List<string> lstfiles = new List<string>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wzNewProject;
        private DevExpress.XtraWizard.WelcomeWizardPage wpWelcome;
        private DevExpress.XtraWizard.WizardPage wpSQLWarn;
        private DevExpress.XtraWizard.CompletionWizardPage wpCompleted;
        private DevExpress.XtraWizard.WizardPage wpChooseDatabase;
        private DevExpress.XtraEditors.CheckEdit xtraSQLBased;
        private DevExpress.XtraEditors.CheckEdit xtraFileBased;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxErrorProvider1;
        private DevExpress.XtraLayout.LayoutControl layoutControlDatabase;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.TextEdit teUsername;
        private DevExpress.XtraEditors.TextEdit teDBName;
        private DevExpress.XtraEditors.TextEdit teDatabaseHost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDatabaseHost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDatabaseName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPassword;
        private DevExpress.XtraEditors.CheckEdit rdoWindowsSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWindowsSecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDatabaseLeft;
        private DevExpress.XtraWizard.WizardPage wpGenerateProject;
        private DevExpress.XtraEditors.MemoEdit tbSettings;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTestConnection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDatabaseBottom;
        private System.Windows.Forms.BindingSource dataAccessBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlLog;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLog;
        private DevExpress.XtraEditors.LabelControl LabelSQLUserandDBBackup;
        private DevExpress.XtraEditors.LabelControl LabelUserNameAndDBBackup;
        private DevExpress.XtraWizard.WizardPage wpChooseProjectPath;
        private DevExpress.XtraLayout.LayoutControl layoutControlProject;
        private DevExpress.XtraEditors.TextEdit teProjectLead;
        private DevExpress.XtraEditors.ButtonEdit teUNCPath;
        private DevExpress.XtraEditors.TextEdit tbProjectName;
        private DevExpress.XtraEditors.TextEdit teDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectLead;
        private DevExpress.XtraEditors.ButtonEdit teDBBackupPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDBBackupPath;
        private DevExpress.XtraEditors.TextEdit tbProjectFullPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectFullPath;
        private DevExpress.XtraEditors.LabelControl labelWelcome1;
        private System.Windows.Forms.PictureBox pictureWelcome;
        private DevExpress.XtraEditors.LabelControl labelWelcome3;
        private DevExpress.XtraEditors.LabelControl labelWelcome2;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.TextBox LogOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLog;
        private DevExpress.XtraWizard.WizardPage wpProjectSettingsPanel;
        private AldaVio.SettingsForm.ucProjectSettingsPanel ucProjectSettingsPanel1;
        private DevExpress.XtraWizard.WizardPage wpProjectSettings2;
        private AldaVio.SettingsForm.ucProjectSettings2 ucProjectSettings21;
        private DevExpress.XtraWizard.WizardPage wpProjectLocations;
        private AldaVio.SettingsForm.ucProjectLocations ucProjectLocations1;
        
        #endregion

        #region public methods

        /// <summary>
        /// Creates an instance of frmNewProject.
        /// </summary>
        public frmNewProject(Workspace ws)
            : base()
        {
            LogDestination = "Logs";
            // Must run before InitValidations, which attaches rules to controls created here, and
            // before any handler wiring below.
            InitializeComponent();
            InitValidations();
            // Assigned after InitValidations because that method does not use the workspace, but
            // the icon line below does.
            workspace = ws;

            //Set Icon
            this.Icon = workspace.ProgramIcon;

            //Attach Events
            this.wzNewProject.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(wzNewProject_SelectedPageChanging);
            this.wzNewProject.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(wzNewProject_SelectedPageChanged);
            this.wzNewProject.CancelClick += new System.ComponentModel.CancelEventHandler(wzNewProject_CancelClick);
            
            this.teUNCPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(teUNCPath_ButtonClick);
            this.teUNCPath.Validating += new System.ComponentModel.CancelEventHandler(teUNCPath_Validating);
            this.teUNCPath.Validated += new EventHandler(teUNCPath_Validated);
            
            this.teDBBackupPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(teDBBackupPath_ButtonClick);
            
            
            // If this changes the value, the designer-wired rdoSecurity_CheckedChanged runs, which
            // disables the username and password boxes and removes their rules. wzNewProject_Load
            // later overwrites this value from the application settings.
            this.rdoWindowsSecurity.Checked = true;

            // The designer starts xtraFileBased as checked, so at first the file-based label is
            // visible and the backup path box is disabled.
            this.LabelUserNameAndDBBackup.Visible = this.xtraFileBased.Checked;
            this.LabelSQLUserandDBBackup.Visible = this.xtraSQLBased.Checked;
            this.teDBBackupPath.Enabled = this.xtraSQLBased.Checked;

            //Destroy IXLateUI interface after xlation
            Translation.xlate.xLateForm(this);
            // In VIEW and XLT modes only the file-based option stays selectable.
            if (ws.AppMode == AppModes.VIEW || ws.AppMode == AppModes.XLT)
            {
                this.xtraSQLBased.Enabled = false;
            }
            
        }

        /// <summary>
        /// Cancelling the dialog leaves the current text unchanged. The browser starts at the
        /// user's Personal folder.
        /// </summary>
        void teDBBackupPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.RootFolder = Environment.SpecialFolder.Personal;

            if (fb.ShowDialog() == DialogResult.OK)
            {
                this.teDBBackupPath.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// Same as the backup path browser, but the dialog keeps its default root folder.
        /// </summary>
        void teUNCPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                this.teUNCPath.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// Returns warning text only for the first non-UNC path seen in the process and null
        /// otherwise. For example, a path that maps to "D:\Projects" starts with "D:", not "\\", so
        /// the first call returns the warning and later calls return null. A path beginning
        /// "\\server\share" always gives null.
        /// </summary>
        string PathIsValid()
        {
            
            if (Pathing.GetUNCPath(this.teUNCPath.Text).Substring(0,2) != @"\\")
            {
                if (!bwarn)
                {
                    bwarn = true;
                    return Translation.xlate.TR("It's recommended to save project files directly to a network file share. \r\nThe configuration used in testing works best using a network file system and  will experience frequent file access errors, if using a local project directory.");
                }
                else 
                {
                    return null;
                }
                
            }

            return null;
        }
        /// <summary>
        /// Reads the provider's non-public "validationService" field by reflection to reach its
        /// inner DXErrorProvider, then clears the error icon on each control the provider currently
        /// lists as invalid. This depends on that internal field name in the DevExpress library.
        /// </summary>
        private void wzNewProject_CancelClick(object sender, CancelEventArgs e)
        {
            //Clear the validation errors through the provider's inner error provider.
            FieldInfo fi = typeof(DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider).GetField("validationService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider = fi.GetValue(this.dxErrorProvider1) as DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider;

            foreach (Control c in dxErrorProvider1.InvalidControls)
            {
                errorProvider.SetError(c, null);
            }
        }
        /// <summary>
        /// Moves focus to the first input of certain pages after the wizard has switched to them.
        /// </summary>
        private void wzNewProject_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == this.wpWelcome)
            {
                this.tbProjectName.Focus();
            }

            if (e.Page == this.wpChooseDatabase)
            {
                this.teDatabaseHost.Focus();
            }
        }
        
        /// <summary>
        /// Runs before every page switch and can redirect it by setting e.Page or stop it with
        /// e.Cancel. The checks run in order and a later one can overwrite an earlier redirect. The
        /// default sequence comes from the Pages order set in InitializeComponent.
        /// </summary>
        private void wzNewProject_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Leaving the name and location page forward first requires all three validators to
            // pass; if any fails, the wizard stays on that page.
            if (e.PrevPage == this.wpChooseProjectPath && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (!this.dxErrorProvider1.Validate(this.teUNCPath) ||
                    !this.dxErrorProvider1.Validate(this.tbProjectName) ||
                    !this.dxErrorProvider1.Validate(this.teDescription))
                {
                    e.Page = this.wpChooseProjectPath;
                    return;
                }
                else if (System.IO.Directory.Exists(this.tbProjectFullPath.Text))
                {
                    
                    // Called with bRecursive false so the shared list is cleared and then refilled
                    // with every file name under the folder, including subfolders.
                    FindfilesinSelectedFolder(this.tbProjectFullPath.Text, false);
                    // An existing folder always triggers a prompt. If it holds files, the user may
                    // continue by answering Yes. If no files were found, the else branch always
                    // sends the user back.
                    if (lstfiles.Count > 0)
                    {

                        StringBuilder strb = new StringBuilder(Translation.xlate.TR("The following file(s) already exist in the current project directory. \n These files may be from a failed project creation and will most likely corrupt this project. \n Please delete the following file(s) from this directory, or select a different project directory.\r\n"));
                        foreach (string strr in lstfiles)
                        {
                            strb.AppendLine(strr);
                        }

                        // Answering No clears both path boxes and stays on the page. Answering Yes
                        // continues and keeps the existing files in the folder.
                        if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(
                                this,
                                strb.ToString()
                                , this.Text,
                                System.Windows.Forms.MessageBoxButtons.YesNo))
                        {
                            this.teUNCPath.Text = "";
                            this.teDBBackupPath.Text = "";
                            e.Page = this.wpChooseProjectPath;
                            return;
                        }

                    }
                    else 
                    {
                        // Reached when the folder exists but the search listed no files, for
                        // example an empty folder or one whose listing failed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                                this,
                                Translation.xlate.TR("Some Project files exist in the current project directory.\n These files may be hidden or secured, Please contact your network security administrator \n Or Select another project directory to continue."),
                                this.Text,
                                System.Windows.Forms.MessageBoxButtons.OK);
                        this.teUNCPath.Text = "";
                        this.teDBBackupPath.Text = "";

                        e.Page = this.wpChooseProjectPath;
                        return;
                    }
                }
            }
            //Check if the user may pick the database for this project.
            bool ThereIsaGlobalDatabase = workspace.Settings.ApplicationSettings.UserCanPickDB;
            if (e.PrevPage == this.wpWelcome
                && e.Direction == DevExpress.XtraWizard.Direction.Forward
                && !ThereIsaGlobalDatabase)
            {
                e.Page = this.wpChooseProjectPath;

            }
            //If the user can't pick a database the database type page is skipped going back too.
            if (e.PrevPage == this.wpChooseProjectPath
                && !ThereIsaGlobalDatabase
                && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Page = this.wpWelcome;
            }



            // Going forward from the path page with the file-based option, or without permission
            // to pick a database, jumps to the first settings page and skips the server page.
            // Otherwise the next page is wpChooseDatabase, per the Pages order.
            if (e.PrevPage == this.wpChooseProjectPath)
            {
                //We Use the file based Database so just carry on.
                if (this.xtraFileBased.Checked && e.Direction == DevExpress.XtraWizard.Direction.Forward
                   || !ThereIsaGlobalDatabase && e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    e.Page = this.wpProjectSettingsPanel;
                }
            }


            // The first-character check runs only when the switch is from the server page straight
            // to the summary page. Any other arrival at the summary page just rebuilds the text.
            if (e.PrevPage == this.wpChooseDatabase && e.Page == this.wpGenerateProject && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                //A database name can't start with a number.
                if (!string.IsNullOrEmpty(this.teDBName.Text) && vbReplacementFunctions.IsNumeric(this.teDBName.Text.Substring(0, 1)))
                {
                    e.Cancel = true;
                    this.teDBName.ErrorText = "The Default Project Prefix Cannot Start With A Number.";
                    return;
                }
                else
                {
                    this.teDBName.ErrorText = null;
                    ProvideProjectRules();
                }
            }
            else if (e.Page == this.wpGenerateProject)
            {
                ProvideProjectRules();
            }

            // Leaving the summary page forward enables the 1000 ms timer, so CreateProject starts
            // after the page switch has finished and the completion page with its log box is
            // shown. The return skips every check below for this switch.
            if (e.PrevPage == this.wpGenerateProject && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                this.Timer.Enabled = true;
                return;
            }

            
            // Going back from the summary page goes to the path page when the file-based option is
            // chosen or SQL is the default, instead of to the previous settings page in the Pages
            // order.
            bool UseSQLServer = workspace.Settings.ApplicationSettings.UseSQLAsDefaulProjectDB;
            //If were using the Local File Based Database then skip the database page;
            if (e.PrevPage == this.wpGenerateProject && e.Direction == DevExpress.XtraWizard.Direction.Backward && xtraFileBased.Checked
                || e.PrevPage == this.wpGenerateProject && e.Direction == DevExpress.XtraWizard.Direction.Backward && UseSQLServer == true)
            {
                e.Page = this.wpChooseProjectPath;
            }
            //Hide The Form To Let The User Read The Log.
            if (e.Page == this.wpCompleted && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                this.Hide();
            }

            //Set the default for the checkbox
            if (e.Page == this.wpSQLWarn)
            {
                // Each time the database-type page is entered, the radio is reset from the
                // application setting, replacing the user's earlier choice.
                this.xtraSQLBased.Checked = workspace.Settings.ApplicationSettings.UseSQLAsDefaulProjectDB;
            }
        }

        
        
        /// <summary>
        /// Shows a summary of the settings chosen on the GUI.
        /// </summary>
        void ProvideProjectRules()
        {


            // Builds the text shown on the summary page from the current control values. The tab
            // padding inside the translated labels lines up the values, and the file-based and
            // server branches list different details.
            StringBuilder str = new StringBuilder();
            str.Append(Translation.xlate.TR("Your New Projects Configuration:"));
            str.AppendLine();
            str.AppendLine();
            str.AppendLine(Translation.xlate.TR("Project Name:\t\t\t\t\t") + tbProjectName.Text);
            str.AppendLine(Translation.xlate.TR("Project Description:\t\t\t\t\t") + teDescription.Text);
            str.AppendLine(Translation.xlate.TR("Project Location:\t\t\t\t\t") + teUNCPath.Text);

            //If we are using the file based database tell the user he will need to select there next set of options.
            if (xtraFileBased.Checked)
            {
                str.AppendLine(Translation.xlate.TR("\t\tLocal File Based - Microsoft Access Database"));
            }
            else
            {
                str.AppendLine(Translation.xlate.TR("Database Server:\t\t\t\t\t") + teDatabaseHost.Text);
                str.AppendLine(Translation.xlate.TR("Database:\t\t\t\t\t") + teDBName.Text);
                if (rdoWindowsSecurity.Checked)
                {
                    str.AppendLine(Translation.xlate.TR("WindowsSecurityChecked"));
                }
                else
                {
                    str.AppendLine(Translation.xlate.TR("SQL Server Authentication"));
                    str.AppendLine(Translation.xlate.TR("Database Username:\t\t\t\t\t") + teUsername.Text);
                    str.AppendLine(Translation.xlate.TR("Database Password:\t\t\t\t\t") + tePassword.Text);
                }
            }
            str.AppendLine();
            str.AppendLine(Translation.xlate.TR("Is This Correct?"));
            this.tbSettings.Text = str.ToString();
        }

        /// <summary>
        /// Must run after InitializeComponent. The rule set here for tbProjectName replaces the
        /// designer's rule for that control.
        /// </summary>
        private void InitValidations()
        {


            //Not Empty
            ConditionValidationRule EDXrule3 = new ConditionValidationRule();
            // This single rule object is shared by the description, host and database-name boxes.
            // The host and name rules are attached whichever database type is chosen.
            EDXrule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            EDXrule3.ErrorText = Translation.xlate.TR("You Must Select A Project Directory");

            //Not Empty or Illegal Path Chars On Windows or *Illegal File Chars
            AldaVio.CustomDXValidationRules.NotEmptyNoIllegalPathAndFileChars EDXrule2 = new AldaVio.CustomDXValidationRules.NotEmptyNoIllegalPathAndFileChars();
            EDXrule2.ErrorText = Translation.xlate.TR("Illegal File Characters Exist In Your Project Name");
            //Not Empty or Illegal Path Chars On Windows
            AldaVio.CustomDXValidationRules.NotEmptyNoIllegalPathCharsMustExist EDXrule = new AldaVio.CustomDXValidationRules.NotEmptyNoIllegalPathCharsMustExist();
            EDXrule.ErrorText = Translation.xlate.TR("Illegal Path Characters Exist In Your Project File Path");


            //Check for empties.

            this.dxErrorProvider1.SetValidationRule(this.teDescription, EDXrule3);
            // The host and database-name boxes are not checked in the forward-from-path-page
            // validation above; they are covered by the provider's own validation mode.
            this.dxErrorProvider1.SetValidationRule(this.teDatabaseHost, EDXrule3);
            this.dxErrorProvider1.SetValidationRule(this.teDBName, EDXrule3);

            // Replaces the designer's "A project name is required" rule, because this method runs
            // after InitializeComponent.
            this.dxErrorProvider1.SetValidationRule(this.tbProjectName, EDXrule2);
            this.dxErrorProvider1.SetValidationRule(this.teUNCPath, EDXrule);
        }

        /// <summary>
        /// Windows security disables the username and password boxes and removes their rules. SQL
        /// authentication enables them and makes both required with a new not-blank rule built on
        /// each toggle.
        /// </summary>
        void rdoSecurity_CheckedChanged(object sender, EventArgs e)
        {
            this.tePassword.Enabled = !this.rdoWindowsSecurity.Checked;
            this.teUsername.Enabled = this.tePassword.Enabled;

            //Make Username And Password Fields Required,
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule requireFields = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            requireFields.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            requireFields.ErrorText = Translation.xlate.TR("This field is required");

            if (this.rdoWindowsSecurity.Checked)
            {
                this.dxErrorProvider1.SetValidationRule(this.teUsername, null);
                this.dxErrorProvider1.SetValidationRule(this.tePassword, null);
            }
            else
            {
                this.dxErrorProvider1.SetValidationRule(this.teUsername, requireFields);
                this.dxErrorProvider1.SetValidationRule(this.tePassword, requireFields);
            }
        }

        /// <summary>
        /// Runs after the constructor, so these values override the defaults set there. The project
        /// location defaults to the "My Projects" support path, falling back to the Personal folder
        /// when that path is empty.
        /// </summary>
        void wzNewProject_Load(object sender, EventArgs e)
        {
            this.teUNCPath.Text = AldaVio.CommonPaths.Paths.GetSupportPath("My Projects");
            if (string.IsNullOrEmpty(this.teUNCPath.Text))
            {
                this.teUNCPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            this.teDatabaseHost.Text = this.workspace.Settings.ApplicationSettings.DefaultProjectDatabaseHost;
            this.teUsername.Text = this.workspace.Settings.ApplicationSettings.GlobalDatabaseUsername;
            this.tePassword.Text = this.workspace.Settings.ApplicationSettings.GlobalDatabasePassword;
            // Setting this can fire rdoSecurity_CheckedChanged, which updates the enabled state
            // and required rules of the credential boxes.
            this.rdoWindowsSecurity.Checked = this.workspace.Settings.ApplicationSettings.UseWindowsSecurity;
            this.xtraSQLBased.Checked = this.workspace.Settings.ApplicationSettings.UseSQLAsDefaulProjectDB;
            // One settings object, built from the workspace settings, seeds all three settings
            // pages so they open with the same values.
            ProjectSettings ogT = new ProjectSettings(this.workspace.Settings);
            this.ucProjectLocations1.ApplySettingsToGui(ogT);
            this.ucProjectSettings21.ApplySettingsToGui(ogT);
            this.ucProjectSettingsPanel1.ApplySettingsToGui(ogT);
        }

        /// <summary>
        /// Creates the project folders, the locator file and the database, then opens the new project.
        /// </summary>
        void CreateProject()
        {
            // Disables the wizard's child control at index 2 while the work runs. The finally
            // block re-enables it on success, on exception and on the early return after a failed
            // SQL creation.
            this.wzNewProject.Controls[2].Enabled = false;
            this.LogOut.Clear();

            // The hourglass lasts until the using block ends, which is after the finally block has
            // run.
            using (AldaVio.HelperClasses.HourGlass hourGlass = new AldaVio.HelperClasses.HourGlass())
            {
                try
                {
                    Log(Translation.xlate.TR("Creating the new project..."));
                    // Uses the same formula as teUNCPath_Validated. For example, location
                    // "\\srv\share" and name "Plant1" give "\\srv\share\Plant1".
                    // Directory.CreateDirectory succeeds if the folder already exists.
                    string projectPath = this.teUNCPath.Text + System.IO.Path.DirectorySeparatorChar + this.tbProjectName.Text;
                    Log(Translation.xlate.TR("Creating the project directory: ") + projectPath);
                    System.IO.Directory.CreateDirectory(projectPath);

                    // The Logs and Database folder names pass through the translator, while
                    // "Drawings" is always literal.
                    string subPath = projectPath + System.IO.Path.DirectorySeparatorChar + Translation.xlate.TR("Logs");
                    System.IO.Directory.CreateDirectory(subPath);
                    Log(Translation.xlate.TR("Created the log directory: ") + subPath);
                    // The project explorer scans this folder on every open.
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(projectPath, "Drawings"));

                    // subPath is reused; from here on it holds the database folder, which becomes
                    // the locator's DatabasePath.
                    subPath = projectPath + System.IO.Path.DirectorySeparatorChar + Translation.xlate.TR("Database");
                    System.IO.Directory.CreateDirectory(subPath);
                    Log(Translation.xlate.TR("Created the database directory: ") + subPath);

                    Log(Translation.xlate.TR("Project directories created."));
                    Log(Translation.xlate.TR("Writing the project locator file..."));

                    // The locator file and the database file both take the project name. For
                    // example, "Plant1" gives "Plant1.wcproj" and "Plant1.vdb3". A new GUID is
                    // drawn for each creation.
                    ProjectLocator = new ProjectLocatorFile();
                    ProjectLocator.DatabaseHost = this.teDatabaseHost.Text;
                    ProjectLocator.Description = this.teDescription.Text;
                    ProjectLocator.DatabaseName = this.teDBName.Text;
                    ProjectLocator.DatabasePassword = this.tePassword.Text;
                    ProjectLocator.DatabasePath = subPath;
                    ProjectLocator.DatabaseUser = this.teUsername.Text;
                    ProjectLocator.FileName = this.tbProjectName.Text + ".wcproj";
                    ProjectLocator.GUID = Guid.NewGuid();
                    ProjectLocator.ProjectPath = projectPath;
                    ProjectLocator.ProjectName = this.tbProjectName.Text;
                    ProjectLocator.DatabaseFileName = this.tbProjectName.Text + ".vdb3";
                    ProjectLocator.UseFileBasedDatabase = this.xtraFileBased.Checked;
                    ProjectLocator.UseWindowsSecurity = this.rdoWindowsSecurity.Checked;
                    // ProviderMetaDataKey is assigned after this Save, on the in-memory locator
                    // that OpenProject later receives.
                    ProjectLocator.Save(ProjectLocator);
                    Log(Translation.xlate.TR("Project locator file written: ") + ProjectLocator.FullName);

                    // For the file-based option, the template is copied into the database folder.
                    // For SQL Server, the database is created on the server; on failure the method
                    // logs and returns, and on success the host is saved as the application's
                    // default.
                    if (this.xtraFileBased.Checked)
                    {
                        Log(Translation.xlate.TR("Creating the file based project database..."));
                        ProjectLocator.ProviderMetaDataKey = "VistaDB";
                        CopyFileDatabaseTemplate(subPath);
                    }
                    else
                    {
                        Log(Translation.xlate.TR("Creating the project database on the database server..."));
                        ProjectLocator.ProviderMetaDataKey = "SqlServer";
                        if (!CreateSqlDatabase(ProjectLocator))
                        {
                            Log(Translation.xlate.TR("The project database could not be created. Check the server name, your credentials and your permissions on the server."));
                            Log(Translation.xlate.TR("Project creation stopped."));
                            return;
                        }
                        this.workspace.Settings.ApplicationSettings.DefaultProjectDatabaseHost = this.teDatabaseHost.Text;
                        this.workspace.Settings.SaveApplicationSettings();
                    }

                    Log(Translation.xlate.TR("Opening the new project..."));
                    // The steps below all work through workspace.CurrentProjectConnection, so they
                    // must follow this call.
                    Commands.OpenProject(this.workspace, ProjectLocator);

                    Log(Translation.xlate.TR("Writing the project information..."));
                    // Reuses an existing project info row if the new database already has one, and
                    // otherwise adds one. Row 0 is always the one updated.
                    ProjectInfoCollection projectInfos = new ProjectInfoCollection(this.workspace.CurrentProjectConnection);
                    projectInfos.LoadAll();
                    if (projectInfos.Count == 0)
                    {
                        projectInfos.AddNew();
                    }
                    projectInfos[0].DateCreated = DateTime.Now.Date;
                    projectInfos[0].DateModified = DateTime.Now.Date;
                    projectInfos[0].Description = ProjectLocator.Description;
                    projectInfos[0].Name = this.tbProjectName.Text;
                    projectInfos[0].ProjectLeadPerson = this.teProjectLead.Text;
                    // Any error from saving the project info is caught and ignored, with no log
                    // line, and creation continues.
                    try
                    {
                        projectInfos.Save();
                    }
                    catch (Exception)
                    {
                    }
                    // Reloaded before its ProejctInfoGUID is read to link the account and revision
                    // rows.
                    projectInfos.LoadAll();

                    Log(Translation.xlate.TR("Writing the account information..."));
                    AccountInfoCollection accountInfos = new AccountInfoCollection(this.workspace.CurrentProjectConnection);
                    accountInfos.AddNew();
                    accountInfos[0].ProjectID = projectInfos[0].ProejctInfoGUID;
                    accountInfos.Save();

                    // Every new project starts with one revision named "A", dated today.
                    ProjectRevisionsCollection revisions = new ProjectRevisionsCollection(this.workspace.CurrentProjectConnection);
                    revisions.AddNew();
                    revisions[0].ProjectID = projectInfos[0].ProejctInfoGUID;
                    revisions[0].RevisionName = "A";
                    revisions[0].RevisionDescription = "Initial revision";
                    revisions[0].RevisionDate = DateTime.Now.Date;
                    revisions.Save();
                    Log(Translation.xlate.TR("Initial revision written."));

                    Log(Translation.xlate.TR("Creating the default system name format..."));
                    // Both helpers run against the workspace, so they depend on the project opened
                    // above.
                    SysNameHelper sysNameHelper = new SysNameHelper(this.workspace);
                    sysNameHelper.CreateDefaultFormat(this.workspace);

                    Log(Translation.xlate.TR("Creating the default cable number format..."));
                    CableNumberHelper cableNumberHelper = new CableNumberHelper(this.workspace);
                    cableNumberHelper.CreateDefaultFormat(this.workspace);

                    Log(Translation.xlate.TR("Writing the project settings..."));
                    // The three settings pages write into the same ProjSettings.config in turn.
                    // A page that returns null settings writes nothing.
                    string configPath = System.IO.Path.Combine(projectPath, "ProjSettings.config");
                    // Each page gets the workspace's project settings as its starting point.
                    ProjectSettings settings = this.ucProjectLocations1.RetrieveSettingFromGui(this.workspace.Settings.ProjectSettings);
                    if (settings != null)
                    {
                        settings.WriteKeysToConfig(configPath);
                    }
                    settings = this.ucProjectSettings21.RetrieveSettingFromGui(this.workspace.Settings.ProjectSettings);
                    if (settings != null)
                    {
                        settings.WriteKeysToConfig(configPath);
                    }
                    settings = this.ucProjectSettingsPanel1.RetrieveSettingFromGui(this.workspace.Settings.ProjectSettings);
                    if (settings != null)
                    {
                        settings.WriteKeysToConfig(configPath);
                    }

                    Log(Translation.xlate.TR("Done."));
                    // Raised only after every record and setting is written, so listeners see the
                    // finished project.
                    this.workspace.OnNewProjectCreated(new AldaVio.Delegates.WCCurrentProjectChangedEventArgs(this.workspace.CurrentProjectConnection));
                }
                catch (Exception ex)
                {
                    Log(Translation.xlate.TR("An error occurred while creating the project:"));
                    Log(ex.Message);
                }
                finally
                {
                    this.wzNewProject.Controls[2].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Ends each line with "\r" only. Refresh and DoEvents repaint the log during the long
        /// synchronous work on the UI thread, which also lets other queued UI events run between
        /// steps.
        /// </summary>
        void Log(string strmsg)
        {
            this.LogOut.AppendText(strmsg + "\r");
            this.LogOut.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Puts focus on the project name every time the form becomes active, not only the first
        /// time.
        /// </summary>
        void frmNewProject_Activated(object sender, EventArgs e)
        {
            this.tbProjectName.Focus();
        }

        void wzNewProject_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates the project database on the server and runs the creation script on it.
        /// </summary>
        bool CreateSqlDatabase(ProjectLocatorFile locator)
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection();
            string connectionString = BuildConnectionString();
            connection.ConnectionString = connectionString;
            string sql;
            try
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                }
                // Brackets the name and doubles any "]" inside it. For example, "my]db" becomes
                // "[my]]db]".
                sql = string.Format("CREATE DATABASE [{0}]", locator.DatabaseName.Replace("]", "]]"));
                if (!ExecuteSql(sql, locator, connection))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The StreamReader is created outside the try, so a missing script file throws out of
            // this method and into CreateProject's catch.
            string scriptPath = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen) + @"Scripts\CreateProjectDatabase.sql";
            System.IO.TextReader scriptReader = new System.IO.StreamReader(scriptPath);
            string script = null;
            try
            {
                script = scriptReader.ReadToEnd();
                scriptReader.Close();
            }
            catch (Exception)
            {
                Log(Translation.xlate.TR("The database creation script could not be read."));
                scriptReader.Close();
                return false;
            }
            // Inserts the raw database name wherever the placeholder appears in the script.
            script = script.Replace("%DATABASENAME%", locator.DatabaseName);
            // String.Replace removes every case-sensitive occurrence of "GO" anywhere in the text,
            // so the whole script is sent as one command.
            script = script.Replace("GO", "");
            return ExecuteSql(script, locator, connection);
        }

        /// <summary>
        /// Closes and reopens the connection before each command. A SqlException shows a message
        /// box and returns false; other exception types propagate to the caller.
        /// </summary>
        bool ExecuteSql(string sql, ProjectLocatorFile locator, System.Data.SqlClient.SqlConnection connection)
        {
            if (connection.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
            }
            connection.Open();
            myCommand = new System.Data.SqlClient.SqlCommand(sql, connection);
            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, ex.Message.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the template through EnsureDatabase with the Project schema, then copies it over
        /// any existing file at the locator's database path and file name.
        /// </summary>
        void CopyFileDatabaseTemplate(string databasePath)
        {
            string template = System.IO.Path.Combine(AldaVio.CommonPaths.Paths.GetSupportPath("Templates"), "ProjectTemplate.vdb3");
            AldaVio.ES.Common.DatabaseSchema.EnsureDatabase(template, AldaVio.ES.Common.DatabaseSchema.Project);
            System.IO.File.Copy(template, System.IO.Path.Combine(ProjectLocator.DatabasePath, ProjectLocator.DatabaseFileName), true);
        }

        /// <summary>
        /// Tries to open a connection built from the current inputs and reports success or the
        /// exception message in a message box.
        /// </summary>
        void btnTestConnection_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection();
            connection.ConnectionString = BuildConnectionString();
            try
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                }
                XtraMessageBox.Show(this, "Connection succeeded.");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Sets only the server plus either integrated security or the typed username and password.
        /// For example, host "SQL01" with Windows security gives "Data Source=SQL01;Integrated
        /// Security=True".
        /// </summary>
        string BuildConnectionString()
        {
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            builder.DataSource = this.teDatabaseHost.Text;
            if (this.rdoWindowsSecurity.Checked)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = this.teUsername.Text;
                builder.Password = this.tePassword.Text;
            }
            return builder.ConnectionString;
        }

        /// <summary>
        /// Recomputes the derived folders after the location is validated. For example,
        /// "\\srv\proj" and "Plant1" give "\\srv\proj\Plant1" and, for the backup box,
        /// "\\srv\proj\Plant1\LOGS" with the last part translated. The non-UNC warning is checked
        /// only for SQL Server.
        /// </summary>
        void teUNCPath_Validated(object sender, EventArgs e)
        {

            if (this.xtraSQLBased.Checked)
            {
                Pathing.GetUNCPath(this.teUNCPath.Text);

                string result = this.PathIsValid();
                if (result != null)
                {
                    XtraMessageBox.Show(this, result, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
           
            this.tbProjectFullPath.Text = this.teUNCPath.Text + System.IO.Path.DirectorySeparatorChar + this.tbProjectName.Text;
            this.teDBBackupPath.Text = this.tbProjectFullPath.Text + System.IO.Path.DirectorySeparatorChar + Translation.xlate.TR("LOGS");
        }

        /// <summary>
        /// Both radios share RadioGroupIndex 0, so exactly one is checked, and this handler runs
        /// for both. The backup path box is enabled only for SQL Server.
        /// </summary>
        private void xtaDBSecurityType_CheckedChanged(object sender, EventArgs e)
        {
            this.LabelUserNameAndDBBackup.Visible = (this.xtraFileBased.Checked);
            this.LabelSQLUserandDBBackup.Visible = (this.xtraSQLBased.Checked);
            this.teDBBackupPath.Enabled = this.xtraSQLBased.Checked;
        }

        /// <summary>
        /// For SQL Server, converts the typed location to its UNC form before Validated runs.
        /// </summary>
        void teUNCPath_Validating(object sender, CancelEventArgs e)
        {
            if (this.xtraSQLBased.Checked)
            {
                this.teUNCPath.Text = Pathing.GetUNCPath(this.teUNCPath.Text);
            }
        }

        /// <summary>
        /// Refreshes the derived paths when a location is set, then copies the project name into
        /// the database name with spaces and hyphens changed to underscores. For example, "My
        /// Plant-2" becomes "My_Plant_2", replacing anything typed there earlier.
        /// </summary>
        void tbProjectName_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.teUNCPath.Text))
            {
                teUNCPath_Validated(null, null);
            }
            this.teDBName.Text = this.tbProjectName.Text;
            this.teDBName.Text = this.teDBName.Text.Replace(" ", "_");
            this.teDBName.Text = this.teDBName.Text.Replace("-", "_");
        }

        /// <summary>
        /// Returns All The Files In The Current Selected Folder To PULL A FileList
        /// </summary>
        /// <param name="strtarget"></param>
        void FindfilesinSelectedFolder(string strtarget, bool bRecursive)
        {
            if (!bRecursive)
                lstfiles.Clear();

            System.IO.DirectoryInfo theFolder = new System.IO.DirectoryInfo(strtarget);
            if (theFolder == null) return;

            System.IO.DirectoryInfo[] dirInfo = null;
            try
            {
                // If listing the subfolders fails, the method returns for this folder and skips
                // its files as well.
                dirInfo = theFolder.GetDirectories();
            }
            catch
            {
                return;
            }
            if (dirInfo != null)
            {
                foreach (System.IO.DirectoryInfo NextFolder in dirInfo)
                {
                    FindfilesinSelectedFolder(NextFolder.FullName, true);
                }
            }

            System.IO.FileInfo[] allfiles = theFolder.GetFiles("*.*");

            foreach (System.IO.FileInfo foundFile in allfiles)
            {
                lstfiles.Add(foundFile.Name.ToString());
            }
        }


        /// <summary>
        /// The timer is disabled first so it cannot tick again while CreateProject runs; Log's
        /// DoEvents would otherwise let a second tick start a second creation.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            this.Timer.Enabled = false;
            CreateProject();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer container, which owns the binding source, the validation provider
        /// and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer-built layout. The Pages order sets the default forward and back sequence that
        /// SelectedPageChanging redirects. The rule attached to tbProjectName here is replaced by
        /// InitValidations, and the timer is set to a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewProject));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.wzNewProject = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelWelcome3 = new DevExpress.XtraEditors.LabelControl();
            this.labelWelcome2 = new DevExpress.XtraEditors.LabelControl();
            this.labelWelcome1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureWelcome = new System.Windows.Forms.PictureBox();
            this.wpSQLWarn = new DevExpress.XtraWizard.WizardPage();
            this.LabelUserNameAndDBBackup = new DevExpress.XtraEditors.LabelControl();
            this.LabelSQLUserandDBBackup = new DevExpress.XtraEditors.LabelControl();
            this.xtraSQLBased = new DevExpress.XtraEditors.CheckEdit();
            this.xtraFileBased = new DevExpress.XtraEditors.CheckEdit();
            this.wpCompleted = new DevExpress.XtraWizard.CompletionWizardPage();
            this.layoutControlLog = new DevExpress.XtraLayout.LayoutControl();
            this.LogOut = new System.Windows.Forms.TextBox();
            this.layoutControlGroupLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.wpChooseDatabase = new DevExpress.XtraWizard.WizardPage();
            this.layoutControlDatabase = new DevExpress.XtraLayout.LayoutControl();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.rdoWindowsSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.teUsername = new DevExpress.XtraEditors.TextEdit();
            this.teDBName = new DevExpress.XtraEditors.TextEdit();
            this.teDatabaseHost = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupDatabase = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDatabaseHost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDatabaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWindowsSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceDatabaseLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemTestConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceDatabaseBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.wpGenerateProject = new DevExpress.XtraWizard.WizardPage();
            this.tbSettings = new DevExpress.XtraEditors.MemoEdit();
            this.wpChooseProjectPath = new DevExpress.XtraWizard.WizardPage();
            this.layoutControlProject = new DevExpress.XtraLayout.LayoutControl();
            this.tbProjectFullPath = new DevExpress.XtraEditors.TextEdit();
            this.teProjectLead = new DevExpress.XtraEditors.TextEdit();
            this.teUNCPath = new DevExpress.XtraEditors.ButtonEdit();
            this.tbProjectName = new DevExpress.XtraEditors.TextEdit();
            this.teDBBackupPath = new DevExpress.XtraEditors.ButtonEdit();
            this.teDescription = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupProject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectLead = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDBBackupPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectFullPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.wpProjectSettingsPanel = new DevExpress.XtraWizard.WizardPage();
            this.ucProjectSettingsPanel1 = new AldaVio.SettingsForm.ucProjectSettingsPanel();
            this.wpProjectSettings2 = new DevExpress.XtraWizard.WizardPage();
            this.ucProjectSettings21 = new AldaVio.SettingsForm.ucProjectSettings2();
            this.wpProjectLocations = new DevExpress.XtraWizard.WizardPage();
            this.ucProjectLocations1 = new AldaVio.SettingsForm.ucProjectLocations();
            this.dataAccessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.Timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wzNewProject)).BeginInit();
            this.wzNewProject.SuspendLayout();
            this.wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWelcome)).BeginInit();
            this.wpSQLWarn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraSQLBased.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraFileBased.Properties)).BeginInit();
            this.wpCompleted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLog)).BeginInit();
            this.layoutControlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLog)).BeginInit();
            this.wpChooseDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDatabase)).BeginInit();
            this.layoutControlDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoWindowsSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDatabaseHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDatabaseHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWindowsSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDatabaseLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTestConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDatabaseBottom)).BeginInit();
            this.wpGenerateProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSettings.Properties)).BeginInit();
            this.wpChooseProjectPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProject)).BeginInit();
            this.layoutControlProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectFullPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectLead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUNCPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDBBackupPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectLead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDBBackupPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectFullPath)).BeginInit();
            this.wpProjectSettingsPanel.SuspendLayout();
            this.wpProjectSettings2.SuspendLayout();
            this.wpProjectLocations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // wzNewProject
            // 
            this.wzNewProject.Controls.Add(this.wpWelcome);
            this.wzNewProject.Controls.Add(this.wpSQLWarn);
            this.wzNewProject.Controls.Add(this.wpCompleted);
            this.wzNewProject.Controls.Add(this.wpChooseDatabase);
            this.wzNewProject.Controls.Add(this.wpGenerateProject);
            this.wzNewProject.Controls.Add(this.wpChooseProjectPath);
            this.wzNewProject.Controls.Add(this.wpProjectSettingsPanel);
            this.wzNewProject.Controls.Add(this.wpProjectSettings2);
            this.wzNewProject.Controls.Add(this.wpProjectLocations);
            this.wzNewProject.Name = "wzNewProject";
            this.wzNewProject.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcome,
            this.wpSQLWarn,
            this.wpChooseProjectPath,
            this.wpChooseDatabase,
            this.wpProjectSettingsPanel,
            this.wpProjectSettings2,
            this.wpProjectLocations,
            this.wpGenerateProject,
            this.wpCompleted});
            this.wzNewProject.Text = "New Project";
            this.wzNewProject.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wzNewProject.Click += new System.EventHandler(this.wzNewProject_Click);
            // 
            // wpWelcome
            // 
            this.wpWelcome.Controls.Add(this.labelWelcome3);
            this.wpWelcome.Controls.Add(this.labelWelcome2);
            this.wpWelcome.Controls.Add(this.labelWelcome1);
            this.wpWelcome.Controls.Add(this.pictureWelcome);
            this.wpWelcome.IntroductionText = "This wizard creates a new project.";
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.Size = new System.Drawing.Size(623, 403);
            this.wpWelcome.Text = "Welcome to the New Project Wizard";
            // 
            // labelWelcome3
            // 
            this.labelWelcome3.Location = new System.Drawing.Point(294, 233);
            this.labelWelcome3.Name = "labelWelcome3";
            this.labelWelcome3.Size = new System.Drawing.Size(73, 26);
            this.labelWelcome3.TabIndex = 3;
            this.labelWelcome3.Text = "labelWelcome3";
            // 
            // labelWelcome2
            // 
            this.labelWelcome2.Location = new System.Drawing.Point(79, 119);
            this.labelWelcome2.Name = "labelWelcome2";
            this.labelWelcome2.Size = new System.Drawing.Size(77, 26);
            this.labelWelcome2.TabIndex = 2;
            this.labelWelcome2.Text = "labelWelcome2";
            // 
            // labelWelcome1
            // 
            this.labelWelcome1.Location = new System.Drawing.Point(300, 17);
            this.labelWelcome1.Name = "labelWelcome1";
            this.labelWelcome1.Size = new System.Drawing.Size(67, 13);
            this.labelWelcome1.TabIndex = 1;
            this.labelWelcome1.Text = "labelWelcome1";
            // 
            // pictureWelcome
            // 
            this.pictureWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureWelcome.Image = ((System.Drawing.Image)(resources.GetObject("pictureWelcome.Image")));
            this.pictureWelcome.Location = new System.Drawing.Point(0, 0);
            this.pictureWelcome.Name = "pictureWelcome";
            this.pictureWelcome.Size = new System.Drawing.Size(623, 403);
            this.pictureWelcome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureWelcome.TabIndex = 0;
            this.pictureWelcome.TabStop = false;
            // 
            // wpSQLWarn
            // 
            this.wpSQLWarn.Controls.Add(this.LabelUserNameAndDBBackup);
            this.wpSQLWarn.Controls.Add(this.LabelSQLUserandDBBackup);
            this.wpSQLWarn.Controls.Add(this.xtraSQLBased);
            this.wpSQLWarn.Controls.Add(this.xtraFileBased);
            this.wpSQLWarn.DescriptionText = "Choose where the project database is stored.";
            this.wpSQLWarn.Name = "wpSQLWarn";
            this.wpSQLWarn.Size = new System.Drawing.Size(623, 403);
            this.wpSQLWarn.Text = "Project Database";
            // 
            // LabelUserNameAndDBBackup
            // 
            this.LabelUserNameAndDBBackup.Location = new System.Drawing.Point(32, 95);
            this.LabelUserNameAndDBBackup.Name = "LabelUserNameAndDBBackup";
            this.LabelUserNameAndDBBackup.Size = new System.Drawing.Size(344, 52);
            this.LabelUserNameAndDBBackup.TabIndex = 5;
            this.LabelUserNameAndDBBackup.Text = resources.GetString("LabelUserNameAndDBBackup.Text");
            // 
            // LabelSQLUserandDBBackup
            // 
            this.LabelSQLUserandDBBackup.Location = new System.Drawing.Point(32, 95);
            this.LabelSQLUserandDBBackup.Name = "LabelSQLUserandDBBackup";
            this.LabelSQLUserandDBBackup.Size = new System.Drawing.Size(382, 52);
            this.LabelSQLUserandDBBackup.TabIndex = 4;
            this.LabelSQLUserandDBBackup.Text = resources.GetString("LabelSQLUserandDBBackup.Text");
            // 
            // xtraSQLBased
            // 
            this.xtraSQLBased.Location = new System.Drawing.Point(30, 61);
            this.xtraSQLBased.Name = "xtraSQLBased";
            this.xtraSQLBased.Properties.Caption = "SQL Server Database";
            this.xtraSQLBased.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.xtraSQLBased.Properties.RadioGroupIndex = 0;
            this.xtraSQLBased.Size = new System.Drawing.Size(395, 19);
            toolTipTitleItem1.Text = "SQL Server Database";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Store the project database on a database server.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.xtraSQLBased.SuperTip = superToolTip1;
            this.xtraSQLBased.TabIndex = 3;
            this.xtraSQLBased.TabStop = false;
            this.xtraSQLBased.CheckedChanged += new System.EventHandler(this.xtaDBSecurityType_CheckedChanged);
            // 
            // xtraFileBased
            // 
            this.xtraFileBased.EditValue = true;
            this.xtraFileBased.Location = new System.Drawing.Point(30, 37);
            this.xtraFileBased.Name = "xtraFileBased";
            this.xtraFileBased.Properties.Caption = "Local File Based Database";
            this.xtraFileBased.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.xtraFileBased.Properties.RadioGroupIndex = 0;
            this.xtraFileBased.Size = new System.Drawing.Size(395, 19);
            toolTipTitleItem2.Text = "Local File Based Database";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Store the project database as a file in the project folder.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.xtraFileBased.SuperTip = superToolTip2;
            this.xtraFileBased.TabIndex = 2;
            this.xtraFileBased.CheckedChanged += new System.EventHandler(this.xtaDBSecurityType_CheckedChanged);
            // 
            // wpCompleted
            // 
            this.wpCompleted.Controls.Add(this.layoutControlLog);
            this.wpCompleted.Name = "wpCompleted";
            this.wpCompleted.Size = new System.Drawing.Size(623, 403);
            // 
            // layoutControlLog
            // 
            this.layoutControlLog.Controls.Add(this.LogOut);
            this.layoutControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlLog.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLog.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControlLog.LookAndFeel.UseWindowsXPTheme = true;
            this.layoutControlLog.Name = "layoutControlLog";
            this.layoutControlLog.Root = this.layoutControlGroupLog;
            this.layoutControlLog.Size = new System.Drawing.Size(623, 403);
            this.layoutControlLog.TabIndex = 0;
            this.layoutControlLog.Text = "layoutControlLog";
            // 
            // LogOut
            // 
            this.LogOut.Location = new System.Drawing.Point(7, 7);
            this.LogOut.Multiline = true;
            this.LogOut.Name = "LogOut";
            this.LogOut.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LogOut.Size = new System.Drawing.Size(609, 388);
            this.LogOut.TabIndex = 6;
            // 
            // layoutControlGroupLog
            // 
            this.layoutControlGroupLog.CustomizationFormText = "layoutControlGroupLog";
            this.layoutControlGroupLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLog});
            this.layoutControlGroupLog.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLog.Name = "layoutControlGroupLog";
            this.layoutControlGroupLog.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupLog.Size = new System.Drawing.Size(623, 403);
            this.layoutControlGroupLog.Text = "layoutControlGroupLog";
            this.layoutControlGroupLog.TextVisible = false;
            // 
            // layoutItemLog
            // 
            this.layoutItemLog.Control = this.LogOut;
            this.layoutItemLog.CustomizationFormText = "layoutItemLog";
            this.layoutItemLog.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLog.Name = "layoutItemLog";
            this.layoutItemLog.Size = new System.Drawing.Size(619, 398);
            this.layoutItemLog.Text = "layoutItemLog";
            this.layoutItemLog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLog.TextToControlDistance = 0;
            this.layoutItemLog.TextVisible = false;
            // 
            // wpChooseDatabase
            // 
            this.wpChooseDatabase.Controls.Add(this.layoutControlDatabase);
            this.wpChooseDatabase.Name = "wpChooseDatabase";
            this.wpChooseDatabase.Size = new System.Drawing.Size(623, 403);
            this.wpChooseDatabase.Text = "Database Server";
            // 
            // layoutControlDatabase
            // 
            this.layoutControlDatabase.Controls.Add(this.btnTestConnection);
            this.layoutControlDatabase.Controls.Add(this.rdoWindowsSecurity);
            this.layoutControlDatabase.Controls.Add(this.tePassword);
            this.layoutControlDatabase.Controls.Add(this.teUsername);
            this.layoutControlDatabase.Controls.Add(this.teDBName);
            this.layoutControlDatabase.Controls.Add(this.teDatabaseHost);
            this.layoutControlDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDatabase.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDatabase.Name = "layoutControlDatabase";
            this.layoutControlDatabase.OptionsView.AllowItemSkinning = false;
            this.layoutControlDatabase.Root = this.layoutControlGroupDatabase;
            this.layoutControlDatabase.Size = new System.Drawing.Size(623, 403);
            this.layoutControlDatabase.TabIndex = 0;
            this.layoutControlDatabase.Text = "layoutControlDatabase";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(438, 131);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(173, 22);
            this.btnTestConnection.StyleController = this.layoutControlDatabase;
            this.btnTestConnection.TabIndex = 10;
            this.btnTestConnection.Text = "Test Connection";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // rdoWindowsSecurity
            // 
            this.rdoWindowsSecurity.Location = new System.Drawing.Point(139, 60);
            this.rdoWindowsSecurity.Name = "rdoWindowsSecurity";
            this.rdoWindowsSecurity.Properties.Caption = "Use Windows Security";
            this.rdoWindowsSecurity.Size = new System.Drawing.Size(472, 19);
            this.rdoWindowsSecurity.StyleController = this.layoutControlDatabase;
            this.rdoWindowsSecurity.TabIndex = 9;
            this.rdoWindowsSecurity.CheckedChanged += new System.EventHandler(this.rdoSecurity_CheckedChanged);
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(116, 107);
            this.tePassword.Name = "tePassword";
            this.tePassword.Properties.PasswordChar = '*';
            this.tePassword.Size = new System.Drawing.Size(495, 20);
            this.tePassword.StyleController = this.layoutControlDatabase;
            this.tePassword.TabIndex = 8;
            // 
            // teUsername
            // 
            this.teUsername.Location = new System.Drawing.Point(116, 83);
            this.teUsername.Name = "teUsername";
            this.teUsername.Size = new System.Drawing.Size(495, 20);
            this.teUsername.StyleController = this.layoutControlDatabase;
            this.teUsername.TabIndex = 7;
            // 
            // teDBName
            // 
            this.teDBName.Location = new System.Drawing.Point(116, 36);
            this.teDBName.Name = "teDBName";
            this.teDBName.Size = new System.Drawing.Size(495, 20);
            this.teDBName.StyleController = this.layoutControlDatabase;
            this.teDBName.TabIndex = 6;
            // 
            // teDatabaseHost
            // 
            this.teDatabaseHost.Location = new System.Drawing.Point(116, 12);
            this.teDatabaseHost.Name = "teDatabaseHost";
            this.teDatabaseHost.Size = new System.Drawing.Size(495, 20);
            this.teDatabaseHost.StyleController = this.layoutControlDatabase;
            this.teDatabaseHost.TabIndex = 5;
            // 
            // layoutControlGroupDatabase
            // 
            this.layoutControlGroupDatabase.CustomizationFormText = "layoutControlGroupDatabase";
            this.layoutControlGroupDatabase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDatabaseHost,
            this.layoutItemDatabaseName,
            this.layoutItemUsername,
            this.layoutItemPassword,
            this.layoutItemWindowsSecurity,
            this.emptySpaceDatabaseLeft,
            this.layoutItemTestConnection,
            this.emptySpaceDatabaseBottom});
            this.layoutControlGroupDatabase.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDatabase.Name = "layoutControlGroupDatabase";
            this.layoutControlGroupDatabase.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDatabase.Size = new System.Drawing.Size(623, 403);
            this.layoutControlGroupDatabase.Text = "layoutControlGroupDatabase";
            this.layoutControlGroupDatabase.TextVisible = false;
            // 
            // layoutItemDatabaseHost
            // 
            this.layoutItemDatabaseHost.Control = this.teDatabaseHost;
            this.layoutItemDatabaseHost.CustomizationFormText = "Database Server:";
            this.layoutItemDatabaseHost.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDatabaseHost.Name = "layoutItemDatabaseHost";
            this.layoutItemDatabaseHost.Size = new System.Drawing.Size(603, 24);
            this.layoutItemDatabaseHost.Text = "Database Server:";
            this.layoutItemDatabaseHost.TextSize = new System.Drawing.Size(99, 13);
            this.layoutItemDatabaseHost.TextToControlDistance = 5;
            // 
            // layoutItemDatabaseName
            // 
            this.layoutItemDatabaseName.Control = this.teDBName;
            this.layoutItemDatabaseName.CustomizationFormText = "Database Name:";
            this.layoutItemDatabaseName.Location = new System.Drawing.Point(0, 24);
            this.layoutItemDatabaseName.Name = "layoutItemDatabaseName";
            this.layoutItemDatabaseName.Size = new System.Drawing.Size(603, 24);
            this.layoutItemDatabaseName.Text = "Database Name:";
            this.layoutItemDatabaseName.TextSize = new System.Drawing.Size(99, 13);
            this.layoutItemDatabaseName.TextToControlDistance = 5;
            // 
            // layoutItemUsername
            // 
            this.layoutItemUsername.Control = this.teUsername;
            this.layoutItemUsername.CustomizationFormText = "Username:";
            this.layoutItemUsername.Location = new System.Drawing.Point(0, 71);
            this.layoutItemUsername.Name = "layoutItemUsername";
            this.layoutItemUsername.Size = new System.Drawing.Size(603, 24);
            this.layoutItemUsername.Text = "Username:";
            this.layoutItemUsername.TextSize = new System.Drawing.Size(99, 13);
            this.layoutItemUsername.TextToControlDistance = 5;
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.Control = this.tePassword;
            this.layoutItemPassword.CustomizationFormText = "Password:";
            this.layoutItemPassword.Location = new System.Drawing.Point(0, 95);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(603, 24);
            this.layoutItemPassword.Text = "Password:";
            this.layoutItemPassword.TextSize = new System.Drawing.Size(99, 13);
            this.layoutItemPassword.TextToControlDistance = 5;
            // 
            // layoutItemWindowsSecurity
            // 
            this.layoutItemWindowsSecurity.Control = this.rdoWindowsSecurity;
            this.layoutItemWindowsSecurity.CustomizationFormText = "layoutItemWindowsSecurity";
            this.layoutItemWindowsSecurity.Location = new System.Drawing.Point(127, 48);
            this.layoutItemWindowsSecurity.Name = "layoutItemWindowsSecurity";
            this.layoutItemWindowsSecurity.Size = new System.Drawing.Size(476, 23);
            this.layoutItemWindowsSecurity.Text = "layoutItemWindowsSecurity";
            this.layoutItemWindowsSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemWindowsSecurity.TextToControlDistance = 0;
            this.layoutItemWindowsSecurity.TextVisible = false;
            // 
            // emptySpaceDatabaseLeft
            // 
            this.emptySpaceDatabaseLeft.CustomizationFormText = "emptySpaceDatabaseLeft";
            this.emptySpaceDatabaseLeft.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceDatabaseLeft.Name = "emptySpaceDatabaseLeft";
            this.emptySpaceDatabaseLeft.Size = new System.Drawing.Size(127, 23);
            this.emptySpaceDatabaseLeft.Text = "emptySpaceDatabaseLeft";
            this.emptySpaceDatabaseLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemTestConnection
            // 
            this.layoutItemTestConnection.Control = this.btnTestConnection;
            this.layoutItemTestConnection.CustomizationFormText = "layoutItemTestConnection";
            this.layoutItemTestConnection.Location = new System.Drawing.Point(426, 119);
            this.layoutItemTestConnection.Name = "layoutItemTestConnection";
            this.layoutItemTestConnection.Size = new System.Drawing.Size(177, 264);
            this.layoutItemTestConnection.Text = "layoutItemTestConnection";
            this.layoutItemTestConnection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemTestConnection.TextToControlDistance = 0;
            this.layoutItemTestConnection.TextVisible = false;
            // 
            // emptySpaceDatabaseBottom
            // 
            this.emptySpaceDatabaseBottom.CustomizationFormText = "emptySpaceDatabaseBottom";
            this.emptySpaceDatabaseBottom.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceDatabaseBottom.Name = "emptySpaceDatabaseBottom";
            this.emptySpaceDatabaseBottom.Size = new System.Drawing.Size(426, 264);
            this.emptySpaceDatabaseBottom.Text = "emptySpaceDatabaseBottom";
            this.emptySpaceDatabaseBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // wpGenerateProject
            // 
            this.wpGenerateProject.Controls.Add(this.tbSettings);
            this.wpGenerateProject.Name = "wpGenerateProject";
            this.wpGenerateProject.Size = new System.Drawing.Size(623, 403);
            this.wpGenerateProject.Text = "Create The Project";
            // 
            // tbSettings
            // 
            this.tbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSettings.EditValue = "";
            this.tbSettings.Location = new System.Drawing.Point(0, 0);
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.Size = new System.Drawing.Size(623, 403);
            this.tbSettings.TabIndex = 0;
            // 
            // wpChooseProjectPath
            // 
            this.wpChooseProjectPath.Controls.Add(this.layoutControlProject);
            this.wpChooseProjectPath.Name = "wpChooseProjectPath";
            this.wpChooseProjectPath.Size = new System.Drawing.Size(623, 403);
            this.wpChooseProjectPath.Text = "Project Name And Location";
            // 
            // layoutControlProject
            // 
            this.layoutControlProject.Controls.Add(this.tbProjectFullPath);
            this.layoutControlProject.Controls.Add(this.teProjectLead);
            this.layoutControlProject.Controls.Add(this.teUNCPath);
            this.layoutControlProject.Controls.Add(this.tbProjectName);
            this.layoutControlProject.Controls.Add(this.teDBBackupPath);
            this.layoutControlProject.Controls.Add(this.teDescription);
            this.layoutControlProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlProject.Location = new System.Drawing.Point(0, 0);
            this.layoutControlProject.Name = "layoutControlProject";
            this.layoutControlProject.Root = this.layoutControlGroupProject;
            this.layoutControlProject.Size = new System.Drawing.Size(623, 403);
            this.layoutControlProject.TabIndex = 1;
            this.layoutControlProject.Text = "layoutControlProject";
            // 
            // tbProjectFullPath
            // 
            this.tbProjectFullPath.Location = new System.Drawing.Point(129, 132);
            this.tbProjectFullPath.Name = "tbProjectFullPath";
            this.tbProjectFullPath.Properties.ReadOnly = true;
            this.tbProjectFullPath.Size = new System.Drawing.Size(482, 20);
            this.tbProjectFullPath.StyleController = this.layoutControlProject;
            this.tbProjectFullPath.TabIndex = 10;
            // 
            // teProjectLead
            // 
            this.teProjectLead.Location = new System.Drawing.Point(129, 108);
            this.teProjectLead.Name = "teProjectLead";
            this.teProjectLead.Size = new System.Drawing.Size(482, 20);
            this.teProjectLead.StyleController = this.layoutControlProject;
            this.teProjectLead.TabIndex = 7;
            // 
            // teUNCPath
            // 
            this.teUNCPath.Location = new System.Drawing.Point(129, 60);
            this.teUNCPath.Name = "teUNCPath";
            this.teUNCPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teUNCPath.Size = new System.Drawing.Size(482, 20);
            this.teUNCPath.StyleController = this.layoutControlProject;
            this.teUNCPath.TabIndex = 6;
            // 
            // tbProjectName
            // 
            this.tbProjectName.Location = new System.Drawing.Point(129, 12);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(482, 20);
            this.tbProjectName.StyleController = this.layoutControlProject;
            this.tbProjectName.TabIndex = 5;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Equals;
            conditionValidationRule1.ErrorText = "A project name is required";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
            this.dxErrorProvider1.SetValidationRule(this.tbProjectName, conditionValidationRule1);
            this.tbProjectName.Validated += new System.EventHandler(this.tbProjectName_Validated);
            // 
            // teDBBackupPath
            // 
            this.teDBBackupPath.Location = new System.Drawing.Point(129, 84);
            this.teDBBackupPath.Name = "teDBBackupPath";
            this.teDBBackupPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teDBBackupPath.Size = new System.Drawing.Size(482, 20);
            this.teDBBackupPath.StyleController = this.layoutControlProject;
            this.teDBBackupPath.TabIndex = 9;
            // 
            // teDescription
            // 
            this.teDescription.Location = new System.Drawing.Point(129, 36);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(482, 20);
            this.teDescription.StyleController = this.layoutControlProject;
            this.teDescription.TabIndex = 4;
            // 
            // layoutControlGroupProject
            // 
            this.layoutControlGroupProject.CustomizationFormText = "layoutControlGroupProject";
            this.layoutControlGroupProject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDescription,
            this.layoutItemProjectName,
            this.layoutItemProjectPath,
            this.layoutItemProjectLead,
            this.layoutItemDBBackupPath,
            this.layoutItemProjectFullPath});
            this.layoutControlGroupProject.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProject.Name = "layoutControlGroupProject";
            this.layoutControlGroupProject.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupProject.Size = new System.Drawing.Size(623, 403);
            this.layoutControlGroupProject.Text = "layoutControlGroupProject";
            this.layoutControlGroupProject.TextVisible = false;
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.teDescription;
            this.layoutItemDescription.CustomizationFormText = "Project Description:";
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 24);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(603, 24);
            this.layoutItemDescription.Text = "Project Description:";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemDescription.TextToControlDistance = 5;
            // 
            // layoutItemProjectName
            // 
            this.layoutItemProjectName.Control = this.tbProjectName;
            this.layoutItemProjectName.CustomizationFormText = "Project Name:";
            this.layoutItemProjectName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProjectName.Name = "layoutItemProjectName";
            this.layoutItemProjectName.Size = new System.Drawing.Size(603, 24);
            this.layoutItemProjectName.Text = "Project Name:";
            this.layoutItemProjectName.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemProjectName.TextToControlDistance = 5;
            // 
            // layoutItemProjectPath
            // 
            this.layoutItemProjectPath.Control = this.teUNCPath;
            this.layoutItemProjectPath.CustomizationFormText = "Project Location:";
            this.layoutItemProjectPath.Location = new System.Drawing.Point(0, 48);
            this.layoutItemProjectPath.Name = "layoutItemProjectPath";
            this.layoutItemProjectPath.Size = new System.Drawing.Size(603, 24);
            this.layoutItemProjectPath.Text = "Project Location:";
            this.layoutItemProjectPath.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemProjectPath.TextToControlDistance = 5;
            // 
            // layoutItemProjectLead
            // 
            this.layoutItemProjectLead.Control = this.teProjectLead;
            this.layoutItemProjectLead.CustomizationFormText = "Project Lead:";
            this.layoutItemProjectLead.Location = new System.Drawing.Point(0, 96);
            this.layoutItemProjectLead.Name = "layoutItemProjectLead";
            this.layoutItemProjectLead.Size = new System.Drawing.Size(603, 24);
            this.layoutItemProjectLead.Text = "Project Lead:";
            this.layoutItemProjectLead.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemProjectLead.TextToControlDistance = 5;
            // 
            // layoutItemDBBackupPath
            // 
            this.layoutItemDBBackupPath.Control = this.teDBBackupPath;
            this.layoutItemDBBackupPath.CustomizationFormText = "Log Location:";
            this.layoutItemDBBackupPath.Location = new System.Drawing.Point(0, 72);
            this.layoutItemDBBackupPath.Name = "layoutItemDBBackupPath";
            this.layoutItemDBBackupPath.Size = new System.Drawing.Size(603, 24);
            this.layoutItemDBBackupPath.Text = "Log Location:";
            this.layoutItemDBBackupPath.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemDBBackupPath.TextToControlDistance = 5;
            // 
            // layoutItemProjectFullPath
            // 
            this.layoutItemProjectFullPath.Control = this.tbProjectFullPath;
            this.layoutItemProjectFullPath.CustomizationFormText = "Project Folder:";
            this.layoutItemProjectFullPath.Location = new System.Drawing.Point(0, 120);
            this.layoutItemProjectFullPath.Name = "layoutItemProjectFullPath";
            this.layoutItemProjectFullPath.Size = new System.Drawing.Size(603, 263);
            this.layoutItemProjectFullPath.Text = "Project Folder:";
            this.layoutItemProjectFullPath.TextSize = new System.Drawing.Size(112, 13);
            this.layoutItemProjectFullPath.TextToControlDistance = 5;
            // 
            // wpProjectSettingsPanel
            // 
            this.wpProjectSettingsPanel.Controls.Add(this.ucProjectSettingsPanel1);
            this.wpProjectSettingsPanel.Name = "wpProjectSettingsPanel";
            this.wpProjectSettingsPanel.Size = new System.Drawing.Size(623, 403);
            this.wpProjectSettingsPanel.Text = "Project Settings";
            // 
            // ucProjectSettingsPanel1
            // 
            this.ucProjectSettingsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProjectSettingsPanel1.Location = new System.Drawing.Point(0, 0);
            this.ucProjectSettingsPanel1.Name = "ucProjectSettingsPanel1";
            this.ucProjectSettingsPanel1.Size = new System.Drawing.Size(623, 403);
            this.ucProjectSettingsPanel1.TabIndex = 0;
            // 
            // wpProjectSettings2
            // 
            this.wpProjectSettings2.Controls.Add(this.ucProjectSettings21);
            this.wpProjectSettings2.Name = "wpProjectSettings2";
            this.wpProjectSettings2.Size = new System.Drawing.Size(623, 403);
            this.wpProjectSettings2.Text = "Project Settings";
            // 
            // ucProjectSettings21
            // 
            this.ucProjectSettings21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProjectSettings21.Location = new System.Drawing.Point(0, 0);
            this.ucProjectSettings21.Name = "ucProjectSettings21";
            this.ucProjectSettings21.Size = new System.Drawing.Size(623, 403);
            this.ucProjectSettings21.TabIndex = 0;
            // 
            // wpProjectLocations
            // 
            this.wpProjectLocations.Controls.Add(this.ucProjectLocations1);
            this.wpProjectLocations.Name = "wpProjectLocations";
            this.wpProjectLocations.Size = new System.Drawing.Size(623, 403);
            this.wpProjectLocations.Text = "Project Locations";
            // 
            // ucProjectLocations1
            // 
            this.ucProjectLocations1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProjectLocations1.Location = new System.Drawing.Point(0, 0);
            this.ucProjectLocations1.Name = "ucProjectLocations1";
            this.ucProjectLocations1.Size = new System.Drawing.Size(623, 403);
            this.ucProjectLocations1.TabIndex = 0;
            // 
            // dataAccessBindingSource
            // 
            this.dataAccessBindingSource.DataSource = typeof(DataAccess);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // Timer
            // 
            this.Timer.Interval = 1000;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // frmNewProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 565);
            this.Controls.Add(this.wzNewProject);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Project";
            this.Activated += new System.EventHandler(this.frmNewProject_Activated);
            this.Load += new System.EventHandler(this.wzNewProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wzNewProject)).EndInit();
            this.wzNewProject.ResumeLayout(false);
            this.wpWelcome.ResumeLayout(false);
            this.wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWelcome)).EndInit();
            this.wpSQLWarn.ResumeLayout(false);
            this.wpSQLWarn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraSQLBased.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraFileBased.Properties)).EndInit();
            this.wpCompleted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLog)).EndInit();
            this.layoutControlLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLog)).EndInit();
            this.wpChooseDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDatabase)).EndInit();
            this.layoutControlDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoWindowsSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDatabaseHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDatabaseHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWindowsSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDatabaseLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTestConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDatabaseBottom)).EndInit();
            this.wpGenerateProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbSettings.Properties)).EndInit();
            this.wpChooseProjectPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProject)).EndInit();
            this.layoutControlProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectFullPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectLead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUNCPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDBBackupPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectLead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDBBackupPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectFullPath)).EndInit();
            this.wpProjectSettingsPanel.ResumeLayout(false);
            this.wpProjectSettings2.ResumeLayout(false);
            this.wpProjectLocations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
