namespace AldaVio
{
    partial class frmAppSetupWiz
    {
        #region Windows Form Designer generated code
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeWizard()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppSetupWiz));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.ceShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.welcomeLayout = new DevExpress.XtraLayout.LayoutControl();
            this.contributionImage = new DevExpress.XtraEditors.PictureEdit();
            this.welcomeLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.introLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.contributionImageItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modePage = new DevExpress.XtraWizard.WizardPage();
            this.modeLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SqlModeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.localDatabaseCheck = new DevExpress.XtraEditors.CheckEdit();
            this.defaultDatabaseCheck = new DevExpress.XtraEditors.CheckEdit();
            this.modeLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.modeOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.globalDatabaseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.localDatabaseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.defaultDatabaseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.welcomeTextItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.completionPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.drawingSettingsLayout = new DevExpress.XtraLayout.LayoutControl();
            this.drawingSettingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.folderBrowseLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.databaseSettingsPage = new DevExpress.XtraWizard.WizardPage();
            this.databaseSettingsLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SupportPathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.welcomeImage = new DevExpress.XtraEditors.PictureEdit();
            this.databaseSettingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.databaseIntroItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.welcomeImageItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modeSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.customPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.reservePage = new DevExpress.XtraWizard.WizardPage();
            this.reserveLayout = new DevExpress.XtraLayout.LayoutControl();
            this.WindowsSecurityCheck = new DevExpress.XtraEditors.CheckEdit();
            this.PasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.UsernameEdit = new DevExpress.XtraEditors.TextEdit();
            this.HostNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.testConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.reserveLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.hostNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.usernameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.databaseHelpItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sqlAuthGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.passwordItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.testButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.serverPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.existingDatabasePage = new DevExpress.XtraWizard.WizardPage();
            this.existingDatabaseLayout = new DevExpress.XtraLayout.LayoutControl();
            this.autoContributeNoCheck = new DevExpress.XtraEditors.CheckEdit();
            this.AutoContributeApprovedCheck = new DevExpress.XtraEditors.CheckEdit();
            this.AutoContributeMyWorkCheck = new DevExpress.XtraEditors.CheckEdit();
            this.existingDatabaseGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.autoContributeHelpItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.autoContributeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoContributeMyWorkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoContributeNoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contributionPage = new DevExpress.XtraWizard.WizardPage();
            this.contributionLayout = new DevExpress.XtraLayout.LayoutControl();
            this.contributionEnableCheck = new DevExpress.XtraEditors.CheckEdit();
            this.contributionRequiredCheck = new DevExpress.XtraEditors.CheckEdit();
            this.contributionLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.commonFolderItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.contributionOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.contributionEnableItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contributionChoiceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionsPage = new DevExpress.XtraWizard.WizardPage();
            this.optionsLayout = new DevExpress.XtraLayout.LayoutControl();
            this.PartsGrid = new DevExpress.XtraGrid.GridControl();
            this.PartsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListEditorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.choiceComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colorButtonRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.drawingSettingsBackupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.optionsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.autoContributeLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoContributePage = new DevExpress.XtraWizard.WizardPage();
            this.autoContributeLayout = new DevExpress.XtraLayout.LayoutControl();
            this.autoContributeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoContributeLegacyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoContributeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.autoContributeCheckItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoContributeSkipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataFolderItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.shortcutsPage = new DevExpress.XtraWizard.WizardPage();
            this.ShortCutsControl = new ucKBShortCuts();
            this.approvalPage = new DevExpress.XtraWizard.WizardPage();
            this.approvalLayout = new DevExpress.XtraLayout.LayoutControl();
            this.approvalAcceptedCheck = new DevExpress.XtraEditors.CheckEdit();
            this.approvalDeclineCheck = new DevExpress.XtraEditors.CheckEdit();
            this.approvalImage = new DevExpress.XtraEditors.PictureEdit();
            this.approvalLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.approvalImageItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderPathsItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.approvalSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.approvalAcceptedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.approvalDeclineItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.adminPage = new DevExpress.XtraWizard.WizardPage();
            this.adminLayout = new DevExpress.XtraLayout.LayoutControl();
            this.InitializeButton = new DevExpress.XtraEditors.SimpleButton();
            this.PermissionsModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AldaVioSecurityCheck = new DevExpress.XtraEditors.CheckEdit();
            this.aldaVioSecurityGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aldaVioSecurityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.aldaVioSecurityLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.aldaVioSecurityComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.aldaVioSecurityButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.adminSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.errorLogsPage = new DevExpress.XtraWizard.WizardPage();
            this.finishLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SendErrorLogsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.finishLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.finishLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emailLogsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.finishBottomSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.finishSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.finishSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataFolderPage = new DevExpress.XtraWizard.WizardPage();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.finishMessageLabel = new DevExpress.XtraEditors.LabelControl();
            this.directoryEntry = new System.DirectoryServices.DirectoryEntry();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.firstSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAgain.Properties)).BeginInit();
            this.welcomePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayout)).BeginInit();
            this.welcomeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contributionImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.introLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionImageItem)).BeginInit();
            this.modePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modeLayout)).BeginInit();
            this.modeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SqlModeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localDatabaseCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDatabaseCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeOptionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalDatabaseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localDatabaseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDatabaseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeTextItem)).BeginInit();
            this.completionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBrowseLabelItem)).BeginInit();
            this.databaseSettingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseSettingsLayout)).BeginInit();
            this.databaseSettingsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SupportPathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseSettingsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseIntroItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImageItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPathItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSpacerItem)).BeginInit();
            this.reservePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reserveLayout)).BeginInit();
            this.reserveLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindowsSecurityCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsernameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HostNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reserveLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseHelpItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlAuthGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverPathItem)).BeginInit();
            this.existingDatabasePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.existingDatabaseLayout)).BeginInit();
            this.existingDatabaseLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeNoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoContributeApprovedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoContributeMyWorkCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.existingDatabaseGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeHelpItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeMyWorkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeNoItem)).BeginInit();
            this.contributionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contributionLayout)).BeginInit();
            this.contributionLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contributionEnableCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionRequiredCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonFolderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionOptionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionEnableItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionChoiceItem)).BeginInit();
            this.optionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLayout)).BeginInit();
            this.optionsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListEditorRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choiceComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorButtonRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsBackupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            this.autoContributePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLayout)).BeginInit();
            this.autoContributeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLegacyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeCheckItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeSkipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFolderItem)).BeginInit();
            this.shortcutsPage.SuspendLayout();
            this.approvalPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.approvalLayout)).BeginInit();
            this.approvalLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.approvalAcceptedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDeclineCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalImageItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderPathsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalAcceptedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDeclineItem)).BeginInit();
            this.adminPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adminLayout)).BeginInit();
            this.adminLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermissionsModeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AldaVioSecurityCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityComboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminSpacerItem)).BeginInit();
            this.errorLogsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.finishLayout)).BeginInit();
            this.finishLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SendErrorLogsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLogsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishBottomSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishSpacerItem)).BeginInit();
            this.dataFolderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstSpacerItem)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.ceShowAgain);
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.modePage);
            this.wizardControl.Controls.Add(this.completionPage);
            this.wizardControl.Controls.Add(this.databaseSettingsPage);
            this.wizardControl.Controls.Add(this.reservePage);
            this.wizardControl.Controls.Add(this.existingDatabasePage);
            this.wizardControl.Controls.Add(this.contributionPage);
            this.wizardControl.Controls.Add(this.optionsPage);
            this.wizardControl.Controls.Add(this.autoContributePage);
            this.wizardControl.Controls.Add(this.shortcutsPage);
            this.wizardControl.Controls.Add(this.approvalPage);
            this.wizardControl.Controls.Add(this.adminPage);
            this.wizardControl.Controls.Add(this.errorLogsPage);
            this.wizardControl.Controls.Add(this.dataFolderPage);
            this.wizardControl.Name = "HXVjMRLBHY";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.modePage,
            this.databaseSettingsPage,
            this.approvalPage,
            this.reservePage,
            this.existingDatabasePage,
            this.errorLogsPage,
            this.adminPage,
            this.dataFolderPage,
            this.contributionPage,
            this.optionsPage,
            this.autoContributePage,
            this.shortcutsPage,
            this.completionPage});
            this.wizardControl.Text = "TalsaRen Βοηθός Πρώτης Εκκίνησης";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.OnPageChanging);
            // 
            // ceShowAgain
            // 
            this.ceShowAgain.Location = new System.Drawing.Point(16, 396);
            this.ceShowAgain.Name = "ceShowAgain";
            this.ceShowAgain.Properties.Caption = "Να μη ξαναεμφανιστεί κατά την επόμενη εκκίνηση";
            this.ceShowAgain.Size = new System.Drawing.Size(205, 19);
            this.ceShowAgain.TabIndex = 17;
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.welcomeLayout);
            this.welcomePage.Name = "NT2jVMZ5ev";
            this.welcomePage.Size = new System.Drawing.Size(596, 270);
            this.welcomePage.Text = "Καλωσορίσματα";
            // 
            // welcomeLayout
            // 
            this.welcomeLayout.Controls.Add(this.contributionImage);
            this.welcomeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomeLayout.Location = new System.Drawing.Point(0, 0);
            this.welcomeLayout.Name = "zFtjaAngaE";
            this.welcomeLayout.OptionsView.AllowHotTrack = true;
            this.welcomeLayout.Root = this.welcomeLayoutGroup;
            this.welcomeLayout.Size = new System.Drawing.Size(596, 270);
            this.welcomeLayout.TabIndex = 0;
            this.welcomeLayout.Text = "iGlgkadUeZ5niAevddx81";
            // 
            // contributionImage
            // 
            this.contributionImage.EditValue = global::AldaVio.Properties.Resources.aSxo9bxX1H2;
            this.contributionImage.Location = new System.Drawing.Point(8, 8);
            this.contributionImage.Name = "EJB6pl5gIV";
            this.contributionImage.Size = new System.Drawing.Size(165, 254);
            this.contributionImage.StyleController = this.welcomeLayout;
            this.contributionImage.TabIndex = 4;
            // 
            // welcomeLayoutGroup
            // 
            this.welcomeLayoutGroup.CustomizationFormText = "DIsj9mv53aWrGX1vS2Tf";
            this.welcomeLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.introLabel,
            this.contributionImageItem});
            this.welcomeLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.welcomeLayoutGroup.Name = "ixdTDXU0Hx1uOxHXsxDM";
            this.welcomeLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.welcomeLayoutGroup.ShowInCustomizationForm = false;
            this.welcomeLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.welcomeLayoutGroup.Text = "tYDjT6RpCi";
            this.welcomeLayoutGroup.TextVisible = false;
            // 
            // introLabel
            // 
            this.introLabel.AppearanceItemCaption.Options.UseTextOptions = true;
            this.introLabel.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.introLabel.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.introLabel.CustomizationFormText = "UJX4uGY32A13BsECnE5F";
            this.introLabel.Location = new System.Drawing.Point(169, 0);
            this.introLabel.Name = "qMMjQoAPWG";
            this.introLabel.Size = new System.Drawing.Size(415, 258);
            this.introLabel.Text = "Αυτό το πρόγραμμα θα σας επιτρέψει να ρυθμίσετε, σύμφωνα με τις ανάγκες σας, συγκε" +
    "κριμένες παραμέτρους, σων προστέθηκαν ή άλλαξαν στόχευση στην έκδοση 7.0 της εφαρ" +
    "μογής AldaVio.";
            this.introLabel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.introLabel.TextSize = new System.Drawing.Size(78, 13);
            this.introLabel.TrimClientAreaToControl = false;
            // 
            // contributionImageItem
            // 
            this.contributionImageItem.AllowHotTrack = false;
            this.contributionImageItem.Control = this.contributionImage;
            this.contributionImageItem.CustomizationFormText = "eMIHhKlNBVfIAxnLBjtS";
            this.contributionImageItem.Location = new System.Drawing.Point(0, 0);
            this.contributionImageItem.Name = "kFCRwFxLIGoihcb83gFJ";
            this.contributionImageItem.Size = new System.Drawing.Size(169, 258);
            this.contributionImageItem.Text = "lcdiagramcommandmenu5";
            this.contributionImageItem.TextSize = new System.Drawing.Size(0, 0);
            this.contributionImageItem.TextToControlDistance = 0;
            this.contributionImageItem.TextVisible = false;
            // 
            // modePage
            // 
            this.modePage.Controls.Add(this.modeLayout);
            this.modePage.Name = "ymejR2e4PG";
            this.modePage.Size = new System.Drawing.Size(596, 270);
            this.modePage.Text = "Γενικές Ρυθμίσεις";
            // 
            // modeLayout
            // 
            this.modeLayout.Controls.Add(this.SqlModeCheck);
            this.modeLayout.Controls.Add(this.localDatabaseCheck);
            this.modeLayout.Controls.Add(this.defaultDatabaseCheck);
            this.modeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeLayout.Location = new System.Drawing.Point(0, 0);
            this.modeLayout.Name = "jUMjrmLEQQ";
            this.modeLayout.OptionsView.AllowHotTrack = true;
            this.modeLayout.Root = this.modeLayoutGroup;
            this.modeLayout.Size = new System.Drawing.Size(596, 270);
            this.modeLayout.TabIndex = 0;
            this.modeLayout.Text = "layoutControl1";
            // 
            // SqlModeCheck
            // 
            this.SqlModeCheck.Location = new System.Drawing.Point(16, 235);
            this.SqlModeCheck.Name = "o3JjmBTu2k";
            this.SqlModeCheck.Properties.Caption = "Περιορισμός στις σύγχρονες λειτουργίες, αγνόηση των παλαιών";
            this.SqlModeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.SqlModeCheck.Properties.RadioGroupIndex = 0;
            this.SqlModeCheck.Size = new System.Drawing.Size(564, 19);
            this.SqlModeCheck.StyleController = this.modeLayout;
            this.SqlModeCheck.TabIndex = 6;
            this.SqlModeCheck.TabStop = false;
            // 
            // localDatabaseCheck
            // 
            this.localDatabaseCheck.Location = new System.Drawing.Point(16, 212);
            this.localDatabaseCheck.Name = "MlJjxCo7xC";
            this.localDatabaseCheck.Properties.Caption = "Πιστή συμβατότητα με τις παλαιές λειτουργίες";
            this.localDatabaseCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.localDatabaseCheck.Properties.RadioGroupIndex = 0;
            this.localDatabaseCheck.Size = new System.Drawing.Size(564, 19);
            this.localDatabaseCheck.StyleController = this.modeLayout;
            this.localDatabaseCheck.TabIndex = 5;
            this.localDatabaseCheck.TabStop = false;
            // 
            // defaultDatabaseCheck
            // 
            this.defaultDatabaseCheck.EditValue = true;
            this.defaultDatabaseCheck.Location = new System.Drawing.Point(16, 189);
            this.defaultDatabaseCheck.Name = "Wi0j7Jy5YY";
            this.defaultDatabaseCheck.Properties.Caption = "Αναβάθμιση μόνο λειτουργιών σημαντικών διαφορών";
            this.defaultDatabaseCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.defaultDatabaseCheck.Properties.RadioGroupIndex = 0;
            this.defaultDatabaseCheck.Size = new System.Drawing.Size(564, 19);
            this.defaultDatabaseCheck.StyleController = this.modeLayout;
            this.defaultDatabaseCheck.TabIndex = 4;
            // 
            // modeLayoutGroup
            // 
            this.modeLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.modeLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.modeOptionsGroup,
            this.welcomeTextItem});
            this.modeLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.modeLayoutGroup.Name = "VxPj5ae6SA";
            this.modeLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.modeLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.modeLayoutGroup.Text = "VxPj5ae6SA";
            this.modeLayoutGroup.TextVisible = false;
            // 
            // modeOptionsGroup
            // 
            this.modeOptionsGroup.CustomizationFormText = "Επιλογές Συμβατότητας";
            this.modeOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.globalDatabaseItem,
            this.localDatabaseItem,
            this.defaultDatabaseItem});
            this.modeOptionsGroup.Location = new System.Drawing.Point(0, 153);
            this.modeOptionsGroup.Name = "KLyjcQN0ni";
            this.modeOptionsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.modeOptionsGroup.Size = new System.Drawing.Size(584, 105);
            this.modeOptionsGroup.Text = "Επιλογές Συμβατότητας";
            // 
            // globalDatabaseItem
            // 
            this.globalDatabaseItem.Control = this.SqlModeCheck;
            this.globalDatabaseItem.CustomizationFormText = "q3ejI9Y6XB";
            this.globalDatabaseItem.Location = new System.Drawing.Point(0, 46);
            this.globalDatabaseItem.Name = "q3ejI9Y6XB";
            this.globalDatabaseItem.Size = new System.Drawing.Size(568, 23);
            this.globalDatabaseItem.Text = "q3ejI9Y6XB";
            this.globalDatabaseItem.TextSize = new System.Drawing.Size(0, 0);
            this.globalDatabaseItem.TextToControlDistance = 0;
            this.globalDatabaseItem.TextVisible = false;
            // 
            // localDatabaseItem
            // 
            this.localDatabaseItem.Control = this.localDatabaseCheck;
            this.localDatabaseItem.CustomizationFormText = "LECjPrmWW2";
            this.localDatabaseItem.Location = new System.Drawing.Point(0, 23);
            this.localDatabaseItem.Name = "LECjPrmWW2";
            this.localDatabaseItem.Size = new System.Drawing.Size(568, 23);
            this.localDatabaseItem.Text = "LECjPrmWW2";
            this.localDatabaseItem.TextSize = new System.Drawing.Size(0, 0);
            this.localDatabaseItem.TextToControlDistance = 0;
            this.localDatabaseItem.TextVisible = false;
            // 
            // defaultDatabaseItem
            // 
            this.defaultDatabaseItem.Control = this.defaultDatabaseCheck;
            this.defaultDatabaseItem.CustomizationFormText = "ncYjNIup0v";
            this.defaultDatabaseItem.Location = new System.Drawing.Point(0, 0);
            this.defaultDatabaseItem.Name = "ncYjNIup0v";
            this.defaultDatabaseItem.Size = new System.Drawing.Size(568, 23);
            this.defaultDatabaseItem.Text = "ncYjNIup0v";
            this.defaultDatabaseItem.TextSize = new System.Drawing.Size(0, 0);
            this.defaultDatabaseItem.TextToControlDistance = 0;
            this.defaultDatabaseItem.TextVisible = false;
            // 
            // welcomeTextItem
            // 
            this.welcomeTextItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.welcomeTextItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.welcomeTextItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.welcomeTextItem.CustomizationFormText = "UQ1vNRJO3WHS4fNmMYXN";
            this.welcomeTextItem.Location = new System.Drawing.Point(0, 0);
            this.welcomeTextItem.MinSize = new System.Drawing.Size(108, 17);
            this.welcomeTextItem.Name = "edZjsDlvxg";
            this.welcomeTextItem.Size = new System.Drawing.Size(584, 153);
            this.welcomeTextItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.welcomeTextItem.Text = "sm85QOEzrZX9T1SSQOFq";
            this.welcomeTextItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.welcomeTextItem.TextSize = new System.Drawing.Size(104, 13);
            this.welcomeTextItem.TrimClientAreaToControl = false;
            // 
            // completionPage
            // 
            this.completionPage.Controls.Add(this.drawingSettingsLayout);
            this.completionPage.Name = "KoLj0Br0In";
            this.completionPage.Size = new System.Drawing.Size(596, 270);
            // 
            // drawingSettingsLayout
            // 
            this.drawingSettingsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawingSettingsLayout.Location = new System.Drawing.Point(0, 0);
            this.drawingSettingsLayout.Name = "ECx6JlFpBL";
            this.drawingSettingsLayout.Root = this.drawingSettingsGroup;
            this.drawingSettingsLayout.Size = new System.Drawing.Size(596, 270);
            this.drawingSettingsLayout.TabIndex = 0;
            this.drawingSettingsLayout.Text = "layoutControl1";
            // 
            // drawingSettingsGroup
            // 
            this.drawingSettingsGroup.CustomizationFormText = "gL56DYLF12";
            this.drawingSettingsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.folderBrowseLabelItem});
            this.drawingSettingsGroup.Location = new System.Drawing.Point(0, 0);
            this.drawingSettingsGroup.Name = "gL56DYLF12";
            this.drawingSettingsGroup.Size = new System.Drawing.Size(712, 270);
            this.drawingSettingsGroup.Text = "gL56DYLF12";
            this.drawingSettingsGroup.TextVisible = false;
            // 
            // folderBrowseLabelItem
            // 
            this.folderBrowseLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.folderBrowseLabelItem.AppearanceItemCaption.Options.UseFont = true;
            this.folderBrowseLabelItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.folderBrowseLabelItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.folderBrowseLabelItem.CustomizationFormText = "CbHhUiwGM15TZcEyIfC";
            this.folderBrowseLabelItem.Location = new System.Drawing.Point(0, 0);
            this.folderBrowseLabelItem.Name = "kFsfdHeNKCQKziHweSUt";
            this.folderBrowseLabelItem.Size = new System.Drawing.Size(692, 250);
            this.folderBrowseLabelItem.Text = "oSbWcDWCRqXeu2Vxxx2g";
            this.folderBrowseLabelItem.TextSize = new System.Drawing.Size(688, 13);
            // 
            // databaseSettingsPage
            // 
            this.databaseSettingsPage.Controls.Add(this.databaseSettingsLayout);
            this.databaseSettingsPage.Name = "pqLjFs9Inn";
            this.databaseSettingsPage.Size = new System.Drawing.Size(596, 270);
            this.databaseSettingsPage.Text = "Προαιρετική Αποστολή των Προτιμήσεων";
            // 
            // databaseSettingsLayout
            // 
            this.databaseSettingsLayout.Controls.Add(this.SupportPathEdit);
            this.databaseSettingsLayout.Controls.Add(this.welcomeImage);
            this.databaseSettingsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.databaseSettingsLayout.Location = new System.Drawing.Point(0, 0);
            this.databaseSettingsLayout.Name = "uTXjy4ERSy";
            this.databaseSettingsLayout.OptionsView.AllowHotTrack = true;
            this.databaseSettingsLayout.Root = this.databaseSettingsGroup;
            this.databaseSettingsLayout.Size = new System.Drawing.Size(596, 270);
            this.databaseSettingsLayout.TabIndex = 0;
            this.databaseSettingsLayout.Text = "layoutControl1";
            // 
            // SupportPathEdit
            // 
            this.SupportPathEdit.Location = new System.Drawing.Point(165, 242);
            this.SupportPathEdit.Name = "aUtjKNsBC6";
            this.SupportPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SupportPathEdit.Size = new System.Drawing.Size(423, 20);
            this.SupportPathEdit.StyleController = this.databaseSettingsLayout;
            this.SupportPathEdit.TabIndex = 5;
            this.SupportPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseSupportPath);
            // 
            // welcomeImage
            // 
            this.welcomeImage.EditValue = global::AldaVio.Properties.Resources.fsGo9raSfvM;
            this.welcomeImage.Location = new System.Drawing.Point(8, 8);
            this.welcomeImage.Name = "YyIjwUJ8ne";
            this.welcomeImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.welcomeImage.Size = new System.Drawing.Size(162, 107);
            this.welcomeImage.StyleController = this.databaseSettingsLayout;
            this.welcomeImage.TabIndex = 4;
            // 
            // databaseSettingsGroup
            // 
            this.databaseSettingsGroup.CustomizationFormText = "layoutControlGroup3";
            this.databaseSettingsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.databaseIntroItem,
            this.welcomeImageItem,
            this.modeSpacerItem,
            this.customPathItem,
            this.secondSpacerItem});
            this.databaseSettingsGroup.Location = new System.Drawing.Point(0, 0);
            this.databaseSettingsGroup.Name = "AixjLnyfo1";
            this.databaseSettingsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.databaseSettingsGroup.Size = new System.Drawing.Size(596, 270);
            this.databaseSettingsGroup.Text = "AixjLnyfo1";
            this.databaseSettingsGroup.TextVisible = false;
            // 
            // databaseIntroItem
            // 
            this.databaseIntroItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.databaseIntroItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.databaseIntroItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.databaseIntroItem.CustomizationFormText = "NLvHM2IJJgxoyQBKHVkA";
            this.databaseIntroItem.Location = new System.Drawing.Point(166, 0);
            this.databaseIntroItem.MinSize = new System.Drawing.Size(54, 24);
            this.databaseIntroItem.Name = "PEBjAnthpn";
            this.databaseIntroItem.Size = new System.Drawing.Size(418, 159);
            this.databaseIntroItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.databaseIntroItem.Text = "t3LLayqiY5wVa00p7WDN";
            this.databaseIntroItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.databaseIntroItem.TextSize = new System.Drawing.Size(50, 20);
            this.databaseIntroItem.TrimClientAreaToControl = false;
            // 
            // welcomeImageItem
            // 
            this.welcomeImageItem.AllowHotTrack = false;
            this.welcomeImageItem.Control = this.welcomeImage;
            this.welcomeImageItem.CustomizationFormText = "RNkneTzOOdenrH9aD7Ls";
            this.welcomeImageItem.Location = new System.Drawing.Point(0, 0);
            this.welcomeImageItem.Name = "AOajkZ3FP0";
            this.welcomeImageItem.Size = new System.Drawing.Size(166, 111);
            this.welcomeImageItem.Text = "Q5KgzSWCzY7Aa97Rn2nr";
            this.welcomeImageItem.TextSize = new System.Drawing.Size(0, 0);
            this.welcomeImageItem.TextToControlDistance = 0;
            this.welcomeImageItem.TextVisible = false;
            // 
            // modeSpacerItem
            // 
            this.modeSpacerItem.CustomizationFormText = "xQzbtO4WknUKjzWzaNX2";
            this.modeSpacerItem.Location = new System.Drawing.Point(0, 111);
            this.modeSpacerItem.Name = "J8CjuFKsFm";
            this.modeSpacerItem.Size = new System.Drawing.Size(166, 123);
            this.modeSpacerItem.Text = ".5Yd9ycQbmQOhpzgAqsP";
            this.modeSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // customPathItem
            // 
            this.customPathItem.Control = this.SupportPathEdit;
            this.customPathItem.CustomizationFormText = "fPXjBA1Vto";
            this.customPathItem.Location = new System.Drawing.Point(0, 234);
            this.customPathItem.Name = "fPXjBA1Vto";
            this.customPathItem.Size = new System.Drawing.Size(584, 24);
            this.customPathItem.Text = "qax6wgJKoaqEoWPTHkHK";
            this.customPathItem.TextSize = new System.Drawing.Size(153, 13);
            // 
            // secondSpacerItem
            // 
            this.secondSpacerItem.CustomizationFormText = "F9y6vt7QXT";
            this.secondSpacerItem.Location = new System.Drawing.Point(166, 159);
            this.secondSpacerItem.Name = "F9y6vt7QXT";
            this.secondSpacerItem.Size = new System.Drawing.Size(418, 75);
            this.secondSpacerItem.Text = "F9y6vt7QXT";
            this.secondSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // reservePage
            // 
            this.reservePage.Controls.Add(this.reserveLayout);
            this.reservePage.Name = "VbnjgKXTkO";
            this.reservePage.Size = new System.Drawing.Size(596, 270);
            this.reservePage.Text = "Ρυθμίσεις Απομακρυσμένου Λογαριασμού";
            // 
            // reserveLayout
            // 
            this.reserveLayout.Controls.Add(this.WindowsSecurityCheck);
            this.reserveLayout.Controls.Add(this.PasswordEdit);
            this.reserveLayout.Controls.Add(this.UsernameEdit);
            this.reserveLayout.Controls.Add(this.HostNameEdit);
            this.reserveLayout.Controls.Add(this.testConnectionButton);
            this.reserveLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reserveLayout.Location = new System.Drawing.Point(0, 0);
            this.reserveLayout.Name = "KjBj99v312";
            this.reserveLayout.OptionsView.AllowHotTrack = true;
            this.reserveLayout.Root = this.reserveLayoutGroup;
            this.reserveLayout.Size = new System.Drawing.Size(596, 270);
            this.reserveLayout.TabIndex = 0;
            this.reserveLayout.Text = "layoutControl1";
            // 
            // WindowsSecurityCheck
            // 
            this.WindowsSecurityCheck.Location = new System.Drawing.Point(12, 144);
            this.WindowsSecurityCheck.Name = "tDbjH2ZvuN";
            this.WindowsSecurityCheck.Properties.Caption = "Να μην ζητηθούν στοιχεία τώρα";
            this.WindowsSecurityCheck.Size = new System.Drawing.Size(144, 19);
            this.WindowsSecurityCheck.StyleController = this.reserveLayout;
            this.WindowsSecurityCheck.TabIndex = 7;
            this.WindowsSecurityCheck.CheckedChanged += new System.EventHandler(this.OnWindowsSecurityChanged);
            // 
            // PasswordEdit
            // 
            this.PasswordEdit.Location = new System.Drawing.Point(228, 200);
            this.PasswordEdit.Name = "GSNjjuTCHJ";
            this.PasswordEdit.Properties.PasswordChar = '*';
            this.PasswordEdit.Size = new System.Drawing.Size(344, 20);
            this.PasswordEdit.StyleController = this.reserveLayout;
            this.PasswordEdit.TabIndex = 6;
            // 
            // UsernameEdit
            // 
            this.UsernameEdit.Location = new System.Drawing.Point(228, 176);
            this.UsernameEdit.Name = "fTuj6Noixo";
            this.UsernameEdit.Size = new System.Drawing.Size(344, 20);
            this.UsernameEdit.StyleController = this.reserveLayout;
            this.UsernameEdit.TabIndex = 5;
            // 
            // HostNameEdit
            // 
            this.HostNameEdit.Location = new System.Drawing.Point(68, 120);
            this.HostNameEdit.Name = "mipjvTEKwr";
            this.HostNameEdit.Size = new System.Drawing.Size(516, 20);
            this.HostNameEdit.StyleController = this.reserveLayout;
            this.HostNameEdit.TabIndex = 4;
            // 
            // testConnectionButton
            // 
            this.testConnectionButton.Location = new System.Drawing.Point(375, 236);
            this.testConnectionButton.Name = "QPdjDsLU7k";
            this.testConnectionButton.Size = new System.Drawing.Size(209, 22);
            this.testConnectionButton.StyleController = this.reserveLayout;
            this.testConnectionButton.TabIndex = 8;
            this.testConnectionButton.Text = "Δοκιμή Σύνδεσης";
            this.testConnectionButton.Click += new System.EventHandler(this.TestConnection);
            // 
            // reserveLayoutGroup
            // 
            this.reserveLayoutGroup.CustomizationFormText = "layoutControlGroup4";
            this.reserveLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.hostNameItem,
            this.usernameItem,
            this.databaseHelpItem,
            this.sqlAuthGroup,
            this.spacerItem,
            this.serverPathItem});
            this.reserveLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.reserveLayoutGroup.Name = "qrljqnCyJJ";
            this.reserveLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.reserveLayoutGroup.Text = "qrljqnCyJJ";
            this.reserveLayoutGroup.TextVisible = false;
            // 
            // hostNameItem
            // 
            this.hostNameItem.Control = this.HostNameEdit;
            this.hostNameItem.CustomizationFormText = "iUejSiF8PK";
            this.hostNameItem.Location = new System.Drawing.Point(0, 108);
            this.hostNameItem.Name = "iUejSiF8PK";
            this.hostNameItem.Size = new System.Drawing.Size(576, 24);
            this.hostNameItem.Text = "Γεωγραφική Θέση";
            this.hostNameItem.TextSize = new System.Drawing.Size(52, 13);
            // 
            // usernameItem
            // 
            this.usernameItem.Control = this.WindowsSecurityCheck;
            this.usernameItem.CustomizationFormText = "PHwjXyqlxO";
            this.usernameItem.Location = new System.Drawing.Point(0, 132);
            this.usernameItem.Name = "PHwjXyqlxO";
            this.usernameItem.Size = new System.Drawing.Size(148, 118);
            this.usernameItem.Text = "PHwjXyqlxO";
            this.usernameItem.TextSize = new System.Drawing.Size(0, 0);
            this.usernameItem.TextToControlDistance = 0;
            this.usernameItem.TextVisible = false;
            // 
            // databaseHelpItem
            // 
            this.databaseHelpItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.databaseHelpItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.databaseHelpItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.databaseHelpItem.CustomizationFormText = "lbEGWkUXxc06IkpCL13C";
            this.databaseHelpItem.Location = new System.Drawing.Point(0, 0);
            this.databaseHelpItem.MinSize = new System.Drawing.Size(54, 24);
            this.databaseHelpItem.Name = "jbbj2MT6cb";
            this.databaseHelpItem.Size = new System.Drawing.Size(576, 108);
            this.databaseHelpItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.databaseHelpItem.Text = "TDteGfyvwXBWyqOrN2dm";
            this.databaseHelpItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.databaseHelpItem.TextSize = new System.Drawing.Size(50, 20);
            this.databaseHelpItem.TrimClientAreaToControl = false;
            // 
            // sqlAuthGroup
            // 
            this.sqlAuthGroup.CustomizationFormText = "kiPzjAVhpoKlAtdhKx0Q";
            this.sqlAuthGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.passwordItem,
            this.testButtonItem});
            this.sqlAuthGroup.Location = new System.Drawing.Point(148, 132);
            this.sqlAuthGroup.Name = "BAEjlcWHOB";
            this.sqlAuthGroup.Size = new System.Drawing.Size(428, 92);
            this.sqlAuthGroup.Text = "BAEjlcWHOB";
            // 
            // passwordItem
            // 
            this.passwordItem.Control = this.UsernameEdit;
            this.passwordItem.CustomizationFormText = "xOrjCCSUIh";
            this.passwordItem.Location = new System.Drawing.Point(0, 0);
            this.passwordItem.Name = "xOrjCCSUIh";
            this.passwordItem.Size = new System.Drawing.Size(404, 24);
            this.passwordItem.Text = "Όνομα";
            this.passwordItem.TextSize = new System.Drawing.Size(52, 13);
            // 
            // testButtonItem
            // 
            this.testButtonItem.Control = this.PasswordEdit;
            this.testButtonItem.CustomizationFormText = "qcEjW9oUQ4";
            this.testButtonItem.Location = new System.Drawing.Point(0, 24);
            this.testButtonItem.Name = "qcEjW9oUQ4";
            this.testButtonItem.Size = new System.Drawing.Size(404, 24);
            this.testButtonItem.Text = "Κωδικός Πρόσβασης";
            this.testButtonItem.TextSize = new System.Drawing.Size(52, 13);
            // 
            // spacerItem
            // 
            this.spacerItem.CustomizationFormText = "sbyjhAfEkC";
            this.spacerItem.Location = new System.Drawing.Point(148, 224);
            this.spacerItem.Name = "sbyjhAfEkC";
            this.spacerItem.Size = new System.Drawing.Size(215, 26);
            this.spacerItem.Text = "sbyjhAfEkC";
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // serverPathItem
            // 
            this.serverPathItem.Control = this.testConnectionButton;
            this.serverPathItem.CustomizationFormText = "ss8jOC3824";
            this.serverPathItem.Location = new System.Drawing.Point(363, 224);
            this.serverPathItem.Name = "ss8jOC3824";
            this.serverPathItem.Size = new System.Drawing.Size(213, 26);
            this.serverPathItem.Text = "ss8jOC3824";
            this.serverPathItem.TextSize = new System.Drawing.Size(0, 0);
            this.serverPathItem.TextToControlDistance = 0;
            this.serverPathItem.TextVisible = false;
            // 
            // existingDatabasePage
            // 
            this.existingDatabasePage.Controls.Add(this.existingDatabaseLayout);
            this.existingDatabasePage.Name = "fiXjEq2EPv";
            this.existingDatabasePage.Size = new System.Drawing.Size(596, 270);
            this.existingDatabasePage.Text = "Telemetry - Κοινοποίηση Περιεχομένου";
            // 
            // existingDatabaseLayout
            // 
            this.existingDatabaseLayout.Controls.Add(this.autoContributeNoCheck);
            this.existingDatabaseLayout.Controls.Add(this.AutoContributeApprovedCheck);
            this.existingDatabaseLayout.Controls.Add(this.AutoContributeMyWorkCheck);
            this.existingDatabaseLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.existingDatabaseLayout.Location = new System.Drawing.Point(0, 0);
            this.existingDatabaseLayout.Name = "ongj8U3Ybd";
            this.existingDatabaseLayout.OptionsView.AllowHotTrack = true;
            this.existingDatabaseLayout.Root = this.existingDatabaseGroup;
            this.existingDatabaseLayout.Size = new System.Drawing.Size(596, 270);
            this.existingDatabaseLayout.TabIndex = 0;
            this.existingDatabaseLayout.Text = "layoutControl1";
            // 
            // autoContributeNoCheck
            // 
            this.autoContributeNoCheck.EditValue = true;
            this.autoContributeNoCheck.Location = new System.Drawing.Point(12, 239);
            this.autoContributeNoCheck.Name = "fq16bGNvGg";
            this.autoContributeNoCheck.Properties.Caption = "Μην αποκαλύψετε τίποτα";
            this.autoContributeNoCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.autoContributeNoCheck.Properties.RadioGroupIndex = 2;
            this.autoContributeNoCheck.Size = new System.Drawing.Size(572, 19);
            this.autoContributeNoCheck.StyleController = this.existingDatabaseLayout;
            this.autoContributeNoCheck.TabIndex = 6;
            // 
            // AutoContributeApprovedCheck
            // 
            this.AutoContributeApprovedCheck.Location = new System.Drawing.Point(12, 216);
            this.AutoContributeApprovedCheck.Name = "GDx64he8pe";
            this.AutoContributeApprovedCheck.Properties.Caption = "Στατιστικά - Χωρίς στοιχεία σχεδίου";
            this.AutoContributeApprovedCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AutoContributeApprovedCheck.Properties.RadioGroupIndex = 2;
            this.AutoContributeApprovedCheck.Size = new System.Drawing.Size(572, 19);
            this.AutoContributeApprovedCheck.StyleController = this.existingDatabaseLayout;
            this.AutoContributeApprovedCheck.TabIndex = 5;
            this.AutoContributeApprovedCheck.TabStop = false;
            // 
            // AutoContributeMyWorkCheck
            // 
            this.AutoContributeMyWorkCheck.Location = new System.Drawing.Point(12, 193);
            this.AutoContributeMyWorkCheck.Name = "OHmjt0KA96";
            this.AutoContributeMyWorkCheck.Properties.Caption = "Στατιστικά - Με στοιχεία σχεδίου";
            this.AutoContributeMyWorkCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AutoContributeMyWorkCheck.Properties.RadioGroupIndex = 2;
            this.AutoContributeMyWorkCheck.Size = new System.Drawing.Size(572, 19);
            this.AutoContributeMyWorkCheck.StyleController = this.existingDatabaseLayout;
            this.AutoContributeMyWorkCheck.TabIndex = 4;
            this.AutoContributeMyWorkCheck.TabStop = false;
            // 
            // existingDatabaseGroup
            // 
            this.existingDatabaseGroup.CustomizationFormText = "3J2zqELoW7MHxwIeUbS1";
            this.existingDatabaseGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoContributeHelpItem,
            this.autoContributeItem,
            this.autoContributeMyWorkItem,
            this.autoContributeNoItem});
            this.existingDatabaseGroup.Location = new System.Drawing.Point(0, 0);
            this.existingDatabaseGroup.Name = "C4Tjf51Wxd";
            this.existingDatabaseGroup.Size = new System.Drawing.Size(596, 270);
            this.existingDatabaseGroup.Text = "hydligt07TFRQ1O40GCEp";
            this.existingDatabaseGroup.TextVisible = false;
            // 
            // autoContributeHelpItem
            // 
            this.autoContributeHelpItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.autoContributeHelpItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.autoContributeHelpItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.autoContributeHelpItem.CustomizationFormText = "IF7SU3pjdtOBrg5peAZD";
            this.autoContributeHelpItem.Location = new System.Drawing.Point(0, 0);
            this.autoContributeHelpItem.MinSize = new System.Drawing.Size(54, 24);
            this.autoContributeHelpItem.Name = "AdujnUmlYf";
            this.autoContributeHelpItem.Size = new System.Drawing.Size(576, 181);
            this.autoContributeHelpItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.autoContributeHelpItem.Text = "l9Z3IqOlwHWT8NpONz3p";
            this.autoContributeHelpItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.autoContributeHelpItem.TextSize = new System.Drawing.Size(50, 20);
            this.autoContributeHelpItem.TrimClientAreaToControl = false;
            // 
            // autoContributeItem
            // 
            this.autoContributeItem.Control = this.AutoContributeMyWorkCheck;
            this.autoContributeItem.CustomizationFormText = "LxUjz9TT5n";
            this.autoContributeItem.Location = new System.Drawing.Point(0, 181);
            this.autoContributeItem.Name = "LxUjz9TT5n";
            this.autoContributeItem.Size = new System.Drawing.Size(576, 23);
            this.autoContributeItem.Text = "LxUjz9TT5n";
            this.autoContributeItem.TextSize = new System.Drawing.Size(0, 0);
            this.autoContributeItem.TextToControlDistance = 0;
            this.autoContributeItem.TextVisible = false;
            // 
            // autoContributeMyWorkItem
            // 
            this.autoContributeMyWorkItem.Control = this.AutoContributeApprovedCheck;
            this.autoContributeMyWorkItem.CustomizationFormText = "CIW6oqfQv1";
            this.autoContributeMyWorkItem.Location = new System.Drawing.Point(0, 204);
            this.autoContributeMyWorkItem.Name = "CIW6oqfQv1";
            this.autoContributeMyWorkItem.Size = new System.Drawing.Size(576, 23);
            this.autoContributeMyWorkItem.Text = "CIW6oqfQv1";
            this.autoContributeMyWorkItem.TextSize = new System.Drawing.Size(0, 0);
            this.autoContributeMyWorkItem.TextToControlDistance = 0;
            this.autoContributeMyWorkItem.TextVisible = false;
            // 
            // autoContributeNoItem
            // 
            this.autoContributeNoItem.Control = this.autoContributeNoCheck;
            this.autoContributeNoItem.CustomizationFormText = "y6I6Uivbs5";
            this.autoContributeNoItem.Location = new System.Drawing.Point(0, 227);
            this.autoContributeNoItem.Name = "y6I6Uivbs5";
            this.autoContributeNoItem.Size = new System.Drawing.Size(576, 23);
            this.autoContributeNoItem.Text = "y6I6Uivbs5";
            this.autoContributeNoItem.TextSize = new System.Drawing.Size(0, 0);
            this.autoContributeNoItem.TextToControlDistance = 0;
            this.autoContributeNoItem.TextVisible = false;
            // 
            // contributionPage
            // 
            this.contributionPage.Controls.Add(this.contributionLayout);
            this.contributionPage.Name = "cYCjGVfvHi";
            this.contributionPage.Size = new System.Drawing.Size(596, 270);
            this.contributionPage.Text = "Απομακρυσμένο Ημερολόγιο";
            // 
            // contributionLayout
            // 
            this.contributionLayout.Controls.Add(this.contributionEnableCheck);
            this.contributionLayout.Controls.Add(this.contributionRequiredCheck);
            this.contributionLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contributionLayout.Location = new System.Drawing.Point(0, 0);
            this.contributionLayout.Name = "lEsjYia7ww";
            this.contributionLayout.OptionsView.AllowHotTrack = true;
            this.contributionLayout.Root = this.contributionLayoutGroup;
            this.contributionLayout.Size = new System.Drawing.Size(596, 270);
            this.contributionLayout.TabIndex = 0;
            this.contributionLayout.Text = "layoutControl1";
            // 
            // contributionEnableCheck
            // 
            this.contributionEnableCheck.EditValue = true;
            this.contributionEnableCheck.Location = new System.Drawing.Point(24, 227);
            this.contributionEnableCheck.Name = "NGF6aQ1xpw";
            this.contributionEnableCheck.Properties.Caption = "Μην αποκαλύψετε τίποτα";
            this.contributionEnableCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.contributionEnableCheck.Properties.RadioGroupIndex = 3;
            this.contributionEnableCheck.Size = new System.Drawing.Size(548, 19);
            this.contributionEnableCheck.StyleController = this.contributionLayout;
            this.contributionEnableCheck.TabIndex = 5;
            // 
            // contributionRequiredCheck
            // 
            this.contributionRequiredCheck.Location = new System.Drawing.Point(24, 204);
            this.contributionRequiredCheck.Name = "Jl66TgrEcB";
            this.contributionRequiredCheck.Properties.Caption = "Μόνο γεγονότα λειτουργίας USER-LISP";
            this.contributionRequiredCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.contributionRequiredCheck.Properties.RadioGroupIndex = 3;
            this.contributionRequiredCheck.Size = new System.Drawing.Size(548, 19);
            this.contributionRequiredCheck.StyleController = this.contributionLayout;
            this.contributionRequiredCheck.TabIndex = 4;
            this.contributionRequiredCheck.TabStop = false;
            // 
            // contributionLayoutGroup
            // 
            this.contributionLayoutGroup.CustomizationFormText = "layoutControlGroup5";
            this.contributionLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.commonFolderItem,
            this.contributionOptionsGroup});
            this.contributionLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.contributionLayoutGroup.Name = "h5Qj3LpqVy";
            this.contributionLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.contributionLayoutGroup.Text = "h5Qj3LpqVy";
            this.contributionLayoutGroup.TextVisible = false;
            // 
            // commonFolderItem
            // 
            this.commonFolderItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.commonFolderItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.commonFolderItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.commonFolderItem.CustomizationFormText = "devmQZlHw31PMmAg4I1d";
            this.commonFolderItem.Location = new System.Drawing.Point(0, 0);
            this.commonFolderItem.MinSize = new System.Drawing.Size(54, 24);
            this.commonFolderItem.Name = "iq66VE5Ndi";
            this.commonFolderItem.Size = new System.Drawing.Size(576, 160);
            this.commonFolderItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.commonFolderItem.Text = "XVfytoUmbBJwS5l5CmEo";
            this.commonFolderItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.commonFolderItem.TextSize = new System.Drawing.Size(50, 20);
            this.commonFolderItem.TrimClientAreaToControl = false;
            // 
            // contributionOptionsGroup
            // 
            this.contributionOptionsGroup.CustomizationFormText = "XRQ70SBznoT4QbxlHxAQ";
            this.contributionOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.contributionEnableItem,
            this.contributionChoiceItem});
            this.contributionOptionsGroup.Location = new System.Drawing.Point(0, 160);
            this.contributionOptionsGroup.Name = "p1x6QnTSKk";
            this.contributionOptionsGroup.Size = new System.Drawing.Size(576, 90);
            this.contributionOptionsGroup.Text = "LlTKDf7aTasykPU1Lukz";
            // 
            // contributionEnableItem
            // 
            this.contributionEnableItem.Control = this.contributionRequiredCheck;
            this.contributionEnableItem.CustomizationFormText = "OGT6RYqlnZ";
            this.contributionEnableItem.Location = new System.Drawing.Point(0, 0);
            this.contributionEnableItem.Name = "OGT6RYqlnZ";
            this.contributionEnableItem.Size = new System.Drawing.Size(552, 23);
            this.contributionEnableItem.Text = "OGT6RYqlnZ";
            this.contributionEnableItem.TextSize = new System.Drawing.Size(0, 0);
            this.contributionEnableItem.TextToControlDistance = 0;
            this.contributionEnableItem.TextVisible = false;
            // 
            // contributionChoiceItem
            // 
            this.contributionChoiceItem.Control = this.contributionEnableCheck;
            this.contributionChoiceItem.CustomizationFormText = "NBA60MOLR7";
            this.contributionChoiceItem.Location = new System.Drawing.Point(0, 23);
            this.contributionChoiceItem.Name = "NBA60MOLR7";
            this.contributionChoiceItem.Size = new System.Drawing.Size(552, 23);
            this.contributionChoiceItem.Text = "NBA60MOLR7";
            this.contributionChoiceItem.TextSize = new System.Drawing.Size(0, 0);
            this.contributionChoiceItem.TextToControlDistance = 0;
            this.contributionChoiceItem.TextVisible = false;
            // 
            // optionsPage
            // 
            this.optionsPage.Controls.Add(this.optionsLayout);
            this.optionsPage.Name = "BqBj1l47Uw";
            this.optionsPage.Size = new System.Drawing.Size(596, 270);
            this.optionsPage.Text = "Προεπιλεγμένα Σχεδιαστικά Εργαλεία";
            // 
            // optionsLayout
            // 
            this.optionsLayout.Controls.Add(this.PartsGrid);
            this.optionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsLayout.Location = new System.Drawing.Point(0, 0);
            this.optionsLayout.Name = "DJGjdZDnNX";
            this.optionsLayout.OptionsView.AllowHotTrack = true;
            this.optionsLayout.Root = this.optionsLayoutGroup;
            this.optionsLayout.Size = new System.Drawing.Size(596, 270);
            this.optionsLayout.TabIndex = 0;
            this.optionsLayout.Text = "layoutControl1";
            // 
            // PartsGrid
            // 
            this.PartsGrid.Location = new System.Drawing.Point(8, 25);
            this.PartsGrid.MainView = this.PartsGridView;
            this.PartsGrid.Name = "GOA6YdkIiA";
            this.PartsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ListEditorRepository,
            this.choiceComboBox,
            this.colorButtonRepository});
            this.PartsGrid.Size = new System.Drawing.Size(580, 237);
            this.PartsGrid.TabIndex = 9;
            this.PartsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PartsGridView,
            this.drawingSettingsBackupView});
            // 
            // PartsGridView
            // 
            this.PartsGridView.GridControl = this.PartsGrid;
            this.PartsGridView.Name = "gl463NkW7d";
            this.PartsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // ListEditorRepository
            // 
            this.ListEditorRepository.AutoHeight = false;
            this.ListEditorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ListEditorRepository.Name = "KBXjsrtMMqiRNer2qdk7";
            // 
            // choiceComboBox
            // 
            this.choiceComboBox.AutoHeight = false;
            this.choiceComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.choiceComboBox.Name = "Wvdj6OYp9F76hLEzmukB";
            // 
            // colorButtonRepository
            // 
            this.colorButtonRepository.AutoHeight = false;
            this.colorButtonRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.colorButtonRepository.Name = "SKLHc1Smisk5zSi5ONN5";
            this.colorButtonRepository.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickColor);
            // 
            // drawingSettingsBackupView
            // 
            this.drawingSettingsBackupView.GridControl = this.PartsGrid;
            this.drawingSettingsBackupView.Name = "DmwktTT3VzpNLE4WouTr";
            // 
            // optionsLayoutGroup
            // 
            this.optionsLayoutGroup.CustomizationFormText = "5b0cU33Ei7HvdEGMogGZ";
            this.optionsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoContributeLabelItem,
            this.gridItem});
            this.optionsLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.optionsLayoutGroup.Name = "EFnji4ZsBX";
            this.optionsLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.optionsLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.optionsLayoutGroup.Text = "EFnji4ZsBX";
            this.optionsLayoutGroup.TextVisible = false;
            // 
            // autoContributeLabelItem
            // 
            this.autoContributeLabelItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.autoContributeLabelItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.autoContributeLabelItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.autoContributeLabelItem.CustomizationFormText = "PxzlMSdm4UYXNhXDm1rs";
            this.autoContributeLabelItem.Location = new System.Drawing.Point(0, 0);
            this.autoContributeLabelItem.MinSize = new System.Drawing.Size(134, 17);
            this.autoContributeLabelItem.Name = "Fqj6rpB6Q6";
            this.autoContributeLabelItem.Size = new System.Drawing.Size(584, 17);
            this.autoContributeLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.autoContributeLabelItem.Text = "d4GuU8MBRtcIsZ1ky4kt";
            this.autoContributeLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.autoContributeLabelItem.TextSize = new System.Drawing.Size(130, 13);
            this.autoContributeLabelItem.TrimClientAreaToControl = false;
            // 
            // gridItem
            // 
            this.gridItem.Control = this.PartsGrid;
            this.gridItem.CustomizationFormText = "ZDP1ZqBRB5i6Nbr3oEsV";
            this.gridItem.Location = new System.Drawing.Point(0, 17);
            this.gridItem.Name = "yT06dnthUo";
            this.gridItem.Size = new System.Drawing.Size(584, 241);
            this.gridItem.Text = "rs2bdnZIxH9m2uJifXce";
            this.gridItem.TextSize = new System.Drawing.Size(0, 0);
            this.gridItem.TextToControlDistance = 0;
            this.gridItem.TextVisible = false;
            // 
            // autoContributePage
            // 
            this.autoContributePage.Controls.Add(this.autoContributeLayout);
            this.autoContributePage.Name = "S5sjegt56f";
            this.autoContributePage.Size = new System.Drawing.Size(596, 270);
            this.autoContributePage.Text = "Εκτροπή Στόχευσης Ποντικού";
            // 
            // autoContributeLayout
            // 
            this.autoContributeLayout.Controls.Add(this.autoContributeCheck);
            this.autoContributeLayout.Controls.Add(this.autoContributeLegacyCheck);
            this.autoContributeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoContributeLayout.Location = new System.Drawing.Point(0, 0);
            this.autoContributeLayout.Name = "Q9ejZdmqBW";
            this.autoContributeLayout.OptionsView.AllowHotTrack = true;
            this.autoContributeLayout.Root = this.autoContributeGroup;
            this.autoContributeLayout.Size = new System.Drawing.Size(596, 270);
            this.autoContributeLayout.TabIndex = 0;
            this.autoContributeLayout.Text = "layoutControl1";
            // 
            // autoContributeCheck
            // 
            this.autoContributeCheck.EditValue = true;
            this.autoContributeCheck.Location = new System.Drawing.Point(8, 220);
            this.autoContributeCheck.Name = "QfU65gTVob";
            this.autoContributeCheck.Properties.Caption = "Οι Νέες Λειτουργίες της έκδοσης 7.0 (Συστήνεται)";
            this.autoContributeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.autoContributeCheck.Properties.RadioGroupIndex = 4;
            this.autoContributeCheck.Size = new System.Drawing.Size(580, 19);
            this.autoContributeCheck.StyleController = this.autoContributeLayout;
            this.autoContributeCheck.TabIndex = 5;
            // 
            // autoContributeLegacyCheck
            // 
            this.autoContributeLegacyCheck.Location = new System.Drawing.Point(8, 243);
            this.autoContributeLegacyCheck.Name = "J226mCpuTR";
            this.autoContributeLegacyCheck.Properties.Caption = "Προς το παρόν κρατήστε τις Παλαιές Λειτουργίες της έκδοσης 6.0";
            this.autoContributeLegacyCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.autoContributeLegacyCheck.Properties.RadioGroupIndex = 4;
            this.autoContributeLegacyCheck.Size = new System.Drawing.Size(580, 19);
            this.autoContributeLegacyCheck.StyleController = this.autoContributeLayout;
            this.autoContributeLegacyCheck.TabIndex = 4;
            this.autoContributeLegacyCheck.TabStop = false;
            // 
            // autoContributeGroup
            // 
            this.autoContributeGroup.CustomizationFormText = "kYpwhAaVG4vXQ3Xood3H";
            this.autoContributeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoContributeCheckItem,
            this.autoContributeSkipItem,
            this.dataFolderItem});
            this.autoContributeGroup.Location = new System.Drawing.Point(0, 0);
            this.autoContributeGroup.Name = "ILdjJl2393";
            this.autoContributeGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.autoContributeGroup.Size = new System.Drawing.Size(596, 270);
            this.autoContributeGroup.Text = "ILdjJl2393";
            this.autoContributeGroup.TextVisible = false;
            // 
            // autoContributeCheckItem
            // 
            this.autoContributeCheckItem.Control = this.autoContributeLegacyCheck;
            this.autoContributeCheckItem.CustomizationFormText = "oWB7O9bQx3RWASWA1ctq";
            this.autoContributeCheckItem.Location = new System.Drawing.Point(0, 235);
            this.autoContributeCheckItem.Name = "Uh06xQB6Af";
            this.autoContributeCheckItem.Size = new System.Drawing.Size(584, 23);
            this.autoContributeCheckItem.Text = "oWB7O9bQx3RWASWA1ctq";
            this.autoContributeCheckItem.TextSize = new System.Drawing.Size(0, 0);
            this.autoContributeCheckItem.TextToControlDistance = 0;
            this.autoContributeCheckItem.TextVisible = false;
            // 
            // autoContributeSkipItem
            // 
            this.autoContributeSkipItem.Control = this.autoContributeCheck;
            this.autoContributeSkipItem.CustomizationFormText = "F1uQwAR0sRlLX63lcy7y";
            this.autoContributeSkipItem.Location = new System.Drawing.Point(0, 212);
            this.autoContributeSkipItem.Name = "vty67BkjNV";
            this.autoContributeSkipItem.Size = new System.Drawing.Size(584, 23);
            this.autoContributeSkipItem.Text = "F1uQwAR0sRlLX63lcy7y";
            this.autoContributeSkipItem.TextSize = new System.Drawing.Size(0, 0);
            this.autoContributeSkipItem.TextToControlDistance = 0;
            this.autoContributeSkipItem.TextVisible = false;
            // 
            // dataFolderItem
            // 
            this.dataFolderItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataFolderItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.dataFolderItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dataFolderItem.CustomizationFormText = "lkDCkcznnL2faNFD99GZ";
            this.dataFolderItem.Location = new System.Drawing.Point(0, 0);
            this.dataFolderItem.MinSize = new System.Drawing.Size(64, 17);
            this.dataFolderItem.Name = "nnU6c2Tf5A";
            this.dataFolderItem.Size = new System.Drawing.Size(584, 212);
            this.dataFolderItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.dataFolderItem.Text = "5deOSOv8w3AHLXfTxlPq";
            this.dataFolderItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataFolderItem.TextSize = new System.Drawing.Size(60, 13);
            this.dataFolderItem.TrimClientAreaToControl = false;
            // 
            // shortcutsPage
            // 
            this.shortcutsPage.Controls.Add(this.ShortCutsControl);
            this.shortcutsPage.Name = "ync6IDOjIT";
            this.shortcutsPage.Size = new System.Drawing.Size(596, 270);
            this.shortcutsPage.Text = "Συντομεύσεις";
            // 
            // ShortCutsControl
            // 
            this.ShortCutsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShortCutsControl.IsDirty = false;
            this.ShortCutsControl.Location = new System.Drawing.Point(0, 0);
            this.ShortCutsControl.Name = "GTn6PVtvE4";
            this.ShortCutsControl.Size = new System.Drawing.Size(596, 270);
            this.ShortCutsControl.TabIndex = 0;
            // 
            // approvalPage
            // 
            this.approvalPage.Controls.Add(this.approvalLayout);
            this.approvalPage.Name = "WVk6NjglXL";
            this.approvalPage.Size = new System.Drawing.Size(596, 270);
            this.approvalPage.Text = "Εκτροπές Πατήματος Κουμπιών";
            // 
            // approvalLayout
            // 
            this.approvalLayout.Controls.Add(this.approvalAcceptedCheck);
            this.approvalLayout.Controls.Add(this.approvalDeclineCheck);
            this.approvalLayout.Controls.Add(this.approvalImage);
            this.approvalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.approvalLayout.Location = new System.Drawing.Point(0, 0);
            this.approvalLayout.Name = "UaE6scPHFb";
            this.approvalLayout.OptionsView.AllowHotTrack = true;
            this.approvalLayout.Root = this.approvalLayoutGroup;
            this.approvalLayout.Size = new System.Drawing.Size(596, 270);
            this.approvalLayout.TabIndex = 0;
            this.approvalLayout.Text = "uLSoFro2pWrjey8XMXxe";
            // 
            // approvalAcceptedCheck
            // 
            this.approvalAcceptedCheck.Location = new System.Drawing.Point(153, 220);
            this.approvalAcceptedCheck.Name = "ej56qC4JUY";
            this.approvalAcceptedCheck.Properties.Caption = "Οι Νέες Λειτουργίες της έκδοσης 7.0 (Συστήνεται)";
            this.approvalAcceptedCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.approvalAcceptedCheck.Properties.RadioGroupIndex = 5;
            this.approvalAcceptedCheck.Size = new System.Drawing.Size(435, 19);
            this.approvalAcceptedCheck.StyleController = this.approvalLayout;
            this.approvalAcceptedCheck.TabIndex = 6;
            this.approvalAcceptedCheck.TabStop = false;
            // 
            // approvalDeclineCheck
            // 
            this.approvalDeclineCheck.EditValue = true;
            this.approvalDeclineCheck.Location = new System.Drawing.Point(153, 243);
            this.approvalDeclineCheck.Name = "gNG6EcLYuV";
            this.approvalDeclineCheck.Properties.Caption = "Προς το παρόν κρατήστε τις Παλαιές Λειτουργίες της έκδοσης 6.0";
            this.approvalDeclineCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.approvalDeclineCheck.Properties.RadioGroupIndex = 5;
            this.approvalDeclineCheck.Size = new System.Drawing.Size(435, 19);
            this.approvalDeclineCheck.StyleController = this.approvalLayout;
            this.approvalDeclineCheck.TabIndex = 5;
            // 
            // approvalImage
            // 
            this.approvalImage.EditValue = global::AldaVio.Properties.Resources.fsGo9raSfvM;
            this.approvalImage.Location = new System.Drawing.Point(8, 8);
            this.approvalImage.Name = "zsF6yXJ7y8";
            this.approvalImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.approvalImage.Size = new System.Drawing.Size(141, 128);
            this.approvalImage.StyleController = this.approvalLayout;
            this.approvalImage.TabIndex = 4;
            // 
            // approvalLayoutGroup
            // 
            this.approvalLayoutGroup.CustomizationFormText = "rA2iN6w3oyjQ1STZHvUA";
            this.approvalLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.approvalImageItem,
            this.folderPathsItem,
            this.approvalSpacerItem,
            this.approvalAcceptedItem,
            this.approvalDeclineItem});
            this.approvalLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.approvalLayoutGroup.Name = "pxL6Ff4HlP";
            this.approvalLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.approvalLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.approvalLayoutGroup.Text = "pxL6Ff4HlP";
            this.approvalLayoutGroup.TextVisible = false;
            // 
            // approvalImageItem
            // 
            this.approvalImageItem.AllowHotTrack = false;
            this.approvalImageItem.Control = this.approvalImage;
            this.approvalImageItem.CustomizationFormText = "Slx37HZLihoPy49S5e84";
            this.approvalImageItem.Location = new System.Drawing.Point(0, 0);
            this.approvalImageItem.Name = "gW36LjOUSk";
            this.approvalImageItem.Size = new System.Drawing.Size(145, 132);
            this.approvalImageItem.Text = "Slx37HZLihoPy49S5e84";
            this.approvalImageItem.TextSize = new System.Drawing.Size(0, 0);
            this.approvalImageItem.TextToControlDistance = 0;
            this.approvalImageItem.TextVisible = false;
            // 
            // folderPathsItem
            // 
            this.folderPathsItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.folderPathsItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.folderPathsItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.folderPathsItem.CustomizationFormText = "TjvZbqinDr0N12bX7T0j";
            this.folderPathsItem.Location = new System.Drawing.Point(145, 0);
            this.folderPathsItem.MinSize = new System.Drawing.Size(82, 17);
            this.folderPathsItem.Name = "iIq6gAERh3";
            this.folderPathsItem.Size = new System.Drawing.Size(439, 212);
            this.folderPathsItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.folderPathsItem.Text = "81n9QkpswJmE4uoU9YPC";
            this.folderPathsItem.TextSize = new System.Drawing.Size(78, 13);
            // 
            // approvalSpacerItem
            // 
            this.approvalSpacerItem.CustomizationFormText = "SMpKNyOGueKxpPhUHZZ6";
            this.approvalSpacerItem.Location = new System.Drawing.Point(0, 132);
            this.approvalSpacerItem.Name = "X2X69E8OE5";
            this.approvalSpacerItem.Size = new System.Drawing.Size(145, 126);
            this.approvalSpacerItem.Text = "X2X69E8OE5";
            this.approvalSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // approvalAcceptedItem
            // 
            this.approvalAcceptedItem.Control = this.approvalDeclineCheck;
            this.approvalAcceptedItem.CustomizationFormText = "ARd68tlTrF";
            this.approvalAcceptedItem.Location = new System.Drawing.Point(145, 235);
            this.approvalAcceptedItem.Name = "ARd68tlTrF";
            this.approvalAcceptedItem.Size = new System.Drawing.Size(439, 23);
            this.approvalAcceptedItem.Text = "ARd68tlTrF";
            this.approvalAcceptedItem.TextSize = new System.Drawing.Size(0, 0);
            this.approvalAcceptedItem.TextToControlDistance = 0;
            this.approvalAcceptedItem.TextVisible = false;
            // 
            // approvalDeclineItem
            // 
            this.approvalDeclineItem.Control = this.approvalAcceptedCheck;
            this.approvalDeclineItem.CustomizationFormText = "RSJ6f64FDp";
            this.approvalDeclineItem.Location = new System.Drawing.Point(145, 212);
            this.approvalDeclineItem.Name = "RSJ6f64FDp";
            this.approvalDeclineItem.Size = new System.Drawing.Size(439, 23);
            this.approvalDeclineItem.Text = "RSJ6f64FDp";
            this.approvalDeclineItem.TextSize = new System.Drawing.Size(0, 0);
            this.approvalDeclineItem.TextToControlDistance = 0;
            this.approvalDeclineItem.TextVisible = false;
            // 
            // adminPage
            // 
            this.adminPage.Controls.Add(this.adminLayout);
            this.adminPage.Name = "rfq6S9TtkB";
            this.adminPage.Size = new System.Drawing.Size(596, 270);
            this.adminPage.Text = "Γλώσσα";
            // 
            // adminLayout
            // 
            this.adminLayout.Controls.Add(this.InitializeButton);
            this.adminLayout.Controls.Add(this.PermissionsModeCombo);
            this.adminLayout.Controls.Add(this.AldaVioSecurityCheck);
            this.adminLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adminLayout.Location = new System.Drawing.Point(0, 0);
            this.adminLayout.Name = "XUs6XKjqQb";
            this.adminLayout.Root = this.aldaVioSecurityGroup;
            this.adminLayout.Size = new System.Drawing.Size(596, 270);
            this.adminLayout.TabIndex = 0;
            this.adminLayout.Text = "XUs6XKjqQb";
            // 
            // InitializeButton
            // 
            this.InitializeButton.Location = new System.Drawing.Point(411, 236);
            this.InitializeButton.Name = "GDm6AwLkWA";
            this.InitializeButton.Size = new System.Drawing.Size(173, 22);
            this.InitializeButton.StyleController = this.adminLayout;
            this.InitializeButton.TabIndex = 6;
            this.InitializeButton.Text = "Επεξεργασία Άμεσων Στοιχείων";
            this.InitializeButton.Click += new System.EventHandler(this.btnCreateTestProject_Click);
            // 
            // PermissionsModeCombo
            // 
            this.PermissionsModeCombo.Location = new System.Drawing.Point(163, 212);
            this.PermissionsModeCombo.Name = "Wqh621qN2i";
            this.PermissionsModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PermissionsModeCombo.Properties.Items.AddRange(new object[] {
            "EkSIrBqDZOH",
            "fSNmcDTHJmm"});
            this.PermissionsModeCombo.Size = new System.Drawing.Size(421, 20);
            this.PermissionsModeCombo.StyleController = this.adminLayout;
            this.PermissionsModeCombo.TabIndex = 5;
            this.PermissionsModeCombo.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonState);
            // 
            // AldaVioSecurityCheck
            // 
            this.AldaVioSecurityCheck.Location = new System.Drawing.Point(12, 189);
            this.AldaVioSecurityCheck.Name = "UgU6lqMxa1";
            this.AldaVioSecurityCheck.Properties.Caption = "Η απομακρυσμένη γλώσσα είναι διαφορετική από την τοπική";
            this.AldaVioSecurityCheck.Size = new System.Drawing.Size(572, 19);
            this.AldaVioSecurityCheck.StyleController = this.adminLayout;
            this.AldaVioSecurityCheck.TabIndex = 4;
            this.AldaVioSecurityCheck.CheckedChanged += new System.EventHandler(this.OnAldaVioSecurityChanged);
            // 
            // aldaVioSecurityGroup
            // 
            this.aldaVioSecurityGroup.CustomizationFormText = "BZ0mO8ozNwOFSCYevNYZ";
            this.aldaVioSecurityGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aldaVioSecurityGroup.GroupBordersVisible = false;
            this.aldaVioSecurityGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aldaVioSecurityItem,
            this.aldaVioSecurityLabelItem,
            this.aldaVioSecurityComboItem,
            this.aldaVioSecurityButtonItem,
            this.adminSpacerItem});
            this.aldaVioSecurityGroup.Location = new System.Drawing.Point(0, 0);
            this.aldaVioSecurityGroup.Name = "OFi6CGZa2Z";
            this.aldaVioSecurityGroup.Size = new System.Drawing.Size(596, 270);
            this.aldaVioSecurityGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.aldaVioSecurityGroup.Text = "OFi6CGZa2Z";
            this.aldaVioSecurityGroup.TextVisible = false;
            // 
            // aldaVioSecurityItem
            // 
            this.aldaVioSecurityItem.Control = this.AldaVioSecurityCheck;
            this.aldaVioSecurityItem.CustomizationFormText = "FGp6WRubID";
            this.aldaVioSecurityItem.Location = new System.Drawing.Point(0, 177);
            this.aldaVioSecurityItem.Name = "FGp6WRubID";
            this.aldaVioSecurityItem.Size = new System.Drawing.Size(576, 23);
            this.aldaVioSecurityItem.Text = "FGp6WRubID";
            this.aldaVioSecurityItem.TextSize = new System.Drawing.Size(0, 0);
            this.aldaVioSecurityItem.TextToControlDistance = 0;
            this.aldaVioSecurityItem.TextVisible = false;
            // 
            // aldaVioSecurityLabelItem
            // 
            this.aldaVioSecurityLabelItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.aldaVioSecurityLabelItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aldaVioSecurityLabelItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.aldaVioSecurityLabelItem.CustomizationFormText = "bTeFZx8L4j9vG9DOjgG4";
            this.aldaVioSecurityLabelItem.Location = new System.Drawing.Point(0, 0);
            this.aldaVioSecurityLabelItem.MinSize = new System.Drawing.Size(111, 17);
            this.aldaVioSecurityLabelItem.Name = "Q5V6hSgg6R";
            this.aldaVioSecurityLabelItem.Size = new System.Drawing.Size(576, 177);
            this.aldaVioSecurityLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aldaVioSecurityLabelItem.Text = "OZLzrmBMmCQWpUFk4Jpz";
            this.aldaVioSecurityLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.aldaVioSecurityLabelItem.TextSize = new System.Drawing.Size(107, 13);
            // 
            // aldaVioSecurityComboItem
            // 
            this.aldaVioSecurityComboItem.Control = this.PermissionsModeCombo;
            this.aldaVioSecurityComboItem.CustomizationFormText = "FRZ6Opfp9n";
            this.aldaVioSecurityComboItem.Location = new System.Drawing.Point(0, 200);
            this.aldaVioSecurityComboItem.Name = "FRZ6Opfp9n";
            this.aldaVioSecurityComboItem.Size = new System.Drawing.Size(576, 24);
            this.aldaVioSecurityComboItem.Text = "FRZ6Opfp9n";
            this.aldaVioSecurityComboItem.TextSize = new System.Drawing.Size(147, 13);
            // 
            // aldaVioSecurityButtonItem
            // 
            this.aldaVioSecurityButtonItem.Control = this.InitializeButton;
            this.aldaVioSecurityButtonItem.CustomizationFormText = "q8Z6KKbaVg";
            this.aldaVioSecurityButtonItem.Location = new System.Drawing.Point(399, 224);
            this.aldaVioSecurityButtonItem.Name = "q8Z6KKbaVg";
            this.aldaVioSecurityButtonItem.Size = new System.Drawing.Size(177, 26);
            this.aldaVioSecurityButtonItem.Text = "q8Z6KKbaVg";
            this.aldaVioSecurityButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.aldaVioSecurityButtonItem.TextToControlDistance = 0;
            this.aldaVioSecurityButtonItem.TextVisible = false;
            // 
            // adminSpacerItem
            // 
            this.adminSpacerItem.CustomizationFormText = "zIt6w2swsk";
            this.adminSpacerItem.Location = new System.Drawing.Point(0, 224);
            this.adminSpacerItem.Name = "zIt6w2swsk";
            this.adminSpacerItem.Size = new System.Drawing.Size(399, 26);
            this.adminSpacerItem.Text = "zIt6w2swsk";
            this.adminSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // errorLogsPage
            // 
            this.errorLogsPage.Controls.Add(this.finishLayout);
            this.errorLogsPage.Name = "cdr6kiluJb";
            this.errorLogsPage.Size = new System.Drawing.Size(596, 270);
            this.errorLogsPage.Text = "Συμπεριφορά Απενεργών Αντικειμένων";
            // 
            // finishLayout
            // 
            this.finishLayout.Controls.Add(this.SendErrorLogsCheck);
            this.finishLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finishLayout.Location = new System.Drawing.Point(0, 0);
            this.finishLayout.Name = "LL16BtxCm5";
            this.finishLayout.Root = this.finishLayoutGroup;
            this.finishLayout.Size = new System.Drawing.Size(596, 270);
            this.finishLayout.TabIndex = 0;
            this.finishLayout.Text = "layoutControl1";
            // 
            // SendErrorLogsCheck
            // 
            this.SendErrorLogsCheck.Location = new System.Drawing.Point(12, 80);
            this.SendErrorLogsCheck.Name = "jtM6uVNuGh";
            this.SendErrorLogsCheck.Properties.Caption = "Εμφάνιση Ερώτησης \"Είστε βέβαιοι...\" στις διαγραφές Απενεργών Αντικειμένων";
            this.SendErrorLogsCheck.Size = new System.Drawing.Size(572, 19);
            this.SendErrorLogsCheck.StyleController = this.finishLayout;
            this.SendErrorLogsCheck.TabIndex = 4;
            // 
            // finishLayoutGroup
            // 
            this.finishLayoutGroup.CustomizationFormText = "lOmq5WOD53mfN4QtPnBt";
            this.finishLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.finishLayoutGroup.GroupBordersVisible = false;
            this.finishLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.finishLabelItem,
            this.emailLogsItem,
            this.finishBottomSpacerItem,
            this.finishSeparator,
            this.finishSpacerItem});
            this.finishLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.finishLayoutGroup.Name = "NEQ6t3I6k4";
            this.finishLayoutGroup.Size = new System.Drawing.Size(596, 270);
            this.finishLayoutGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.finishLayoutGroup.Text = "NEQ6t3I6k4";
            this.finishLayoutGroup.TextVisible = false;
            // 
            // finishLabelItem
            // 
            this.finishLabelItem.CustomizationFormText = "b6cjZ0IMIrr9XCZgNsgr";
            this.finishLabelItem.Location = new System.Drawing.Point(0, 49);
            this.finishLabelItem.Name = "i4d6zoGBFa";
            this.finishLabelItem.Size = new System.Drawing.Size(576, 17);
            this.finishLabelItem.Text = "i4d6zoGBFa";
            this.finishLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.finishLabelItem.TextSize = new System.Drawing.Size(561, 13);
            // 
            // emailLogsItem
            // 
            this.emailLogsItem.Control = this.SendErrorLogsCheck;
            this.emailLogsItem.CustomizationFormText = "pNxvbFlLoR";
            this.emailLogsItem.Location = new System.Drawing.Point(0, 68);
            this.emailLogsItem.Name = "pNxvbFlLoR";
            this.emailLogsItem.Size = new System.Drawing.Size(576, 23);
            this.emailLogsItem.Text = "pNxvbFlLoR";
            this.emailLogsItem.TextSize = new System.Drawing.Size(0, 0);
            this.emailLogsItem.TextToControlDistance = 0;
            this.emailLogsItem.TextVisible = false;
            // 
            // finishBottomSpacerItem
            // 
            this.finishBottomSpacerItem.CustomizationFormText = "zI7v4IgXBX";
            this.finishBottomSpacerItem.Location = new System.Drawing.Point(0, 91);
            this.finishBottomSpacerItem.Name = "zI7v4IgXBX";
            this.finishBottomSpacerItem.Size = new System.Drawing.Size(576, 159);
            this.finishBottomSpacerItem.Text = "zI7v4IgXBX";
            this.finishBottomSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // finishSeparator
            // 
            this.finishSeparator.CustomizationFormText = "layoutControlItem1";
            this.finishSeparator.Location = new System.Drawing.Point(0, 66);
            this.finishSeparator.Name = "SlavoV6aEV";
            this.finishSeparator.Size = new System.Drawing.Size(576, 2);
            this.finishSeparator.Text = "SlavoV6aEV";
            // 
            // finishSpacerItem
            // 
            this.finishSpacerItem.CustomizationFormText = "HHC6nP0wap";
            this.finishSpacerItem.Location = new System.Drawing.Point(0, 0);
            this.finishSpacerItem.Name = "HHC6nP0wap";
            this.finishSpacerItem.Size = new System.Drawing.Size(576, 49);
            this.finishSpacerItem.Text = "HHC6nP0wap";
            this.finishSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dataFolderPage
            // 
            this.dataFolderPage.Controls.Add(this.helpButton);
            this.dataFolderPage.Controls.Add(this.finishMessageLabel);
            this.dataFolderPage.Name = "MqvvUEvFXS";
            this.dataFolderPage.Size = new System.Drawing.Size(596, 270);
            this.dataFolderPage.Text = "Εφαρμογή Επιλογών";
            // 
            // helpButton
            // 
            this.helpButton.Appearance.Options.UseTextOptions = true;
            this.helpButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.helpButton.Location = new System.Drawing.Point(403, 170);
            this.helpButton.Name = "txQvMvADMv";
            this.helpButton.Size = new System.Drawing.Size(174, 81);
            this.helpButton.TabIndex = 1;
            this.helpButton.Text = "Κάντε Κλικ για να συρρέουν όλες οι καταγραφείσες επιλογές στον ορισμό των προτιμήσ" +
    "εων της γενικής μονάδας της εφαρμογής AldaVio και να τεθούν σε λειτουργία";
            this.helpButton.Click += new System.EventHandler(this.OpenSyncEquipment);
            // 
            // finishMessageLabel
            // 
            this.finishMessageLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.finishMessageLabel.Appearance.Options.UseFont = true;
            this.finishMessageLabel.Location = new System.Drawing.Point(17, 14);
            this.finishMessageLabel.Name = "ExWvpd5U0K";
            this.finishMessageLabel.Size = new System.Drawing.Size(482, 112);
            this.finishMessageLabel.TabIndex = 0;
            this.finishMessageLabel.Text = resources.GetString("ExWvpd5U0K.Text");
            // 
            // firstSpacerItem
            // 
            this.firstSpacerItem.CustomizationFormText = "FL266lUk71";
            this.firstSpacerItem.Location = new System.Drawing.Point(161, 24);
            this.firstSpacerItem.Name = "FL266lUk71";
            this.firstSpacerItem.Size = new System.Drawing.Size(406, 102);
            this.firstSpacerItem.Text = "FL266lUk71";
            this.firstSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmAppSetupWiz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 432);
            this.Controls.Add(this.wizardControl);
            this.Name = "w2Un1ua0FRyiGx9ctwiA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalsaRen Ρυθμίσεις πρώτης εκκίνησης";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveStartupOptions);
            this.Load += new System.EventHandler(this.HandleNoOp);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceShowAgain.Properties)).EndInit();
            this.welcomePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayout)).EndInit();
            this.welcomeLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contributionImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.introLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionImageItem)).EndInit();
            this.modePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modeLayout)).EndInit();
            this.modeLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SqlModeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localDatabaseCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDatabaseCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeOptionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalDatabaseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localDatabaseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDatabaseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeTextItem)).EndInit();
            this.completionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBrowseLabelItem)).EndInit();
            this.databaseSettingsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseSettingsLayout)).EndInit();
            this.databaseSettingsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SupportPathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseSettingsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseIntroItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImageItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPathItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSpacerItem)).EndInit();
            this.reservePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reserveLayout)).EndInit();
            this.reserveLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WindowsSecurityCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsernameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HostNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reserveLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseHelpItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlAuthGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverPathItem)).EndInit();
            this.existingDatabasePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.existingDatabaseLayout)).EndInit();
            this.existingDatabaseLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeNoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoContributeApprovedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoContributeMyWorkCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.existingDatabaseGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeHelpItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeMyWorkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeNoItem)).EndInit();
            this.contributionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contributionLayout)).EndInit();
            this.contributionLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contributionEnableCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionRequiredCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonFolderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionOptionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionEnableItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contributionChoiceItem)).EndInit();
            this.optionsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optionsLayout)).EndInit();
            this.optionsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PartsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListEditorRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choiceComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorButtonRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingSettingsBackupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            this.autoContributePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLayout)).EndInit();
            this.autoContributeLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeLegacyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeCheckItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoContributeSkipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFolderItem)).EndInit();
            this.shortcutsPage.ResumeLayout(false);
            this.approvalPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.approvalLayout)).EndInit();
            this.approvalLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.approvalAcceptedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDeclineCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalImageItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderPathsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalAcceptedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDeclineItem)).EndInit();
            this.adminPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adminLayout)).EndInit();
            this.adminLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermissionsModeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AldaVioSecurityCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityComboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aldaVioSecurityButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminSpacerItem)).EndInit();
            this.errorLogsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.finishLayout)).EndInit();
            this.finishLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SendErrorLogsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLogsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishBottomSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishSpacerItem)).EndInit();
            this.dataFolderPage.ResumeLayout(false);
            this.dataFolderPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstSpacerItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
