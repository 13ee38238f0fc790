// The program's own missing input box: asks the user for the name and the description of a new
// item (a connector, a signal type, a colour code group).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// Collects a name and a description in a fixed-layout modal dialog. A caller constructs it,
    /// calls ShowNameAndDesc with a caption and an explanatory text, and reads ItemName and
    /// ItemDesc afterwards. OK and Cancel close the dialog through their DialogResult alone, so
    /// nothing is validated and empty fields come back as empty strings. The Workspace only
    /// supplies the window icon.
    /// </summary>
    public class frmNameAndDesc : XtraForm
    {
        private Label lblDescription;
        private Label lblName;
        private Label lblDesc;
        private TextBox txtName;
        private TextBox txtDesc;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmNameAndDesc(Workspace ws)
        {
            this.lblDescription = new Label();
            this.lblName = new Label();
            this.lblDesc = new Label();
            this.txtName = new TextBox();
            this.txtDesc = new TextBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // Width is capped at 340 and height is left open (0), so a long description wraps onto
            // further lines instead of widening the form.
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(10, 10);
            this.lblDescription.MaximumSize = new Size(340, 0);
            this.lblName.Location = new Point(10, 44);
            this.lblName.Size = new Size(80, 20);
            this.lblName.Text = "Name";
            this.txtName.Location = new Point(90, 42);
            this.txtName.Width = 260;
            this.lblDesc.Location = new Point(10, 72);
            this.lblDesc.Size = new Size(80, 20);
            this.lblDesc.Text = "Description";
            this.txtDesc.Location = new Point(90, 70);
            this.txtDesc.Width = 260;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(194, 104);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 104);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // Enter acts as OK and Escape as Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 137);
            this.Controls.AddRange(new Control[] { this.lblDescription, this.lblName, this.txtName, this.lblDesc, this.txtDesc, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // A null workspace is accepted and keeps the default form icon.
            if (ws != null)
                this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            // Applies the layout held back since SuspendLayout, including the auto-sizing of the
            // description label.
            this.PerformLayout();
        }

        /// <summary>
        /// The name entered.
        /// </summary>
        public string ItemName
        {
            // Untrimmed, and readable even after Cancel, so callers must check the returned
            // DialogResult first.
            get { return txtName.Text; }
        }

        /// <summary>
        /// The description entered.
        /// </summary>
        public string ItemDesc
        {
            get { return txtDesc.Text; }
        }

        /// <summary>
        /// Shows the dialog with the caption and the text above the fields; OK or Cancel.
        /// </summary>
        public DialogResult ShowNameAndDesc(string caption, string description)
        {
            // A null caption or description shows as an empty string.
            this.Text = caption ?? string.Empty;
            this.lblDescription.Text = description ?? string.Empty;
            // Blocks until OK, Cancel or the close box sets a result; closing from the title bar
            // yields Cancel.
            return this.ShowDialog();
        }
    }
}
