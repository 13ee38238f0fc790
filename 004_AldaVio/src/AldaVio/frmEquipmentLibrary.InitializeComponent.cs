// The designer part of frmEquipmentLibrary, which no file held: it creates the controls and
// components that the other pieces declare and use (the menus and status bar, the equipment,
// detail, inputs, outputs, ratings and shape grids in their tab pages, the display property grid,
// the search and paging editors, the preview drawing and its popup, the timers) and wires the
// handlers that those pieces hold. The workers, the collection events and the handlers that the
// constructor and OnFormShown attach are left to them.
namespace AldaVio
{
    public partial class frmEquipmentLibrary
    {
        /// <summary>
        /// The components are held in BeginInit, with layouts suspended, until every property and
        /// handler is set, so settings such as lookup data sources apply together. The ten
        /// signal-type buttons share OnSignalTypeButtonClick, which tells them apart only by
        /// caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.fileMenu = new DevExpress.XtraBars.BarSubItem();
            this.toolsMenu = new DevExpress.XtraBars.BarSubItem();
            this.toolsMenu2 = new DevExpress.XtraBars.BarSubItem();
            this.helpMenu = new DevExpress.XtraBars.BarSubItem();
            this.newItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.openItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.printItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.restoreLayoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.redoBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.statusTextItem = new DevExpress.XtraBars.BarStaticItem();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.equipmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.equipmentBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.inputsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.outputsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.outputsBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.connectorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StockShapeSource = new System.Windows.Forms.BindingSource(this.components);
            this.filteredBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.allBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stencilBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.importBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.previewTimer = new System.Windows.Forms.Timer(this.components);
            this.autoContributeTimer = new System.Windows.Forms.Timer(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.hyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.inputLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.outputLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.blockButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.communityButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.browseButtonRepo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.mainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.equipmentTab = new DevExpress.XtraTab.XtraTabPage();
            this.inputsTab = new DevExpress.XtraTab.XtraTabPage();
            this.dataTab = new DevExpress.XtraTab.XtraTabPage();
            this.otherTab = new DevExpress.XtraTab.XtraTabPage();
            this.SettingsTabs = new DevExpress.XtraTab.XtraTabControl();
            this.FunctionalPage = new DevExpress.XtraTab.XtraTabPage();
            this.ConceptPage = new DevExpress.XtraTab.XtraTabPage();
            this.DetailPage = new DevExpress.XtraTab.XtraTabPage();
            this.MechanicalPage = new DevExpress.XtraTab.XtraTabPage();
            this.equipmentLayout = new DevExpress.XtraLayout.LayoutControl();
            this.manufacturerLayout = new DevExpress.XtraLayout.LayoutControl();
            this.treeLayout = new DevExpress.XtraLayout.LayoutControl();
            this.cardLayout = new DevExpress.XtraLayout.LayoutControl();
            this.equipmentGrid = new DevExpress.XtraGrid.GridControl();
            this.equipmentGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.inputsGrid = new DevExpress.XtraGrid.GridControl();
            this.inputsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.outputsGrid = new DevExpress.XtraGrid.GridControl();
            this.communityGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.shapesGrid = new DevExpress.XtraGrid.GridControl();
            this.shapesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.filteredShapeGrid = new DevExpress.XtraGrid.GridControl();
            this.filteredLayoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.allShapeGrid = new DevExpress.XtraGrid.GridControl();
            this.layoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutGrid = new DevExpress.XtraGrid.GridControl();
            this.layoutViewCards = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.importGrid = new DevExpress.XtraGrid.GridControl();
            this.importGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.equipmentDetailGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.ModeTree = new DevExpress.XtraTreeList.TreeList();
            this.libraryTree = new DevExpress.XtraTreeList.TreeList();
            this.drawingControl = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.previewControl = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.PreviewPopup = new DevExpress.XtraEditors.PopupContainerControl();
            this.searchPopupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.buttonMap = new AldaVio.ucButtonMap();
            this.browsePopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.manufacturerPopup = new DevExpress.XtraEditors.PopupContainerEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.communityCheck = new DevExpress.XtraEditors.CheckEdit();
            this.isDefaultCheck = new DevExpress.XtraEditors.CheckEdit();
            this.showGridCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoPreviewCheck = new DevExpress.XtraEditors.CheckEdit();
            this.CreationModeGroup = new DevExpress.XtraEditors.RadioGroup();
            this.viewModeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.pageNavigatorEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.filterButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.pageSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.widthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.heightSpin = new DevExpress.XtraEditors.SpinEdit();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.addButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.activeDrawingButton = new DevExpress.XtraEditors.SimpleButton();
            this.documentsButton = new DevExpress.XtraEditors.SimpleButton();
            this.acceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.signalTypeButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.drawButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectButton = new DevExpress.XtraEditors.SimpleButton();
            this.fitButton = new DevExpress.XtraEditors.SimpleButton();
            this.panButton = new DevExpress.XtraEditors.SimpleButton();
            this.signalTypeButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.signalTypeButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.redoButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridButton = new DevExpress.XtraEditors.SimpleButton();
            this.signalTypeButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.checksGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.eqpLocalListGridView = new DevExpress.XtraLayout.LayoutControlGroup();
            this.viewModeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.propertiesGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.toolsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.equipmentGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.manufacturerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.treeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cardGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.activeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.defaultItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showLabelsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.nameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.refreshItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageNavigatorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageSizeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.manufacturersGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.deleteButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.okItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.applyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.openLinkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.aboutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.importButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.importProgressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.typeRadioItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.captionItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.settingsTabItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.propertiesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fileLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.settingsGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.viewModeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browsePopupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchPopupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clearItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.resetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.leftSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.inputsGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.widthItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zoomInItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.drawItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.selectItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fitItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.panItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zoomOutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.undoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.redoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.snapItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.outputsGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.heightItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.filterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.treeGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondTreeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.secondTreeGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockShapeSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stencilBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communityButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButtonRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communityGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shapesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shapesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredShapeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredLayoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allShapeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentDetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertiesGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLabelsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNavigatorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLinkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importProgressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRadioItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.captionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertiesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browsePopupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFileItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomInItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomOutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.snapItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondTreeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondTreeGridItem)).BeginInit();
            this.mainLayout.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.equipmentTab.SuspendLayout();
            this.inputsTab.SuspendLayout();
            this.dataTab.SuspendLayout();
            this.otherTab.SuspendLayout();
            this.SettingsTabs.SuspendLayout();
            this.FunctionalPage.SuspendLayout();
            this.ConceptPage.SuspendLayout();
            this.DetailPage.SuspendLayout();
            this.MechanicalPage.SuspendLayout();
            this.equipmentLayout.SuspendLayout();
            this.manufacturerLayout.SuspendLayout();
            this.treeLayout.SuspendLayout();
            this.cardLayout.SuspendLayout();
            this.PreviewPopup.SuspendLayout();
            this.searchPopupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.statusBar});
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenu,
            this.toolsMenu,
            this.toolsMenu2,
            this.helpMenu,
            this.newItemButton,
            this.saveBarItem,
            this.openItemButton,
            this.deleteBarItem,
            this.printItemButton,
            this.closeItemButton,
            this.exitItemButton,
            this.editItem,
            this.aboutBarItem,
            this.restoreLayoutItem,
            this.undoBarItem,
            this.redoBarItem,
            this.helpItemButton,
            this.statusTextItem});
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 18;
            this.barManager.StatusBar = this.statusBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Main menu";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsMenu2),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpMenu)});
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusTextItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            // 
            // fileMenu
            // 
            this.fileMenu.Id = 0;
            this.fileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newItemButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openItemButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItemButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeItemButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitItemButton)});
            this.fileMenu.Name = "fileMenu";
            // 
            // toolsMenu
            // 
            this.toolsMenu.Id = 1;
            this.toolsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreLayoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoBarItem)});
            this.toolsMenu.Name = "toolsMenu";
            // 
            // toolsMenu2
            // 
            this.toolsMenu2.Id = 2;
            this.toolsMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.redoBarItem)});
            this.toolsMenu2.Name = "toolsMenu2";
            // 
            // helpMenu
            // 
            this.helpMenu.Id = 3;
            this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.helpItemButton)});
            this.helpMenu.Name = "helpMenu";
            // 
            // newItemButton
            // 
            this.newItemButton.Id = 4;
            this.newItemButton.Name = "newItemButton";
            this.newItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClicked);
            // 
            // saveBarItem
            // 
            this.saveBarItem.Id = 5;
            this.saveBarItem.Name = "saveBarItem";
            this.saveBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // openItemButton
            // 
            this.openItemButton.Id = 6;
            this.openItemButton.Name = "openItemButton";
            this.openItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveAsClick);
            // 
            // deleteBarItem
            // 
            this.deleteBarItem.Id = 7;
            this.deleteBarItem.Name = "deleteBarItem";
            this.deleteBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEquipmentChanged);
            // 
            // printItemButton
            // 
            this.printItemButton.Id = 8;
            this.printItemButton.Name = "printItemButton";
            this.printItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSecondaryItemClicked);
            // 
            // closeItemButton
            // 
            this.closeItemButton.Id = 9;
            this.closeItemButton.Name = "closeItemButton";
            this.closeItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseClick);
            // 
            // exitItemButton
            // 
            this.exitItemButton.Id = 10;
            this.exitItemButton.Name = "exitItemButton";
            this.exitItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // editItem
            // 
            this.editItem.Id = 11;
            this.editItem.Name = "editItem";
            this.editItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopyDownClick);
            // 
            // aboutBarItem
            // 
            this.aboutBarItem.Id = 12;
            this.aboutBarItem.Name = "aboutBarItem";
            this.aboutBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearCellsClick);
            // 
            // restoreLayoutItem
            // 
            this.restoreLayoutItem.Id = 13;
            this.restoreLayoutItem.Name = "restoreLayoutItem";
            this.restoreLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeleteItemClicked);
            // 
            // undoBarItem
            // 
            this.undoBarItem.Id = 14;
            this.undoBarItem.Name = "undoBarItem";
            this.undoBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAddItemClicked);
            // 
            // redoBarItem
            // 
            this.redoBarItem.Id = 15;
            this.redoBarItem.Name = "redoBarItem";
            this.redoBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BuildRackBlocks);
            // 
            // helpItemButton
            // 
            this.helpItemButton.Id = 16;
            this.helpItemButton.Name = "helpItemButton";
            this.helpItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowTipsClick);
            // 
            // statusTextItem
            // 
            this.statusTextItem.Id = 17;
            this.statusTextItem.Name = "statusTextItem";
            // 
            // equipmentBindingSource
            // 
            this.equipmentBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentCollection);
            // 
            // equipmentBindingSource2
            // 
            this.equipmentBindingSource2.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentCollection);
            // 
            // inputsBindingSource
            // 
            this.inputsBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.InputsCollection);
            // 
            // outputsBindingSource
            // 
            this.outputsBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.OutputsCollection);
            // 
            // outputsBindingSource2
            // 
            this.outputsBindingSource2.DataSource = typeof(AldaVio.GlobalDataAccess.SignalTypesCollection);
            // 
            // connectorsBindingSource
            // 
            this.connectorsBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.ConnectorsCollection);
            // 
            // StockShapeSource
            // 
            this.StockShapeSource.DataSource = typeof(AldaVio.StockShapesInfo);
            // 
            // filteredBindingSource
            // 
            this.filteredBindingSource.DataSource = typeof(AldaVio.ShapeFileInfo);
            // 
            // allBindingSource
            // 
            this.allBindingSource.DataSource = typeof(AldaVio.ShapeFileInfo);
            // 
            // stencilBindingSource
            // 
            this.stencilBindingSource.DataSource = typeof(AldaVio.MechanicalStencilInfo);
            // 
            // importBindingSource
            // 
            this.importBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentRatingsCollection);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            // 
            // autoSaveTimer
            // 
            this.autoSaveTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
            // 
            // previewTimer
            // 
            this.previewTimer.Tick += new System.EventHandler(this.OnPreviewTimerTick);
            // 
            // autoContributeTimer
            // 
            this.autoContributeTimer.Tick += new System.EventHandler(this.OnTipTimerTick);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Name = "pictureEdit";
            // 
            // hyperLinkEdit
            // 
            this.hyperLinkEdit.AutoHeight = false;
            this.hyperLinkEdit.Name = "hyperLinkEdit";
            // 
            // inputLookUpEdit
            // 
            this.inputLookUpEdit.AutoHeight = false;
            this.inputLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputLookUpEdit.DataSource = this.connectorsBindingSource;
            this.inputLookUpEdit.DisplayMember = "Description";
            this.inputLookUpEdit.Name = "inputLookUpEdit";
            this.inputLookUpEdit.ValueMember = "Connector";
            // 
            // outputLookUpEdit
            // 
            this.outputLookUpEdit.AutoHeight = false;
            this.outputLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.outputLookUpEdit.DataSource = this.outputsBindingSource2;
            this.outputLookUpEdit.DisplayMember = "Type";
            this.outputLookUpEdit.Name = "outputLookUpEdit";
            this.outputLookUpEdit.ValueMember = "Type";
            // 
            // blockButtonEdit
            // 
            this.blockButtonEdit.AutoHeight = false;
            this.blockButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.blockButtonEdit.Name = "blockButtonEdit";
            // 
            // communityButtonEdit
            // 
            this.communityButtonEdit.AutoHeight = false;
            this.communityButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.communityButtonEdit.Name = "communityButtonEdit";
            // 
            // browseButtonRepo
            // 
            this.browseButtonRepo.AutoHeight = false;
            this.browseButtonRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.browseButtonRepo.Name = "browseButtonRepo";
            this.browseButtonRepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseForFileSetting);
            // 
            // mainLayout
            // 
            this.mainLayout.Controls.Add(this.communityCheck);
            this.mainLayout.Controls.Add(this.isDefaultCheck);
            this.mainLayout.Controls.Add(this.showGridCheck);
            this.mainLayout.Controls.Add(this.autoPreviewCheck);
            this.mainLayout.Controls.Add(this.nameTextEdit);
            this.mainLayout.Controls.Add(this.acceptButton);
            this.mainLayout.Controls.Add(this.refreshButton);
            this.mainLayout.Controls.Add(this.pageNavigatorEdit);
            this.mainLayout.Controls.Add(this.pageSizeSpinEdit);
            this.mainLayout.Controls.Add(this.mainTabs);
            this.mainLayout.Controls.Add(this.addButton2);
            this.mainLayout.Controls.Add(this.deleteButton);
            this.mainLayout.Controls.Add(this.okButton);
            this.mainLayout.Controls.Add(this.applyButton);
            this.mainLayout.Controls.Add(this.documentsButton);
            this.mainLayout.Controls.Add(this.addButton);
            this.mainLayout.Controls.Add(this.importButton);
            this.mainLayout.Controls.Add(this.browseButton);
            this.mainLayout.Controls.Add(this.progressBar);
            this.mainLayout.Controls.Add(this.statusLabel);
            this.mainLayout.Controls.Add(this.CreationModeGroup);
            this.mainLayout.Controls.Add(this.SettingsTabs);
            this.mainLayout.Controls.Add(this.propertyGrid);
            this.mainLayout.Controls.Add(this.drawingControl);
            this.mainLayout.Controls.Add(this.viewModeRadioGroup);
            this.mainLayout.Controls.Add(this.browsePopupEdit);
            this.mainLayout.Controls.Add(this.manufacturerPopup);
            this.mainLayout.Controls.Add(this.activeDrawingButton);
            this.mainLayout.Controls.Add(this.editButton);
            this.mainLayout.Controls.Add(this.exportButton);
            this.mainLayout.Controls.Add(this.cancelButton);
            this.mainLayout.Controls.Add(this.resetButton);
            this.mainLayout.Controls.Add(this.saveFileButton);
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.Root = this.rootGroup;
            this.mainLayout.Size = new System.Drawing.Size(1200, 690);
            this.mainLayout.TabIndex = 0;
            // 
            // mainTabs
            // 
            this.mainTabs.Location = new System.Drawing.Point(0, 0);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedTabPage = this.equipmentTab;
            this.mainTabs.Size = new System.Drawing.Size(560, 480);
            this.mainTabs.TabIndex = 0;
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.equipmentTab,
            this.inputsTab,
            this.dataTab,
            this.otherTab});
            this.mainTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged2);
            this.mainTabs.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.OnTabPageChanging);
            // 
            // equipmentTab
            // 
            this.equipmentTab.Controls.Add(this.equipmentGrid);
            this.equipmentTab.Controls.Add(this.equipmentDetailGrid);
            this.equipmentTab.Name = "equipmentTab";
            this.equipmentTab.Size = new System.Drawing.Size(554, 452);
            // 
            // inputsTab
            // 
            this.inputsTab.Controls.Add(this.equipmentLayout);
            this.inputsTab.Name = "xtraTabPage1";
            this.inputsTab.Size = new System.Drawing.Size(554, 452);
            // 
            // dataTab
            // 
            this.dataTab.Controls.Add(this.manufacturerLayout);
            this.dataTab.Name = "xtraTabPage2";
            this.dataTab.Size = new System.Drawing.Size(554, 452);
            // 
            // otherTab
            // 
            this.otherTab.Controls.Add(this.importGrid);
            this.otherTab.Name = "xtraTabPage3";
            this.otherTab.Size = new System.Drawing.Size(554, 452);
            // 
            // SettingsTabs
            // 
            this.SettingsTabs.Location = new System.Drawing.Point(0, 0);
            this.SettingsTabs.Name = "SettingsTabs";
            this.SettingsTabs.SelectedTabPage = this.FunctionalPage;
            this.SettingsTabs.Size = new System.Drawing.Size(560, 480);
            this.SettingsTabs.TabIndex = 0;
            this.SettingsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FunctionalPage,
            this.ConceptPage,
            this.DetailPage,
            this.MechanicalPage});
            this.SettingsTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
            // 
            // FunctionalPage
            // 
            this.FunctionalPage.Controls.Add(this.shapesGrid);
            this.FunctionalPage.Name = "stockShapesTabPage";
            this.FunctionalPage.Size = new System.Drawing.Size(554, 452);
            // 
            // ConceptPage
            // 
            this.ConceptPage.Controls.Add(this.treeLayout);
            this.ConceptPage.Name = "terminalShapesTabPage";
            this.ConceptPage.Size = new System.Drawing.Size(554, 452);
            // 
            // DetailPage
            // 
            this.DetailPage.Controls.Add(this.cardLayout);
            this.DetailPage.Name = "customShapesTabPage";
            this.DetailPage.Size = new System.Drawing.Size(554, 452);
            // 
            // MechanicalPage
            // 
            this.MechanicalPage.Controls.Add(this.layoutGrid);
            this.MechanicalPage.Name = "MechanicalPage";
            this.MechanicalPage.Size = new System.Drawing.Size(554, 452);
            // 
            // equipmentLayout
            // 
            this.equipmentLayout.Controls.Add(this.inputsGrid);
            this.equipmentLayout.Controls.Add(this.widthSpin);
            this.equipmentLayout.Controls.Add(this.signalTypeButton1);
            this.equipmentLayout.Controls.Add(this.drawButton);
            this.equipmentLayout.Controls.Add(this.selectButton);
            this.equipmentLayout.Controls.Add(this.fitButton);
            this.equipmentLayout.Controls.Add(this.panButton);
            this.equipmentLayout.Controls.Add(this.signalTypeButton6);
            this.equipmentLayout.Controls.Add(this.signalTypeButton7);
            this.equipmentLayout.Controls.Add(this.redoButton);
            this.equipmentLayout.Controls.Add(this.gridButton);
            this.equipmentLayout.Controls.Add(this.signalTypeButton10);
            this.equipmentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipmentLayout.Location = new System.Drawing.Point(0, 0);
            this.equipmentLayout.Name = "equipmentLayout";
            this.equipmentLayout.Root = this.equipmentGroup;
            this.equipmentLayout.Size = new System.Drawing.Size(580, 480);
            this.equipmentLayout.TabIndex = 0;
            // 
            // manufacturerLayout
            // 
            this.manufacturerLayout.Controls.Add(this.outputsGrid);
            this.manufacturerLayout.Controls.Add(this.heightSpin);
            this.manufacturerLayout.Controls.Add(this.filterButtonEdit);
            this.manufacturerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manufacturerLayout.Location = new System.Drawing.Point(0, 0);
            this.manufacturerLayout.Name = "manufacturerLayout";
            this.manufacturerLayout.Root = this.manufacturerGroup;
            this.manufacturerLayout.Size = new System.Drawing.Size(580, 480);
            this.manufacturerLayout.TabIndex = 0;
            // 
            // treeLayout
            // 
            this.treeLayout.Controls.Add(this.ModeTree);
            this.treeLayout.Controls.Add(this.filteredShapeGrid);
            this.treeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLayout.Location = new System.Drawing.Point(0, 0);
            this.treeLayout.Name = "treeLayout";
            this.treeLayout.Root = this.treeGroup;
            this.treeLayout.Size = new System.Drawing.Size(565, 180);
            this.treeLayout.TabIndex = 0;
            // 
            // cardLayout
            // 
            this.cardLayout.Controls.Add(this.libraryTree);
            this.cardLayout.Controls.Add(this.allShapeGrid);
            this.cardLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardLayout.Location = new System.Drawing.Point(0, 0);
            this.cardLayout.Name = "cardLayout";
            this.cardLayout.Root = this.cardGroup;
            this.cardLayout.Size = new System.Drawing.Size(565, 180);
            this.cardLayout.TabIndex = 0;
            // 
            // equipmentGrid
            // 
            this.equipmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipmentGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.equipmentGrid.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.OnNavigatorButtonClick);
            this.equipmentGrid.MainView = this.equipmentGridView;
            this.equipmentGrid.Name = "equipmentGrid";
            this.equipmentGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pictureEdit,
            this.hyperLinkEdit});
            this.equipmentGrid.UseEmbeddedNavigator = true;
            this.equipmentGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.equipmentGridView});
            // 
            // equipmentGridView
            // 
            this.equipmentGridView.GridControl = this.equipmentGrid;
            this.equipmentGridView.Name = "equipmentGridView";
            this.equipmentGridView.OptionsView.ShowGroupPanel = false;
            this.equipmentGridView.GetNotInListValue += new DevExpress.XtraGrid.Views.Base.GetNotInListValueEventHandler(this.OnGetNotInListValue);
            // 
            // inputsGrid
            // 
            this.inputsGrid.MainView = this.inputsGridView;
            this.inputsGrid.Name = "inputsGrid";
            this.inputsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.inputLookUpEdit,
            this.outputLookUpEdit});
            this.inputsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.inputsGridView});
            // 
            // inputsGridView
            // 
            this.inputsGridView.GridControl = this.inputsGrid;
            this.inputsGridView.Name = "inputsGridView";
            this.inputsGridView.OptionsSelection.MultiSelect = true;
            this.inputsGridView.OptionsView.ShowGroupPanel = false;
            this.inputsGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSignalTypeSelectionChanged);
            this.inputsGridView.EndSorting += new System.EventHandler(this.RenumberFirstGrid);
            // 
            // outputsGrid
            // 
            this.outputsGrid.MainView = this.communityGridView;
            this.outputsGrid.Name = "outputsGrid";
            this.outputsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.communityGridView});
            // 
            // communityGridView
            // 
            this.communityGridView.GridControl = this.outputsGrid;
            this.communityGridView.Name = "communityGridView";
            this.communityGridView.OptionsSelection.MultiSelect = true;
            this.communityGridView.OptionsView.ShowGroupPanel = false;
            this.communityGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnConnectorSelectionChanged);
            this.communityGridView.EndSorting += new System.EventHandler(this.RenumberSecondGrid);
            // 
            // shapesGrid
            // 
            this.shapesGrid.MainView = this.shapesGridView;
            this.shapesGrid.Name = "shapesGrid";
            this.shapesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shapesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shapesGridView});
            // 
            // shapesGridView
            // 
            this.shapesGridView.GridControl = this.shapesGrid;
            this.shapesGridView.Name = "shapesGridView";
            this.shapesGridView.OptionsView.ShowGroupPanel = false;
            this.shapesGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnStockShapeSelected);
            // 
            // filteredShapeGrid
            // 
            this.filteredShapeGrid.MainView = this.filteredLayoutView;
            this.filteredShapeGrid.Name = "filteredShapeGrid";
            this.filteredShapeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.filteredLayoutView});
            // 
            // filteredLayoutView
            // 
            this.filteredLayoutView.GridControl = this.filteredShapeGrid;
            this.filteredLayoutView.Name = "filteredLayoutView";
            this.filteredLayoutView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnShapeTabRefresh);
            // 
            // allShapeGrid
            // 
            this.allShapeGrid.MainView = this.layoutView;
            this.allShapeGrid.Name = "allShapeGrid";
            this.allShapeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView});
            // 
            // layoutView
            // 
            this.layoutView.GridControl = this.allShapeGrid;
            this.layoutView.Name = "layoutView";
            this.layoutView.Click += new System.EventHandler(this.OnShapeSelectionChanged);
            this.layoutView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnShapeFocusedRowChanged);
            // 
            // layoutGrid
            // 
            this.layoutGrid.MainView = this.layoutViewCards;
            this.layoutGrid.Name = "layoutGrid";
            this.layoutGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewCards});
            // 
            // layoutViewCards
            // 
            this.layoutViewCards.GridControl = this.layoutGrid;
            this.layoutViewCards.Name = "layoutViewCards";
            // 
            // importGrid
            // 
            this.importGrid.MainView = this.importGridView;
            this.importGrid.Name = "importGrid";
            this.importGrid.DataSource = this.importBindingSource;
            this.importGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.importGridView});
            // 
            // importGridView
            // 
            this.importGridView.GridControl = this.importGrid;
            this.importGridView.Name = "importGridView";
            this.importGridView.OptionsView.ShowGroupPanel = false;
            // 
            // equipmentDetailGrid
            // 
            this.equipmentDetailGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.equipmentDetailGrid.Name = "equipmentDetailGrid";
            this.equipmentDetailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.browseButtonRepo});
            this.equipmentDetailGrid.Size = new System.Drawing.Size(220, 452);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.blockButtonEdit,
            this.communityButtonEdit});
            this.propertyGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.DisplayPropertyGridPropertyValueChanged);
            this.propertyGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.OnShapeModeCellChanged);
            this.propertyGrid.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.DrawColorCell);
            // 
            // ModeTree
            // 
            this.ModeTree.Name = "ModeTree";
            this.ModeTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
            // 
            // libraryTree
            // 
            this.libraryTree.Name = "libraryTree";
            // 
            // drawingControl
            // 
            // The name CreateBlock knows the library's preview by: it draws the symbol there at the
            // origin, with no point to pick and no system-name dialog.
            this.drawingControl.Name = "visLoadExpansionRackForm";
            // 
            // previewControl
            // 
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            this.previewControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseDown);
            this.previewControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseMove);
            // 
            // PreviewPopup
            // 
            this.PreviewPopup.Controls.Add(this.previewControl);
            this.PreviewPopup.Name = "PreviewPopup";
            this.PreviewPopup.Size = new System.Drawing.Size(400, 300);
            // 
            // searchPopupControl
            // 
            this.searchPopupControl.Controls.Add(this.buttonMap);
            this.searchPopupControl.Name = "searchPopupControl";
            this.searchPopupControl.Size = new System.Drawing.Size(400, 300);
            // 
            // buttonMap
            // 
            this.buttonMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMap.Name = "buttonMap";
            // 
            // browsePopupEdit
            // 
            this.browsePopupEdit.Name = "browsePopupEdit";
            this.browsePopupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.browsePopupEdit.Properties.PopupControl = this.PreviewPopup;
            this.browsePopupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPopupButtonPressed);
            this.browsePopupEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.OnPreviewPopupOpening);
            this.browsePopupEdit.StyleController = this.mainLayout;
            // 
            // manufacturerPopup
            // 
            this.manufacturerPopup.Name = "manufacturerPopup";
            this.manufacturerPopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.manufacturerPopup.Properties.PopupControl = this.searchPopupControl;
            this.manufacturerPopup.StyleController = this.mainLayout;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Name = "miyrrwghbprqwadtifibt";
            this.nameTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnEditValueChanging);
            this.nameTextEdit.StyleController = this.mainLayout;
            // 
            // communityCheck
            // 
            this.communityCheck.Name = "communityCheck";
            this.communityCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.communityCheck.Properties.RadioGroupIndex = 1;
            this.communityCheck.TabStop = false;
            this.communityCheck.CheckedChanged += new System.EventHandler(this.UpdateControlStates);
            this.communityCheck.StyleController = this.mainLayout;
            // 
            // isDefaultCheck
            // 
            this.isDefaultCheck.EditValue = true;
            this.isDefaultCheck.Name = "isDefaultCheck";
            this.isDefaultCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.isDefaultCheck.Properties.RadioGroupIndex = 1;
            this.isDefaultCheck.CheckedChanged += new System.EventHandler(this.OnSearchModeChanged);
            this.isDefaultCheck.StyleController = this.mainLayout;
            // 
            // showGridCheck
            // 
            this.showGridCheck.Name = "showGridCheck";
            this.showGridCheck.CheckedChanged += new System.EventHandler(this.OnSortOrderChanged);
            this.showGridCheck.StyleController = this.mainLayout;
            // 
            // autoPreviewCheck
            // 
            this.autoPreviewCheck.Name = "autoPreviewCheck";
            this.autoPreviewCheck.StyleController = this.mainLayout;
            // 
            // CreationModeGroup
            // 
            this.CreationModeGroup.Name = "CreationModeGroup";
            this.CreationModeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "")});
            this.CreationModeGroup.SelectedIndexChanged += new System.EventHandler(this.OnCreationModeChanged);
            this.CreationModeGroup.StyleController = this.mainLayout;
            // 
            // viewModeRadioGroup
            // 
            this.viewModeRadioGroup.Name = "viewModeRadioGroup";
            this.viewModeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "")});
            this.viewModeRadioGroup.SelectedIndex = 0;
            this.viewModeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.OnViewModeChanged);
            this.viewModeRadioGroup.StyleController = this.mainLayout;
            // 
            // pageNavigatorEdit
            // 
            this.pageNavigatorEdit.Name = "pageNavigatorEdit";
            this.pageNavigatorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.pageNavigatorEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPageButtonPressed);
            this.pageNavigatorEdit.StyleController = this.mainLayout;
            // 
            // filterButtonEdit
            // 
            this.filterButtonEdit.Name = "filterButtonEdit";
            this.filterButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinUp),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinDown)});
            this.filterButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnGridButtonPressed);
            this.filterButtonEdit.StyleController = this.manufacturerLayout;
            // 
            // pageSizeSpinEdit
            // 
            this.pageSizeSpinEdit.Name = "pageSizeSpinEdit";
            this.pageSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pageSizeSpinEdit.Properties.IsFloatValue = false;
            this.pageSizeSpinEdit.EditValueChanged += new System.EventHandler(this.OnPageSizeChanged);
            this.pageSizeSpinEdit.StyleController = this.mainLayout;
            // 
            // widthSpin
            // 
            this.widthSpin.Name = "widthSpin";
            this.widthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.widthSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnFirstGridSpin);
            this.widthSpin.StyleController = this.equipmentLayout;
            // 
            // heightSpin
            // 
            this.heightSpin.Name = "heightSpin";
            this.heightSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.heightSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSecondGridSpin);
            this.heightSpin.StyleController = this.manufacturerLayout;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Click += new System.EventHandler(this.OnRateEquipmentClick);
            this.progressBar.StyleController = this.mainLayout;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.StyleController = this.mainLayout;
            // 
            // addButton2
            // 
            this.addButton2.Name = "addButton2";
            this.addButton2.Click += new System.EventHandler(this.OnNewEquipmentClick);
            this.addButton2.StyleController = this.mainLayout;
            // 
            // deleteButton
            // 
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Click += new System.EventHandler(this.DeleteEquipment);
            this.deleteButton.StyleController = this.mainLayout;
            // 
            // activeDrawingButton
            // 
            this.activeDrawingButton.Name = "activeDrawingButton";
            this.activeDrawingButton.Click += new System.EventHandler(this.ApplySelectedShape);
            this.activeDrawingButton.StyleController = this.mainLayout;
            // 
            // documentsButton
            // 
            this.documentsButton.Name = "documentsButton";
            this.documentsButton.Click += new System.EventHandler(this.OnOpenDocumentClick);
            this.documentsButton.StyleController = this.mainLayout;
            // 
            // acceptButton
            // 
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Click += new System.EventHandler(this.RunSearch);
            this.acceptButton.StyleController = this.mainLayout;
            // 
            // refreshButton
            // 
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Click += new System.EventHandler(this.StartCountWorker);
            this.refreshButton.StyleController = this.mainLayout;
            // 
            // okButton
            // 
            this.okButton.Name = "okButton";
            this.okButton.Click += new System.EventHandler(this.OnConfirmAndSave);
            this.okButton.StyleController = this.mainLayout;
            // 
            // applyButton
            // 
            this.applyButton.Name = "applyButton";
            this.applyButton.Click += new System.EventHandler(this.OnAddToCommunityClick);
            this.applyButton.StyleController = this.mainLayout;
            // 
            // resetButton
            // 
            this.resetButton.Name = "resetButton";
            this.resetButton.Click += new System.EventHandler(this.OnResetDefaultDisplayClick);
            this.resetButton.StyleController = this.mainLayout;
            // 
            // saveFileButton
            // 
            this.saveFileButton.Name = "saveFileButton";
            this.saveFileButton.Click += new System.EventHandler(this.OnSaveDefaultDisplayClick);
            this.saveFileButton.StyleController = this.mainLayout;
            // 
            // exportButton
            // 
            this.exportButton.Name = "exportButton";
            this.exportButton.Click += new System.EventHandler(this.OnClearDisplayParamsClick);
            this.exportButton.StyleController = this.mainLayout;
            // 
            // editButton
            // 
            this.editButton.Name = "editButton";
            this.editButton.Click += new System.EventHandler(this.OnEditSignalTypesClick);
            this.editButton.StyleController = this.mainLayout;
            // 
            // cancelButton
            // 
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.OnClearSelectionClick);
            this.cancelButton.StyleController = this.mainLayout;
            // 
            // browseButton
            // 
            this.browseButton.Name = "browseButton";
            this.browseButton.Click += new System.EventHandler(this.OnAddPortsClick);
            this.browseButton.StyleController = this.mainLayout;
            // 
            // addButton
            // 
            this.addButton.Name = "addButton";
            this.addButton.Click += new System.EventHandler(this.btAddNewManufacturer_Click);
            this.addButton.StyleController = this.mainLayout;
            // 
            // importButton
            // 
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.AddSystemFromEquipment);
            this.importButton.StyleController = this.mainLayout;
            // 
            // signalTypeButton1
            // 
            this.signalTypeButton1.Name = "signalTypeButton1";
            this.signalTypeButton1.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.signalTypeButton1.StyleController = this.equipmentLayout;
            // 
            // drawButton
            // 
            this.drawButton.Name = "drawButton";
            this.drawButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.drawButton.StyleController = this.equipmentLayout;
            // 
            // selectButton
            // 
            this.selectButton.Name = "selectButton";
            this.selectButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.selectButton.StyleController = this.equipmentLayout;
            // 
            // fitButton
            // 
            this.fitButton.Name = "fitButton";
            this.fitButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.fitButton.StyleController = this.equipmentLayout;
            // 
            // panButton
            // 
            this.panButton.Name = "panButton";
            this.panButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.panButton.StyleController = this.equipmentLayout;
            // 
            // signalTypeButton6
            // 
            this.signalTypeButton6.Name = "signalTypeButton6";
            this.signalTypeButton6.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.signalTypeButton6.StyleController = this.equipmentLayout;
            // 
            // signalTypeButton7
            // 
            this.signalTypeButton7.Name = "signalTypeButton7";
            this.signalTypeButton7.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.signalTypeButton7.StyleController = this.equipmentLayout;
            // 
            // redoButton
            // 
            this.redoButton.Name = "redoButton";
            this.redoButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.redoButton.StyleController = this.equipmentLayout;
            // 
            // gridButton
            // 
            this.gridButton.Name = "gridButton";
            this.gridButton.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.gridButton.StyleController = this.equipmentLayout;
            // 
            // signalTypeButton10
            // 
            this.signalTypeButton10.Name = "signalTypeButton10";
            this.signalTypeButton10.Click += new System.EventHandler(this.OnSignalTypeButtonClick);
            this.signalTypeButton10.StyleController = this.equipmentLayout;
            // 
            // eqpLocalListGridView
            // 
            this.eqpLocalListGridView.ExpandButtonVisible = true;
            this.eqpLocalListGridView.GroupBordersVisible = false;
            this.eqpLocalListGridView.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pageNavigatorItem,
            this.pageSizeItem});
            this.eqpLocalListGridView.Location = new System.Drawing.Point(0, 76);
            this.eqpLocalListGridView.Name = "eqpLocalListGridView";
            this.eqpLocalListGridView.Size = new System.Drawing.Size(600, 24);
            this.eqpLocalListGridView.TextVisible = false;
            // 
            // checksGroup
            // 
            this.checksGroup.GroupBordersVisible = false;
            this.checksGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.activeItem,
            this.defaultItem,
            this.showGridItem,
            this.showLabelsItem});
            this.checksGroup.Location = new System.Drawing.Point(0, 0);
            this.checksGroup.Name = "checksGroup";
            this.checksGroup.Size = new System.Drawing.Size(600, 50);
            this.checksGroup.TextVisible = false;
            // 
            // viewModeGroup
            // 
            this.viewModeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.viewModeItem});
            this.viewModeGroup.Location = new System.Drawing.Point(0, 570);
            this.viewModeGroup.Name = "viewModeGroup";
            this.viewModeGroup.Size = new System.Drawing.Size(571, 46);
            this.viewModeGroup.TextVisible = false;
            // 
            // propertiesGroup
            // 
            this.propertiesGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.typeRadioItem,
            this.captionItem,
            this.settingsTabItem,
            this.propertiesItem,
            this.fileLabelItem,
            this.settingsGridItem,
            this.viewModeGroup,
            this.browsePopupItem,
            this.searchPopupItem,
            this.printItem,
            this.saveButtonItem,
            this.clearItem,
            this.cancelButtonItem,
            this.resetItem,
            this.saveFileItem});
            this.propertiesGroup.Location = new System.Drawing.Point(605, 0);
            this.propertiesGroup.Name = "propertiesGroup";
            this.propertiesGroup.Size = new System.Drawing.Size(595, 690);
            this.propertiesGroup.TextVisible = false;
            // 
            // rootGroup
            // 
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.checksGroup,
            this.nameItem,
            this.searchItem,
            this.refreshItem,
            this.eqpLocalListGridView,
            this.manufacturersGridItem,
            this.addButtonItem,
            this.deleteButtonItem,
            this.okItem,
            this.applyItem,
            this.openLinkItem,
            this.aboutItem,
            this.importButtonItem,
            this.browseItem,
            this.importProgressItem,
            this.statusItem,
            this.leftSplitter,
            this.propertiesGroup});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "rootGroup";
            this.rootGroup.Size = new System.Drawing.Size(1200, 690);
            this.rootGroup.TextVisible = false;
            // 
            // toolsGroup
            // 
            this.toolsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.zoomInItem,
            this.drawItem,
            this.selectItem,
            this.fitItem,
            this.panItem,
            this.zoomOutItem,
            this.undoItem,
            this.redoItem,
            this.gridItem,
            this.snapItem});
            this.toolsGroup.Location = new System.Drawing.Point(0, 424);
            this.toolsGroup.Name = "toolsGroup";
            this.toolsGroup.Size = new System.Drawing.Size(560, 50);
            this.toolsGroup.TextVisible = false;
            // 
            // equipmentGroup
            // 
            this.equipmentGroup.GroupBordersVisible = false;
            this.equipmentGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.inputsGridItem,
            this.widthItem,
            this.toolsGroup});
            this.equipmentGroup.Location = new System.Drawing.Point(0, 0);
            this.equipmentGroup.Name = "equipmentGroup";
            this.equipmentGroup.Size = new System.Drawing.Size(580, 480);
            this.equipmentGroup.TextVisible = false;
            // 
            // manufacturerGroup
            // 
            this.manufacturerGroup.GroupBordersVisible = false;
            this.manufacturerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.outputsGridItem,
            this.heightItem,
            this.filterItem});
            this.manufacturerGroup.Location = new System.Drawing.Point(0, 0);
            this.manufacturerGroup.Name = "manufacturerGroup";
            this.manufacturerGroup.Size = new System.Drawing.Size(580, 480);
            this.manufacturerGroup.TextVisible = false;
            // 
            // treeGroup
            // 
            this.treeGroup.GroupBordersVisible = false;
            this.treeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.treeItem,
            this.treeSplitter,
            this.treeGridItem});
            this.treeGroup.Location = new System.Drawing.Point(0, 0);
            this.treeGroup.Name = "treeGroup";
            this.treeGroup.Size = new System.Drawing.Size(565, 180);
            this.treeGroup.TextVisible = false;
            // 
            // cardGroup
            // 
            this.cardGroup.GroupBordersVisible = false;
            this.cardGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.secondTreeItem,
            this.secondSplitter,
            this.secondTreeGridItem});
            this.cardGroup.Location = new System.Drawing.Point(0, 0);
            this.cardGroup.Name = "cardGroup";
            this.cardGroup.Size = new System.Drawing.Size(565, 180);
            this.cardGroup.TextVisible = false;
            // 
            // activeItem
            // 
            this.activeItem.Control = this.communityCheck;
            this.activeItem.Location = new System.Drawing.Point(0, 0);
            this.activeItem.Name = "activeItem";
            this.activeItem.Size = new System.Drawing.Size(150, 23);
            this.activeItem.TextVisible = false;
            // 
            // defaultItem
            // 
            this.defaultItem.Control = this.isDefaultCheck;
            this.defaultItem.Location = new System.Drawing.Point(150, 0);
            this.defaultItem.Name = "defaultItem";
            this.defaultItem.Size = new System.Drawing.Size(150, 23);
            this.defaultItem.TextVisible = false;
            // 
            // showGridItem
            // 
            this.showGridItem.Control = this.showGridCheck;
            this.showGridItem.Location = new System.Drawing.Point(300, 0);
            this.showGridItem.Name = "showGridItem";
            this.showGridItem.Size = new System.Drawing.Size(150, 23);
            this.showGridItem.TextVisible = false;
            // 
            // showLabelsItem
            // 
            this.showLabelsItem.Control = this.autoPreviewCheck;
            this.showLabelsItem.Location = new System.Drawing.Point(450, 0);
            this.showLabelsItem.Name = "showLabelsItem";
            this.showLabelsItem.Size = new System.Drawing.Size(126, 23);
            this.showLabelsItem.TextVisible = false;
            // 
            // nameItem
            // 
            this.nameItem.Control = this.nameTextEdit;
            this.nameItem.Location = new System.Drawing.Point(0, 50);
            this.nameItem.Name = "nameItem";
            this.nameItem.Size = new System.Drawing.Size(400, 26);
            // 
            // searchItem
            // 
            this.searchItem.Control = this.acceptButton;
            this.searchItem.Location = new System.Drawing.Point(400, 50);
            this.searchItem.Name = "searchItem";
            this.searchItem.Size = new System.Drawing.Size(100, 26);
            this.searchItem.TextVisible = false;
            // 
            // refreshItem
            // 
            this.refreshItem.Control = this.refreshButton;
            this.refreshItem.Location = new System.Drawing.Point(500, 50);
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.Size = new System.Drawing.Size(100, 26);
            this.refreshItem.TextVisible = false;
            // 
            // pageNavigatorItem
            // 
            this.pageNavigatorItem.Control = this.pageNavigatorEdit;
            this.pageNavigatorItem.Location = new System.Drawing.Point(0, 0);
            this.pageNavigatorItem.Name = "pageNavigatorItem";
            this.pageNavigatorItem.Size = new System.Drawing.Size(400, 24);
            // 
            // pageSizeItem
            // 
            this.pageSizeItem.Control = this.pageSizeSpinEdit;
            this.pageSizeItem.Location = new System.Drawing.Point(400, 0);
            this.pageSizeItem.Name = "pageSizeItem";
            this.pageSizeItem.Size = new System.Drawing.Size(200, 24);
            // 
            // manufacturersGridItem
            // 
            this.manufacturersGridItem.Control = this.mainTabs;
            this.manufacturersGridItem.Location = new System.Drawing.Point(0, 100);
            this.manufacturersGridItem.Name = "manufacturersGridItem";
            this.manufacturersGridItem.Size = new System.Drawing.Size(600, 520);
            this.manufacturersGridItem.TextVisible = false;
            // 
            // addButtonItem
            // 
            this.addButtonItem.Control = this.addButton2;
            this.addButtonItem.Location = new System.Drawing.Point(0, 620);
            this.addButtonItem.Name = "addButtonItem";
            this.addButtonItem.Size = new System.Drawing.Size(100, 26);
            this.addButtonItem.TextVisible = false;
            // 
            // deleteButtonItem
            // 
            this.deleteButtonItem.Control = this.deleteButton;
            this.deleteButtonItem.Location = new System.Drawing.Point(100, 620);
            this.deleteButtonItem.Name = "deleteButtonItem";
            this.deleteButtonItem.Size = new System.Drawing.Size(100, 26);
            this.deleteButtonItem.TextVisible = false;
            // 
            // okItem
            // 
            this.okItem.Control = this.okButton;
            this.okItem.Location = new System.Drawing.Point(200, 620);
            this.okItem.Name = "okItem";
            this.okItem.Size = new System.Drawing.Size(100, 26);
            this.okItem.TextVisible = false;
            // 
            // applyItem
            // 
            this.applyItem.Control = this.applyButton;
            this.applyItem.Location = new System.Drawing.Point(300, 620);
            this.applyItem.Name = "applyItem";
            this.applyItem.Size = new System.Drawing.Size(100, 26);
            this.applyItem.TextVisible = false;
            // 
            // openLinkItem
            // 
            this.openLinkItem.Control = this.documentsButton;
            this.openLinkItem.Location = new System.Drawing.Point(400, 620);
            this.openLinkItem.Name = "openLinkItem";
            this.openLinkItem.Size = new System.Drawing.Size(100, 26);
            this.openLinkItem.TextVisible = false;
            // 
            // aboutItem
            // 
            this.aboutItem.Control = this.addButton;
            this.aboutItem.Location = new System.Drawing.Point(500, 620);
            this.aboutItem.Name = "aboutItem";
            this.aboutItem.Size = new System.Drawing.Size(100, 26);
            this.aboutItem.TextVisible = false;
            // 
            // importButtonItem
            // 
            this.importButtonItem.Control = this.importButton;
            this.importButtonItem.Location = new System.Drawing.Point(0, 646);
            this.importButtonItem.Name = "importButtonItem";
            this.importButtonItem.Size = new System.Drawing.Size(100, 26);
            this.importButtonItem.TextVisible = false;
            // 
            // browseItem
            // 
            this.browseItem.Control = this.browseButton;
            this.browseItem.Location = new System.Drawing.Point(100, 646);
            this.browseItem.Name = "browseItem";
            this.browseItem.Size = new System.Drawing.Size(100, 26);
            this.browseItem.TextVisible = false;
            // 
            // importProgressItem
            // 
            this.importProgressItem.Control = this.progressBar;
            this.importProgressItem.Location = new System.Drawing.Point(200, 646);
            this.importProgressItem.Name = "importProgressItem";
            this.importProgressItem.Size = new System.Drawing.Size(200, 26);
            // 
            // statusItem
            // 
            this.statusItem.Control = this.statusLabel;
            this.statusItem.Location = new System.Drawing.Point(400, 646);
            this.statusItem.Name = "statusItem";
            this.statusItem.Size = new System.Drawing.Size(200, 26);
            this.statusItem.TextVisible = false;
            // 
            // typeRadioItem
            // 
            this.typeRadioItem.Control = this.CreationModeGroup;
            this.typeRadioItem.Location = new System.Drawing.Point(0, 0);
            this.typeRadioItem.Name = "typeRadioItem";
            this.typeRadioItem.Size = new System.Drawing.Size(571, 30);
            this.typeRadioItem.TextVisible = false;
            // 
            // captionItem
            // 
            this.captionItem.Location = new System.Drawing.Point(0, 30);
            this.captionItem.Name = "captionItem";
            this.captionItem.Size = new System.Drawing.Size(571, 20);
            // 
            // settingsTabItem
            // 
            this.settingsTabItem.Control = this.SettingsTabs;
            this.settingsTabItem.Location = new System.Drawing.Point(0, 50);
            this.settingsTabItem.Name = "settingsTabItem";
            this.settingsTabItem.Size = new System.Drawing.Size(571, 200);
            this.settingsTabItem.TextVisible = false;
            // 
            // propertiesItem
            // 
            this.propertiesItem.Control = this.propertyGrid;
            this.propertiesItem.Location = new System.Drawing.Point(0, 250);
            this.propertiesItem.Name = "propertiesItem";
            this.propertiesItem.Size = new System.Drawing.Size(571, 150);
            this.propertiesItem.TextVisible = false;
            // 
            // fileLabelItem
            // 
            this.fileLabelItem.Location = new System.Drawing.Point(0, 400);
            this.fileLabelItem.Name = "fileLabelItem";
            this.fileLabelItem.Size = new System.Drawing.Size(571, 20);
            // 
            // settingsGridItem
            // 
            this.settingsGridItem.Control = this.drawingControl;
            this.settingsGridItem.Location = new System.Drawing.Point(0, 420);
            this.settingsGridItem.Name = "settingsGridItem";
            this.settingsGridItem.Size = new System.Drawing.Size(571, 150);
            this.settingsGridItem.TextVisible = false;
            // 
            // viewModeItem
            // 
            this.viewModeItem.Control = this.viewModeRadioGroup;
            this.viewModeItem.Location = new System.Drawing.Point(0, 0);
            this.viewModeItem.Name = "viewModeItem";
            this.viewModeItem.Size = new System.Drawing.Size(547, 26);
            this.viewModeItem.TextVisible = false;
            // 
            // browsePopupItem
            // 
            this.browsePopupItem.Control = this.browsePopupEdit;
            this.browsePopupItem.Location = new System.Drawing.Point(0, 616);
            this.browsePopupItem.Name = "browsePopupItem";
            this.browsePopupItem.Size = new System.Drawing.Size(190, 24);
            // 
            // searchPopupItem
            // 
            this.searchPopupItem.Control = this.manufacturerPopup;
            this.searchPopupItem.Location = new System.Drawing.Point(190, 616);
            this.searchPopupItem.Name = "searchPopupItem";
            this.searchPopupItem.Size = new System.Drawing.Size(190, 24);
            // 
            // printItem
            // 
            this.printItem.Control = this.activeDrawingButton;
            this.printItem.Location = new System.Drawing.Point(380, 616);
            this.printItem.Name = "printItem";
            this.printItem.Size = new System.Drawing.Size(191, 24);
            this.printItem.TextVisible = false;
            // 
            // saveButtonItem
            // 
            this.saveButtonItem.Control = this.editButton;
            this.saveButtonItem.Location = new System.Drawing.Point(0, 640);
            this.saveButtonItem.Name = "saveButtonItem";
            this.saveButtonItem.Size = new System.Drawing.Size(114, 26);
            this.saveButtonItem.TextVisible = false;
            // 
            // clearItem
            // 
            this.clearItem.Control = this.exportButton;
            this.clearItem.Location = new System.Drawing.Point(114, 640);
            this.clearItem.Name = "clearItem";
            this.clearItem.Size = new System.Drawing.Size(114, 26);
            this.clearItem.TextVisible = false;
            // 
            // cancelButtonItem
            // 
            this.cancelButtonItem.Control = this.cancelButton;
            this.cancelButtonItem.Location = new System.Drawing.Point(228, 640);
            this.cancelButtonItem.Name = "cancelButtonItem";
            this.cancelButtonItem.Size = new System.Drawing.Size(114, 26);
            this.cancelButtonItem.TextVisible = false;
            // 
            // resetItem
            // 
            this.resetItem.Control = this.resetButton;
            this.resetItem.Location = new System.Drawing.Point(342, 640);
            this.resetItem.Name = "resetItem";
            this.resetItem.Size = new System.Drawing.Size(114, 26);
            this.resetItem.TextVisible = false;
            // 
            // saveFileItem
            // 
            this.saveFileItem.Control = this.saveFileButton;
            this.saveFileItem.Location = new System.Drawing.Point(456, 640);
            this.saveFileItem.Name = "saveFileItem";
            this.saveFileItem.Size = new System.Drawing.Size(114, 26);
            this.saveFileItem.TextVisible = false;
            // 
            // leftSplitter
            // 
            this.leftSplitter.Location = new System.Drawing.Point(600, 0);
            this.leftSplitter.Name = "leftSplitter";
            this.leftSplitter.Size = new System.Drawing.Size(5, 690);
            // 
            // inputsGridItem
            // 
            this.inputsGridItem.Control = this.inputsGrid;
            this.inputsGridItem.Location = new System.Drawing.Point(0, 0);
            this.inputsGridItem.Name = "inputsGridItem";
            this.inputsGridItem.Size = new System.Drawing.Size(560, 400);
            this.inputsGridItem.TextVisible = false;
            // 
            // widthItem
            // 
            this.widthItem.Control = this.widthSpin;
            this.widthItem.Location = new System.Drawing.Point(0, 400);
            this.widthItem.Name = "widthItem";
            this.widthItem.Size = new System.Drawing.Size(560, 24);
            // 
            // zoomInItem
            // 
            this.zoomInItem.Control = this.signalTypeButton1;
            this.zoomInItem.Location = new System.Drawing.Point(0, 0);
            this.zoomInItem.Name = "zoomInItem";
            this.zoomInItem.Size = new System.Drawing.Size(53, 26);
            this.zoomInItem.TextVisible = false;
            // 
            // drawItem
            // 
            this.drawItem.Control = this.drawButton;
            this.drawItem.Location = new System.Drawing.Point(53, 0);
            this.drawItem.Name = "drawItem";
            this.drawItem.Size = new System.Drawing.Size(53, 26);
            this.drawItem.TextVisible = false;
            // 
            // selectItem
            // 
            this.selectItem.Control = this.selectButton;
            this.selectItem.Location = new System.Drawing.Point(106, 0);
            this.selectItem.Name = "selectItem";
            this.selectItem.Size = new System.Drawing.Size(53, 26);
            this.selectItem.TextVisible = false;
            // 
            // fitItem
            // 
            this.fitItem.Control = this.fitButton;
            this.fitItem.Location = new System.Drawing.Point(159, 0);
            this.fitItem.Name = "fitItem";
            this.fitItem.Size = new System.Drawing.Size(53, 26);
            this.fitItem.TextVisible = false;
            // 
            // panItem
            // 
            this.panItem.Control = this.panButton;
            this.panItem.Location = new System.Drawing.Point(212, 0);
            this.panItem.Name = "panItem";
            this.panItem.Size = new System.Drawing.Size(53, 26);
            this.panItem.TextVisible = false;
            // 
            // zoomOutItem
            // 
            this.zoomOutItem.Control = this.signalTypeButton6;
            this.zoomOutItem.Location = new System.Drawing.Point(265, 0);
            this.zoomOutItem.Name = "zoomOutItem";
            this.zoomOutItem.Size = new System.Drawing.Size(53, 26);
            this.zoomOutItem.TextVisible = false;
            // 
            // undoItem
            // 
            this.undoItem.Control = this.signalTypeButton7;
            this.undoItem.Location = new System.Drawing.Point(318, 0);
            this.undoItem.Name = "undoItem";
            this.undoItem.Size = new System.Drawing.Size(53, 26);
            this.undoItem.TextVisible = false;
            // 
            // redoItem
            // 
            this.redoItem.Control = this.redoButton;
            this.redoItem.Location = new System.Drawing.Point(371, 0);
            this.redoItem.Name = "redoItem";
            this.redoItem.Size = new System.Drawing.Size(53, 26);
            this.redoItem.TextVisible = false;
            // 
            // gridItem
            // 
            this.gridItem.Control = this.gridButton;
            this.gridItem.Location = new System.Drawing.Point(424, 0);
            this.gridItem.Name = "gridItem";
            this.gridItem.Size = new System.Drawing.Size(53, 26);
            this.gridItem.TextVisible = false;
            // 
            // snapItem
            // 
            this.snapItem.Control = this.signalTypeButton10;
            this.snapItem.Location = new System.Drawing.Point(477, 0);
            this.snapItem.Name = "snapItem";
            this.snapItem.Size = new System.Drawing.Size(53, 26);
            this.snapItem.TextVisible = false;
            // 
            // outputsGridItem
            // 
            this.outputsGridItem.Control = this.outputsGrid;
            this.outputsGridItem.Location = new System.Drawing.Point(0, 0);
            this.outputsGridItem.Name = "outputsGridItem";
            this.outputsGridItem.Size = new System.Drawing.Size(560, 420);
            this.outputsGridItem.TextVisible = false;
            // 
            // heightItem
            // 
            this.heightItem.Control = this.heightSpin;
            this.heightItem.Location = new System.Drawing.Point(0, 420);
            this.heightItem.Name = "heightItem";
            this.heightItem.Size = new System.Drawing.Size(560, 24);
            // 
            // filterItem
            // 
            this.filterItem.Control = this.filterButtonEdit;
            this.filterItem.Location = new System.Drawing.Point(0, 444);
            this.filterItem.Name = "filterItem";
            this.filterItem.Size = new System.Drawing.Size(560, 24);
            // 
            // treeItem
            // 
            this.treeItem.Control = this.ModeTree;
            this.treeItem.Location = new System.Drawing.Point(0, 0);
            this.treeItem.Name = "treeItem";
            this.treeItem.Size = new System.Drawing.Size(180, 170);
            this.treeItem.TextVisible = false;
            // 
            // treeSplitter
            // 
            this.treeSplitter.Location = new System.Drawing.Point(180, 0);
            this.treeSplitter.Name = "treeSplitter";
            this.treeSplitter.Size = new System.Drawing.Size(5, 170);
            // 
            // treeGridItem
            // 
            this.treeGridItem.Control = this.filteredShapeGrid;
            this.treeGridItem.Location = new System.Drawing.Point(185, 0);
            this.treeGridItem.Name = "treeGridItem";
            this.treeGridItem.Size = new System.Drawing.Size(370, 170);
            this.treeGridItem.TextVisible = false;
            // 
            // secondTreeItem
            // 
            this.secondTreeItem.Control = this.libraryTree;
            this.secondTreeItem.Location = new System.Drawing.Point(0, 0);
            this.secondTreeItem.Name = "secondTreeItem";
            this.secondTreeItem.Size = new System.Drawing.Size(180, 170);
            this.secondTreeItem.TextVisible = false;
            // 
            // secondSplitter
            // 
            this.secondSplitter.Location = new System.Drawing.Point(180, 0);
            this.secondSplitter.Name = "secondSplitter";
            this.secondSplitter.Size = new System.Drawing.Size(5, 170);
            // 
            // secondTreeGridItem
            // 
            this.secondTreeGridItem.Control = this.allShapeGrid;
            this.secondTreeGridItem.Location = new System.Drawing.Point(185, 0);
            this.secondTreeGridItem.Name = "secondTreeGridItem";
            this.secondTreeGridItem.Size = new System.Drawing.Size(370, 170);
            this.secondTreeGridItem.TextVisible = false;
            // 
            // frmEquipmentLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 740);
            this.Controls.Add(this.PreviewPopup);
            this.Controls.Add(this.searchPopupControl);
            this.Controls.Add(this.mainLayout);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Name = "frmEquipmentLibrary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingSaveSettings);
            this.Load += new System.EventHandler(this.frmNewEquipmentLibrary_Load);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.VisibleChanged += new System.EventHandler(this.OnFormVisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockShapeSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stencilBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communityButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButtonRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communityGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shapesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shapesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredShapeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteredLayoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allShapeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertiesGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLabelsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNavigatorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openLinkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importProgressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRadioItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.captionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertiesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browsePopupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFileItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomInItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomOutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snapItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondTreeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondTreeGridItem)).EndInit();
            this.mainLayout.ResumeLayout(false);
            this.mainTabs.ResumeLayout(false);
            this.equipmentTab.ResumeLayout(false);
            this.inputsTab.ResumeLayout(false);
            this.dataTab.ResumeLayout(false);
            this.otherTab.ResumeLayout(false);
            this.SettingsTabs.ResumeLayout(false);
            this.FunctionalPage.ResumeLayout(false);
            this.ConceptPage.ResumeLayout(false);
            this.DetailPage.ResumeLayout(false);
            this.MechanicalPage.ResumeLayout(false);
            this.equipmentLayout.ResumeLayout(false);
            this.manufacturerLayout.ResumeLayout(false);
            this.treeLayout.ResumeLayout(false);
            this.cardLayout.ResumeLayout(false);
            this.PreviewPopup.ResumeLayout(false);
            this.searchPopupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
