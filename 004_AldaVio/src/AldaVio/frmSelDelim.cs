// The program's own missing input box: asks which separator a text export uses. SelectedItem is
// the choice as listed ("Tab" stands for the tab character; the caller turns it into one).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// Modal prompt for the column separator of a text export, chosen from a fixed list that starts
    /// on the comma. Both buttons carry a DialogResult, so OK and Cancel close the dialog without a
    /// handler. The caller reads SelectedItem afterwards.
    /// </summary>
    public class frmSelDelim : XtraForm
    {
        private Label lblDescription;
        private ComboBox cboDelimiter;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSelDelim()
        {
            this.lblDescription = new Label();
            this.cboDelimiter = new ComboBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(10, 10);
            this.lblDescription.Text = "Select the separator between the columns:";
            this.cboDelimiter.Location = new Point(10, 34);
            this.cboDelimiter.Width = 260;
            // The last entry is a single space.
            this.cboDelimiter.Items.AddRange(new object[] { ",", ";", "Tab", "|", " " });
            // Index 0 makes the comma the default when the dialog opens.
            this.cboDelimiter.SelectedIndex = 0;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(114, 66);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 66);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(280, 99);
            this.Controls.AddRange(new Control[] { this.lblDescription, this.cboDelimiter, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Separator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The separator chosen or typed.
        /// </summary>
        public string SelectedItem
        {
            // Text is returned rather than the selected item, so a value typed into this editable
            // combo, such as ":", comes back as typed, and "Tab" comes back as the word.
            get { return cboDelimiter.Text; }
        }
    }
}
