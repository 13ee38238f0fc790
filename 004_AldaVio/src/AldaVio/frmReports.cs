/*
 * Hosts a DevExpress report designer bound to the workspace data, with a second tab for picking
 * cables to print as labels. On load it opens the report file given to the constructor, or makes a
 * blank one. It then hides designer commands and panels according to the workspace app mode and
 * the user's edit permission. Next it loads project and global data and binds the report through
 * RefreshDataSource. Entering the selection tab fills the grid from the workspace cables
 * collection, adding an unbound Print checkbox column whose values live in allBooleans. Creating
 * the report builds a new cable collection from the checked rows, stores it in the workspace,
 * rebinds and returns to the designer tab. Most methods here use the shared currentReport, which
 * Load and CreateReport replace.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraLayout;

using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

using EntitySpaces.Core;

using CommandVisibility = DevExpress.XtraReports.UserDesigner.CommandVisibility;

namespace AldaVio
{
	public partial class frmReports : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// One flag per item of WorkingCollection, indexed by list-source row, backing the unbound
        /// Print column; null until the selection tab is first entered, then rebuilt with every
        /// flag true each time that tab is set up.
        /// </summary>
        System.Collections.ArrayList allBooleans;
        internal Workspace workspace;
        /// <summary>
        /// Path of the report layout file to open on Load; an empty string makes Load create a
        /// blank report instead.
        /// </summary>
        private string LoadedReport;
        private bool isDirty;

        /// <summary>
        /// Opens the given report file on Load and applies the toolbar layout saved by
        /// SaveBarLayout, if that file exists in the user settings folder.
        /// </summary>
        public frmReports(Workspace Application, string ReportToLoad)
        {
            InitializeComponent();

            LoadedReport = string.Empty;

            workspace = Application;
            LoadedReport = ReportToLoad;

            this.Icon = workspace.ProgramIcon;

            string userSettingsFolder = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.AldaVio7);
            string fileName = userSettingsFolder + @"\DefaultLayout.xml";

            // Without a saved layout file the bars keep the arrangement set up in
            // InitializeComponent.
            if (File.Exists(fileName))
            {
                BarStates barStates = new BarStates();
                barStates.LoadFromFile(fileName);
                barStates.SyncToBarManager(this.xrDesignBarManager1);
            }
        }

        /// <summary>
        /// Leaves LoadedReport empty, so Load always creates a blank report; no saved bar layout is
        /// applied on this path.
        /// </summary>
        public frmReports(Workspace Application)
        {
            InitializeComponent();

            LoadedReport = string.Empty;

            workspace = Application;
        }


        private void frmReports_Load(object sender, EventArgs e)
        {
            // The page-changing handler returns at once for this page, so selecting it here does
            // not build the cable grid.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup1;

            // This report is kept only when LoadedReport names an existing file; both other
            // branches replace it through CreateReport.
            BlankReport report = new BlankReport();
            currentReport = report;
            this.currentReport.ParentForm = this;

            if (!string.IsNullOrEmpty(LoadedReport))
            {
                if (File.Exists(LoadedReport))
                {

                    this.currentReport.application = this.workspace;
                    this.currentReport.CreateDocument();
                    this.currentReport.LoadLayout(this.LoadedReport);
                    // FileName is set before OpenReport so that the Opened state handler can show
                    // the file name as the window title.
                    this.designPanel.FileName = LoadedReport;
                    this.designPanel.OpenReport(this.currentReport);

                    // The names are set after opening and pass through xlate.TR, so they follow
                    // the current translation.
                    this.currentReport.RootReport.Name  = xlate.TR("Report");
                    this.currentReport.Name = xlate.TR("Main");
                }
                else
                {
                    // A missing file is not an error: the user is warned and gets a blank report
                    // instead.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Report not found, creating new report"), xlate.TR("Report NOT Found"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.CreateReport();
                }
            }
            else
            {
                this.CreateReport();
            }

            // The built-in wizard verb is hidden, and WizardCommandHandler takes over wizard
            // commands for this panel, while NewReportWizard stays available as a verb.
            this.designPanel.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.VerbReportWizard, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            this.designPanel.AddCommandHandler(new WizardCommandHandler(this.designPanel, workspace, this));

            this.designPanel.ReportStateChanged += new ReportStateEventHandler(designPanel_ReportStateChanged);

            this.designPanel.SetCommandVisibility(ReportCommand.NewReportWizard, DevExpress.XtraReports.UserDesigner.CommandVisibility.Verb);

            // The dock manager is indexed by panel type; these casts rely on the panels created in
            // InitializeComponent.
            FieldListDockPanel fieldList = (FieldListDockPanel) dockManager[DesignDockPanelType.FieldList];
            fieldList.ShowNodeToolTips = false;

            ToolBoxDockPanel toolBox = (ToolBoxDockPanel) dockManager[DesignDockPanelType.ToolBox];
            toolBox.Visibility = DockVisibility.Hidden;

            this.designPanel.ShowComponentTray = false;
            this.designPanel.SetCommandVisibility(ReportCommand.ShowHTMLViewTab, CommandVisibility.None);

            // DEMO mode leaves only the preview. It hides the designer tab, all save, import and
            // new commands, and the side panels, and it stamps a DRAFT watermark. XLT mode skips
            // every restriction and watermark below.
            if (workspace.AppMode == AppModes.DEMO)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("This report will print a DRAFT watermark. Please Purchase a license to print non-draft reports."));

                this.designPanel.SetCommandVisibility(ReportCommand.ShowDesignerTab, CommandVisibility.None);
                this.designPanel.SetCommandVisibility(ReportCommand.ShowHTMLViewTab, CommandVisibility.None);
                this.designPanel.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);
                this.designPanel.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
                this.designPanel.SetCommandVisibility(ReportCommand.VerbImport, CommandVisibility.None);
                this.designPanel.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.None);
                this.designPanel.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.NewReport, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
                this.designPanel.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);

                this.designPanel.ShowComponentTray = false;

                fieldList.Visibility = DockVisibility.Hidden;

                DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel proprtyGridDockPanel1 = (DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel)dockManager[DesignDockPanelType.PropertyGrid];
                proprtyGridDockPanel1.Visibility = DockVisibility.Hidden;

                DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel rptEplorerDockPanel1 = (DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel)dockManager[DesignDockPanelType.ReportExplorer];
                rptEplorerDockPanel1.Visibility = DockVisibility.Hidden;

                toolBox.Visibility = DockVisibility.Hidden;

                this.currentReport.Watermark.Text = "DRAFT";
                this.currentReport.Watermark.ImageTransparency = 90;
                // Text transparency 80 and image transparency 90 keep the watermark faint.
                // ShowBehind false draws it over the page content.
                this.currentReport.Watermark.TextTransparency = 80;
                this.currentReport.Watermark.ShowBehind = false;

                designPanel.ExecCommand(ReportCommand.ShowPreviewTab);
            }
            else if (workspace.AppMode != AppModes.XLT)
            {
                // TRIAL only adds a watermark and keeps editing. PRO and ENTERPRISE hide the
                // editing commands only when the user lacks the "Reports - Edit" permission.
                if (workspace.AppMode == AppModes.TRIAL)
                {
                    this.currentReport.Watermark.Text = "TRIAL";
                }
                else if (workspace.AppMode == AppModes.PRO || workspace.AppMode == AppModes.ENTERPRISE)
                {
                    if (UserPermissions.CanEdit(workspace, "Reports - Edit") == false)
                    {
                        this.designPanel.SetCommandVisibility(ReportCommand.ShowDesignerTab, CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(ReportCommand.ShowHTMLViewTab, CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(ReportCommand.VerbImport, CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.NewReport, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
                        this.designPanel.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
                    }
                }
            }

            // Data is loaded before RefreshDataSource, because its fallback branch binds the
            // report straight to workspace.DataAccess.
            workspace.DataAccess.ProjectDataLoadAll();
            workspace.DataAccess.GlobalDataLoadAll();
            RefreshDataSource();

            // The preview tab is opened last, after binding, so it shows the loaded data.
            this.designPanel.ExecCommand(ReportCommand.ShowPreviewTab);

        }

        /// <summary>
        /// Gives workspace subscribers a chance to supply the report data through
        /// OnQueryReportDataSource. They get the current DataMember and DataSource; the DataSource
        /// arrives as null when it is not an esEntityCollectionBase. If a subscriber sets Handled,
        /// the report binds to the collection it returned. Otherwise the report binds through
        /// bindingSource1 to workspace.DataAccess.
        /// </summary>
        private void RefreshDataSource()
        {
            QueryReportDataSourceEventArgs args = new QueryReportDataSourceEventArgs(this.currentReport.DataMember, this.currentReport.DataSource as esEntityCollectionBase);
            try
            {
                // An exception thrown by a subscriber is swallowed here, and the args are then
                // read in whatever state the subscriber left them.
                workspace.OnQueryReportDataSource(args);
            }
            catch
            {
            }

            if (args.Handled)
            {
                this.currentReport.DataSource = null;
                this.currentReport.DataSource = args.Collection;
            } 
            else 
            { 
                this.currentReport.bindingSource1.DataSource = null;
                this.currentReport.bindingSource1.DataSource = workspace.DataAccess;
                this.currentReport.DataSource = this.currentReport.bindingSource1;
            }
            
        }

        /// <summary>
        /// In TRIAL mode, or while the license form is registering, the Watermark command is
        /// removed from the printing system so the watermark cannot be changed from preview.
        /// </summary>
        void BlankReport_PrintingSystemDefiningField(object sender, PrintDocumentEventArgs e)
        {
            if ((workspace.AppMode == AppModes.TRIAL) || (workspace.GetLicenseForm().IsRegistering))
            {
                XtraReport report = (XtraReport)sender;
                PrintingSystem ps = report.PrintingSystem;

                ps.SetCommandVisibility(PrintingSystemCommand.Watermark, DevExpress.XtraPrinting.CommandVisibility.None);
            }
        }

        /// <summary>
        /// Applies the same watermark-command hiding as the field-defining handler, so both events
        /// end with the command hidden.
        /// </summary>
        void BlankReport_PrintingSystemClearFields(object sender, EventArgs e)
        {
            if ((workspace.AppMode == AppModes.TRIAL) || (workspace.GetLicenseForm().IsRegistering))
            {
                XtraReport report = (XtraReport)sender;
                PrintingSystem ps = report.PrintingSystem;

                ps.SetCommandVisibility(PrintingSystemCommand.Watermark, DevExpress.XtraPrinting.CommandVisibility.None);
            }
        }

        /// <summary>
        /// Replaces currentReport with a fresh BlankReport bound through bindingSource1 to
        /// workspace.DataAccess and opens it in the designer. It returns the new report so
        /// NewWithWizard can hand it to the wizard.
        /// </summary>
        public XtraReport CreateReport()
        {
            BlankReport report = new BlankReport();

            this.currentReport = report;
            // Clearing FileName makes the state handler title the form as an untitled report.
            this.designPanel.FileName = null;

            this.currentReport.ParentForm = this;
            this.currentReport.application = this.workspace;

            this.currentReport.CreateDocument();
            this.currentReport.bindingSource1.DataSource = null;
            this.currentReport.DataSource = null;
            this.currentReport.bindingSource1.DataSource = workspace.DataAccess;
            this.currentReport.DataSource = this.currentReport.bindingSource1;

            this.designPanel.OpenReport(currentReport);


            return this.currentReport;
        }

        void Report_DesignerLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Asks the designer host for the toolbox service and requests its items; the returned
            // items are not used here.
            System.Drawing.Design.IToolboxService tx = (System.Drawing.Design.IToolboxService)e.DesignerHost.GetService(typeof(System.Drawing.Design.IToolboxService));
            tx.GetToolboxItems();
        }

        private void frmReports_Activated(object sender, EventArgs e)
        {
            
        }

        private void frmReports_Deactivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the window title in step with the designer state. For example, a changed report
        /// loaded from Labels.repx shows "Labels.repx*", and the asterisk goes away on Opened or
        /// Saved; with no file name the translated Untitled text is used.
        /// </summary>
        void designPanel_ReportStateChanged(object sender, ReportStateEventArgs e)
        {
            switch (e.ReportState)
            {
                case ReportState.Changed:
                    this.Text = String.IsNullOrEmpty(designPanel.FileName) ? 
                        xlate.TR("Untitled.repx*") :
                        Path.GetFileName(designPanel.FileName) + "*";
                    break;
                case ReportState.None:
                    System.Console.WriteLine("Previewing.");
                    break;
                case ReportState.Opened:
                    this.Text = String.IsNullOrEmpty(designPanel.FileName) ? 
                        xlate.TR("Untitled.repx") :
                        Path.GetFileName(designPanel.FileName);
                    break;
                case ReportState.Opening:
                    System.Console.WriteLine("Running");
                    break;
                case ReportState.Saved:
                    this.Text = String.IsNullOrEmpty(designPanel.FileName) ? 
                        xlate.TR("Untitled") :
                        Path.GetFileName(designPanel.FileName.ToString());
                    break;
            }
        }

        /// <summary>
        /// Attached to barButtonItem1's ItemClick and also called by the refresh button. It reloads
        /// all data and rebinds the report. It then rebuilds the cable grid by calling the
        /// page-changing handler with null args, which skips the designer-tab check and the cancel.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            workspace.DataAccess.ProjectDataLoadAll();
            workspace.DataAccess.GlobalDataLoadAll();
            RefreshDataSource();
            
            tabbedGroup_SelectedPageChanging(null, null);
        }

        /// <summary>
        /// Starts a new blank report, switches to the designer tab, then runs the report wizard on
        /// that report with the workspace.
        /// </summary>
        public void NewWithWizard()
        {
            XtraReport theReport = this.CreateReport();

            // The service returned here is discarded.
            designPanel.Report.Site.GetService(typeof(IDesignerHost));
            designPanel.ExecCommand(ReportCommand.ShowDesignerTab);

            DevExpress.XtraReports.Design.wcXtraReportWizardRunner r = new DevExpress.XtraReports.Design.wcXtraReportWizardRunner(theReport, workspace);
            r.Run();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is saved only when this form is the active MDI child of the main form.
            if (workspace.MainForm.ActiveMdiChild == this)
            {
                SaveBarLayout();
            }
            
        }

        /// <summary>
        /// Writes the bar state of the main form's bar manager to DefaultLayout.xml, the same file
        /// the report-path constructor reads back.
        /// </summary>
        internal void SaveBarLayout()
        {
            string userSettingsFolder = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.AldaVio7);
            string fileName = userSettingsFolder + @"\DefaultLayout.xml";

            BarStates barStates = new BarStates();
            barStates.SyncFromBarManager(workspace.MainForm.TheBarManager);
            barStates.SaveToFile(fileName);
        }
        #region IPersistentForm stuff

        public string DirtyObjectDisplayName
        {
            get
            {
                // The window title serves as the display name, so it carries the file name and the
                // asterisk for unsaved changes.
                return this.Text;
            }
        }

        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }            
        }

        /// <summary>
        /// Nothing is saved here. Closing still runs FormClosing, which stores the bar layout when
        /// this form is the active MDI child.
        /// </summary>
        public void SaveAndClose()
        {

            this.Close();
        }

        #endregion


        /// <summary>
        /// Prepares the cable selection grid whenever a page other than the designer page is
        /// selected, and also when called with null args.
        /// </summary>
        private void tabbedGroup_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
            if (e != null)
                if (e.Page == layoutControlGroup1) 
                    return;

            if (currentReport == null)
                return;

            // Only reports whose DataMember is "Cables" can be numbered; any other report shows a
            // message and cancels the tab switch when there is an event to cancel.
            if (this.currentReport.DataMember != "Cables")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This report is not supported for numbering");
                if (e != null)
                    e.Cancel = true;
                return;
            }

            // After a report has been created, this is the result collection stored by
            // UpdateResultCable, so the grid then lists the built rows, dummy entries included.
            WorkingCollection = workspace.DataAccess.CablesCollection;

            allBooleans = new System.Collections.ArrayList();

            // For example, three cables give [true, true, true], so every row starts checked for
            // printing.
            foreach (System.Object o in WorkingCollection)
            {
                allBooleans.Add(true);
            }

            
            grid.DataSource = WorkingCollection;

            DevExpress.XtraGrid.Columns.GridColumn colRemove = FindBandedView.Columns.ColumnByName("colRemove");

            // The column is added only once and found by name on later visits. Its settings are
            // then applied again every time.
            if (colRemove == null)
            {
                colRemove = FindBandedView.Columns.Add();

                colRemove.VisibleIndex = 0;
                colRemove.Visible = true;

                colRemove.ColumnEdit = repositoryItemCheckEdit1;
                colRemove.Caption = "Print";
                colRemove.Name = "colRemove";
                colRemove.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            }

            colRemove.VisibleIndex = 0;
            colRemove.Visible = true;

            colRemove.ColumnEdit = repositoryItemCheckEdit1;
            colRemove.Caption = "Print";
            colRemove.Name = "colRemove";
            colRemove.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // This FieldName is the key used by the button handlers and UpdateResultCable to read
            // and write the checkboxes.
            colRemove.FieldName = "colRemove";

            FindBandedView.OptionsView.ColumnAutoWidth = false;

            // These indexers expect the cable data to expose pagenumber and pagenumbers columns.
            FindBandedView.Columns["pagenumber"].Visible = false;
            FindBandedView.Columns["pagenumbers"].Visible = false;
        }

        /// <summary>
        /// Sets every row in the view to checked (true). RowCount covers the rows the view
        /// currently shows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= FindBandedView.RowCount - 1; i++)
            {
                FindBandedView.SetRowCellValue(i, "colRemove", true);
            }
        }

        /// <summary>
        /// Sets every row in the view to unchecked (false), so UpdateResultCable will report that
        /// nothing is selected.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= FindBandedView.RowCount - 1; i++)
            {
                FindBandedView.SetRowCellValue(i, "colRemove", false);
            }
        }

        /// <summary>
        /// Builds the selected cable set, rebinds the report to it, cycles the designer and preview
        /// tabs, then returns to the designer page.
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            UpdateResultCable();

            RefreshDataSource();

            designPanel.ExecCommand(ReportCommand.ShowDesignerTab);
            designPanel.ExecCommand(ReportCommand.ShowPreviewTab);

            tabbedControlGroup1.SelectedTabPage = layoutControlGroup1;
        }

        /// <summary>
        /// Builds a new cable collection from the grid in two steps. First it adds ConstructLabels
        /// blank entries with CableID 1. Then it adds each checked row TotalCopies times, in grid
        /// order. For example, 2 blank labels, 3 copies, and rows A and C checked give 2 blanks,
        /// then A, A, A, then C, C, C: 8 entries. It returns false, leaving the workspace
        /// unchanged, when no row is checked.
        /// </summary>
        private bool UpdateResultCable()
        {
            CablesCollection resultCollection = new CablesCollection();

            if (WorkingCollection.es.Source == "DataAccess")
            {
                resultCollection = new CablesCollection();
            }

            bool isSelected = false;
            for (int i = 0; i <= FindBandedView.RowCount - 1; i++)
            {
                // The unbound value comes from allBooleans through CustomUnboundColumnData.
                bool isChecked = (bool)FindBandedView.GetRowCellValue(i, "colRemove");
                if (isChecked == true)
                {
                    isSelected = true;
                    break;
                }
            }

            if (isSelected == false)
            {
                string msg = "Nothing has been selected";
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                return false;
            }

            //add the dummy cable here
            int maxNumberOfLabels = (int) this.ConstructLabels.Value;

            for (int i = 0; i <= maxNumberOfLabels - 1; i++)
            {
                Cables newCable = new Cables();
                newCable.CableID = 1;
                resultCollection.AttachEntity(newCable);
            }

            for (int i = 0; i <= FindBandedView.RowCount - 1; i++)
            {
                bool isChecked = (bool)FindBandedView.GetRowCellValue(i, "colRemove");
                if (isChecked == true)
                {
                    //this is our selected cable that we want to add to our result collection
                    Cables xx = (Cables)FindBandedView.GetRow(i);

                    //and this is the count of how many times we want to add it
                    int repeat = (int) this.TotalCopies.Value;

                    // The same entity object is attached once per copy. A TotalCopies of 0 adds
                    // the row no times.
                    for (int j = 0; j <= repeat - 1; j++)
                    {
                        resultCollection.AttachEntity(xx);
                    }
                }
            }

            // Storing the result in the workspace makes the DataAccess binding in
            // RefreshDataSource show it, and it becomes the grid source on the next tab visit.
            workspace.DataAccess.CablesCollection = resultCollection;
            return true;
        }

        /// <summary>
        /// Supplies and stores Print checkbox values in allBooleans by list-source index, so
        /// sorting the grid keeps each flag with its cable. Rows outside allBooleans, or an unbuilt
        /// list, are left alone.
        /// </summary>
        private void FindBandedView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (allBooleans == null)
                return;

            if (e.ListSourceRowIndex >= allBooleans.Count)
                return;

            // The flag is read before the column-type check, but it is used only for Boolean
            // unbound columns.
            bool listitem = (bool)allBooleans[e.ListSourceRowIndex];
            
            if (e.Column.UnboundType != DevExpress.Data.UnboundColumnType.Boolean)
                return;

            if (e.IsGetData)
            {
                e.Value = listitem;
            }
            else
            {
                allBooleans[e.ListSourceRowIndex] = (bool)e.Value;
            }
        }

        /// <summary>
        /// Runs the same reload, rebind and grid rebuild as the menu item.
        /// </summary>
        private void btnRefreshDataSoruce_Click(object sender, EventArgs e)
        {
            this.barCheckItem1_CheckedChanged(null, null);
        }


    }
}
