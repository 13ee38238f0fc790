/*
 * Shows the global manufacturers in a maximized grid, with three detail levels under each
 * manufacturer for system ranges, cable types and attached documents. The constructor stores the
 * Workspace and sets up the toolbar. form_Load loads every manufacturer, sets up the grid columns
 * and sorting, and builds the detail levels. Each detail view registers a list-change hook that
 * enables saving when its rows are edited. Double-click opens the selected manufacturer for
 * editing, and the new-item button opens a fresh one. Tool 1 stores a chosen file as a document of
 * the current manufacturer. Tool 2 first deletes every global kit, then merges same-name
 * manufacturers and deletes manufacturers nobody uses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using DevExpress.Utils;
using AldaVio.HelperClasses;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors;
using AldaVio.Delegates;


namespace AldaVio
{
	/// <summary>
	/// Grid form listing the global manufacturers.
	/// </summary>
	public partial class frmManuGrid : AldaVio.GridFormBase.GridFormBase,INeedsRefresh, ICloseable
	{
        #region IDispose pattern
        
        protected override void Dispose(bool disposing)
		{
            // Only managed components are released on an explicit dispose; the base class still
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
           
		}

        #endregion
      
		
		#region Members
        /// <summary>
        /// Workspace passed to the constructor; it supplies the icon, the global equipment
        /// connection, the identity, permissions and data access used throughout the form.
        /// </summary>
        Workspace appReference;
        /// <summary>
        /// Translated title captured in the constructor, so the Refreshed handler can drop a
        /// refresh notice appended by NeedsRefresh.
        /// </summary>
        String defaultFormText;
        /// <summary>
        /// Hyperlink editor for the website column, created in form_Load.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit webSiteLinkEdit;
		#endregion
        #region SetFormProperties()
        
        public frmManuGrid(Workspace application)
        {
           
            InitializeComponent();
           
            this.appReference = application;
            this.Icon = application.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("Manufacturers");
			AldaVio.Translation.xlate.xLateForm(this);
            
            // Captured after xLateForm so the stored title is the translated one that the
            // Refreshed handler restores.
            this.defaultFormText = this.Text;

            this.bsiTools.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;


            this.bbiTool2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // Only tools 1 and 2 are reachable; they map to OnTool1Click and OnTool2Click.
            this.bbiTool3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiTool4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.bbiTool1.Caption = "Add Manufacturer";
            this.bbiTool2.Caption = "Remove non used Manufacturers";
          
        }
        #endregion
        #region form_Load()
        
        private void form_Load(object sender, System.EventArgs e)
        {
            // Layout stays suspended until the end of this handler, so the many column changes
            // below repaint once.
            this.SuspendLayout();
            this.newItem.ItemClick+=new DevExpress.XtraBars.ItemClickEventHandler(newItem_ItemClick);
            // Application and Collection are assigned before any column lookup, because the
            // lookups below expect mainGridView to already hold columns named after the query
            // fields.
            this.Application = this.appReference;

            ManufacturersCollection manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);

            try
            {
                manuColl.LoadAll();
                  this.Collection = manuColl;
            }

            catch (Exception)
            {
                throw;
            }


            webSiteLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            webSiteLinkEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            mainGridView.Columns[manuColl.Query.ManufacturerName.ToString()].OptionsColumn.AllowEdit = true;

            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            pictureEdit.AutoHeight = true;
            mainGridView.Columns[manuColl.Query.ManufacturerImage.ToString()].ColumnEdit = pictureEdit;
            mainGridView.Columns[manuColl.Query.ManfacturerWebSite.ToString()].ColumnEdit = webSiteLinkEdit;
            mainGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            // The GUID column is read-only and hidden, and is only reached by code such as
            // document attachment.
            mainGridView.Columns[(string)manuColl.Query.ManuGUID].OptionsColumn.AllowEdit = false;
            mainGridView.Columns[(string)manuColl.Query.ManuGUID].AppearanceCell.BackColor = System.Drawing.Color.Linen;
            mainGridView.Columns[(string)manuColl.Query.ManuGUID].AppearanceCell.ForeColor = System.Drawing.Color.Black;
            mainGridView.Columns[(string)manuColl.Query.ManuGUID].Visible = false;



            // ManufacturerID stays visible but read-only, shaded the same as the hidden GUID
            // column.
            mainGridView.Columns[(string)manuColl.Query.UserAdded].Visible = false;
            mainGridView.Columns[manuColl.Query.ManufacturerID.ToString()].OptionsColumn.AllowEdit = false;
            mainGridView.Columns[(string)manuColl.Query.ManufacturerID].AppearanceCell.BackColor = System.Drawing.Color.Linen;
            mainGridView.Columns[(string)manuColl.Query.ManufacturerID].AppearanceCell.ForeColor = System.Drawing.Color.Black;


            // Detail views are created lazily when a master row is expanded, so per-view setup has
            // to happen in ViewRegistered rather than here.
            grid.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(managerManu_ViewRegistered);
            this.grid.ViewRemoved += new DevExpress.XtraGrid.ViewOperationEventHandler(managerManu_ViewRemoved);
            this.grid.DoubleClick += new EventHandler(managerManu_DoubleClick);
          
            try
            {
                this.mainGridView.SortInfo.Clear();
                // EndSort sits in finally so the view leaves batch-sort mode even if a column
                // lookup throws.
                this.mainGridView.BeginSort();

                this.mainGridView.Columns[manuColl.Query.ManufacturerName.ToString()].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                this.mainGridView.EndSort();
            }

            this.Refreshed += out_Projects_Refreshed;
            // RestoreLayout runs after the code defaults are applied, so a saved user layout
            // overrides them.
            this.RestoreLayout();
            this.mainGridView.OptionsView.RowAutoHeight = true;
            this.mainGridView.OptionsView.ShowAutoFilterRow = true;
           

            // Detail levels are added last, after the master view is fully configured.
            this.createManuLevels();

            this.ResumeLayout();
        }

        /// <summary>
        /// Raised through the base class's Refreshed event; puts back the title saved in
        /// defaultFormText.
        /// </summary>
        void out_Projects_Refreshed(object a, WCGenericEventArgs b)
        {

            this.Text = defaultFormText;
           
        }
        #endregion
        #region managerManu_DoubleClick
        
        private void managerManu_DoubleClick(object sender, EventArgs e)
        {
            // The permission check runs before the hit test, so a user without edit rights gets
            // the message wherever they double-click.
            if (!UserPermissions.CanEdit(this.appReference, "Manufacturers"))
            {
                XtraMessageBox.Show("You do not have permissions to edit Manufacturers!");
                return;
            }

            // The mouse position is converted into grid client coordinates to find which row was
            // hit.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.mainGridView.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            // Negative row handles cover rows that are not data rows, such as the auto-filter row
            // enabled in form_Load, so double-clicks there do nothing.
            if (hi.RowHandle >= 0)
            {

                frmNewManufacturer manufacturersForm = new frmNewManufacturer(this.appReference);

                // The edited entity is the binding source's current item, which follows the
                // focused master row.
                Manufacturers transferManufacturer = this.bindingSource.Current as Manufacturers;
                manufacturersForm.EditedManufacturer = transferManufacturer;

                // Modal, so this handler returns only after the edit form closes.
                manufacturersForm.ShowDialog();
            }

        }
        #endregion
        #region newItem_ItemClick

        private void newItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmNewManufacturer manufacturersForm = new frmNewManufacturer(this.appReference);
            // A fresh collection is loaded only to give the new entity a collection to belong to;
            // the grid's own collection is not touched, and the form opens modeless.
            ManufacturersCollection manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);
            manuColl.LoadAll();
            manufacturersForm.EditedManufacturer = manuColl.AddNew();
            manufacturersForm.Show();
            manufacturersForm.BringToFront();
        }
        #endregion
        #region Detail views

        private void managerManu_ViewRemoved(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
        }

        /// <summary>
        /// Runs once for each detail view the grid creates, to restore a layout and hook change
        /// tracking.
        /// </summary>
        private void managerManu_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            string layoutFile = "" + e.View.LevelName + "";
            // A saved layout is applied only when a file exists at the path built from the view's
            // level name.
            if (File.Exists(layoutFile))
            {
                e.View.RestoreLayoutFromXml(layoutFile, OptionsLayoutBase.FullLayout);
            }
            Console.WriteLine(e.View.LevelName);
            // The detail data source is cast to the EntitySpaces collection type, so a view bound
            // to anything else would throw here.
            EntitySpaces.Core.esEntityCollectionBase detailCollection = (EntitySpaces.Core.esEntityCollectionBase)e.View.DataSource;
            ((AldaVio.ES.Common.ICollectionBaseCommon)detailCollection).ListChanged += new ListChangedEventHandler(detailCollection_ListChanged);
            if (e.View.LevelName == "")
            {
                e.View.ViewCaption = "";
            }
        }

        /// <summary>
        /// Any add, delete or edit in a detail collection turns on the base form's save items.
        /// </summary>
        private void detailCollection_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.EnableSaveItems();
        }
        #endregion
        #region createManuLevels()

        private void createManuLevels()
        {

            // One pattern view per detail level; each tabNames entry is the level name the grid
            // uses to find the matching child relation of a manufacturer row.
            DevExpress.XtraGrid.Views.Grid.GridView[] grdView = new DevExpress.XtraGrid.Views.Grid.GridView[3];


            this.mainGridView.OptionsView.ColumnAutoWidth = true;
            string[] tabNames = { "System", "Cable Types", "Documents"};
            for (int i = 0; i < 3; i++)
            {

                grdView[i] = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
                grdView[i].OptionsDetail.ShowDetailTabs  = true; 
                grdView[i].OptionsDetail.EnableDetailToolTip = true;
                grdView[i].OptionsView.ShowGroupPanel = false;
                // PopulateColumns runs before the AddField calls, which then fix the order of the
                // listed fields with VisibleIndex.
                grdView[i].PopulateColumns();
                this.grid.LevelTree.Nodes.Add(tabNames[i], grdView[i]);

                if (i == 0)
                {
					grdView[i].Columns.AddField("WIRESIZE").VisibleIndex = 0;
					grdView[i].Columns.AddField("COMPONENT1SIZE").VisibleIndex = 1;
					grdView[i].Columns.AddField("COMPONENT2SIZE").VisibleIndex = 2;
					grdView[i].Columns.AddField("DESCRIPTION").VisibleIndex = 3;
                   
                     grdView[i].ViewCaption = "System Range :";
                 
                }
                else if (i == 1)
                {

					grdView[i].Columns.AddField("CABLENUMBER").VisibleIndex = 0;
					grdView[i].Columns.AddField("CABLETYPE").VisibleIndex = 1;
					grdView[i].Columns.AddField("INDUSTRYTYPE").VisibleIndex = 2;
                    grdView[i].ViewCaption = "Cable Types :";
                }

                else if (i == 2)
                {

					grdView[i].Columns.AddField("NAME").VisibleIndex = 0;
					grdView[i].Columns.AddField("DESCRIPTION").VisibleIndex = 1;
					grdView[i].Columns.AddField("UPLOADED").VisibleIndex = 2;
					// LAUNCHBLOB uses the shared hyperlink editor, whose click is handled by
					// OnRepositoryItemHyperLinkEdit1_Click.
					grdView[i].Columns.AddField("LAUNCHBLOB").VisibleIndex = 3;
					grdView[i].Columns.AddField("LAUNCHSQL_SCRIPT").VisibleIndex = 4;
					grdView[i].Columns.AddField("MANUFACTURER_NAME").VisibleIndex = 5;
                    grdView[i].Columns["LAUNCHBLOB"].Caption = "LAUNCH";
                    grdView[i].Columns["LAUNCHBLOB"].ColumnEdit = this.repositoryItemHyperLinkEdit1;
                    grdView[i].Columns["LAUNCHBLOB"].OptionsColumn.ReadOnly = true;
                    grdView[i].Columns["LAUNCHSQL_SCRIPT"].OptionsColumn.ReadOnly = true;
                    grdView[i].Columns["UPLOADED"].OptionsColumn.ReadOnly = true;
                    grdView[i].Columns["MANUFACTURER_NAME"].OptionsColumn.ReadOnly = true;
                    grdView[i].ViewCaption = "Documents :";
                }
              
            }



        }
		#endregion

		#region onTool1Click
		
		/// <summary>
		/// Attaches a file chosen by the user as a Document of the current manufacturer, then
		/// reloads the grid so the Documents level shows it.
		/// </summary>
		public override void OnTool1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            Manufacturers manufacturer = this.bindingSource.Current as Manufacturers;
            if (manufacturer ==null)
            {
              XtraMessageBox.Show("You must select a manufacturer which documents you want to attach!");
              return;
            }
            
                
                


            frmAttachDocument attachDoc = new frmAttachDocument(this.appReference);
            // Cancel leaves everything unchanged; no Documents row is created until the dialog is
            // confirmed.
            if (attachDoc.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            else
            {
                DocumentsCollection docs = new DocumentsCollection(this.appReference.GlobalEquipmentConnection);
                Documents doc = docs.AddNew();
                doc.CreatedBy = this.appReference.Identity.MyUser;
                doc.Description = attachDoc.Description;
                doc.Name = Path.GetFileName(attachDoc.FileName);
                // Name keeps only the file name while Origin keeps the full path the file was read
                // from.
                doc.Origin = attachDoc.FileName;
                doc.FKManufacturers = manufacturer.ManuGUID;
                doc.PKDoc = Guid.NewGuid();
                using (HourGlass h = new HourGlass())
                {
                    

                    // The whole file is read into one byte array sized from the stream length, so
                    // a file's full contents sit in memory before saving.
                    using (System.IO.FileStream fs = new FileStream(attachDoc.FileName, FileMode.Open, FileAccess.Read))
                    {
                        byte[] rawData = new byte[fs.Length];
                        fs.Read(rawData, 0, rawData.Length);
                        doc.DocumentBlob = rawData;
                    }

                    // Saving before the reload makes the new document part of what LoadAll
                    // returns.
                    docs.Save();

                   

                    ManufacturersCollection manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);
                    try
                    {
                       
                        
                            manuColl.LoadAll();
                            // Assigning a newly loaded collection rebuilds the master grid, and
                            // with it the detail levels.
                            this.Collection = manuColl;
                        
                    }

                    catch (Exception)
                    {
                        throw;
                    }
                    
                }
               
            }

		}
		#endregion
		#region OnRepositoryItemHyperLinkEdit1_Click
		
		/// <summary>
		/// Handles the LAUNCH link in the Documents level; FocusedView is the detail view that was
		/// clicked, not the master view.
		/// </summary>
		public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, System.EventArgs e)
		{
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            Documents doc= view.GetRow(view.FocusedRowHandle) as Documents;
            // Rows that are not Documents entities, such as rows from another level, give null and
            // are ignored.
            if(doc ==null)
            {
                return;
            }
            BlobLauncher.LaunchBlob(doc);
		}
		#endregion

        #region OnTool2Click
		
		public override void OnTool2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            if ( System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(this, "Are you sure you want to remove all non used manufacturer items \nfrom the global data?", "Confirm choice :", MessageBoxButtons.YesNo))
            {
                return;
            }


            // Every global kit is marked deleted and saved before the manufacturer cleanup starts.
            this.appReference.DataAccess.GlobalKitsCollection.MarkAllAsDeleted();
            this.appReference.DataAccess.GlobalKitsCollection.Save();

            // HERE WE SCOUT THROUGH ALL SHARED LIBS THROUGH EQUIPMENT ITEMS FOR DUPLICATES OF MANUFACTURERS AND TRANSFER THE DETECTED ALTERNATE ID's TO ONE ONLY
            ManufacturersCollection manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);
            // Sorting by name puts equal names next to each other, which the single pass below
            // relies on.
            manuColl.Query.OrderBy((string)manuColl.Query.ManufacturerName, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            manuColl.Query.Load();
            List<string> DuplicateManuNames= new List<string>();

            string soughtManu= null;
            
            // Each row whose name equals the previous row's is listed. Example: names A, A, A, B
            // give the list [A, A]; B is never listed.
            foreach (Manufacturers manu in manuColl)
            {
                if (manu.ManufacturerName == soughtManu)
                {
                    DuplicateManuNames.Add(manu.ManufacturerName);
                }
                else
                {
                    soughtManu = manu.ManufacturerName;
                }
            }
            XtraMessageBox.Show("Found " + DuplicateManuNames.Count.ToString() + " possible MULTIPLE entries of same ManufacturerID, transferring them to one .");
            int switchCount=0;
            foreach (string s in DuplicateManuNames)
            {
              // A null or empty name is skipped, so rows without a name are never merged.
              if (string.IsNullOrEmpty(s))
                {
                    continue;
                }
              manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);
              manuColl.Query.Where(manuColl.Query.ManufacturerName == s);
              if (manuColl.Query.Load())
              {
                  // The first loaded entry with this name becomes the surviving ID; equipment from
                  // every entry with that name, including the first, is pointed at it.
                  Guid realManuId = new Guid(manuColl[0].ManuGUID.ToString());
                  foreach (Manufacturers manu in manuColl)
                  {
                      foreach (Equipment equip in manu.EquipmentCollectionByFKManufacturer)
                      {
                          equip.FKManufacturer = realManuId;
                          // switchCount counts every equipment row visited, even ones already on
                          // the surviving ID. Example: entries with 2 and 3 equipment rows give 5.
                          // A name listed twice is processed twice and counted again.
                          switchCount++;
                          equip.GetCollection().Save();
                      }
                  }
              }
            }
            XtraMessageBox.Show("Removed all (" + switchCount.ToString() + ") occurences of multiple manu IDs for same manu, under different alternative names.");

            // HERE WE ACTUALLY DELETE THE NON USED MANUFACTURERS

            manuColl = new ManufacturersCollection(this.appReference.GlobalEquipmentConnection);
            manuColl.LoadAll();
            int count = 0;
            // Walks from the end, so if saving a deletion takes an entity out of the collection,
            // the lower indexes not yet visited stay in place.
            for (int index = manuColl.Count - 1; index >= 0; index--)
            {
                Manufacturers manu = manuColl[index];
                // A manufacturer is kept if it is flagged for cable types or still has equipment;
                // duplicates emptied by the merge above fall through to deletion.
                if (manu.DisplayInCableTypes == true || manu.EquipmentCollectionByFKManufacturer.Count > 0)
                {
                    continue;
                }
                else
                {
                    manu.MarkAsDeleted();
                    count++;
                    manu.GetCollection().Save();

                }
            }
            manuColl.Save();

            // Other open forms get notified, and those implementing INeedsRefresh add the refresh
            // notice to their title.
            this.appReference.DataAccess.EmitNeedsRefresh(); // lets us know something happened in the libraries
            XtraMessageBox.Show("Removed " + count.ToString() + " non used manufacturers");
		}
		#endregion

		#region ICloseable Members

		/// <summary>
		/// Explicit ICloseable implementation that forwards to the base form's Close.
		/// </summary>
		void ICloseable.Close()
		{
            base.Close();
		}

		#endregion
    }
}
