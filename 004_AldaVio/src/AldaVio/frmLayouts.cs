// The program's own missing class: the layouts dialog of the active drawing (Commands
// ShowLayOutsDialog). Lists the drawing's paper layouts after Model, and adds, renames, deletes
// and makes current a layout; Model can only be made current.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Edits the drawing that was active when the dialog was built, and each button changes it at
    /// once, since Close only sets DialogResult. FillList puts Model at index 0 and the paper
    /// layouts after it, and selects the active one. Set Current, Rename and Delete read that
    /// selection, with index 0 meaning Model and higher indexes found by name through
    /// SelectedLayout. New, Rename and Delete call FillList again so the list follows doc.LayOuts.
    /// AskName supplies and checks the names for New and Rename.
    /// </summary>
    public class frmLayouts : XtraForm
    {
        private vdDocument doc;
        private ListBoxControl lstLayouts;
        private SimpleButton btnNew;
        private SimpleButton btnRename;
        private SimpleButton btnDelete;
        private SimpleButton btnCurrent;
        private SimpleButton btnClose;

        public frmLayouts(Workspace ws)
        {
            this.doc = ws.ActiveDrawing;
            this.lstLayouts = new ListBoxControl();
            this.btnNew = new SimpleButton();
            this.btnRename = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnCurrent = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.lstLayouts.Location = new Point(10, 10);
            this.lstLayouts.Size = new Size(220, 200);
            // Buttons and captions pair up by index, and each button sits 30 px below the one
            // before it; Delete, at index 3, is at y = 100.
            SimpleButton[] buttons = { this.btnCurrent, this.btnNew, this.btnRename, this.btnDelete, this.btnClose };
            string[] captions = { "Set Current", "New...", "Rename...", "Delete", "Close" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(240, 10 + i * 30);
                buttons[i].Size = new Size(90, 23);
                buttons[i].Text = captions[i];
            }
            this.btnCurrent.Click += new EventHandler(this.btnCurrent_Click);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnRename.Click += new EventHandler(this.btnRename_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // Close returns OK and is also the CancelButton, so Esc closes the dialog the same
            // way.
            this.btnClose.DialogResult = DialogResult.OK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(340, 220);
            this.Controls.Add(this.lstLayouts);
            this.Controls.AddRange(buttons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmLayouts";
            this.Text = "Layouts";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
            FillList();
        }

        private void FillList()
        {
            // The list is rebuilt from scratch each time. SelectedLayout and btnCurrent_Click both
            // rely on Model being at index 0.
            lstLayouts.Items.Clear();
            lstLayouts.Items.Add(doc.Model.Name);
            foreach (vdLayout layout in doc.LayOuts)
                lstLayouts.Items.Add(layout.Name);
            // IndexOf returns the first matching name, or -1 when none matches, which leaves
            // nothing selected.
            lstLayouts.SelectedIndex = lstLayouts.Items.IndexOf(doc.ActiveLayOut.Name);
        }

        // The selected paper layout; null for Model or no selection.
        private vdLayout SelectedLayout
        {
            // The lookup is by name, which works because AskName refuses names already in use.
            get { return lstLayouts.SelectedIndex > 0 ? doc.LayOuts.FindName((string)lstLayouts.SelectedItem) : null; }
        }

        private string AskName(string defaultName)
        {
            // A null or empty reply, or one of only spaces, counts as no name and stops the
            // command.
            string name = new InputBoxes.InputBoxes().GetUserStringInput(defaultName, xlate.TR("Layouts"), xlate.TR("Layout name"));
            if (string.IsNullOrEmpty(name)) return null;
            name = name.Trim();
            if (name.Length == 0) return null;
            // The Model name is compared without regard to case. If Model is named "Model", then
            // "model" is refused.
            if (string.Equals(name, doc.Model.Name, StringComparison.OrdinalIgnoreCase) || doc.LayOuts.FindName(name) != null)
            {
                XtraMessageBox.Show(this, xlate.TR("A layout of that name already exists."));
                return null;
            }
            return name;
        }

        private void btnCurrent_Click(object sender, EventArgs e)
        {
            if (lstLayouts.SelectedIndex < 0) return;
            // Index 0 maps to doc.Model because SelectedLayout returns null for it. Redraw(true)
            // shows the new active layout.
            doc.ActiveLayOut = lstLayouts.SelectedIndex == 0 ? doc.Model : SelectedLayout;
            doc.Redraw(true);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The suggestion comes from the count, so with two paper layouts it is "Layout3". If
            // that name already exists, AskName refuses it and the user must type another.
            string name = AskName(string.Format("Layout{0}", doc.LayOuts.Count + 1));
            if (name == null) return;
            doc.LayOuts.Add(name);
            FillList();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            vdLayout layout = SelectedLayout;
            if (layout == null) return;
            string name = AskName(layout.Name);
            if (name == null) return;
            // The active layout object stays the same, and FillList selects it again under its new
            // name.
            layout.Name = name;
            FillList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            vdLayout layout = SelectedLayout;
            if (layout == null) return;
            if (XtraMessageBox.Show(this, string.Format(xlate.TR("Delete the layout {0}?"), layout.Name), this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Switching to Model first means the active layout is never one that has been removed
            // from doc.LayOuts.
            if (doc.ActiveLayOut == layout)
                doc.ActiveLayOut = doc.Model;
            doc.LayOuts.RemoveItem(layout);
            doc.Redraw(true);
            // The list is then refilled and selects the active layout, which is Model if the
            // deleted layout was active.
            FillList();
        }
    }
}
