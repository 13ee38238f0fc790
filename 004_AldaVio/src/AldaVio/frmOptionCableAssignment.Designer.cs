namespace AldaVio {
    partial class frmOptionCableAssignment {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        private DevExpress.XtraEditors.CheckEdit ceNewNumber;
        private DevExpress.XtraEditors.CheckEdit ceAllowDuplicates;
        private DevExpress.XtraEditors.CheckEdit ceFindInDatabase;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem lciGrid;
        private DevExpress.XtraLayout.LayoutControlItem lciNewNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciAllowDuplicates;
        private DevExpress.XtraLayout.LayoutControlItem lciFind;
        private DevExpress.XtraLayout.LayoutControlItem lciError;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem lciOk;
        private System.Windows.Forms.BindingSource cableNoInfoItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSegmentNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReelingNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWpUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnLater = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.ceNewNumber = new DevExpress.XtraEditors.CheckEdit();
            this.ceAllowDuplicates = new DevExpress.XtraEditors.CheckEdit();
            this.ceFindInDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.gridControlCtrl = new DevExpress.XtraGrid.GridControl();
            this.cableNoInfoItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegmentNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReelingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWpUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNewNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAllowDuplicates = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFind = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciError = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceNewNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowDuplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFindInDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableNoInfoItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNewNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDuplicates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.btnLater);
            this.lcMain.Controls.Add(this.btnOk);
            this.lcMain.Controls.Add(this.ceNewNumber);
            this.lcMain.Controls.Add(this.ceAllowDuplicates);
            this.lcMain.Controls.Add(this.ceFindInDatabase);
            this.lcMain.Controls.Add(this.lblError);
            this.lcMain.Controls.Add(this.gridControlCtrl);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.lcMain.OptionsView.AllowHotTrack = true;
            this.lcMain.OptionsView.DrawItemBorders = true;
            this.lcMain.Root = this.lcgRoot;
            this.lcMain.Size = new System.Drawing.Size(516, 381);
            this.lcMain.TabIndex = 0;
            this.lcMain.Text = "layoutControl1";
            // 
            // btnLater
            // 
            this.btnLater.Location = new System.Drawing.Point(420, 347);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(84, 22);
            this.btnLater.StyleController = this.lcMain;
            this.btnLater.TabIndex = 11;
            this.btnLater.Text = "Later";
            this.btnLater.Click += new System.EventHandler(this.OnClick_cancel);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(347, 347);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 22);
            this.btnOk.StyleController = this.lcMain;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.OnClick_btnOk);
            // 
            // ceNewNumber
            // 
            this.ceNewNumber.EditValue = true;
            this.ceNewNumber.Location = new System.Drawing.Point(12, 278);
            this.ceNewNumber.Name = "ceNewNumber";
            this.ceNewNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.ceNewNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceNewNumber.Properties.Caption = "Request new cable number from Excel";
            this.ceNewNumber.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceNewNumber.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceNewNumber.Properties.RadioGroupIndex = 1;
            this.ceNewNumber.Size = new System.Drawing.Size(492, 19);
            this.ceNewNumber.StyleController = this.lcMain;
            this.ceNewNumber.TabIndex = 9;
            // 
            // ceAllowDuplicates
            // 
            this.ceAllowDuplicates.Location = new System.Drawing.Point(12, 301);
            this.ceAllowDuplicates.Name = "ceAllowDuplicates";
            this.ceAllowDuplicates.Properties.Appearance.Options.UseTextOptions = true;
            this.ceAllowDuplicates.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceAllowDuplicates.Properties.Caption = "Cable number already exists. Allow duplicates (only select if you know what you a" +
    "re doing).";
            this.ceAllowDuplicates.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceAllowDuplicates.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceAllowDuplicates.Properties.RadioGroupIndex = 1;
            this.ceAllowDuplicates.Size = new System.Drawing.Size(492, 19);
            this.ceAllowDuplicates.StyleController = this.lcMain;
            this.ceAllowDuplicates.TabIndex = 8;
            this.ceAllowDuplicates.TabStop = false;
            // 
            // ceFindInDatabase
            // 
            this.ceFindInDatabase.Location = new System.Drawing.Point(12, 324);
            this.ceFindInDatabase.Name = "ceFindInDatabase";
            this.ceFindInDatabase.Properties.Appearance.Options.UseTextOptions = true;
            this.ceFindInDatabase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceFindInDatabase.Properties.Caption = "Just show me all cables in this workspace";
            this.ceFindInDatabase.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceFindInDatabase.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceFindInDatabase.Properties.RadioGroupIndex = 1;
            this.ceFindInDatabase.Size = new System.Drawing.Size(492, 19);
            this.ceFindInDatabase.StyleController = this.lcMain;
            this.ceFindInDatabase.TabIndex = 7;
            this.ceFindInDatabase.TabStop = false;
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(12, 12);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(63, 13);
            this.lblError.StyleController = this.lcMain;
            this.lblError.TabIndex = 5;
            this.lblError.Text = "labelControl1";
            // 
            // gridControlCtrl
            // 
            this.gridControlCtrl.DataSource = this.cableNoInfoItemBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlCtrl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlCtrl.Location = new System.Drawing.Point(12, 45);
            this.gridControlCtrl.MainView = this.gridView1;
            this.gridControlCtrl.Name = "gridControlCtrl";
            this.gridControlCtrl.Size = new System.Drawing.Size(492, 229);
            this.gridControlCtrl.TabIndex = 4;
            this.gridControlCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // cableNoInfoItemBindingSource
            // 
            this.cableNoInfoItemBindingSource.DataSource = typeof(CableNoInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobNo,
            this.colSegmentNo,
            this.colBranchNo,
            this.colReelingNo,
            this.colWpUnit,
            this.colAssignedNo});
            this.gridView1.GridControl = this.gridControlCtrl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "Job";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.AllowEdit = false;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            // 
            // colSegmentNo
            // 
            this.colSegmentNo.Caption = "Segment";
            this.colSegmentNo.FieldName = "SegmentNo";
            this.colSegmentNo.Name = "colSegmentNo";
            this.colSegmentNo.OptionsColumn.AllowEdit = false;
            this.colSegmentNo.Visible = true;
            this.colSegmentNo.VisibleIndex = 1;
            // 
            // colBranchNo
            // 
            this.colBranchNo.Caption = "Branch";
            this.colBranchNo.FieldName = "BranchNo";
            this.colBranchNo.Name = "colBranchNo";
            this.colBranchNo.OptionsColumn.AllowEdit = false;
            this.colBranchNo.Visible = true;
            this.colBranchNo.VisibleIndex = 2;
            // 
            // colReelingNo
            // 
            this.colReelingNo.Caption = "Reeling";
            this.colReelingNo.FieldName = "ReelingNo";
            this.colReelingNo.Name = "colReelingNo";
            this.colReelingNo.OptionsColumn.AllowEdit = false;
            this.colReelingNo.Visible = true;
            this.colReelingNo.VisibleIndex = 3;
            // 
            // colWpUnit
            // 
            this.colWpUnit.Caption = "Workpoint";
            this.colWpUnit.FieldName = "WpUnit";
            this.colWpUnit.Name = "colWpUnit";
            this.colWpUnit.OptionsColumn.AllowEdit = false;
            this.colWpUnit.Visible = true;
            this.colWpUnit.VisibleIndex = 4;
            // 
            // colAssignedNo
            // 
            this.colAssignedNo.Caption = "Assigned No";
            this.colAssignedNo.FieldName = "AssignedNo";
            this.colAssignedNo.Name = "colAssignedNo";
            this.colAssignedNo.OptionsColumn.AllowEdit = false;
            this.colAssignedNo.Visible = true;
            this.colAssignedNo.VisibleIndex = 5;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlCtrl;
            this.gridView2.Name = "gridView2";
            // 
            // lcgRoot
            // 
            this.lcgRoot.CustomizationFormText = "Root";
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGrid,
            this.lciNewNumber,
            this.lciAllowDuplicates,
            this.lciFind,
            this.lciError,
            this.lciOk,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.lcgRoot.Location = new System.Drawing.Point(0, 0);
            this.lcgRoot.Name = "Root";
            this.lcgRoot.Size = new System.Drawing.Size(516, 381);
            this.lcgRoot.Text = "Root";
            this.lcgRoot.TextVisible = false;
            // 
            // lciGrid
            // 
            this.lciGrid.Control = this.gridControlCtrl;
            this.lciGrid.CustomizationFormText = "lciGrid";
            this.lciGrid.Location = new System.Drawing.Point(0, 17);
            this.lciGrid.Name = "lciGrid";
            this.lciGrid.Size = new System.Drawing.Size(496, 249);
            this.lciGrid.Text = "lciGrid";
            this.lciGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciGrid.TextSize = new System.Drawing.Size(169, 13);
            // 
            // lciNewNumber
            // 
            this.lciNewNumber.Control = this.ceNewNumber;
            this.lciNewNumber.CustomizationFormText = "lciNewNumber";
            this.lciNewNumber.Location = new System.Drawing.Point(0, 266);
            this.lciNewNumber.Name = "lciNewNumber";
            this.lciNewNumber.Size = new System.Drawing.Size(496, 23);
            this.lciNewNumber.Text = "lciNewNumber";
            this.lciNewNumber.TextSize = new System.Drawing.Size(0, 0);
            this.lciNewNumber.TextToControlDistance = 0;
            this.lciNewNumber.TextVisible = false;
            // 
            // lciAllowDuplicates
            // 
            this.lciAllowDuplicates.Control = this.ceAllowDuplicates;
            this.lciAllowDuplicates.CustomizationFormText = "lciAllowDuplicates";
            this.lciAllowDuplicates.Location = new System.Drawing.Point(0, 289);
            this.lciAllowDuplicates.Name = "lciAllowDuplicates";
            this.lciAllowDuplicates.Size = new System.Drawing.Size(496, 23);
            this.lciAllowDuplicates.Text = "lciAllowDuplicates";
            this.lciAllowDuplicates.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowDuplicates.TextToControlDistance = 0;
            this.lciAllowDuplicates.TextVisible = false;
            // 
            // lciFind
            // 
            this.lciFind.Control = this.ceFindInDatabase;
            this.lciFind.CustomizationFormText = "lciFind";
            this.lciFind.Location = new System.Drawing.Point(0, 312);
            this.lciFind.Name = "lciFind";
            this.lciFind.Size = new System.Drawing.Size(496, 23);
            this.lciFind.Text = "lciFind";
            this.lciFind.TextSize = new System.Drawing.Size(0, 0);
            this.lciFind.TextToControlDistance = 0;
            this.lciFind.TextVisible = false;
            // 
            // lciError
            // 
            this.lciError.Control = this.lblError;
            this.lciError.CustomizationFormText = "lciError";
            this.lciError.Location = new System.Drawing.Point(0, 0);
            this.lciError.Name = "lciError";
            this.lciError.Size = new System.Drawing.Size(496, 17);
            this.lciError.Text = "lciError";
            this.lciError.TextSize = new System.Drawing.Size(0, 0);
            this.lciError.TextToControlDistance = 0;
            this.lciError.TextVisible = false;
            // 
            // lciOk
            // 
            this.lciOk.Control = this.btnOk;
            this.lciOk.CustomizationFormText = "lciOk";
            this.lciOk.Location = new System.Drawing.Point(335, 335);
            this.lciOk.Name = "lciOk";
            this.lciOk.Size = new System.Drawing.Size(73, 26);
            this.lciOk.Text = "lciOk";
            this.lciOk.TextSize = new System.Drawing.Size(0, 0);
            this.lciOk.TextToControlDistance = 0;
            this.lciOk.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 335);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(335, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnLater;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(408, 335);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmOptionCableAssignment
            // 
            this.AcceptButton = this.btnLater;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 381);
            this.Controls.Add(this.lcMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionCableAssignment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cable Number Assignment";
            this.Load += new System.EventHandler(this.frmOptionCableAssignment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceNewNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowDuplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFindInDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableNoInfoItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNewNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDuplicates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnLater;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        internal DevExpress.XtraGrid.GridControl gridControlCtrl;
    }
}
