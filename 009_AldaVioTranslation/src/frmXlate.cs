// The program's own missing window: the translations editor. It lists the StringTable of the
// languages database that xlate translates from (one row per key, with the caller that asked for
// it and one column per language) and lets the texts be edited; Save writes the changed rows back
// and rebuilds xlate's dictionary for the current culture, so the new texts take effect.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.BaseForms;
using VistaDB.Provider;

namespace AldaVio.Translation
{
    /// <summary>
    /// The editor over xlate's StringTable: Load copies the table into a DataTable that the grid
    /// edits, and the Save tool button writes the edited cells back.
    /// </summary>
    public class frmXlate : FormBase
    {
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Filled by frmXlate_Load and left null when no languages database location is set, in
        /// which case Save does nothing.
        /// </summary>
        private DataTable strings;

        public frmXlate()
        {
            InitializeComponent();
            this.Text = xlate.TR("Translations");
            // bbiTool1 becomes the Save button that OnTool1Click handles; the inherited toolbar
            // items this editor has no use for are hidden.
            this.bbiTool1.Caption = xlate.TR("Save");
            this.bbiTool2.Visibility = BarItemVisibility.Never;
            this.bbiTool3.Visibility = BarItemVisibility.Never;
            this.bbiTool4.Visibility = BarItemVisibility.Never;
            this.bsiExport.Visibility = BarItemVisibility.Never;
            this.bbiFindAndReplace.Visibility = BarItemVisibility.Never;
            this.bbSave.Visibility = BarItemVisibility.Never;
            this.bbUndo.Visibility = BarItemVisibility.Never;
            this.bbRefresh.Visibility = BarItemVisibility.Never;
            this.bbPrint.Visibility = BarItemVisibility.Never;
            this.bbEdit.Visibility = BarItemVisibility.Never;
        }

        private string ConnectionString
        {
            // Built again on each read, so Load and Save both use the database location xlate
            // holds at that moment.
            get { return "Data Source=" + xlate.LanguagesDbLocation; }
        }

        private void frmXlate_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(xlate.LanguagesDbLocation))
            {
                this.StatusBarText.Caption = xlate.TR("No languages database is loaded.");
                return;
            }
            this.strings = new DataTable("StringTable");
            using (VistaDBDataAdapter adapter = new VistaDBDataAdapter("SELECT * FROM StringTable", this.ConnectionString))
                adapter.Fill(this.strings);
            // Marks every loaded row Unchanged, so afterwards only rows edited in the grid have
            // RowState Modified and are written by Save.
            this.strings.AcceptChanges();
            // The key and its caller name the row; only the language texts are edited.
            this.strings.Columns["KeyString"].ReadOnly = true;
            this.strings.Columns["CalledBy"].ReadOnly = true;
            this.gridControl1.DataSource = this.strings;
            this.StatusBarText.Caption = string.Format(xlate.TR("{0} strings"), this.strings.Rows.Count);
        }

        /// <summary>
        /// Writes the changed language texts back, one UPDATE a row, and rebuilds the dictionary.
        /// </summary>
        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            if (this.strings == null)
                return;
            // Commits a cell still open in the editor into the DataTable; without it the text
            // typed last would not count as a change.
            this.gridView1.CloseEditor();
            int saved = 0;
            using (VistaDBConnection connection = new VistaDBConnection(this.ConnectionString))
            {
                connection.Open();
                foreach (DataRow row in this.strings.Rows)
                {
                    if (row.RowState != DataRowState.Modified)
                        continue;
                    foreach (DataColumn column in this.strings.Columns)
                    {
                        // Skips the read-only key columns and any cell whose current value equals
                        // its original, e.g. a text that was edited and then typed back as before.
                        if (column.ReadOnly || Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]))
                            continue;
                        // The CalledBy test also matches NULL with NULL, so a row without a caller
                        // is still found by its key.
                        using (VistaDBCommand command = new VistaDBCommand("UPDATE StringTable SET [" + column.ColumnName + "] = @Text WHERE KeyString = @Key AND (CalledBy = @CalledBy OR (CalledBy IS NULL AND @CalledBy IS NULL))", connection))
                        {
                            command.Parameters.AddWithValue("@Text", row[column]);
                            command.Parameters.AddWithValue("@Key", row["KeyString"]);
                            command.Parameters.AddWithValue("@CalledBy", row["CalledBy"]);
                            command.ExecuteNonQuery();
                        }
                    }
                    // Counts rows, not cells: a row with three changed language texts adds one.
                    saved++;
                }
            }
            // Makes the saved texts the new originals, so pressing Save again writes nothing more.
            this.strings.AcceptChanges();
            xlate.RebuildDictionary(Thread.CurrentThread.CurrentUICulture);
            this.StatusBarText.Caption = string.Format(xlate.TR("{0} strings saved"), saved);
        }

        /// <summary>
        /// The grid fills the form and is brought to the front so that docking gives it the room
        /// the inherited bars leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.SuspendLayout();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.Controls.Add(this.gridControl1);
            this.gridControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Name = "frmXlate";
            this.Load += new EventHandler(this.frmXlate_Load);
            this.ResumeLayout(false);
        }
    }
}
