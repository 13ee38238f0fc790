/*
 * Shows the open project's named paths in an editable grid. The constructor stores the workspace
 * and takes the form's icon, translated title and base Application from it. InitializeComponent
 * builds two combo-box editors and three spin editors and wires the Load handler. On load, the
 * handler reads every named path over the current project connection and binds the rows to the
 * grid. It then hides bookkeeping and preference columns, attaches the editors to chosen columns,
 * translates the form and restores the saved grid layout.
 */
namespace AldaVio
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using AldaVio.GridFormBase;
    using AldaVio.ProjectFile.DAL;
    using AldaVio.Translation;

    public class frmNamedPathsGrid : AldaVio.GridFormBase.GridFormBase
    {
        private Workspace _workspace;
        private IContainer components;
        private PersistentRepository repository1;
        private RepositoryItemComboBox repositoryItemComboBo;
        private RepositoryItemComboBox repositoryItemComboBo2;
        private RepositoryItemSpinEdit repositoryItemTextEdit;
        private RepositoryItemSpinEdit repositoryItemSpinEdit;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;

        public frmNamedPathsGrid(Workspace ws)
        {
            this.InitializeComponent();
            this._workspace = ws;
            base.Icon = ws.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("ProjectNamedPaths:Named Paths");
            base.Application = ws;
        }

        private void frmNamedPathsGrid_Load(object sender, EventArgs e)
        {
            // A new collection is pointed at the current project's connection by name before
            // LoadAll, so the rows come from the open project.
            NamedPathsCollection strongObject = new NamedPathsCollection();

            // Set the connection
            strongObject.es.Connection.Name = this._workspace.CurrentProjectConnection.Name;
            try
            {
                // Bind to the data collection
                strongObject.LoadAll();
                // The column lookups below run only after this assignment and index the grid by
                // the field names the query exposes.
                this.Collection = strongObject;
            }
            catch (Exception)
            {
                throw;
            }

            // Hide some columns
            mainGridView.Columns[(string)strongObject.Query.NamedPathGUID].Visible = false; 
            mainGridView.Columns[(string)strongObject.Query.RepGUID].Visible = false; 
            mainGridView.Columns[(string)strongObject.Query.ReplicationStatus].Visible = false; 
            mainGridView.Columns[(string)strongObject.Query.CreatedOn].Visible = false; 
            mainGridView.Columns[(string)strongObject.Query.ModifiedOn].Visible = false; 


            // Allow new row position
            mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            mainGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;


            // Set up some combo boxes
            mainGridView.Columns[(string)strongObject.Query.End1EntryPosition].ColumnEdit = this.repositoryItemComboBo2;
            mainGridView.Columns[(string)strongObject.Query.End2EntryPosition].ColumnEdit = this.repositoryItemComboBo2;

            mainGridView.Columns[(string)strongObject.Query.PathLengthValue].ColumnEdit = this.repositoryItemComboBo;

            mainGridView.Columns[(string)strongObject.Query.PathLength].ColumnEdit = this.repositoryItemTextEdit;
            mainGridView.Columns[(string)strongObject.Query.End2RackSpaces].ColumnEdit = this.repositoryItemSpinEdit2;
            mainGridView.Columns[(string)strongObject.Query.End1RackSpaces].ColumnEdit = this.repositoryItemSpinEdit2;
            mainGridView.Columns[(string)strongObject.Query.ServiceLoopLength].ColumnEdit = this.repositoryItemTextEdit;
            mainGridView.Columns[(string)strongObject.Query.SlopFactor].ColumnEdit = this.repositoryItemSpinEdit;
            // Hide the preference columns
            foreach (GridColumn column in mainGridView.Columns)
            {
                // A field whose name contains "Pref" is hidden, and its caption becomes the field
                // name between arrows.
                if (column.FieldName.Contains("Pref"))
                {
                    column.Caption = string.Format("==> {0} <==", column.FieldName);
                    column.Visible = false;
                }
            }

            // Translate the form
            AldaVio.Translation.xlate.xLateForm(this);

            // Restore the grid layout
            this.RestoreLayout();
        }

        /// <summary>
        /// The container also owns repository1, because repository1 was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit is paired with an EndInit after its properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.repository1 = new PersistentRepository(this.components);
            this.repositoryItemComboBo = new RepositoryItemComboBox();
            this.repositoryItemComboBo2 = new RepositoryItemComboBox();
            this.repositoryItemTextEdit = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            ((ISupportInitialize)this.repositoryItemProgressBar1).BeginInit();
            ((ISupportInitialize)this.repositoryItemComboBo).BeginInit();
            ((ISupportInitialize)this.repositoryItemComboBo2).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).BeginInit();
            ((ISupportInitialize)this.repositoryItemSpinEdit).BeginInit();
            ((ISupportInitialize)this.repositoryItemSpinEdit2).BeginInit();
            base.SuspendLayout();
            this.repository1.Items.AddRange(new RepositoryItem[] { this.repositoryItemComboBo, this.repositoryItemComboBo2, this.repositoryItemTextEdit, this.repositoryItemSpinEdit, this.repositoryItemSpinEdit2 });
            this.repositoryItemComboBo.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBo.Items.AddRange(new object[] { "Default Path Length", "Use Specified Path Length" });
            this.repositoryItemComboBo.Name = "repositoryItemComboBo";
            this.repositoryItemComboBo2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBo2.Items.AddRange(new object[] { "- None -", "Tray", "Integral Tray Ladder" });
            this.repositoryItemComboBo2.Name = "repositoryItemComboBo2";
            this.repositoryItemTextEdit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemTextEdit.MaxLength = 0x3b9aca00;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemSpinEdit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemSpinEdit.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            this.repositoryItemSpinEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] { 200, 0, 0, 0 });
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x2c2, 0x108);
            base.Name = "frmNamedPathsGrid";
            base.Load += new EventHandler(this.frmNamedPathsGrid_Load);
            ((ISupportInitialize)this.repositoryItemProgressBar1).EndInit();
            ((ISupportInitialize)this.repositoryItemComboBo).EndInit();
            ((ISupportInitialize)this.repositoryItemComboBo2).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).EndInit();
            ((ISupportInitialize)this.repositoryItemSpinEdit).EndInit();
            ((ISupportInitialize)this.repositoryItemSpinEdit2).EndInit();
            base.ResumeLayout(false);
        }
    }
}
