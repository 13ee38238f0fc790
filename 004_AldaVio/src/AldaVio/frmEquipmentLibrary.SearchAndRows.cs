/*
 * Searches, pages and edits the equipment library shown in the form's grids. RunSearch and
 * OnSearchModeChanged choose between a filtered load into equipmentCollection and a paged load
 * into allEquipment. Both build their queries through BuildEquipmentQuery, and paging goes through
 * NavigatePage. The pageIndex and pageSize fields carry paging state between these calls and
 * UpdatePageInfo. Row handlers clear, copy, number or delete cells in the inputs and community
 * grids. Each path rebinds equipmentBindingSource and refreshes the preview afterwards.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EntitySpaces.DynamicQuery;
using VectorDraw.Professional.ActionCollectionObjects;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.BaseForms;
using AldaVio.GlobalDataAccess;
using AldaVio.ES.Common;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using vdCommandAction = VectorDraw.Professional.ActionCollectionObjects.vdCommandAction;
using VectorDraw.Geometry;
using System.Linq;
using VectorDraw.Professional.Constants;

namespace AldaVio
{
    /// <summary>
    /// Summary description for frmEquipmentLibrary.
    /// </summary>
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm,IGlobalDrawingSettingsChanged
    {
        #region Methods
        private void OnEquipmentChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Pending edits are reverted in both library collections before the null check, so
            // they are discarded even when no equipment row is current.
            manufacturersCollection.RejectChanges();
            equipmentCollection.RejectChanges();
            Equipment equipment = this.equipmentBindingSource.Current as Equipment;
            if (equipment == null)
                return;
            // The current item's output and input child collections are reverted too, so the whole
            // equipment record returns to its loaded state.
            equipment.OutputsCollectionByFkEquipment.RejectChanges();
            equipment.InputsCollectionByFKEquip.RejectChanges();
            deleteBarItem.Enabled = hasChanges;
        }

        private void OnSortOrderChanged(object sender, System.EventArgs e) {
            // The check box state is saved to user settings before the reload, so LoadEquipment
            // sees the new sort setting and it persists across sessions.
            workspace.Settings.UserSettings.SortDisplayOrder = showGridCheck.Checked;
            workspace.Settings.SaveUserSettings();
            LoadEquipment();
        }

        private void RunSearch(object sender, System.EventArgs e) {
            // In default mode the text becomes a prefix pattern; typing "val" gives "val%".
            // BuildEquipmentQuery then turns this into "%val%" for most columns and "val%" for the
            // description. With an empty box the pattern is "%".
            if (isDefaultCheck.Checked == true) {
                string searchText = nameTextEdit.Text + "%";
                SearchEquipment(searchText);
            }
            else {
                // Community mode first runs an unpaged query on the community connection only to
                // count matching rows. That count is kept in pageSize and passed to UpdatePageInfo
                // as the total.
                allEquipment = new EquipmentCollection(workspace.GlobalCommunityConnection);

                // The filter stays null when the box is empty, so no Where clause is added and
                // every row is counted.
                String filter = null;
                if (!string.IsNullOrEmpty(this.nameTextEdit.Text))
                    filter = this.nameTextEdit.Text + "%";


                EquipmentQuery equipmentQuery = new EquipmentQuery("a");
                ManufacturersQuery manufacturerQuery = new ManufacturersQuery("b");
                manufacturerQuery.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
                equipmentQuery.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
                // The Or conjunction makes the Where conditions below alternatives: a row matches
                // if any one column matches the pattern.
                manufacturerQuery.es.DefaultConjunction = esConjunction.Or;
                equipmentQuery.es.DefaultConjunction = esConjunction.Or;
                equipmentQuery.Select(manufacturerQuery.ManufacturerName, equipmentQuery.EquipmentName);
                equipmentQuery.LeftJoin(manufacturerQuery).On(manufacturerQuery.ManuGUID == equipmentQuery.FKManufacturer);
                if (!string.IsNullOrEmpty(filter)) {
                    equipmentQuery.Where(manufacturerQuery.ManufacturerName.Like("%" + filter), equipmentQuery.EquipmentName.Like("%" + filter), equipmentQuery.EquipmentDescription.Like(filter), equipmentQuery.Synonyms.Like("%" + filter), equipmentQuery.Category.Like("%" + filter), equipmentQuery.EquipmentType.Like("%" + filter));
                }
                equipmentQuery.OrderBy(manufacturerQuery.ManufacturerName.Ascending, equipmentQuery.EquipmentName.Ascending);


                if (allEquipment.Load(equipmentQuery)) {
                    pageSize = allEquipment.Count;

                    // The counting result is thrown away, and a fresh collection receives the
                    // paged query. That query uses whichever connection BuildEquipmentQuery picks
                    // from communityCheck.
                    allEquipment = new EquipmentCollection(workspace.GlobalCommunityConnection);
                    equipmentQuery = BuildEquipmentQuery(filter);
                    // pageIndex is reset to 0 because NavigatePage's Forward step adds one before
                    // loading, which makes this load page 1.
                    pageIndex = 0;
                    allEquipment = NavigatePage(allEquipment, equipmentQuery, NavDirection.Forward);
                }
                else {
                    pageSize = 0;
                    pageIndex = 0;
                    UpdatePageInfo(workspace.Settings.UserSettings.LibraryCommunityPageSize, 0, 0);
                }
            // Clearing DataSource before reassigning forces the binding source and grid to rebind
            // to the new collection instance.
            equipmentBindingSource.DataSource = null;
            equipmentBindingSource.DataSource = allEquipment;
            equipmentGrid.DataSource = null;
            equipmentGrid.DataSource = equipmentBindingSource;
            RefreshCommunityHighlights();
            }
            // Permissions are applied to equipmentCollection on both branches, including the
            // community branch where allEquipment is the bound collection.
            workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, equipmentCollection);
            UpdatePreview(drawingControl.ActiveDocument);
        }

        /// <summary>
        /// Moves the shared pageIndex one page in aDirection and then loads that page into
        /// aEquipList. The page size comes from LibraryCommunityPageSize. UpdatePageInfo is called
        /// with that size, the new index and the total held in pageSize. The same collection is
        /// returned after loading.
        /// </summary>
        private EquipmentCollection NavigatePage(EquipmentCollection aEquipList, EquipmentQuery aEquipListQuery, NavDirection aDirection) {
            ((esDynamicQuerySerializable)aEquipListQuery).es.PageSize = workspace.Settings.UserSettings.LibraryCommunityPageSize;

            // Backward never goes below 1. Forward has no upper bound here.
            switch (aDirection) {
                case NavDirection.Forward:
                    pageIndex += 1;
                    break;
                case NavDirection.Backward:
                    pageIndex -= 1;
                    if (pageIndex < 1)
                        pageIndex = 1;
                    break;
            }

            // Page info is updated before the load, so it shows the requested page even if the
            // load returns fewer rows.
            UpdatePageInfo(((esDynamicQuerySerializable)aEquipListQuery).es.PageSize, pageIndex, pageSize);

            ((esDynamicQuerySerializable)aEquipListQuery).es.PageNumber = pageIndex;
            aEquipList.Load(aEquipListQuery);
            return aEquipList;
        }

        /// <summary>
        /// Builds the library query: all equipment columns plus the manufacturer name through a
        /// left join, sorted by manufacturer and then equipment name. The connection follows
        /// communityCheck. A non-empty filter adds Or-combined Like conditions; the description
        /// uses the filter as given, while the other columns get a leading "%".
        /// </summary>
        private EquipmentQuery BuildEquipmentQuery(String aFilter) {
            ManufacturersQuery manufacturerQuery = new ManufacturersQuery("b");
            EquipmentQuery equipmentQuery = new EquipmentQuery("c");

            if (communityCheck.Checked) {
                manufacturerQuery.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
                equipmentQuery.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
            }
            else {
                manufacturerQuery.es2.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                equipmentQuery.es2.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            }

            manufacturerQuery.es.DefaultConjunction = esConjunction.Or;
            equipmentQuery.es.DefaultConjunction = esConjunction.Or;

            // Selecting the equipment query itself brings in all its columns, so the loaded
            // entities are complete rows plus the joined ManufacturerName.
            equipmentQuery.Select(manufacturerQuery.ManufacturerName, equipmentQuery);
            // A left join keeps equipment that has no manufacturer; ManufacturerName is then null
            // for that row.
            equipmentQuery.LeftJoin(manufacturerQuery).On(manufacturerQuery.ManuGUID == equipmentQuery.FKManufacturer);
            equipmentQuery.OrderBy(manufacturerQuery.ManufacturerName.Ascending, equipmentQuery.EquipmentName.Ascending);
            if (!string.IsNullOrEmpty(aFilter)) {
                equipmentQuery.Where(manufacturerQuery.ManufacturerName.Like("%" + aFilter)
                                    , equipmentQuery.EquipmentName.Like("%" + aFilter)
                                    , equipmentQuery.EquipmentDescription.Like(aFilter)
                                    , equipmentQuery.Synonyms.Like("%" + aFilter)
                                    , equipmentQuery.Category.Like("%" + aFilter)
                                    , equipmentQuery.EquipmentType.Like("%" + aFilter));
            }
            else {
                // With no filter in community mode, only rows named "The-Global-Row" are returned.
                // Without community mode, no Where clause is added and all equipment is loaded.
                if (communityCheck.Checked) {
                    equipmentQuery.Where(equipmentQuery.EquipmentName == "The-Global-Row");
                }
            }
            return equipmentQuery;
        }

        /// <summary>
        /// Loads the filtered query into equipmentCollection, rebinds the grid, and reports the row
        /// count as the total with page size and index 0, meaning unpaged.
        /// </summary>
        private void SearchEquipment(string aFilter) {
            equipmentCollection.Load(BuildEquipmentQuery(aFilter));
            equipmentBindingSource.DataSource = null;
            equipmentBindingSource.DataSource = equipmentCollection;
            equipmentGrid.DataSource = equipmentBindingSource;
            HideEquipmentColumns();
            LoadEquipment();
            UpdatePageInfo(0, 0, equipmentCollection.Count);
        }

        private void OnSearchModeChanged(object sender, System.EventArgs e) {
            // The search box is cleared first, so a mode switch always starts from an unfiltered
            // view.
            nameTextEdit.Text = null;
            if (isDefaultCheck.Checked) {
                if (!_disconnectedMode) {
                    equipmentCollection.Load(BuildEquipmentQuery(null));
                    equipmentBindingSource.ResetBindings(false);
                }
                else {
                    // In disconnected mode the collection's own query is narrowed to
                    // "The-Global-Row" and reloaded instead of building a new query through
                    // BuildEquipmentQuery.
                    equipmentCollection.Query.Where(equipmentCollection.Query.EquipmentName == "The-Global-Row");
                    equipmentCollection.Query.Load();
                }
                UpdatePageInfo(0, 0, equipmentCollection.Count);
            }
            else if (communityCheck.Checked) {
                // Community mode reloads every row and applies an ordering by ManufacturerID and
                // then EquipmentName through the collection's Filter, then refreshes the bindings
                // without a schema change.
                allEquipment.LoadAll();
                allEquipment.Filter = allEquipment.AsQueryable().OrderBy(eq => eq.ManufacturerID).ThenBy(eq => eq.EquipmentName);
                equipmentBindingSource.ResetBindings(false);
            }
            workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, equipmentCollection);
            LoadEquipment();
            UpdatePreview(drawingControl.ActiveDocument);
        }

        private void DeleteEquipment(object sender, System.EventArgs e) {
            // Delete rights on "TblEquip" are checked before anything else, and the user is told
            // if they are missing.
            if (!UserPermissions.CanDelete(workspace, "TblEquip")) {
                XtraMessageBox.Show(APISpecEquipment.NOT_AUTHO_DELETE);
                return;
            }
            Equipment lEquipment = equipmentBindingSource.Current as Equipment;
            // An item without an EquipmentGUID has no stored row to delete, so the method returns
            // quietly.
            if (lEquipment == null || !lEquipment.EquipmentGUID.HasValue)
                return;
            if (System.Windows.Forms.DialogResult.No == XtraMessageBox.Show(this, string.Format(AldaVio.Translation.xlate.TR("Are you sure you want to delete equipment {0} from the library?"), lEquipment.EquipmentName), APISpecEquipment.INSERT_EQUIP, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            using (new HourGlass()) {
                // The entity is marked deleted and then saved through its owning collection, which
                // sends the delete to the database.
                lEquipment.MarkAsDeleted();
                lEquipment.GetCollection().Save();
                equipmentGrid.RefreshDataSource();
                LoadEquipment();
                if (autoPreviewCheck.Checked)
                    UpdatePreview(drawingControl.ActiveDocument);
            }
        }

        private void OnClearCellsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // On the equipment tab only the equipment grid is cleared; on any other tab the
            // selected cells of both the inputs and community grids are cleared.
            if (this.mainTabs.SelectedTabPage == equipmentTab)
                ClearSelectedCells(this.equipmentGridView);
            else {
                ClearSelectedCells(this.inputsGridView);
                ClearSelectedCells(this.communityGridView);
            }
        }

        private void OnCopyDownClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.communityGridView.IsFocusedView)
                CopyFirstRowValues(this.communityGridView);
            else if (this.inputsGridView.IsFocusedView)
                CopyFirstRowValues(this.inputsGridView);
        }

        private void OnDeleteRowsClick(object sender, System.EventArgs e) {
            // Delete rights on both the inputs and outputs tables are required, because removing
            // outputs also removes their related inputs.
            if (!UserPermissions.CanDelete(workspace, "TblInputs") || !UserPermissions.CanDelete(workspace, "TblOutputs"))
                XtraMessageBox.Show(APISpecEquipment.NOT_AUTHO_DELETE);
            else {
                if (inputsGridView.SelectedRowsCount > 0)
                    ConfirmDeleteRows(inputsGridView, string.Format(AldaVio.Translation.xlate.TR("Delete terminals for selected equipment in database?\nThe {0} selected records will be permanently deleted in the Database also!\nAre you sure you want to remove them?"), inputsGridView.GetSelectedRows().Length.ToString()));
                if (communityGridView.SelectedRowsCount > 0)
                    ConfirmDeleteRows(communityGridView, string.Format(AldaVio.Translation.xlate.TR("Delete outputs for selected equipment from database?\nTheir {0} related inputs will be deleted also!\nAre you sure you want to remove them?"), communityGridView.GetSelectedRows().Length.ToString()));
                // The save handler runs after both prompts, even when both were declined or no
                // rows were selected.
                this.barButtonSave_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Asks the user before deleting the grid's selected rows. A "No" returns before anything
        /// changes. A deletion error is shown to the user instead of being rethrown, and the grid
        /// is refreshed in either case.
        /// </summary>
        private void ConfirmDeleteRows(GridView grid, string aMessage) {
            if (XtraMessageBox.Show(string.Format(aMessage, grid.GetSelectedRows().Length.ToString()), AldaVio.Translation.xlate.TR("Delete selected rows"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            try {
                grid.DeleteSelectedRows();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(AldaVio.Translation.xlate.TR("There was an error deleting io records: " + ex.Message));
            }
            finally {
                grid.RefreshData();
            }
        }

        /// <summary>
        /// Overwrites every selected cell with an empty string rather than null, then refreshes the
        /// view once after all cells are set.
        /// </summary>
        private void ClearSelectedCells(GridView aGrid) {
            foreach (GridCell cell in aGrid.GetSelectedCells()) {
                aGrid.SetRowCellValue(cell.RowHandle, cell.Column, string.Empty);
            }
            aGrid.RefreshData();
        }

        private void OnClearSelectionClick(object sender, System.EventArgs e) {
            inputsGridView.ClearSelection();
            communityGridView.ClearSelection();
            if (autoPreviewCheck.Checked)
                UpdatePreview(drawingControl.ActiveDocument);
        }

        private void OnSelectAllClick(object sender, System.EventArgs e) {
            inputsGridView.SelectAll();
            communityGridView.SelectAll();
        }

        /// <summary>
        /// Uses the first selected row handle as the source. Every selected cell in another row
        /// gets the value from the same column of that source row. With rows 3 and 5 selected, row
        /// 5's selected cells take row 3's values.
        /// </summary>
        private void CopyFirstRowValues(GridView aGrid) {
            int focusedRow = 0;
            int[] selectedRows = aGrid.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;
            focusedRow = selectedRows[0];

            foreach (GridCell myCell in aGrid.GetSelectedCells()) {
                if (focusedRow != myCell.RowHandle) {
                    aGrid.SetRowCellValue(myCell.RowHandle, myCell.Column, aGrid.GetRowCellValue(focusedRow, myCell.Column));
                }
            }
            aGrid.RefreshData();
        }

        ///<summary>> Name Scanning function      
        /// </summary>
        private void FillSeriesValues(GridView aGrid) {
            // Numbers the selected cells column by column. The columns run from the first selected
            // cell's column up to the highest selected column index. Each column's seed text is
            // read from the first selected cell's row.
            GridColumn workColumn = null;
            GridCell[] selectedCells = aGrid.GetSelectedCells();
            if (selectedCells.Length == 0)
                return;
            string val = null;
            int startCol = 0;
            int endCol = 0;
            int startRow = selectedCells[0].RowHandle;
            startCol = selectedCells[0].Column.AbsoluteIndex;

            foreach (GridCell myCell in aGrid.GetSelectedCells()) {
                if (myCell.Column.AbsoluteIndex >= endCol)
                    endCol = myCell.Column.AbsoluteIndex;
            }

            for (int col = startCol; col <= endCol; col++) {
                int numberStart = -1;
                int start = 1;
                string valname = null;
                workColumn = aGrid.Columns[col];
                val = aGrid.GetRowCellDisplayText(startRow, workColumn);
                // Scans backwards over trailing characters that IsNumeric accepts; numberStart
                // ends at the first of them, or stays -1 if there are none.
                for (int i = val.Length - 1; i >= 0; i--) {
                    if (!vbReplacementFunctions.IsNumeric(val.Substring(i, 1)))
                        break;
                    numberStart = i;
                }
                // With no trailing number, numbering starts at 1 and the whole text is kept as the
                // prefix, so "Fan" yields "Fan01", "Fan02" and so on.
                if (numberStart == -1)
                    start = 1;
                else {
                    // A trailing number splits off as the start value. For "Pump7", start is 7 and
                    // the prefix is "Pump", so cells get "Pump07", "Pump08" and so on. If parsing
                    // fails, valname is null and the full text becomes the prefix.
                    valname = val.Substring(numberStart);
                    if (int.TryParse(valname, out start))
                        valname = val.Substring(0, numberStart);
                    else
                        valname = null;
                }

                // The seed cell itself is also rewritten. PadLeft(2, '0') only pads single digits:
                // 7 gives "07", 12 stays "12", and 100 stays "100".
                foreach (GridCell myCell in aGrid.GetSelectedCells()) {
                    if (myCell.Column == workColumn) {
                        if (valname == null)
                            aGrid.SetRowCellValue(myCell.RowHandle, myCell.Column, val + (start++).ToString().PadLeft(2, '0'));
                        else
                            aGrid.SetRowCellValue(myCell.RowHandle, myCell.Column, valname + (start++).ToString().PadLeft(2, '0'));
                    }
                }
            }
            aGrid.RefreshData();
        }

        private void OnCloseClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }

        private void OnRefreshTimerTick(object sender, EventArgs e) {
            // The timer is stopped before the worker starts, so the tick fires once and cannot
            // start the worker again while it is still busy, which RunWorkerAsync would reject.
            refreshTimer.Enabled = false;
            loadWorker.RunWorkerAsync();
        }

        #endregion

        #region GlobalSettingsChanged Functions

        /// <summary>
        /// Refresh repaints the label at once, so the text shows even while the UI thread is busy
        /// with synchronous work.
        /// </summary>
        private void SetStatusText(string aTxt) {
            statusLabel.Text = aTxt;
            statusLabel.Refresh();
        }
#endregion
    }

}
