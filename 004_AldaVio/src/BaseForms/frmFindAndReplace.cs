// The program's own missing dialog (AldaVio.BaseForms.frmFindAndReplace): finds a text in the
// cells of a grid and replaces it, in one column or in all visible ones, matching the whole cell
// (Exact, or MatchCase for the exact letter case) or a part of it (Contains). The grid windows
// open it on their main view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AldaVio.BaseForms
{
    /// <summary>
    /// A grid window constructs the dialog with its workspace, then calls ShowFindAndReplace, which
    /// opens it modally. Find Next, Replace and Replace All all work on the view passed in, and
    /// Result keeps the last action taken.
    /// </summary>
    public class frmFindAndReplace : XtraForm
    {
        /// <summary>
        /// Always item 0 of cboColumn. SearchedColumns treats any index above 0 as a single chosen
        /// caption.
        /// </summary>
        private const string AllColumns = "(All columns)";

        /// <summary>
        /// Only read in InitializeComponent, to take the program icon.
        /// </summary>
        private readonly Workspace workspace;
        /// <summary>
        /// Set by ShowFindAndReplace before the dialog is shown. The buttons can only be clicked
        /// after that, so every search method can rely on it being set.
        /// </summary>
        private GridView view;
        private TextBox txtFind;
        private TextBox txtReplace;
        private ComboBox cboColumn;
        private ComboBox cboMode;
        private Label lblStatus;

        public frmFindAndReplace(Workspace ws)
        {
            this.workspace = ws;
            // The workspace is stored first because InitializeComponent reads it for the icon.
            InitializeComponent();
        }

        /// <summary>
        /// What the last button did.
        /// </summary>
        public FindAndReplaceResults Result { get; private set; }

        /// <summary>
        /// Opens the dialog on the grid view, starting from its focused cell.
        /// </summary>
        public void ShowFindAndReplace(GridView gridView)
        {
            this.view = gridView;
            cboColumn.Items.Clear();
            cboColumn.Items.Add(AllColumns);
            // Columns are listed and later matched by caption. If two visible columns share a
            // caption, choosing that caption searches both.
            foreach (GridColumn column in VisibleColumns())
                cboColumn.Items.Add(column.Caption);
            cboColumn.SelectedIndex = 0;
            // The focused column is preselected only when it is visible; otherwise "(All columns)"
            // stays selected.
            if (view.FocusedColumn != null && cboColumn.Items.Contains(view.FocusedColumn.Caption))
                cboColumn.SelectedItem = view.FocusedColumn.Caption;
            Result = FindAndReplaceResults.None;
            this.ShowDialog();
        }

        /// <summary>
        /// Keeps the order of view.Columns and leaves out hidden columns.
        /// </summary>
        private List<GridColumn> VisibleColumns()
        {
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn column in view.Columns)
            {
                if (column.Visible)
                    columns.Add(column);
            }
            return columns;
        }

        private List<GridColumn> SearchedColumns()
        {
            List<GridColumn> columns = VisibleColumns();
            if (cboColumn.SelectedIndex > 0)
                columns = columns.FindAll(c => c.Caption == (string)cboColumn.SelectedItem);
            return columns;
        }

        /// <summary>
        /// The cast maps each list position to the FindModes value with that number.
        /// </summary>
        private FindModes Mode
        {
            get { return (FindModes)cboMode.SelectedIndex; }
        }

        /// <summary>
        /// An empty Find text never matches. Replaced is only called after a match, so it never
        /// searches for an empty string.
        /// </summary>
        private bool Matches(string cell)
        {
            string find = txtFind.Text;
            if (cell == null || find.Length == 0)
                return false;
            switch (Mode)
            {
                case FindModes.Exact:
                    // Exact compares the whole cell ignoring letter case. MatchCase compares it
                    // exactly, and every other mode looks for a part of the cell, ignoring case.
                    return string.Equals(cell, find, StringComparison.OrdinalIgnoreCase);
                case FindModes.MatchCase:
                    return string.Equals(cell, find, StringComparison.Ordinal);
                default:
                    return cell.IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        /// <summary>
        /// The cell text with the found text replaced: the whole cell for Exact and MatchCase,
        /// each occurrence for Contains.
        /// </summary>
        private string Replaced(string cell)
        {
            // In the whole-cell modes the cell becomes the replacement text.
            if (Mode != FindModes.Contains)
                return txtReplace.Text;
            string find = txtFind.Text;
            int at = cell.IndexOf(find, StringComparison.OrdinalIgnoreCase);
            while (at >= 0)
            {
                cell = cell.Substring(0, at) + txtReplace.Text + cell.Substring(at + find.Length);
                // Searching again from after the inserted text keeps a replacement that contains
                // the find text from being replaced again. Example: cell "abcABC", find "abc",
                // replace "x" gives "xABC"; the next search starts at index 1 and finds "ABC",
                // giving "xx"; the search from index 2 then finds nothing.
                at = cell.IndexOf(find, at + txtReplace.Text.Length, StringComparison.OrdinalIgnoreCase);
            }
            return cell;
        }

        /// <summary>
        /// Focuses the next matching cell after the focused one, going on from the top at the
        /// end; false when no cell matches.
        /// </summary>
        private bool FindNext()
        {
            // Numbers the cells row by row (row times column count plus the column's position) and
            // checks them in order from just after the focused cell. Because i starts at 1, the
            // focused cell itself is checked last. Example: 3 rows, 2 columns, focus on row 1,
            // column 1 gives start 3, and indexes 4, 5, 0, 1, 2, 3 are checked.
            List<GridColumn> columns = SearchedColumns();
            int rows = view.RowCount;
            if (rows == 0 || columns.Count == 0)
                return false;
            // A negative focused row handle counts as row 0.
            int startRow = Math.Max(0, view.FocusedRowHandle);
            // IndexOf returns -1 when the focused column is not searched, so start points just
            // before column 0 of the focused row and the search begins at that row's first
            // searched column.
            int startColumn = columns.IndexOf(view.FocusedColumn);
            int cells = rows * columns.Count;
            int start = startRow * columns.Count + Math.Max(startColumn, -1);
            for (int i = 1; i <= cells; i++)
            {
                int index = (start + i) % cells;
                int row = index / columns.Count;
                GridColumn column = columns[index % columns.Count];
                if (Matches(view.GetRowCellDisplayText(row, column)))
                {
                    view.FocusedRowHandle = row;
                    view.FocusedColumn = column;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces only when the focused cell lies in a searched column of a real row and its text
        /// matches.
        /// </summary>
        private bool ReplaceFocused()
        {
            GridColumn column = view.FocusedColumn;
            int row = view.FocusedRowHandle;
            if (column == null || row < 0 || !SearchedColumns().Contains(column))
                return false;
            string cell = view.GetRowCellDisplayText(row, column);
            if (!Matches(cell))
                return false;
            // The new value is built from the cell's display text, not from its stored value.
            view.SetRowCellValue(row, column, Replaced(cell));
            return true;
        }

        /// <summary>
        /// An empty status means a match was found and is now focused.
        /// </summary>
        private void OnFindNext(object sender, EventArgs e)
        {
            Result = FindAndReplaceResults.FindNext;
            lblStatus.Text = FindNext() ? string.Empty : "Not found.";
        }

        private void OnReplace(object sender, EventArgs e)
        {
            Result = FindAndReplaceResults.Replace;
            // When the focused cell can't be replaced, Replace acts as Find Next. The first click
            // focuses a match, and the next click replaces it and moves on.
            if (!ReplaceFocused())
            {
                OnFindNext(sender, e);
                return;
            }
            lblStatus.Text = FindNext() ? string.Empty : "No more found.";
        }

        /// <summary>
        /// Leaves the focus where it is. The count is of changed cells, so a cell with two
        /// occurrences replaced in Contains mode counts once.
        /// </summary>
        private void OnReplaceAll(object sender, EventArgs e)
        {
            Result = FindAndReplaceResults.FindAndReplaceAll;
            int count = 0;
            List<GridColumn> columns = SearchedColumns();
            for (int row = 0; row < view.RowCount; row++)
            {
                foreach (GridColumn column in columns)
                {
                    string cell = view.GetRowCellDisplayText(row, column);
                    if (Matches(cell))
                    {
                        view.SetRowCellValue(row, column, Replaced(cell));
                        count++;
                    }
                }
            }
            lblStatus.Text = count + " replaced.";
        }

        private void InitializeComponent()
        {
            this.txtFind = new TextBox();
            this.txtReplace = new TextBox();
            this.cboColumn = new ComboBox();
            this.cboMode = new ComboBox();
            this.lblStatus = new Label();
            this.SuspendLayout();
            AddLabel("Find", 12);
            this.txtFind.Location = new Point(100, 10);
            this.txtFind.Width = 220;
            AddLabel("Replace with", 40);
            this.txtReplace.Location = new Point(100, 38);
            this.txtReplace.Width = 220;
            AddLabel("Look in", 68);
            this.cboColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboColumn.Location = new Point(100, 66);
            this.cboColumn.Width = 220;
            AddLabel("Match", 96);
            this.cboMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMode.Location = new Point(100, 94);
            this.cboMode.Width = 220;
            // In the order of FindModes.
            this.cboMode.Items.AddRange(new object[] { "Whole cell", "Whole cell, match case", "Part of the cell" });
            this.cboMode.SelectedIndex = (int)FindModes.Contains;
            this.lblStatus.Location = new Point(10, 126);
            this.lblStatus.Size = new Size(310, 20);
            this.Controls.AddRange(new Control[] { this.txtFind, this.txtReplace, this.cboColumn, this.cboMode, this.lblStatus });
            AddButton("Find Next", 330, 8, OnFindNext);
            AddButton("Replace", 330, 36, OnReplace);
            AddButton("Replace All", 330, 64, OnReplaceAll);
            SimpleButton close = AddButton("Close", 330, 120, delegate { Result = FindAndReplaceResults.Cancel; Close(); });
            this.CancelButton = close;
            this.ClientSize = new Size(420, 152);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Find and Replace";
            if (workspace != null)
                this.Icon = workspace.ProgramIcon;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Labels sit at the left in an 88-wide column, beside fields that start at x 100.
        /// </summary>
        private void AddLabel(string text, int top)
        {
            Label label = new Label();
            label.Location = new Point(10, top);
            label.Size = new Size(88, 20);
            label.Text = text;
            this.Controls.Add(label);
        }

        /// <summary>
        /// Returns the button so that Close can become the CancelButton, which makes Esc close the
        /// dialog with Result set to Cancel.
        /// </summary>
        private SimpleButton AddButton(string text, int left, int top, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Location = new Point(left, top);
            button.Size = new Size(80, 23);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }
    }
}
