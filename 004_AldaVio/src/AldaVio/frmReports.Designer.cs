namespace AldaVio
{
    partial class frmReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraReports.UserDesigner.XRDesignBarManager xrDesignBarManager1;
        private DevExpress.XtraReports.UserDesigner.DesignBar xrDesignBar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnNew;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnNewWizard;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnOpen;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSave;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSaveAs;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnExit;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnUndo;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnRedo;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnCut;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnCopy;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnPaste;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnDelete;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSelectAll;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraReports.UserDesigner.BarReportTabButtonsListItem barReportTabButtonsListItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraReports.UserDesigner.XRBarToolbarsListItem xrBarToolbarsListItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraReports.UserDesigner.BarDockPanelsListItem barDockPanelsListItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraReports.UserDesigner.CommandColorBarItem btnForeColor;
        private DevExpress.XtraReports.UserDesigner.CommandColorBarItem btnBackColor;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnBold;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnItalic;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnUnderline;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnJustifyLeft;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnJustifyCenter;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnJustifyRight;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnJustifyFull;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignLeft;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignVerticalCenters;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignRight;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignTop;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignHorizontalCenters;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignBottom;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnAlignToGrid;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSizeToControlWidth;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSizeToGrid;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSizeToControlHeight;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSizeToControl;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnHorizSpaceMakeEqual;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnHorizSpaceIncrease;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnHorizSpaceDecrease;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnHorizSpaceConcatenate;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnVertSpaceMakeEqual;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnVertSpaceIncrease;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnVertSpaceDecrease;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnVertSpaceConcatenate;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnCenterHorizontally;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnCenterVertically;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnBringToFront;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnSendToBack;
        private DevExpress.XtraReports.UserDesigner.DesignBar xrDesignBar3;
        private DevExpress.XtraBars.BarEditItem btnFontName;
        private DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem btnFontSize;
        private DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraReports.UserDesigner.DesignBar xrDesignBar4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraReports.UserDesigner.DesignBar xrDesignBar5;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnZoomOut;
        private DevExpress.XtraReports.UserDesigner.XRZoomBarEditItem xrZoomTrackBarControl1;
        private DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraReports.UserDesigner.CommandBarItem btnZoomIn;

        internal DevExpress.XtraReports.UserDesigner.DesignBar standardToolbar;

        internal DevExpress.XtraReports.UserDesigner.XRDesignPanel designPanel;
        private DevExpress.XtraReports.UserDesigner.XRDesignDockManager dockManager;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.AutoHideContainer autoHideContainerBottom;
        private DevExpress.XtraReports.UserDesigner.ErrorListDockPanel errorListDockPanel1;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer1;
        private DevExpress.XtraBars.Docking.AutoHideContainer autoHideContainerRight;
        private DevExpress.XtraReports.UserDesigner.FieldListDockPanel fieldListDockPanel1;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer5;
        private DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel reportExploreDockPanel;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer3;
        private DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel propertyGridDockPanel1;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer2;
        private DevExpress.XtraReports.UserDesigner.ToolBoxDockPanel toolBoxDockPanel1;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer4;
        private DevExpress.XtraReports.UserDesigner.GroupAndSortDockPanel groupAndSortDockPanel1;
        private DevExpress.XtraReports.UserDesigner.DesignControlContainer designControlContainer6;

        #region Custom
        
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private DevExpress.XtraEditors.SimpleButton btnRefreshDataSoruce;
        private DevExpress.XtraEditors.SpinEdit TotalCopies;
        private DevExpress.XtraEditors.SpinEdit ConstructLabels;
        private DevExpress.XtraEditors.SimpleButton btnUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnCreateReport;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView FindBandedView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        EntitySpaces.Core.esEntityCollectionBase _workingCollection;

        public EntitySpaces.Core.esEntityCollectionBase WorkingCollection
        {
            get { return _workingCollection; }
            set { _workingCollection = value; }
        }

        EntitySpaces.Core.esEntityCollectionBase _dummyCollection;

        public EntitySpaces.Core.esEntityCollectionBase DummyCollection
        {
            get { return _dummyCollection; }
            set { _dummyCollection = value; }
        }
        private BlankReport currentReport;
        
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.designPanel = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
            this.xrDesignBarManager1 = new DevExpress.XtraReports.UserDesigner.XRDesignBarManager();
            this.xrDesignBar1 = new DevExpress.XtraReports.UserDesigner.DesignBar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnNewWizard = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnOpen = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSave = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSaveAs = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnExit = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnUndo = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnRedo = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnCut = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnCopy = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnPaste = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnDelete = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSelectAll = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barReportTabButtonsListItem1 = new DevExpress.XtraReports.UserDesigner.BarReportTabButtonsListItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.xrBarToolbarsListItem1 = new DevExpress.XtraReports.UserDesigner.XRBarToolbarsListItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barDockPanelsListItem1 = new DevExpress.XtraReports.UserDesigner.BarDockPanelsListItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.btnForeColor = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.btnBackColor = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.btnBold = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnItalic = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnUnderline = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.btnJustifyLeft = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnJustifyCenter = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnJustifyRight = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnJustifyFull = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.btnAlignLeft = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignVerticalCenters = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignRight = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignTop = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignHorizontalCenters = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignBottom = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnAlignToGrid = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.btnSizeToControlWidth = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSizeToGrid = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSizeToControlHeight = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSizeToControl = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.btnHorizSpaceMakeEqual = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnHorizSpaceIncrease = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnHorizSpaceDecrease = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnHorizSpaceConcatenate = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.btnVertSpaceMakeEqual = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnVertSpaceIncrease = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnVertSpaceDecrease = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnVertSpaceConcatenate = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.btnCenterHorizontally = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnCenterVertically = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.btnBringToFront = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.btnSendToBack = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.standardToolbar = new DevExpress.XtraReports.UserDesigner.DesignBar();
            this.xrDesignBar3 = new DevExpress.XtraReports.UserDesigner.DesignBar();
            this.btnFontName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox();
            this.btnFontSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
            this.xrDesignBar4 = new DevExpress.XtraReports.UserDesigner.DesignBar();
            this.xrDesignBar5 = new DevExpress.XtraReports.UserDesigner.DesignBar();
            this.btnZoomOut = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrZoomTrackBarControl1 = new DevExpress.XtraReports.UserDesigner.XRZoomBarEditItem();
            this.repositoryItemComboBox3 = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
            this.btnZoomIn = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraReports.UserDesigner.XRDesignDockManager();
            this.autoHideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.errorListDockPanel1 = new DevExpress.XtraReports.UserDesigner.ErrorListDockPanel();
            this.designControlContainer1 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.groupAndSortDockPanel1 = new DevExpress.XtraReports.UserDesigner.GroupAndSortDockPanel();
            this.designControlContainer6 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.autoHideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.fieldListDockPanel1 = new DevExpress.XtraReports.UserDesigner.FieldListDockPanel();
            this.designControlContainer5 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.reportExploreDockPanel = new DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel();
            this.designControlContainer3 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.propertyGridDockPanel1 = new DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel();
            this.designControlContainer2 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.toolBoxDockPanel1 = new DevExpress.XtraReports.UserDesigner.ToolBoxDockPanel();
            this.designControlContainer4 = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRefreshDataSoruce = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.TotalCopies = new DevExpress.XtraEditors.SpinEdit();
            this.ConstructLabels = new DevExpress.XtraEditors.SpinEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateReport = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.FindBandedView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.designPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.autoHideContainerBottom.SuspendLayout();
            this.errorListDockPanel1.SuspendLayout();
            this.groupAndSortDockPanel1.SuspendLayout();
            this.autoHideContainerRight.SuspendLayout();
            this.fieldListDockPanel1.SuspendLayout();
            this.reportExploreDockPanel.SuspendLayout();
            this.propertyGridDockPanel1.SuspendLayout();
            this.toolBoxDockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindBandedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // designPanel
            // 
            resources.ApplyResources(this.designPanel, "designPanel");
            this.designPanel.Name = "designPanel";
            this.designPanel.ReportStateChanged += new DevExpress.XtraReports.UserDesigner.ReportStateEventHandler(this.designPanel_ReportStateChanged);
            // 
            // xrDesignBarManager1
            // 
            this.xrDesignBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.xrDesignBar1,
            this.standardToolbar,
            this.xrDesignBar3,
            this.xrDesignBar4,
            this.xrDesignBar5});
            this.xrDesignBarManager1.DockControls.Add(this.barDockControlTop);
            this.xrDesignBarManager1.DockControls.Add(this.barDockControlBottom);
            this.xrDesignBarManager1.DockControls.Add(this.barDockControlLeft);
            this.xrDesignBarManager1.DockControls.Add(this.barDockControlRight);
            this.xrDesignBarManager1.DockManager = this.dockManager;
            this.xrDesignBarManager1.FontNameBox = this.repositoryItemComboBox1;
            this.xrDesignBarManager1.FontNameEdit = this.btnFontName;
            this.xrDesignBarManager1.FontSizeBox = this.repositoryItemComboBox2;
            this.xrDesignBarManager1.FontSizeEdit = this.btnFontSize;
            this.xrDesignBarManager1.Form = this;
            this.xrDesignBarManager1.FormattingToolbar = this.xrDesignBar3;
            this.xrDesignBarManager1.HintStaticItem = this.barStaticItem1;
            this.xrDesignBarManager1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("xrDesignBarManager1.ImageStream")));
            this.xrDesignBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFontName,
            this.btnFontSize,
            this.btnBold,
            this.btnItalic,
            this.btnUnderline,
            this.btnForeColor,
            this.btnBackColor,
            this.btnJustifyLeft,
            this.btnJustifyCenter,
            this.btnJustifyRight,
            this.btnJustifyFull,
            this.btnAlignToGrid,
            this.btnAlignLeft,
            this.btnAlignVerticalCenters,
            this.btnAlignRight,
            this.btnAlignTop,
            this.btnAlignHorizontalCenters,
            this.btnAlignBottom,
            this.btnSizeToControlWidth,
            this.btnSizeToGrid,
            this.btnSizeToControlHeight,
            this.btnSizeToControl,
            this.btnHorizSpaceMakeEqual,
            this.btnHorizSpaceIncrease,
            this.btnHorizSpaceDecrease,
            this.btnHorizSpaceConcatenate,
            this.btnVertSpaceMakeEqual,
            this.btnVertSpaceIncrease,
            this.btnVertSpaceDecrease,
            this.btnVertSpaceConcatenate,
            this.btnCenterHorizontally,
            this.btnCenterVertically,
            this.btnBringToFront,
            this.btnSendToBack,
            this.btnNew,
            this.btnOpen,
            this.btnSave,
            this.btnCut,
            this.btnCopy,
            this.btnPaste,
            this.btnUndo,
            this.btnRedo,
            this.barStaticItem1,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barReportTabButtonsListItem1,
            this.barSubItem4,
            this.xrBarToolbarsListItem1,
            this.barSubItem5,
            this.barDockPanelsListItem1,
            this.barSubItem6,
            this.barSubItem7,
            this.barSubItem8,
            this.barSubItem9,
            this.barSubItem10,
            this.barSubItem11,
            this.barSubItem12,
            this.barSubItem13,
            this.barSubItem14,
            this.btnNewWizard,
            this.btnSaveAs,
            this.btnExit,
            this.btnDelete,
            this.btnSelectAll,
            this.btnZoomOut,
            this.xrZoomTrackBarControl1,
            this.btnZoomIn,
            this.barSubItem17,
            this.barButtonItem1,
            this.barButtonItem2});
            this.xrDesignBarManager1.LayoutToolbar = this.xrDesignBar4;
            this.xrDesignBarManager1.MainMenu = this.xrDesignBar1;
            this.xrDesignBarManager1.MaxItemId = 71;
            this.xrDesignBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3});
            this.xrDesignBarManager1.Toolbar = this.standardToolbar;
            this.xrDesignBarManager1.XRDesignPanel = this.designPanel;
            this.xrDesignBarManager1.ZoomItem = this.xrZoomTrackBarControl1;
            // 
            // xrDesignBar1
            // 
            this.xrDesignBar1.BarName = "Main Menu";
            this.xrDesignBar1.DockCol = 0;
            this.xrDesignBar1.DockRow = 0;
            this.xrDesignBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xrDesignBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.xrDesignBar1.OptionsBar.MultiLine = true;
            this.xrDesignBar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.xrDesignBar1, "xrDesignBar1");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 43;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWizard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.NewReport;
            this.btnNew.Id = 34;
            this.btnNew.ImageIndex = 9;
            this.btnNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.btnNew.Name = "btnNew";
            // 
            // btnNewWizard
            // 
            resources.ApplyResources(this.btnNewWizard, "btnNewWizard");
            this.btnNewWizard.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.NewReportWizard;
            this.btnNewWizard.Id = 60;
            this.btnNewWizard.Name = "btnNewWizard";
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.OpenFile;
            this.btnOpen.Id = 35;
            this.btnOpen.ImageIndex = 10;
            this.btnOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.btnOpen.Name = "btnOpen";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFile;
            this.btnSave.Enabled = false;
            this.btnSave.Id = 36;
            this.btnSave.ImageIndex = 11;
            this.btnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.btnSave.Name = "btnSave";
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs;
            this.btnSaveAs.Enabled = false;
            this.btnSaveAs.Id = 61;
            this.btnSaveAs.Name = "btnSaveAs";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Exit;
            this.btnExit.Id = 62;
            this.btnExit.Name = "btnExit";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 44;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll, true)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Undo;
            this.btnUndo.Enabled = false;
            this.btnUndo.Id = 40;
            this.btnUndo.ImageIndex = 15;
            this.btnUndo.Name = "btnUndo";
            // 
            // btnRedo
            // 
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Redo;
            this.btnRedo.Enabled = false;
            this.btnRedo.Id = 41;
            this.btnRedo.ImageIndex = 16;
            this.btnRedo.Name = "btnRedo";
            // 
            // btnCut
            // 
            resources.ApplyResources(this.btnCut, "btnCut");
            this.btnCut.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Cut;
            this.btnCut.Enabled = false;
            this.btnCut.Id = 37;
            this.btnCut.ImageIndex = 12;
            this.btnCut.Name = "btnCut";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Copy;
            this.btnCopy.Enabled = false;
            this.btnCopy.Id = 38;
            this.btnCopy.ImageIndex = 13;
            this.btnCopy.Name = "btnCopy";
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Paste;
            this.btnPaste.Enabled = false;
            this.btnPaste.Id = 39;
            this.btnPaste.ImageIndex = 14;
            this.btnPaste.Name = "btnPaste";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Delete;
            this.btnDelete.Enabled = false;
            this.btnDelete.Id = 63;
            this.btnDelete.Name = "btnDelete";
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SelectAll;
            this.btnSelectAll.Enabled = false;
            this.btnSelectAll.Id = 64;
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 45;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barReportTabButtonsListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5, true)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barReportTabButtonsListItem1
            // 
            resources.ApplyResources(this.barReportTabButtonsListItem1, "barReportTabButtonsListItem1");
            this.barReportTabButtonsListItem1.Id = 46;
            this.barReportTabButtonsListItem1.Name = "barReportTabButtonsListItem1";
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 47;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.xrBarToolbarsListItem1)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // xrBarToolbarsListItem1
            // 
            resources.ApplyResources(this.xrBarToolbarsListItem1, "xrBarToolbarsListItem1");
            this.xrBarToolbarsListItem1.Id = 48;
            this.xrBarToolbarsListItem1.Name = "xrBarToolbarsListItem1";
            // 
            // barSubItem5
            // 
            resources.ApplyResources(this.barSubItem5, "barSubItem5");
            this.barSubItem5.Id = 49;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDockPanelsListItem1)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barDockPanelsListItem1
            // 
            resources.ApplyResources(this.barDockPanelsListItem1, "barDockPanelsListItem1");
            this.barDockPanelsListItem1.Id = 50;
            this.barDockPanelsListItem1.Name = "barDockPanelsListItem1";
            this.barDockPanelsListItem1.ShowCustomizationItem = false;
            this.barDockPanelsListItem1.ShowDockPanels = true;
            this.barDockPanelsListItem1.ShowToolbars = false;
            // 
            // barSubItem6
            // 
            resources.ApplyResources(this.barSubItem6, "barSubItem6");
            this.barSubItem6.Id = 51;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnForeColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem14, true)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // btnForeColor
            // 
            this.btnForeColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnForeColor, "btnForeColor");
            this.btnForeColor.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ForeColor;
            this.btnForeColor.Enabled = false;
            this.btnForeColor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnForeColor.Glyph")));
            this.btnForeColor.Id = 5;
            this.btnForeColor.Name = "btnForeColor";
            // 
            // btnBackColor
            // 
            this.btnBackColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnBackColor, "btnBackColor");
            this.btnBackColor.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BackColor;
            this.btnBackColor.Enabled = false;
            this.btnBackColor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackColor.Glyph")));
            this.btnBackColor.Id = 6;
            this.btnBackColor.Name = "btnBackColor";
            // 
            // barSubItem7
            // 
            resources.ApplyResources(this.barSubItem7, "barSubItem7");
            this.barSubItem7.Id = 52;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBold, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItalic),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnderline)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // btnBold
            // 
            resources.ApplyResources(this.btnBold, "btnBold");
            this.btnBold.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontBold;
            this.btnBold.Enabled = false;
            this.btnBold.Id = 2;
            this.btnBold.ImageIndex = 0;
            this.btnBold.Name = "btnBold";
            // 
            // btnItalic
            // 
            resources.ApplyResources(this.btnItalic, "btnItalic");
            this.btnItalic.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontItalic;
            this.btnItalic.Enabled = false;
            this.btnItalic.Id = 3;
            this.btnItalic.ImageIndex = 1;
            this.btnItalic.Name = "btnItalic";
            // 
            // btnUnderline
            // 
            resources.ApplyResources(this.btnUnderline, "btnUnderline");
            this.btnUnderline.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FontUnderline;
            this.btnUnderline.Enabled = false;
            this.btnUnderline.Id = 4;
            this.btnUnderline.ImageIndex = 2;
            this.btnUnderline.Name = "btnUnderline";
            // 
            // barSubItem8
            // 
            resources.ApplyResources(this.barSubItem8, "barSubItem8");
            this.barSubItem8.Id = 53;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyFull)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // btnJustifyLeft
            // 
            resources.ApplyResources(this.btnJustifyLeft, "btnJustifyLeft");
            this.btnJustifyLeft.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyLeft;
            this.btnJustifyLeft.Enabled = false;
            this.btnJustifyLeft.Id = 7;
            this.btnJustifyLeft.ImageIndex = 5;
            this.btnJustifyLeft.Name = "btnJustifyLeft";
            // 
            // btnJustifyCenter
            // 
            resources.ApplyResources(this.btnJustifyCenter, "btnJustifyCenter");
            this.btnJustifyCenter.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyCenter;
            this.btnJustifyCenter.Enabled = false;
            this.btnJustifyCenter.Id = 8;
            this.btnJustifyCenter.ImageIndex = 6;
            this.btnJustifyCenter.Name = "btnJustifyCenter";
            // 
            // btnJustifyRight
            // 
            resources.ApplyResources(this.btnJustifyRight, "btnJustifyRight");
            this.btnJustifyRight.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyRight;
            this.btnJustifyRight.Enabled = false;
            this.btnJustifyRight.Id = 9;
            this.btnJustifyRight.ImageIndex = 7;
            this.btnJustifyRight.Name = "btnJustifyRight";
            // 
            // btnJustifyFull
            // 
            resources.ApplyResources(this.btnJustifyFull, "btnJustifyFull");
            this.btnJustifyFull.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.JustifyJustify;
            this.btnJustifyFull.Enabled = false;
            this.btnJustifyFull.Id = 10;
            this.btnJustifyFull.ImageIndex = 8;
            this.btnJustifyFull.Name = "btnJustifyFull";
            // 
            // barSubItem9
            // 
            resources.ApplyResources(this.barSubItem9, "barSubItem9");
            this.barSubItem9.Id = 54;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignVerticalCenters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignHorizontalCenters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignToGrid, true)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // btnAlignLeft
            // 
            resources.ApplyResources(this.btnAlignLeft, "btnAlignLeft");
            this.btnAlignLeft.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignLeft;
            this.btnAlignLeft.Enabled = false;
            this.btnAlignLeft.Id = 12;
            this.btnAlignLeft.ImageIndex = 18;
            this.btnAlignLeft.Name = "btnAlignLeft";
            // 
            // btnAlignVerticalCenters
            // 
            resources.ApplyResources(this.btnAlignVerticalCenters, "btnAlignVerticalCenters");
            this.btnAlignVerticalCenters.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignVerticalCenters;
            this.btnAlignVerticalCenters.Enabled = false;
            this.btnAlignVerticalCenters.Id = 13;
            this.btnAlignVerticalCenters.ImageIndex = 19;
            this.btnAlignVerticalCenters.Name = "btnAlignVerticalCenters";
            // 
            // btnAlignRight
            // 
            resources.ApplyResources(this.btnAlignRight, "btnAlignRight");
            this.btnAlignRight.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignRight;
            this.btnAlignRight.Enabled = false;
            this.btnAlignRight.Id = 14;
            this.btnAlignRight.ImageIndex = 20;
            this.btnAlignRight.Name = "btnAlignRight";
            // 
            // btnAlignTop
            // 
            resources.ApplyResources(this.btnAlignTop, "btnAlignTop");
            this.btnAlignTop.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignTop;
            this.btnAlignTop.Enabled = false;
            this.btnAlignTop.Id = 15;
            this.btnAlignTop.ImageIndex = 21;
            this.btnAlignTop.Name = "btnAlignTop";
            // 
            // btnAlignHorizontalCenters
            // 
            resources.ApplyResources(this.btnAlignHorizontalCenters, "btnAlignHorizontalCenters");
            this.btnAlignHorizontalCenters.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignHorizontalCenters;
            this.btnAlignHorizontalCenters.Enabled = false;
            this.btnAlignHorizontalCenters.Id = 16;
            this.btnAlignHorizontalCenters.ImageIndex = 22;
            this.btnAlignHorizontalCenters.Name = "btnAlignHorizontalCenters";
            // 
            // btnAlignBottom
            // 
            resources.ApplyResources(this.btnAlignBottom, "btnAlignBottom");
            this.btnAlignBottom.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignBottom;
            this.btnAlignBottom.Enabled = false;
            this.btnAlignBottom.Id = 17;
            this.btnAlignBottom.ImageIndex = 23;
            this.btnAlignBottom.Name = "btnAlignBottom";
            // 
            // btnAlignToGrid
            // 
            resources.ApplyResources(this.btnAlignToGrid, "btnAlignToGrid");
            this.btnAlignToGrid.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AlignToGrid;
            this.btnAlignToGrid.Enabled = false;
            this.btnAlignToGrid.Id = 11;
            this.btnAlignToGrid.ImageIndex = 17;
            this.btnAlignToGrid.Name = "btnAlignToGrid";
            // 
            // barSubItem10
            // 
            resources.ApplyResources(this.barSubItem10, "barSubItem10");
            this.barSubItem10.Id = 55;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControlWidth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControlHeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControl)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // btnSizeToControlWidth
            // 
            resources.ApplyResources(this.btnSizeToControlWidth, "btnSizeToControlWidth");
            this.btnSizeToControlWidth.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControlWidth;
            this.btnSizeToControlWidth.Enabled = false;
            this.btnSizeToControlWidth.Id = 18;
            this.btnSizeToControlWidth.ImageIndex = 24;
            this.btnSizeToControlWidth.Name = "btnSizeToControlWidth";
            // 
            // btnSizeToGrid
            // 
            resources.ApplyResources(this.btnSizeToGrid, "btnSizeToGrid");
            this.btnSizeToGrid.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToGrid;
            this.btnSizeToGrid.Enabled = false;
            this.btnSizeToGrid.Id = 19;
            this.btnSizeToGrid.ImageIndex = 25;
            this.btnSizeToGrid.Name = "btnSizeToGrid";
            // 
            // btnSizeToControlHeight
            // 
            resources.ApplyResources(this.btnSizeToControlHeight, "btnSizeToControlHeight");
            this.btnSizeToControlHeight.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControlHeight;
            this.btnSizeToControlHeight.Enabled = false;
            this.btnSizeToControlHeight.Id = 20;
            this.btnSizeToControlHeight.ImageIndex = 26;
            this.btnSizeToControlHeight.Name = "btnSizeToControlHeight";
            // 
            // btnSizeToControl
            // 
            resources.ApplyResources(this.btnSizeToControl, "btnSizeToControl");
            this.btnSizeToControl.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToControl;
            this.btnSizeToControl.Enabled = false;
            this.btnSizeToControl.Id = 21;
            this.btnSizeToControl.ImageIndex = 27;
            this.btnSizeToControl.Name = "btnSizeToControl";
            // 
            // barSubItem11
            // 
            resources.ApplyResources(this.barSubItem11, "barSubItem11");
            this.barSubItem11.Id = 56;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceMakeEqual, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceIncrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceDecrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceConcatenate)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // btnHorizSpaceMakeEqual
            // 
            resources.ApplyResources(this.btnHorizSpaceMakeEqual, "btnHorizSpaceMakeEqual");
            this.btnHorizSpaceMakeEqual.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceMakeEqual;
            this.btnHorizSpaceMakeEqual.Enabled = false;
            this.btnHorizSpaceMakeEqual.Id = 22;
            this.btnHorizSpaceMakeEqual.ImageIndex = 28;
            this.btnHorizSpaceMakeEqual.Name = "btnHorizSpaceMakeEqual";
            // 
            // btnHorizSpaceIncrease
            // 
            resources.ApplyResources(this.btnHorizSpaceIncrease, "btnHorizSpaceIncrease");
            this.btnHorizSpaceIncrease.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceIncrease;
            this.btnHorizSpaceIncrease.Enabled = false;
            this.btnHorizSpaceIncrease.Id = 23;
            this.btnHorizSpaceIncrease.ImageIndex = 29;
            this.btnHorizSpaceIncrease.Name = "btnHorizSpaceIncrease";
            // 
            // btnHorizSpaceDecrease
            // 
            resources.ApplyResources(this.btnHorizSpaceDecrease, "btnHorizSpaceDecrease");
            this.btnHorizSpaceDecrease.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceDecrease;
            this.btnHorizSpaceDecrease.Enabled = false;
            this.btnHorizSpaceDecrease.Id = 24;
            this.btnHorizSpaceDecrease.ImageIndex = 30;
            this.btnHorizSpaceDecrease.Name = "btnHorizSpaceDecrease";
            // 
            // btnHorizSpaceConcatenate
            // 
            resources.ApplyResources(this.btnHorizSpaceConcatenate, "btnHorizSpaceConcatenate");
            this.btnHorizSpaceConcatenate.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.HorizSpaceConcatenate;
            this.btnHorizSpaceConcatenate.Enabled = false;
            this.btnHorizSpaceConcatenate.Id = 25;
            this.btnHorizSpaceConcatenate.ImageIndex = 31;
            this.btnHorizSpaceConcatenate.Name = "btnHorizSpaceConcatenate";
            // 
            // barSubItem12
            // 
            resources.ApplyResources(this.barSubItem12, "barSubItem12");
            this.barSubItem12.Id = 57;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceMakeEqual, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceIncrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceDecrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceConcatenate)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // btnVertSpaceMakeEqual
            // 
            resources.ApplyResources(this.btnVertSpaceMakeEqual, "btnVertSpaceMakeEqual");
            this.btnVertSpaceMakeEqual.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceMakeEqual;
            this.btnVertSpaceMakeEqual.Enabled = false;
            this.btnVertSpaceMakeEqual.Id = 26;
            this.btnVertSpaceMakeEqual.ImageIndex = 32;
            this.btnVertSpaceMakeEqual.Name = "btnVertSpaceMakeEqual";
            // 
            // btnVertSpaceIncrease
            // 
            resources.ApplyResources(this.btnVertSpaceIncrease, "btnVertSpaceIncrease");
            this.btnVertSpaceIncrease.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceIncrease;
            this.btnVertSpaceIncrease.Enabled = false;
            this.btnVertSpaceIncrease.Id = 27;
            this.btnVertSpaceIncrease.ImageIndex = 33;
            this.btnVertSpaceIncrease.Name = "btnVertSpaceIncrease";
            // 
            // btnVertSpaceDecrease
            // 
            resources.ApplyResources(this.btnVertSpaceDecrease, "btnVertSpaceDecrease");
            this.btnVertSpaceDecrease.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceDecrease;
            this.btnVertSpaceDecrease.Enabled = false;
            this.btnVertSpaceDecrease.Id = 28;
            this.btnVertSpaceDecrease.ImageIndex = 34;
            this.btnVertSpaceDecrease.Name = "btnVertSpaceDecrease";
            // 
            // btnVertSpaceConcatenate
            // 
            resources.ApplyResources(this.btnVertSpaceConcatenate, "btnVertSpaceConcatenate");
            this.btnVertSpaceConcatenate.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.VertSpaceConcatenate;
            this.btnVertSpaceConcatenate.Enabled = false;
            this.btnVertSpaceConcatenate.Id = 29;
            this.btnVertSpaceConcatenate.ImageIndex = 35;
            this.btnVertSpaceConcatenate.Name = "btnVertSpaceConcatenate";
            // 
            // barSubItem13
            // 
            resources.ApplyResources(this.barSubItem13, "barSubItem13");
            this.barSubItem13.Id = 58;
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCenterHorizontally, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCenterVertically)});
            this.barSubItem13.Name = "barSubItem13";
            // 
            // btnCenterHorizontally
            // 
            resources.ApplyResources(this.btnCenterHorizontally, "btnCenterHorizontally");
            this.btnCenterHorizontally.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CenterHorizontally;
            this.btnCenterHorizontally.Enabled = false;
            this.btnCenterHorizontally.Id = 30;
            this.btnCenterHorizontally.ImageIndex = 36;
            this.btnCenterHorizontally.Name = "btnCenterHorizontally";
            // 
            // btnCenterVertically
            // 
            resources.ApplyResources(this.btnCenterVertically, "btnCenterVertically");
            this.btnCenterVertically.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CenterVertically;
            this.btnCenterVertically.Enabled = false;
            this.btnCenterVertically.Id = 31;
            this.btnCenterVertically.ImageIndex = 37;
            this.btnCenterVertically.Name = "btnCenterVertically";
            // 
            // barSubItem14
            // 
            resources.ApplyResources(this.barSubItem14, "barSubItem14");
            this.barSubItem14.Id = 59;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBringToFront, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendToBack)});
            this.barSubItem14.Name = "barSubItem14";
            // 
            // btnBringToFront
            // 
            resources.ApplyResources(this.btnBringToFront, "btnBringToFront");
            this.btnBringToFront.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BringToFront;
            this.btnBringToFront.Enabled = false;
            this.btnBringToFront.Id = 32;
            this.btnBringToFront.ImageIndex = 38;
            this.btnBringToFront.Name = "btnBringToFront";
            // 
            // btnSendToBack
            // 
            resources.ApplyResources(this.btnSendToBack, "btnSendToBack");
            this.btnSendToBack.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SendToBack;
            this.btnSendToBack.Enabled = false;
            this.btnSendToBack.Id = 33;
            this.btnSendToBack.ImageIndex = 39;
            this.btnSendToBack.Name = "btnSendToBack";
            // 
            // barSubItem17
            // 
            resources.ApplyResources(this.barSubItem17, "barSubItem17");
            this.barSubItem17.Id = 68;
            this.barSubItem17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem17.Name = "barSubItem17";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 69;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 70;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // standardToolbar
            // 
            this.standardToolbar.BarName = "Main toolbar";
            this.standardToolbar.DockCol = 0;
            this.standardToolbar.DockRow = 1;
            this.standardToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.standardToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRedo)});
            resources.ApplyResources(this.standardToolbar, "standardToolbar");
            // 
            // xrDesignBar3
            // 
            this.xrDesignBar3.BarName = "Formatting toolbar";
            this.xrDesignBar3.DockCol = 1;
            this.xrDesignBar3.DockRow = 1;
            this.xrDesignBar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xrDesignBar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFontName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFontSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBold),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItalic),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnderline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnForeColor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJustifyFull)});
            resources.ApplyResources(this.xrDesignBar3, "xrDesignBar3");
            // 
            // btnFontName
            // 
            resources.ApplyResources(this.btnFontName, "btnFontName");
            this.btnFontName.Edit = this.repositoryItemComboBox1;
            this.btnFontName.Id = 0;
            this.btnFontName.Name = "btnFontName";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.DropDownRows = 12;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnFontSize
            // 
            resources.ApplyResources(this.btnFontSize, "btnFontSize");
            this.btnFontSize.Edit = this.repositoryItemComboBox2;
            this.btnFontSize.Id = 1;
            this.btnFontSize.Name = "btnFontSize";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // xrDesignBar4
            // 
            this.xrDesignBar4.BarName = "Layout toolbar";
            this.xrDesignBar4.DockCol = 0;
            this.xrDesignBar4.DockRow = 2;
            this.xrDesignBar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xrDesignBar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignToGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignVerticalCenters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignHorizontalCenters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlignBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControlWidth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControlHeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSizeToControl),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceMakeEqual, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceIncrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceDecrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHorizSpaceConcatenate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceMakeEqual, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceIncrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceDecrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVertSpaceConcatenate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCenterHorizontally, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCenterVertically),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBringToFront, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendToBack)});
            resources.ApplyResources(this.xrDesignBar4, "xrDesignBar4");
            // 
            // xrDesignBar5
            // 
            this.xrDesignBar5.BarName = "Tools";
            this.xrDesignBar5.DockCol = 1;
            this.xrDesignBar5.DockRow = 2;
            this.xrDesignBar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xrDesignBar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.xrZoomTrackBarControl1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomIn)});
            resources.ApplyResources(this.xrDesignBar5, "xrDesignBar5");
            // 
            // btnZoomOut
            // 
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            this.btnZoomOut.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ZoomOut;
            this.btnZoomOut.Enabled = false;
            this.btnZoomOut.Id = 65;
            this.btnZoomOut.ImageIndex = 40;
            this.btnZoomOut.Name = "btnZoomOut";
            // 
            // xrZoomTrackBarControl1
            // 
            resources.ApplyResources(this.xrZoomTrackBarControl1, "xrZoomTrackBarControl1");
            this.xrZoomTrackBarControl1.Edit = this.repositoryItemComboBox3;
            this.xrZoomTrackBarControl1.Enabled = false;
            this.xrZoomTrackBarControl1.Id = 66;
            this.xrZoomTrackBarControl1.Name = "xrZoomTrackBarControl1";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoComplete = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox3.Buttons"))))});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // btnZoomIn
            // 
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            this.btnZoomIn.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ZoomIn;
            this.btnZoomIn.Enabled = false;
            this.btnZoomIn.Id = 67;
            this.btnZoomIn.ImageIndex = 41;
            this.btnZoomIn.Name = "btnZoomIn";
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.autoHideContainerBottom,
            this.autoHideContainerRight});
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.toolBoxDockPanel1});
            this.dockManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("dockManager.ImageStream")));
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip"});
            this.dockManager.XRDesignPanel = this.designPanel;
            // 
            // autoHideContainerBottom
            // 
            this.autoHideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.autoHideContainerBottom.Controls.Add(this.errorListDockPanel1);
            this.autoHideContainerBottom.Controls.Add(this.groupAndSortDockPanel1);
            resources.ApplyResources(this.autoHideContainerBottom, "autoHideContainerBottom");
            this.autoHideContainerBottom.Name = "autoHideContainerBottom";
            // 
            // errorListDockPanel1
            // 
            this.errorListDockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.errorListDockPanel1.Appearance.Options.UseBackColor = true;
            this.errorListDockPanel1.Controls.Add(this.designControlContainer1);
            this.errorListDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.errorListDockPanel1.ID = new System.Guid("5b206533-eb53-4ce8-9719-0335c5cdd41e");
            this.errorListDockPanel1.ImageIndex = 5;
            resources.ApplyResources(this.errorListDockPanel1, "errorListDockPanel1");
            this.errorListDockPanel1.Name = "errorListDockPanel1";
            this.errorListDockPanel1.OriginalSize = new System.Drawing.Size(200, 160);
            this.errorListDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.errorListDockPanel1.SavedIndex = 0;
            this.errorListDockPanel1.SavedParent = this.groupAndSortDockPanel1;
            this.errorListDockPanel1.SavedTabbed = true;
            this.errorListDockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.errorListDockPanel1.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer1
            // 
            resources.ApplyResources(this.designControlContainer1, "designControlContainer1");
            this.designControlContainer1.Name = "designControlContainer1";
            // 
            // groupAndSortDockPanel1
            // 
            this.groupAndSortDockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.groupAndSortDockPanel1.Appearance.Options.UseBackColor = true;
            this.groupAndSortDockPanel1.Controls.Add(this.designControlContainer6);
            this.groupAndSortDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.groupAndSortDockPanel1.ID = new System.Guid("434989b8-257a-459f-9ce6-25638f23973a");
            this.groupAndSortDockPanel1.ImageIndex = 1;
            resources.ApplyResources(this.groupAndSortDockPanel1, "groupAndSortDockPanel1");
            this.groupAndSortDockPanel1.Name = "groupAndSortDockPanel1";
            this.groupAndSortDockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.groupAndSortDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.groupAndSortDockPanel1.SavedIndex = 0;
            this.groupAndSortDockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.groupAndSortDockPanel1.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer6
            // 
            resources.ApplyResources(this.designControlContainer6, "designControlContainer6");
            this.designControlContainer6.Name = "designControlContainer6";
            // 
            // autoHideContainerRight
            // 
            this.autoHideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.autoHideContainerRight.Controls.Add(this.fieldListDockPanel1);
            this.autoHideContainerRight.Controls.Add(this.propertyGridDockPanel1);
            this.autoHideContainerRight.Controls.Add(this.reportExploreDockPanel);
            resources.ApplyResources(this.autoHideContainerRight, "autoHideContainerRight");
            this.autoHideContainerRight.Name = "autoHideContainerRight";
            // 
            // fieldListDockPanel1
            // 
            this.fieldListDockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.fieldListDockPanel1.Appearance.Options.UseBackColor = true;
            this.fieldListDockPanel1.Controls.Add(this.designControlContainer5);
            this.fieldListDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.fieldListDockPanel1.ID = new System.Guid("e10dc16a-a70f-4f47-86b2-0a4a179f0e11");
            this.fieldListDockPanel1.ImageIndex = 0;
            resources.ApplyResources(this.fieldListDockPanel1, "fieldListDockPanel1");
            this.fieldListDockPanel1.Name = "fieldListDockPanel1";
            this.fieldListDockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.fieldListDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.fieldListDockPanel1.SavedIndex = 1;
            this.fieldListDockPanel1.SavedParent = this.reportExploreDockPanel;
            this.fieldListDockPanel1.SavedTabbed = true;
            this.fieldListDockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.fieldListDockPanel1.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer5
            // 
            resources.ApplyResources(this.designControlContainer5, "designControlContainer5");
            this.designControlContainer5.Name = "designControlContainer5";
            // 
            // reportExploreDockPanel
            // 
            this.reportExploreDockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.reportExploreDockPanel.Appearance.Options.UseBackColor = true;
            this.reportExploreDockPanel.Controls.Add(this.designControlContainer3);
            this.reportExploreDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.reportExploreDockPanel.ID = new System.Guid("b6a853c2-3fb2-4ec1-9679-dbeb4a92fae8");
            this.reportExploreDockPanel.ImageIndex = 3;
            resources.ApplyResources(this.reportExploreDockPanel, "reportExploreDockPanel");
            this.reportExploreDockPanel.Name = "reportExploreDockPanel";
            this.reportExploreDockPanel.OriginalSize = new System.Drawing.Size(250, 200);
            this.reportExploreDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.reportExploreDockPanel.SavedIndex = 0;
            this.reportExploreDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.reportExploreDockPanel.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer3
            // 
            resources.ApplyResources(this.designControlContainer3, "designControlContainer3");
            this.designControlContainer3.Name = "designControlContainer3";
            // 
            // propertyGridDockPanel1
            // 
            this.propertyGridDockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.propertyGridDockPanel1.Appearance.Options.UseBackColor = true;
            this.propertyGridDockPanel1.Controls.Add(this.designControlContainer2);
            this.propertyGridDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.propertyGridDockPanel1.ID = new System.Guid("bac64de6-8ec4-4122-b528-c58cff54686e");
            this.propertyGridDockPanel1.ImageIndex = 2;
            resources.ApplyResources(this.propertyGridDockPanel1, "propertyGridDockPanel1");
            this.propertyGridDockPanel1.Name = "propertyGridDockPanel1";
            this.propertyGridDockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.propertyGridDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.propertyGridDockPanel1.SavedIndex = 1;
            this.propertyGridDockPanel1.SavedParent = this.reportExploreDockPanel;
            this.propertyGridDockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.propertyGridDockPanel1.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer2
            // 
            resources.ApplyResources(this.designControlContainer2, "designControlContainer2");
            this.designControlContainer2.Name = "designControlContainer2";
            // 
            // toolBoxDockPanel1
            // 
            this.toolBoxDockPanel1.Controls.Add(this.designControlContainer4);
            this.toolBoxDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.toolBoxDockPanel1.ID = new System.Guid("642cf09f-e8c6-4ec8-8fe0-27b2cb94d065");
            this.toolBoxDockPanel1.ImageIndex = 4;
            resources.ApplyResources(this.toolBoxDockPanel1, "toolBoxDockPanel1");
            this.toolBoxDockPanel1.Name = "toolBoxDockPanel1";
            this.toolBoxDockPanel1.OriginalSize = new System.Drawing.Size(165, 200);
            this.toolBoxDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.toolBoxDockPanel1.SavedIndex = 1;
            this.toolBoxDockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.toolBoxDockPanel1.XRDesignPanel = this.designPanel;
            // 
            // designControlContainer4
            // 
            resources.ApplyResources(this.designControlContainer4, "designControlContainer4");
            this.designControlContainer4.Name = "designControlContainer4";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem1.Id = 42;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnRefreshDataSoruce);
            this.layoutControl4.Controls.Add(this.btnUnSelectAll);
            this.layoutControl4.Controls.Add(this.TotalCopies);
            this.layoutControl4.Controls.Add(this.ConstructLabels);
            this.layoutControl4.Controls.Add(this.btnClear);
            this.layoutControl4.Controls.Add(this.btnCreateReport);
            this.layoutControl4.Controls.Add(this.grid);
            this.layoutControl4.Controls.Add(this.designPanel);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // btnRefreshDataSoruce
            // 
            resources.ApplyResources(this.btnRefreshDataSoruce, "btnRefreshDataSoruce");
            this.btnRefreshDataSoruce.Name = "btnRefreshDataSoruce";
            this.btnRefreshDataSoruce.StyleController = this.layoutControl4;
            this.btnRefreshDataSoruce.Click += new System.EventHandler(this.btnRefreshDataSoruce_Click);
            // 
            // btnUnSelectAll
            // 
            resources.ApplyResources(this.btnUnSelectAll, "btnUnSelectAll");
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.StyleController = this.layoutControl4;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // TotalCopies
            // 
            resources.ApplyResources(this.TotalCopies, "TotalCopies");
            this.TotalCopies.MenuManager = this.xrDesignBarManager1;
            this.TotalCopies.Name = "TotalCopies";
            this.TotalCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TotalCopies.StyleController = this.layoutControl4;
            // 
            // ConstructLabels
            // 
            resources.ApplyResources(this.ConstructLabels, "ConstructLabels");
            this.ConstructLabels.MenuManager = this.xrDesignBarManager1;
            this.ConstructLabels.Name = "ConstructLabels";
            this.ConstructLabels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ConstructLabels.StyleController = this.layoutControl4;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.StyleController = this.layoutControl4;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCreateReport
            // 
            resources.ApplyResources(this.btnCreateReport, "btnCreateReport");
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.StyleController = this.layoutControl4;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            this.grid.MainView = this.FindBandedView;
            this.grid.MenuManager = this.xrDesignBarManager1;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FindBandedView});
            // 
            // FindBandedView
            // 
            this.FindBandedView.GridControl = this.grid;
            this.FindBandedView.Name = "FindBandedView";
            this.FindBandedView.OptionsCustomization.AllowGroup = false;
            this.FindBandedView.OptionsView.ShowGroupPanel = false;
            this.FindBandedView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.FindBandedView_CustomUnboundColumnData);
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(790, 396);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            resources.ApplyResources(this.tabbedControlGroup1, "tabbedControlGroup1");
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(786, 392);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.tabbedControlGroup1.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.tabbedGroup_SelectedPageChanging);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(774, 358);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.designPanel;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(774, 358);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(774, 358);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grid;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(774, 332);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateReport;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(594, 332);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnClear;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(88, 332);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ConstructLabels;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(236, 332);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(222, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(116, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.TotalCopies;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(458, 332);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnUnSelectAll;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(146, 332);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnRefreshDataSoruce;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // frmReports
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl4);
            this.Controls.Add(this.autoHideContainerBottom);
            this.Controls.Add(this.autoHideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmReports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmReports_Activated);
            this.Deactivate += new System.EventHandler(this.frmReports_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReports_FormClosing);
            this.Load += new System.EventHandler(this.frmReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.designPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.autoHideContainerBottom.ResumeLayout(false);
            this.errorListDockPanel1.ResumeLayout(false);
            this.groupAndSortDockPanel1.ResumeLayout(false);
            this.autoHideContainerRight.ResumeLayout(false);
            this.fieldListDockPanel1.ResumeLayout(false);
            this.reportExploreDockPanel.ResumeLayout(false);
            this.propertyGridDockPanel1.ResumeLayout(false);
            this.toolBoxDockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalCopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindBandedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
