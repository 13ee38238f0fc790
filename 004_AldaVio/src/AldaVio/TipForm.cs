// The program's own missing dialog: the tips of the equipment library, shown when the library
// opens (while the user setting LibraryShowTips is on) and from its Show Tips button. Next steps
// through the tips; the check box turns the tips at start off or on again.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    public class TipForm : XtraForm
    {
        private static readonly string[] Tips =
        {
            "Save As copies an equipment with its inputs and outputs under another manufacturer or name.",
            "Attach Document keeps a data sheet or manual with the equipment in the library.",
            "Add Ports adds inputs and outputs to the equipment shown; Copy Down fills the selected cells from the first one.",
            "Rate an equipment to tell others how well its library entry serves.",
            "The New Equipment wizard builds an equipment step by step, and a new manufacturer can be added on the way."
        };

        /// <summary>
        /// This counter is static, so it is shared by every TipForm. Each opening carries on from
        /// the tip after the last one shown, not from the first.
        /// </summary>
        private static int nextTip;
        private Workspace ws;
        private LabelControl lblTitle;
        private LabelControl lblTip;
        private CheckEdit chkShowTips;
        private SimpleButton btnNext;
        private SimpleButton btnClose;

        public TipForm(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Tips");
            // The check box starts from the user setting, and the setting is compared with it
            // again when the form closes.
            this.chkShowTips.Checked = ws.Settings.UserSettings.LibraryShowTips;
            xlate.xLateForm(this);
            // The first tip is shown at once, which also moves the shared counter on by one.
            ShowNextTip();
        }

        private void ShowNextTip()
        {
            // The English tip text itself is the key given to the translator. The modulo keeps the
            // index inside the array.
            this.lblTip.Text = xlate.TR(Tips[nextTip % Tips.Length]);
            // The counter wraps: with five tips, after index 4 is shown it goes back to 0.
            nextTip = (nextTip + 1) % Tips.Length;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShowNextTip();
        }

        private void TipForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The setting is written and the user settings saved only when the box differs from
            // the stored value. Closing without a change saves nothing.
            if (this.ws.Settings.UserSettings.LibraryShowTips != this.chkShowTips.Checked)
            {
                this.ws.Settings.UserSettings.LibraryShowTips = this.chkShowTips.Checked;
                this.ws.Settings.UserSettings.Save();
            }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.lblTip = new LabelControl();
            this.chkShowTips = new CheckEdit();
            this.btnNext = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Text = "Did you know...";
            this.lblTip.AutoSize = false;
            this.lblTip.Location = new Point(10, 34);
            this.lblTip.Size = new Size(360, 80);
            this.chkShowTips.Location = new Point(10, 124);
            this.chkShowTips.Size = new Size(200, 20);
            this.chkShowTips.Text = "Show tips at start";
            this.btnNext.Location = new Point(214, 122);
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.Text = "Next Tip";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(295, 122);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(380, 155);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.lblTip, this.chkShowTips, this.btnNext, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "TipForm";
            this.FormClosed += new FormClosedEventHandler(this.TipForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
