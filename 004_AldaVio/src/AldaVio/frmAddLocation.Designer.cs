using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace AldaVio
{
	partial class frmAddLocation
	{
		/// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txtDesc = new DevExpress.XtraEditors.TextEdit();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.seRackCount = new DevExpress.XtraEditors.SpinEdit();
			this.seRoomCount = new DevExpress.XtraEditors.SpinEdit();
			this.seFloorCount = new DevExpress.XtraEditors.SpinEdit();
			this.seBuildingCount = new DevExpress.XtraEditors.SpinEdit();
			this.txtRack = new DevExpress.XtraEditors.TextEdit();
			this.seCampusCount = new DevExpress.XtraEditors.SpinEdit();
			this.cboCampus = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboBuilding = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboFloor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboRoom = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciCampus = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCampusCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciBuilding = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciFloor = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRoom = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRack = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciBuildingCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciFloorCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRoomCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciRackCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDesc = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciQualifiedLocation = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lcgHeaderCounter = new DevExpress.XtraLayout.SimpleLabelItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.bsiLocation = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seRackCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seRoomCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seFloorCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seBuildingCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRack.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seCampusCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCampus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBuilding.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFloor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRoom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCampus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCampusCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBuilding)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciFloor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRoom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBuildingCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciFloorCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRoomCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRackCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciQualifiedLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgHeaderCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txtDesc);
			this.layoutControl1.Controls.Add(this.btnAdd);
			this.layoutControl1.Controls.Add(this.btnCancel);
			this.layoutControl1.Controls.Add(this.seRackCount);
			this.layoutControl1.Controls.Add(this.seRoomCount);
			this.layoutControl1.Controls.Add(this.seFloorCount);
			this.layoutControl1.Controls.Add(this.seBuildingCount);
			this.layoutControl1.Controls.Add(this.txtRack);
			this.layoutControl1.Controls.Add(this.seCampusCount);
			this.layoutControl1.Controls.Add(this.cboCampus);
			this.layoutControl1.Controls.Add(this.cboBuilding);
			this.layoutControl1.Controls.Add(this.cboFloor);
			this.layoutControl1.Controls.Add(this.cboRoom);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(557, 226);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "";
			// 
			// txtDesc
			// 
			this.txtDesc.Location = new System.Drawing.Point(69, 132);
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Properties.MaxLength = 50;
			this.txtDesc.Size = new System.Drawing.Size(476, 20);
			this.txtDesc.StyleController = this.layoutControl1;
			this.txtDesc.TabIndex = 16;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(399, 192);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(69, 22);
			this.btnAdd.StyleController = this.layoutControl1;
			this.btnAdd.TabIndex = 15;
			this.btnAdd.Text = "";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(472, 192);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(73, 22);
			this.btnCancel.StyleController = this.layoutControl1;
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "";
			// 
			// seRackCount
			// 
			this.seRackCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seRackCount.Location = new System.Drawing.Point(466, 108);
			this.seRackCount.Name = "seRackCount";
			this.seRackCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seRackCount.Properties.IsFloatValue = false;
			this.seRackCount.Properties.Mask.EditMask = "";
			this.seRackCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
			this.seRackCount.Size = new System.Drawing.Size(79, 20);
			this.seRackCount.StyleController = this.layoutControl1;
			this.seRackCount.TabIndex = 13;
			this.seRackCount.EditValueChanged += new System.EventHandler(this.seCount_EditValueChanged);
			// 
			// seRoomCount
			// 
			this.seRoomCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seRoomCount.Location = new System.Drawing.Point(466, 84);
			this.seRoomCount.Name = "seRoomCount";
			this.seRoomCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seRoomCount.Properties.IsFloatValue = false;
			this.seRoomCount.Properties.Mask.EditMask = "";
			this.seRoomCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
			this.seRoomCount.Size = new System.Drawing.Size(79, 20);
			this.seRoomCount.StyleController = this.layoutControl1;
			this.seRoomCount.TabIndex = 12;
			this.seRoomCount.EditValueChanged += new System.EventHandler(this.seCount_EditValueChanged);
			// 
			// seFloorCount
			// 
			this.seFloorCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seFloorCount.Location = new System.Drawing.Point(466, 60);
			this.seFloorCount.Name = "seFloorCount";
			this.seFloorCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seFloorCount.Properties.IsFloatValue = false;
			this.seFloorCount.Properties.Mask.EditMask = "";
			this.seFloorCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
			this.seFloorCount.Size = new System.Drawing.Size(79, 20);
			this.seFloorCount.StyleController = this.layoutControl1;
			this.seFloorCount.TabIndex = 11;
			this.seFloorCount.EditValueChanged += new System.EventHandler(this.seCount_EditValueChanged);
			// 
			// seBuildingCount
			// 
			this.seBuildingCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seBuildingCount.Location = new System.Drawing.Point(466, 36);
			this.seBuildingCount.Name = "seBuildingCount";
			this.seBuildingCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seBuildingCount.Properties.IsFloatValue = false;
			this.seBuildingCount.Properties.Mask.EditMask = "";
			this.seBuildingCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
			this.seBuildingCount.Size = new System.Drawing.Size(79, 20);
			this.seBuildingCount.StyleController = this.layoutControl1;
			this.seBuildingCount.TabIndex = 10;
			this.seBuildingCount.EditValueChanged += new System.EventHandler(this.seCount_EditValueChanged);
			// 
			// txtRack
			// 
			this.txtRack.Location = new System.Drawing.Point(69, 108);
			this.txtRack.Name = "txtRack";
			this.txtRack.Properties.MaxLength = 50;
			this.txtRack.Size = new System.Drawing.Size(359, 20);
			this.txtRack.StyleController = this.layoutControl1;
			this.txtRack.TabIndex = 9;
			this.txtRack.EditValueChanged += new System.EventHandler(this.cbo_EditValueChanged);
			// 
			// seCampusCount
			// 
			this.seCampusCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seCampusCount.Location = new System.Drawing.Point(466, 12);
			this.seCampusCount.Name = "seCampusCount";
			this.seCampusCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seCampusCount.Properties.IsFloatValue = false;
			this.seCampusCount.Properties.Mask.EditMask = "";
			this.seCampusCount.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
			this.seCampusCount.Size = new System.Drawing.Size(79, 20);
			this.seCampusCount.StyleController = this.layoutControl1;
			this.seCampusCount.TabIndex = 5;
			this.seCampusCount.EditValueChanged += new System.EventHandler(this.seCount_EditValueChanged);
			// 
			// cboCampus
			// 
			this.cboCampus.Location = new System.Drawing.Point(69, 12);
			this.cboCampus.Name = "cboCampus";
			this.cboCampus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboCampus.Properties.MaxLength = 50;
			this.cboCampus.Size = new System.Drawing.Size(359, 20);
			this.cboCampus.StyleController = this.layoutControl1;
			this.cboCampus.TabIndex = 4;
			this.cboCampus.SelectedIndexChanged += new System.EventHandler(this.cboCampus_SelectedIndexChanged);
			this.cboCampus.EditValueChanged += new System.EventHandler(this.cbo_EditValueChanged);
			// 
			// cboBuilding
			// 
			this.cboBuilding.Location = new System.Drawing.Point(69, 36);
			this.cboBuilding.Name = "cboBuilding";
			this.cboBuilding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBuilding.Properties.MaxLength = 50;
			this.cboBuilding.Size = new System.Drawing.Size(359, 20);
			this.cboBuilding.StyleController = this.layoutControl1;
			this.cboBuilding.TabIndex = 6;
			this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
			this.cboBuilding.EditValueChanged += new System.EventHandler(this.cbo_EditValueChanged);
			// 
			// cboFloor
			// 
			this.cboFloor.Location = new System.Drawing.Point(69, 60);
			this.cboFloor.Name = "cboFloor";
			this.cboFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboFloor.Properties.MaxLength = 50;
			this.cboFloor.Size = new System.Drawing.Size(359, 20);
			this.cboFloor.StyleController = this.layoutControl1;
			this.cboFloor.TabIndex = 7;
			this.cboFloor.SelectedIndexChanged += new System.EventHandler(this.cboFloor_SelectedIndexChanged);
			this.cboFloor.EditValueChanged += new System.EventHandler(this.cbo_EditValueChanged);
			// 
			// cboRoom
			// 
			this.cboRoom.Location = new System.Drawing.Point(69, 84);
			this.cboRoom.Name = "cboRoom";
			this.cboRoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboRoom.Properties.MaxLength = 50;
			this.cboRoom.Size = new System.Drawing.Size(359, 20);
			this.cboRoom.StyleController = this.layoutControl1;
			this.cboRoom.TabIndex = 8;
			this.cboRoom.SelectedIndexChanged += new System.EventHandler(this.cboRoom_SelectedIndexChanged);
			this.cboRoom.EditValueChanged += new System.EventHandler(this.cbo_EditValueChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCampus,
            this.lciCampusCount,
            this.lciBuilding,
            this.lciFloor,
            this.lciRoom,
            this.lciRack,
            this.lciBuildingCount,
            this.lciFloorCount,
            this.lciRoomCount,
            this.lciCancel,
            this.lciAdd,
            this.emptySpaceItem1,
            this.lciRackCount,
            this.lciDesc,
            this.lciQualifiedLocation,
            this.lcgHeaderCounter,
            this.simpleSeparator1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(557, 226);
			this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Text = "";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lciCampus
			// 
			this.lciCampus.Control = this.cboCampus;
			this.lciCampus.CustomizationFormText = "";
			this.lciCampus.Location = new System.Drawing.Point(0, 0);
			this.lciCampus.Name = "lciCampus";
			this.lciCampus.Size = new System.Drawing.Size(420, 24);
			this.lciCampus.Text = "";
			this.lciCampus.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciCampusCount
			// 
			this.lciCampusCount.Control = this.seCampusCount;
			this.lciCampusCount.CustomizationFormText = "";
			this.lciCampusCount.Location = new System.Drawing.Point(420, 0);
			this.lciCampusCount.Name = "lciCampusCount";
			this.lciCampusCount.Size = new System.Drawing.Size(117, 24);
			this.lciCampusCount.Text = "";
			this.lciCampusCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciCampusCount.TextSize = new System.Drawing.Size(29, 13);
			this.lciCampusCount.TextToControlDistance = 5;
			// 
			// lciBuilding
			// 
			this.lciBuilding.Control = this.cboBuilding;
			this.lciBuilding.CustomizationFormText = "";
			this.lciBuilding.Location = new System.Drawing.Point(0, 24);
			this.lciBuilding.Name = "lciBuilding";
			this.lciBuilding.Size = new System.Drawing.Size(420, 24);
			this.lciBuilding.Text = "";
			this.lciBuilding.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciFloor
			// 
			this.lciFloor.Control = this.cboFloor;
			this.lciFloor.CustomizationFormText = "";
			this.lciFloor.Location = new System.Drawing.Point(0, 48);
			this.lciFloor.Name = "lciFloor";
			this.lciFloor.Size = new System.Drawing.Size(420, 24);
			this.lciFloor.Text = "";
			this.lciFloor.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciRoom
			// 
			this.lciRoom.Control = this.cboRoom;
			this.lciRoom.CustomizationFormText = "";
			this.lciRoom.Location = new System.Drawing.Point(0, 72);
			this.lciRoom.Name = "lciRoom";
			this.lciRoom.Size = new System.Drawing.Size(420, 24);
			this.lciRoom.Text = "";
			this.lciRoom.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciRack
			// 
			this.lciRack.Control = this.txtRack;
			this.lciRack.CustomizationFormText = "";
			this.lciRack.Location = new System.Drawing.Point(0, 96);
			this.lciRack.Name = "lciRack";
			this.lciRack.Size = new System.Drawing.Size(420, 24);
			this.lciRack.Text = "";
			this.lciRack.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciBuildingCount
			// 
			this.lciBuildingCount.Control = this.seBuildingCount;
			this.lciBuildingCount.CustomizationFormText = "";
			this.lciBuildingCount.Location = new System.Drawing.Point(420, 24);
			this.lciBuildingCount.Name = "lciBuildingCount";
			this.lciBuildingCount.Size = new System.Drawing.Size(117, 24);
			this.lciBuildingCount.Text = "";
			this.lciBuildingCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciBuildingCount.TextSize = new System.Drawing.Size(29, 13);
			this.lciBuildingCount.TextToControlDistance = 5;
			// 
			// lciFloorCount
			// 
			this.lciFloorCount.Control = this.seFloorCount;
			this.lciFloorCount.CustomizationFormText = "";
			this.lciFloorCount.Location = new System.Drawing.Point(420, 48);
			this.lciFloorCount.Name = "lciFloorCount";
			this.lciFloorCount.Size = new System.Drawing.Size(117, 24);
			this.lciFloorCount.Text = "";
			this.lciFloorCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciFloorCount.TextSize = new System.Drawing.Size(29, 13);
			this.lciFloorCount.TextToControlDistance = 5;
			// 
			// lciRoomCount
			// 
			this.lciRoomCount.Control = this.seRoomCount;
			this.lciRoomCount.CustomizationFormText = "";
			this.lciRoomCount.Location = new System.Drawing.Point(420, 72);
			this.lciRoomCount.Name = "lciRoomCount";
			this.lciRoomCount.Size = new System.Drawing.Size(117, 24);
			this.lciRoomCount.Text = "";
			this.lciRoomCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciRoomCount.TextSize = new System.Drawing.Size(29, 13);
			this.lciRoomCount.TextToControlDistance = 5;
			// 
			// lciCancel
			// 
			this.lciCancel.Control = this.btnCancel;
			this.lciCancel.CustomizationFormText = "";
			this.lciCancel.Location = new System.Drawing.Point(460, 180);
			this.lciCancel.Name = "lciCancel";
			this.lciCancel.Size = new System.Drawing.Size(77, 26);
			this.lciCancel.Text = "";
			this.lciCancel.TextSize = new System.Drawing.Size(0, 0);
			this.lciCancel.TextToControlDistance = 0;
			this.lciCancel.TextVisible = false;
			// 
			// lciAdd
			// 
			this.lciAdd.Control = this.btnAdd;
			this.lciAdd.CustomizationFormText = "";
			this.lciAdd.Location = new System.Drawing.Point(387, 180);
			this.lciAdd.Name = "lciAdd";
			this.lciAdd.Size = new System.Drawing.Size(73, 26);
			this.lciAdd.Text = "";
			this.lciAdd.TextSize = new System.Drawing.Size(0, 0);
			this.lciAdd.TextToControlDistance = 0;
			this.lciAdd.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.CustomizationFormText = "";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(537, 18);
			this.emptySpaceItem1.Text = "";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciRackCount
			// 
			this.lciRackCount.Control = this.seRackCount;
			this.lciRackCount.CustomizationFormText = "";
			this.lciRackCount.Location = new System.Drawing.Point(420, 96);
			this.lciRackCount.Name = "lciRackCount";
			this.lciRackCount.Size = new System.Drawing.Size(117, 24);
			this.lciRackCount.Text = "";
			this.lciRackCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciRackCount.TextSize = new System.Drawing.Size(29, 13);
			this.lciRackCount.TextToControlDistance = 5;
			// 
			// lciDesc
			// 
			this.lciDesc.Control = this.txtDesc;
			this.lciDesc.CustomizationFormText = "";
			this.lciDesc.Location = new System.Drawing.Point(0, 120);
			this.lciDesc.Name = "lciDesc";
			this.lciDesc.Size = new System.Drawing.Size(537, 24);
			this.lciDesc.Text = "";
			this.lciDesc.TextSize = new System.Drawing.Size(53, 13);
			// 
			// lciQualifiedLocation
			// 
			this.lciQualifiedLocation.CustomizationFormText = "";
			this.lciQualifiedLocation.Location = new System.Drawing.Point(0, 182);
			this.lciQualifiedLocation.Name = "lciQualifiedLocation";
			this.lciQualifiedLocation.Size = new System.Drawing.Size(387, 24);
			this.lciQualifiedLocation.Text = "";
			this.lciQualifiedLocation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lciQualifiedLocation.TextSize = new System.Drawing.Size(85, 13);
			// 
			// lcgHeaderCounter
			// 
			this.lcgHeaderCounter.AppearanceItemCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lcgHeaderCounter.AppearanceItemCaption.Options.UseFont = true;
			this.lcgHeaderCounter.CustomizationFormText = "";
			this.lcgHeaderCounter.Location = new System.Drawing.Point(0, 162);
			this.lcgHeaderCounter.Name = "lcgHeaderCounter";
			this.lcgHeaderCounter.Size = new System.Drawing.Size(537, 18);
			this.lcgHeaderCounter.Text = "";
			this.lcgHeaderCounter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lcgHeaderCounter.TextSize = new System.Drawing.Size(110, 14);
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.CustomizationFormText = "";
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 180);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(387, 2);
			this.simpleSeparator1.Text = "";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.DockControls.Add(this.barDockControl2);
			this.barManager1.DockControls.Add(this.barDockControl3);
			this.barManager1.DockControls.Add(this.barDockControl4);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiLocation});
			this.barManager1.MaxItemId = 1;
			this.barManager1.StatusBar = this.bar1;
			// 
			// bar1
			// 
			this.bar1.BarName = "";
			this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiLocation)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "";
			// 
			// bsiLocation
			// 
			this.bsiLocation.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			this.bsiLocation.Caption = "";
			this.bsiLocation.Id = 0;
			this.bsiLocation.Name = "bsiLocation";
			this.bsiLocation.TextAlignment = System.Drawing.StringAlignment.Near;
			this.bsiLocation.Width = 32;
			// 
			// frmAddLocation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 254);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddLocation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.frmAddLocation_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seRackCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seRoomCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seFloorCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seBuildingCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRack.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seCampusCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCampus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBuilding.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFloor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRoom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCampus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCampusCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBuilding)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciFloor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRoom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBuildingCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciFloorCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRoomCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRackCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciQualifiedLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgHeaderCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SpinEdit seRackCount;
		private DevExpress.XtraEditors.SpinEdit seFloorCount;
		private DevExpress.XtraEditors.SpinEdit seBuildingCount;
		private DevExpress.XtraEditors.SpinEdit seCampusCount;
		private DevExpress.XtraEditors.TextEdit txtDesc;
		private DevExpress.XtraEditors.SpinEdit seRoomCount;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lciCampus;
		private DevExpress.XtraLayout.LayoutControlItem lciCampusCount;
		private DevExpress.XtraLayout.LayoutControlItem lciBuilding;
		private DevExpress.XtraLayout.LayoutControlItem lciFloor;
		private DevExpress.XtraLayout.LayoutControlItem lciRoom;
		private DevExpress.XtraLayout.LayoutControlItem lciBuildingCount;
		private DevExpress.XtraLayout.LayoutControlItem lciFloorCount;
		private DevExpress.XtraLayout.LayoutControlItem lciRoomCount;
		private DevExpress.XtraLayout.LayoutControlItem lciRackCount;
		private DevExpress.XtraLayout.LayoutControlItem lciAdd;
		private DevExpress.XtraLayout.LayoutControlItem lciCancel;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem lciDesc;
		private DevExpress.XtraEditors.ComboBoxEdit cboCampus;
		private DevExpress.XtraEditors.ComboBoxEdit cboBuilding;
		private DevExpress.XtraEditors.ComboBoxEdit cboFloor;
		private DevExpress.XtraEditors.ComboBoxEdit cboRoom;
		private DevExpress.XtraEditors.TextEdit txtRack;
		private DevExpress.XtraLayout.LayoutControlItem lciRack;
		private DevExpress.XtraLayout.SimpleLabelItem lciQualifiedLocation;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarStaticItem bsiLocation;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraLayout.SimpleLabelItem lcgHeaderCounter;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private string sQualifiedLocation;
		#endregion
	}
}
