/*
 * A grid form that edits Connectors records loaded from the workspace's global equipment
 * connection and adds two tools. One tool renames signal types across all Inputs and Outputs
 * through a dialog. The other attaches a file as a Documents record tied to the selected
 * connector. When a Connector cell changes, the shared BasicSignalName combo list is refilled with
 * the profile names of the Pins for that connector. The Load handler does all grid setup, so
 * columns, sorting and the CONNECTIONS and DOCUMENTS detail tabs exist only after the form has
 * loaded.
 */
using System;
using System.Collections.Generic;
using AldaVio.GridFormBase;
using DevExpress.XtraBars;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraVerticalGrid;
using AldaVio.HelperClasses;
using System.IO;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;

namespace AldaVio
{
    public partial class frmConnectorsGrid:GridFormBase.GridFormBase
    {
        /// <summary>
        /// One combo editor is shared by every row of the BasicSignalName column, and
        /// addProfileList replaces its items. Its choices therefore follow the connector most
        /// recently changed, not necessarily the row being edited.
        /// </summary>
        private RepositoryItemComboBox IncomingProfileList;
        private Workspace ws;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the tools menu with the first two tool buttons and hides the other two; the
        /// captions are set to key strings.
        /// </summary>
        public frmConnectorsGrid(Workspace ws)
        {
            IncomingProfileList = new RepositoryItemComboBox();
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Application = ws;
            this.bsiTools.Visibility = BarItemVisibility.Always;
            this.bbiTool3.Visibility = BarItemVisibility.Never;
            this.bbiTool4.Visibility = BarItemVisibility.Never;
            this.bbiTool1.Caption = "GRID_MANAGE_CONNECTORS_NAMES";
            this.bbiTool2.Caption = "GRID_ADD_CONNECTOR_DOCUMENT";
        }
        void frmConnectorsGrid_Load(object sender, EventArgs e)
        {
            ConnectorsCollection connectors = new ConnectorsCollection(ws.GlobalEquipmentConnection);
            try
            {
                this.Application = ws;
                connectors.LoadAll();
                this.Collection = connectors;
            }
            catch (Exception ex)
            {
                // Only rethrows, keeping the original stack, so a load failure leaves Load before
                // any grid setup below runs.
                throw;
            }
            xlate.xLateForm(this);
            // Columns are looked up by ConnectorsMetadata property names after the collection is
            // assigned to the form.
            this.mainGridView.Columns[ConnectorsMetadata.PropertyNames.ConnectorGUID].Visible = false;
            this.mainGridView.Columns[ConnectorsMetadata.PropertyNames.FilenamePreviewSketch].Visible = false;
            // Edits to the Connector column from here on refresh the shared profile list.
            mainGridView.CellValueChanged +=new CellValueChangedEventHandler(GenericDocView_CellValueChanged);
            repository.Items.Add(IncomingProfileList);
            this.mainGridView.Columns[ConnectorsMetadata.PropertyNames.BasicSignalName].ColumnEdit = IncomingProfileList;
            // BeginSort and EndSort batch the sort changes into one re-sort; EndSort sits in
            // finally so the view is released even if the column lookup throws.
            this.mainGridView.BeginSort();
            try
            {
                this.mainGridView.GroupSummarySortInfo.Clear();
                // The column key is the string form of the query's Connector item, giving an
                // ascending sort by connector.
                this.mainGridView.Columns[connectors.Query.Connector.ToString()].SortOrder = ColumnSortOrder.Ascending;

            }
            finally
            {
                this.mainGridView.EndSort();
            }
            this.Text = xlate.TR("GRID_CONNECTORS_CAPTION");
            mainGridView.ForceInitialize();
            InitDocumentTab();
            this.mainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
        }
        /// <summary>
        /// Runs the same signal-renaming flow as OnTool1Click.
        /// </summary>
        void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            initIncomingProfileList();
        }

        /// <summary>
        /// Matches on the column Name, then reads the display text of the Connector cell in the
        /// changed row; entering "X1" loads the Pins whose ConnectorName equals "X1".
        /// </summary>
        void GenericDocView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == this.Connector.Name)
            {
                addProfileList(this.mainGridView.GetRowCellDisplayText(e.RowHandle,Connector));
            }
        }

        private void addProfileList(String connector)
        {
            // Clearing first keeps profiles from accumulating. When no pin matches, the list stays
            // empty, and a profile shared by several pins appears once per pin.
            IncomingProfileList.Items.Clear();
            PinsCollection pins = new PinsCollection(ws.GlobalEquipmentConnection);
            pins.Query.Where(pins.Query.ConnectorName.Equal(connector));
            pins.Query.Load();
            if (pins.Count>0)
            {
                for (int i = 0; i < pins.Count; i++)
                {
                    this.IncomingProfileList.Items.Add(pins[i].ProfileName);
                }
            }
        }
        /// <summary>
        /// Collects distinct Conn values from Inputs and Outputs and shows them in the signal-type
        /// dialog. Unless the user cancels, it rewrites every matching Conn in both tables.
        /// </summary>
        private void initIncomingProfileList()
        {
            //Get all unique signals
            InputsCollection inputs = new InputsCollection();
            OutputsCollection outputs = new OutputsCollection();
            // These collections get only the connection name copied from the global connection;
            // the later reloads pass the connection object instead.
            inputs.es.Connection.Name = ws.GlobalEquipmentConnection.Name;
            outputs.es.Connection.Name = ws.GlobalEquipmentConnection.Name;

            inputs.Query.es.Distinct = true;
            inputs.Query.Select(inputs.Query.Conn);
            inputs.Query.OrderBy(InputsMetadata.ColumnNames.Conn, esOrderByDirection.Ascending);
            inputs.Query.Load();

            outputs.Query.es.Distinct = true;
            outputs.Query.Select(outputs.Query.Conn);
            outputs.Query.OrderBy(OutputsMetadata.ColumnNames.Conn, esOrderByDirection.Ascending);
            outputs.Query.Load();

            // Inputs are already distinct, so they are added directly, while outputs are added
            // only when absent: inputs {A,B} and outputs {B,C} give {A,B,C}.
            List<String> Isignals = new List<string>();
            foreach (Inputs i in inputs)
            {
                Isignals.Add(i.Conn);
            }
            foreach (Outputs i in outputs)
            {
                if (!Isignals.Contains(i.Conn))
                {
                    Isignals.Add(i.Conn);
                }
            }

            frmIncomingSignalTypes frm = new frmIncomingSignalTypes(ws);
            // Two separately ordered lists joined together are not ordered overall, so the merged
            // list is sorted again.
            Isignals.Sort();
            frm.Text = xlate.TR("GRID_INCOMING_SIGNAL_TYPE");
            frm.InitData(Isignals, true);
            // Only Cancel aborts; any other dialog result applies the renames.
            if(frm.ShowDialog()==DialogResult.Cancel)
            {
                return;
            }
            // Reloads full rows rather than the distinct Conn projection, so every record can be
            // changed and saved.
            inputs = new InputsCollection(ws.GlobalEquipmentConnection);

            inputs.LoadAll();
            foreach (Inputs i in inputs)
            {
                // Dialog rows are looked up by the old Conn value as the row name; a Conn with no
                // row, or whose row value is null, keeps its value.
                if((frm.vGridControl1.Rows[i.Conn]!=null)&&(frm.vGridControl1.Rows[i.Conn].Properties.Value!=null))
                {
                    i.Conn = frm.vGridControl1.Rows[i.Conn].Properties.Value.ToString();
                }
            }
            // Inputs are saved before Outputs are reloaded and saved, as two separate Save calls.
            inputs.Save();

            outputs = new OutputsCollection(ws.GlobalEquipmentConnection);
            outputs.LoadAll();
            foreach (Outputs i in outputs)
            {
                if ((frm.vGridControl1.Rows[i.Conn] != null) && (frm.vGridControl1.Rows[i.Conn].Properties.Value != null))
                {
                    i.Conn = frm.vGridControl1.Rows[i.Conn].Properties.Value.ToString();
                }
            }
            outputs.Save();
        }

        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            initIncomingProfileList();
        }

        public override void OnTool2Click(object sender, ItemClickEventArgs e)
        {
            // The current binding-source item; it is null when nothing is selected or the current
            // item is not a Connectors.
            Connectors c = bindingSource.Current as Connectors;
            if (c == null)
            {
                XtraMessageBox.Show("Not Selected Value");
                return;
            }
            frmAttachDocument frm = new frmAttachDocument(ws);
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            
            
            // The new Documents record links to the connector through its ConnectorGUID and gets a
            // fresh PKDoc. Name keeps only the file name, while Origin keeps the full chosen path.
            DocumentsCollection doccol = new DocumentsCollection(ws.GlobalEquipmentConnection);
            Documents doc = doccol.AddNew();
            doc.CreatedBy=ws.Identity.MyUser;
            doc.Description=frm.Description;
            doc.Name = Path.GetFileName(frm.FileName);
            doc.Origin = frm.FileName;
            doc.FKConnectors=c.ConnectorGUID;
            doc.PKDoc=Guid.NewGuid();
           
            // The hourglass lasts through the file read, the save and the reload.
            using (new HourGlass())
            {
                using (FileStream fs = new FileStream(frm.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The buffer is sized to the file's full length and becomes the record's
                    // DocumentBlob.
                    Byte[] bytes = new Byte[fs.Length];

                    fs.Read(bytes, 0, bytes.Length);
                    doc.DocumentBlob = bytes;
                }
                doccol.Save();
                // Reloading and reassigning the collection rebinds the grid to data that includes
                // the saved document.
                ConnectorsCollection connectors = new ConnectorsCollection(ws.GlobalEquipmentConnection);
                try
                {
                    connectors.LoadAll();
                    this.Collection = connectors;
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Uses the grid's focused view, which can be a detail view. A focused row that is not a
        /// Documents returns silently, and otherwise BlobLauncher handles the record.
        /// </summary>
        public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            Documents doc = View.GetRow(View.FocusedRowHandle) as Documents;
            if (doc == null) return;
            BlobLauncher.LaunchBlob(doc);
        }

        /// <summary>
        /// Adds two detail levels under the grid. DevExpress matches level names to master-detail
        /// relation names, so "CONNECTIONS" and "DOCUMENTS" must equal the relation names the bound
        /// data exposes.
        /// </summary>
        private void InitDocumentTab()
        {
            DevExpress.XtraGrid.Views.Grid.GridView[] view = new DevExpress.XtraGrid.Views.Grid.GridView[2];
            this.mainGridView.OptionsView.ColumnAutoWidth = true;

            String[] captions = { "CONNECTIONS", "DOCUMENTS" };
            for (int i = 0; i < 2; i++)
            {
                view[i] = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
                view[i].OptionsDetail.ShowDetailTabs = true;
                view[i].OptionsDetail.EnableDetailToolTip = true;
                view[i].OptionsView.ShowGroupPanel = false;
                view[i].PopulateColumns();
                grid.LevelTree.Nodes.Add(captions[i], view[i]);
                if (i == 0)
                {
                    // Only the FieldName of each existing Doc column is reused. The detail columns
                    // are new objects whose VisibleIndex sets their order.
                    view[i].Columns.AddField(DocConnectionSymbolNo.FieldName).VisibleIndex = 0;
                    view[i].Columns.AddField(DocConnectionSymbolName.FieldName).VisibleIndex = 1;
                    view[i].Columns.AddField(DocConnectionBasicSignalName.FieldName).VisibleIndex = 2;                   
                    view[i].Columns.AddField(DocProfile.FieldName).VisibleIndex = 3;
                    view[i].ViewCaption = "Connections";
                }
                else if (i == 1)
                {
                    view[i].Columns.AddField(DocCategory.FieldName).VisibleIndex = 0;
                    view[i].Columns.AddField(DocDescription.FieldName).VisibleIndex = 1;
                    view[i].Columns.AddField(DocFilename.FieldName).VisibleIndex = 2;
                    view[i].Columns.AddField(DocCreatedBy.FieldName).VisibleIndex = 3;
                    view[i].Columns.AddField(DocCreationDate.FieldName).VisibleIndex = 4;
                    view[i].Columns.AddField(DocModifiedBy.FieldName).VisibleIndex = 5;
                    // Added visibly with the hyperlink editor; clicks on it lead to
                    // OnRepositoryItemHyperLinkEdit1_Click, which launches the focused Documents
                    // row.
                    DevExpress.XtraGrid.Columns.GridColumn col = view[i].Columns.AddVisible(DocModificationDate.FieldName);
                    col.Caption = "Modified Date";
                    col.ColumnEdit = repositoryItemHyperLinkEdit1;
                    col.OptionsColumn.ReadOnly = true;
                    // Fetches the same column again by field name and marks it read-only once
                    // more.
                    DevExpress.XtraGrid.Columns.GridColumn col2 = view[i].Columns[DocModificationDate.FieldName];
                    col2.OptionsColumn.ReadOnly = true;
                    // AddField creates columns that are not shown, so the blob and origin fields
                    // exist hidden and read-only.
                    DevExpress.XtraGrid.Columns.GridColumn col3 = view[i].Columns.AddField(DocDocument.FieldName);
                    col3.OptionsColumn.ReadOnly = true;
                    DevExpress.XtraGrid.Columns.GridColumn col4 = view[i].Columns.AddField(DocOrigin.FieldName);
                    col4.OptionsColumn.ReadOnly = true;
                    view[i].ViewCaption = "Documents";
                }
            }
            
        }

        /// <summary>
        /// Disposes the components container when disposing and it exists, then runs the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmConnectorsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 316);
            this.Name = "frmConnectorsGrid";
            this.Load += new System.EventHandler(this.frmConnectorsGrid_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
