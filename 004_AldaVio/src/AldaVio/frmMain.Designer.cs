// The designer part of frmMain, which no file held: InitializeComponent creates the main window's
// bar manager with its main menu and status bar, the dock panels that hold the project explorer,
// the properties grid, the command line, the draw-cable panel and the find panel, the tabbed MDI
// manager, timers and workers, and wires the handlers the pieces hold. Captions come at run time
// (xlate translates each bar item by its Name).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTabbedMdi;
using DevExpress.LookAndFeel;
using AldaVio.Find;

namespace AldaVio
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barDockingController = new BarAndDockingController(this.components);
            this.TopDock = new BarDockControl();
            this.BottomDock = new BarDockControl();
            this.LeftDock = new BarDockControl();
            this.RightDock = new BarDockControl();
            this.FloatDock = new BarDockControl();
            this.StatusDock = new BarDockControl();
            this.MenuDock = new BarDockControl();
            this.ToolDock = new BarDockControl();
            this.MainMenuBar = new Bar();
            this.StatusBar = new Bar();
            this.printBarManager = new PrintBarManager();
            this.FileMenu = new BarSubItem();
            this.ProjectPanel = new DockPanel();
            this.ProjectPanelContainer = new ControlContainer();
            this.PropertiesPanel = new DockPanel();
            this.PropertiesPanelContainer = new ControlContainer();
            this.layoutControl = new LayoutControl();
            this.rootLayoutGroup = new LayoutControlGroup();
            this.zoomTrackBar = new ZoomTrackBarControl();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.zoomLayoutItem = new LayoutControlItem();
            this.logoLayoutItem = new LayoutControlItem();
            this.commandLinePanel = new DockPanel();
            this.CommandLinePanelContainer = new ControlContainer();
            this.textRepository = new RepositoryItemTextEdit();
            this.layerTextEdit = new RepositoryItemTextEdit();
            this.ToolbarButtonA = new BarButtonItem();
            this.lblCoord = new BarStaticItem();
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.EditMenu = new BarSubItem();
            this.commandButton02 = new BarButtonItem();
            this.commandButton03 = new BarButtonItem();
            this.WindowMenu = new BarSubItem();
            this.mdiChildrenList = new BarMdiChildrenListItem();
            this.HelpMenu = new BarSubItem();
            this.toolbarsList = new BarToolbarsListItem();
            this.recentLinks = new BarLinkContainerItem();
            this.exitButton = new BarButtonItem();
            this.cboInserts = new BarEditItem();
            this.InsertsCombo = new RepositoryItemComboBox();
            this.unitsEditItem = new BarEditItem();
            this.browseButtonEdit = new RepositoryItemButtonEdit();
            this.OptionsMenu = new BarSubItem();
            this.printPreviewButton = new BarButtonItem();
            this.printButton = new BarButtonItem();
            this.pageSetupButton = new BarButtonItem();
            this.closeAllButton = new BarButtonItem();
            this.gridCheckItem = new BarCheckItem();
            this.snapCheckItem = new BarCheckItem();
            this.orthoCheckItem = new BarCheckItem();
            this.layerCheckItem = new BarCheckItem();
            this.statusBarCheckItem = new BarCheckItem();
            this.unitRadioGroup = new RepositoryItemRadioGroup();
            this.scaleRadioGroup = new RepositoryItemRadioGroup();
            this.ViewMenu = new BarSubItem();
            this.refreshButton = new BarButtonItem();
            this.bottomPanel = new DockPanel();
            this.toolPanelContainer = new ControlContainer();
            this.toolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.commandButton04 = new BarButtonItem();
            this.redoButton = new BarButtonItem();
            this.progressRepository = new RepositoryItemProgressBar();
            this.progressBar = new BarEditItem();
            this.loadProgressRepository = new RepositoryItemProgressBar();
            this.statusProgressRepository = new RepositoryItemProgressBar();
            this.statusTextItem = new BarStaticItem();
            this.helpButton = new BarButtonItem();
            this.stNumbers = new BarStaticItem();
            this.pixelCoordItem = new BarStaticItem();
            this.commandButton05 = new BarButtonItem();
            this.pasteButton = new BarButtonItem();
            this.commandButton06 = new BarButtonItem();
            this.recentFileEditItem = new BarEditItem();
            this.recentFileRepository = new RepositoryItemMRUEdit();
            this.aboutButton = new BarButtonItem();
            this.commandButton08 = new BarButtonItem();
            this.commandButton09 = new BarButtonItem();
            this.commandButton10 = new BarButtonItem();
            this.FormatMenu = new BarSubItem();
            this.fontEditItem = new BarEditItem();
            this.layersCheckedCombo = new RepositoryItemCheckedComboBoxEdit();
            this.gridStyleRadioGroup = new RepositoryItemRadioGroup();
            this.lineStyleCombo = new RepositoryItemComboBox();
            this.skinCombo = new RepositoryItemComboBox();
            this.LayoutMenu = new BarSubItem();
            this.commandButton11 = new BarButtonItem();
            this.zoomOutButton = new BarButtonItem();
            this.favoriteLinks = new BarLinkContainerItem();
            this.commandButton12 = new BarButtonItem();
            this.TabManager = new XtraTabbedMdiManager(this.components);
            this.hiddenVisibilityButton = new BarButtonItem();
            this.DiagnosticsMenu = new BarSubItem();
            this.autoRouteCheckItem = new BarCheckItem();
            this.widthEditItem = new BarEditItem();
            this.PluginsMenu = new BarSubItem();
            this.windowToolbarsList = new BarToolbarsListItem();
            this.commandButton13 = new BarButtonItem();
            this.commandButton14 = new BarButtonItem();
            this.alignButton = new BarButtonItem();
            this.AlignMenu = new BarSubItem();
            this.commandButton16 = new BarButtonItem();
            this.commandButton17 = new BarButtonItem();
            this.commandButton18 = new BarButtonItem();
            this.commandButton19 = new BarButtonItem();
            this.commandButton20 = new BarButtonItem();
            this.statusBarItem = new BarStaticItem();
            this.ExportMenu = new BarSubItem();
            this.commandButton21 = new BarButtonItem();
            this.commandLineSplitter = new SplitterControl();
            this.autoSaveStatusItem = new BarStaticItem();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.loadWorker = new BackgroundWorker();
            this.calibrateButton = new BarButtonItem();
            this.DrawMenu = new BarSubItem();
            this.CableMenu = new BarSubItem();
            this.commandButton23 = new BarButtonItem();
            this.commandButton24 = new BarButtonItem();
            this.commandButton25 = new BarButtonItem();
            this.commandButton26 = new BarButtonItem();
            this.commandButton27 = new BarButtonItem();
            this.commandButton28 = new BarButtonItem();
            this.closeButton = new BarButtonItem();
            this.ReportsMenu = new BarSubItem();
            this.commandButton30 = new BarButtonItem();
            this.bomButton = new BarButtonItem();
            this.SettingsMenu = new BarSubItem();
            this.commandButton32 = new BarButtonItem();
            this.commandButton33 = new BarButtonItem();
            this.colorButton = new BarButtonItem();
            this.commandButton35 = new BarButtonItem();
            this.commandButton36 = new BarButtonItem();
            this.arcButton = new BarButtonItem();
            this.commandButton38 = new BarButtonItem();
            this.LibraryMenu = new BarSubItem();
            this.libraryAddButton = new BarButtonItem();
            this.libraryRemoveButton = new BarButtonItem();
            this.libraryEditButton = new BarButtonItem();
            this.commandButton39 = new BarButtonItem();
            this.commandButton40 = new BarButtonItem();
            this.startupWorker = new BackgroundWorker();
            this.alertControl = new AlertControl(this.components);
            this.alertTimer = new System.Windows.Forms.Timer(this.components);
            this.imageCollection1 = new ImageCollection(this.components);
            this.restoreButton = new BarButtonItem();
            this.commandButton41 = new BarButtonItem();
            this.commandButton42 = new BarButtonItem();
            this.commandButton43 = new BarButtonItem();
            this.DockMenu = new BarSubItem();
            this.commandButton44 = new BarButtonItem();
            this.showCommandLineItem = new BarCheckItem();
            this.bciStartPage = new BarCheckItem();
            this.CommandLine = new ucCommandLine();
            this.commandLineButton = new BarButtonItem();
            this.commandPanel = new DockPanel();
            this.projectExplorer = new ucProjectExplorer();
            this.drawCablesControl = new ucDrawCables();
            this.ilToolWindow = new System.Windows.Forms.ImageList(this.components);
            this.DockHost = new DockManager(this.components);
            this.barManager = new BarManager(this.components);
            this.commandButton45 = new BarButtonItem();
            this.ViewSubMenu = new BarSubItem();
            this.commandButton46 = new BarButtonItem();
            this.commandButton47 = new BarButtonItem();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.commandButton48 = new BarButtonItem();
            this.repaintTimer = new System.Windows.Forms.Timer(this.components);
            this.aboutMenuButton = new BarButtonItem();
            this.devGridNavBar1 = new vdPropertyGrid.vdPropertyGrid();
            this.messageStatusItem = new BarStaticItem();
            this.portInfoTimer = new System.Windows.Forms.Timer(this.components);
            this.zoomFitButton = new BarButtonItem();
            this.zoomSelectionButton = new BarButtonItem();
            this.selectAllButton = new BarButtonItem();
            this.invertSelectionButton = new BarButtonItem();
            this.commandButton49 = new BarButtonItem();
            this.findPanel = new DockPanel();
            this.findPanelContainer = new ControlContainer();
            this.findControl = new ucFind();
            this.defaultLookAndFeel1 = new DefaultLookAndFeel(this.components);
            this.LookAndFeelMenu = new BarSubItem();
            this.recentList = new BarListItem();
            this.menuImageList = new System.Windows.Forms.ImageList(this.components);
            this.historyList = new BarListItem();
            this.commandButton50 = new BarButtonItem();
            this.loadLayoutButton = new BarButtonItem();
            this.commandButton51 = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertsCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadProgressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusProgressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentFileRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layersCheckedCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStyleRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineStyleCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCombo)).BeginInit();
            this.ProjectPanel.SuspendLayout();
            this.ProjectPanelContainer.SuspendLayout();
            this.PropertiesPanel.SuspendLayout();
            this.PropertiesPanelContainer.SuspendLayout();
            this.commandLinePanel.SuspendLayout();
            this.CommandLinePanelContainer.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.toolPanelContainer.SuspendLayout();
            this.findPanel.SuspendLayout();
            this.findPanelContainer.SuspendLayout();
            this.commandPanel.SuspendLayout();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            // The MDI client is made before the bar manager and the tabbed MDI manager attach to the form.
            this.IsMdiContainer = true;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainMenuBar,
            this.StatusBar});
            this.barManager.Controller = this.barDockingController;
            this.barManager.DockControls.Add(this.TopDock);
            this.barManager.DockControls.Add(this.BottomDock);
            this.barManager.DockControls.Add(this.LeftDock);
            this.barManager.DockControls.Add(this.RightDock);
            this.barManager.DockManager = this.DockHost;
            this.barManager.Form = this;
            this.barManager.Images = this.smallImageList;
            this.barManager.LargeImages = this.largeImageList;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.FileMenu,
            this.ToolbarButtonA,
            this.lblCoord,
            this.EditMenu,
            this.commandButton02,
            this.commandButton03,
            this.WindowMenu,
            this.mdiChildrenList,
            this.HelpMenu,
            this.toolbarsList,
            this.recentLinks,
            this.exitButton,
            this.cboInserts,
            this.unitsEditItem,
            this.OptionsMenu,
            this.printPreviewButton,
            this.printButton,
            this.pageSetupButton,
            this.closeAllButton,
            this.gridCheckItem,
            this.snapCheckItem,
            this.orthoCheckItem,
            this.layerCheckItem,
            this.statusBarCheckItem,
            this.ViewMenu,
            this.refreshButton,
            this.commandButton04,
            this.redoButton,
            this.progressBar,
            this.statusTextItem,
            this.helpButton,
            this.stNumbers,
            this.pixelCoordItem,
            this.commandButton05,
            this.pasteButton,
            this.commandButton06,
            this.recentFileEditItem,
            this.aboutButton,
            this.commandButton08,
            this.commandButton09,
            this.commandButton10,
            this.FormatMenu,
            this.fontEditItem,
            this.LayoutMenu,
            this.commandButton11,
            this.zoomOutButton,
            this.favoriteLinks,
            this.commandButton12,
            this.hiddenVisibilityButton,
            this.DiagnosticsMenu,
            this.autoRouteCheckItem,
            this.widthEditItem,
            this.PluginsMenu,
            this.windowToolbarsList,
            this.commandButton13,
            this.commandButton14,
            this.alignButton,
            this.AlignMenu,
            this.commandButton16,
            this.commandButton17,
            this.commandButton18,
            this.commandButton19,
            this.commandButton20,
            this.statusBarItem,
            this.ExportMenu,
            this.commandButton21,
            this.autoSaveStatusItem,
            this.calibrateButton,
            this.DrawMenu,
            this.CableMenu,
            this.commandButton23,
            this.commandButton24,
            this.commandButton25,
            this.commandButton26,
            this.commandButton27,
            this.commandButton28,
            this.closeButton,
            this.ReportsMenu,
            this.commandButton30,
            this.bomButton,
            this.SettingsMenu,
            this.commandButton32,
            this.commandButton33,
            this.colorButton,
            this.commandButton35,
            this.commandButton36,
            this.arcButton,
            this.commandButton38,
            this.LibraryMenu,
            this.libraryAddButton,
            this.libraryRemoveButton,
            this.libraryEditButton,
            this.commandButton39,
            this.commandButton40,
            this.restoreButton,
            this.commandButton41,
            this.commandButton42,
            this.commandButton43,
            this.DockMenu,
            this.commandButton44,
            this.showCommandLineItem,
            this.bciStartPage,
            this.commandLineButton,
            this.commandButton45,
            this.ViewSubMenu,
            this.commandButton46,
            this.commandButton47,
            this.commandButton48,
            this.aboutMenuButton,
            this.messageStatusItem,
            this.zoomFitButton,
            this.zoomSelectionButton,
            this.selectAllButton,
            this.invertSelectionButton,
            this.commandButton49,
            this.LookAndFeelMenu,
            this.recentList,
            this.historyList,
            this.commandButton50,
            this.loadLayoutButton,
            this.commandButton51});
            this.barManager.MainMenu = this.MainMenuBar;
            this.barManager.MaxItemId = 121;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textRepository,
            this.layerTextEdit,
            this.InsertsCombo,
            this.browseButtonEdit,
            this.unitRadioGroup,
            this.scaleRadioGroup,
            this.progressRepository,
            this.loadProgressRepository,
            this.statusProgressRepository,
            this.recentFileRepository,
            this.layersCheckedCombo,
            this.gridStyleRadioGroup,
            this.lineStyleCombo,
            this.skinCombo});
            this.barManager.StatusBar = this.StatusBar;
            this.barManager.Merge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.OnBarManagerMerge);
            this.barManager.UnMerge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.OnBarManagerUnmerge);
            this.barManager.CreateCustomizationForm += new DevExpress.XtraBars.CreateCustomizationFormEventHandler(this.OnCreateCustomizationForm);
            // 
            // printBarManager: the print preview's own bar manager; it takes its dock controls and
            // is given a form only when a preview is shown.
            // 
            this.printBarManager.DockControls.Add(this.MenuDock);
            this.printBarManager.DockControls.Add(this.StatusDock);
            this.printBarManager.DockControls.Add(this.ToolDock);
            this.printBarManager.DockControls.Add(this.FloatDock);
            this.MenuDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.MenuDock.Name = "MenuDock";
            this.StatusDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusDock.Name = "StatusDock";
            this.ToolDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.ToolDock.Name = "ToolDock";
            this.FloatDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.FloatDock.Name = "FloatDock";
            // 
            // MainMenuBar
            // 
            this.MainMenuBar.BarName = "Menu";
            this.MainMenuBar.DockCol = 0;
            this.MainMenuBar.DockRow = 0;
            this.MainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ViewMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.DrawMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.CableMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.FormatMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.LayoutMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.LibraryMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ReportsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.SettingsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.OptionsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.DiagnosticsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PluginsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.WindowMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.HelpMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.cboInserts),
            new DevExpress.XtraBars.LinkPersistInfo(this.widthEditItem)});
            // 
            // StatusBar
            // 
            this.StatusBar.BarName = "StatusBar";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCoord),
            new DevExpress.XtraBars.LinkPersistInfo(this.stNumbers),
            new DevExpress.XtraBars.LinkPersistInfo(this.pixelCoordItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.messageStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoSaveStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBar)});
            // 
            // FileMenu
            // 
            this.FileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolbarButtonA),
            new DevExpress.XtraBars.LinkPersistInfo(this.recentFileEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.recentLinks),
            new DevExpress.XtraBars.LinkPersistInfo(this.favoriteLinks),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitButton)});
            this.FileMenu.Name = "FileMenu";
            // 
            // recentLinks
            // 
            this.recentLinks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.recentList),
            new DevExpress.XtraBars.LinkPersistInfo(this.historyList)});
            this.recentLinks.Name = "recentLinks";
            // 
            // ExportMenu
            // 
            this.ExportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton21)});
            this.ExportMenu.Name = "ExportMenu";
            // 
            // EditMenu
            // 
            this.EditMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton02),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton03),
            new DevExpress.XtraBars.LinkPersistInfo(this.redoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.invertSelectionButton)});
            this.EditMenu.Name = "EditMenu";
            // 
            // ViewMenu
            // 
            this.ViewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomFitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomSelectionButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton04),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton05),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton06),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton08),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton09),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton10),
            new DevExpress.XtraBars.LinkPersistInfo(this.ViewSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.DockMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.LookAndFeelMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolbarsList)});
            this.ViewMenu.Name = "ViewMenu";
            // 
            // DockMenu
            // 
            this.DockMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton44),
            new DevExpress.XtraBars.LinkPersistInfo(this.showCommandLineItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciStartPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandLineButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton45)});
            this.DockMenu.Name = "DockMenu";
            // 
            // LookAndFeelMenu
            // 
            this.LookAndFeelMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fontEditItem)});
            this.LookAndFeelMenu.Name = "LookAndFeelMenu";
            // 
            // DrawMenu
            // 
            this.DrawMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.arcButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.colorButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.calibrateButton)});
            this.DrawMenu.Name = "DrawMenu";
            // 
            // CableMenu
            // 
            this.CableMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton23),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton24),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton25),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton26),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton27),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton28)});
            this.CableMenu.Name = "CableMenu";
            // 
            // FormatMenu
            // 
            this.FormatMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignButton)});
            this.FormatMenu.Name = "FormatMenu";
            // 
            // AlignMenu
            // 
            this.AlignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton16),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton17),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton18),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton19),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton20)});
            this.AlignMenu.Name = "AlignMenu";
            // 
            // LayoutMenu
            // 
            this.LayoutMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton11),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton12),
            new DevExpress.XtraBars.LinkPersistInfo(this.loadLayoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.hiddenVisibilityButton)});
            this.LayoutMenu.Name = "LayoutMenu";
            // 
            // LibraryMenu
            // 
            this.LibraryMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.libraryAddButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.libraryRemoveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.libraryEditButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton39),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton40),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton41),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton42),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton43)});
            this.LibraryMenu.Name = "LibraryMenu";
            // 
            // ReportsMenu
            // 
            this.ReportsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton30),
            new DevExpress.XtraBars.LinkPersistInfo(this.bomButton)});
            this.ReportsMenu.Name = "ReportsMenu";
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton32),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton33),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton35),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton36),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton38),
            new DevExpress.XtraBars.LinkPersistInfo(this.unitsEditItem)});
            this.SettingsMenu.Name = "SettingsMenu";
            // 
            // OptionsMenu
            // 
            this.OptionsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.gridCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.snapCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.orthoCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.layerCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoRouteCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBarCheckItem)});
            this.OptionsMenu.Name = "OptionsMenu";
            // 
            // DiagnosticsMenu
            // 
            this.DiagnosticsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton46),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton47),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton48),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton49),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton50),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton51)});
            this.DiagnosticsMenu.Name = "DiagnosticsMenu";
            // 
            // PluginsMenu
            // 
            this.PluginsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton13),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton14)});
            this.PluginsMenu.Name = "PluginsMenu";
            // 
            // WindowMenu
            // 
            this.WindowMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mdiChildrenList),
            new DevExpress.XtraBars.LinkPersistInfo(this.windowToolbarsList)});
            this.WindowMenu.Name = "WindowMenu";
            // 
            // HelpMenu
            // 
            this.HelpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutMenuButton)});
            this.HelpMenu.Name = "HelpMenu";
            this.ToolbarButtonA.Name = "ToolbarButtonA";
            this.lblCoord.Name = "lblCoord";
            this.commandButton02.Name = "commandButton02";
            this.commandButton03.Name = "commandButton03";
            this.mdiChildrenList.Name = "mdiChildrenList";
            this.toolbarsList.Name = "toolbarsList";
            this.exitButton.Name = "exitButton";
            this.cboInserts.Name = "cboInserts";
            this.unitsEditItem.Name = "unitsEditItem";
            this.printPreviewButton.Name = "printPreviewButton";
            this.printButton.Name = "printButton";
            this.pageSetupButton.Name = "pageSetupButton";
            this.closeAllButton.Name = "closeAllButton";
            this.gridCheckItem.Name = "gridCheckItem";
            this.snapCheckItem.Name = "snapCheckItem";
            this.orthoCheckItem.Name = "orthoCheckItem";
            this.layerCheckItem.Name = "layerCheckItem";
            this.statusBarCheckItem.Name = "statusBarCheckItem";
            this.refreshButton.Name = "refreshButton";
            this.commandButton04.Name = "commandButton04";
            this.redoButton.Name = "redoButton";
            this.progressBar.Name = "progressBar";
            this.statusTextItem.Name = "statusTextItem";
            this.helpButton.Name = "helpButton";
            this.stNumbers.Name = "stNumbers";
            this.pixelCoordItem.Name = "pixelCoordItem";
            this.commandButton05.Name = "commandButton05";
            this.pasteButton.Name = "pasteButton";
            this.commandButton06.Name = "commandButton06";
            this.recentFileEditItem.Name = "recentFileEditItem";
            this.aboutButton.Name = "aboutButton";
            this.commandButton08.Name = "commandButton08";
            this.commandButton09.Name = "commandButton09";
            this.commandButton10.Name = "commandButton10";
            this.fontEditItem.Name = "fontEditItem";
            this.commandButton11.Name = "commandButton11";
            this.zoomOutButton.Name = "zoomOutButton";
            this.favoriteLinks.Name = "favoriteLinks";
            this.commandButton12.Name = "commandButton12";
            this.hiddenVisibilityButton.Name = "hiddenVisibilityButton";
            this.autoRouteCheckItem.Name = "autoRouteCheckItem";
            this.widthEditItem.Name = "widthEditItem";
            this.windowToolbarsList.Name = "windowToolbarsList";
            this.commandButton13.Name = "commandButton13";
            this.commandButton14.Name = "commandButton14";
            this.alignButton.Name = "alignButton";
            this.commandButton16.Name = "commandButton16";
            this.commandButton17.Name = "commandButton17";
            this.commandButton18.Name = "commandButton18";
            this.commandButton19.Name = "commandButton19";
            this.commandButton20.Name = "commandButton20";
            this.statusBarItem.Name = "statusBarItem";
            this.commandButton21.Name = "commandButton21";
            this.autoSaveStatusItem.Name = "autoSaveStatusItem";
            this.calibrateButton.Name = "calibrateButton";
            this.commandButton23.Name = "commandButton23";
            this.commandButton24.Name = "commandButton24";
            this.commandButton25.Name = "commandButton25";
            this.commandButton26.Name = "commandButton26";
            this.commandButton27.Name = "commandButton27";
            this.commandButton28.Name = "commandButton28";
            this.closeButton.Name = "closeButton";
            this.commandButton30.Name = "commandButton30";
            this.bomButton.Name = "bomButton";
            this.commandButton32.Name = "commandButton32";
            this.commandButton33.Name = "commandButton33";
            this.colorButton.Name = "colorButton";
            this.commandButton35.Name = "commandButton35";
            this.commandButton36.Name = "commandButton36";
            this.arcButton.Name = "arcButton";
            this.commandButton38.Name = "commandButton38";
            this.libraryAddButton.Name = "libraryAddButton";
            this.libraryRemoveButton.Name = "libraryRemoveButton";
            this.libraryEditButton.Name = "libraryEditButton";
            this.commandButton39.Name = "commandButton39";
            this.commandButton40.Name = "commandButton40";
            this.restoreButton.Name = "restoreButton";
            this.commandButton41.Name = "commandButton41";
            this.commandButton42.Name = "commandButton42";
            this.commandButton43.Name = "commandButton43";
            this.commandButton44.Name = "commandButton44";
            this.showCommandLineItem.Name = "showCommandLineItem";
            this.showCommandLineItem.Checked = true;
            this.bciStartPage.Name = "bciStartPage";
            this.commandLineButton.Name = "commandLineButton";
            this.commandButton45.Name = "commandButton45";
            this.commandButton46.Name = "commandButton46";
            this.commandButton47.Name = "commandButton47";
            this.commandButton48.Name = "commandButton48";
            this.aboutMenuButton.Name = "aboutMenuButton";
            this.messageStatusItem.Name = "messageStatusItem";
            this.zoomFitButton.Name = "zoomFitButton";
            this.zoomSelectionButton.Name = "zoomSelectionButton";
            this.selectAllButton.Name = "selectAllButton";
            this.invertSelectionButton.Name = "invertSelectionButton";
            this.commandButton49.Name = "commandButton49";
            this.recentList.Name = "recentList";
            this.historyList.Name = "historyList";
            this.commandButton50.Name = "commandButton50";
            this.loadLayoutButton.Name = "loadLayoutButton";
            this.commandButton51.Name = "commandButton51";
            this.ViewSubMenu.Name = "View_Panels";
            this.cboInserts.Edit = this.InsertsCombo;
            this.unitsEditItem.Edit = this.unitRadioGroup;
            this.progressBar.Edit = this.progressRepository;
            this.recentFileEditItem.Edit = this.recentFileRepository;
            this.fontEditItem.Edit = this.skinCombo;
            this.widthEditItem.Edit = this.textRepository;
            this.InsertsCombo.Name = "InsertsCombo";
            this.commandButton14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton02.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton09.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.aboutMenuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton06.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton04.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.alignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton08.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.calibrateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.bomButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.closeAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.exitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.colorButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.arcButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.ToolbarButtonA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton03.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.commandButton43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommandItemClick2);
            this.FileMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileItemClick);
            this.EditMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEditItemClick);
            this.ViewMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.HelpMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpItemClick);
            this.helpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpTopicClick);
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintItemClick);
            this.showCommandLineItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToggleCommandLine);
            this.bciStartPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStartPageItemClick);
            this.historyList.GetItemData += new System.EventHandler(this.OnMruListRefresh);
            this.historyList.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnMruItemClick);
            this.fontEditItem.EditValueChanged += new System.EventHandler(this.OnSkinChanged);
            this.TopDock.CausesValidation = false;
            this.TopDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopDock.Name = "TopDock";
            this.BottomDock.CausesValidation = false;
            this.BottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomDock.Name = "BottomDock";
            this.LeftDock.CausesValidation = false;
            this.LeftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftDock.Name = "LeftDock";
            this.RightDock.CausesValidation = false;
            this.RightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightDock.Name = "RightDock";
            // 
            // DockHost
            // 
            this.DockHost.Controller = this.barDockingController;
            this.DockHost.Form = this;
            this.DockHost.Images = this.ilToolWindow;
            this.DockHost.MenuManager = this.barManager;
            this.DockHost.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.ProjectPanel,
            this.commandPanel,
            this.bottomPanel,
            this.commandLinePanel,
            this.findPanel});
            this.DockHost.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            this.DockHost.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.OnDockPanelVisibilityChanged);
            this.DockHost.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.OnDockWindowVisibilityChanged);
            // 
            // ProjectPanel
            // 
            this.ProjectPanel.Controls.Add(this.ProjectPanelContainer);
            this.ProjectPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.ProjectPanel.ID = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.ProjectPanel.Name = "ProjectPanel";
            // 
            // ProjectPanelContainer
            // 
            this.ProjectPanelContainer.Controls.Add(this.projectExplorer);
            this.ProjectPanelContainer.Controls.Add(this.drawCablesControl);
            this.ProjectPanelContainer.Name = "ProjectPanelContainer";
            // 
            // PropertiesPanel
            // 
            this.PropertiesPanel.Controls.Add(this.PropertiesPanelContainer);
            this.PropertiesPanel.ID = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PropertiesPanel.Name = "PropertiesPanel";
            // 
            // PropertiesPanelContainer
            // 
            this.PropertiesPanelContainer.Controls.Add(this.devGridNavBar1);
            this.PropertiesPanelContainer.Controls.Add(this.layoutControl);
            this.PropertiesPanelContainer.Name = "PropertiesPanelContainer";
            // 
            // commandLinePanel
            // 
            this.commandLinePanel.Controls.Add(this.CommandLinePanelContainer);
            this.commandLinePanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.commandLinePanel.ID = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.commandLinePanel.Name = "commandLinePanel";
            // 
            // CommandLinePanelContainer
            // 
            this.CommandLinePanelContainer.Controls.Add(this.CommandLine);
            this.CommandLinePanelContainer.Controls.Add(this.commandLineSplitter);
            this.CommandLinePanelContainer.Name = "CommandLinePanelContainer";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.toolPanelContainer);
            this.bottomPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.bottomPanel.ID = new System.Guid("00000000-0000-0000-0000-000000000004");
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // toolPanelContainer
            // 
            this.toolPanelContainer.Name = "toolPanelContainer";
            // 
            // findPanel
            // 
            this.findPanel.Controls.Add(this.findPanelContainer);
            this.findPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.findPanel.ID = new System.Guid("00000000-0000-0000-0000-000000000005");
            this.findPanel.Name = "findPanel";
            // 
            // findPanelContainer
            // 
            this.findPanelContainer.Controls.Add(this.findControl);
            this.findPanelContainer.Name = "findPanelContainer";
            this.findPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // commandPanel: the right-hand panel that holds the properties panel
            // 
            this.commandPanel.Controls.Add(this.PropertiesPanel);
            this.commandPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.commandPanel.ID = new System.Guid("00000000-0000-0000-0000-000000000006");
            this.commandPanel.Name = "commandPanel";
            // 
            // projectExplorer
            // 
            this.projectExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectExplorer.Name = "projectExplorer";
            // 
            // devGridNavBar1
            // 
            this.devGridNavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridNavBar1.Name = "devGridNavBar1";
            // 
            // layoutControl
            // 
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl.Name = "layoutControl";
            // 
            // CommandLine
            // 
            this.CommandLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommandLine.Name = "CommandLine";
            // 
            // commandLineSplitter
            // 
            this.commandLineSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.commandLineSplitter.Name = "commandLineSplitter";
            // 
            // drawCablesControl
            // 
            this.drawCablesControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawCablesControl.Visible = false;
            this.drawCablesControl.Name = "drawCablesControl";
            // 
            // findControl
            // 
            this.findControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.findControl.Name = "findControl";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.zoomTrackBar);
            this.layoutControl.Controls.Add(this.logoPictureBox);
            this.layoutControl.Root = this.rootLayoutGroup;
            this.rootLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.zoomLayoutItem,
            this.logoLayoutItem});
            this.rootLayoutGroup.Name = "rootLayoutGroup";
            this.rootLayoutGroup.TextVisible = false;
            this.zoomLayoutItem.Control = this.zoomTrackBar;
            this.zoomLayoutItem.Name = "zoomLayoutItem";
            this.zoomLayoutItem.TextVisible = false;
            this.logoLayoutItem.Control = this.logoPictureBox;
            this.logoLayoutItem.Name = "logoLayoutItem";
            this.logoLayoutItem.TextVisible = false;
            this.zoomTrackBar.Name = "zoomTrackBar";
            this.logoPictureBox.Name = "logoPictureBox";
            // 
            // TabManager
            // 
            this.TabManager.Controller = this.barDockingController;
            this.TabManager.MdiParent = this;
            this.TabManager.SelectedPageChanged += new System.EventHandler(this.OnMdiPageChanged);
            // 
            // timers and workers
            // 
            this.autoSaveTimer.Interval = 1000;
            this.autoSaveTimer.Tick += new System.EventHandler(this.OnAutoSaveTick);
            this.alertTimer.Tick += new System.EventHandler(this.OnUpdateCheckTick);
            this.repaintTimer.Tick += new System.EventHandler(this.OnStartupTimerTick);
            this.portInfoTimer.Tick += new System.EventHandler(this.OnPortInfoTimerTick);
            this.startupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnCheckUpdatesWork);
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnBackgroundWork);
            this.smallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.toolbarImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.toolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ilToolWindow.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilToolWindow.TransparentColor = System.Drawing.Color.Transparent;
            this.menuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.menuImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.KeyPreview = true;
            this.Controls.Add(this.LeftDock);
            this.Controls.Add(this.RightDock);
            this.Controls.Add(this.BottomDock);
            this.Controls.Add(this.TopDock);
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.OnFocusCommandLine);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDrawingKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.skinCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineStyleCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStyleRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layersCheckedCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentFileRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusProgressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadProgressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertsCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).EndInit();
            this.ProjectPanel.ResumeLayout(false);
            this.ProjectPanelContainer.ResumeLayout(false);
            this.PropertiesPanel.ResumeLayout(false);
            this.PropertiesPanelContainer.ResumeLayout(false);
            this.commandLinePanel.ResumeLayout(false);
            this.CommandLinePanelContainer.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.toolPanelContainer.ResumeLayout(false);
            this.findPanel.ResumeLayout(false);
            this.findPanelContainer.ResumeLayout(false);
            this.commandPanel.ResumeLayout(false);
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
