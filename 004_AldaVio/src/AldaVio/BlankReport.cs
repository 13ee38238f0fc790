/*
 * Empty DevExpress report with header, detail and footer bands whose data flows through
 * bindingSource1. BindToApplication makes a Workspace the data source. After printing, the
 * AfterPrint handler checks the workspace's AppMode and, outside the PRO, XLT and ENTERPRISE
 * modes, hides the print, direct-print and page setup commands of the printing system.
 */
namespace AldaVio
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    public class BlankReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Workspace used for data and mode checks; set by BindToApplication, or taken from
        /// Program.MainWorkSpace on the first AfterPrint if still null.
        /// </summary>
        public Workspace application;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        public BindingSource bindingSource1;

        frmReports bs;
        public frmReports ParentForm
        {
            get
            {
                return this.bs;
            }
            set 
            {
                this.bs = value;
            }
        }
        public BlankReport()
        {
            InitializeComponent();
            
            this.AfterPrint += new EventHandler(BlankReport_AfterPrint);
            this.BeforePrint += new PrintEventHandler(BlankReport_BeforePrint);
        }
        /// <summary>
        /// Runs after the document is built; in the three listed modes the commands stay, and in
        /// every other mode the preview can no longer print or change page setup.
        /// </summary>
        void BlankReport_AfterPrint(object sender, EventArgs e)
        {
            if (application == null) application = Program.MainWorkSpace;
            if (application.AppMode == AppModes.PRO ||
              application.AppMode == AppModes.XLT ||
              application.AppMode == AppModes.ENTERPRISE ) return;

            PrintingSystem ps = ((XtraReport)sender).PrintingSystem;
            ps.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Print, DevExpress.XtraPrinting.CommandVisibility.None);
            ps.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect, DevExpress.XtraPrinting.CommandVisibility.None);
            ps.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup, DevExpress.XtraPrinting.CommandVisibility.None);
            
        }
        /// <summary>
        /// Clearing DataSource before assigning drops the design-time DataAccess type set in
        /// InitializeComponent; the report reads its data through bindingSource1, so this rebinds
        /// the report to ws.
        /// </summary>
        public void BindToApplication(Workspace ws)
        {
            this.application = ws;
            this.bindingSource1.DataSource = null;
            this.bindingSource1.DataSource = this.application;
        }
        private void BlankReport_BeforePrint(object sender, PrintEventArgs e)
        {
          
        }
        private void BlankReport_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            
        }
        internal void setDocumentName(string name)
        {
           
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 30;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(AldaVio.DataAccess);
            // 
            // BlankReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource1;
            this.ShowDesignerHints = false;
            this.ShowExportWarnings = false;
            this.Version = "9.3";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BlankReport_BeforePrint);
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.BlankReport_ParametersRequestBeforeShow);
         
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
