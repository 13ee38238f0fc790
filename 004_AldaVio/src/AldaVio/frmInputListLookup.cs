// The program's own missing input box: asks the user to pick one row of a list (such as a
// manufacturer for the selected equipment). The caller fills lookUpEdit1 and reads its EditValue
// after OK.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    public class frmInputListLookup : XtraForm
    {
        public LabelControl label;
        public LookUpEdit lookUpEdit1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmInputListLookup()
        {
            this.label = new LabelControl();
            this.lookUpEdit1 = new LookUpEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.label.Location = new Point(10, 10);
            this.label.Name = "label";
            this.lookUpEdit1.Location = new Point(10, 32);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Width = 360;
            // DialogResult on each button closes the modal dialog with that result when clicked,
            // so neither button needs a click handler.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(214, 66);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // The buttons sit side by side: OK spans 214 to 289 and Cancel 295 to 370, which
            // leaves a 10-pixel right margin in the 380-wide client area, matching the left
            // margin.
            this.btnCancel.Location = new Point(295, 66);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // Enter triggers OK and Esc triggers Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 99);
            this.Controls.AddRange(new Control[] { this.label, this.lookUpEdit1, this.btnOK, this.btnCancel });
            // The border cannot be resized and the window has no maximize box, because the
            // controls have fixed positions and no anchors.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Passing false skips an immediate layout pass.
            this.ResumeLayout(false);
        }
    }
}
