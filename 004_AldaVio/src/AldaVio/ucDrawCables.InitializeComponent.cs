// The designer part of ucDrawCables, which no file held: InitializeComponent creates the draw-cable
// panel's tool bar (the relationship buttons, named as OnRelationshipButtonClick reads them), the six
// layout panels that take turns in the control, their groups, edits, lists and preview canvases, and
// wires the handlers the pieces hold. Texts come at run time (xlate.xLateForm in the constructor).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using VectorDraw.Professional.Control;

namespace AldaVio
{
    partial class ucDrawCables
    {
        #region Component Designer generated code

        /// <summary>
        /// Of the six fill-docked panels added to the control, only oneToOnePanel starts visible.
        /// The six relationship buttons share GroupIndex 1, so pressing one releases the others.
        /// BeginInit and SuspendLayout defer layout until the closing EndInit, ResumeLayout and
        /// PerformLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneToOneButton = new BarButtonItem();
            this.oneToManyButton = new BarButtonItem();
            this.manyToOneButton = new BarButtonItem();
            this.terminalToOneButton = new BarButtonItem();
            this.oneToTerminalButton = new BarButtonItem();
            this.topDock = new BarDockControl();
            this.bottomDock = new BarDockControl();
            this.leftDock = new BarDockControl();
            this.rightDock = new BarDockControl();
            this.imageList = new ImageList(this.components);
            this.browseButtonEdit = new RepositoryItemButtonEdit();
            this.clearButtonEdit = new RepositoryItemButtonEdit();
            this.manyToManyButton = new BarButtonItem();
            this.oneToOnePanel = new LayoutControl();
            this.cableGroup = new LayoutControlGroup();
            this.continuousDrawButton = new BarButtonItem();
            this.hyperLinkEdit = new RepositoryItemHyperLinkEdit();
            this.fileButtonEdit = new RepositoryItemButtonEdit();
            this.progressBarEdit = new RepositoryItemProgressBar();
            this.resetButton = new SimpleButton();
            this.resetItem = new LayoutControlItem();
            this.dataLayout = new LayoutControl();
            this.dataGroup = new LayoutControlGroup();
            this.relationshipGroupControl = new GroupControl();
            this.autoNumberCheck = new CheckEdit();
            this.autoNumberItem = new LayoutControlItem();
            this.tidyItem = new LayoutControlItem();
            this.wireLengthSpin = new SpinEdit();
            this.wireGaugeSpin = new SpinEdit();
            this.terminalToOnePanel = new LayoutControl();
            this.terminalGroupControl = new GroupControl();
            this.terminalLayout = new LayoutControl();
            this.terminalGroup = new LayoutControlGroup();
            this.terminalSubGroup = new LayoutControlGroup();
            this.terminalItem = new LayoutControlItem();
            this.oneToTerminalPanel = new LayoutControl();
            this.oneToTerminalGroupControl = new GroupControl();
            this.oneToTerminalLayout = new LayoutControl();
            this.oneToTerminalSpin = new SpinEdit();
            this.oneToTerminalGroup = new LayoutControlGroup();
            this.oneToTerminalItem = new LayoutControlItem();
            this.layoutControlGroupMultitermination = new LayoutControlGroup();
            this.manyItem = new LayoutControlItem();
            this.manySpin = new SpinEdit();
            this.manyLayoutItem = new LayoutControlItem();
            this.backgroundPanel = new LayoutControl();
            this.relationshipCaptionGroup = new GroupControl();
            this.relationshipLayout = new LayoutControl();
            this.sourceSpin = new SpinEdit();
            this.targetSpin = new SpinEdit();
            this.countSpin = new SpinEdit();
            this.lengthSpin = new SpinEdit();
            this.relationshipGroup = new LayoutControlGroup();
            this.countItem = new LayoutControlItem();
            this.lengthItem = new LayoutControlItem();
            this.targetItem = new LayoutControlItem();
            this.applyButton = new SimpleButton();
            this.modeGroup = new LayoutControlGroup();
            this.modeItem = new LayoutControlItem();
            this.modeEntryItem = new LayoutControlItem();
            this.entryCountSpin = new SpinEdit();
            this.relationshipRadio = new RadioGroup();
            this.radioItem = new LayoutControlItem();
            this.entryModeItem = new LayoutControlItem();
            this.iconImageList = new ImageList(this.components);
            this.cableListView = new ListView();
            this.cableListItem = new LayoutControlItem();
            this.previewListView = new ListView();
            this.terminalListItem = new LayoutControlItem();
            this.terminalSpin = new SpinEdit();
            this.terminalSpinItem = new LayoutControlItem();
            this.clearButton = new BarButtonItem();
            this.auxiliaryPanel = new LayoutControl();
            this.auxiliaryGroup = new LayoutControlGroup();
            this.auxiliaryGroupControl = new GroupControl();
            this.auxiliaryItem = new LayoutControlItem();
            this.selectAllButton = new BarButtonItem();
            this.PropertiesButton = new BarButtonItem();
            this.propertyWindow = new ucPropWindow();
            this.barCheckItem8 = new BarCheckItem();
            this.helpButton = new SimpleButton();
            this.helpItem = new LayoutControlItem();
            this.entryModeRadio = new RadioGroup();
            this.entryModeLayoutItem = new LayoutControlItem();
            this.tidyCheck = new CheckEdit();
            this.tidyCheckItem = new LayoutControlItem();
            this.optionsPanel = new LayoutControl();
            this.optionsGroup = new LayoutControlGroup();
            this.optionsSubGroup = new LayoutControlGroup();
            this.optionsCheckItem = new BarCheckItem();
            this.propertyListView = new ListView();
            this.previewGroup = new LayoutControlGroup();
            this.propertyListItem = new LayoutControlItem();
            this.firstCanvas = new VectorDrawBaseControl();
            this.previewDrawingItem = new LayoutControlItem();
            this.secondCanvas = new VectorDrawBaseControl();
            this.targetDrawingItem = new LayoutControlItem();
            this.sourceDrawingControl = new VectorDrawBaseControl();
            this.sourceDrawingItem = new LayoutControlItem();
            this.splitter1 = new SplitterItem();
            this.splitter2 = new SplitterItem();
            this.splitter3 = new SplitterItem();
            this.sourceSplitterItem = new LayoutControlItem();
            this.targetSplitterItem = new LayoutControlItem();
            this.relationshipSettingsGroup = new LayoutControlGroup();
            this.cableEndsGroup = new LayoutControlGroup();
            this.spanGroup = new LayoutControlGroup();
            this.routeGroup = new LayoutControlGroup();
            this.routeOptionsGroup = new LayoutControlGroup();
            this.routeSpin = new SpinEdit();
            this.routeItem = new LayoutControlItem();
            this.bendSpin = new SpinEdit();
            this.bendCountSpin = new SpinEdit();
            this.bendGroup = new LayoutControlGroup();
            this.bendItem = new LayoutControlItem();
            this.bendCountItem = new LayoutControlItem();
            this.cableFileComboBox = new ComboBoxEdit();
            this.cableTypeItem = new LayoutControlItem();
            this.sagSpin = new SpinEdit();
            this.slackSpin = new SpinEdit();
            this.sagItem = new LayoutControlItem();
            this.slackItem = new LayoutControlItem();
            this.gridControl1 = new BindingSource(this.components);
            this.ToolbarManager = new BarManager(this.components);
            this.MainBar = new Bar();
            this.ShowGridCheck = new BarCheckItem();
            this.AutoRouteCheck = new BarCheckItem();
            this.snapCheck = new CheckEdit();
            this.snapItem = new LayoutControlItem();
            this.snapSpin = new SpinEdit();
            this.snapSpinItem = new LayoutControlItem();
            this.imageComboItem = new LayoutControlItem();
            this.markerImageCombo = new ImageComboBoxEdit();
            this.markerImageItem = new LayoutControlItem();
            this.emptySpaceItem = new EmptySpaceItem();
            this.cmbAuxVariables = new ImageComboBoxEdit();
            this.lineStyleItem = new LayoutControlItem();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.assignNumberCheckItem = new BarCheckItem();
            this.spacerItem = new EmptySpaceItem();
            this.labelCheck = new CheckEdit();
            this.labelCheckItem = new LayoutControlItem();
            this.colorButtonEdit = new ButtonEdit();
            this.colorItem = new LayoutControlItem();
            this.fontButtonEdit = new ButtonEdit();
            this.fontItem = new LayoutControlItem();
            this.trailingSpacerItem = new EmptySpaceItem();
            this.captionLabelItem = new SimpleLabelItem();
            this.exportButton = new SimpleButton();
            this.exportItem = new LayoutControlItem();
            this.importButton = new SimpleButton();
            this.importItem = new LayoutControlItem();
            this.printButton = new SimpleButton();
            this.printItem = new LayoutControlItem();
            this.TidyCablesItem = new BarCheckItem();
            this.infoLabelItem = new SimpleLabelItem();
            this.hintLabelItem = new SimpleLabelItem();
            this.txtAuxTextformat = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToOnePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalToOnePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToTerminalPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToTerminalLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relationshipLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxiliaryPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).BeginInit();
            this.oneToOnePanel.SuspendLayout();
            this.terminalToOnePanel.SuspendLayout();
            this.oneToTerminalPanel.SuspendLayout();
            this.backgroundPanel.SuspendLayout();
            this.auxiliaryPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.dataLayout.SuspendLayout();
            this.terminalLayout.SuspendLayout();
            this.oneToTerminalLayout.SuspendLayout();
            this.relationshipLayout.SuspendLayout();
            this.relationshipGroupControl.SuspendLayout();
            this.terminalGroupControl.SuspendLayout();
            this.oneToTerminalGroupControl.SuspendLayout();
            this.relationshipCaptionGroup.SuspendLayout();
            this.auxiliaryGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolbarManager
            // 
            this.ToolbarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainBar});
            this.ToolbarManager.DockControls.Add(this.topDock);
            this.ToolbarManager.DockControls.Add(this.bottomDock);
            this.ToolbarManager.DockControls.Add(this.leftDock);
            this.ToolbarManager.DockControls.Add(this.rightDock);
            this.ToolbarManager.Form = this;
            this.ToolbarManager.Images = this.imageList;
            this.ToolbarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.oneToOneButton,
            this.oneToManyButton,
            this.manyToOneButton,
            this.terminalToOneButton,
            this.oneToTerminalButton,
            this.manyToManyButton,
            this.continuousDrawButton,
            this.clearButton,
            this.selectAllButton,
            this.PropertiesButton,
            this.barCheckItem8,
            this.optionsCheckItem,
            this.ShowGridCheck,
            this.AutoRouteCheck,
            this.assignNumberCheckItem,
            this.TidyCablesItem});
            this.ToolbarManager.MaxItemId = 16;
            this.ToolbarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.browseButtonEdit,
            this.clearButtonEdit,
            this.hyperLinkEdit,
            this.fileButtonEdit,
            this.progressBarEdit});
            // 
            // MainBar
            // 
            this.MainBar.BarName = "MainBar";
            this.MainBar.DockCol = 0;
            this.MainBar.DockRow = 0;
            this.MainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.oneToOneButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.oneToManyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.manyToOneButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.terminalToOneButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.oneToTerminalButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.manyToManyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.continuousDrawButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.PropertiesButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowGridCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.AutoRouteCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.assignNumberCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.TidyCablesItem)});
            // 
            // oneToOneButton
            // 
            this.oneToOneButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.oneToOneButton.GroupIndex = 1;
            this.oneToOneButton.Name = "btnOneToOne";
            this.oneToOneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // oneToManyButton
            // 
            this.oneToManyButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.oneToManyButton.GroupIndex = 1;
            this.oneToManyButton.Name = "btnOneToMany";
            this.oneToManyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // manyToOneButton
            // 
            this.manyToOneButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.manyToOneButton.GroupIndex = 1;
            this.manyToOneButton.Name = "btnManyToOne";
            this.manyToOneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // terminalToOneButton
            // 
            this.terminalToOneButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.terminalToOneButton.GroupIndex = 1;
            this.terminalToOneButton.Name = "btnTerminalToOne";
            this.terminalToOneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // oneToTerminalButton
            // 
            this.oneToTerminalButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.oneToTerminalButton.GroupIndex = 1;
            this.oneToTerminalButton.Name = "btnOneToTerminal";
            this.oneToTerminalButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // manyToManyButton
            // 
            this.manyToManyButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.manyToManyButton.GroupIndex = 1;
            this.manyToManyButton.Name = "btnManyToMany";
            this.manyToManyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // continuousDrawButton
            // 
            this.continuousDrawButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.continuousDrawButton.Name = "continuousDrawButton";
            // 
            // clearButton
            // 
            this.clearButton.Name = "clearButton";
            this.clearButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowPanelForItem);
            // 
            // selectAllButton
            // 
            this.selectAllButton.Name = "selectAllButton";
            // 
            // PropertiesButton
            // 
            this.PropertiesButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.PropertiesButton.Name = "PropertiesButton";
            this.PropertiesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAvoidOtherCablesClick);
            // 
            // barCheckItem8
            // 
            this.barCheckItem8.Name = "barCheckItem8";
            // 
            // optionsCheckItem
            // 
            this.optionsCheckItem.Name = "optionsCheckItem";
            this.optionsCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelationshipButtonClick);
            // 
            // ShowGridCheck
            // 
            this.ShowGridCheck.Name = "ShowGridCheck";
            // 
            // AutoRouteCheck
            // 
            this.AutoRouteCheck.Name = "AutoRouteCheck";
            this.AutoRouteCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowCableEditDialogClick);
            // 
            // assignNumberCheckItem
            // 
            this.assignNumberCheckItem.Name = "assignNumberCheckItem";
            // 
            // TidyCablesItem
            // 
            this.TidyCablesItem.Name = "TidyCablesItem";
            this.TidyCablesItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTidyCablesClick);
            // 
            // topDock
            // 
            this.topDock.CausesValidation = false;
            this.topDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.topDock.Name = "topDock";
            // 
            // bottomDock
            // 
            this.bottomDock.CausesValidation = false;
            this.bottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomDock.Name = "bottomDock";
            // 
            // leftDock
            // 
            this.leftDock.CausesValidation = false;
            this.leftDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftDock.Name = "leftDock";
            // 
            // rightDock
            // 
            this.rightDock.CausesValidation = false;
            this.rightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightDock.Name = "rightDock";
            // 
            // oneToOnePanel
            // 
            this.oneToOnePanel.Controls.Add(this.relationshipGroupControl);
            this.oneToOnePanel.Controls.Add(this.resetButton);
            this.oneToOnePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneToOnePanel.Name = "oneToOnePanel";
            this.oneToOnePanel.Root = this.cableGroup;
            this.cableGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tidyItem,
            this.resetItem});
            this.cableGroup.Name = "cableGroup";
            this.tidyItem.Control = this.relationshipGroupControl;
            this.tidyItem.Name = "tidyItem";
            this.resetItem.Control = this.resetButton;
            this.resetItem.Name = "resetItem";
            this.cableGroup.TextVisible = false;
            // 
            // dataLayout
            // 
            this.dataLayout.Controls.Add(this.autoNumberCheck);
            this.dataLayout.Controls.Add(this.tidyCheck);
            this.dataLayout.Controls.Add(this.cableFileComboBox);
            this.dataLayout.Controls.Add(this.cableListView);
            this.dataLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayout.Name = "dataLayout";
            this.dataLayout.Root = this.dataGroup;
            this.dataGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoNumberItem,
            this.tidyCheckItem,
            this.cableTypeItem,
            this.cableListItem});
            this.dataGroup.Name = "dataGroup";
            this.autoNumberItem.Control = this.autoNumberCheck;
            this.autoNumberItem.Name = "autoNumberItem";
            this.tidyCheckItem.Control = this.tidyCheck;
            this.tidyCheckItem.Name = "tidyCheckItem";
            this.cableTypeItem.Control = this.cableFileComboBox;
            this.cableTypeItem.Name = "cableTypeItem";
            this.cableListItem.Control = this.cableListView;
            this.cableListItem.Name = "cableListItem";
            this.dataGroup.TextVisible = false;
            // 
            // terminalToOnePanel
            // 
            this.terminalToOnePanel.Controls.Add(this.terminalGroupControl);
            this.terminalToOnePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalToOnePanel.Visible = false;
            this.terminalToOnePanel.Name = "terminalToOnePanel";
            this.terminalToOnePanel.Root = this.terminalGroup;
            this.terminalGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.terminalItem});
            this.terminalGroup.Name = "terminalGroup";
            this.terminalItem.Control = this.terminalGroupControl;
            this.terminalItem.Name = "terminalItem";
            this.terminalGroup.TextVisible = false;
            // 
            // terminalLayout
            // 
            this.terminalLayout.Controls.Add(this.terminalSpin);
            this.terminalLayout.Controls.Add(this.previewListView);
            this.terminalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalLayout.Name = "terminalLayout";
            this.terminalLayout.Root = this.terminalSubGroup;
            this.terminalSubGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.terminalSpinItem,
            this.terminalListItem});
            this.terminalSubGroup.Name = "terminalSubGroup";
            this.terminalSpinItem.Control = this.terminalSpin;
            this.terminalSpinItem.Name = "terminalSpinItem";
            this.terminalListItem.Control = this.previewListView;
            this.terminalListItem.Name = "terminalListItem";
            this.terminalSubGroup.TextVisible = false;
            // 
            // oneToTerminalPanel
            // 
            this.oneToTerminalPanel.Controls.Add(this.oneToTerminalGroupControl);
            this.oneToTerminalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneToTerminalPanel.Visible = false;
            this.oneToTerminalPanel.Name = "oneToTerminalPanel";
            this.oneToTerminalPanel.Root = this.oneToTerminalGroup;
            this.oneToTerminalGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.manyLayoutItem});
            this.oneToTerminalGroup.Name = "oneToTerminalGroup";
            this.manyLayoutItem.Control = this.oneToTerminalGroupControl;
            this.manyLayoutItem.Name = "manyLayoutItem";
            this.oneToTerminalGroup.TextVisible = false;
            // 
            // oneToTerminalLayout
            // 
            this.oneToTerminalLayout.Controls.Add(this.oneToTerminalSpin);
            this.oneToTerminalLayout.Controls.Add(this.manySpin);
            this.oneToTerminalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneToTerminalLayout.Name = "oneToTerminalLayout";
            this.oneToTerminalLayout.Root = this.layoutControlGroupMultitermination;
            this.layoutControlGroupMultitermination.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.oneToTerminalItem,
            this.manyItem});
            this.layoutControlGroupMultitermination.Name = "layoutControlGroupMultitermination";
            this.oneToTerminalItem.Control = this.oneToTerminalSpin;
            this.oneToTerminalItem.Name = "oneToTerminalItem";
            this.manyItem.Control = this.manySpin;
            this.manyItem.Name = "manyItem";
            this.layoutControlGroupMultitermination.TextVisible = false;
            // 
            // backgroundPanel
            // 
            this.backgroundPanel.Controls.Add(this.relationshipCaptionGroup);
            this.backgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backgroundPanel.Visible = false;
            this.backgroundPanel.Name = "backgroundPanel";
            this.backgroundPanel.Root = this.relationshipGroup;
            this.relationshipGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.modeItem});
            this.relationshipGroup.Name = "relationshipGroup";
            this.modeItem.Control = this.relationshipCaptionGroup;
            this.modeItem.Name = "modeItem";
            this.relationshipGroup.TextVisible = false;
            // 
            // relationshipLayout
            // 
            this.relationshipLayout.Controls.Add(this.sourceSpin);
            this.relationshipLayout.Controls.Add(this.targetSpin);
            this.relationshipLayout.Controls.Add(this.countSpin);
            this.relationshipLayout.Controls.Add(this.wireLengthSpin);
            this.relationshipLayout.Controls.Add(this.lengthSpin);
            this.relationshipLayout.Controls.Add(this.wireGaugeSpin);
            this.relationshipLayout.Controls.Add(this.entryCountSpin);
            this.relationshipLayout.Controls.Add(this.relationshipRadio);
            this.relationshipLayout.Controls.Add(this.entryModeRadio);
            this.relationshipLayout.Controls.Add(this.helpButton);
            this.relationshipLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relationshipLayout.Name = "relationshipLayout";
            this.relationshipLayout.Root = this.modeGroup;
            this.modeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.relationshipSettingsGroup,
            this.cableEndsGroup,
            this.radioItem,
            this.entryModeLayoutItem,
            this.helpItem});
            this.modeGroup.Name = "modeGroup";
            this.relationshipSettingsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.modeEntryItem,
            this.targetItem,
            this.countItem,
            this.sourceSplitterItem});
            this.relationshipSettingsGroup.Name = "relationshipSettingsGroup";
            this.modeEntryItem.Control = this.sourceSpin;
            this.modeEntryItem.Name = "modeEntryItem";
            this.targetItem.Control = this.targetSpin;
            this.targetItem.Name = "targetItem";
            this.countItem.Control = this.countSpin;
            this.countItem.Name = "countItem";
            this.sourceSplitterItem.Control = this.wireLengthSpin;
            this.sourceSplitterItem.Name = "sourceSplitterItem";
            this.cableEndsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lengthItem,
            this.targetSplitterItem,
            this.entryModeItem});
            this.cableEndsGroup.Name = "cableEndsGroup";
            this.lengthItem.Control = this.lengthSpin;
            this.lengthItem.Name = "lengthItem";
            this.targetSplitterItem.Control = this.wireGaugeSpin;
            this.targetSplitterItem.Name = "targetSplitterItem";
            this.entryModeItem.Control = this.entryCountSpin;
            this.entryModeItem.Name = "entryModeItem";
            this.radioItem.Control = this.relationshipRadio;
            this.radioItem.Name = "radioItem";
            this.entryModeLayoutItem.Control = this.entryModeRadio;
            this.entryModeLayoutItem.Name = "entryModeLayoutItem";
            this.helpItem.Control = this.helpButton;
            this.helpItem.Name = "helpItem";
            this.modeGroup.TextVisible = false;
            // 
            // auxiliaryPanel
            // 
            this.auxiliaryPanel.Controls.Add(this.auxiliaryGroupControl);
            this.auxiliaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auxiliaryPanel.Visible = false;
            this.auxiliaryPanel.Name = "auxiliaryPanel";
            this.auxiliaryPanel.Root = this.auxiliaryGroup;
            this.auxiliaryGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.auxiliaryItem});
            this.auxiliaryGroup.Name = "auxiliaryGroup";
            this.auxiliaryItem.Control = this.auxiliaryGroupControl;
            this.auxiliaryItem.Name = "auxiliaryItem";
            this.auxiliaryGroup.TextVisible = false;
            // 
            // optionsPanel
            // 
            this.optionsPanel.Controls.Add(this.snapCheck);
            this.optionsPanel.Controls.Add(this.snapSpin);
            this.optionsPanel.Controls.Add(this.markerImageCombo);
            this.optionsPanel.Controls.Add(this.cmbAuxVariables);
            this.optionsPanel.Controls.Add(this.txtAuxTextformat);
            this.optionsPanel.Controls.Add(this.labelCheck);
            this.optionsPanel.Controls.Add(this.colorButtonEdit);
            this.optionsPanel.Controls.Add(this.fontButtonEdit);
            this.optionsPanel.Controls.Add(this.routeSpin);
            this.optionsPanel.Controls.Add(this.sagSpin);
            this.optionsPanel.Controls.Add(this.slackSpin);
            this.optionsPanel.Controls.Add(this.bendSpin);
            this.optionsPanel.Controls.Add(this.bendCountSpin);
            this.optionsPanel.Controls.Add(this.propertyListView);
            this.optionsPanel.Controls.Add(this.firstCanvas);
            this.optionsPanel.Controls.Add(this.secondCanvas);
            this.optionsPanel.Controls.Add(this.sourceDrawingControl);
            this.optionsPanel.Controls.Add(this.exportButton);
            this.optionsPanel.Controls.Add(this.importButton);
            this.optionsPanel.Controls.Add(this.printButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsPanel.Visible = false;
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Root = this.optionsGroup;
            this.optionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.optionsSubGroup,
            this.spanGroup,
            this.previewGroup,
            this.exportItem,
            this.importItem,
            this.printItem,
            this.infoLabelItem,
            this.hintLabelItem,
            this.trailingSpacerItem});
            this.optionsGroup.Name = "optionsGroup";
            this.optionsSubGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.snapItem,
            this.snapSpinItem,
            this.markerImageItem,
            this.lineStyleItem,
            this.imageComboItem,
            this.labelCheckItem,
            this.colorItem,
            this.fontItem,
            this.emptySpaceItem});
            this.optionsSubGroup.Name = "optionsSubGroup";
            this.snapItem.Control = this.snapCheck;
            this.snapItem.Name = "snapItem";
            this.snapSpinItem.Control = this.snapSpin;
            this.snapSpinItem.Name = "snapSpinItem";
            this.markerImageItem.Control = this.markerImageCombo;
            this.markerImageItem.Name = "markerImageItem";
            this.lineStyleItem.Control = this.cmbAuxVariables;
            this.lineStyleItem.Name = "lineStyleItem";
            this.imageComboItem.Control = this.txtAuxTextformat;
            this.imageComboItem.Name = "imageComboItem";
            this.labelCheckItem.Control = this.labelCheck;
            this.labelCheckItem.Name = "labelCheckItem";
            this.colorItem.Control = this.colorButtonEdit;
            this.colorItem.Name = "colorItem";
            this.fontItem.Control = this.fontButtonEdit;
            this.fontItem.Name = "fontItem";
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.spanGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.routeGroup,
            this.bendGroup,
            this.routeOptionsGroup});
            this.spanGroup.Name = "spanGroup";
            this.routeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.routeItem,
            this.sagItem,
            this.slackItem});
            this.routeGroup.Name = "routeGroup";
            this.routeItem.Control = this.routeSpin;
            this.routeItem.Name = "routeItem";
            this.sagItem.Control = this.sagSpin;
            this.sagItem.Name = "sagItem";
            this.slackItem.Control = this.slackSpin;
            this.slackItem.Name = "slackItem";
            this.bendGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.bendItem,
            this.bendCountItem});
            this.bendGroup.Name = "bendGroup";
            this.bendItem.Control = this.bendSpin;
            this.bendItem.Name = "bendItem";
            this.bendCountItem.Control = this.bendCountSpin;
            this.bendCountItem.Name = "bendCountItem";
            this.routeOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.captionLabelItem,
            this.spacerItem});
            this.routeOptionsGroup.Name = "routeOptionsGroup";
            this.captionLabelItem.Name = "captionLabelItem";
            this.spacerItem.Name = "spacerItem";
            this.previewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.propertyListItem,
            this.splitter1,
            this.previewDrawingItem,
            this.splitter2,
            this.targetDrawingItem,
            this.splitter3,
            this.sourceDrawingItem});
            this.previewGroup.Name = "previewGroup";
            this.propertyListItem.Control = this.propertyListView;
            this.propertyListItem.Name = "propertyListItem";
            this.splitter1.Name = "splitter1";
            this.previewDrawingItem.Control = this.firstCanvas;
            this.previewDrawingItem.Name = "previewDrawingItem";
            this.splitter2.Name = "splitter2";
            this.targetDrawingItem.Control = this.secondCanvas;
            this.targetDrawingItem.Name = "targetDrawingItem";
            this.splitter3.Name = "splitter3";
            this.sourceDrawingItem.Control = this.sourceDrawingControl;
            this.sourceDrawingItem.Name = "sourceDrawingItem";
            this.exportItem.Control = this.exportButton;
            this.exportItem.Name = "exportItem";
            this.importItem.Control = this.importButton;
            this.importItem.Name = "importItem";
            this.printItem.Control = this.printButton;
            this.printItem.Name = "printItem";
            this.infoLabelItem.Name = "infoLabelItem";
            this.hintLabelItem.Name = "hintLabelItem";
            this.trailingSpacerItem.Name = "trailingSpacerItem";
            this.optionsGroup.TextVisible = false;
            // 
            // relationshipGroupControl
            // 
            this.relationshipGroupControl.Controls.Add(this.dataLayout);
            this.relationshipGroupControl.Name = "relationshipGroupControl";
            this.dataLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // terminalGroupControl
            // 
            this.terminalGroupControl.Controls.Add(this.terminalLayout);
            this.terminalGroupControl.Name = "terminalGroupControl";
            this.terminalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // oneToTerminalGroupControl
            // 
            this.oneToTerminalGroupControl.Controls.Add(this.oneToTerminalLayout);
            this.oneToTerminalGroupControl.Name = "oneToTerminalGroupControl";
            this.oneToTerminalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // relationshipCaptionGroup
            // 
            this.relationshipCaptionGroup.Controls.Add(this.relationshipLayout);
            this.relationshipCaptionGroup.Name = "relationshipCaptionGroup";
            this.relationshipLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // auxiliaryGroupControl
            // 
            this.auxiliaryGroupControl.Controls.Add(this.propertyWindow);
            this.auxiliaryGroupControl.Name = "auxiliaryGroupControl";
            this.propertyWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.resetButton.Name = "resetButton";
            this.autoNumberCheck.Name = "autoNumberCheck";
            this.wireLengthSpin.Name = "wireLengthSpin";
            this.wireGaugeSpin.Name = "wireGaugeSpin";
            this.oneToTerminalSpin.Name = "oneToTerminalSpin";
            this.manySpin.Name = "manySpin";
            this.sourceSpin.Name = "sourceSpin";
            this.targetSpin.Name = "targetSpin";
            this.countSpin.Name = "countSpin";
            this.lengthSpin.Name = "lengthSpin";
            this.applyButton.Name = "applyButton";
            this.entryCountSpin.Name = "entryCountSpin";
            this.relationshipRadio.Name = "relationshipRadio";
            this.cableListView.Name = "cableListView";
            this.previewListView.Name = "previewListView";
            this.terminalSpin.Name = "terminalSpin";
            this.propertyWindow.Name = "propertyWindow";
            this.helpButton.Name = "helpButton";
            this.entryModeRadio.Name = "entryModeRadio";
            this.tidyCheck.Name = "tidyCheck";
            this.propertyListView.Name = "propertyListView";
            this.firstCanvas.Name = "firstCanvas";
            this.secondCanvas.Name = "secondCanvas";
            this.sourceDrawingControl.Name = "sourceDrawingControl";
            this.routeSpin.Name = "routeSpin";
            this.bendSpin.Name = "bendSpin";
            this.bendCountSpin.Name = "bendCountSpin";
            this.cableFileComboBox.Name = "cableFileComboBox";
            this.sagSpin.Name = "sagSpin";
            this.slackSpin.Name = "slackSpin";
            this.snapCheck.Name = "snapCheck";
            this.snapSpin.Name = "snapSpin";
            this.markerImageCombo.Name = "markerImageCombo";
            this.cmbAuxVariables.Name = "cmbAuxVariables";
            this.labelCheck.Name = "labelCheck";
            this.colorButtonEdit.Name = "colorButtonEdit";
            this.fontButtonEdit.Name = "fontButtonEdit";
            this.exportButton.Name = "exportButton";
            this.importButton.Name = "importButton";
            this.printButton.Name = "printButton";
            this.txtAuxTextformat.Name = "txtAuxTextformat";
            // 
            // gridControl1: the binding source of the panel's DrawCableInfo (BindCableInfoToControls)
            // 
            this.gridControl1.DataSource = typeof(AldaVio.DrawCableInfo);
            this.cmbAuxVariables.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.gridControl1, "AuxTextVar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAuxTextformat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.gridControl1, "AuxTextFormat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.snapCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.gridControl1, "DisplayAuxText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // handlers
            // 
            this.autoNumberCheck.CheckedChanged += new System.EventHandler(this.UpdateCommandStates);
            this.tidyCheck.CheckedChanged += new System.EventHandler(this.UpdateItemsFromDirectRoutingCheck);
            this.snapCheck.CheckedChanged += new System.EventHandler(this.UpdateAuxTextControlsEnabled);
            this.relationshipRadio.SelectedIndexChanged += new System.EventHandler(this.ApplyYPointPosition);
            this.entryModeRadio.SelectedIndexChanged += new System.EventHandler(this.OnDatabaseEntryModeChanged);
            this.markerImageCombo.SelectedIndexChanged += new System.EventHandler(this.OnCableTextLocationChanged);
            this.cmbAuxVariables.EditValueChanged += new System.EventHandler(this.cmbAuxVariables_EditValueChanged);
            this.txtAuxTextformat.Validating += new System.ComponentModel.CancelEventHandler(this.OnAuxTextFormatValidating);
            this.resetButton.Click += new System.EventHandler(this.ClearCollections);
            this.applyButton.Click += new System.EventHandler(this.simpleButton1_Click);
            this.cableListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.HandleAutoPlaceSourceItemDrag);
            this.cableListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.OnListLabelEditing);
            this.cableListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.OnListLabelEdited);
            this.cableListView.LargeImageList = this.iconImageList;
            this.cableListView.SmallImageList = this.imageList;
            this.previewListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.HandleAutoPlaceDestItemDrag);
            this.previewListView.LargeImageList = this.iconImageList;
            this.previewListView.SmallImageList = this.imageList;
            this.firstCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnDrawAreaMouseUp);
            this.secondCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnDrawAreaMouseUp);
            this.sourceDrawingControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnDrawAreaMouseUp);
            this.wireLengthSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.wireGaugeSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.oneToTerminalSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.manySpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.sourceSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.targetSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.countSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.lengthSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.entryCountSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.terminalSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.snapSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinEndCurrentEdit);
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ucDrawCables
            // 
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.auxiliaryPanel);
            this.Controls.Add(this.backgroundPanel);
            this.Controls.Add(this.oneToTerminalPanel);
            this.Controls.Add(this.terminalToOnePanel);
            this.Controls.Add(this.oneToOnePanel);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Controls.Add(this.applyButton);
            this.Name = "ucDrawCables";
            this.Load += new System.EventHandler(this.ResetViewLayout);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxiliaryPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relationshipLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToTerminalLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToTerminalPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalToOnePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneToOnePanel)).EndInit();
            this.oneToOnePanel.ResumeLayout(false);
            this.terminalToOnePanel.ResumeLayout(false);
            this.oneToTerminalPanel.ResumeLayout(false);
            this.backgroundPanel.ResumeLayout(false);
            this.auxiliaryPanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.dataLayout.ResumeLayout(false);
            this.terminalLayout.ResumeLayout(false);
            this.oneToTerminalLayout.ResumeLayout(false);
            this.relationshipLayout.ResumeLayout(false);
            this.relationshipGroupControl.ResumeLayout(false);
            this.terminalGroupControl.ResumeLayout(false);
            this.oneToTerminalGroupControl.ResumeLayout(false);
            this.relationshipCaptionGroup.ResumeLayout(false);
            this.auxiliaryGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
