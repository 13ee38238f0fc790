// The program's own missing class: the reminder that UserPermissions.FunctionPermissionCheck shows
// every fifth command in the XL edition. It only shows the edition the licence put the program in
// and where to buy a licence; it changes no mode and passes no licence check.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmNag : XtraForm
    {
        private PictureBox pbxLogo;
        private Label lblMessage;
        private SimpleButton btnOK;

        public frmNag(Workspace ws)
        {
            this.pbxLogo = new PictureBox();
            this.lblMessage = new Label();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            this.pbxLogo.Image = Properties.Resources.Logo;
            this.pbxLogo.Location = new Point(10, 10);
            this.pbxLogo.Size = new Size(120, 100);
            this.pbxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblMessage.Location = new Point(140, 10);
            this.lblMessage.Size = new Size(260, 100);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(325, 120);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(410, 153);
            this.Controls.AddRange(new Control[] { this.pbxLogo, this.lblMessage, this.btnOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmNag";
            this.Text = "AldaVio";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
            this.lblMessage.Text = string.Format(xlate.TR("This copy of {0} runs in the {1} edition. Some commands are not available in this edition; please purchase a licence to use them all."), "AldaVio", ws.AppMode);
        }
    }
}
