/*
 * Shows the equipment library from the workspace's global equipment connection in an editable
 * DevExpress grid, with detail tabs for each equipment row and a Tools menu for attaching
 * documents, reassigning a manufacturer and deleting duplicate equipment. The Workspace
 * constructor wires the Add New and Save As buttons and calls Init to build the detail levels. The
 * Load event then loads every equipment row into the base form's Collection, hides and renames
 * columns, restores the saved layout and builds the Tools menu. Handlers that write to the
 * database then either reload the whole collection or only reset the bindings.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;
using AldaVio.GridFormBase;
using AldaVio.HelperClasses;
using AldaVio.Translation;

#endregion

namespace AldaVio {
    /// <summary>
    /// Implements INeedsRefresh so outside code can flag this grid as stale; the flag only changes
    /// the window title and does not reload data.
    /// </summary>
    public class frmEquipmentLibraryGrid : GridFormBase.GridFormBase, INeedsRefresh {
        /// <summary>
        /// Supplies the equipment connection, user identity and icon; only the Workspace
        /// constructor assigns it.
        /// </summary>
        private Workspace myWorkSpace;
        private IContainer components;
        private PersistentRepository persistentRepository1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

        /// <summary>
        /// Runs only the designer setup: no workspace, no detail levels and no button wiring.
        /// </summary>
        public frmEquipmentLibraryGrid() { InitializeComponent(); }

        /// <summary>
        /// Does nothing when no row is current; otherwise the copy is left to the save-as
        /// controller.
        /// </summary>
        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e) {
            Equipment currEquipment = (Equipment) bindingSource.Current;
            if (currEquipment == null) {
                return;
            }

            new EquipmentSaveAs.EquipmentSaveAsController(myWorkSpace).SaveEquipmentCopy(currEquipment);
        }

        #region Constructor, Events and Methods

        /// <summary>
        /// InitializeComponent must run first so the grid, bar items and Load handler exist before
        /// they are configured here.
        /// </summary>
        public frmEquipmentLibraryGrid(Workspace ws) {
            InitializeComponent();
            myWorkSpace = ws;
            Text = xlate.TR("Grid Edit Equipment");

            Icon = ws.ProgramIcon;

            newItem.ItemClick += bAddNew_ItemClick;
            // Hides the grid's own new-item row, because new equipment is created through the
            // wizard wired to newItem above.
            mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            bbiSaveAs.Visibility = BarItemVisibility.Always;
            bbiSaveAs.ItemClick += bbiSaveAs_ItemClick;

            Init();
        }

        /// <summary>
        /// The wizard is modal, and this handler does not reload the grid afterwards.
        /// </summary>
        private void bAddNew_ItemClick(object sender, ItemClickEventArgs e) {
            frmNewEquipmentWizard f = new frmNewEquipmentWizard(myWorkSpace);
            f.ShowDialog();
        }

        /// <summary>
        /// Load handler hooked in InitializeComponent; it needs myWorkSpace, so it relies on the
        /// Workspace constructor having run.
        /// </summary>
        private void ThisForm_Load(object sender, EventArgs e) {
            Application = myWorkSpace;

            // Obtain all Equipment
            EquipmentCollection myEquipment = new EquipmentCollection(myWorkSpace.GlobalEquipmentConnection);
            myEquipment.LoadAll();

            Collection = myEquipment;

            // This collection is never loaded; its Query only supplies the column names used to
            // find grid columns.
            EquipmentCollection myDummyEquipmentCollection = new EquipmentCollection();
            // Hide grid columns that are not relevant to users
            mainGridView.Columns[myDummyEquipmentCollection.Query.DisplayAsDA].Visible = false;
            mainGridView.Columns[myDummyEquipmentCollection.Query.DisplayParams].Visible = false;
            mainGridView.Columns[myDummyEquipmentCollection.Query.EquipmentID].Visible = false;
            mainGridView.Columns[myDummyEquipmentCollection.Query.ModifiedBy].Visible = false;
            mainGridView.Columns[myDummyEquipmentCollection.Query.ModifiedOn].Visible = false;
            mainGridView.Columns[myDummyEquipmentCollection.Query.Abbreviation].Visible = false;
            mainGridView.OptionsView.ColumnAutoWidth = false;

            // Gives the generic User1 to User4 fields captions that describe their use in the
            // equipment library.
            mainGridView.Columns[myEquipment.Query.User1.ToString()].Caption = "Quit - ";
            mainGridView.Columns[myEquipment.Query.User2.ToString()].Caption = "Link - ";
            mainGridView.Columns[myEquipment.Query.User3.ToString()].Caption = "Collector Macro - ";
            mainGridView.Columns[myEquipment.Query.User4.ToString()].Caption = "Wizard control - ";
            // Runs after the visibility and caption settings above, so a saved layout may override
            // them.
            RestoreLayout();

            mainGridView.OptionsView.ShowAutoFilterRow = true;
            // Initializes the bar manager so MainMenu is available before the Tools submenu is
            // added to it.
            barManager.ForceInitialize();
            BarSubItem yourDefinedMenu = new BarSubItem();
            // Each new bar item gets a fresh id and is added to barManager.Items before it is
            // linked into the menu.
            yourDefinedMenu.Id = barManager.GetNewItemId();
            barManager.Items.Add(yourDefinedMenu);
            barManager.MainMenu.AddItem(yourDefinedMenu);
            yourDefinedMenu.Caption = "Tools";

            BarItem barItem1 = new BarButtonItem();
            barItem1.Id = barManager.GetNewItemId();
            barItem1.Caption = "Check Wizard Manufacturers";
            barItem1.Visibility = BarItemVisibility.Always;
            barManager.Items.Add(barItem1);
            yourDefinedMenu.ItemLinks.Add(barItem1);
            barItem1.ItemClick += barItem1_ItemClick;

            // Despite its variable name, this item opens the document-attachment flow in
            // openDocument_ItemClick.
            BarItem pasteModelFromClipBoard = new BarButtonItem();
            pasteModelFromClipBoard.Id = barManager.GetNewItemId();
            pasteModelFromClipBoard.Caption = "Attach Document";
            pasteModelFromClipBoard.Visibility = BarItemVisibility.Always;
            barManager.Items.Add(pasteModelFromClipBoard);
            yourDefinedMenu.ItemLinks.Add(pasteModelFromClipBoard);
            pasteModelFromClipBoard.ItemClick += openDocument_ItemClick;

            BarItem barItem2 = new BarButtonItem();
            barItem2.Id = barManager.GetNewItemId();
            barItem2.Caption = "Find Duplicated Equipment";
            barItem2.Visibility = BarItemVisibility.Always;
            barManager.Items.Add(barItem2);
            yourDefinedMenu.ItemLinks.Add(barItem2);
            barItem2.ItemClick += findDupes_ItemClick;

            ExplanationText = "Equipment can be Edited/Created/Deleted if the Equipment Database is not being used by any other user. In such a case, the Equipment Database will show 'Read Only' in the lower right corner of the grid.";
            ShowExplanationText = true;
            // Translation runs last so that it covers the captions and text set above.
            xlate.xLateForm(this);
        }

        #endregion

        #region Grid Events and Methods

        /// <summary>
        /// Needs a current equipment row and a confirmed attach dialog; the chosen file is stored
        /// as a new Documents row linked to that equipment.
        /// </summary>
        private void openDocument_ItemClick(object sender, ItemClickEventArgs e) {
            Equipment currEquipment = bindingSource.Current as Equipment;

            if (currEquipment == null) {
                XtraMessageBox.Show("Please select an Equipment Item");
                return;
            }

            frmAttachDocument f = new frmAttachDocument(myWorkSpace);
            if (f.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            DocumentsCollection newDoc = new DocumentsCollection(myWorkSpace.GlobalEquipmentConnection);
            Documents newDocument = newDoc.AddNew();
            newDocument.CreatedBy = myWorkSpace.Identity.MyUser;
            newDocument.Description = f.Description;
            newDocument.Name = Path.GetFileName(f.FileName);
            newDocument.Origin = f.FileName;
            newDocument.FKEquipment = currEquipment.EquipmentGUID;
            // The document key is generated here rather than by the database.
            newDocument.PKDoc = Guid.NewGuid();

            using (HourGlass h = new HourGlass()) {
                // FileShare.ReadWrite lets the file be read even while another program has it open
                // for writing; the whole file goes into one byte array.
                using (FileStream fileStream = new FileStream(f.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                    Byte[] arr = new byte[fileStream.Length];
                    fileStream.Read(arr, 0, arr.Length);
                    newDocument.DocumentBlob = arr;
                }

                // After saving, the full equipment list is reloaded so the Documents detail tab
                // can show the new attachment.
                newDoc.Save();
                // Obtain all Equipment
                EquipmentCollection myEquipment = new EquipmentCollection(myWorkSpace.GlobalEquipmentConnection);
                myEquipment.LoadAll();
                Collection = myEquipment;
            }
        }

        /// <summary>
        /// Confirms with the user, then deletes equipment that shares a manufacturer ID and
        /// equipment name with other rows and has no inputs or outputs.
        /// </summary>
        private void findDupes_ItemClick(object sender, ItemClickEventArgs e) {
            if (DialogResult.No ==XtraMessageBox.Show(this,
                 "All equipment which does not have any inputs or outputs associated with it will be deleted.\r\n\r\nAre you sure you want to continue?",
                 "Find possible duplicates of Equipment",
                 MessageBoxButtons.YesNo)) 
                return;

            int dupCount = 0;
            using (HourGlass h = new HourGlass()) {
                EquipmentCollection feq = new EquipmentCollection();
                feq.es.Connection.Name = myWorkSpace.GlobalEquipmentConnection.Name;
                // A false result means no duplicate groups were found, so the handler stops before
                // touching the progress bar or the database.
                if (!feq.LoadDuplicateEquipment()) {
                    XtraMessageBox.Show("There are no duplicat4ed Equipment in the database");
                    return;
                }

                EquipmentCollection equipLib = new EquipmentCollection();
                equipLib.es.Connection.Name = myWorkSpace.GlobalEquipmentConnection.Name;
                // And conjunction makes each query below match only rows where both the
                // manufacturer ID and the name are equal.
                equipLib.Query.es.DefaultConjunction = esConjunction.And;
                int currMfIndex = 0;
                repositoryItemProgressBar1.Maximum = feq.Count - 1;
                repositoryItemProgressBar1.Minimum = 0;

                foreach (Equipment tp in feq) {
                    currMfIndex++;

                    progressItem.EditValue = currMfIndex;
                    progressItem.Refresh();
                    // DoEvents lets the progress bar repaint during the long loop, which otherwise
                    // runs on the UI thread.
                    System.Windows.Forms.Application.DoEvents();

                    EquipmentQuery qq = new EquipmentQuery();
                    qq.Where(qq.ManufacturerID == tp.ManufacturerID, qq.EquipmentName == tp.EquipmentName);

                    if (equipLib.Load(qq)) {
                        // Walks the matches backwards, skipping any row with inputs or outputs;
                        // the Count > 1 test means a query that matched a single row never deletes
                        // it.
                        for (int jj = equipLib.Count - 1; jj >= 0; jj--) {
                            if (equipLib[jj].InputsCollectionByFKEquip.Count == 0 &&
                                 equipLib[jj].OutputsCollectionByFkEquipment.Count == 0 &&
                                 equipLib.Count > 1) {
                                equipLib[jj].MarkAsDeleted();
                                dupCount++;
                            }
                        }

                        // Saves the deletions for one manufacturer and name group before moving on
                        // to the next group.
                        equipLib.Save();
                    }
                }

                // Only refreshes the display from the current Collection; deleted rows are not
                // reloaded from the database.
                bindingSource.ResetBindings(false);
            }

            progressItem.EditValue = 0;
            progressItem.Refresh();

            XtraMessageBox.Show(this, string.Format("The number of deleted duplicate equipment is: {0}", dupCount.ToString()));
        }

        /// <summary>
        /// Lets the user pick a manufacturer sorted by name, then writes both its GUID and ID onto
        /// the focused equipment row and saves that row's collection.
        /// </summary>
        private void barItem1_ItemClick(object sender, ItemClickEventArgs e) {
            ManufacturersCollection manufacturers = new ManufacturersCollection();
            manufacturers.es.Connection.Name = myWorkSpace.GlobalEquipmentConnection.Name;
            manufacturers.LoadAll();

            (manufacturers).Filter = manufacturers.AsQueryable().OrderBy(p => p.ManufacturerName);
            frmInputListLookup f = new frmInputListLookup();
            f.Text = "Please Select Manufacturer for highlighted rows";
            f.label.Text = "Select Manufacturer";
            f.lookUpEdit1.Properties.DataSource = manufacturers;
            f.lookUpEdit1.Properties.DisplayMember = "ManufacturerName";
            f.lookUpEdit1.Properties.ForceInitialize();
            f.lookUpEdit1.Properties.PopulateColumns();
            System.Windows.Forms.Application.DoEvents();
            // Hides lookup columns by position, so this depends on the column order
            // PopulateColumns produces from Manufacturers; a schema change shifts which columns
            // are hidden.
            f.lookUpEdit1.Properties.Columns[0].Visible = false;
            f.lookUpEdit1.Properties.Columns[6].Visible = false;
            f.lookUpEdit1.Properties.Columns[7].Visible = false;
            f.lookUpEdit1.Properties.Columns[8].Visible = false;
            f.lookUpEdit1.Properties.Columns[9].Visible = false;
            f.lookUpEdit1.Properties.Columns[10].Visible = false;
            f.lookUpEdit1.Properties.NullValuePrompt = "Type to Search Equipment Type";
          
            if (f.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            if (f.lookUpEdit1.EditValue == null) {
                return;
            }

            // No ValueMember is set, so the edit value is the selected Manufacturers object
            // itself, which this cast relies on.
            Manufacturers M = (Manufacturers) f.lookUpEdit1.EditValue;
            Equipment currEquip = (Equipment) bindingSource.Current;
            if (currEquip == null)
                XtraMessageBox.Show(xlate.TR("Please Select an Equipment..."));
            else {
                currEquip.FKManufacturer = M.ManuGUID;
                currEquip.ManufacturerID = M.ManufacturerID;
                currEquip.GetCollection().Save();
                bindingSource.ResetBindings(false);
            }
        }

        #endregion

        #region Child Tables

        /// <summary>
        /// Builds four detail GridViews and registers each in the LevelTree under a tab name;
        /// DevExpress shows a level only where that name matches a child relation of the equipment
        /// row.
        /// </summary>
        private void Init() {
            GridView[] gridViewDetail = new GridView[4];

            mainGridView.OptionsView.ColumnAutoWidth = true;

            string[] strTabs = new string[] { "Design Options", "Revision data", "Documents", "Splices" };

            for (int i = 0; i < 4; i++) {
                gridViewDetail[i] = new GridView(grid);

                gridViewDetail[i].OptionsDetail.ShowDetailTabs = true;
                gridViewDetail[i].OptionsDetail.EnableDetailToolTip = true;
                gridViewDetail[i].OptionsView.ShowGroupPanel = false;
                // PopulateColumns runs before the extra fields are added, and the Splices branch
                // relies on it to create the FileName, PartName, DsubType and SpliceGUID columns
                // it then looks up by name.
                gridViewDetail[i].PopulateColumns();

                grid.LevelTree.Nodes.Add(strTabs[i], gridViewDetail[i]);

                if (i == 0) {
                    gridViewDetail[i].Columns.AddField("Title").VisibleIndex = 0;
                    gridViewDetail[i].Columns.AddField("LayerName").VisibleIndex = 1;
                    gridViewDetail[i].Columns.AddField("BlockName").VisibleIndex = 2;
                    gridViewDetail[i].Columns.AddField("Description").VisibleIndex = 3;

                    gridViewDetail[i].ViewCaption = "Design Options";
                }
                else if (i == 1) {
                    gridViewDetail[i].Columns.AddField("Rev_Letter").VisibleIndex = 0;
                    gridViewDetail[i].Columns.AddField("CreatedOn").VisibleIndex = 1;
                    gridViewDetail[i].Columns.AddField("CreatedBy").VisibleIndex = 2;
                    gridViewDetail[i].Columns.AddField("ModifiedBy").VisibleIndex = 2;

                    gridViewDetail[i].ViewCaption = "Record Revision";
                }
                else if (i == 2) {
                    gridViewDetail[i].Columns.AddField("Name").VisibleIndex = 0;
                    gridViewDetail[i].Columns.AddField("Description").VisibleIndex = 1;
                    gridViewDetail[i].Columns.AddField("CreatedBy").VisibleIndex = 2;

                    gridViewDetail[i].ViewCaption = "Attached Documents";
                    // Shows editor buttons at all times in the Documents tab.
                    gridViewDetail[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                else if (i == 3) {
                    gridViewDetail[i].Columns.AddField("InputID").VisibleIndex = 0;
                    gridViewDetail[i].Columns.AddField("InputName").VisibleIndex = 1;
                    gridViewDetail[i].Columns.AddField("Side").VisibleIndex = 2;
                    gridViewDetail[i].Columns.AddField("WireType").VisibleIndex = 3;
                    gridViewDetail[i].Columns.AddField("NumberOfParts").VisibleIndex = 4;
                    gridViewDetail[i].Columns.AddField("NumberOfParameters").VisibleIndex = 5;

                    GridColumn colFileName = gridViewDetail[i].Columns["FileName"];
                    colFileName.Caption = "Modify ";
                    // Puts the hyperlink editor on FileName, so clicking it runs
                    // repositoryItemHyperLinkEdit1_Click.
                    colFileName.ColumnEdit = repositoryItemHyperLinkEdit1;
                    colFileName.OptionsColumn.ReadOnly = true;

                    GridColumn colPartName = gridViewDetail[i].Columns["PartName"];
                    colPartName.OptionsColumn.ReadOnly = true;

                    GridColumn colDSubType = gridViewDetail[i].Columns["DsubType"];
                    colDSubType.OptionsColumn.ReadOnly = true;

                    GridColumn colSpliceGUID = gridViewDetail[i].Columns["SpliceGUID"];
                    colSpliceGUID.OptionsColumn.ReadOnly = true;

                    gridViewDetail[i].ViewCaption = "Associated splice equipment ";
                }
            }
        }

        /// <summary>
        /// Opens the focused attachment by writing its blob to a temporary file and starting it
        /// with the program associated with the document's extension.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e) {
            string filename = Path.GetTempFileName();

            GridView myGrid = grid.FocusedView as GridView;
            Documents currDoc = myGrid.GetRow(myGrid.FocusedRowHandle) as Documents;

            if (currDoc == null) {
                return;
            }

            // Extract the file to disk.
            using (FileStream fileStream = new FileStream(filename, FileMode.Append)) {
                fileStream.Write(currDoc.DocumentBlob, 0, currDoc.DocumentBlob.Length);
            }

            string ext = Path.GetExtension(currDoc.Name);
            // Example: a temp file tmpA1.tmp and a document named spec.pdf give tmpA1.pdf, so the
            // shell picks the PDF viewer.
            String filename2 = Path.ChangeExtension(filename, ext);
            File.Move(filename, filename2);

            if (!File.Exists(filename2)) return;
            Process.Start(filename2);
        }

        /// <summary>
        /// Appends the translated notice to the title only once, however many times it is called.
        /// </summary>
        void INeedsRefresh.NeedsRefresh() {
            if (Text.Contains(xlate.TR(" (Changes occurred - close this form and Reload )"))) {
                return;
            }

            Text += xlate.TR(" (Changes occurred - close this form and Reload )");
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the hyperlink editor to the persistent repository with its Click handler and hooks
        /// ThisForm_Load, so both constructors get the Load handler.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            persistentRepository1 = new PersistentRepository(components);
            repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            ((ISupportInitialize) repositoryItemProgressBar1).BeginInit();
            ((ISupportInitialize) lbChanges).BeginInit();
            ((ISupportInitialize) repositoryItemHyperLinkEdit1).BeginInit();
            SuspendLayout();
            lbChanges.Location = new Point(414, 77);
            lbChanges.Size = new Size(112, 182);
            persistentRepository1.Items.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit1 });
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            repositoryItemHyperLinkEdit1.Click += repositoryItemHyperLinkEdit1_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(542, 342);
            Name = "frmEquipmentLibraryGrid";
            ShowExplanationText = true;
            Load += ThisForm_Load;
            ((ISupportInitialize) repositoryItemProgressBar1).EndInit();
            ((ISupportInitialize) lbChanges).EndInit();
            ((ISupportInitialize) repositoryItemHyperLinkEdit1).EndInit();
            ResumeLayout(false);
        }
    }
}
