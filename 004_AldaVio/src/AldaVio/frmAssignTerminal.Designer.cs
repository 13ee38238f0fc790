namespace AldaVio
{
  partial class frmAssignTerminal
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
      this.preAssignState = new DevExpress.XtraGrid.Columns.GridColumn();
      this.preAssignInputState = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.checkHardwareOnly = new DevExpress.XtraEditors.CheckEdit();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.checkBox1 = new DevExpress.XtraEditors.CheckEdit();
      this.checkPersist = new DevExpress.XtraEditors.CheckEdit();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.grdOutput = new DevExpress.XtraGrid.GridControl();
      this.OutputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.equipmentCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.grdOutputView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.OutputColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.OutputColumnConn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.OutputColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.OutputCellValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.lookUpSystem = new DevExpress.XtraEditors.LookUpEdit();
      this.systemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.grdInput = new DevExpress.XtraGrid.GridControl();
      this.InputsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.grdInputView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.InputColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.InputColumnConn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.InputColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.InputCellValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.timer2 = new System.Windows.Forms.Timer(this.components);
      this.timer3 = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkHardwareOnly.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBox1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkPersist.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdOutput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OutputsCollectionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.equipmentCollectionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdOutputView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpSystem.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.systemsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdInput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.InputsCollectionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdInputView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      this.SuspendLayout();
      // 
      // preAssignState
      // 
      this.preAssignState.FieldName = "PreAssignState";
      this.preAssignState.Name = "preAssignState";
      this.preAssignState.OptionsColumn.AllowEdit = false;
      this.preAssignState.OptionsColumn.ReadOnly = true;
      // 
      // preAssignInputState
      // 
      this.preAssignInputState.FieldName = "PreAssignState";
      this.preAssignInputState.Name = "preAssignInputState";
      this.preAssignInputState.OptionsColumn.AllowEdit = false;
      this.preAssignInputState.OptionsColumn.ReadOnly = true;
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.checkHardwareOnly);
      this.layoutControl1.Controls.Add(this.checkBox1);
      this.layoutControl1.Controls.Add(this.checkPersist);
      this.layoutControl1.Controls.Add(this.btnCancel);
      this.layoutControl1.Controls.Add(this.btnOK);
      this.layoutControl1.Controls.Add(this.grdOutput);
      this.layoutControl1.Controls.Add(this.lookUpSystem);
      this.layoutControl1.Controls.Add(this.grdInput);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(670, 446);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // checkHardwareOnly
      // 
      this.checkHardwareOnly.Location = new System.Drawing.Point(12, 36);
      this.checkHardwareOnly.MenuManager = this.barManager1;
      this.checkHardwareOnly.Name = "checkHardwareOnly";
      this.checkHardwareOnly.Properties.Caption = "Assign hardware only";
      this.checkHardwareOnly.Size = new System.Drawing.Size(646, 19);
      this.checkHardwareOnly.StyleController = this.layoutControl1;
      this.checkHardwareOnly.TabIndex = 11;
      this.checkHardwareOnly.CheckedChanged += new System.EventHandler(this.checkHardwareOnly_CheckedChanged);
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
            this.barStaticItem2});
      this.barManager1.MaxItemId = 1;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Status bar";
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
      this.barStaticItem2.Caption = "Ready";
      this.barStaticItem2.Id = 0;
      this.barStaticItem2.Name = "barStaticItem2";
      this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
      this.barStaticItem2.Width = 32;
      // 
      // checkBox1
      // 
      this.checkBox1.Location = new System.Drawing.Point(337, 59);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Properties.Caption = "Selection tracks the other port list";
      this.checkBox1.Size = new System.Drawing.Size(321, 19);
      this.checkBox1.StyleController = this.layoutControl1;
      this.checkBox1.TabIndex = 10;
      // 
      // checkPersist
      // 
      this.checkPersist.Location = new System.Drawing.Point(12, 59);
      this.checkPersist.Name = "checkPersist";
      this.checkPersist.Properties.Caption = "Remember this Financial System";
      this.checkPersist.Size = new System.Drawing.Size(321, 19);
      this.checkPersist.StyleController = this.layoutControl1;
      this.checkPersist.TabIndex = 9;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(499, 412);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(159, 22);
      this.btnCancel.StyleController = this.layoutControl1;
      this.btnCancel.TabIndex = 8;
      this.btnCancel.Text = "Cancel";
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(336, 412);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(159, 22);
      this.btnOK.StyleController = this.layoutControl1;
      this.btnOK.TabIndex = 7;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.simpleButton6_Click);
      // 
      // grdOutput
      // 
      this.grdOutput.DataSource = this.OutputsCollectionBindingSource;
      this.grdOutput.Location = new System.Drawing.Point(348, 115);
      this.grdOutput.MainView = this.grdOutputView;
      this.grdOutput.Name = "grdOutput";
      this.grdOutput.Size = new System.Drawing.Size(298, 281);
      this.grdOutput.TabIndex = 5;
      this.grdOutput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdOutputView,
            this.gridView2});
      // 
      // OutputsCollectionBindingSource
      // 
      this.OutputsCollectionBindingSource.DataMember = "OutputsCollectionByFkEquipment";
      this.OutputsCollectionBindingSource.DataSource = this.equipmentCollectionBindingSource;
      // 
      // equipmentCollectionBindingSource
      // 
      this.equipmentCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.EquipmentCollection);
      // 
      // grdOutputView
      // 
      this.grdOutputView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OutputColumnName,
            this.OutputColumnConn,
            this.OutputColumnType,
            this.OutputCellValue,
            this.preAssignState});
      styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      styleFormatCondition1.Appearance.Options.UseBackColor = true;
      styleFormatCondition1.ApplyToRow = true;
      styleFormatCondition1.Column = this.preAssignState;
      styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      styleFormatCondition1.Value1 = 1;
      styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      styleFormatCondition2.Appearance.Options.UseBackColor = true;
      styleFormatCondition2.ApplyToRow = true;
      styleFormatCondition2.Column = this.preAssignState;
      styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      styleFormatCondition2.Value1 = 2;
      this.grdOutputView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
      this.grdOutputView.GridControl = this.grdOutput;
      this.grdOutputView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
      this.grdOutputView.Name = "grdOutputView";
      this.grdOutputView.OptionsCustomization.AllowGroup = false;
      this.grdOutputView.OptionsView.ColumnAutoWidth = false;
      this.grdOutputView.OptionsView.ShowGroupPanel = false;
      this.grdOutputView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdOutputView_FocusedRowChanged);
      // 
      // OutputColumnName
      // 
      this.OutputColumnName.FieldName = "Name";
      this.OutputColumnName.Name = "OutputColumnName";
      this.OutputColumnName.OptionsColumn.AllowEdit = false;
      this.OutputColumnName.OptionsColumn.ReadOnly = true;
      this.OutputColumnName.Visible = true;
      this.OutputColumnName.VisibleIndex = 0;
      // 
      // OutputColumnConn
      // 
      this.OutputColumnConn.FieldName = "Conn";
      this.OutputColumnConn.Name = "OutputColumnConn";
      this.OutputColumnConn.OptionsColumn.AllowEdit = false;
      this.OutputColumnConn.OptionsColumn.ReadOnly = true;
      this.OutputColumnConn.Visible = true;
      this.OutputColumnConn.VisibleIndex = 1;
      // 
      // OutputColumnType
      // 
      this.OutputColumnType.FieldName = "Type";
      this.OutputColumnType.Name = "OutputColumnType";
      this.OutputColumnType.OptionsColumn.AllowEdit = false;
      this.OutputColumnType.OptionsColumn.ReadOnly = true;
      this.OutputColumnType.Visible = true;
      this.OutputColumnType.VisibleIndex = 2;
      // 
      // OutputCellValue
      // 
      this.OutputCellValue.Caption = "Connected To";
      this.OutputCellValue.FieldName = "CellValue";
      this.OutputCellValue.Name = "OutputCellValue";
      this.OutputCellValue.OptionsColumn.AllowEdit = false;
      this.OutputCellValue.OptionsColumn.ReadOnly = true;
      this.OutputCellValue.Visible = true;
      this.OutputCellValue.VisibleIndex = 3;
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.grdOutput;
      this.gridView2.Name = "gridView2";
      // 
      // lookUpSystem
      // 
      this.lookUpSystem.Location = new System.Drawing.Point(105, 12);
      this.lookUpSystem.Name = "lookUpSystem";
      this.lookUpSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
      this.lookUpSystem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Alias", "Alias", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location", "Location", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Elevation", "Elevation", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Model", "Model", 32, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualifiedLocation", "Qualified Location", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.lookUpSystem.Properties.DataSource = this.systemsBindingSource;
      this.lookUpSystem.Properties.DisplayMember = "Sysname";
      this.lookUpSystem.Properties.ValueMember = "SysNameGUID";
      this.lookUpSystem.Size = new System.Drawing.Size(553, 20);
      this.lookUpSystem.StyleController = this.layoutControl1;
      this.lookUpSystem.TabIndex = 4;
      this.lookUpSystem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpSystem_ButtonClick);
      this.lookUpSystem.EditValueChanged += new System.EventHandler(this.lookUpSystem_EditValueChanged);
      // 
      // systemsBindingSource
      // 
      this.systemsBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
      // 
      // grdInput
      // 
      this.grdInput.DataSource = this.InputsCollectionBindingSource;
      this.grdInput.Location = new System.Drawing.Point(24, 115);
      this.grdInput.MainView = this.grdInputView;
      this.grdInput.Name = "grdInput";
      this.grdInput.Size = new System.Drawing.Size(290, 281);
      this.grdInput.TabIndex = 6;
      this.grdInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdInputView});
      // 
      // InputsCollectionBindingSource
      // 
      this.InputsCollectionBindingSource.DataMember = "InputsCollectionByFKEquip";
      this.InputsCollectionBindingSource.DataSource = this.equipmentCollectionBindingSource;
      // 
      // grdInputView
      // 
      this.grdInputView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.InputColumnName,
            this.InputColumnConn,
            this.InputColumnType,
            this.InputCellValue,
            this.preAssignInputState});
      styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      styleFormatCondition3.Appearance.Options.UseBackColor = true;
      styleFormatCondition3.ApplyToRow = true;
      styleFormatCondition3.Column = this.preAssignInputState;
      styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      styleFormatCondition3.Value1 = 1;
      styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      styleFormatCondition4.Appearance.Options.UseBackColor = true;
      styleFormatCondition4.ApplyToRow = true;
      styleFormatCondition4.Column = this.preAssignInputState;
      styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
      styleFormatCondition4.Value1 = 2;
      this.grdInputView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
      this.grdInputView.GridControl = this.grdInput;
      this.grdInputView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
      this.grdInputView.Name = "grdInputView";
      this.grdInputView.OptionsCustomization.AllowGroup = false;
      this.grdInputView.OptionsView.ColumnAutoWidth = false;
      this.grdInputView.OptionsView.ShowGroupPanel = false;
      this.grdInputView.VertScrollTipFieldName = "Name";
      this.grdInputView.TopRowChanged += new System.EventHandler(this.grdInputView_TopRowChanged);
      this.grdInputView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdInputView_SelectionChanged_1);
      this.grdInputView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdInputView_FocusedRowChanged);
      // 
      // InputColumnName
      // 
      this.InputColumnName.FieldName = "Name";
      this.InputColumnName.Name = "InputColumnName";
      this.InputColumnName.OptionsColumn.AllowEdit = false;
      this.InputColumnName.OptionsColumn.ReadOnly = true;
      this.InputColumnName.Visible = true;
      this.InputColumnName.VisibleIndex = 0;
      // 
      // InputColumnConn
      // 
      this.InputColumnConn.FieldName = "Conn";
      this.InputColumnConn.Name = "InputColumnConn";
      this.InputColumnConn.OptionsColumn.AllowEdit = false;
      this.InputColumnConn.OptionsColumn.ReadOnly = true;
      this.InputColumnConn.Visible = true;
      this.InputColumnConn.VisibleIndex = 1;
      // 
      // InputColumnType
      // 
      this.InputColumnType.FieldName = "Type";
      this.InputColumnType.Name = "InputColumnType";
      this.InputColumnType.OptionsColumn.AllowEdit = false;
      this.InputColumnType.OptionsColumn.ReadOnly = true;
      this.InputColumnType.Visible = true;
      this.InputColumnType.VisibleIndex = 2;
      // 
      // InputCellValue
      // 
      this.InputCellValue.Caption = "Connected From";
      this.InputCellValue.FieldName = "CellValue";
      this.InputCellValue.Name = "InputCellValue";
      this.InputCellValue.OptionsColumn.AllowEdit = false;
      this.InputCellValue.OptionsColumn.ReadOnly = true;
      this.InputCellValue.Visible = true;
      this.InputCellValue.VisibleIndex = 3;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "Root";
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.splitterItem1,
            this.layoutControlItem7,
            this.layoutControlItem8});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(670, 446);
      this.layoutControlGroup1.Text = "Root";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.lookUpSystem;
      this.layoutControlItem1.CustomizationFormText = "Financial System:";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(650, 24);
      this.layoutControlItem1.Text = "Financial System:";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(89, 13);
      // 
      // layoutControlGroup4
      // 
      this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
      this.layoutControlGroup4.AppearanceGroup.Options.UseTextOptions = true;
      this.layoutControlGroup4.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlGroup4.CustomizationFormText = "Outputs";
      this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
      this.layoutControlGroup4.Location = new System.Drawing.Point(324, 70);
      this.layoutControlGroup4.Name = "layoutControlGroup4";
      this.layoutControlGroup4.Size = new System.Drawing.Size(326, 330);
      this.layoutControlGroup4.Text = "Outputs";
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.grdOutput;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(302, 285);
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlGroup5
      // 
      this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
      this.layoutControlGroup5.AppearanceGroup.Options.UseTextOptions = true;
      this.layoutControlGroup5.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControlGroup5.CustomizationFormText = "Inputs";
      this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
      this.layoutControlGroup5.Location = new System.Drawing.Point(0, 70);
      this.layoutControlGroup5.Name = "layoutControlGroup5";
      this.layoutControlGroup5.Size = new System.Drawing.Size(318, 330);
      this.layoutControlGroup5.Text = "Inputs";
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.grdInput;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(294, 285);
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 400);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(324, 26);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.btnOK;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(324, 400);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(163, 26);
      this.layoutControlItem4.Text = "layoutControlItem4";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.btnCancel;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(487, 400);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(163, 26);
      this.layoutControlItem5.Text = "layoutControlItem5";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextToControlDistance = 0;
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.checkPersist;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 47);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(325, 23);
      this.layoutControlItem6.Text = "layoutControlItem6";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // splitterItem1
      // 
      this.splitterItem1.AllowHotTrack = true;
      this.splitterItem1.CustomizationFormText = "splitterItem1";
      this.splitterItem1.Location = new System.Drawing.Point(318, 70);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(6, 330);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.checkBox1;
      this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      this.layoutControlItem7.Location = new System.Drawing.Point(325, 47);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(325, 23);
      this.layoutControlItem7.Text = "layoutControlItem7";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem7.TextToControlDistance = 0;
      this.layoutControlItem7.TextVisible = false;
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.checkHardwareOnly;
      this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(650, 23);
      this.layoutControlItem8.Text = "layoutControlItem8";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextToControlDistance = 0;
      this.layoutControlItem8.TextVisible = false;
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
      // 
      // timer2
      // 
      this.timer2.Interval = 10;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // timer3
      // 
      this.timer3.Interval = 10;
      this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
      // 
      // frmAssignTerminal
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(670, 474);
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "frmAssignTerminal";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Hardware Port Assignment";
      this.Load += new System.EventHandler(this.frmAssignTerminal_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkHardwareOnly.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBox1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkPersist.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdOutput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OutputsCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.equipmentCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdOutputView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpSystem.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.systemsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.InputsCollectionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdInputView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraGrid.GridControl grdInput;
    private DevExpress.XtraGrid.Views.Grid.GridView grdInputView;
    private DevExpress.XtraGrid.GridControl grdOutput;
    private DevExpress.XtraGrid.Views.Grid.GridView grdOutputView;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraEditors.LookUpEdit lookUpSystem;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.CheckEdit checkPersist;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private System.Windows.Forms.BindingSource equipmentCollectionBindingSource;
    private System.Windows.Forms.BindingSource InputsCollectionBindingSource;
    private System.Windows.Forms.BindingSource OutputsCollectionBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn InputColumnName;
    private DevExpress.XtraGrid.Columns.GridColumn InputColumnConn;
    private DevExpress.XtraGrid.Columns.GridColumn InputColumnType;
    private DevExpress.XtraGrid.Columns.GridColumn InputCellValue;
    private DevExpress.XtraGrid.Columns.GridColumn OutputColumnName;
    private DevExpress.XtraGrid.Columns.GridColumn OutputColumnConn;
    private DevExpress.XtraGrid.Columns.GridColumn OutputColumnType;
    private DevExpress.XtraGrid.Columns.GridColumn OutputCellValue;
    private System.Windows.Forms.BindingSource systemsBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn preAssignState;
    private DevExpress.XtraGrid.Columns.GridColumn preAssignInputState;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private System.Windows.Forms.Timer timer2;
    private System.Windows.Forms.Timer timer3;
    private DevExpress.XtraEditors.CheckEdit checkBox1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarStaticItem barStaticItem2;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraEditors.CheckEdit checkHardwareOnly;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
  }
}
