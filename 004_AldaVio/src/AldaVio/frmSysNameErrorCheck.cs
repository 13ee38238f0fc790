// The program's own missing dialog: the system name error check of the active drawing. Check
// reads the drawing's device systems through Utilities.GetSystemsErrorsFromDrawing, which marks
// each one whose name is missing, doubled, flagged available or not in the project database (and
// leaves its DBRef empty); the grid lists those, and a double-click zooms to the block.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmSysNameErrorCheck : XtraForm
    {
        private Workspace ws;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;
        private ProgressBarControl progressBarControl1;
        private SimpleButton btnCheck;
        private SimpleButton btnClose;

        public frmSysNameErrorCheck(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("System Name Error Check");
            xlate.xLateForm(this);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // The old results are unbound first, so they are not left showing when this check
            // finds nothing or throws.
            this.bindingSource1.DataSource = null;
            Utilities u = new Utilities(this.ws);
            // The handler is attached only for this one synchronous call; removing it with a new
            // delegate works because delegates compare by target and method.
            u.Progress += new ProgressHandler(this.show_progress);
            SystemsCollection systems = u.GetSystemsErrorsFromDrawing(this.ws.ActiveDrawing);
            u.Progress -= new ProgressHandler(this.show_progress);
            // The loop walks from the end, so detaching an entity does not shift the indices that
            // are still to be visited.
            if (systems != null)
            {
                // Only the systems the check marked (no database reference) stay in the list.
                for (int i = systems.Count - 1; i >= 0; i--)
                    if (!string.IsNullOrEmpty(systems[i].DBRef))
                        systems.DetachEntity(systems[i]);
            }
            // A null result and a list emptied by the filter both end in the same message.
            if (systems == null || systems.Count == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("No system name errors were found in this drawing."));
                return;
            }
            this.bindingSource1.DataSource = systems;
            // Bound again, so the grid's columns take the fields of the systems it now lists.
            this.gridControl1.DataSource = this.bindingSource1;
        }

        private void show_progress(object sender, ProgressEventArgs p)
        {
            // The values are clamped to keep the bar in range: max -5 gives a maximum of 0 and a
            // value of 0, and val 120 with max 100 gives 100.
            this.progressBarControl1.Properties.Minimum = 0;
            this.progressBarControl1.Properties.Maximum = Math.Max(p.max, 0);
            this.progressBarControl1.EditValue = Math.Max(0, Math.Min(p.val, p.max));
            // The check runs on the UI thread, so the bar is repainted here, because otherwise it
            // would not redraw until the check finishes.
            this.progressBarControl1.Refresh();
        }

        /// <summary>
        /// Zooms the drawing to the block of the focused row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only a non-empty string handle leads to a zoom; a row without one is ignored.
            string handle = this.gridView1.GetFocusedRowCellValue("Handle") as string;
            if (string.IsNullOrEmpty(handle))
                return;
            // The active drawing's control must sit on a frmDraw, or this cast throws.
            frmDraw drawing = (frmDraw)this.ws.ActiveDrawing.ActionControl.FindForm();
            new Utilities(this.ws).ZoomShowWCEntity(handle, drawing.DrawingsItem);
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.bindingSource1 = new BindingSource();
            this.progressBarControl1 = new ProgressBarControl();
            this.btnCheck = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(10, 10);
            this.gridControl1.Size = new Size(620, 300);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddVisible("Sysname");
            this.gridView1.Columns.AddVisible("Description");
            this.gridView1.Columns.AddVisible("Location");
            this.gridView1.Columns.AddVisible("EquipmentName");
            this.gridView1.Columns.AddVisible("Handle");
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.progressBarControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarControl1.Location = new Point(10, 321);
            this.progressBarControl1.Size = new Size(458, 18);
            this.btnCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCheck.Location = new Point(474, 318);
            this.btnCheck.Size = new Size(75, 23);
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(555, 318);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(640, 351);
            this.Controls.AddRange(new Control[] { this.gridControl1, this.progressBarControl1, this.btnCheck, this.btnClose });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSysNameErrorCheck";
            this.ResumeLayout(false);
        }
    }
}
