// The program's own missing dialog: tells the user why an action stops (a limit of the current
// mode, a drawing engine message), with a caption, and waits for OK.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    public class frmXLMess : XtraForm
    {
        private Label lblMessage;

        public frmXLMess()
        {
            this.lblMessage = new Label();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(10, 10);
            this.lblMessage.Size = new Size(380, 80);
            SimpleButton ok = new SimpleButton();
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(315, 96);
            ok.Size = new Size(75, 23);
            ok.Text = "OK";
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            this.CancelButton = ok;
            this.ClientSize = new Size(400, 128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the message under the caption until the user presses OK.
        /// </summary>
        public void Show(string message, string caption)
        {
            this.lblMessage.Text = message ?? string.Empty;
            this.Text = caption ?? string.Empty;
            this.ShowDialog();
        }
    }
}
