// The program's own missing class: the rectangular array dialog (Commands.RArray). The user gives
// the rows, the columns and the row and column offsets (txtDy, txtDx); OK copies the selection
// into the grid, the first copy being the selection itself. "Pick" closes with Ignore, the command
// lets the user pick the offsets in the drawing and shows the dialog again with them.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Selection must be set before OK, since OK iterates it; txtDx and txtDy are public so the
    /// caller can fill in picked offsets before showing the dialog again.
    /// </summary>
    public class frmRectArray : XtraForm
    {
        /// <summary>
        /// The drawing is captured once, so copies go into the drawing that was active when the
        /// dialog was built.
        /// </summary>
        private vdDocument doc;
        private SpinEdit spnRows;
        private SpinEdit spnColumns;
        public TextEdit txtDx;
        public TextEdit txtDy;
        private SimpleButton btnPick;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Controls are built and laid out here, four rows 28 pixels apart; xlate.xLateForm runs
        /// last, once every caption and the title exist.
        /// </summary>
        public frmRectArray(Workspace ws)
        {
            this.doc = ws.ActiveDrawing;
            this.spnRows = new SpinEdit();
            this.spnColumns = new SpinEdit();
            this.txtDx = new TextEdit();
            this.txtDy = new TextEdit();
            this.btnPick = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "Rows", "Columns", "Column offset (X)", "Row offset (Y)" };
            Control[] editors = { this.spnRows, this.spnColumns, this.txtDx, this.txtDy };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(10, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(130, 10 + i * 28);
                editors[i].Size = new Size(120, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            // Rows and columns each run from 1 to 1000, so one figure yields at most 999,999
            // copies.
            this.spnRows.Properties.MinValue = 1;
            this.spnRows.Properties.MaxValue = 1000;
            this.spnRows.EditValue = 1m;
            this.spnColumns.Properties.MinValue = 1;
            this.spnColumns.Properties.MaxValue = 1000;
            this.spnColumns.EditValue = 1m;
            // With the defaults of one row and one column, OK makes no copies, whatever the
            // offsets.
            this.txtDx.Text = "1";
            this.txtDy.Text = "1";
            this.btnPick.DialogResult = DialogResult.Ignore;
            this.btnPick.Location = new Point(260, 66);
            this.btnPick.Size = new Size(75, 48);
            this.btnPick.Text = "Pick";
            this.btnOK.Location = new Point(179, 124);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(260, 124);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.AddRange(new Control[] { this.btnPick, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(345, 157);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmRectArray";
            this.Text = "Rectangular Array";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The figures to array.
        /// </summary>
        public vdSelection Selection { get; set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double dx, dy;
            // Offsets are read in the current culture, so "1,5" is 1.5 where the comma is the
            // decimal mark; NumberStyles.Float allows a sign and an exponent but no thousands
            // separator, and negative offsets lay the grid to the left or downward.
            if (!double.TryParse(txtDx.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dx)
                || !double.TryParse(txtDy.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dy))
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter numbers for the offsets."));
                return;
            }
            // Spin values are decimals; Convert.ToInt32 rounds them to whole counts.
            int rows = Convert.ToInt32(spnRows.EditValue);
            int columns = Convert.ToInt32(spnColumns.EditValue);
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    // Cell (0,0) is where the selection already stands, so it is skipped: 2 rows
                    // by 3 columns give 5 copies of each figure.
                    if (row == 0 && column == 0) continue;
                    Matrix m = new Matrix();
                    // Translation only, Z unchanged: the cell at row 1, column 2 moves by (2·dx,
                    // dy); with dx 10 and dy 5 that is (20, 5).
                    m.TranslateMatrix(column * dx, row * dy, 0.0);
                    foreach (vdFigure fig in Selection)
                    {
                        // Each figure is cloned into the document, moved, added to the active
                        // layout's entities and then updated, so the originals stay where they
                        // are.
                        vdFigure copy = (vdFigure)fig.Clone(doc);
                        copy.Transformby(m);
                        doc.ActiveLayOut.Entities.AddItem(copy);
                        copy.Update();
                    }
                }
            }
            // Set only after all copies are added, closing the dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
