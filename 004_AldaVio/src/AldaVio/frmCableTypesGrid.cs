/*
 * Shows every cable type from the workspace's global equipment connection in a master grid, with
 * detail levels for review types and attached documents. The constructor turns on the Save As
 * button and the first tool button. The Load handler loads the collection, hides the key columns,
 * builds a Documents detail level and then calls LoadData, which rebuilds the detail levels by
 * relation name. The first tool attaches a file as a Documents record linked to the selected cable
 * type and then reloads the cable types. Clicking the hyperlink in a document row opens that
 * record's stored blob.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AldaVio.BaseForms;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using AldaVio.GridFormBase;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using System.IO;
using AldaVio.HelperClasses;

namespace AldaVio
{
    /// <summary>
    /// Relies on the grid form base for bindingSource, mainGridView, grid, the bar items,
    /// Collection and Application, which the code here fills in or handles.
    /// </summary>
    public class frmCableTypesGrid : AldaVio.GridFormBase.GridFormBase
    {
        /// <summary>
        /// Supplies the icon, the equipment connection and permissions, and becomes Application in
        /// Load, so the two names refer to the same workspace.
        /// </summary>
        private Workspace workspace;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ws must not be null, because ProgramIcon is read from it straight away.
        /// </summary>
        public frmCableTypesGrid(Workspace ws)
        {
            InitializeComponent();
            workspace = ws;
            this.Icon = workspace.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("Cable Types");

            this.bbiSaveAs.Visibility = BarItemVisibility.Always;
            this.bbiSaveAs.ItemClick += new ItemClickEventHandler(bbiSaveAs_ItemClick);

            // Only the first entry of the Tools menu stays visible; its click arrives through the
            // OnTool1Click override.
            this.bsiTools.Visibility = BarItemVisibility.Always;
            this.bbiTool2.Visibility = BarItemVisibility.Never;
            this.bbiTool3.Visibility = BarItemVisibility.Never;
            this.bbiTool4.Visibility = BarItemVisibility.Never;
            this.bbiTool1.Caption = "Attach Document";
        }

        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A direct cast, so a current item that is not a CableTypes throws; an empty grid
            // gives null and the click does nothing.
            CableTypes CRecord = (CableTypes)bindingSource.Current;
            if (CRecord == null) return;

            frmSaveCTAs fST = new frmSaveCTAs(workspace, CRecord);
            fST.ShowDialog();
        }

        private void frmCableTypesGrid_Load(object sender, EventArgs e)
        {
            // Application is set before Collection, and the Query column names are later used as
            // keys into mainGridView.Columns, so those columns exist only after Collection is
            // assigned.
            CableTypesCollection col = new CableTypesCollection(workspace.GlobalEquipmentConnection);
            try
            {
                this.Application = workspace;

                // Any failure in LoadAll is rethrown unchanged and stops the rest of Load.
                col.LoadAll();
                this.Collection = col;
            }
            catch
            {
                throw;
            }
            // The query's column properties act as field names for the grid's column indexer.
            esCableTypesQuery Query = col.Query;

            // Translation runs before the column changes below, so the captions set afterwards are
            // not passed through the form translator.
            AldaVio.Translation.xlate.xLateForm(this);
            // The GUID and ID keys stay hidden and read-only, and they get a Linen cell colour if
            // a user unhides them.
            this.mainGridView.Columns[Query.CableTypeGUID].Visible = false;
            this.mainGridView.Columns[Query.CableTypeGUID].OptionsColumn.AllowEdit = false;
            this.mainGridView.Columns[Query.CableTypeGUID].AppearanceCell.BackColor = Color.Linen;
            this.mainGridView.Columns[Query.CableTypeGUID].AppearanceCell.ForeColor = Color.Black;

            this.mainGridView.Columns[Query.CableTypeID].Visible = false;
            this.mainGridView.Columns[Query.CableTypeID].OptionsColumn.AllowEdit = false;
            this.mainGridView.Columns[Query.CableTypeID].AppearanceCell.BackColor = Color.Linen;
            this.mainGridView.Columns[Query.CableTypeID].AppearanceCell.ForeColor = Color.Black;

            this.mainGridView.OptionsView.ShowAutoFilterRow = true;
            this.mainGridView.OptionsView.ColumnAutoWidth = false;

            // New goes through the permission check in bbiInsert_ItemClick instead of adding a row
            // directly.
            this.newItem.ItemClick += new ItemClickEventHandler(bbiInsert_ItemClick);

            // Builds one Documents level; LoadData, called at the end, removes it by its relation
            // name and adds its own.
            DevExpress.XtraGrid.Views.Grid.GridView[] views = new DevExpress.XtraGrid.Views.Grid.GridView[1];
            string[] pageName = new string[] { "Documents" };

            // initialize all detail pages
            for (int i = 0; i < 1; i++)
            {
                views[i] = new DevExpress.XtraGrid.Views.Grid.GridView(this.grid);
                views[i].OptionsDetail.ShowDetailTabs = true;
                views[i].OptionsDetail.EnableDetailToolTip = true;
                views[i].OptionsView.ShowGroupPanel = false;
                views[i].PopulateColumns();
                this.grid.LevelTree.Nodes.Add(pageName[i], views[i]);
            }

            views[0].Columns.AddField("DocName").VisibleIndex = 0;

            views[0].Columns["DocName"].Caption = AldaVio.Translation.xlate.TR("Name");
            views[0].Columns.AddField("CreatedBy").VisibleIndex = 1;

            views[0].Columns["CreatedBy"].Caption = AldaVio.Translation.xlate.TR("Created By");

            views[0].Columns.AddField("CreatedOn").VisibleIndex = 2;
            views[0].Columns.AddField("Memo").VisibleIndex = 3;
            views[0].Columns.AddField("Description").VisibleIndex = 4;
            views[0].Columns.AddField("PKDoc").VisibleIndex = 5;
            views[0].Columns.AddField("FKCableTypes").VisibleIndex = 6;

            views[0].ViewCaption = AldaVio.Translation.xlate.TR("Documents");

            views[0].OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            views[0].OptionsView.ShowGroupPanel = false;
            views[0].OptionsSelection.MultiSelect = true;

            views[0].OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // Edits in the detail view re-evaluate whether Save is enabled.
            views[0].CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(Grid_CellValueChanged);

            mainGridView.OptionsFilter.AllowFilterEditor = true;
            this.mainGridView.OptionsView.ShowAutoFilterRow = true;

            LoadData();

        }

        private void Grid_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // IsGraphDirty covers the whole loaded graph, so Save stays on while any changed
            // record, master or child, is unsaved.
            this.saveItem.Enabled = this.Collection.IsGraphDirty;
        }

        private void bbiInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog's result is not checked, and the grid is not reloaded after it closes.
            if (!UserPermissions.CanAddNew(workspace, "CableTypes"))
            {
                XtraMessageBox.Show(AldaVio.Translation.xlate.TR("Current user does not have permission to add new records"));
                return;
            }

            frmNewCableType fNC = new frmNewCableType(workspace);
            fNC.ShowDialog();
        }

        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            // The as-cast turns an empty selection or a non-CableTypes item into null, which shows
            // the message.
            CableTypes CRecord = bindingSource.Current as CableTypes;
            if (CRecord == null)
            {
                XtraMessageBox.Show("Cable Type must be selected to attach a new document");
                return;
            }

            frmAttachDocument fAD = new frmAttachDocument(this.Application);
            // Only Cancel aborts; any other dialog result goes on to store the file.
            if (fAD.ShowDialog() == DialogResult.Cancel)
                return;

            // The document is saved through its own collection, linked by FKCableTypes to the
            // cable type's GUID and given a fresh PKDoc key.
            DocumentsCollection col = new DocumentsCollection(this.Application.GlobalEquipmentConnection);
            Documents rec = col.AddNew();
            rec.CreatedBy = this.Application.Identity.MyUser;
            rec.Description = fAD.Description;
            // Name keeps only the file part, for example C:\docs\spec.pdf gives spec.pdf, while
            // Origin keeps the full path shown in the hyperlink column.
            rec.Name = Path.GetFileName(fAD.FileName);
            rec.Origin = fAD.FileName;
            rec.FKCableTypes = CRecord.CableTypeGUID;
            rec.PKDoc = Guid.NewGuid();
            // The wait cursor covers the file read, the save and the reload, and the using block
            // restores it even when one of them throws.
            using (var waitCursor = new HourGlass())
            {
                using (var fso = new FileStream(fAD.FileName, FileMode.Open, FileAccess.Read))
                {
                    // The whole file goes into one array sized to the stream length, so the blob
                    // holds the entire file in memory.
                    byte[] blob = new byte[fso.Length];
                    fso.Read(blob, 0, blob.Length);
                    rec.DocumentBlob = blob;
                }

                col.Save();

                // A fresh collection replaces the bound one so the new document appears under its
                // cable type.
                CableTypesCollection col2 = new CableTypesCollection(workspace.GlobalEquipmentConnection);
                try
                {
                    col2.LoadAll();
                    this.Collection = col2;
                }
                catch
                {
                    throw;
                }


            }
        }

        public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // FocusedView can be a detail view; a focused row that is not a Documents row, such as
            // a cable type row, returns without doing anything.
            DevExpress.XtraGrid.Views.Grid.GridView view = this.grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            Documents rec = view.GetRow(view.FocusedRowHandle) as Documents;
            if (rec == null)
                return;

            BlobLauncher.LaunchBlob(rec);
        }

        private void LoadData()
        {
            // Load calls this after its own detail-page setup, so the Documents level added there is
            // replaced here, and ColumnAutoWidth here overrides the false value set in Load.
            DevExpress.XtraGrid.Views.Grid.GridView[] views = new DevExpress.XtraGrid.Views.Grid.GridView[2];

            this.mainGridView.OptionsView.ColumnAutoWidth = true;

            // These names must match relation names in the bound data; the grid uses them to
            // attach each view as a detail level.
            string[] pageName = new string[] { "Review Types", "Documents" };
            for (int i = 0; i < 2; i++)
            {
                views[i] = new DevExpress.XtraGrid.Views.Grid.GridView(this.grid);
                views[i].OptionsDetail.ShowDetailTabs = true;
                views[i].OptionsDetail.EnableDetailToolTip = true;
                views[i].OptionsView.ShowGroupPanel = false;
                views[i].PopulateColumns();
                // Walking backwards keeps the indexes valid while removing, and any existing level
                // with the same name is dropped first, so each name ends up with exactly one
                // level.
                for (int n = this.grid.LevelTree.Nodes.Count - 1; n >= 0; n--)
                    if (this.grid.LevelTree.Nodes[n].RelationName == pageName[i])
                        this.grid.LevelTree.Nodes.RemoveAt(n);
                this.grid.LevelTree.Nodes.Add(pageName[i], views[i]);

                if (i == 0)
                {
                    views[i].Columns.AddField("StyleID").VisibleIndex = 0;
                    views[i].Columns.AddField("StyleDesc").VisibleIndex = 1;
                    views[i].Columns.AddField("CreatedBy").VisibleIndex = 2;
                    views[i].Columns.AddField("CreatedOn").VisibleIndex = 3;
                    views[i].Columns.AddField("ModifiedBy").VisibleIndex = 4;

                    //Review page caption
                    views[i].ViewCaption = "Review Types";

                }
                else if (i == 1)
                {
                    //Displayed
                    views[i].Columns.AddField("Name").VisibleIndex = 0;
                    views[i].Columns.AddField("Description").VisibleIndex = 1;
                    views[i].Columns.AddField("Origin").VisibleIndex = 2;
                    views[i].Columns.AddField("CreatedBy").VisibleIndex = 3;
                    views[i].Columns.AddField("CreatedOn").VisibleIndex = 4;
                    views[i].Columns.AddField("ModifiedBy").VisibleIndex = 5;

                    // The Origin cell uses the shared hyperlink editor, whose click reaches
                    // OnRepositoryItemHyperLinkEdit1_Click; it is read-only so the link opens and
                    // is not edited.
                    DevExpress.XtraGrid.Columns.GridColumn col = views[i].Columns["Origin"];
                    col.Caption = "Origin";
                    col.ColumnEdit = this.repositoryItemHyperLinkEdit1;
                    col.OptionsColumn.ReadOnly = true;

                    // Name, Description and CreatedBy come from the attach step and cannot be
                    // edited here, while CreatedOn and ModifiedBy keep their default editability.
                    DevExpress.XtraGrid.Columns.GridColumn col2 = views[i].Columns["Name"];
                    col2.OptionsColumn.ReadOnly = true;

                    DevExpress.XtraGrid.Columns.GridColumn col3 = views[i].Columns["Description"];
                    col3.OptionsColumn.ReadOnly = true;

                    DevExpress.XtraGrid.Columns.GridColumn col4 = views[i].Columns["CreatedBy"];
                    col4.OptionsColumn.ReadOnly = true;

                    //Documents page caption
                    views[i].ViewCaption = "Documents";

                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, and always calls the base
        /// class afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; besides the size it only hooks the Load handler, which is where the grid
        /// gets configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(706, 302);
            this.Name = "frmCableTypesGrid";
            this.Load += new System.EventHandler(this.frmCableTypesGrid_Load);
            this.ResumeLayout(false);
        }
    }
}
