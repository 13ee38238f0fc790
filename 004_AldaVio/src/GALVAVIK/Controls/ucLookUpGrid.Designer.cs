using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace GALVAVIK.Controls
{
    partial class ucLookUpGrid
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.TheGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TheGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.TheGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ShowOnlyPredefinedDetails = true;
            this.gridControl.Size = new System.Drawing.Size(557, 331);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TheGridView});
            // 
            // TheGridView
            // 
            this.TheGridView.GridControl = this.gridControl;
            this.TheGridView.Name = "TheGridView";
            this.TheGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.TheGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.TheGridView.OptionsBehavior.Editable = false;
            this.TheGridView.OptionsBehavior.ReadOnly = true;
            this.TheGridView.OptionsCustomization.AllowColumnMoving = false;
            this.TheGridView.OptionsCustomization.AllowFilter = false;
            this.TheGridView.OptionsCustomization.AllowGroup = false;
            this.TheGridView.OptionsDetail.EnableMasterViewMode = false;
            this.TheGridView.OptionsFilter.AllowMRUFilterList = false;
            this.TheGridView.OptionsMenu.EnableColumnMenu = false;
            this.TheGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.TheGridView.OptionsView.ShowDetailButtons = false;
            this.TheGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.TheGridView.OptionsView.ShowGroupPanel = false;
            this.TheGridView.OptionsView.ShowHorzLines = false;
            this.TheGridView.OptionsView.ShowIndicator = false;
            this.TheGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.TheGridView_FocusedRowChanged);
            this.TheGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TheGridView_MouseUp);
            // 
            // ucTableChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "ucTableChooser";
            this.Size = new System.Drawing.Size(557, 331);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TheGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView TheGridView;
    }
}
