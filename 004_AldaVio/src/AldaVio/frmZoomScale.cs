// The program's own missing input box: asks for the scale to zoom the drawing to (ZoomScale:
// the view height becomes the drawing's height divided by it). ScaleFactor holds it after OK.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    public class frmZoomScale : XtraForm
    {
        private Label lblDescription;
        private TextBox txtScale;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private double scaleFactor = 1.0;

        public frmZoomScale(Workspace ws)
        {
            this.lblDescription = new Label();
            this.txtScale = new TextBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblDescription.Location = new Point(10, 10);
            this.lblDescription.Size = new Size(260, 20);
            this.lblDescription.Text = "Zoom scale factor (greater than 0):";
            this.txtScale.Location = new Point(10, 34);
            this.txtScale.Width = 260;
            this.txtScale.Text = "1";
            this.btnOK.Location = new Point(114, 66);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += delegate { Accept(); };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 66);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(280, 99);
            this.Controls.AddRange(new Control[] { this.lblDescription, this.txtScale, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zoom Scale";
            if (ws != null)
                this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The scale entered; 1 until the user confirms another.
        /// </summary>
        public double ScaleFactor
        {
            get { return scaleFactor; }
        }

        /// <summary>
        /// Closes with OK only for a number above zero, since the view size is divided by it.
        /// </summary>
        private void Accept()
        {
            double value;
            if (!double.TryParse(txtScale.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) || value <= 0)
            {
                XtraMessageBox.Show(this, lblDescription.Text);
                return;
            }
            scaleFactor = value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
