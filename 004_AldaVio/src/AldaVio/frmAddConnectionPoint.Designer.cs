namespace AldaVio
{
    partial class frmAddConnectionPoint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddConnectionPoint));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinGeomTriBase = new DevExpress.XtraEditors.SpinEdit();
            this.projectSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinGeomSizeY = new DevExpress.XtraEditors.SpinEdit();
            this.optX = new DevExpress.XtraEditors.CheckEdit();
            this.spinGeomSizeX = new DevExpress.XtraEditors.SpinEdit();
            this.ceUseGeometry = new DevExpress.XtraEditors.CheckEdit();
            this.optTri = new DevExpress.XtraEditors.CheckEdit();
            this.optRect = new DevExpress.XtraEditors.CheckEdit();
            this.optCirc = new DevExpress.XtraEditors.CheckEdit();
            this.cbnImgArr = new DevExpress.Utils.ImageCollection(this.components);
            this.spinGap = new DevExpress.XtraEditors.SpinEdit();
            this.ceShowConnName = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowCType = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowPortName = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsInput = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.cbConnName = new DevExpress.XtraEditors.LookUpEdit();
            this.ConnectorsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbSignalType = new DevExpress.XtraEditors.LookUpEdit();
            this.irbSignalTypes = new System.Windows.Forms.BindingSource(this.components);
            this.txtPortName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPortname = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPotSignalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPortConnectorName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemIsInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPortNameLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPortConnectorNameLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.itemPortSignalTypeLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyspaceitemGeomPreview = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomTriBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomSizeY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomSizeX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseGeometry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optTri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbnImgArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowConnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowCType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorsCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irbSignalTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPotSignalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortConnectorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortConnectorNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortSignalTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyspaceitemGeomPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinGeomTriBase);
            this.layoutControl1.Controls.Add(this.spinGeomSizeY);
            this.layoutControl1.Controls.Add(this.optX);
            this.layoutControl1.Controls.Add(this.spinGeomSizeX);
            this.layoutControl1.Controls.Add(this.ceUseGeometry);
            this.layoutControl1.Controls.Add(this.optTri);
            this.layoutControl1.Controls.Add(this.optRect);
            this.layoutControl1.Controls.Add(this.optCirc);
            this.layoutControl1.Controls.Add(this.spinGap);
            this.layoutControl1.Controls.Add(this.ceShowConnName);
            this.layoutControl1.Controls.Add(this.ceShowCType);
            this.layoutControl1.Controls.Add(this.ceShowPortName);
            this.layoutControl1.Controls.Add(this.ceIsInput);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.cbConnName);
            this.layoutControl1.Controls.Add(this.cbSignalType);
            this.layoutControl1.Controls.Add(this.txtPortName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(494, 314);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinGeomTriBase
            // 
            this.spinGeomTriBase.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpGeomTriBase", true));
            this.spinGeomTriBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGeomTriBase.Location = new System.Drawing.Point(150, 256);
            this.spinGeomTriBase.Name = "spinGeomTriBase";
            this.spinGeomTriBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGeomTriBase.Size = new System.Drawing.Size(105, 20);
            this.spinGeomTriBase.StyleController = this.layoutControl1;
            this.spinGeomTriBase.TabIndex = 23;
            // 
            // projectSettingsBindingSource
            // 
            this.projectSettingsBindingSource.DataSource = typeof(AldaVio.ProjectSettings);
            // 
            // spinGeomSizeY
            // 
            this.spinGeomSizeY.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpGeomHeight", true));
            this.spinGeomSizeY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGeomSizeY.Location = new System.Drawing.Point(397, 232);
            this.spinGeomSizeY.Name = "spinGeomSizeY";
            this.spinGeomSizeY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGeomSizeY.Size = new System.Drawing.Size(85, 20);
            this.spinGeomSizeY.StyleController = this.layoutControl1;
            this.spinGeomSizeY.TabIndex = 22;
            // 
            // optX
            // 
            this.optX.Location = new System.Drawing.Point(219, 210);
            this.optX.Name = "optX";
            this.optX.Properties.Caption = "X";
            this.optX.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.optX.Properties.RadioGroupIndex = 1;
            this.optX.Size = new System.Drawing.Size(263, 18);
            this.optX.StyleController = this.layoutControl1;
            this.optX.TabIndex = 21;
            this.optX.TabStop = false;
            // 
            // spinGeomSizeX
            // 
            this.spinGeomSizeX.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpGeomWidth", true));
            this.spinGeomSizeX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGeomSizeX.Location = new System.Drawing.Point(150, 232);
            this.spinGeomSizeX.Name = "spinGeomSizeX";
            this.spinGeomSizeX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGeomSizeX.Size = new System.Drawing.Size(105, 20);
            this.spinGeomSizeX.StyleController = this.layoutControl1;
            this.spinGeomSizeX.TabIndex = 20;
            // 
            // ceUseGeometry
            // 
            this.ceUseGeometry.EditValue = true;
            this.ceUseGeometry.Location = new System.Drawing.Point(12, 186);
            this.ceUseGeometry.Name = "ceUseGeometry";
            this.ceUseGeometry.Properties.Caption = "Show Geometry";
            this.ceUseGeometry.Size = new System.Drawing.Size(470, 18);
            this.ceUseGeometry.StyleController = this.layoutControl1;
            this.ceUseGeometry.TabIndex = 19;
            this.ceUseGeometry.CheckedChanged += new System.EventHandler(this.ceUseGeometry_CheckedChanged);
            // 
            // optTri
            // 
            this.optTri.Location = new System.Drawing.Point(145, 210);
            this.optTri.Name = "optTri";
            this.optTri.Properties.Caption = "▲";
            this.optTri.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.optTri.Properties.RadioGroupIndex = 1;
            this.optTri.Size = new System.Drawing.Size(70, 18);
            this.optTri.StyleController = this.layoutControl1;
            this.optTri.TabIndex = 18;
            this.optTri.TabStop = false;
            // 
            // optRect
            // 
            this.optRect.Location = new System.Drawing.Point(75, 210);
            this.optRect.Name = "optRect";
            this.optRect.Properties.Caption = "▬";
            this.optRect.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.optRect.Properties.RadioGroupIndex = 1;
            this.optRect.Size = new System.Drawing.Size(66, 18);
            this.optRect.StyleController = this.layoutControl1;
            this.optRect.TabIndex = 17;
            this.optRect.TabStop = false;
            // 
            // optCirc
            // 
            this.optCirc.Location = new System.Drawing.Point(12, 210);
            this.optCirc.Name = "optCirc";
            this.optCirc.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("optCirc.Properties.Appearance.Image")));
            this.optCirc.Properties.Appearance.Options.UseImage = true;
            this.optCirc.Properties.Caption = "●";
            this.optCirc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.optCirc.Properties.ImageIndexChecked = 0;
            this.optCirc.Properties.ImageIndexGrayed = 0;
            this.optCirc.Properties.ImageIndexUnchecked = 0;
            this.optCirc.Properties.Images = this.cbnImgArr;
            this.optCirc.Properties.RadioGroupIndex = 1;
            this.optCirc.Size = new System.Drawing.Size(59, 18);
            this.optCirc.StyleController = this.layoutControl1;
            this.optCirc.TabIndex = 16;
            this.optCirc.TabStop = false;
            // 
            // cbnImgArr
            // 
            this.cbnImgArr.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("cbnImgArr.ImageStream")));
            // 
            // spinGap
            // 
            this.spinGap.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpGap", true));
            this.spinGap.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGap.Location = new System.Drawing.Point(298, 84);
            this.spinGap.Name = "spinGap";
            this.spinGap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGap.Size = new System.Drawing.Size(184, 20);
            this.spinGap.StyleController = this.layoutControl1;
            this.spinGap.TabIndex = 15;
            // 
            // ceShowConnName
            // 
            this.ceShowConnName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpShowConnectorLabel", true));
            this.ceShowConnName.EditValue = true;
            this.ceShowConnName.Location = new System.Drawing.Point(173, 144);
            this.ceShowConnName.Name = "ceShowConnName";
            this.ceShowConnName.Properties.Caption = "Show Connector Name";
            this.ceShowConnName.Size = new System.Drawing.Size(154, 18);
            this.ceShowConnName.StyleController = this.layoutControl1;
            this.ceShowConnName.TabIndex = 14;
            // 
            // ceShowCType
            // 
            this.ceShowCType.Enabled = false;
            this.ceShowCType.Location = new System.Drawing.Point(331, 144);
            this.ceShowCType.Name = "ceShowCType";
            this.ceShowCType.Properties.Caption = "Show Signal Type";
            this.ceShowCType.Size = new System.Drawing.Size(151, 18);
            this.ceShowCType.StyleController = this.layoutControl1;
            this.ceShowCType.TabIndex = 13;
            // 
            // ceShowPortName
            // 
            this.ceShowPortName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpShowPortLabel", true));
            this.ceShowPortName.EditValue = true;
            this.ceShowPortName.Location = new System.Drawing.Point(12, 144);
            this.ceShowPortName.Name = "ceShowPortName";
            this.ceShowPortName.Properties.Caption = "Show Port Name";
            this.ceShowPortName.Size = new System.Drawing.Size(157, 18);
            this.ceShowPortName.StyleController = this.layoutControl1;
            this.ceShowPortName.TabIndex = 12;
            // 
            // ceIsInput
            // 
            this.ceIsInput.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpIsInput", true));
            this.ceIsInput.Location = new System.Drawing.Point(12, 84);
            this.ceIsInput.Name = "ceIsInput";
            this.ceIsInput.Properties.Caption = "Is Input";
            this.ceIsInput.Size = new System.Drawing.Size(137, 18);
            this.ceIsInput.StyleController = this.layoutControl1;
            this.ceIsInput.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(427, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(368, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(55, 22);
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbConnName
            // 
            this.cbConnName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpDefaultConnectorType", true));
            this.cbConnName.Location = new System.Drawing.Point(150, 60);
            this.cbConnName.Name = "cbConnName";
            this.cbConnName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbConnName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ConnectorId", "Id", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Connector", "Connector", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbConnName.Properties.DataSource = this.ConnectorsCollectionBindingSource;
            this.cbConnName.Properties.DisplayMember = "Connector";
            this.cbConnName.Properties.NullValuePrompt = "Find or Add Connector";
            this.cbConnName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbConnName.Properties.ValueMember = "Connector";
            this.cbConnName.Size = new System.Drawing.Size(332, 20);
            this.cbConnName.StyleController = this.layoutControl1;
            this.cbConnName.TabIndex = 8;
            // 
            // ConnectorsCollectionBindingSource
            // 
            this.ConnectorsCollectionBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.ConnectorsCollection);
            // 
            // cbSignalType
            // 
            this.cbSignalType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpDefaultSignaltype", true));
            this.cbSignalType.Location = new System.Drawing.Point(150, 36);
            this.cbSignalType.Name = "cbSignalType";
            this.cbSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSignalType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SignalTypeId", "ID", 34, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Type", "Type", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column3", "Column3", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbSignalType.Properties.DataSource = this.irbSignalTypes;
            this.cbSignalType.Properties.DisplayMember = "Type";
            this.cbSignalType.Properties.NullValuePrompt = "Find or Add Signal Type";
            this.cbSignalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbSignalType.Properties.ValueMember = "Type";
            this.cbSignalType.Size = new System.Drawing.Size(332, 20);
            this.cbSignalType.StyleController = this.layoutControl1;
            this.cbSignalType.TabIndex = 7;
            // 
            // irbSignalTypes
            // 
            this.irbSignalTypes.DataSource = typeof(AldaVio.GlobalDataAccess.SignalTypesCollection);
            // 
            // txtPortName
            // 
            this.txtPortName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "acpLastSavedPortName", true));
            this.txtPortName.Location = new System.Drawing.Point(150, 12);
            this.txtPortName.Name = "txtPortName";
            this.txtPortName.Properties.NullValuePrompt = "N/A if label not displayed";
            this.txtPortName.Size = new System.Drawing.Size(332, 20);
            this.txtPortName.StyleController = this.layoutControl1;
            this.txtPortName.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPortname,
            this.itemPotSignalType,
            this.itemPortConnectorName,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.itemIsInput,
            this.itemPortNameLabel,
            this.itemPortConnectorNameLabel,
            this.simpleLabelItem1,
            this.simpleSeparator1,
            this.itemPortSignalTypeLabel,
            this.layoutControlItem17,
            this.simpleSeparator2,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.emptyspaceitemGeomPreview});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(494, 314);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // itemPortname
            // 
            this.itemPortname.Control = this.txtPortName;
            this.itemPortname.CustomizationFormText = "Port Name";
            this.itemPortname.Location = new System.Drawing.Point(0, 0);
            this.itemPortname.Name = "itemPortname";
            this.itemPortname.Size = new System.Drawing.Size(474, 24);
            this.itemPortname.Text = "Tag Name (if necessary)";
            this.itemPortname.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemPotSignalType
            // 
            this.itemPotSignalType.Control = this.cbSignalType;
            this.itemPotSignalType.CustomizationFormText = "Signal Type";
            this.itemPotSignalType.Location = new System.Drawing.Point(0, 24);
            this.itemPotSignalType.Name = "itemPotSignalType";
            this.itemPotSignalType.Size = new System.Drawing.Size(474, 24);
            this.itemPotSignalType.Text = "Signal Type";
            this.itemPotSignalType.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemPortConnectorName
            // 
            this.itemPortConnectorName.Control = this.cbConnName;
            this.itemPortConnectorName.CustomizationFormText = "Connector Name";
            this.itemPortConnectorName.Location = new System.Drawing.Point(0, 48);
            this.itemPortConnectorName.Name = "itemPortConnectorName";
            this.itemPortConnectorName.Size = new System.Drawing.Size(474, 24);
            this.itemPortConnectorName.Text = "Connector Type";
            this.itemPortConnectorName.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnOk;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(356, 268);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(356, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemIsInput
            // 
            this.itemIsInput.Control = this.ceIsInput;
            this.itemIsInput.CustomizationFormText = "layoutControlItem7";
            this.itemIsInput.Location = new System.Drawing.Point(0, 72);
            this.itemIsInput.Name = "itemIsInput";
            this.itemIsInput.Size = new System.Drawing.Size(141, 24);
            this.itemIsInput.Text = "layoutControlItem7";
            this.itemIsInput.TextSize = new System.Drawing.Size(0, 0);
            this.itemIsInput.TextToControlDistance = 0;
            this.itemIsInput.TextVisible = false;
            // 
            // itemPortNameLabel
            // 
            this.itemPortNameLabel.Control = this.ceShowPortName;
            this.itemPortNameLabel.CustomizationFormText = "layoutControlItem6";
            this.itemPortNameLabel.Location = new System.Drawing.Point(0, 132);
            this.itemPortNameLabel.Name = "itemPortNameLabel";
            this.itemPortNameLabel.Size = new System.Drawing.Size(161, 22);
            this.itemPortNameLabel.Text = "layoutControlItem6";
            this.itemPortNameLabel.TextSize = new System.Drawing.Size(0, 0);
            this.itemPortNameLabel.TextToControlDistance = 0;
            this.itemPortNameLabel.TextVisible = false;
            // 
            // itemPortConnectorNameLabel
            // 
            this.itemPortConnectorNameLabel.Control = this.ceShowConnName;
            this.itemPortConnectorNameLabel.CustomizationFormText = "layoutControlItem8";
            this.itemPortConnectorNameLabel.Location = new System.Drawing.Point(161, 132);
            this.itemPortConnectorNameLabel.Name = "itemPortConnectorNameLabel";
            this.itemPortConnectorNameLabel.Size = new System.Drawing.Size(158, 22);
            this.itemPortConnectorNameLabel.Text = "layoutControlItem8";
            this.itemPortConnectorNameLabel.TextSize = new System.Drawing.Size(0, 0);
            this.itemPortConnectorNameLabel.TextToControlDistance = 0;
            this.itemPortConnectorNameLabel.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.CustomizationFormText = "Connector Symbol Name\'s Properties";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 106);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(474, 24);
            this.simpleLabelItem1.Text = "Connector Symbol Name\'s Properties";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 130);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(474, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // itemPortSignalTypeLabel
            // 
            this.itemPortSignalTypeLabel.Control = this.ceShowCType;
            this.itemPortSignalTypeLabel.CustomizationFormText = "layoutControlItem9";
            this.itemPortSignalTypeLabel.Location = new System.Drawing.Point(319, 132);
            this.itemPortSignalTypeLabel.Name = "itemPortSignalTypeLabel";
            this.itemPortSignalTypeLabel.Size = new System.Drawing.Size(155, 22);
            this.itemPortSignalTypeLabel.Text = "layoutControlItem9";
            this.itemPortSignalTypeLabel.TextSize = new System.Drawing.Size(0, 0);
            this.itemPortSignalTypeLabel.TextToControlDistance = 0;
            this.itemPortSignalTypeLabel.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinGap;
            this.layoutControlItem17.CustomizationFormText = "Gap";
            this.layoutControlItem17.Location = new System.Drawing.Point(141, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(333, 24);
            this.layoutControlItem17.Text = "Gap";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 196);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(474, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.Image")));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItem15.Control = this.optCirc;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.FillControlToClientArea = false;
            this.layoutControlItem15.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem15.Image")));
            this.layoutControlItem15.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(63, 22);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.TrimClientAreaToControl = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.optRect;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(63, 198);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(70, 22);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.optTri;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(133, 198);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(74, 22);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 154);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(474, 20);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(474, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ceUseGeometry;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(474, 22);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinGeomSizeX;
            this.layoutControlItem2.CustomizationFormText = "Geometry X Size";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem2.Text = "X Size";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.optX;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(207, 198);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(267, 22);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinGeomSizeY;
            this.layoutControlItem10.CustomizationFormText = "Y Size";
            this.layoutControlItem10.Location = new System.Drawing.Point(247, 220);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem10.Text = "Y Size";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnCancel;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(415, 268);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spinGeomTriBase;
            this.layoutControlItem8.CustomizationFormText = "Triangle Base";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem8.Text = "Triangle Base";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptyspaceitemGeomPreview
            // 
            this.emptyspaceitemGeomPreview.CustomizationFormText = "emptyspaceitemGeomPreview";
            this.emptyspaceitemGeomPreview.Location = new System.Drawing.Point(247, 244);
            this.emptyspaceitemGeomPreview.Name = "emptyspaceitemGeomPreview";
            this.emptyspaceitemGeomPreview.Size = new System.Drawing.Size(227, 24);
            this.emptyspaceitemGeomPreview.Text = "emptyspaceitemGeomPreview";
            this.emptyspaceitemGeomPreview.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmAddConnectionPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 314);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmAddConnectionPoint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add/Edit Connector";
            this.Load += new System.EventHandler(this.frmAddConnectionPoint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomTriBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomSizeY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGeomSizeX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseGeometry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optTri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbnImgArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowConnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowCType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShowPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorsCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irbSignalTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPotSignalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortConnectorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortConnectorNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortSignalTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyspaceitemGeomPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit cbConnName;
        private DevExpress.XtraEditors.LookUpEdit cbSignalType;
        private DevExpress.XtraEditors.TextEdit txtPortName;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem itemPortname;
        private DevExpress.XtraLayout.LayoutControlItem itemPotSignalType;
        private DevExpress.XtraLayout.LayoutControlItem itemPortConnectorName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit ceIsInput;
        private DevExpress.XtraLayout.LayoutControlItem itemIsInput;
        private System.Windows.Forms.BindingSource ConnectorsCollectionBindingSource;
        private System.Windows.Forms.BindingSource irbSignalTypes;
        private DevExpress.XtraEditors.CheckEdit ceShowConnName;
        private DevExpress.XtraEditors.CheckEdit ceShowCType;
        private DevExpress.XtraEditors.CheckEdit ceShowPortName;
        private DevExpress.XtraLayout.LayoutControlItem itemPortNameLabel;
        private DevExpress.XtraLayout.LayoutControlItem itemPortSignalTypeLabel;
        private DevExpress.XtraLayout.LayoutControlItem itemPortConnectorNameLabel;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SpinEdit spinGap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Utils.ImageCollection cbnImgArr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        public DevExpress.XtraEditors.SpinEdit spinGeomSizeY;
        private DevExpress.XtraEditors.SpinEdit spinGeomTriBase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        public DevExpress.XtraEditors.CheckEdit ceUseGeometry;
        public DevExpress.XtraEditors.CheckEdit optTri;
        public DevExpress.XtraEditors.CheckEdit optRect;
        public DevExpress.XtraEditors.CheckEdit optCirc;
        public DevExpress.XtraEditors.SpinEdit spinGeomSizeX;
        public DevExpress.XtraEditors.CheckEdit optX;
        private DevExpress.XtraLayout.EmptySpaceItem emptyspaceitemGeomPreview;
        private System.Windows.Forms.BindingSource projectSettingsBindingSource;
    }
}
