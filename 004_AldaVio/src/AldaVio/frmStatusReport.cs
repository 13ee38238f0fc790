/*
 * Shows a status report as text in a rich edit control that fills the form; callers fill and read
 * it through StatusText. The constructor hides the inherited bar buttons for print, print preview,
 * save-as, sending and publishing. It then wires the save, preview and close handlers and
 * translates the form and its bar manager. Saving goes through the DoSave override, which hands
 * the document to the rich edit control.
 */
using System.Linq;
using System.Windows.Forms;
using AldaVio.Interfaces;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GALVAVIK.Utils;
using DevExpress.XtraBars;
using AldaVio.Translation;
using AldaVio.BaseForms;

namespace AldaVio
{
    public partial class frmStatusReport : FormEditBase
    {
        #region Constructor
        public frmStatusReport(Workspace ws)
        {
            // Creates richEditControl1, which StatusText and DoSave use, so this must run before
            // anything touches the control.
            InitializeComponent();

            this.Icon = ws.ProgramIcon;  //use icon from top root
            this.btnPrintPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSave.ItemClick += new ItemClickEventHandler(btnSave_ItemClick);
            // Preview can only be clicked if the button hidden above is made visible again.
            this.btnPrintPreview.ItemClick += new ItemClickEventHandler(btnPrintPreview_ItemClick);
            this.btnClose.ItemClick += new ItemClickEventHandler(btnClose_ItemClick);
            this.btnSendMessage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPublish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Translation runs after the bar items are set up, so it covers the form and its bar
            // manager in their final state.
            xlate.xLateForm(this);
            xlate.xLateBarManager(barManager);

        }

        #endregion Constructor
        #region Event methodes

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            richEditControl1.ShowPrintPreview();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion Event methodes

        #region Public Methodes

        // when doing save
        public override void DoSave()
        {
            // The form is passed as the owner window for the save the control carries out.
            richEditControl1.SaveDocumentAs(this);
        }

        #endregion Public Methodes

        #region Properties

        public string StatusText
        {
            get
            {
                // Works on plain text: reading returns the document text without formatting, and
                // setting replaces the whole content.
                return richEditControl1.Text;
            }
            set
            {
                richEditControl1.Text = value;
            }

        }
    
        #endregion Properties

    }

}
