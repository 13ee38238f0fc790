// The program's own missing dialog: asks whether a drawing object that is part of a connection is
// to be deleted together with its relational data: Yes, No (the object goes, the data stays) or
// Cancel, with "apply to all" to give the same answer for the other objects being deleted.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    public class frmValidateDeletion : XtraForm
    {
        private Label lblMessage;
        private CheckBox chkApplyToAll;

        public frmValidateDeletion(Workspace ws)
        {
            this.lblMessage = new Label();
            this.chkApplyToAll = new CheckBox();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(10, 10);
            this.lblMessage.Size = new Size(380, 60);
            this.chkApplyToAll.Location = new Point(10, 76);
            this.chkApplyToAll.Size = new Size(380, 20);
            this.chkApplyToAll.Text = "Apply to all";
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkApplyToAll);
            SimpleButton yes = AddButton("Yes", DialogResult.Yes, 148);
            AddButton("No", DialogResult.No, 229);
            SimpleButton cancel = AddButton("Cancel", DialogResult.Cancel, 310);
            this.AcceptButton = yes;
            this.CancelButton = cancel;
            this.ClientSize = new Size(400, 136);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Delete";
            if (ws != null)
                this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The question shown.
        /// </summary>
        public string MessageText
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Whether the answer is to be used for the other objects too.
        /// </summary>
        public bool ApplyToAll
        {
            get { return chkApplyToAll.Checked; }
        }

        private SimpleButton AddButton(string text, DialogResult result, int left)
        {
            SimpleButton button = new SimpleButton();
            button.DialogResult = result;
            button.Location = new Point(left, 104);
            button.Size = new Size(75, 23);
            button.Text = text;
            this.Controls.Add(button);
            return button;
        }
    }
}
