// The program's own missing input box: asks the user for a whole number (how many cables,
// addresses or conductors to add); SelectedValue holds it after OK.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// Builds a fixed-size modal dialog in code with a label, a numeric box limited to 0 through
    /// int.MaxValue, and OK and Cancel buttons whose DialogResult values close it. The constructor
    /// clamps the default value into that range. SelectedValue parses the box's text again before
    /// it reads the value, so a number that was typed but not yet committed still counts.
    /// </summary>
    public class frmInputNumber : XtraForm
    {
        private Label lblDescription;
        private NumericUpDown numValue;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmInputNumber(string caption, string description, int defaultValue)
        {
            this.lblDescription = new Label();
            this.numValue = new NumericUpDown();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(10, 10);
            // A width limit with height 0 makes a long description wrap at 280 px instead of
            // widening the label, and leaves its height unlimited.
            this.lblDescription.MaximumSize = new Size(280, 0);
            this.lblDescription.Text = description ?? string.Empty;
            this.numValue.Location = new Point(10, 40);
            this.numValue.Width = 280;
            this.numValue.Minimum = 0;
            this.numValue.Maximum = int.MaxValue;
            // Setting Value below Minimum would throw, so a negative default is raised to 0; for
            // example, -5 shows as 0.
            this.numValue.Value = Math.Max(0, defaultValue);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(134, 72);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 72);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // Enter acts as OK and Esc as Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 105);
            this.Controls.AddRange(new Control[] { this.lblDescription, this.numValue, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = caption ?? string.Empty;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The number entered.
        /// </summary>
        public int SelectedValue
        {
            get
            {
                // Mono's NumericUpDown keeps a typed number in its text until it loses the focus,
                // and OK or Enter leaves it there.
                decimal typed;
                // Text that does not parse in the current culture leaves Value unchanged. Parsed
                // text is clamped into range first, so -2 becomes 0.
                if (decimal.TryParse(numValue.Text, out typed))
                    numValue.Value = Math.Max(numValue.Minimum, Math.Min(numValue.Maximum, typed));
                // The cast truncates toward zero, so 3.7 gives 3. A Maximum of int.MaxValue keeps
                // the cast in range.
                return (int)numValue.Value;
            }
        }
    }
}
