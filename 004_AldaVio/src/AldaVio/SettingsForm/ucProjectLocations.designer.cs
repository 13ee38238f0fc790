using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AldaVio;
using AldaVio.BaseForms;
using AldaVio.Exceptions;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Properties;
using AldaVio.SettingsForm;
using AldaVio.Translation;
namespace AldaVio.SettingsForm
{
	public class ucProjectLocations : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkUseV7Locations_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.groupAutoLocations.Enabled = this.chkUseV7Locations.Checked;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ucProjectLocations()
		{
			this.InitializeComponent();
		}

		private ProjectSettings CurrentSettings
		{
			get
			{
				return this.currentSettings;
			}
			set
			{
				this.currentSettings = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveSettings(Workspace ws)
		{
			if (ws.CurrentProjectLocation == null)
			{
				this.layoutControl.Enabled = false;
				return;
			}
			ws.Settings.ProjectSettings.LocationDelimeter = this.txtLocationDelimiter.Text;
			ws.Settings.ProjectSettings.ElevationSlotDelimeter = this.txtElevationSlotDelimiter.Text;
			ws.Settings.ProjectSettings.UseV7Locations = this.chkUseV7Locations.Checked;
			ws.Settings.ProjectSettings.alEnableCampus = this.chkEnableCampus.Checked;
			ws.Settings.ProjectSettings.alEnableBuilding = this.chkEnableBuilding.Checked;
			ws.Settings.ProjectSettings.alEnableFloor = this.chkEnableFloor.Checked;
			ws.Settings.ProjectSettings.alEnableRoom = this.chkEnableRoom.Checked;
			ws.Settings.ProjectSettings.alStartingAtOne = this.chkStartingAtOne.Checked;
			ws.Settings.ProjectSettings.alCampusCaption = this.txtCampusCaption.Text;
			ws.Settings.ProjectSettings.alBuildingCaption = this.txtBuildingCaption.Text;
			ws.Settings.ProjectSettings.alFloorCaption = this.txtFloorCaption.Text;
			ws.Settings.ProjectSettings.alRoomCaption = this.txtRoomCaption.Text;
			ws.Settings.ProjectSettings.alRackCaption = this.txtRackCaption.Text;
			ws.Settings.SaveProjectSettings();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void GetSettings(Workspace ws)
		{
			if (ws.CurrentProjectLocation == null)
			{
				this.layoutControl.Enabled = false;
				return;
			}
			global::AldaVio.ProjectFile.DAL.SystemsCollection systemsCollection = new global::AldaVio.ProjectFile.DAL.SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
			if (systemsCollection.LoadAll())
			{
				this.txtLocationDelimiter.Enabled = false;
				this.txtElevationSlotDelimiter.Enabled = false;
			}
			this.txtLocationDelimiter.Text = ws.Settings.ProjectSettings.LocationDelimeter;
			this.txtElevationSlotDelimiter.Text = ws.Settings.ProjectSettings.ElevationSlotDelimeter;
			this.chkUseV7Locations.Checked = ws.Settings.ProjectSettings.UseV7Locations;
			this.chkEnableCampus.Checked = ws.Settings.ProjectSettings.alEnableCampus;
			this.chkEnableBuilding.Checked = ws.Settings.ProjectSettings.alEnableBuilding;
			this.chkEnableFloor.Checked = ws.Settings.ProjectSettings.alEnableFloor;
			this.chkEnableRoom.Checked = ws.Settings.ProjectSettings.alEnableRoom;
			this.chkStartingAtOne.Checked = ws.Settings.ProjectSettings.alStartingAtOne;
			this.txtCampusCaption.Text = ws.Settings.ProjectSettings.alCampusCaption;
			this.txtBuildingCaption.Text = ws.Settings.ProjectSettings.alBuildingCaption;
			this.txtFloorCaption.Text = ws.Settings.ProjectSettings.alFloorCaption;
			this.txtRoomCaption.Text = ws.Settings.ProjectSettings.alRoomCaption;
			this.txtRackCaption.Text = ws.Settings.ProjectSettings.alRackCaption;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RestoreDefaults(Workspace ws)
		{
			ws.Settings.ProjectSettings.LocationDelimeter = StringLookup.StringTable.Get(595228);
			ws.Settings.ProjectSettings.ElevationSlotDelimeter = StringLookup.StringTable.Get(595234);
			ws.Settings.ProjectSettings.UseV7Locations = true;
			ws.Settings.ProjectSettings.alEnableCampus = true;
			ws.Settings.ProjectSettings.alEnableBuilding = true;
			ws.Settings.ProjectSettings.alEnableFloor = true;
			ws.Settings.ProjectSettings.alEnableRoom = true;
			ws.Settings.ProjectSettings.alStartingAtOne = true;
			ws.Settings.ProjectSettings.alCampusCaption = StringLookup.StringTable.Get(595240);
			ws.Settings.ProjectSettings.alBuildingCaption = StringLookup.StringTable.Get(595256);
			ws.Settings.ProjectSettings.alFloorCaption = StringLookup.StringTable.Get(595276);
			ws.Settings.ProjectSettings.alRoomCaption = StringLookup.StringTable.Get(595290);
			ws.Settings.ProjectSettings.alRackCaption = StringLookup.StringTable.Get(595302);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplySettingsToGui(ProjectSettings settings)
		{
			this.CurrentSettings = settings;
			this.txtLocationDelimiter.Text = settings.LocationDelimeter;
			this.txtElevationSlotDelimiter.Text = settings.ElevationSlotDelimeter;
			this.chkUseV7Locations.Checked = settings.UseV7Locations;
			this.chkEnableCampus.Checked = settings.alEnableCampus;
			this.chkEnableBuilding.Checked = settings.alEnableBuilding;
			this.chkEnableFloor.Checked = settings.alEnableFloor;
			this.chkEnableRoom.Checked = settings.alEnableRoom;
			this.chkStartingAtOne.Checked = settings.alStartingAtOne;
			this.txtCampusCaption.Text = settings.alCampusCaption;
			this.txtBuildingCaption.Text = settings.alBuildingCaption;
			this.txtFloorCaption.Text = settings.alFloorCaption;
			this.txtRoomCaption.Text = settings.alRoomCaption;
			this.txtRackCaption.Text = settings.alRackCaption;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProjectSettings RetrieveSettingFromGui(ProjectSettings s)
		{
			s.LocationDelimeter = this.txtLocationDelimiter.Text;
			s.ElevationSlotDelimeter = this.txtElevationSlotDelimiter.Text;
			s.UseV7Locations = this.chkUseV7Locations.Checked;
			s.alEnableCampus = this.chkEnableCampus.Checked;
			s.alEnableBuilding = this.chkEnableBuilding.Checked;
			s.alEnableFloor = this.chkEnableFloor.Checked;
			s.alEnableRoom = this.chkEnableRoom.Checked;
			s.alStartingAtOne = this.chkStartingAtOne.Checked;
			s.alCampusCaption = this.txtCampusCaption.Text;
			s.alBuildingCaption = this.txtBuildingCaption.Text;
			s.alFloorCaption = this.txtFloorCaption.Text;
			s.alRoomCaption = this.txtRoomCaption.Text;
			s.alRackCaption = this.txtRackCaption.Text;
			return s;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::AldaVio.SettingsForm.ucProjectLocations));
			this.layoutControl = new global::DevExpress.XtraLayout.LayoutControl();
			this.chkStartingAtOne = new global::DevExpress.XtraEditors.CheckEdit();
			this.txtElevationSlotDelimiter = new global::DevExpress.XtraEditors.TextEdit();
			this.txtLocationDelimiter = new global::DevExpress.XtraEditors.TextEdit();
			this.chkUseV7Locations = new global::DevExpress.XtraEditors.CheckEdit();
			this.txtRackCaption = new global::DevExpress.XtraEditors.TextEdit();
			this.txtRoomCaption = new global::DevExpress.XtraEditors.TextEdit();
			this.txtFloorCaption = new global::DevExpress.XtraEditors.TextEdit();
			this.txtBuildingCaption = new global::DevExpress.XtraEditors.TextEdit();
			this.txtCampusCaption = new global::DevExpress.XtraEditors.TextEdit();
			this.chkEnableRack = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkEnableRoom = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkEnableFloor = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkEnableBuilding = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkEnableCampus = new global::DevExpress.XtraEditors.CheckEdit();
			this.layoutRoot = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.groupAutoLocations = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.itemEnableRack = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemEnableRoom = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemEnableFloor = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemEnableBuilding = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemEnableCampus = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemCampusCaption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemBuildingCaption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemFloorCaption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemRoomCaption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemRackCaption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceAutoLocations = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.itemStartingAtOne = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemUseV7Locations = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemLocationDelimiter = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.itemElevationSlotDelimiter = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lblTitle = new global::DevExpress.XtraLayout.SimpleLabelItem();
			this.lblSubtitle = new global::DevExpress.XtraLayout.SimpleLabelItem();
			this.separatorTop = new global::DevExpress.XtraLayout.SimpleSeparator();
			this.separatorMiddle = new global::DevExpress.XtraLayout.SimpleSeparator();
			this.lblDelimiterNote = new global::DevExpress.XtraLayout.SimpleLabelItem();
			this.emptySpaceDelimiterNote = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lblV7LocationsNote = new global::DevExpress.XtraLayout.SimpleLabelItem();
			this.emptySpaceV7Note = new global::DevExpress.XtraLayout.EmptySpaceItem();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl).BeginInit();
			this.layoutControl.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.chkStartingAtOne.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtElevationSlotDelimiter.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtLocationDelimiter.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkUseV7Locations.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtRackCaption.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtRoomCaption.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtFloorCaption.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtBuildingCaption.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCampusCaption.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableRack.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableRoom.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableFloor.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableBuilding.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableCampus.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutRoot).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupAutoLocations).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableRack).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableRoom).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableFloor).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableBuilding).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableCampus).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemCampusCaption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemBuildingCaption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemFloorCaption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemRoomCaption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemRackCaption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceAutoLocations).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemStartingAtOne).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemUseV7Locations).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemLocationDelimiter).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemElevationSlotDelimiter).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblTitle).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblSubtitle).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorTop).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorMiddle).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblDelimiterNote).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceDelimiterNote).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblV7LocationsNote).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceV7Note).BeginInit();
			base.SuspendLayout();
			this.layoutControl.Controls.Add(this.chkStartingAtOne);
			this.layoutControl.Controls.Add(this.txtElevationSlotDelimiter);
			this.layoutControl.Controls.Add(this.txtLocationDelimiter);
			this.layoutControl.Controls.Add(this.chkUseV7Locations);
			this.layoutControl.Controls.Add(this.txtRackCaption);
			this.layoutControl.Controls.Add(this.txtRoomCaption);
			this.layoutControl.Controls.Add(this.txtFloorCaption);
			this.layoutControl.Controls.Add(this.txtBuildingCaption);
			this.layoutControl.Controls.Add(this.txtCampusCaption);
			this.layoutControl.Controls.Add(this.chkEnableRack);
			this.layoutControl.Controls.Add(this.chkEnableRoom);
			this.layoutControl.Controls.Add(this.chkEnableFloor);
			this.layoutControl.Controls.Add(this.chkEnableBuilding);
			this.layoutControl.Controls.Add(this.chkEnableCampus);
			this.layoutControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl.Name = StringLookup.StringTable.Get(595314);
			this.layoutControl.Root = this.layoutRoot;
			this.layoutControl.Size = new global::System.Drawing.Size(613, 424);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = StringLookup.StringTable.Get(595346);
			this.chkStartingAtOne.Location = new global::System.Drawing.Point(24, 358);
			this.chkStartingAtOne.Name = StringLookup.StringTable.Get(595378);
			this.chkStartingAtOne.Properties.Caption = StringLookup.StringTable.Get(595412);
			this.chkStartingAtOne.Size = new global::System.Drawing.Size(565, 19);
			this.chkStartingAtOne.StyleController = this.layoutControl;
			this.chkStartingAtOne.TabIndex = 17;
			this.txtElevationSlotDelimiter.Location = new global::System.Drawing.Point(432, 62);
			this.txtElevationSlotDelimiter.Name = StringLookup.StringTable.Get(595502);
			this.txtElevationSlotDelimiter.Size = new global::System.Drawing.Size(169, 20);
			this.txtElevationSlotDelimiter.StyleController = this.layoutControl;
			this.txtElevationSlotDelimiter.TabIndex = 16;
			this.txtLocationDelimiter.Location = new global::System.Drawing.Point(136, 62);
			this.txtLocationDelimiter.Name = StringLookup.StringTable.Get(595530);
			this.txtLocationDelimiter.Size = new global::System.Drawing.Size(168, 20);
			this.txtLocationDelimiter.StyleController = this.layoutControl;
			this.txtLocationDelimiter.TabIndex = 15;
			this.chkUseV7Locations.EditValue = true;
			this.chkUseV7Locations.Location = new global::System.Drawing.Point(12, 134);
			this.chkUseV7Locations.Name = StringLookup.StringTable.Get(595556);
			this.chkUseV7Locations.Properties.Caption = StringLookup.StringTable.Get(595598);
			this.chkUseV7Locations.Size = new global::System.Drawing.Size(589, 19);
			this.chkUseV7Locations.StyleController = this.layoutControl;
			this.chkUseV7Locations.TabIndex = 14;
			this.chkUseV7Locations.CheckedChanged += new global::System.EventHandler(this.chkUseV7Locations_CheckedChanged);
			this.txtRackCaption.Location = new global::System.Drawing.Point(427, 334);
			this.txtRackCaption.Name = StringLookup.StringTable.Get(595640);
			this.txtRackCaption.Size = new global::System.Drawing.Size(162, 20);
			this.txtRackCaption.StyleController = this.layoutControl;
			this.txtRackCaption.TabIndex = 13;
			this.txtRoomCaption.Location = new global::System.Drawing.Point(427, 310);
			this.txtRoomCaption.Name = StringLookup.StringTable.Get(595658);
			this.txtRoomCaption.Size = new global::System.Drawing.Size(162, 20);
			this.txtRoomCaption.StyleController = this.layoutControl;
			this.txtRoomCaption.TabIndex = 12;
			this.txtFloorCaption.Location = new global::System.Drawing.Point(427, 286);
			this.txtFloorCaption.Name = StringLookup.StringTable.Get(595676);
			this.txtFloorCaption.Size = new global::System.Drawing.Size(162, 20);
			this.txtFloorCaption.StyleController = this.layoutControl;
			this.txtFloorCaption.TabIndex = 11;
			this.txtBuildingCaption.Location = new global::System.Drawing.Point(427, 262);
			this.txtBuildingCaption.Name = StringLookup.StringTable.Get(595696);
			this.txtBuildingCaption.Size = new global::System.Drawing.Size(162, 20);
			this.txtBuildingCaption.StyleController = this.layoutControl;
			this.txtBuildingCaption.TabIndex = 10;
			this.txtCampusCaption.Location = new global::System.Drawing.Point(427, 238);
			this.txtCampusCaption.Name = StringLookup.StringTable.Get(595722);
			this.txtCampusCaption.Size = new global::System.Drawing.Size(162, 20);
			this.txtCampusCaption.StyleController = this.layoutControl;
			this.txtCampusCaption.TabIndex = 9;
			this.chkEnableRack.EditValue = true;
			this.chkEnableRack.Enabled = false;
			this.chkEnableRack.Location = new global::System.Drawing.Point(24, 334);
			this.chkEnableRack.Name = StringLookup.StringTable.Get(595744);
			this.chkEnableRack.Properties.Caption = StringLookup.StringTable.Get(595772);
			this.chkEnableRack.Size = new global::System.Drawing.Size(275, 19);
			this.chkEnableRack.StyleController = this.layoutControl;
			this.chkEnableRack.TabIndex = 8;
			this.chkEnableRoom.Location = new global::System.Drawing.Point(24, 310);
			this.chkEnableRoom.Name = StringLookup.StringTable.Get(595798);
			this.chkEnableRoom.Properties.Caption = StringLookup.StringTable.Get(595826);
			this.chkEnableRoom.Size = new global::System.Drawing.Size(275, 19);
			this.chkEnableRoom.StyleController = this.layoutControl;
			this.chkEnableRoom.TabIndex = 7;
			this.chkEnableFloor.Location = new global::System.Drawing.Point(24, 286);
			this.chkEnableFloor.Name = StringLookup.StringTable.Get(595852);
			this.chkEnableFloor.Properties.Caption = StringLookup.StringTable.Get(595882);
			this.chkEnableFloor.Size = new global::System.Drawing.Size(275, 19);
			this.chkEnableFloor.StyleController = this.layoutControl;
			this.chkEnableFloor.TabIndex = 6;
			this.chkEnableBuilding.Location = new global::System.Drawing.Point(24, 262);
			this.chkEnableBuilding.Name = StringLookup.StringTable.Get(595910);
			this.chkEnableBuilding.Properties.Caption = StringLookup.StringTable.Get(595946);
			this.chkEnableBuilding.Size = new global::System.Drawing.Size(275, 19);
			this.chkEnableBuilding.StyleController = this.layoutControl;
			this.chkEnableBuilding.TabIndex = 5;
			this.chkEnableCampus.Location = new global::System.Drawing.Point(24, 238);
			this.chkEnableCampus.Name = StringLookup.StringTable.Get(595980);
			this.chkEnableCampus.Properties.Caption = StringLookup.StringTable.Get(596012);
			this.chkEnableCampus.Size = new global::System.Drawing.Size(275, 19);
			this.chkEnableCampus.StyleController = this.layoutControl;
			this.chkEnableCampus.TabIndex = 4;
			this.layoutRoot.CustomizationFormText = StringLookup.StringTable.Get(596042);
			this.layoutRoot.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutRoot.GroupBordersVisible = false;
			this.layoutRoot.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.groupAutoLocations,
				this.itemUseV7Locations,
				this.itemLocationDelimiter,
				this.itemElevationSlotDelimiter,
				this.lblTitle,
				this.lblSubtitle,
				this.separatorTop,
				this.separatorMiddle,
				this.lblDelimiterNote,
				this.emptySpaceDelimiterNote,
				this.lblV7LocationsNote,
				this.emptySpaceV7Note
			});
			this.layoutRoot.Location = new global::System.Drawing.Point(0, 0);
			this.layoutRoot.Name = StringLookup.StringTable.Get(596054);
			this.layoutRoot.Size = new global::System.Drawing.Size(613, 424);
			this.layoutRoot.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutRoot.Text = StringLookup.StringTable.Get(596066);
			this.layoutRoot.TextVisible = false;
			this.groupAutoLocations.CustomizationFormText = StringLookup.StringTable.Get(596078);
			this.groupAutoLocations.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.itemEnableRack,
				this.itemEnableRoom,
				this.itemEnableFloor,
				this.itemEnableBuilding,
				this.itemEnableCampus,
				this.itemCampusCaption,
				this.itemBuildingCaption,
				this.itemFloorCaption,
				this.itemRoomCaption,
				this.itemRackCaption,
				this.emptySpaceAutoLocations,
				this.itemStartingAtOne
			});
			this.groupAutoLocations.Location = new global::System.Drawing.Point(0, 194);
			this.groupAutoLocations.Name = StringLookup.StringTable.Get(596126);
			this.groupAutoLocations.Size = new global::System.Drawing.Size(593, 210);
			this.groupAutoLocations.Text = StringLookup.StringTable.Get(596168);
			this.itemEnableRack.Control = this.chkEnableRack;
			this.itemEnableRack.CustomizationFormText = StringLookup.StringTable.Get(596216);
			this.itemEnableRack.Location = new global::System.Drawing.Point(0, 96);
			this.itemEnableRack.Name = StringLookup.StringTable.Get(596256);
			this.itemEnableRack.Size = new global::System.Drawing.Size(279, 24);
			this.itemEnableRack.Text = StringLookup.StringTable.Get(596296);
			this.itemEnableRack.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemEnableRack.TextToControlDistance = 0;
			this.itemEnableRack.TextVisible = false;
			this.itemEnableRoom.Control = this.chkEnableRoom;
			this.itemEnableRoom.CustomizationFormText = StringLookup.StringTable.Get(596336);
			this.itemEnableRoom.Location = new global::System.Drawing.Point(0, 72);
			this.itemEnableRoom.Name = StringLookup.StringTable.Get(596376);
			this.itemEnableRoom.Size = new global::System.Drawing.Size(279, 24);
			this.itemEnableRoom.Text = StringLookup.StringTable.Get(596416);
			this.itemEnableRoom.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemEnableRoom.TextToControlDistance = 0;
			this.itemEnableRoom.TextVisible = false;
			this.itemEnableFloor.Control = this.chkEnableFloor;
			this.itemEnableFloor.CustomizationFormText = StringLookup.StringTable.Get(596456);
			this.itemEnableFloor.Location = new global::System.Drawing.Point(0, 48);
			this.itemEnableFloor.Name = StringLookup.StringTable.Get(596496);
			this.itemEnableFloor.Size = new global::System.Drawing.Size(279, 24);
			this.itemEnableFloor.Text = StringLookup.StringTable.Get(596536);
			this.itemEnableFloor.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemEnableFloor.TextToControlDistance = 0;
			this.itemEnableFloor.TextVisible = false;
			this.itemEnableBuilding.Control = this.chkEnableBuilding;
			this.itemEnableBuilding.CustomizationFormText = StringLookup.StringTable.Get(596576);
			this.itemEnableBuilding.Location = new global::System.Drawing.Point(0, 24);
			this.itemEnableBuilding.Name = StringLookup.StringTable.Get(596616);
			this.itemEnableBuilding.Size = new global::System.Drawing.Size(279, 24);
			this.itemEnableBuilding.Text = StringLookup.StringTable.Get(596656);
			this.itemEnableBuilding.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemEnableBuilding.TextToControlDistance = 0;
			this.itemEnableBuilding.TextVisible = false;
			this.itemEnableCampus.Control = this.chkEnableCampus;
			this.itemEnableCampus.CustomizationFormText = StringLookup.StringTable.Get(596696);
			this.itemEnableCampus.Location = new global::System.Drawing.Point(0, 0);
			this.itemEnableCampus.Name = StringLookup.StringTable.Get(596736);
			this.itemEnableCampus.Size = new global::System.Drawing.Size(279, 24);
			this.itemEnableCampus.Text = StringLookup.StringTable.Get(596776);
			this.itemEnableCampus.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemEnableCampus.TextToControlDistance = 0;
			this.itemEnableCampus.TextVisible = false;
			this.itemCampusCaption.Control = this.txtCampusCaption;
			this.itemCampusCaption.CustomizationFormText = StringLookup.StringTable.Get(596816);
			this.itemCampusCaption.Location = new global::System.Drawing.Point(279, 0);
			this.itemCampusCaption.Name = StringLookup.StringTable.Get(596860);
			this.itemCampusCaption.Size = new global::System.Drawing.Size(290, 24);
			this.itemCampusCaption.Text = StringLookup.StringTable.Get(596900);
			this.itemCampusCaption.TextSize = new global::System.Drawing.Size(120, 13);
			this.itemBuildingCaption.Control = this.txtBuildingCaption;
			this.itemBuildingCaption.CustomizationFormText = StringLookup.StringTable.Get(596944);
			this.itemBuildingCaption.Location = new global::System.Drawing.Point(279, 24);
			this.itemBuildingCaption.Name = StringLookup.StringTable.Get(596992);
			this.itemBuildingCaption.Size = new global::System.Drawing.Size(290, 24);
			this.itemBuildingCaption.Text = StringLookup.StringTable.Get(597032);
			this.itemBuildingCaption.TextSize = new global::System.Drawing.Size(120, 13);
			this.itemFloorCaption.Control = this.txtFloorCaption;
			this.itemFloorCaption.CustomizationFormText = StringLookup.StringTable.Get(597080);
			this.itemFloorCaption.Location = new global::System.Drawing.Point(279, 48);
			this.itemFloorCaption.Name = StringLookup.StringTable.Get(597122);
			this.itemFloorCaption.Size = new global::System.Drawing.Size(290, 24);
			this.itemFloorCaption.Text = StringLookup.StringTable.Get(597162);
			this.itemFloorCaption.TextSize = new global::System.Drawing.Size(120, 13);
			this.itemRoomCaption.Control = this.txtRoomCaption;
			this.itemRoomCaption.CustomizationFormText = StringLookup.StringTable.Get(597204);
			this.itemRoomCaption.Location = new global::System.Drawing.Point(279, 72);
			this.itemRoomCaption.Name = StringLookup.StringTable.Get(597244);
			this.itemRoomCaption.Size = new global::System.Drawing.Size(290, 24);
			this.itemRoomCaption.Text = StringLookup.StringTable.Get(597284);
			this.itemRoomCaption.TextSize = new global::System.Drawing.Size(120, 13);
			this.itemRackCaption.Control = this.txtRackCaption;
			this.itemRackCaption.CustomizationFormText = StringLookup.StringTable.Get(597324);
			this.itemRackCaption.Location = new global::System.Drawing.Point(279, 96);
			this.itemRackCaption.Name = StringLookup.StringTable.Get(597364);
			this.itemRackCaption.Size = new global::System.Drawing.Size(290, 24);
			this.itemRackCaption.Text = StringLookup.StringTable.Get(597406);
			this.itemRackCaption.TextSize = new global::System.Drawing.Size(120, 13);
			this.emptySpaceAutoLocations.CustomizationFormText = StringLookup.StringTable.Get(597446);
			this.emptySpaceAutoLocations.Location = new global::System.Drawing.Point(0, 143);
			this.emptySpaceAutoLocations.Name = StringLookup.StringTable.Get(597480);
			this.emptySpaceAutoLocations.Size = new global::System.Drawing.Size(569, 23);
			this.emptySpaceAutoLocations.Text = StringLookup.StringTable.Get(597514);
			this.emptySpaceAutoLocations.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemStartingAtOne.Control = this.chkStartingAtOne;
			this.itemStartingAtOne.CustomizationFormText = StringLookup.StringTable.Get(597548);
			this.itemStartingAtOne.Location = new global::System.Drawing.Point(0, 120);
			this.itemStartingAtOne.Name = StringLookup.StringTable.Get(597590);
			this.itemStartingAtOne.Size = new global::System.Drawing.Size(569, 23);
			this.itemStartingAtOne.Text = StringLookup.StringTable.Get(597632);
			this.itemStartingAtOne.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemStartingAtOne.TextToControlDistance = 0;
			this.itemStartingAtOne.TextVisible = false;
			this.itemUseV7Locations.Control = this.chkUseV7Locations;
			this.itemUseV7Locations.CustomizationFormText = StringLookup.StringTable.Get(597674);
			this.itemUseV7Locations.Location = new global::System.Drawing.Point(0, 122);
			this.itemUseV7Locations.Name = StringLookup.StringTable.Get(597716);
			this.itemUseV7Locations.Size = new global::System.Drawing.Size(593, 23);
			this.itemUseV7Locations.Text = StringLookup.StringTable.Get(597758);
			this.itemUseV7Locations.TextSize = new global::System.Drawing.Size(0, 0);
			this.itemUseV7Locations.TextToControlDistance = 0;
			this.itemUseV7Locations.TextVisible = false;
			this.itemLocationDelimiter.Control = this.txtLocationDelimiter;
			this.itemLocationDelimiter.CustomizationFormText = StringLookup.StringTable.Get(597800);
			this.itemLocationDelimiter.Location = new global::System.Drawing.Point(0, 50);
			this.itemLocationDelimiter.Name = StringLookup.StringTable.Get(597840);
			this.itemLocationDelimiter.Size = new global::System.Drawing.Size(296, 24);
			this.itemLocationDelimiter.Text = StringLookup.StringTable.Get(597882);
			this.itemLocationDelimiter.TextSize = new global::System.Drawing.Size(120, 13);
			this.itemElevationSlotDelimiter.Control = this.txtElevationSlotDelimiter;
			this.itemElevationSlotDelimiter.CustomizationFormText = StringLookup.StringTable.Get(597922);
			this.itemElevationSlotDelimiter.Location = new global::System.Drawing.Point(296, 50);
			this.itemElevationSlotDelimiter.Name = StringLookup.StringTable.Get(597978);
			this.itemElevationSlotDelimiter.Size = new global::System.Drawing.Size(297, 24);
			this.itemElevationSlotDelimiter.Text = StringLookup.StringTable.Get(598020);
			this.itemElevationSlotDelimiter.TextSize = new global::System.Drawing.Size(120, 13);
			this.lblTitle.AppearanceItemCaption.Font = new global::System.Drawing.Font(StringLookup.StringTable.Get(598076), 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblTitle.AppearanceItemCaption.Options.UseFont = true;
			this.lblTitle.CustomizationFormText = StringLookup.StringTable.Get(598092);
			this.lblTitle.Location = new global::System.Drawing.Point(0, 0);
			this.lblTitle.Name = StringLookup.StringTable.Get(598130);
			this.lblTitle.Size = new global::System.Drawing.Size(593, 24);
			this.lblTitle.Text = StringLookup.StringTable.Get(598166);
			this.lblTitle.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lblTitle.TextSize = new global::System.Drawing.Size(50, 20);
			this.lblSubtitle.CustomizationFormText = StringLookup.StringTable.Get(598204);
			this.lblSubtitle.Location = new global::System.Drawing.Point(0, 24);
			this.lblSubtitle.Name = StringLookup.StringTable.Get(598250);
			this.lblSubtitle.Size = new global::System.Drawing.Size(593, 24);
			this.lblSubtitle.Text = StringLookup.StringTable.Get(598286);
			this.lblSubtitle.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lblSubtitle.TextSize = new global::System.Drawing.Size(50, 20);
			this.separatorTop.CustomizationFormText = StringLookup.StringTable.Get(598360);
			this.separatorTop.Location = new global::System.Drawing.Point(0, 48);
			this.separatorTop.Name = StringLookup.StringTable.Get(598396);
			this.separatorTop.Size = new global::System.Drawing.Size(593, 2);
			this.separatorTop.Text = StringLookup.StringTable.Get(598432);
			this.separatorMiddle.CustomizationFormText = StringLookup.StringTable.Get(598468);
			this.separatorMiddle.Location = new global::System.Drawing.Point(0, 120);
			this.separatorMiddle.Name = StringLookup.StringTable.Get(598504);
			this.separatorMiddle.Size = new global::System.Drawing.Size(593, 2);
			this.separatorMiddle.Text = StringLookup.StringTable.Get(598540);
			this.lblDelimiterNote.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lblDelimiterNote.AppearanceItemCaption.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this.lblDelimiterNote.AppearanceItemCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.lblDelimiterNote.CustomizationFormText = resources.GetString(StringLookup.StringTable.Get(598576));
			this.lblDelimiterNote.Location = new global::System.Drawing.Point(21, 74);
			this.lblDelimiterNote.MaxSize = new global::System.Drawing.Size(0, 46);
			this.lblDelimiterNote.MinSize = new global::System.Drawing.Size(54, 46);
			this.lblDelimiterNote.Name = StringLookup.StringTable.Get(598656);
			this.lblDelimiterNote.Size = new global::System.Drawing.Size(572, 46);
			this.lblDelimiterNote.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lblDelimiterNote.Text = resources.GetString(StringLookup.StringTable.Get(598692));
			this.lblDelimiterNote.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lblDelimiterNote.TextSize = new global::System.Drawing.Size(50, 20);
			this.emptySpaceDelimiterNote.CustomizationFormText = StringLookup.StringTable.Get(598738);
			this.emptySpaceDelimiterNote.Location = new global::System.Drawing.Point(0, 74);
			this.emptySpaceDelimiterNote.Name = StringLookup.StringTable.Get(598772);
			this.emptySpaceDelimiterNote.Size = new global::System.Drawing.Size(21, 46);
			this.emptySpaceDelimiterNote.Text = StringLookup.StringTable.Get(598806);
			this.emptySpaceDelimiterNote.TextSize = new global::System.Drawing.Size(0, 0);
			this.lblV7LocationsNote.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lblV7LocationsNote.AppearanceItemCaption.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this.lblV7LocationsNote.AppearanceItemCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.lblV7LocationsNote.CustomizationFormText = resources.GetString(StringLookup.StringTable.Get(598840));
			this.lblV7LocationsNote.Location = new global::System.Drawing.Point(21, 145);
			this.lblV7LocationsNote.MaxSize = new global::System.Drawing.Size(0, 49);
			this.lblV7LocationsNote.MinSize = new global::System.Drawing.Size(54, 49);
			this.lblV7LocationsNote.Name = StringLookup.StringTable.Get(598920);
			this.lblV7LocationsNote.Size = new global::System.Drawing.Size(572, 49);
			this.lblV7LocationsNote.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lblV7LocationsNote.Text = resources.GetString(StringLookup.StringTable.Get(598956));
			this.lblV7LocationsNote.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lblV7LocationsNote.TextSize = new global::System.Drawing.Size(50, 20);
			this.emptySpaceV7Note.CustomizationFormText = StringLookup.StringTable.Get(599002);
			this.emptySpaceV7Note.Location = new global::System.Drawing.Point(0, 145);
			this.emptySpaceV7Note.Name = StringLookup.StringTable.Get(599036);
			this.emptySpaceV7Note.Size = new global::System.Drawing.Size(21, 49);
			this.emptySpaceV7Note.Text = StringLookup.StringTable.Get(599070);
			this.emptySpaceV7Note.TextSize = new global::System.Drawing.Size(0, 0);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.layoutControl);
			base.Name = StringLookup.StringTable.Get(599104);
			base.Size = new global::System.Drawing.Size(613, 424);
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl).EndInit();
			this.layoutControl.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.chkStartingAtOne.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtElevationSlotDelimiter.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtLocationDelimiter.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkUseV7Locations.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtRackCaption.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtRoomCaption.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtFloorCaption.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtBuildingCaption.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCampusCaption.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableRack.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableRoom.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableFloor.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableBuilding.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.chkEnableCampus.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutRoot).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupAutoLocations).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableRack).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableRoom).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableFloor).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableBuilding).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemEnableCampus).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemCampusCaption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemBuildingCaption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemFloorCaption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemRoomCaption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemRackCaption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceAutoLocations).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemStartingAtOne).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemUseV7Locations).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemLocationDelimiter).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.itemElevationSlotDelimiter).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblTitle).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblSubtitle).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorTop).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorMiddle).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblDelimiterNote).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceDelimiterNote).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lblV7LocationsNote).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceV7Note).EndInit();
			base.ResumeLayout(false);
		}

		private global::System.ComponentModel.IContainer components;

		private global::DevExpress.XtraLayout.LayoutControl layoutControl;

		private global::DevExpress.XtraLayout.LayoutControlGroup layoutRoot;

		private global::DevExpress.XtraEditors.TextEdit txtRackCaption;

		private global::DevExpress.XtraEditors.TextEdit txtRoomCaption;

		private global::DevExpress.XtraEditors.TextEdit txtFloorCaption;

		private global::DevExpress.XtraEditors.TextEdit txtBuildingCaption;

		private global::DevExpress.XtraEditors.TextEdit txtCampusCaption;

		private global::DevExpress.XtraEditors.CheckEdit chkEnableRack;

		private global::DevExpress.XtraEditors.CheckEdit chkEnableRoom;

		private global::DevExpress.XtraEditors.CheckEdit chkEnableFloor;

		private global::DevExpress.XtraEditors.CheckEdit chkEnableBuilding;

		private global::DevExpress.XtraEditors.CheckEdit chkEnableCampus;

		private global::DevExpress.XtraLayout.LayoutControlItem itemEnableCampus;

		private global::DevExpress.XtraLayout.LayoutControlItem itemEnableBuilding;

		private global::DevExpress.XtraLayout.LayoutControlItem itemEnableFloor;

		private global::DevExpress.XtraLayout.LayoutControlItem itemEnableRoom;

		private global::DevExpress.XtraLayout.LayoutControlItem itemEnableRack;

		private global::DevExpress.XtraLayout.LayoutControlItem itemCampusCaption;

		private global::DevExpress.XtraLayout.LayoutControlItem itemBuildingCaption;

		private global::DevExpress.XtraLayout.LayoutControlItem itemFloorCaption;

		private global::DevExpress.XtraLayout.LayoutControlItem itemRoomCaption;

		private global::DevExpress.XtraLayout.LayoutControlItem itemRackCaption;

		private global::DevExpress.XtraEditors.TextEdit txtElevationSlotDelimiter;

		private global::DevExpress.XtraEditors.TextEdit txtLocationDelimiter;

		private global::DevExpress.XtraEditors.CheckEdit chkUseV7Locations;

		private global::DevExpress.XtraLayout.LayoutControlGroup groupAutoLocations;

		private global::DevExpress.XtraLayout.LayoutControlItem itemUseV7Locations;

		private global::DevExpress.XtraLayout.LayoutControlItem itemLocationDelimiter;

		private global::DevExpress.XtraLayout.LayoutControlItem itemElevationSlotDelimiter;

		private global::DevExpress.XtraLayout.SimpleLabelItem lblTitle;

		private global::DevExpress.XtraLayout.SimpleLabelItem lblSubtitle;

		private global::DevExpress.XtraLayout.SimpleSeparator separatorTop;

		private global::DevExpress.XtraLayout.SimpleSeparator separatorMiddle;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceDelimiterNote;

		private global::DevExpress.XtraLayout.SimpleLabelItem lblDelimiterNote;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceAutoLocations;

		private global::DevExpress.XtraLayout.SimpleLabelItem lblV7LocationsNote;

		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceV7Note;

		private global::DevExpress.XtraEditors.CheckEdit chkStartingAtOne;

		private global::DevExpress.XtraLayout.LayoutControlItem itemStartingAtOne;

		private global::AldaVio.ProjectSettings currentSettings;
	}
}
