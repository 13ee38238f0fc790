// The program's own missing class: the list shown when the main window closes with unsaved
// windows. Each dirty window (IIsDirtySaveAndClose) is one item, checked to be saved; OK saves the
// checked ones, Cancel keeps the program open (frmMain.OnMainFormClosing).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmSaveSelect : XtraForm
    {
        private Label lblInfo;
        private CheckedListBoxControl lstDirty;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSaveSelect(Workspace ws)
        {
            this.lblInfo = new Label();
            this.lstDirty = new CheckedListBoxControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Location = new Point(10, 10);
            this.lblInfo.Size = new Size(340, 20);
            this.lblInfo.Text = "Save changes to the following items?";
            this.lstDirty.Location = new Point(10, 34);
            this.lstDirty.Size = new Size(340, 180);
            this.lstDirty.Name = "lstDirty";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(194, 224);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 224);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 257);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.lstDirty, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSaveSelect";
            this.Text = "Save Changes";
            if (ws != null)
                this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The list of dirty windows; the caller adds them and reads the checked ones back.
        /// </summary>
        public CheckedListBoxControl CheckedListBox
        {
            get { return lstDirty; }
        }

        /// <summary>
        /// Checks every item of the list.
        /// </summary>
        public void SelectAll()
        {
            lstDirty.CheckAll();
        }
    }
}
