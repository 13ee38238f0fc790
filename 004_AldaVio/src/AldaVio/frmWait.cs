// The program's own missing form: the small window shown while a command's background work runs;
// the command closes it when the work is done (Commands.OnWorkerCompleted).
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio
{
    public class frmWait : Form
    {
        private Label lblWait;
        private ProgressBar progress;

        public frmWait()
        {
            this.lblWait = new Label();
            this.progress = new ProgressBar();
            this.SuspendLayout();
            this.lblWait.Dock = DockStyle.Fill;
            this.lblWait.Text = "Please wait...";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            this.progress.Dock = DockStyle.Bottom;
            this.progress.Style = ProgressBarStyle.Marquee;
            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.lblWait);
            this.Controls.Add(this.progress);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmWait";
            this.ResumeLayout(false);
        }
    }
}
