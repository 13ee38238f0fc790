namespace AldaVio
{
    partial class ucDrawingProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDrawingProperties));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.grdvwProperties = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.selectedItemComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemForGrdvwProperties = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForPropertyGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.itemForSelectedItemComboBox = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.showCategories = new DevExpress.XtraBars.BarCheckItem();
            this.sortCategories = new DevExpress.XtraBars.BarCheckItem();
            this.selectedObjectpropertiesItem = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForGrdvwProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForPropertyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForSelectedItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.propertyDescriptionControl1);
            this.layoutControl1.Controls.Add(this.grdvwProperties);
            this.layoutControl1.Controls.Add(this.selectedItemComboBox);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(371, 371);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(8, 286);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.grdvwProperties;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(355, 77);
            this.propertyDescriptionControl1.TabIndex = 6;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // grdvwProperties
            // 
            this.grdvwProperties.AutoGenerateRows = true;
            this.grdvwProperties.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(bool), this.repositoryItemCheckEdit1)});
            this.grdvwProperties.Location = new System.Drawing.Point(8, 32);
            this.grdvwProperties.Name = "grdvwProperties";
            this.grdvwProperties.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grdvwProperties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdvwProperties.Size = new System.Drawing.Size(355, 244);
            this.grdvwProperties.TabIndex = 5;
            this.grdvwProperties.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.grdvwProperties_CellValueChanged);
            this.grdvwProperties.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.grdvwProperties_CustomDrawRowHeaderCell);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // selectedItemComboBox
            // 
            this.selectedItemComboBox.Location = new System.Drawing.Point(8, 8);
            this.selectedItemComboBox.Name = "selectedItemComboBox";
            this.selectedItemComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.selectedItemComboBox.Size = new System.Drawing.Size(355, 20);
            this.selectedItemComboBox.StyleController = this.layoutControl1;
            this.selectedItemComboBox.TabIndex = 4;
            this.selectedItemComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterItem_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemForGrdvwProperties,
            this.itemForPropertyGrid,
            this.splitterItem1,
            this.itemForSelectedItemComboBox});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 371);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemForGrdvwProperties
            // 
            this.itemForGrdvwProperties.Control = this.propertyDescriptionControl1;
            this.itemForGrdvwProperties.CustomizationFormText = "itemForGrdvwProperties";
            this.itemForGrdvwProperties.Location = new System.Drawing.Point(0, 278);
            this.itemForGrdvwProperties.Name = "itemForGrdvwProperties";
            this.itemForGrdvwProperties.Size = new System.Drawing.Size(359, 81);
            this.itemForGrdvwProperties.Text = "itemForGrdvwProperties";
            this.itemForGrdvwProperties.TextSize = new System.Drawing.Size(0, 0);
            this.itemForGrdvwProperties.TextToControlDistance = 0;
            this.itemForGrdvwProperties.TextVisible = false;
            // 
            // itemForPropertyGrid
            // 
            this.itemForPropertyGrid.Control = this.grdvwProperties;
            this.itemForPropertyGrid.CustomizationFormText = "itemForPropertyGrid";
            this.itemForPropertyGrid.Location = new System.Drawing.Point(0, 24);
            this.itemForPropertyGrid.Name = "itemForPropertyGrid";
            this.itemForPropertyGrid.Size = new System.Drawing.Size(359, 248);
            this.itemForPropertyGrid.Text = "itemForPropertyGrid";
            this.itemForPropertyGrid.TextSize = new System.Drawing.Size(0, 0);
            this.itemForPropertyGrid.TextToControlDistance = 0;
            this.itemForPropertyGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 272);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(359, 6);
            // 
            // itemForSelectedItemComboBox
            // 
            this.itemForSelectedItemComboBox.Control = this.selectedItemComboBox;
            this.itemForSelectedItemComboBox.CustomizationFormText = "itemForSelectedItemComboBox";
            this.itemForSelectedItemComboBox.Location = new System.Drawing.Point(0, 0);
            this.itemForSelectedItemComboBox.Name = "itemForSelectedItemComboBox";
            this.itemForSelectedItemComboBox.Size = new System.Drawing.Size(359, 24);
            this.itemForSelectedItemComboBox.Text = "itemForSelectedItemComboBox";
            this.itemForSelectedItemComboBox.TextSize = new System.Drawing.Size(0, 0);
            this.itemForSelectedItemComboBox.TextToControlDistance = 0;
            this.itemForSelectedItemComboBox.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sortCategories,
            this.showCategories,
            this.selectedObjectpropertiesItem});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.showCategories, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.sortCategories),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedObjectpropertiesItem, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // showCategories
            // 
            this.showCategories.Caption = "Categorized";
            this.showCategories.Checked = true;
            this.showCategories.GroupIndex = 1;
            this.showCategories.Id = 2;
            this.showCategories.ImageIndex = 0;
            this.showCategories.Name = "showCategories";
            this.showCategories.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showCategoriesButton_ItemClick);
            // 
            // sortCategories
            // 
            this.sortCategories.Caption = "Alphabetical";
            this.sortCategories.GroupIndex = 1;
            this.sortCategories.Id = 1;
            this.sortCategories.ImageIndex = 1;
            this.sortCategories.Name = "sortCategories";
            this.sortCategories.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.sortCategoriesButton_ItemClick);
            // 
            // selectedObjectpropertiesItem
            // 
            this.selectedObjectpropertiesItem.Caption = "Description";
            this.selectedObjectpropertiesItem.Checked = true;
            this.selectedObjectpropertiesItem.Id = 3;
            this.selectedObjectpropertiesItem.ImageIndex = 2;
            this.selectedObjectpropertiesItem.Name = "selectedObjectpropertiesItem";
            this.selectedObjectpropertiesItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.enableDisableItem_ItemClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // ucDrawingProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucDrawingProperties";
            this.Size = new System.Drawing.Size(371, 397);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForGrdvwProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForPropertyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForSelectedItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit selectedItemComboBox;
        private DevExpress.XtraLayout.LayoutControlItem itemForSelectedItemComboBox;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl grdvwProperties;
        private DevExpress.XtraLayout.LayoutControlItem itemForPropertyGrid;
        private DevExpress.XtraLayout.LayoutControlItem itemForGrdvwProperties;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarCheckItem sortCategories;
        private DevExpress.XtraBars.BarCheckItem showCategories;
        private DevExpress.XtraBars.BarCheckItem selectedObjectpropertiesItem;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
