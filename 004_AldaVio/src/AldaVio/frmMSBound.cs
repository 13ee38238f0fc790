// The program's own missing class: the boundary command (Commands.ShowBoundaryForm). Asks for the
// model space text height, the printed text height and the colour, as the new drawing wizard's
// boundary page does, draws the boundaries in the active drawing with NewDocHelper and keeps the
// values in the user settings.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Shows two height spinners and a colour text box, filled from the user settings after the
    /// form is translated. OK refuses to work without an active drawing. Otherwise it turns the
    /// colour text into a vdColor, hands the three values to a NewDocHelper, creates the
    /// boundaries, regenerates and zooms to extents. Only after that does it write the values back
    /// to the settings and close with OK. Cancel closes without drawing or saving anything.
    /// </summary>
    public class frmMSBound : XtraForm
    {
        private Workspace ws;
        private SpinEdit spnModelTextHeight;
        private SpinEdit spnPrintTextHeight;
        private TextEdit txtColor;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmMSBound(Workspace ws)
        {
            this.ws = ws;
            this.spnModelTextHeight = new SpinEdit();
            this.spnPrintTextHeight = new SpinEdit();
            this.txtColor = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // Captions and editors pair up by index in rows 28 px apart, with each label 4 px
            // lower than its editor so the text lines up; the third row has its label at y = 70
            // and its editor at y = 66.
            string[] captions = { "Model Text Height", "Print Text Height", "Color" };
            Control[] editors = { this.spnModelTextHeight, this.spnPrintTextHeight, this.txtColor };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(10, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(130, 10 + i * 28);
                editors[i].Size = new Size(140, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            // OK has no DialogResult, so the form stays open when btnOK_Click returns early. It
            // closes only when that handler sets DialogResult itself.
            this.btnOK.Location = new Point(114, 96);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 96);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(280, 129);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmMSBound";
            this.Text = "Boundary";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);

            // The stored heights are converted to decimal, the spinners' value type. They are
            // written back as doubles on OK.
            this.spnModelTextHeight.EditValue = Convert.ToDecimal(ws.Settings.UserSettings.BoundaryModelSpaceTextHeight);
            this.spnPrintTextHeight.EditValue = Convert.ToDecimal(ws.Settings.UserSettings.BoundaryPrintTextHeight);
            this.txtColor.Text = ws.Settings.UserSettings.BoundaryColor;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This check comes first, so without a drawing nothing is drawn or saved and the
            // dialog stays open.
            if (ws.ActiveDrawing == null)
            {
                XtraMessageBox.Show(this, xlate.TR("Please open a drawing first."));
                return;
            }
            // Grey is used when the box is empty. Any text replaces it through FromString, and how
            // that text is read is up to vdColor.
            vdColor color = new vdColor(vdColor.ColorType.Grey);
            if (!string.IsNullOrEmpty(txtColor.Text))
                color.FromString(txtColor.Text);

            NewDocHelper helper = new NewDocHelper(ws);
            helper.ModelTextHeight = Convert.ToDouble(spnModelTextHeight.EditValue);
            helper.OutputTxtHeight = Convert.ToDouble(spnPrintTextHeight.EditValue);
            helper.Color = color;
            helper.CreateBoundaries();
            // Regenerating and then zooming to extents shows the new boundary entities and fits
            // them into the view.
            ws.ActiveDrawing.CommandAction.RegenAll();
            ws.ActiveDrawing.ZoomExtents();

            // The values saved are the helper's own, so they match exactly what was drawn. The
            // colour is saved as the typed text, so an empty box stays empty next time.
            ws.Settings.UserSettings.BoundaryModelSpaceTextHeight = helper.ModelTextHeight;
            ws.Settings.UserSettings.BoundaryPrintTextHeight = helper.OutputTxtHeight;
            ws.Settings.UserSettings.BoundaryColor = txtColor.Text;
            // Setting DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }
    }
}
