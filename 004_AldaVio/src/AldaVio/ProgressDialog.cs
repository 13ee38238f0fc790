// The program's own missing class: the dialog the main window shows at start-up in the TRIAL
// mode. Its bar shows how much of the 15-day trial period is used, from the dates of the licence
// record (the same period frmTrialPeriod counts); it only shows the state and passes no check.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    public class ProgressDialog : XtraForm
    {
        private Label lblMessage;
        private ProgressBarControl pbProgress;
        private SimpleButton btnOK;

        public ProgressDialog(Workspace ws)
        {
            this.lblMessage = new Label();
            this.pbProgress = new ProgressBarControl();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(10, 10);
            this.lblMessage.Size = new Size(340, 36);
            this.pbProgress.Location = new Point(10, 50);
            this.pbProgress.Size = new Size(340, 18);
            this.pbProgress.Properties.Maximum = 15;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(275, 78);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(360, 111);
            this.Controls.AddRange(new Control[] { this.lblMessage, this.pbProgress, this.btnOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "ProgressDialog";
            this.Text = "AldaVio";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);

            int used = 0;
            if (ws.GetLicenseForm() != null && !ws.GetLicenseForm().IsDisposed)
            {
                TimeSpan span = ws.GetLicenseForm().Record.LastDate - ws.GetLicenseForm().Record.StartDate;
                used = Math.Max(0, Math.Min(15, span.Days));
            }
            this.pbProgress.EditValue = used;
            this.lblMessage.Text = string.Format(xlate.TR("Evaluation version: {0} of {1} trial days used."), used, 15);
        }
    }
}
