// The designer part of frmNewBackBone, which no file held: it creates the controls that the
// other pieces declare and use (source and destination systems with their outputs and inputs
// grids, the cable type and reuse options, the status bar with its progress bar and the overlay
// that draws the core links) and wires the handlers that those pieces hold.
namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewBackBone
    {
        /// <summary>
        /// Builds the dialog in one pass between BeginInit/SuspendLayout and EndInit/ResumeLayout.
        /// Lookups and grids bind to typed binding sources and sit in three layout groups, split by
        /// two splitters, above the OK and Cancel row. OptNew and OptReuse share radio group 1, and
        /// OptNew starts checked while lueCables starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butOk = new DevExpress.XtraEditors.SimpleButton();
            this.cbApply = new DevExpress.XtraEditors.SimpleButton();
            this.beFromStart = new DevExpress.XtraEditors.ButtonEdit();
            this.beToStart = new DevExpress.XtraEditors.ButtonEdit();
            this.lueFromSys = new DevExpress.XtraEditors.LookUpEdit();
            this.systemsCollectionBindingSourceFrom = new System.Windows.Forms.BindingSource(this.components);
            this.lueToSys = new DevExpress.XtraEditors.LookUpEdit();
            this.SystemsCollectionBindingSourceTo = new System.Windows.Forms.BindingSource(this.components);
            this.cboFromLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboToLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCT = new DevExpress.XtraEditors.LookUpEdit();
            this.cableTypesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lueCables = new DevExpress.XtraEditors.LookUpEdit();
            this.cablesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OptNew = new DevExpress.XtraEditors.CheckEdit();
            this.OptReuse = new DevExpress.XtraEditors.CheckEdit();
            this.beBackboneID = new DevExpress.XtraEditors.SpinEdit();
            this.gridOuts = new DevExpress.XtraGrid.GridControl();
            this.outputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvOuts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPinType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridIns = new DevExpress.XtraGrid.GridControl();
            this.inputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvIns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrouping1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCableNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForGridOuts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForGridIns = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblBBNo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCTInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitLeft = new DevExpress.XtraLayout.SplitterItem();
            this.splitRight = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.graphicalOverlay1 = new CodeProject.GraphicalOverlay(this.components);
            this.timerSelSet = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSourceFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemsCollectionBindingSourceTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableTypesCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueFromSys);
            this.layoutControl1.Controls.Add(this.cboFromLoc);
            this.layoutControl1.Controls.Add(this.beFromStart);
            this.layoutControl1.Controls.Add(this.gridOuts);
            this.layoutControl1.Controls.Add(this.lueToSys);
            this.layoutControl1.Controls.Add(this.cboToLoc);
            this.layoutControl1.Controls.Add(this.beToStart);
            this.layoutControl1.Controls.Add(this.gridIns);
            this.layoutControl1.Controls.Add(this.OptNew);
            this.layoutControl1.Controls.Add(this.beBackboneID);
            this.layoutControl1.Controls.Add(this.cboCT);
            this.layoutControl1.Controls.Add(this.OptReuse);
            this.layoutControl1.Controls.Add(this.lueCables);
            this.layoutControl1.Controls.Add(this.cbApply);
            this.layoutControl1.Controls.Add(this.butOk);
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 576);
            this.layoutControl1.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblStatus,
            this.barEditItem1});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // lblStatus
            // 
            this.lblStatus.Id = 0;
            this.lblStatus.Name = "lblStatus";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.EditValue = 0;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 300;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // lueFromSys
            // 
            this.lueFromSys.Name = "lueFromSys";
            this.lueFromSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.lueFromSys.Properties.DataSource = this.systemsCollectionBindingSourceFrom;
            this.lueFromSys.Properties.DisplayMember = "Sysname";
            this.lueFromSys.Properties.ValueMember = "SysNameGUID";
            this.lueFromSys.StyleController = this.layoutControl1;
            this.lueFromSys.TabIndex = 1;
            this.lueFromSys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueFromSys_ButtonClick);
            this.lueFromSys.EditValueChanged += new System.EventHandler(this.lueFromSys_EditValueChanged);
            // 
            // systemsCollectionBindingSourceFrom
            // 
            this.systemsCollectionBindingSourceFrom.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // cboFromLoc
            // 
            this.cboFromLoc.Name = "cboFromLoc";
            this.cboFromLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFromLoc.StyleController = this.layoutControl1;
            this.cboFromLoc.TabIndex = 2;
            this.cboFromLoc.SelectedIndexChanged += new System.EventHandler(this.cboFromLoc_SelectedIndexChanged);
            // 
            // beFromStart
            // 
            this.beFromStart.Name = "beFromStart";
            this.beFromStart.StyleController = this.layoutControl1;
            this.beFromStart.TabIndex = 3;
            // 
            // gridOuts
            // 
            this.gridOuts.DataSource = this.outputsCollectionBindingSource;
            this.gridOuts.MainView = this.gvOuts;
            this.gridOuts.Name = "gridOuts";
            this.gridOuts.TabIndex = 4;
            this.gridOuts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOuts});
            // 
            // outputsCollectionBindingSource
            // 
            this.outputsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.OutputsCollection);
            this.outputsCollectionBindingSource.CurrentChanged += new System.EventHandler(this.outputsCollectionBindingSource_CurrentChanged);
            // 
            // gvOuts
            // 
            this.gvOuts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colGrouping,
            this.colType,
            this.colConn,
            this.colPinType,
            this.colTagString,
            this.colCableNumber,
            this.colDestination,
            this.colIsAssigned});
            this.gvOuts.GridControl = this.gridOuts;
            this.gvOuts.Name = "gvOuts";
            this.gvOuts.OptionsSelection.MultiSelect = true;
            this.gvOuts.OptionsView.ShowGroupPanel = false;
            this.gvOuts.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvOuts_SelectionChanged);
            this.gvOuts.TopRowChanged += new System.EventHandler(this.gvOuts_TopRowChanged);
            this.gvOuts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOuts_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colGrouping
            // 
            this.colGrouping.FieldName = "Grouping";
            this.colGrouping.Name = "colGrouping";
            this.colGrouping.OptionsColumn.AllowEdit = false;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // colConn
            // 
            this.colConn.FieldName = "Conn";
            this.colConn.Name = "colConn";
            this.colConn.OptionsColumn.AllowEdit = false;
            this.colConn.Visible = true;
            this.colConn.VisibleIndex = 2;
            // 
            // colPinType
            // 
            this.colPinType.FieldName = "PinType";
            this.colPinType.Name = "colPinType";
            this.colPinType.OptionsColumn.AllowEdit = false;
            // 
            // colTagString
            // 
            this.colTagString.FieldName = "TagString";
            this.colTagString.Name = "colTagString";
            this.colTagString.OptionsColumn.AllowEdit = false;
            this.colTagString.Visible = true;
            this.colTagString.VisibleIndex = 3;
            // 
            // colCableNumber
            // 
            this.colCableNumber.FieldName = "CableNumber";
            this.colCableNumber.Name = "colCableNumber";
            this.colCableNumber.OptionsColumn.AllowEdit = false;
            // 
            // colDestination
            // 
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.AllowEdit = false;
            // 
            // colIsAssigned
            // 
            this.colIsAssigned.FieldName = "IsAssigned";
            this.colIsAssigned.Name = "colIsAssigned";
            this.colIsAssigned.OptionsColumn.AllowEdit = false;
            // 
            // lueToSys
            // 
            this.lueToSys.Name = "lueToSys";
            this.lueToSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.lueToSys.Properties.DataSource = this.SystemsCollectionBindingSourceTo;
            this.lueToSys.Properties.DisplayMember = "Sysname";
            this.lueToSys.Properties.ValueMember = "SysNameGUID";
            this.lueToSys.StyleController = this.layoutControl1;
            this.lueToSys.TabIndex = 5;
            this.lueToSys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueToSys_ButtonClick);
            this.lueToSys.EditValueChanged += new System.EventHandler(this.lueToSys_EditValueChanged);
            // 
            // SystemsCollectionBindingSourceTo
            // 
            this.SystemsCollectionBindingSourceTo.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
            // 
            // cboToLoc
            // 
            this.cboToLoc.Name = "cboToLoc";
            this.cboToLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboToLoc.StyleController = this.layoutControl1;
            this.cboToLoc.TabIndex = 6;
            this.cboToLoc.SelectedIndexChanged += new System.EventHandler(this.cboToLoc_SelectedIndexChanged);
            // 
            // beToStart
            // 
            this.beToStart.Name = "beToStart";
            this.beToStart.StyleController = this.layoutControl1;
            this.beToStart.TabIndex = 7;
            // 
            // gridIns
            // 
            this.gridIns.DataSource = this.inputsCollectionBindingSource;
            this.gridIns.MainView = this.gvIns;
            this.gridIns.Name = "gridIns";
            this.gridIns.TabIndex = 8;
            this.gridIns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIns});
            // 
            // inputsCollectionBindingSource
            // 
            this.inputsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.InputsCollection);
            this.inputsCollectionBindingSource.CurrentChanged += new System.EventHandler(this.inputsCollectionBindingSource_CurrentChanged);
            // 
            // gvIns
            // 
            this.gvIns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colGrouping1,
            this.colType1,
            this.colConn1,
            this.colTagString1,
            this.colCableNumber1,
            this.colSource,
            this.colIsAssigned1});
            this.gvIns.GridControl = this.gridIns;
            this.gvIns.Name = "gvIns";
            this.gvIns.OptionsSelection.MultiSelect = true;
            this.gvIns.OptionsView.ShowGroupPanel = false;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colGrouping1
            // 
            this.colGrouping1.FieldName = "Grouping";
            this.colGrouping1.Name = "colGrouping1";
            this.colGrouping1.OptionsColumn.AllowEdit = false;
            // 
            // colType1
            // 
            this.colType1.FieldName = "Type";
            this.colType1.Name = "colType1";
            this.colType1.OptionsColumn.AllowEdit = false;
            this.colType1.Visible = true;
            this.colType1.VisibleIndex = 1;
            // 
            // colConn1
            // 
            this.colConn1.FieldName = "Conn";
            this.colConn1.Name = "colConn1";
            this.colConn1.OptionsColumn.AllowEdit = false;
            this.colConn1.Visible = true;
            this.colConn1.VisibleIndex = 2;
            // 
            // colTagString1
            // 
            this.colTagString1.FieldName = "TagString";
            this.colTagString1.Name = "colTagString1";
            this.colTagString1.OptionsColumn.AllowEdit = false;
            this.colTagString1.Visible = true;
            this.colTagString1.VisibleIndex = 3;
            // 
            // colCableNumber1
            // 
            this.colCableNumber1.FieldName = "CableNumber";
            this.colCableNumber1.Name = "colCableNumber1";
            this.colCableNumber1.OptionsColumn.AllowEdit = false;
            // 
            // colSource
            // 
            this.colSource.FieldName = "Source";
            this.colSource.Name = "colSource";
            this.colSource.OptionsColumn.AllowEdit = false;
            // 
            // colIsAssigned1
            // 
            this.colIsAssigned1.FieldName = "IsAssigned";
            this.colIsAssigned1.Name = "colIsAssigned1";
            this.colIsAssigned1.OptionsColumn.AllowEdit = false;
            // 
            // OptNew
            // 
            this.OptNew.EditValue = true;
            this.OptNew.Name = "OptNew";
            this.OptNew.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OptNew.Properties.RadioGroupIndex = 1;
            this.OptNew.StyleController = this.layoutControl1;
            this.OptNew.TabIndex = 9;
            // 
            // beBackboneID
            // 
            this.beBackboneID.Name = "beBackboneID";
            this.beBackboneID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beBackboneID.Properties.IsFloatValue = false;
            this.beBackboneID.StyleController = this.layoutControl1;
            this.beBackboneID.TabIndex = 10;
            this.beBackboneID.EditValueChanged += new System.EventHandler(this.beBackboneID_EditValueChanged);
            this.beBackboneID.Validating += new System.ComponentModel.CancelEventHandler(this.beBackboneID_Validating);
            // 
            // cboCT
            // 
            this.cboCT.Name = "cboCT";
            this.cboCT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cboCT.Properties.DataSource = this.cableTypesCollectionBindingSource;
            this.cboCT.Properties.DisplayMember = "CableType";
            this.cboCT.Properties.ValueMember = "CableTypeGUID";
            this.cboCT.StyleController = this.layoutControl1;
            this.cboCT.TabIndex = 11;
            this.cboCT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboCT_ButtonClick);
            this.cboCT.EditValueChanged += new System.EventHandler(this.cboCT_SelectedIndexChanged);
            // 
            // cableTypesCollectionBindingSource
            // 
            this.cableTypesCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.CableTypesCollection);
            // 
            // OptReuse
            // 
            this.OptReuse.Name = "OptReuse";
            this.OptReuse.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OptReuse.Properties.RadioGroupIndex = 1;
            this.OptReuse.StyleController = this.layoutControl1;
            this.OptReuse.TabIndex = 12;
            this.OptReuse.TabStop = false;
            this.OptReuse.CheckedChanged += new System.EventHandler(this.OptReuse_CheckedChanged);
            // 
            // lueCables
            // 
            this.lueCables.Enabled = false;
            this.lueCables.Name = "lueCables";
            this.lueCables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCables.Properties.DataSource = this.cablesCollectionBindingSource;
            this.lueCables.Properties.DisplayMember = "CableNoPrefix";
            this.lueCables.Properties.ValueMember = "CableNoPrefix";
            this.lueCables.StyleController = this.layoutControl1;
            this.lueCables.TabIndex = 13;
            this.lueCables.EditValueChanged += new System.EventHandler(this.lueCables_EditValueChanged);
            // 
            // cablesCollectionBindingSource
            // 
            this.cablesCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
            // 
            // cbApply
            // 
            this.cbApply.Name = "cbApply";
            this.cbApply.StyleController = this.layoutControl1;
            this.cbApply.TabIndex = 14;
            this.cbApply.Click += new System.EventHandler(this.cbApply_Click);
            // 
            // butOk
            // 
            this.butOk.Name = "butOk";
            this.butOk.StyleController = this.layoutControl1;
            this.butOk.TabIndex = 15;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Name = "butCancel";
            this.butCancel.StyleController = this.layoutControl1;
            this.butCancel.TabIndex = 16;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.splitLeft,
            this.layoutControlGroup4,
            this.splitRight,
            this.layoutControlGroup3,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 576);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.itemForGridOuts});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(380, 530);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueFromSys;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(356, 24);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cboFromLoc;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(356, 24);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.beFromStart;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(356, 24);
            // 
            // itemForGridOuts
            // 
            this.itemForGridOuts.Control = this.gridOuts;
            this.itemForGridOuts.Location = new System.Drawing.Point(0, 72);
            this.itemForGridOuts.Name = "itemForGridOuts";
            this.itemForGridOuts.Size = new System.Drawing.Size(356, 414);
            this.itemForGridOuts.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // splitLeft
            // 
            this.splitLeft.Location = new System.Drawing.Point(380, 0);
            this.splitLeft.Name = "splitLeft";
            this.splitLeft.Size = new System.Drawing.Size(5, 530);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.lblBBNo,
            this.layoutControlItem11,
            this.lblCTInfo,
            this.layoutControlItem15,
            this.layoutControlItem12,
            this.layoutControlItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(385, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(230, 530);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.OptNew;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(206, 23);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.beBackboneID;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(206, 24);
            // 
            // lblBBNo
            // 
            this.lblBBNo.Location = new System.Drawing.Point(0, 47);
            this.lblBBNo.Name = "lblBBNo";
            this.lblBBNo.Size = new System.Drawing.Size(206, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboCT;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(206, 24);
            // 
            // lblCTInfo
            // 
            this.lblCTInfo.Location = new System.Drawing.Point(0, 88);
            this.lblCTInfo.Name = "lblCTInfo";
            this.lblCTInfo.Size = new System.Drawing.Size(206, 100);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.OptReuse;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(206, 23);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lueCables;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 211);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(206, 24);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cbApply;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(206, 251);
            this.layoutControlItem8.TextVisible = false;
            // 
            // splitRight
            // 
            this.splitRight.Location = new System.Drawing.Point(615, 0);
            this.splitRight.Name = "splitRight";
            this.splitRight.Size = new System.Drawing.Size(5, 530);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.itemForGridIns});
            this.layoutControlGroup3.Location = new System.Drawing.Point(620, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(380, 530);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lueToSys;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(356, 24);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cboToLoc;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(356, 24);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.beToStart;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(356, 24);
            // 
            // itemForGridIns
            // 
            this.itemForGridIns.Control = this.gridIns;
            this.itemForGridIns.Location = new System.Drawing.Point(0, 72);
            this.itemForGridIns.Name = "itemForGridIns";
            this.itemForGridIns.Size = new System.Drawing.Size(356, 414);
            this.itemForGridIns.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 530);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(800, 26);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.butOk;
            this.layoutControlItem3.Location = new System.Drawing.Point(800, 530);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.butCancel;
            this.layoutControlItem4.Location = new System.Drawing.Point(900, 530);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // graphicalOverlay1
            // 
            this.graphicalOverlay1.Paint += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.graphicalOverlay1_Paint);
            // 
            // timerSelSet
            // 
            this.timerSelSet.Tick += new System.EventHandler(this.timerSelSet_Tick);
            // 
            // frmNewBackBone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmNewBackBone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewBackBone_FormClosed);
            this.Load += new System.EventHandler(this.frmNewBackBone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsCollectionBindingSourceFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemsCollectionBindingSourceTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableTypesCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cablesCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
