// The batch plot window's controls (BatchPlot.MainForm), which no file held: the plot list, the
// printer settings and the buttons whose images Properties.Resources holds.
namespace BatchPlot
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cboPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaper = new DevExpress.XtraEditors.LabelControl();
            this.cboPaper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkExtents = new DevExpress.XtraEditors.CheckEdit();
            this.chkScaleToFit = new DevExpress.XtraEditors.CheckEdit();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvert = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlot = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridPlotItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlotItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlotThis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrawingPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCopies = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScaleToFit.Properties)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlotItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlotItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chkScaleToFit);
            this.panelTop.Controls.Add(this.chkExtents);
            this.panelTop.Controls.Add(this.cboPaper);
            this.panelTop.Controls.Add(this.lblPaper);
            this.panelTop.Controls.Add(this.cboPrinter);
            this.panelTop.Controls.Add(this.lblPrinter);
            this.panelTop.Controls.Add(this.pictureLogo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(784, 64);
            this.panelTop.TabIndex = 0;
            // 
            // pictureLogo
            // 
            this.pictureLogo.Image = global::BatchPlot.Properties.Resources.CYRARIXLOGO;
            this.pictureLogo.Location = new System.Drawing.Point(8, 8);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(48, 48);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 0;
            this.pictureLogo.TabStop = false;
            // 
            // lblPrinter
            // 
            this.lblPrinter.Location = new System.Drawing.Point(72, 12);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(40, 13);
            this.lblPrinter.TabIndex = 1;
            this.lblPrinter.Text = "Printer";
            // 
            // cboPrinter
            // 
            this.cboPrinter.Location = new System.Drawing.Point(120, 9);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(260, 20);
            this.cboPrinter.TabIndex = 2;
            this.cboPrinter.SelectedIndexChanged += new System.EventHandler(this.cboPrinter_SelectedIndexChanged);
            // 
            // lblPaper
            // 
            this.lblPaper.Location = new System.Drawing.Point(72, 38);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(40, 13);
            this.lblPaper.TabIndex = 3;
            this.lblPaper.Text = "Paper";
            // 
            // cboPaper
            // 
            this.cboPaper.Location = new System.Drawing.Point(120, 35);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new System.Drawing.Size(260, 20);
            this.cboPaper.TabIndex = 4;
            // 
            // chkExtents
            // 
            this.chkExtents.Location = new System.Drawing.Point(400, 9);
            this.chkExtents.Name = "chkExtents";
            this.chkExtents.Properties.Caption = "Extents";
            this.chkExtents.Size = new System.Drawing.Size(150, 19);
            this.chkExtents.TabIndex = 5;
            // 
            // chkScaleToFit
            // 
            this.chkScaleToFit.Location = new System.Drawing.Point(400, 35);
            this.chkScaleToFit.Name = "chkScaleToFit";
            this.chkScaleToFit.Properties.Caption = "Scale to Fit";
            this.chkScaleToFit.Size = new System.Drawing.Size(150, 19);
            this.chkScaleToFit.TabIndex = 6;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnPlot);
            this.panelButtons.Controls.Add(this.btnDown);
            this.panelButtons.Controls.Add(this.btnUp);
            this.panelButtons.Controls.Add(this.btnInvert);
            this.panelButtons.Controls.Add(this.btnUncheckAll);
            this.panelButtons.Controls.Add(this.btnCheckAll);
            this.panelButtons.Controls.Add(this.btnFind);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Location = new System.Drawing.Point(644, 64);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(140, 397);
            this.panelButtons.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Image = global::BatchPlot.Properties.Resources.application_search_result;
            this.btnFind.Location = new System.Drawing.Point(8, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(124, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "Find Layouts";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Image = global::BatchPlot.Properties.Resources.ui_check_box;
            this.btnCheckAll.Location = new System.Drawing.Point(8, 48);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(124, 26);
            this.btnCheckAll.TabIndex = 1;
            this.btnCheckAll.Text = "Check All";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Image = global::BatchPlot.Properties.Resources.ui_check_box_uncheck;
            this.btnUncheckAll.Location = new System.Drawing.Point(8, 80);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(124, 26);
            this.btnUncheckAll.TabIndex = 2;
            this.btnUncheckAll.Text = "Uncheck All";
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnInvert
            // 
            this.btnInvert.Image = global::BatchPlot.Properties.Resources.ui_check_box_mix;
            this.btnInvert.Location = new System.Drawing.Point(8, 112);
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(124, 26);
            this.btnInvert.TabIndex = 3;
            this.btnInvert.Text = "Invert";
            this.btnInvert.Click += new System.EventHandler(this.btnInvert_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::BatchPlot.Properties.Resources.arrow_skip_090;
            this.btnUp.Location = new System.Drawing.Point(8, 152);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(124, 26);
            this.btnUp.TabIndex = 4;
            this.btnUp.Text = "Move Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::BatchPlot.Properties.Resources.arrow_skip_270;
            this.btnDown.Location = new System.Drawing.Point(8, 184);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(124, 26);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "Move Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnPlot
            // 
            this.btnPlot.Image = global::BatchPlot.Properties.Resources.printer_empty;
            this.btnPlot.Location = new System.Drawing.Point(8, 224);
            this.btnPlot.Name = "btnPlot";
            this.btnPlot.Size = new System.Drawing.Size(124, 26);
            this.btnPlot.TabIndex = 6;
            this.btnPlot.Text = "Plot";
            this.btnPlot.Click += new System.EventHandler(this.btnPlot_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::BatchPlot.Properties.Resources.slash_button;
            this.btnClose.Location = new System.Drawing.Point(8, 256);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(124, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridPlotItems
            // 
            this.gridPlotItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPlotItems.Location = new System.Drawing.Point(0, 64);
            this.gridPlotItems.MainView = this.gridViewPlotItems;
            this.gridPlotItems.Name = "gridPlotItems";
            this.gridPlotItems.Size = new System.Drawing.Size(644, 397);
            this.gridPlotItems.TabIndex = 2;
            this.gridPlotItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlotItems});
            // 
            // gridViewPlotItems
            // 
            this.gridViewPlotItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlotThis,
            this.colDrawingPath,
            this.colLayout,
            this.colCopies});
            this.gridViewPlotItems.Name = "gridViewPlotItems";
            this.gridViewPlotItems.OptionsView.ShowGroupPanel = false;
            // 
            // colPlotThis
            // 
            this.colPlotThis.Caption = "Plot";
            this.colPlotThis.FieldName = "PlotThis";
            this.colPlotThis.Name = "colPlotThis";
            this.colPlotThis.Visible = true;
            this.colPlotThis.VisibleIndex = 0;
            this.colPlotThis.Width = 40;
            // 
            // colDrawingPath
            // 
            this.colDrawingPath.Caption = "Drawing";
            this.colDrawingPath.FieldName = "DrawingPath";
            this.colDrawingPath.Name = "colDrawingPath";
            this.colDrawingPath.OptionsColumn.AllowEdit = false;
            this.colDrawingPath.Visible = true;
            this.colDrawingPath.VisibleIndex = 1;
            this.colDrawingPath.Width = 380;
            // 
            // colLayout
            // 
            this.colLayout.Caption = "Layout";
            this.colLayout.FieldName = "Layout";
            this.colLayout.Name = "colLayout";
            this.colLayout.OptionsColumn.AllowEdit = false;
            this.colLayout.Visible = true;
            this.colLayout.VisibleIndex = 2;
            this.colLayout.Width = 140;
            // 
            // colCopies
            // 
            this.colCopies.Caption = "Copies";
            this.colCopies.FieldName = "Copies";
            this.colCopies.Name = "colCopies";
            this.colCopies.Visible = true;
            this.colCopies.VisibleIndex = 3;
            this.colCopies.Width = 60;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gridPlotItems);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelTop);
            this.Name = "MainForm";
            this.Text = "Batch Plot";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScaleToFit.Properties)).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPlotItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlotItems)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private System.Windows.Forms.PictureBox pictureLogo;
        private DevExpress.XtraEditors.LabelControl lblPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cboPrinter;
        private DevExpress.XtraEditors.LabelControl lblPaper;
        private DevExpress.XtraEditors.ComboBoxEdit cboPaper;
        private DevExpress.XtraEditors.CheckEdit chkExtents;
        private DevExpress.XtraEditors.CheckEdit chkScaleToFit;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
        private DevExpress.XtraEditors.SimpleButton btnInvert;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnPlot;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gridPlotItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlotItems;
        private DevExpress.XtraGrid.Columns.GridColumn colPlotThis;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawingPath;
        private DevExpress.XtraGrid.Columns.GridColumn colLayout;
        private DevExpress.XtraGrid.Columns.GridColumn colCopies;
    }
}
