// The designer part of frmAssignSysNamesEx, which no file held: it creates the controls that the
// other pieces declare and use (the system name lookup, the location, elevation, equipment and
// address editors bound to the system record, the buttons and the status bar) and wires the
// handlers that those pieces hold.
namespace AldaVio
{
    public partial class frmAssignSysNamesEx
    {
        /// <summary>
        /// Builds the dialog's editors, binds most of them to fields of a Systems record through
        /// systemBindingSource, places them in the layout groups, docks the status bar and attaches
        /// the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.statusBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.systemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sysNameLookup = new GALVAVIK.Controls.GALVAVIKLookupEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.locationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.elevationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.manufacturerCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.modelCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.countCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ipAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.catalogEdit = new DevExpress.XtraEditors.TextEdit();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton = new DevExpress.XtraEditors.SimpleButton();
            this.identityGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lookupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sysNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.locationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.elevationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.manufacturerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.countItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.numberItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.catalogItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.leftSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.addManyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addManyNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).BeginInit();
            this.dataLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayout
            // 
            this.dataLayout.Controls.Add(this.sysNameLookup);
            this.dataLayout.Controls.Add(this.nameEdit);
            this.dataLayout.Controls.Add(this.locationCombo);
            this.dataLayout.Controls.Add(this.elevationCombo);
            this.dataLayout.Controls.Add(this.manufacturerCombo);
            this.dataLayout.Controls.Add(this.modelCombo);
            this.dataLayout.Controls.Add(this.countCombo);
            this.dataLayout.Controls.Add(this.ipAddressEdit);
            this.dataLayout.Controls.Add(this.catalogEdit);
            this.dataLayout.Controls.Add(this.addButton);
            this.dataLayout.Controls.Add(this.actionButton);
            this.dataLayout.Controls.Add(this.closeButton);
            this.dataLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayout.Location = new System.Drawing.Point(0, 0);
            this.dataLayout.Name = "dataLayout";
            this.dataLayout.Root = this.identityGroup;
            this.dataLayout.Size = new System.Drawing.Size(520, 330);
            this.dataLayout.TabIndex = 0;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusBarItem});
            this.barManager.MaxItemId = 1;
            this.barManager.StatusBar = this.toolBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Status bar";
            this.toolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBarItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // statusBarItem
            // 
            this.statusBarItem.Id = 0;
            this.statusBarItem.Name = "statusBarItem";
            // 
            // systemBindingSource
            // 
            this.systemBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.Systems);
            // 
            // sysNameLookup
            // 
            this.sysNameLookup.Name = "sysNameLookup";
            this.sysNameLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), null, "", null, null, true)});
            this.sysNameLookup.StyleController = this.dataLayout;
            this.sysNameLookup.TabIndex = 0;
            this.sysNameLookup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnGenerateNameButtonPressed);
            this.sysNameLookup.EditValueChanged += new System.EventHandler(this.OnSysNameSelectionChanged);
            // 
            // nameEdit
            // 
            this.nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "Alias", true));
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.StyleController = this.dataLayout;
            this.nameEdit.TabIndex = 1;
            // 
            // locationCombo
            // 
            this.locationCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "Location", true));
            this.locationCombo.Name = "locationCombo";
            this.locationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.locationCombo.StyleController = this.dataLayout;
            this.locationCombo.TabIndex = 2;
            this.locationCombo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleLocationButtonPressed);
            this.locationCombo.EditValueChanged += new System.EventHandler(this.PopulateElevations);
            // 
            // elevationCombo
            // 
            this.elevationCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "Elevation", true));
            this.elevationCombo.Name = "elevationCombo";
            this.elevationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.elevationCombo.StyleController = this.dataLayout;
            this.elevationCombo.TabIndex = 3;
            this.elevationCombo.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateElevation);
            // 
            // manufacturerCombo
            // 
            this.manufacturerCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "Manufacturer", true));
            this.manufacturerCombo.Name = "manufacturerCombo";
            this.manufacturerCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.manufacturerCombo.StyleController = this.dataLayout;
            this.manufacturerCombo.TabIndex = 4;
            this.manufacturerCombo.SelectedIndexChanged += new System.EventHandler(this.HandleManufacturerChanged);
            // 
            // modelCombo
            // 
            this.modelCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "EquipmentName", true));
            this.modelCombo.Name = "modelCombo";
            this.modelCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modelCombo.StyleController = this.dataLayout;
            this.modelCombo.TabIndex = 5;
            this.modelCombo.SelectedIndexChanged += new System.EventHandler(this.HandleEquipmentComboChanged);
            // 
            // countCombo
            // 
            this.countCombo.Name = "countCombo";
            this.countCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.countCombo.StyleController = this.dataLayout;
            this.countCombo.TabIndex = 6;
            // 
            // ipAddressEdit
            // 
            this.ipAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "IPAddress", true));
            this.ipAddressEdit.Name = "ipAddressEdit";
            this.ipAddressEdit.StyleController = this.dataLayout;
            this.ipAddressEdit.TabIndex = 7;
            // 
            // catalogEdit
            // 
            this.catalogEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.systemBindingSource, "SubnetMask", true));
            this.catalogEdit.Name = "catalogEdit";
            this.catalogEdit.StyleController = this.dataLayout;
            this.catalogEdit.TabIndex = 8;
            // 
            // addButton
            // 
            this.addButton.Name = "addButton";
            this.addButton.StyleController = this.dataLayout;
            this.addButton.TabIndex = 9;
            this.addButton.Click += new System.EventHandler(this.OnAssignButtonClick);
            // 
            // actionButton
            // 
            this.actionButton.Name = "actionButton";
            this.actionButton.StyleController = this.dataLayout;
            this.actionButton.TabIndex = 10;
            this.actionButton.Click += new System.EventHandler(this.HandleOkClick);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Name = "closeButton";
            this.closeButton.StyleController = this.dataLayout;
            this.closeButton.TabIndex = 11;
            this.closeButton.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // identityGroup
            // 
            this.identityGroup.GroupBordersVisible = false;
            this.identityGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lookupItem,
            this.sysNameItem,
            this.locationItem,
            this.elevationItem,
            this.detailsGroup,
            this.layoutSeparator,
            this.leftSpaceItem,
            this.addManyItem,
            this.buttonsItem,
            this.addManyNameItem});
            this.identityGroup.Location = new System.Drawing.Point(0, 0);
            this.identityGroup.Name = "identityGroup";
            this.identityGroup.Size = new System.Drawing.Size(520, 330);
            this.identityGroup.TextVisible = false;
            // 
            // lookupItem
            // 
            this.lookupItem.Control = this.sysNameLookup;
            this.lookupItem.Location = new System.Drawing.Point(0, 0);
            this.lookupItem.Name = "lookupItem";
            this.lookupItem.Size = new System.Drawing.Size(500, 24);
            // 
            // sysNameItem
            // 
            this.sysNameItem.Control = this.nameEdit;
            this.sysNameItem.Location = new System.Drawing.Point(0, 24);
            this.sysNameItem.Name = "sysNameItem";
            this.sysNameItem.Size = new System.Drawing.Size(500, 24);
            // 
            // locationItem
            // 
            this.locationItem.Control = this.locationCombo;
            this.locationItem.Location = new System.Drawing.Point(0, 48);
            this.locationItem.Name = "locationItem";
            this.locationItem.Size = new System.Drawing.Size(500, 24);
            // 
            // elevationItem
            // 
            this.elevationItem.Control = this.elevationCombo;
            this.elevationItem.Location = new System.Drawing.Point(0, 72);
            this.elevationItem.Name = "elevationItem";
            this.elevationItem.Size = new System.Drawing.Size(500, 24);
            // 
            // detailsGroup
            // 
            this.detailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.manufacturerItem,
            this.modelItem,
            this.countItem,
            this.numberItem,
            this.catalogItem});
            this.detailsGroup.Location = new System.Drawing.Point(0, 96);
            this.detailsGroup.Name = "detailsGroup";
            this.detailsGroup.Size = new System.Drawing.Size(500, 162);
            // 
            // manufacturerItem
            // 
            this.manufacturerItem.Control = this.manufacturerCombo;
            this.manufacturerItem.Location = new System.Drawing.Point(0, 0);
            this.manufacturerItem.Name = "manufacturerItem";
            this.manufacturerItem.Size = new System.Drawing.Size(476, 24);
            // 
            // modelItem
            // 
            this.modelItem.Control = this.modelCombo;
            this.modelItem.Location = new System.Drawing.Point(0, 24);
            this.modelItem.Name = "modelItem";
            this.modelItem.Size = new System.Drawing.Size(476, 24);
            // 
            // countItem
            // 
            this.countItem.Control = this.countCombo;
            this.countItem.Location = new System.Drawing.Point(0, 48);
            this.countItem.Name = "countItem";
            this.countItem.Size = new System.Drawing.Size(476, 24);
            // 
            // numberItem
            // 
            this.numberItem.Control = this.ipAddressEdit;
            this.numberItem.Location = new System.Drawing.Point(0, 72);
            this.numberItem.Name = "numberItem";
            this.numberItem.Size = new System.Drawing.Size(476, 24);
            // 
            // catalogItem
            // 
            this.catalogItem.Control = this.catalogEdit;
            this.catalogItem.Location = new System.Drawing.Point(0, 96);
            this.catalogItem.Name = "catalogItem";
            this.catalogItem.Size = new System.Drawing.Size(476, 24);
            // 
            // layoutSeparator
            // 
            this.layoutSeparator.Location = new System.Drawing.Point(0, 258);
            this.layoutSeparator.Name = "layoutSeparator";
            this.layoutSeparator.Size = new System.Drawing.Size(500, 2);
            // 
            // leftSpaceItem
            // 
            this.leftSpaceItem.Location = new System.Drawing.Point(0, 260);
            this.leftSpaceItem.Name = "leftSpaceItem";
            this.leftSpaceItem.Size = new System.Drawing.Size(140, 26);
            // 
            // addManyItem
            // 
            this.addManyItem.Control = this.addButton;
            this.addManyItem.Location = new System.Drawing.Point(140, 260);
            this.addManyItem.Name = "addManyItem";
            this.addManyItem.Size = new System.Drawing.Size(120, 26);
            this.addManyItem.TextVisible = false;
            // 
            // buttonsItem
            // 
            this.buttonsItem.Control = this.actionButton;
            this.buttonsItem.Location = new System.Drawing.Point(260, 260);
            this.buttonsItem.Name = "buttonsItem";
            this.buttonsItem.Size = new System.Drawing.Size(140, 26);
            this.buttonsItem.TextVisible = false;
            // 
            // addManyNameItem
            // 
            this.addManyNameItem.Control = this.closeButton;
            this.addManyNameItem.Location = new System.Drawing.Point(400, 260);
            this.addManyNameItem.Name = "addManyNameItem";
            this.addManyNameItem.Size = new System.Drawing.Size(100, 26);
            this.addManyNameItem.TextVisible = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmAssignSysNamesEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(520, 354);
            this.Controls.Add(this.dataLayout);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Name = "frmAssignSysNamesEx";
            this.Load += new System.EventHandler(this.HandleLoad);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).EndInit();
            this.dataLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
