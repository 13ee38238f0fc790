/*
 * Sets up the equipment library form's grids and detail views, and handles its tab, toolbar,
 * settings and shape-selection events. ConfigureGridViews registers four detail views under
 * equipmentGrid. ApplyBackgroundColor, reached through SettingsChanged, pushes the user's drawing
 * settings into both VectorDraw controls. FindItem loads one equipment record by GUID into the
 * shared equipmentCollection and equipmentBindingSource, and the tab and save handlers then read
 * equipmentBindingSource.Current to decide whether a tab switch is allowed and what to save. The
 * three shape handlers write a shape path and a mode, chosen by the name of SettingsTabs' selected
 * page, into the DisplayPropertyInfo shown in propertyGrid, then call RefreshPreview.
 */
namespace AldaVio
{
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Data;
    using System.IO;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using VectorDraw.Render;
    using VectorDraw.Actions;
    using VectorDraw.Serialize;
    using VectorDraw.Professional.Control;
    using VectorDraw.Professional.ActionUtilities;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using vdCommandAction = VectorDraw.Professional.ActionCollectionObjects.vdCommandAction;
    using AldaVio.GlobalDataAccess;
    using AldaVio.Translation;

    public partial class frmEquipmentLibrary : XtraForm, Interfaces.IGlobalDrawingSettingsChanged
    {
        #region Private Methods

        #region ConfigureGridViews
        /// <summary>
        /// Sets up the equipment grid and the detail views shown below each equipment record.
        /// </summary>
        private void ConfigureGridViews()
        {
            // Hides the manufacturer flag columns from the user.
            EquipmentQuery equipmentQuery = new EquipmentQuery();
            // Column names are taken from the query's column objects through ToString, so these
            // lookups expect equipmentGridView to already hold columns with exactly those field
            // names.
            equipmentGridView.Columns[equipmentQuery.IsManufacturerApproved.ToString()].Visible = false;
            equipmentGridView.Columns[equipmentQuery.IsManufacturerCreated.ToString()].Visible = false;

            // Create an array to store the column views.
            GridView[] components = new GridView[4];
            // Auto width makes the visible columns share the grid width instead of scrolling
            // horizontally.
            equipmentGridView.OptionsView.ColumnAutoWidth = true;
            pictureEdit.AutoHeight = false;
            // The placeholder is passed through xlate.TR, like the other user-visible strings on
            // this form.
            pictureEdit.NullText = xlate.TR("[No Image]");

            // Setup each column view.
            string[] names = new string[] { "Equipment", "Representation", "Display", "Placement" };
            // The loop index doubles as the page selector: 0 is Equipment, 1 Representation, 2
            // Display and 3 Placement, matching the order of names.
            for (int i = 0; i < 4; i++)
            {
                // Each view is created against equipmentGrid and then registered in LevelTree
                // under names[i]. The grid shows a detail view only where that name matches a
                // relation name in the bound data.
                components[i] = new GridView(equipmentGrid);
                components[i].OptionsDetail.ShowDetailTabs = true;
                components[i].OptionsDetail.EnableDetailToolTip = true;
                components[i].OptionsView.ShowGroupPanel = false;
                // PopulateColumns creates columns from the view's data, and the AddField calls
                // below add their fields next to whatever it produced.
                components[i].PopulateColumns();

                // Insert pages.
                equipmentGrid.LevelTree.Nodes.Add(names[i], components[i]);
                if (i == 0)
                {
                    // Setup the Equipment Detail Page
                    components[i].Columns.AddField("id").VisibleIndex = 0;
                    components[i].Columns.AddField("rev").VisibleIndex = 1;
                    components[i].Columns.AddField("IsManufacturerApproved").VisibleIndex = 2;
                    components[i].Columns.AddField("IsManufacturerCreated").VisibleIndex = 3;
                    components[i].ViewCaption = "Properties";
                }
                else if (i == 1)
                {
                    // Setup the Representation Detail Page
                    components[i].Columns.AddField("id").VisibleIndex = 0;
                    components[i].Columns.AddField("Version").VisibleIndex = 1;
                    components[i].Columns.AddField("VersionDate").VisibleIndex = 2;
                    components[i].Columns.AddField("VersionUserName").VisibleIndex = 2;
                    components[i].ViewCaption = "Properties";
                }
                else if (i == 2)
                {
                    // Setup the Display Detail Page
                    components[i].Columns.AddField("id").VisibleIndex = 0;
                    components[i].Columns.AddField("Name").VisibleIndex = 1;
                    components[i].Columns.AddField("Dimensions").VisibleIndex = 2;
                    components[i].ViewCaption = "Properties";
                    // ShowAlways draws the in-cell editor buttons on every row, not only on the
                    // focused cell.
                    components[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                else if (i == 3)
                {
                    // Setup the Placement Detail Page
                    components[i].Columns.AddField("id").VisibleIndex = 0;
                    components[i].Columns.AddField("XPosition").VisibleIndex = 1;
                    components[i].Columns.AddField("YPosition").VisibleIndex = 2;
                    components[i].Columns.AddField("ZPosition").VisibleIndex = 3;
                    components[i].Columns.AddField("Rotation").VisibleIndex = 4;
                    components[i].Columns.AddField("TerminalID").VisibleIndex = 5;
                    // PlacementType, Description and TerminalName are looked up rather than added,
                    // so these lines rely on PopulateColumns having created columns with those
                    // field names.
                    GridColumn col = components[i].Columns["PlacementType"];
                    col.Caption = "Type";
                    // hyperLinkEdit shows the type as a link. Making the column read-only stops
                    // the user from editing the value while the link stays clickable.
                    col.ColumnEdit = this.hyperLinkEdit;
                    col.OptionsColumn.ReadOnly = true;

                    col = components[i].Columns["Description"];
                    col.OptionsColumn.ReadOnly = true;

                    col = components[i].Columns["TerminalName"];
                    col.OptionsColumn.ReadOnly = true;

                    col = components[i].Columns["TerminalName"];
                    col.OptionsColumn.ReadOnly = true;
                    components[i].ViewCaption = "Properties";
                }
            }
        }
        #endregion

        #region OnViewShown
        private void OnViewShown(object sender, EventArgs e)
        {
        }
        #endregion

        #region OnSelectionChanged
        private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }
        #endregion

        #region OnFocusedRowChanged
        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        #endregion

        #region ApplyBackgroundColor
        /// <summary>
        /// Applies the user's background colour to both drawing controls and the user's
        /// mouse wheel zoom scale to the preview control.
        /// </summary>
        private void ApplyBackgroundColor()
        {
            // Any exception, such as an unreadable colour string or a missing active document, is
            // swallowed. If the failure happens after the drawing control is updated, the preview
            // keeps its previous background.
            try
            {
                // Each control gets its own vdColor tied to its own document's palette before the
                // same setting string is parsed.
                vdColor vdColor = new vdColor();
                vdColor.Palette = drawingControl.ActiveDocument.Palette;
                vdColor.FromString(workspace.Settings.UserSettings.DrawingBackgroundColor);
                drawingControl.ActiveDocument.Palette.Background = vdColor.SystemColor;
                // RegenAll redraws the document so the new background shows immediately.
                drawingControl.ActiveDocument.CommandAction.RegenAll();

                vdColor = new vdColor();
                vdColor.Palette = previewControl.ActiveDocument.Palette;
                vdColor.FromString(workspace.Settings.UserSettings.DrawingBackgroundColor);
                previewControl.ActiveDocument.Palette.Background = vdColor.SystemColor;
                // Only the preview control receives the mouse wheel zoom scale, converted from its
                // string setting through EnumHelpers.
                previewControl.ActiveDocument.MouseWheelZoomScale = (AldaVio.Enums.EnumHelpers.GetMWZoomScaleFromString(workspace.Settings.UserSettings.MWZoomScaleEx));
                previewControl.ActiveDocument.CommandAction.RegenAll();
            }
            catch
            {
            }
        }
        #endregion

        #region SettingsChanged

        /// <summary>
        /// Part of IGlobalDrawingSettingsChanged. It reapplies only the background colour and the
        /// preview's zoom scale.
        /// </summary>
        public void SettingsChanged()
        {
            ApplyBackgroundColor();
        }
        #endregion

        #region DisplayPropertyGridPropertyValueChanged
        /// <summary>
        /// When a property changes, the save and delete buttons are enabled.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void DisplayPropertyGridPropertyValueChanged(object s, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // hasChanges is set but never cleared here, so after any property cell changes, both
            // buttons stay enabled until other code resets them.
            hasChanges = true;
            saveBarItem.Enabled = hasChanges;
            deleteBarItem.Enabled = hasChanges;
        }
        #endregion

        #region OnAddItemClicked
        /// <summary>
        /// Runs the action that belongs to the selected tab page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddItemClicked(object sender, ItemClickEventArgs e)
        {
            // The action depends on the page index: 0 runs DeleteEquipment, 2 runs
            // OnDeleteRowsClick, and 1 or any other index does nothing. Both handlers are called
            // directly, so they receive null for sender and arguments.
            switch (mainTabs.SelectedTabPageIndex)
            {
                case 0:
                    DeleteEquipment(null, null);
                    break;

                case 1:
                    break;
                case 2:
                    OnDeleteRowsClick(null, null);
                    break;
            }
        }
        #endregion

        #region OnTabPageChanged2
        /// <summary>
        /// Enables / Disables the controls that belong to the selected tab page.
        /// </summary>
        /// <param name="e"></param>
        private void OnTabPageChanged2(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Setup the buttons based on the selected page
            if (((Control)e.Page).Name == "xtraTabPage2" || ((Control)e.Page).Name == "xtraTabPage3")
            {
                aboutBarItem.Enabled = true;
                editItem.Enabled = true;
            }
            else
            {
                aboutBarItem.Enabled = false;
                editItem.Enabled = false;
            }

            // Pages are identified by their control Name, so renaming a page in the designer
            // changes which controls are enabled. Every assignment is recomputed on each change,
            // so controls that belong to the page being left are disabled again.
            inputsGrid.Enabled = (((Control)e.Page).Name == "xtraTabPage1");

            outputsGrid.Enabled = (((Control)e.Page).Name == "xtraTabPage2");

            // Edit, export and cancel are enabled only while xtraTabPage3 is selected, which also
            // enables aboutBarItem and editItem in the branch above.
            bool BlockGeometryTabSelected = (((Control)e.Page).Name == "xtraTabPage3");
            editButton.Enabled = (BlockGeometryTabSelected);
            exportButton.Enabled = (BlockGeometryTabSelected);
            cancelButton.Enabled = (BlockGeometryTabSelected);
        }
        #endregion

        #region FindItem
        /// <summary>
        /// Tells the Component Editor to search for the item given by its GUID.
        /// </summary>
        public void FindItem(Guid? itemGuid)
        {
            // Application.DoEvents lets the pending tab switch and its handlers run before the
            // search mode is reset and the query is loaded.
            mainTabs.SelectedTabPage = equipmentTab;
            Application.DoEvents();

            // Unchecking communityCheck and then calling OnSearchModeChanged brings the search
            // mode in line with the unchecked box. For a null GUID the handler runs a second time
            // and the method returns without querying.
            communityCheck.Checked = false;
            OnSearchModeChanged(null, null);
            if (itemGuid == null)
            {
                OnSearchModeChanged(null, null);
                return;
            }

            // Setup the query.
            ManufacturersQuery mq = new ManufacturersQuery("m1");
            EquipmentQuery equipmentQuery = new EquipmentQuery("e1");

            // Both queries are pointed at the global equipment connection by name, so the join
            // runs against that one database.
            mq.es2.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            equipmentQuery.es2.Connection.Name = workspace.GlobalEquipmentConnection.Name;

            // The Or conjunction only matters where several conditions are added without an
            // explicit operator. Here a single condition, the GUID match, is used.
            mq.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
            equipmentQuery.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

            // The select returns the manufacturer name plus every equipment column. The left join
            // keeps equipment with no matching manufacturer, which then has a null
            // ManufacturerName.
            equipmentQuery.Select(mq.ManufacturerName, equipmentQuery);
            equipmentQuery.LeftJoin(mq).On(mq.ManuGUID == equipmentQuery.FKManufacturer);
            equipmentQuery.OrderBy(mq.ManufacturerName.Ascending, equipmentQuery.EquipmentName.Ascending);
            equipmentQuery.Where(equipmentQuery.EquipmentGUID == itemGuid);
            equipmentCollection.Load(equipmentQuery);

            // ResetBindings(false) makes bound controls reread the list values, with false meaning
            // the list's schema is unchanged.
            equipmentBindingSource.ResetBindings(false);

            // Permissions are applied to equipmentCollection after LoadEquipment, and the drawing
            // preview is updated last.
            LoadEquipment();
            workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, equipmentCollection);

            UpdatePreview(drawingControl.ActiveDocument);
        }
        #endregion

        #region OnConfirmAndSave
        /// <summary>
        /// Asks the user whether the rows of each grid are to be renumbered in their displayed order
        /// and saves the current equipment when any were renumbered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmAndSave(object sender, EventArgs e)
        {
            // renumbered becomes true when the user answers Yes to either prompt, even if that
            // grid has no rows.
            bool renumbered = false;
            if (DialogResult.Yes == XtraMessageBox.Show(this, xlate.TR("Renumber the inputs in their displayed order?"), xlate.TR("Renumber Inputs"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // SortOrder is set to the row's displayed position. For example, three rows shown
                // as C, A, B get 0, 1 and 2 in that order. The cast to short is unchecked by
                // default, so a row at position 32768 would receive -32768.
                for (int i = 0; i <= inputsGridView.RowCount - 1; i++)
                {
                    inputsGridView.SetRowCellValue(i, "SortOrder", (short)i);
                }
                renumbered = true;
            }

            if (DialogResult.Yes == XtraMessageBox.Show(this, xlate.TR("Renumber the outputs in their displayed order?"), xlate.TR("Renumber Outputs"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The outputs prompt renumbers the rows of communityGridView in the same way as
                // the inputs loop above.
                for (int i = 0; i <= communityGridView.RowCount - 1; i++)
                {
                    communityGridView.SetRowCellValue(i, "SortOrder", (short)i);
                }
                renumbered = true;
            }

            if (renumbered)
            {
                Equipment equipment = equipmentBindingSource.Current as Equipment;
                // Saving is skipped without a message when there is no current equipment, it has
                // no name, or it has no manufacturer. The new SortOrder values then stay only in
                // the grids.
                if (equipment == null || equipment.EquipmentName == null || equipment.UpToManufacturersByFKManufacturer == null)
                    return;

                try
                {
                    // The whole collection that holds the equipment is saved, not only this
                    // entity. Any exception is reduced to an untranslated message box.
                    equipment.GetCollection().Save();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("The equipment could not be saved.");
                }
            }
        }
        #endregion

        #region OnTabPageChanging
        /// <summary>
        /// Keeps the user on the current page while no equipment with a manufacturer is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTabPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // While a block is being edited in place, tab switches are never blocked.
            if (editMode == EquipmentLibraryEditModes.EditBlockInPlace)
                return;

            // The switch is cancelled when there is no current equipment or it has no
            // manufacturer.
            Equipment equipment = (Equipment)equipmentBindingSource.Current;
            if (equipment == null)
                e.Cancel = true;
            else if (equipment.UpToManufacturersByFKManufacturer == null)
                e.Cancel = true;

            // Because e.Cancel is tested here instead of a local flag, a cancel already set by
            // another handler also shows the message.
            if (e.Cancel)
                XtraMessageBox.Show(xlate.TR("Please select an equipment item with a manufacturer first."));
        }
        #endregion

        #region OnPreviewTimerTick
        /// <summary>
        /// Stops the timer and refreshes the preview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPreviewTimerTick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each tick act once. isDrawing stays true only while
            // OnSelectAllClick runs, and stays true if that call throws.
            previewTimer.Enabled = false;
            isDrawing = true;

            OnSelectAllClick(null, null);

            isDrawing = false;

            UpdatePreview(drawingControl.ActiveDocument);
        }
        #endregion
        #region OnViewModeChanged
        private void OnViewModeChanged(object sender, EventArgs e)
        {
            // Index 0 cancels any running command before switching to the top view. Index 1 calls
            // View3D_VINW and then View3D_Vrot. Any other index changes nothing but still
            // regenerates.
            switch (viewModeRadioGroup.SelectedIndex)
            {
                case 0: // 2D View
                    drawingControl.ActiveDocument.CommandAction.Cancel();
                    vdCommandAction.View3D_VTop(drawingControl.ActiveDocument);
                    break;
                case 1: // 3D View
                    vdCommandAction.View3D_VINW(drawingControl.ActiveDocument);
                    vdCommandAction.View3D_Vrot(drawingControl.ActiveDocument);
                    break;
            }

            // RegenAll is skipped when there is no active document.
            if (drawingControl.ActiveDocument == null)
                return;

            drawingControl.ActiveDocument.CommandAction.RegenAll();
        }
        #endregion

        #region OnDeleteItemClicked
        private void OnDeleteItemClicked(object sender, ItemClickEventArgs e)
        {
            // Only the focused one of the two grid views is passed to FillSeriesValues, with
            // communityGridView tested first. When neither is focused, nothing happens.
            if (communityGridView.IsFocusedView)
            {
                FillSeriesValues(communityGridView);
                return;
            }
            if (inputsGridView.IsFocusedView)
            {
                FillSeriesValues(inputsGridView);
            }
        }
        #endregion

        #region OnShapeTabRefresh
        /// <summary>
        /// Takes the shape path from the current shape and updates the display shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShapeTabRefresh(object sender, EventArgs e)
        {
            // Events raised while the form is hidden are ignored.
            if (this.Visible == false)
                return;

            // Both casts expect propertyGrid to hold a DisplayPropertyInfo and the filtered
            // source's current item to be a ShapeFileInfo. A null current item makes sfi.Path
            // throw.
            DisplayPropertyInfo dp = (DisplayPropertyInfo)propertyGrid.SelectedObject;
            ShapeFileInfo sfi = (ShapeFileInfo)filteredBindingSource.Current;
            dp.ShapePath = sfi.Path;
            propertyGrid.Refresh();

            // The page name selects the shape mode, and each of the three pages also sets
            // CreationMode to FunctionalBlock. Any other page name leaves both modes unchanged,
            // but the new path set above is kept.
            switch (SettingsTabs.SelectedTabPage.Name)
            {
                case "stockShapesTabPage":
                    dp.ShapeMode = ShapeModes.StockShape;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case "terminalShapesTabPage":
                    dp.ShapeMode = ShapeModes.MappableTerminal;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case "customShapesTabPage":
                    dp.ShapeMode = ShapeModes.CustomShape;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
            }

            RefreshPreview(null, null);
        }
        #endregion

        #region OnShapeModeCellChanged
        /// <summary>
        /// the trigger will update the shape file display.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShapeModeCellChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Unlike the refresh and focused-row handlers, this one sets only ShapeMode. It leaves
            // ShapePath and CreationMode as they are before refreshing the preview.
            if (this.Visible == false)
                return;

            DisplayPropertyInfo dp = (DisplayPropertyInfo)propertyGrid.SelectedObject;
            switch (SettingsTabs.SelectedTabPage.Name)
            {
                case "stockShapesTabPage":
                    dp.ShapeMode = ShapeModes.StockShape;
                    break;
                case "terminalShapesTabPage":
                    dp.ShapeMode = ShapeModes.MappableTerminal;
                    break;
                case "customShapesTabPage":
                    dp.ShapeMode = ShapeModes.CustomShape;
                    break;
            }

            RefreshPreview(null, null);
        }
        #endregion

        #region Preview handlers

        private void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {

        }

        private void OnFormLoaded(object sender, EventArgs e)
        {

        }

        private void OnPreviewMouseDown(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region OnShapeFocusedRowChanged
        /// <summary>
        /// Takes the shape path from the focused shape and updates the display shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShapeFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.Visible == false)
                return;

            DisplayPropertyInfo dp = (DisplayPropertyInfo)propertyGrid.SelectedObject;
            switch (SettingsTabs.SelectedTabPage.Name)
            {
                case "stockShapesTabPage":
                    dp.ShapeMode = ShapeModes.StockShape;
                    break;
                case "terminalShapesTabPage":
                    dp.ShapeMode = ShapeModes.MappableTerminal;
                    break;
                case "customShapesTabPage":
                    dp.ShapeMode = ShapeModes.CustomShape;
                    break;
            }

            // The row is fetched by the new focused handle from the event, not from a binding
            // source, so the path follows the layout view's focus.
            ShapeFileInfo sfi = (ShapeFileInfo)layoutView.GetRow(e.FocusedRowHandle);
            dp.ShapePath = sfi.Path;

            propertyGrid.Refresh();

            // The same switch runs again after the property grid refresh. It repeats ShapeMode and
            // adds CreationMode before RefreshPreview draws the shape.
            switch (SettingsTabs.SelectedTabPage.Name)
            {
                case "stockShapesTabPage":
                    dp.ShapeMode = ShapeModes.StockShape;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case "terminalShapesTabPage":
                    dp.ShapeMode = ShapeModes.MappableTerminal;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
                case "customShapesTabPage":
                    dp.ShapeMode = ShapeModes.CustomShape;
                    dp.CreationMode = CreationModes.FunctionalBlock;
                    break;
            }

            RefreshPreview(null, null);
        }
        #endregion

        #endregion

    }
}
