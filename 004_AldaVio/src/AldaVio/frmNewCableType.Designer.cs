namespace AldaVio
{
    partial class frmNewCableType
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cboFiberMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkByPair = new DevExpress.XtraEditors.CheckEdit();
            this.checkByCore = new DevExpress.XtraEditors.CheckEdit();
            this.seCable = new DevExpress.XtraEditors.SpinEdit();
            this.teCableTypeGUID = new DevExpress.XtraEditors.TextEdit();
            this.cableTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teCableTypeID = new DevExpress.XtraEditors.TextEdit();
            this.gluManufacturerID = new DevExpress.XtraEditors.LookUpEdit();
            this.manufacturersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teCableType = new DevExpress.XtraEditors.TextEdit();
            this.teCableDescription = new DevExpress.XtraEditors.TextEdit();
            this.checkNoCoreScheme = new DevExpress.XtraEditors.CheckEdit();
            this.teCablePairs = new DevExpress.XtraEditors.SpinEdit();
            this.cboCableCoreScheme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCableCapacity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seCableConductors = new DevExpress.XtraEditors.SpinEdit();
            this.checkCableMultiCore = new DevExpress.XtraEditors.CheckEdit();
            this.seCableBendRadius = new DevExpress.XtraEditors.SpinEdit();
            this.seCableWeight = new DevExpress.XtraEditors.SpinEdit();
            this.seCableOD = new DevExpress.XtraEditors.SpinEdit();
            this.teCablePartNumber = new DevExpress.XtraEditors.TextEdit();
            this.teCableColor = new DevExpress.XtraEditors.TextEdit();
            this.cboCableGauge = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teUser1 = new DevExpress.XtraEditors.TextEdit();
            this.teUser2 = new DevExpress.XtraEditors.TextEdit();
            this.teUser3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiberMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkByPair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkByCore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableTypeGUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluManufacturerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoCoreScheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCablePairs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableCoreScheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableConductors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCableMultiCore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableBendRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCablePartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableGauge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cboFiberMode);
            this.layoutControl1.Controls.Add(this.checkByPair);
            this.layoutControl1.Controls.Add(this.checkByCore);
            this.layoutControl1.Controls.Add(this.seCable);
            this.layoutControl1.Controls.Add(this.teCableTypeGUID);
            this.layoutControl1.Controls.Add(this.teCableTypeID);
            this.layoutControl1.Controls.Add(this.gluManufacturerID);
            this.layoutControl1.Controls.Add(this.teCableType);
            this.layoutControl1.Controls.Add(this.teCableDescription);
            this.layoutControl1.Controls.Add(this.checkNoCoreScheme);
            this.layoutControl1.Controls.Add(this.teCablePairs);
            this.layoutControl1.Controls.Add(this.cboCableCoreScheme);
            this.layoutControl1.Controls.Add(this.cboCableCapacity);
            this.layoutControl1.Controls.Add(this.seCableConductors);
            this.layoutControl1.Controls.Add(this.checkCableMultiCore);
            this.layoutControl1.Controls.Add(this.seCableBendRadius);
            this.layoutControl1.Controls.Add(this.seCableWeight);
            this.layoutControl1.Controls.Add(this.seCableOD);
            this.layoutControl1.Controls.Add(this.teCablePartNumber);
            this.layoutControl1.Controls.Add(this.teCableColor);
            this.layoutControl1.Controls.Add(this.cboCableGauge);
            this.layoutControl1.Controls.Add(this.teUser1);
            this.layoutControl1.Controls.Add(this.teUser2);
            this.layoutControl1.Controls.Add(this.teUser3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControl1.Location = new System.Drawing.Point(0, 51);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(611, 364);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cboFiberMode
            // 
            this.cboFiberMode.Location = new System.Drawing.Point(443, 212);
            this.cboFiberMode.Name = "cboFiberMode";
            this.cboFiberMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFiberMode.Properties.Items.AddRange(new object[] {
            "SM",
            "MM",
            "OM1",
            "OM2",
            "OM3",
            "OM4",
            "OS1"});
            this.cboFiberMode.Size = new System.Drawing.Size(144, 20);
            this.cboFiberMode.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Fiber Mode";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Sets the fiber mode of every conductor created for this cable type.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Leave empty for copper cables.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.cboFiberMode.SuperTip = superToolTip1;
            this.cboFiberMode.TabIndex = 31;
            // 
            // checkByPair
            // 
            this.checkByPair.Location = new System.Drawing.Point(212, 268);
            this.checkByPair.Name = "checkByPair";
            this.checkByPair.Properties.Caption = "By Pair";
            this.checkByPair.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkByPair.Properties.RadioGroupIndex = 1;
            this.checkByPair.Size = new System.Drawing.Size(198, 18);
            this.checkByPair.StyleController = this.layoutControl1;
            this.checkByPair.TabIndex = 29;
            this.checkByPair.TabStop = false;
            this.checkByPair.CheckedChanged += new System.EventHandler(this.checkNoCoreScheme_CheckedChanged);
            // 
            // checkByCore
            // 
            this.checkByCore.Location = new System.Drawing.Point(36, 268);
            this.checkByCore.Name = "checkByCore";
            this.checkByCore.Properties.Caption = "By Conductor";
            this.checkByCore.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkByCore.Properties.RadioGroupIndex = 1;
            this.checkByCore.Size = new System.Drawing.Size(172, 18);
            this.checkByCore.StyleController = this.layoutControl1;
            this.checkByCore.TabIndex = 28;
            this.checkByCore.TabStop = false;
            this.checkByCore.CheckedChanged += new System.EventHandler(this.checkNoCoreScheme_CheckedChanged);
            // 
            // seCable
            // 
            this.seCable.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCable.Enabled = false;
            this.seCable.Location = new System.Drawing.Point(127, 188);
            this.seCable.Name = "seCable";
            this.seCable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCable.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCable.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCable.Size = new System.Drawing.Size(188, 20);
            this.seCable.StyleController = this.layoutControl1;
            this.seCable.TabIndex = 27;
            this.seCable.EditValueChanged += new System.EventHandler(this.seCable_EditValueChanged);
            // 
            // teCableTypeGUID
            // 
            this.teCableTypeGUID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableTypeGUID", true));
            this.teCableTypeGUID.Location = new System.Drawing.Point(0, 0);
            this.teCableTypeGUID.Name = "teCableTypeGUID";
            this.teCableTypeGUID.Size = new System.Drawing.Size(0, 20);
            this.teCableTypeGUID.StyleController = this.layoutControl1;
            this.teCableTypeGUID.TabIndex = 4;
            // 
            // cableTypesBindingSource
            // 
            this.cableTypesBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.CableTypes);
            this.cableTypesBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.cableTypesBindingSource_AddingNew);
            this.cableTypesBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.cableTypesBindingSource_BindingComplete);
            this.cableTypesBindingSource.DataError += new System.Windows.Forms.BindingManagerDataErrorEventHandler(this.cableTypesBindingSource_DataError);
            this.cableTypesBindingSource.DataSourceChanged += new System.EventHandler(this.cableTypesBindingSource_DataSourceChanged);
            this.cableTypesBindingSource.DataMemberChanged += new System.EventHandler(this.cableTypesBindingSource_DataMemberChanged);
            this.cableTypesBindingSource.CurrentChanged += new System.EventHandler(this.cableTypesBindingSource_CurrentChanged);
            this.cableTypesBindingSource.CurrentItemChanged += new System.EventHandler(this.cableTypesBindingSource_CurrentItemChanged);
            this.cableTypesBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.cableTypesBindingSource_ListChanged);
            this.cableTypesBindingSource.PositionChanged += new System.EventHandler(this.cableTypesBindingSource_PositionChanged);
            // 
            // teCableTypeID
            // 
            this.teCableTypeID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableTypeID", true));
            this.teCableTypeID.Location = new System.Drawing.Point(0, 0);
            this.teCableTypeID.Name = "teCableTypeID";
            this.teCableTypeID.Size = new System.Drawing.Size(0, 20);
            this.teCableTypeID.StyleController = this.layoutControl1;
            this.teCableTypeID.TabIndex = 5;
            // 
            // gluManufacturerID
            // 
            this.gluManufacturerID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "ManufacturerID", true));
            this.gluManufacturerID.Location = new System.Drawing.Point(115, 12);
            this.gluManufacturerID.Name = "gluManufacturerID";
            this.gluManufacturerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluManufacturerID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ManufacturerName", "Manufacturer Name", 105, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ManufacturerID", "Manufacturer ID", 115, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.gluManufacturerID.Properties.DataSource = this.manufacturersBindingSource;
            this.gluManufacturerID.Properties.DisplayMember = "ManufacturerName";
            this.gluManufacturerID.Properties.ValueMember = "ManufacturerID";
            this.gluManufacturerID.Size = new System.Drawing.Size(189, 20);
            this.gluManufacturerID.StyleController = this.layoutControl1;
            this.gluManufacturerID.TabIndex = 6;
            // 
            // manufacturersBindingSource
            // 
            this.manufacturersBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.ManufacturersCollection);
            // 
            // teCableType
            // 
            this.teCableType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableType", true));
            this.teCableType.Location = new System.Drawing.Point(411, 12);
            this.teCableType.Name = "teCableType";
            this.teCableType.Size = new System.Drawing.Size(188, 20);
            this.teCableType.StyleController = this.layoutControl1;
            this.teCableType.TabIndex = 7;
            this.teCableType.Validating += new System.ComponentModel.CancelEventHandler(this.teCableType_Validating);
            // 
            // teCableDescription
            // 
            this.teCableDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableDescription", true));
            this.teCableDescription.Location = new System.Drawing.Point(115, 36);
            this.teCableDescription.Name = "teCableDescription";
            this.teCableDescription.Size = new System.Drawing.Size(484, 20);
            this.teCableDescription.StyleController = this.layoutControl1;
            this.teCableDescription.TabIndex = 8;
            // 
            // checkNoCoreScheme
            // 
            this.checkNoCoreScheme.EditValue = true;
            this.checkNoCoreScheme.Location = new System.Drawing.Point(414, 268);
            this.checkNoCoreScheme.Name = "checkNoCoreScheme";
            this.checkNoCoreScheme.Properties.Caption = "No Color Scheme";
            this.checkNoCoreScheme.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkNoCoreScheme.Properties.RadioGroupIndex = 1;
            this.checkNoCoreScheme.Size = new System.Drawing.Size(161, 18);
            this.checkNoCoreScheme.StyleController = this.layoutControl1;
            this.checkNoCoreScheme.TabIndex = 30;
            this.checkNoCoreScheme.CheckedChanged += new System.EventHandler(this.checkNoCoreScheme_CheckedChanged);
            // 
            // teCablePairs
            // 
            this.teCablePairs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableCoreNumber", true));
            this.teCablePairs.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.teCablePairs.Enabled = false;
            this.teCablePairs.Location = new System.Drawing.Point(379, 164);
            this.teCablePairs.Name = "teCablePairs";
            this.teCablePairs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCablePairs.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.teCablePairs.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.teCablePairs.Size = new System.Drawing.Size(208, 20);
            this.teCablePairs.StyleController = this.layoutControl1;
            this.teCablePairs.TabIndex = 10;
            this.teCablePairs.EditValueChanged += new System.EventHandler(this.seCable_EditValueChanged);
            // 
            // cboCableCoreScheme
            // 
            this.cboCableCoreScheme.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableCoreScheme", true));
            this.cboCableCoreScheme.Enabled = false;
            this.cboCableCoreScheme.Location = new System.Drawing.Point(82, 302);
            this.cboCableCoreScheme.Name = "cboCableCoreScheme";
            this.cboCableCoreScheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCableCoreScheme.Size = new System.Drawing.Size(505, 20);
            this.cboCableCoreScheme.StyleController = this.layoutControl1;
            this.cboCableCoreScheme.TabIndex = 11;
            this.cboCableCoreScheme.SelectedIndexChanged += new System.EventHandler(this.cboCableCoreScheme_SelectedIndexChanged);
            // 
            // cboCableCapacity
            // 
            this.cboCableCapacity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableCapacity", true));
            this.cboCableCapacity.Location = new System.Drawing.Point(411, 84);
            this.cboCableCapacity.Name = "cboCableCapacity";
            this.cboCableCapacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCableCapacity.Size = new System.Drawing.Size(188, 20);
            this.cboCableCapacity.StyleController = this.layoutControl1;
            this.cboCableCapacity.TabIndex = 12;
            // 
            // seCableConductors
            // 
            this.seCableConductors.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableConductors", true));
            this.seCableConductors.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCableConductors.Location = new System.Drawing.Point(496, 188);
            this.seCableConductors.Name = "seCableConductors";
            this.seCableConductors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCableConductors.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCableConductors.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCableConductors.Size = new System.Drawing.Size(91, 20);
            this.seCableConductors.StyleController = this.layoutControl1;
            this.seCableConductors.TabIndex = 13;
            // 
            // checkCableMultiCore
            // 
            this.checkCableMultiCore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableMultiCore", true));
            this.checkCableMultiCore.Location = new System.Drawing.Point(218, 164);
            this.checkCableMultiCore.Name = "checkCableMultiCore";
            this.checkCableMultiCore.Properties.Caption = "Multi Pair";
            this.checkCableMultiCore.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkCableMultiCore.Size = new System.Drawing.Size(97, 18);
            this.checkCableMultiCore.StyleController = this.layoutControl1;
            this.checkCableMultiCore.TabIndex = 9;
            this.checkCableMultiCore.CheckedChanged += new System.EventHandler(this.checkMultiCore_CheckedChanged);
            // 
            // seCableBendRadius
            // 
            this.seCableBendRadius.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableBendRadius", true));
            this.seCableBendRadius.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCableBendRadius.Location = new System.Drawing.Point(411, 108);
            this.seCableBendRadius.Name = "seCableBendRadius";
            this.seCableBendRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCableBendRadius.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCableBendRadius.Size = new System.Drawing.Size(188, 20);
            this.seCableBendRadius.StyleController = this.layoutControl1;
            this.seCableBendRadius.TabIndex = 14;
            // 
            // seCableWeight
            // 
            this.seCableWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableWeight", true));
            this.seCableWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCableWeight.Location = new System.Drawing.Point(115, 108);
            this.seCableWeight.Name = "seCableWeight";
            this.seCableWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCableWeight.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCableWeight.Size = new System.Drawing.Size(189, 20);
            this.seCableWeight.StyleController = this.layoutControl1;
            this.seCableWeight.TabIndex = 15;
            // 
            // seCableOD
            // 
            this.seCableOD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableOD", true));
            this.seCableOD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCableOD.Location = new System.Drawing.Point(411, 60);
            this.seCableOD.Name = "seCableOD";
            this.seCableOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCableOD.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCableOD.Size = new System.Drawing.Size(188, 20);
            this.seCableOD.StyleController = this.layoutControl1;
            this.seCableOD.TabIndex = 16;
            // 
            // teCablePartNumber
            // 
            this.teCablePartNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CablePartNumber", true));
            this.teCablePartNumber.Location = new System.Drawing.Point(115, 60);
            this.teCablePartNumber.Name = "teCablePartNumber";
            this.teCablePartNumber.Size = new System.Drawing.Size(189, 20);
            this.teCablePartNumber.StyleController = this.layoutControl1;
            this.teCablePartNumber.TabIndex = 17;
            // 
            // teCableColor
            // 
            this.teCableColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableColor", true));
            this.teCableColor.Location = new System.Drawing.Point(115, 84);
            this.teCableColor.Name = "teCableColor";
            this.teCableColor.Size = new System.Drawing.Size(189, 20);
            this.teCableColor.StyleController = this.layoutControl1;
            this.teCableColor.TabIndex = 18;
            // 
            // cboCableGauge
            // 
            this.cboCableGauge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "CableGuage", true));
            this.cboCableGauge.Location = new System.Drawing.Point(71, 164);
            this.cboCableGauge.Name = "cboCableGauge";
            this.cboCableGauge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCableGauge.Size = new System.Drawing.Size(143, 20);
            this.cboCableGauge.StyleController = this.layoutControl1;
            this.cboCableGauge.TabIndex = 23;
            // 
            // teUser1
            // 
            this.teUser1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "User1", true));
            this.teUser1.Location = new System.Drawing.Point(0, 0);
            this.teUser1.Name = "teUser1";
            this.teUser1.Size = new System.Drawing.Size(0, 20);
            this.teUser1.StyleController = this.layoutControl1;
            this.teUser1.TabIndex = 24;
            // 
            // teUser2
            // 
            this.teUser2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "User2", true));
            this.teUser2.Location = new System.Drawing.Point(0, 0);
            this.teUser2.Name = "teUser2";
            this.teUser2.Size = new System.Drawing.Size(0, 20);
            this.teUser2.StyleController = this.layoutControl1;
            this.teUser2.TabIndex = 25;
            // 
            // teUser3
            // 
            this.teUser3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cableTypesBindingSource, "User3", true));
            this.teUser3.Location = new System.Drawing.Point(0, 0);
            this.teUser3.Name = "teUser3";
            this.teUser3.Size = new System.Drawing.Size(0, 20);
            this.teUser3.StyleController = this.layoutControl1;
            this.teUser3.TabIndex = 26;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teCableTypeGUID;
            this.layoutControlItem1.CustomizationFormText = "Cable Type GUID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Text = "Cable Type GUID";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teCableTypeID;
            this.layoutControlItem2.CustomizationFormText = "Cable Type ID";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.Text = "Cable Type ID";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teUser1;
            this.layoutControlItem3.CustomizationFormText = "User 1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.Text = "User 1";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.teUser2;
            this.layoutControlItem4.CustomizationFormText = "User 2";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.Text = "User 2";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teUser3;
            this.layoutControlItem5.CustomizationFormText = "User 3";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.Text = "User 3";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(611, 364);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.layoutControlItem17,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(591, 120);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gluManufacturerID;
            this.layoutControlItem6.CustomizationFormText = "Manufacturer";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem6.Text = "Manufacturer";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teCableDescription;
            this.layoutControlItem8.CustomizationFormText = "Description";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(591, 24);
            this.layoutControlItem8.Text = "Description";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.teCablePartNumber;
            this.layoutControlItem16.CustomizationFormText = "Part Number";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem16.Text = "Part Number";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.seCableOD;
            this.layoutControlItem15.CustomizationFormText = "OD";
            this.layoutControlItem15.Location = new System.Drawing.Point(296, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem15.Text = "OD";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.teCableType;
            this.layoutControlItem7.CustomizationFormText = "Cable Type";
            this.layoutControlItem7.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem7.Text = "Cable Type";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.teCableColor;
            this.layoutControlItem17.CustomizationFormText = "Color";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem17.Text = "Color";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboCableCapacity;
            this.layoutControlItem11.CustomizationFormText = "Capacity";
            this.layoutControlItem11.Location = new System.Drawing.Point(296, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem11.Text = "Capacity";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.seCableWeight;
            this.layoutControlItem14.CustomizationFormText = "Weight";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem14.Text = "Weight";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.seCableBendRadius;
            this.layoutControlItem13.CustomizationFormText = "Bend Radius";
            this.layoutControlItem13.Location = new System.Drawing.Point(296, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem13.Text = "Bend Radius";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(591, 224);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Conductors";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem19,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlGroup5,
            this.layoutControlItem24,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(591, 224);
            this.layoutControlGroup4.Text = "Conductors";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seCableConductors;
            this.layoutControlItem12.CustomizationFormText = "Total Number of Conductors";
            this.layoutControlItem12.Location = new System.Drawing.Point(295, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem12.Text = "Total Number of Conductors";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(172, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkCableMultiCore;
            this.layoutControlItem9.CustomizationFormText = "Multi Pair";
            this.layoutControlItem9.Location = new System.Drawing.Point(194, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(101, 24);
            this.layoutControlItem9.Text = "Multi Pair";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.teCablePairs;
            this.layoutControlItem10.CustomizationFormText = "Pairs";
            this.layoutControlItem10.Location = new System.Drawing.Point(295, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem10.Text = "Pairs";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.seCable;
            this.layoutControlItem19.CustomizationFormText = "Conductors per Pair";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(152, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Conductors per Pair";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cboCableGauge;
            this.layoutControlItem18.CustomizationFormText = "Gauge";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem18.Text = "Gauge";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(42, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cboCableCoreScheme;
            this.layoutControlItem20.CustomizationFormText = "Scheme";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(567, 42);
            this.layoutControlItem20.Text = "Scheme";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(53, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Apply Color Scheme";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(567, 66);
            this.layoutControlGroup5.Text = "Apply Color Scheme";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkByCore;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(176, 22);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.checkByPair;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(176, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(202, 22);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkNoCoreScheme;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(378, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(165, 22);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.cboFiberMode;
            this.layoutControlItem24.CustomizationFormText = "Fiber Mode";
            this.layoutControlItem24.Location = new System.Drawing.Point(296, 48);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem24.Text = "Fiber Mode";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(118, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(296, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // frmNewCableType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 443);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNewCableType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Cable Type";
            this.Load += new System.EventHandler(this.frmNewCableType_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFiberMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkByPair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkByCore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableTypeGUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluManufacturerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoCoreScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCablePairs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableCoreScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableConductors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCableMultiCore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableBendRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCableOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCablePartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCableColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCableGauge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUser3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource cableTypesBindingSource;
        private DevExpress.XtraEditors.TextEdit teCableTypeGUID;
        private DevExpress.XtraEditors.TextEdit teCableTypeID;
        private DevExpress.XtraEditors.LookUpEdit gluManufacturerID;
        private DevExpress.XtraEditors.TextEdit teCableType;
        private DevExpress.XtraEditors.TextEdit teCableDescription;
        private DevExpress.XtraEditors.CheckEdit checkCableMultiCore;
        private DevExpress.XtraEditors.SpinEdit teCablePairs;
        private DevExpress.XtraEditors.ComboBoxEdit cboCableCoreScheme;
        private DevExpress.XtraEditors.ComboBoxEdit cboCableCapacity;
        private DevExpress.XtraEditors.SpinEdit seCableConductors;
        private DevExpress.XtraEditors.SpinEdit seCableBendRadius;
        private DevExpress.XtraEditors.SpinEdit seCableWeight;
        private DevExpress.XtraEditors.SpinEdit seCableOD;
        private DevExpress.XtraEditors.TextEdit teCablePartNumber;
        private DevExpress.XtraEditors.TextEdit teCableColor;
        private DevExpress.XtraEditors.ComboBoxEdit cboCableGauge;
        private DevExpress.XtraEditors.TextEdit teUser1;
        private DevExpress.XtraEditors.TextEdit teUser2;
        private DevExpress.XtraEditors.TextEdit teUser3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.BindingSource manufacturersBindingSource;
        private DevExpress.XtraEditors.SpinEdit seCable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit checkByCore;
        private DevExpress.XtraEditors.CheckEdit checkByPair;
        private DevExpress.XtraEditors.CheckEdit checkNoCoreScheme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit cboFiberMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
