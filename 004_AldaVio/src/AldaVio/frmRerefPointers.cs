// The program's own missing class: the re-reference pointers command (Commands.RereferencePointers).
// Asks for the drawing file name that the sheet pointers of the project refer to and the name they
// are to refer to instead (as saving or renaming a drawing does on its own), renames the
// references in every project drawing with Utilities.ReReferencePointersInAllDrawings and shows
// its report.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmRerefPointers : XtraForm
    {
        /// <summary>
        /// Supplies the project connection for the drawing list and is handed to Utilities for the
        /// renaming.
        /// </summary>
        private Workspace ws;
        private ComboBoxEdit cboOldName;
        private ComboBoxEdit cboNewName;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Controls are laid out in two rows 28 pixels apart, then translated, and only then are
        /// the project's drawing names loaded into both boxes.
        /// </summary>
        public frmRerefPointers(Workspace ws)
        {
            this.ws = ws;
            this.cboOldName = new ComboBoxEdit();
            this.cboNewName = new ComboBoxEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "Old drawing name", "New drawing name" };
            Control[] editors = { this.cboOldName, this.cboNewName };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(10, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(130, 10 + i * 28);
                editors[i].Size = new Size(220, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            this.btnOK.Location = new Point(194, 68);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 68);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 101);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmRerefPointers";
            this.Text = "Re-reference Pointers";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);

            // Pointers refer to drawings by file name, without the folder.
            DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
            // LoadAll reads every drawing row of the current project.
            drawings.LoadAll();
            foreach (Drawings drawing in drawings)
            {
                // Drawings without a name are skipped; both boxes get the same list, in the order
                // the collection loads.
                if (string.IsNullOrEmpty(drawing.DrawingName)) continue;
                cboOldName.Properties.Items.Add(drawing.DrawingName);
                cboNewName.Properties.Items.Add(drawing.DrawingName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only Text is read, so a name typed into a box counts as much as one picked from the
            // list.
            string oldName = cboOldName.Text.Trim();
            string newName = cboNewName.Text.Trim();
            // Names are trimmed and compared without regard to case, so "Plan A " and "PLAN A"
            // count as the same name and are refused.
            if (oldName.Length == 0 || newName.Length == 0 || string.Equals(oldName, newName, StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter two different drawing names."));
                return;
            }
            string output;
            // The HourGlass object lives only for the call; the using block disposes it even if
            // the call throws.
            using (new HourGlass())
            {
                output = new Utilities(ws).ReReferencePointersInAllDrawings(oldName, newName);
            }
            // An empty report is taken to mean that no drawing referred to the old name.
            if (string.IsNullOrEmpty(output))
                output = xlate.TR("No drawing was found referring to the old drawing name.");
            XtraMessageBox.Show(this, output, this.Text);
            // Set after the report is shown, so the dialog closes with OK even when nothing was
            // changed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
