/*
 * Shows a DevExpress startup wizard for the application's database, contribution, shortcut,
 * security and error-log options, with the controls filled from the workspace settings. The
 * constructor creates the controls and sets and translates the page texts. It then calls
 * LoadSettings to copy the stored settings into the controls and bind the drawing-settings grid,
 * attaches the Finish handler and limits the pages by application mode. As the user moves between
 * pages, OnPageChanging reads the mode, contribution and approval check boxes to skip pages,
 * redirect the move or block it. Finish calls SaveSettings and then shows a restart notice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using AldaVio.Interfaces;
using AldaVio.CommonPaths;

namespace AldaVio
{
    public partial class frmAppSetupWiz : XtraForm, IGlobalDrawingSettingsChanged 
    {
        /// <summary>
        /// Workspace passed to the constructor. LoadSettings reads the stored options from its
        /// Settings.ApplicationSettings, so this field must be set before LoadSettings runs.
        /// </summary>
        private Workspace MainWorkspace;
        /// <summary>
        /// Drawing-settings table returned by GetUserDrawingSettings in LoadSettings and bound as
        /// the data source of PartsGrid.
        /// </summary>
        private DataTable settingsTable;
        private bool isLoading;
        private IContainer Components;
        private WizardControl wizardControl;
        private WelcomeWizardPage welcomePage;
        private LayoutControl welcomeLayout;
        private LayoutControlGroup welcomeLayoutGroup;
        private SimpleLabelItem introLabel;
        private WizardPage modePage;
        private CompletionWizardPage completionPage;
        private LayoutControl modeLayout;
        private LayoutControlGroup modeLayoutGroup;
        private CheckEdit SqlModeCheck;
        private CheckEdit localDatabaseCheck;
        private CheckEdit defaultDatabaseCheck;
        private LayoutControlGroup modeOptionsGroup;
        private LayoutControlItem globalDatabaseItem;
        private LayoutControlItem localDatabaseItem;
        private LayoutControlItem defaultDatabaseItem;
        private SimpleLabelItem welcomeTextItem;
        private WizardPage databaseSettingsPage;
        private LayoutControl databaseSettingsLayout;
        private LayoutControlGroup databaseSettingsGroup;
        private WizardPage reservePage;
        private LayoutControl reserveLayout;
        private LayoutControlGroup reserveLayoutGroup;
        private WizardPage existingDatabasePage;
        private LayoutControl existingDatabaseLayout;
        private LayoutControlGroup existingDatabaseGroup;
        private WizardPage contributionPage;
        private LayoutControl contributionLayout;
        private LayoutControlGroup contributionLayoutGroup;
        private WizardPage optionsPage;
        private LayoutControl optionsLayout;
        private LayoutControlGroup optionsLayoutGroup;
        private WizardPage autoContributePage;
        private LayoutControl autoContributeLayout;
        private LayoutControlGroup autoContributeGroup;
        private SimpleButton testConnectionButton;
        private CheckEdit WindowsSecurityCheck;
        private TextEdit PasswordEdit;
        private TextEdit UsernameEdit;
        private TextEdit HostNameEdit;
        private LayoutControlItem hostNameItem;
        private LayoutControlItem usernameItem;
        private SimpleLabelItem databaseHelpItem;
        private LayoutControlGroup sqlAuthGroup;
        private LayoutControlItem passwordItem;
        private LayoutControlItem testButtonItem;
        private EmptySpaceItem spacerItem;
        private LayoutControlItem serverPathItem;
        private SimpleLabelItem databaseIntroItem;
        private ButtonEdit SupportPathEdit;
        private PictureEdit welcomeImage;
        private LayoutControlItem welcomeImageItem;
        private LayoutControlItem customPathItem;
        private EmptySpaceItem modeSpacerItem;
        private CheckEdit AutoContributeMyWorkCheck;
        private SimpleLabelItem autoContributeHelpItem;
        private LayoutControlItem autoContributeItem;
        private CheckEdit autoContributeNoCheck;
        private CheckEdit AutoContributeApprovedCheck;
        private LayoutControlItem autoContributeMyWorkItem;
        private LayoutControlItem autoContributeNoItem;
        private PictureEdit contributionImage;
        private LayoutControlItem contributionImageItem;
        private SimpleLabelItem commonFolderItem;
        private CheckEdit contributionEnableCheck;
        private CheckEdit contributionRequiredCheck;
        private LayoutControlGroup contributionOptionsGroup;
        private LayoutControlItem contributionEnableItem;
        private LayoutControlItem contributionChoiceItem;
        private SimpleLabelItem autoContributeLabelItem;
        private CheckEdit autoContributeCheck;
        private CheckEdit autoContributeLegacyCheck;
        private LayoutControlItem autoContributeCheckItem;
        private LayoutControlItem autoContributeSkipItem;
        private SimpleLabelItem dataFolderItem;
        private WizardPage shortcutsPage;
        private ucKBShortCuts ShortCutsControl;
        private WizardPage approvalPage;
        private LayoutControl approvalLayout;
        private LayoutControlGroup approvalLayoutGroup;
        private PictureEdit approvalImage;
        private LayoutControlItem approvalImageItem;
        private SimpleLabelItem folderPathsItem;
        private EmptySpaceItem approvalSpacerItem;
        private CheckEdit approvalAcceptedCheck;
        private CheckEdit approvalDeclineCheck;
        private LayoutControlItem approvalAcceptedItem;
        private LayoutControlItem approvalDeclineItem;
        private System.DirectoryServices.DirectoryEntry directoryEntry;
        private GridControl PartsGrid;
        private GridView PartsGridView;
        private GridView drawingSettingsBackupView;
        private LayoutControlItem gridItem;
        private RepositoryItemComboBox ListEditorRepository;
        private RepositoryItemComboBox choiceComboBox;
        private RepositoryItemButtonEdit colorButtonRepository;
        private LayoutControl drawingSettingsLayout;
        private LayoutControlGroup drawingSettingsGroup;
        private SimpleLabelItem folderBrowseLabelItem;
        private FolderBrowserDialog FolderDialog;
        private EmptySpaceItem firstSpacerItem;
        private EmptySpaceItem secondSpacerItem;
        private WizardPage adminPage;
        private LayoutControl adminLayout;
        private ComboBoxEdit PermissionsModeCombo;
        private CheckEdit AldaVioSecurityCheck;
        private LayoutControlGroup aldaVioSecurityGroup;
        private LayoutControlItem aldaVioSecurityItem;
        private SimpleLabelItem aldaVioSecurityLabelItem;
        private LayoutControlItem aldaVioSecurityComboItem;
        private SimpleButton InitializeButton;
        private LayoutControlItem aldaVioSecurityButtonItem;
        private EmptySpaceItem adminSpacerItem;
        /// <summary>
        /// Public, so code that holds the form can read this check box directly.
        /// </summary>
        public CheckEdit ceShowAgain;
        private WizardPage errorLogsPage;
        private LayoutControl finishLayout;
        private CheckEdit SendErrorLogsCheck;
        private LayoutControlGroup finishLayoutGroup;
        private EmptySpaceItem finishSpacerItem;
        private SimpleLabelItem finishLabelItem;
        private LayoutControlItem emailLogsItem;
        private EmptySpaceItem finishBottomSpacerItem;
        private SimpleSeparator finishSeparator;
        private WizardPage dataFolderPage;
        private LabelControl finishMessageLabel;
        private SimpleButton helpButton;

        public frmAppSetupWiz(Workspace ws)
        {
            // Called before any control field is used, since those fields are read right after it.
            InitializeWizard();
            // Stored before LoadSettings is called, because LoadSettings reads
            // MainWorkspace.Settings.
            this.MainWorkspace = ws;

            this.Icon = ws.ProgramIcon;
            this.Text = Translation.xlate.TR("AldaVio Startup Wizard");
            
            // The shortcuts page control gets the same workspace the wizard uses.
            ShortCutsControl.InitShortCuts(ws);
            UpdateIntroText();
            welcomeTextItem.Text = Translation.xlate.TR("Please take the time to review the options below.");
            databaseHelpItem.Text = Translation.xlate.TR("Some Windows Volume Licensed installations require server role user access *in addition to* AldaVio database user access - you cannot connect!");
            // The path shown here is the common AldaVio 7 folder, the same base used for the
            // source and shortcut paths built below.
            databaseIntroItem.Text = string.Format(Translation.xlate.TR("To navigate through the Wizard, please click the appropriate buttons on the menu below. If you cancel this Wizard, you may revisit it again at {0}."), ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7));
            autoContributeHelpItem.Text = Translation.xlate.TR("Checking this box will cause AldaVio Setup Wizard to be shown on each AldaVio Startup. Uncheck it when setup process is completed in your environment.");
            commonFolderItem.Text = Translation.xlate.TR("The 7.2 Install and Setup uses the 2008 R2 database format. If you upgrade your newly-added SQL Server 2012 or 2014 in the future, they will be installed through Windows with a different database format. Down the road, if you want to upgrade a AldaVio SQL Server 2008 R2 database to be compatible with a newly installed SQL 2012 or 2014 installation, simply back up your SQL 2008 R2 AldaVio database on SQL 2008 R2, then restore it on a newly installed SQL 2012 or 2014 database and manually map the database in AldaVio Manager.");
            autoContributeLabelItem.Text = Translation.xlate.TR("vLicense can be used if you are a AldaVio Tools customer or have a AldaVio Pro CD for installation.");
            dataFolderItem.Text = Translation.xlate.TR("If you have been using AldaVio for many versions, you may have user names configure through Windows. These are also used by WireCAM. However, with the introduction of AldaVio 7 user names can be configured within the AldaVio. Those same user names and security permissions are used by WireCAM. This page will allow you migrate the Windows user names to your new AldaVio installation. You will need to migrate your user names and security permissions one time. WireCAM will automatically read them from there.");
            // Both paths sit under the common AldaVio 7 folder. With a base of C:\Common, the
            // shortcut file would be C:\Common\AldaVio.Default.kbsf.
            string sourcePath = Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7), "SourceFolder");
            string shortcutPath = Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7), "AldaVio.Default.kbsf");
            // {0} gets the source folder path and {1} the shortcut file path, so the folder path
            // is printed directly in front of the sentence with no separator.
            folderPathsItem.Text = string.Format(Translation.xlate.TR("{0}To merge previously created Shortcut Keys, copy {1} into your new AldaVio7 Data directory and then return to AldaVio to load them."), sourcePath, shortcutPath);
            folderBrowseLabelItem.Text = Translation.xlate.TR("Your shortcut keys can be reconfigured here or at any time from the AldaVio Tools menu, or you can load an existing shortcut key file.");
            // Unlike the texts above, this text is assigned without a TR call.
            aldaVioSecurityLabelItem.Text = "You will see user security stored within your previous AldaVio db. This allows you to review what you had and compare what you might want here. It does not duplicate it, or import it. It is for your reference only.";
            
            // Called once all the label texts above are in place.
            Translation.xlate.xLateForm(this);

            // Fills the controls from the stored settings before the Finish handler is attached
            // and before the mode limits below are applied.
            LoadSettings();

            this.wizardControl.FinishClick += new CancelEventHandler(OnFinishClick);

            // In Normal or XLT mode the local and SQL database choices are locked and the admin
            // page is hidden. A box that LoadSettings already checked stays checked, but it is
            // locked. In any other mode the admin page shows only when the workspace reports an
            // administrator.
            if ((ws.AppMode == AppModes.Normal) || (ws.AppMode == AppModes.XLT))
            {
                localDatabaseCheck.Enabled = false;
                SqlModeCheck.Enabled = false;
                adminPage.Visible = false;
            }
            else
            {
                adminPage.Visible = ws.IsAdministrator;
            }
            // The welcome and approval pages share the same image resource.
            this.welcomeImage.Image = Properties.Resources.AldaVio_Admin_slide;
            this.contributionImage.Image = Properties.Resources.database;
            this.approvalImage.Image = Properties.Resources.AldaVio_Admin_slide;
        }

        /// <summary>
        /// Handles the wizard's FinishClick. It never sets e.Cancel, so finishing goes ahead. The
        /// restart notice appears after SaveSettings returns, with no condition on what was
        /// changed.
        /// </summary>
        private void OnFinishClick(object sender, CancelEventArgs e)
        {
            SaveSettings();
            XtraMessageBox.Show(this, Translation.xlate.TR("You changed SQL Server authentication. You must restart AldaVio and create a new Project to apply this change."));
        }

        /// <summary>
        /// Builds the welcome-page intro from three translated pieces, and the current culture's
        /// decimal separator decides which pieces are used.
        /// </summary>
        private void UpdateIntroText()
        {
            string dbmsText = Translation.xlate.TR("VISTA");
            string dbText = Translation.xlate.TR("AldaVio Manager");
            // The pieces are joined with no spaces between them. Under de-DE (separator ',') the
            // label gets all three texts. Under en-US ('.') it gets only the first and last.
            string databaseWizard = Translation.xlate.TR("Wizard");

            // With a comma decimal separator the intro joins all three texts. Otherwise the middle
            // "AldaVio Manager" text is left out.
            if (DecimalSeparator() == ',')
                this.introLabel.Text = string.Format("{0}{1}{2}", dbmsText, dbText, databaseWizard);
            else
                this.introLabel.Text = string.Format("{0}{1}", dbmsText, databaseWizard);
        }

        /// <summary>
        /// Empty handler; any event bound to it has no effect.
        /// </summary>
        private void HandleNoOp(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Redirects wizard navigation. Each rule tests the direction of the move and the page
        /// being left (e.PrevPage). Setting e.Page changes the target page, and setting e.Cancel
        /// keeps the user on the current page. The rules are checked from top to bottom and most of
        /// them return at once, so an earlier rule wins over a later one.
        /// </summary>
        private void OnPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // Going forward from the mode page, the boxes are tested in the order default, local,
            // SQL, so if several were checked the first one wins. If none is checked, no later
            // rule matches the mode page and the wizard's own next page is used.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == modePage))
            { 
                // Default database: the settings and approval pages are skipped and the move goes
                // straight to the existing-database page.
                if (defaultDatabaseCheck.Checked)
                {
                    e.Page = existingDatabasePage;
                    return;
                }
                if (localDatabaseCheck.Checked)
                {
                    // Local database: the next page is the settings page, which in turn forwards
                    // to the existing-database page.
                    e.Page = databaseSettingsPage;
                    return;
                }
                if (SqlModeCheck.Checked)
                {
                    // SQL mode: the next page is the approval page, which must be accepted before
                    // the user can move on.
                    e.Page = approvalPage;
                    return;
                }
            }

            // Going back from the existing-database page returns to the mode page for every mode,
            // so the settings page is bypassed. If no mode box is checked, the wizard's default
            // previous page is used.
            if ((e.Direction == Direction.Backward) && (e.PrevPage == existingDatabasePage))
            {
                if (defaultDatabaseCheck.Checked)
                {
                    e.Page = modePage;
                    return;
                }
                if (localDatabaseCheck.Checked)
                {
                    e.Page = modePage;
                    return;
                }
                if (SqlModeCheck.Checked)
                {
                    e.Page = modePage;
                    return;
                }
            }

            // Moving forward from the approval page without the accepted box checked shows the
            // notice and cancels the move, so the user stays on the approval page.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == approvalPage) && !approvalAcceptedCheck.Checked)
            {
                // This notice is a literal and is not passed through TR, although its wording
                // matches the text given to commonFolderItem.
                XtraMessageBox.Show(this, "The 7.2 Install and Setup uses the 2008 R2 database format. If you upgrade your newly-added SQL Server 2012 or 2014 in the future, they will be installed through Windows with a different database format. Down the road, if you want to upgrade a AldaVio SQL Server 2008 R2 database to be compatible with a newly installed SQL 2012 or 2014 installation, simply back up your SQL 2008 R2 AldaVio database on SQL 2008 R2, then restore it on a newly installed SQL 2012 or 2014 database and manually map the database in AldaVio Manager.");
                e.Cancel = true;
                return;
            }

            // This rule has no return, so the later rules are still checked. None of them matches
            // the approval page, so modePage stands as the target.
            if ((e.Direction == Direction.Backward) && (e.PrevPage == approvalPage))
                e.Page = modePage;

            // Forward from the settings page also lands on the existing-database page, so the
            // default and local modes both reach it.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == databaseSettingsPage))
            {
                e.Page = existingDatabasePage;
                return;
            }

            // When contribution is required, moving forward from the contribution page jumps
            // straight to completion.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == contributionPage) && contributionRequiredCheck.Checked)
            {
                e.Page = completionPage;
                return;
            }

            // Going back from completion while contribution is required returns to the
            // contribution page. This rule returns, so it takes priority over the last rule, which
            // also handles going back from completion.
            if ((e.Direction == Direction.Backward) && (e.PrevPage == completionPage) && contributionRequiredCheck.Checked)
            {
                e.Page = contributionPage;
                return;
            }

            // With the legacy box unchecked, moving forward from the auto-contribute page jumps to
            // completion.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == autoContributePage) && !autoContributeLegacyCheck.Checked)
            {
                e.Page = completionPage;
                return;
            }

            // If the DataFolder directory under the app data folder does not exist, moving forward
            // from the data-folder page goes to the contribution page. Directory.Exists also
            // returns false when the path cannot be checked.
            if ((e.Direction == Direction.Forward) && (e.PrevPage == dataFolderPage) && !Directory.Exists(Paths.GetAppDataDir("DataFolder")))
            {
                e.Page = contributionPage;
                return;
            }

            // Reached only when contribution is not required, because the earlier rule for going
            // back from completion returns first. In that case, with the legacy box unchecked,
            // going back lands on the auto-contribute page.
            if ((e.Direction == Direction.Backward) && (e.PrevPage == completionPage) && !autoContributeLegacyCheck.Checked)
                e.Page = autoContributePage;
        }

        private void OnWindowsSecurityChanged(object sender, EventArgs e)
        {
            // sqlAuthGroup is enabled exactly when the Windows security box is unchecked.
            sqlAuthGroup.Enabled = !WindowsSecurityCheck.Checked;
        }

        /// <summary>
        /// Returns the first character of the current culture's number decimal separator, for
        /// example '.' for en-US and ',' for de-DE. It is static, so callers need no form instance.
        /// </summary>
        public static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Copies the stored application settings into the wizard controls and sets up the
        /// drawing-settings grid. It is called once from the constructor after MainWorkspace is
        /// set. Grid event handlers are attached here, so calling it again would attach them a
        /// second time.
        /// </summary>
        private void LoadSettings()
        {
            DatabaseModes globalMode = MainWorkspace.Settings.ApplicationSettings.GlobalDatabaseMode;
            DatabaseModes labelTextString;
            string dataSource = MainWorkspace.Settings.ApplicationSettings.GobalDatabaseHostName;
            // LocalPath is the common AldaVio 7 folder plus AldaVioDB\MyProject, and NetworkPath
            // is the Projects support path plus MyProject. Comparing them below decides which
            // database box starts checked when the stored mode is not SQL.
            string LocalPath = Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7), "AldaVioDB\\MyProject");
            string NetworkPath = Path.Combine(Paths.GetSupportPath("Projects"), "MyProject");
            WindowsSecurityCheck.Checked = MainWorkspace.Settings.ApplicationSettings.UseWindowsSecurity;

            AutoContributeModes tempMode = MainWorkspace.Settings.ApplicationSettings.AutoContributeMode;

            // Only the three listed modes check a box. Any other value leaves all three
            // auto-contribute boxes as they were.
            switch (tempMode)
            {
                case AutoContributeModes.AutoContributeMyWork:
                    AutoContributeMyWorkCheck.Checked = true;
                    break;

                case AutoContributeModes.NoThanks:
                    autoContributeNoCheck.Checked = true;
                    break;

                case AutoContributeModes.OnlyAfterICheckTheApprovedBoxforEachRecord:
                    AutoContributeApprovedCheck.Checked = true;
                    break;
            }

            // Host, username and password are loaded into the edits only in SQL mode. In other
            // modes those edits keep whatever they held before.
            if (globalMode == DatabaseModes.SQL)
            {
                SqlModeCheck.Checked = true;
                HostNameEdit.Text = dataSource;
                UsernameEdit.Text = MainWorkspace.Settings.ApplicationSettings.GlobalDatabaseUsername;
                PasswordEdit.Text = MainWorkspace.Settings.ApplicationSettings.GlobalDatabasePassword;
            }
            else
            {
                // If the two paths are equal, the default database option is checked. Otherwise
                // the local option is checked and the support path box shows NetworkPath.
                if (LocalPath == NetworkPath)
                {
                    defaultDatabaseCheck.Checked = true;
                }
                else
                {
                    localDatabaseCheck.Checked = true;
                    SupportPathEdit.Text = NetworkPath;
                }
            }

            settingsTable = SettingsUtilities.DrawingSettings.GetUserDrawingSettings();
            // The grid binds directly to the returned table, so edits made in PartsGridView change
            // the rows of settingsTable.
            PartsGrid.DataSource = settingsTable;
            PartsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(ValidateRow);
            // Columns are looked up by field name, so the table must contain the User,
            // IncludeSessionInLayer, DrawingSetting, Default and SortOrder columns. DrawingSetting
            // stays visible but cannot be edited.
            PartsGridView.Columns["User"].Visible = false;
            PartsGridView.Columns["IncludeSessionInLayer"].Visible = false;
            PartsGridView.Columns["DrawingSetting"].OptionsColumn.AllowEdit = false;
            PartsGridView.Columns["Default"].Visible = false;
            PartsGridView.Columns["Default"].ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            PartsGridView.OptionsView.ColumnAutoWidth = true;
            PartsGridView.Columns["SortOrder"].Width = 300;
            // Rows are shown in ascending SortOrder.
            PartsGridView.Columns["SortOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // bool.ToString gives "True" and "False", which become the two choices this combo
            // repository offers.
            ListEditorRepository.Items.Add(true.ToString());
            ListEditorRepository.Items.Add(false.ToString());
            // Translated scope choices for the second combo repository.
            choiceComboBox.Items.Add(Translation.xlate.TR("All Users"));
            choiceComboBox.Items.Add(Translation.xlate.TR("Current User"));

            // Custom cell drawing and per-cell editor selection are attached after both
            // repositories have their items.
            PartsGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(DrawColorSwatch);
            PartsGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(ChooseCellEditor);

             labelTextString = MainWorkspace.Settings.ApplicationSettings.AldaVioSecurityDBMode;
             AldaVioSecurityCheck.Checked = MainWorkspace.Settings.ApplicationSettings.UseAldaVioSecurity;
             
                 // Only the VISTA mode selects the first permissions entry. Every other security
                 // database mode selects the second.
                 if (labelTextString == DatabaseModes.VISTA)
                	PermissionsModeCombo.SelectedIndex = 0;
            	 else
                	PermissionsModeCombo.SelectedIndex = 1;

                 // The error-log box mirrors the stored ExceptionLogsSendEmail setting.
                 SendErrorLogsCheck.Checked = MainWorkspace.Settings.ApplicationSettings.ExceptionLogsSendEmail;
        }
    }
}
