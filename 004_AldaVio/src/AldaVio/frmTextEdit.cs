// The program's own missing dialog: edits a drawing text (frmDraw's double-click on a text). The
// caller hands in a clone as TextToEdit; OK writes the text, its height, rotation and text style
// back into that clone, and the caller then matches the drawing's text to it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmTextEdit : XtraForm
    {
        /// <summary>
        /// The caller passes in a clone, and it changes only when OK passes validation.
        /// </summary>
        private vdText textToEdit;
        private LabelControl lblText;
        private LabelControl lblHeight;
        private LabelControl lblRotation;
        private LabelControl lblStyle;
        private MemoEdit txtText;
        private TextEdit txtHeight;
        private TextEdit txtRotation;
        private ComboBoxEdit cboStyle;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmTextEdit(Workspace ws)
        {
            InitializeComponent();
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Edit Text");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The text the dialog edits; setting it fills the fields, OK writes them back into it.
        /// </summary>
        public vdText TextToEdit
        {
            get { return this.textToEdit; }
            set
            {
                this.textToEdit = value;
                // The drawing keeps line breaks as "\n"; the edit box shows them as lines.
                this.txtText.Text = (value.TextString ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                // Height is formatted in the current culture, and btnOK_Click parses it in the
                // same culture, so the value survives the round trip.
                this.txtHeight.Text = value.Height.ToString();
                // Rotation is stored in radians and shown in degrees, so π/2 is shown as 90.
                this.txtRotation.Text = Globals.RadiansToDegrees(value.Rotation).ToString();
                this.cboStyle.Properties.Items.Clear();
                // The combo lists the document's styles, and since its text editor is disabled
                // only those names can be picked.
                foreach (vdTextstyle style in value.Document.TextStyles)
                {
                    this.cboStyle.Properties.Items.Add(style.Name);
                }
                this.cboStyle.Text = value.Style != null ? value.Style.Name : string.Empty;
            }
        }

        /// <summary>
        /// OK needs a positive height and a rotation in degrees; the clone changes only then.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double height;
            double rotation;
            // A height that does not parse, such as "abc", or one that is zero or negative, such
            // as "0", is refused before anything is written.
            if (!double.TryParse(this.txtHeight.Text, out height) || height <= 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter a height greater than zero."));
                return;
            }
            if (!double.TryParse(this.txtRotation.Text, out rotation))
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter the rotation in degrees."));
                return;
            }
            // Line breaks go back to the drawing's "\n" form, the reverse of the setter.
            this.textToEdit.TextString = this.txtText.Text.Replace("\r\n", "\n");
            this.textToEdit.Height = height;
            // Degrees are converted back to radians: 90 becomes π/2.
            this.textToEdit.Rotation = Globals.DegreesToRadians(rotation);
            vdTextstyle textStyle = this.textToEdit.Document.TextStyles.FindName(this.cboStyle.Text);
            // A style name the document does not have leaves the text's style unchanged.
            if (textStyle != null)
            {
                this.textToEdit.Style = textStyle;
            }
            // Setting DialogResult to OK closes the dialog, and the caller then matches the
            // drawing's text to the clone.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblText = new LabelControl();
            this.lblHeight = new LabelControl();
            this.lblRotation = new LabelControl();
            this.lblStyle = new LabelControl();
            this.txtText = new MemoEdit();
            this.txtHeight = new TextEdit();
            this.txtRotation = new TextEdit();
            this.cboStyle = new ComboBoxEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblText.Location = new Point(10, 14);
            this.lblText.Text = "Text";
            this.txtText.Location = new Point(100, 10);
            this.txtText.Size = new Size(250, 80);
            this.lblHeight.Location = new Point(10, 104);
            this.lblHeight.Text = "Height";
            this.txtHeight.Location = new Point(100, 100);
            this.txtHeight.Size = new Size(100, 20);
            this.lblRotation.Location = new Point(10, 134);
            this.lblRotation.Text = "Rotation";
            this.txtRotation.Location = new Point(100, 130);
            this.txtRotation.Size = new Size(100, 20);
            this.lblStyle.Location = new Point(10, 164);
            this.lblStyle.Text = "Text Style";
            this.cboStyle.Location = new Point(100, 160);
            this.cboStyle.Size = new Size(250, 20);
            this.cboStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnOK.Location = new Point(194, 194);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 194);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 227);
            this.Controls.AddRange(new Control[] { this.lblText, this.txtText, this.lblHeight, this.txtHeight, this.lblRotation, this.txtRotation, this.lblStyle, this.cboStyle, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmTextEdit";
            this.ResumeLayout(false);
        }
    }
}
