/*
 * Builds the equipment shape library views and handles the pin grids and the apply, close and
 * colour-cell events. LoadShapeTree walks the Dynamic Blocks folder under the support path, adds
 * tree nodes and fills allShapes with previews. CollectLibraryShapes walks the whole support path
 * and fills filteredShapes only from folders with the two translated names. Clicking a tree node
 * filters the layout view by the node's tag. The copy and move methods turn auto preview off while
 * they run and restore it afterwards. ApplySelectedShape checks permission and an active drawing
 * before calling UpdatePreview.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using EntitySpaces.Core;
using OpenVDF;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraGrid.Views.Layout;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraTreeList;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.CommonPaths;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.BaseForms;
using VectorDraw.Generics;
using AldaVio.Translation;
using AldaVio.ProjectFile.DAL;
using AldaVio.Properties;
using VectorDraw.Serialize;

namespace AldaVio
{
    public partial class
    frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Filters the shape view by the folder of the tree node under the mouse.
        /// </summary>
        void OnTreeMouseDown(object sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the click position to tree elements; Node is null when the click is
            // not on a node, such as empty space below the last row.
            var hitInfo = ModeTree.CalcHitInfo(new Point(e.X, e.Y));
            TreeListNode node = hitInfo.Node;
            if (node != null)
            {
                // A node without a Tag leaves the current filter unchanged, so clicking it neither
                // narrows nor clears the view.
                if (node.Tag == null)
                {
                    return;
                }
                // Single quotes are doubled so the name stays inside the quoted literal of the
                // filter criteria; a folder named Pump's gives the filter GroupName = 'Pump''s'.
                string groupName = node.Tag.ToString().Replace("'", "''");
                filteredLayoutView.ActiveFilterString = ("GroupName = " + "'" + groupName + "'");
            }
            else
            {
                // An empty filter string removes filtering, so clicking outside any node shows all
                // rows again.
                filteredLayoutView.ActiveFilterString = "";
            }
        }
        /// <summary>
        /// Recursively collects the shape files of the equipment library folders
        /// </summary>
        void CollectLibraryShapes(string folderPath)
        {
            // A null path marks the top-level call, which starts the walk at the path from
            // Paths.GetSupportPath.
            if (folderPath == null)
            {
                folderPath = Paths.GetSupportPath("");
            }
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(folderPath);
            // Subfolders are visited before this folder's own files, so matches found deeper are
            // added to filteredShapes first.
            foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories())
            {
                CollectLibraryShapes(subDirectory.FullName);
            }
            // Only folders whose name equals one of the two translated names, ignoring case, add files.
            // Other folders are only walked through.
            if (directory.Name.ToLower() != xlate.TR("EQUIPMENT DB BLOCS").ToLower()
                && directory.Name.ToLower() != xlate.TR("Equipment Database Library").ToLower())
            {
                return;
            }
            foreach (System.IO.FileInfo file in directory.GetFiles("*.VDBXML"))
            {
                ShapeFileInfo shapeInfo = new ShapeFileInfo();
                Image preview = null;
                // Any exception from reading the preview is swallowed, so one unreadable file gets
                // the placeholder image instead of stopping the walk.
                try
                {
                    preview = OpenVDF.ConversionUtilities.OpenVdf_FilePreview(file.FullName);
                }
                catch
                {
                    preview = null;
                }
                if (preview == null)
                {
                    // Both a failed read and a null preview fall back to the if_nopreview resource
                    // image.
                    shapeInfo.ShapeImage = Resources.if_nopreview;
                }
                else
                {
                    shapeInfo.ShapeImage = preview;
                }
                shapeInfo.Path = file.FullName;
                // Folder keeps only the leaf folder name, not the full path.
                shapeInfo.Folder = file.Directory.Name;
                filteredShapes.Add(shapeInfo);
            }
        }

        /// <summary>
        /// Recursive method to fill up the folders and files in the support paths directory
        /// </summary>
        void LoadShapeTree(string folderPath)
        {
            // The filtered grid's binding is reassigned on every recursive call, not only the
            // first.
            filteredBindingSource.DataSource = filteredShapes;
            filteredShapeGrid.DataSource = filteredBindingSource;
            if (folderPath == null)
            {
                // A null path marks the top-level call: the walk starts at the Dynamic Blocks
                // subfolder of the Equipment Database Library support path, and a new root node is
                // appended to libraryTree.
                folderPath = Paths.GetSupportPath("Equipment Database Library") + @"\Dynamic Blocks";
                // rootNode is a field shared across the recursion; every folder found later is
                // attached under it.
                rootNode = libraryTree.AppendNode(null, null);
            }
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(folderPath);
            foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories())
            {
                // Each subfolder at any depth is registered as a direct child of rootNode, so the
                // tree is flat: a folder A\B appears beside A rather than under it.
                RegisterChildNode(subDirectory.Name, subDirectory.Name, rootNode, 7, 12, libraryTree);
                // Recursion happens after the node is added, so a parent folder's node precedes
                // the nodes of its subfolders.
                LoadShapeTree(subDirectory.FullName);
            }
            foreach (System.IO.FileInfo file in directory.GetFiles("*.VDBXML"))
            {
                ShapeFileInfo shapeInfo = new ShapeFileInfo();
                Image preview = null;
                try
                {
                    preview = OpenVDF.ConversionUtilities.OpenVdf_FilePreview(file.FullName);
                }
                catch
                {
                    preview = null;
                }
                if (preview == null)
                {
                    shapeInfo.ShapeImage = Resources.if_nopreview;
                }
                else
                {
                    shapeInfo.ShapeImage = preview;
                }
                shapeInfo.Path = file.FullName;
                shapeInfo.Folder = file.Directory.Name;
                // Unlike CollectLibraryShapes, every folder from the start folder down contributes
                // its files here, with no name test.
                allShapes.Add(shapeInfo);
            }
            // The grid source is reassigned at each recursion level; the final assignment happens
            // in the top-level call after all deeper calls have returned.
            allBindingSource.DataSource = allShapes;
            allShapeGrid.DataSource = allBindingSource;
        }

        void OnNoOpEvent(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// If the user preferences are to update the picture whenever the user selects a 
        /// new shape, then this function can be called for that purpose
        /// </summary>
        void OnShapeSelectionChanged(object sender, EventArgs e)
        {
            // The property grid must already hold a DisplayPropertyInfo and the binding source
            // must have a current item, or the cast or the Path access throws.
            DisplayPropertyInfo displayInfo = (DisplayPropertyInfo)propertyGrid.SelectedObject;
            ShapeFileInfo shapeInfo = (ShapeFileInfo)allBindingSource.Current;
            // The shape path is updated before the suppressPreview check, so the property grid
            // follows the selection even when the preview is not redrawn.
            displayInfo.ShapePath = shapeInfo.Path;
            propertyGrid.Refresh();

            if (suppressPreview == true)
            {
                return;
            }
            if (autoPreviewCheck.Checked == true)
            {
                UpdatePreview(drawingControl.ActiveDocument);
            }
        }
        void OnAddButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        void OnRemoveButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Copies the selected inputs of the grid into the outputs collection and reloads the equipment
        /// </summary>
        void CopyInputsToOutputs(DevExpress.XtraGrid.Views.Grid.GridView view, OutputsCollection outputs)
        {
            // The saved check state is restored only after LoadEquipment, so the reload runs with
            // auto preview off.
            bool previewState = autoPreviewCheck.Checked;
            autoPreviewCheck.Checked = false;
            // Rows are scanned by visible row handle and only selected ones are copied; with no
            // selection nothing is saved, but LoadEquipment still runs.
            for (int i = 0; i <= view.RowCount - 1; i++)
            {
                if (view.IsRowSelected(i))
                {
                    Inputs source = (Inputs)view.GetRow(i);
                    Outputs target = outputs.AddNew();
                    target.Name = source.Name;
                    target.Conn = source.Conn;
                    target.Type = source.Type;
                    // The foreign key property is spelled FKEquip on Inputs and FkEquipment on
                    // Outputs.
                    target.FkEquipment = source.FKEquip;
                    target.PinType = source.PinType;
                    // Each copied row is saved as soon as its fields are set, one save per row.
                    target.GetCollection().Save();
                }
            }
            LoadEquipment();
            autoPreviewCheck.Checked = previewState;
        }
        /// <summary>
        /// Copies the selected outputs of the grid into the inputs collection and reloads the equipment
        /// </summary>
        void CopyOutputsToInputs(DevExpress.XtraGrid.Views.Grid.GridView view, InputsCollection inputs)
        {
            // Same steps as CopyInputsToOutputs, with source and target entity types swapped.
            bool previewState = autoPreviewCheck.Checked;
            autoPreviewCheck.Checked = false;
            for (int i = 0; i <= view.RowCount - 1; i++)
            {
                if (view.IsRowSelected(i))
                {
                    Outputs source = (Outputs)view.GetRow(i);
                    Inputs target = inputs.AddNew();
                    target.Name = source.Name;
                    target.Conn = source.Conn;
                    target.Type = source.Type;
                    target.FKEquip = source.FkEquipment;
                    target.PinType = source.PinType;
                    target.GetCollection().Save();
                }
            }
            LoadEquipment();
            autoPreviewCheck.Checked = previewState;
        }
        /// <summary>
        /// Moves the selected rows of the inputs grid up or down
        /// </summary>
        void OnFirstGridSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            MoveSelectedRows(inputsGridView, e);
        }
        /// <summary>
        /// Moves the selected rows of the second grid up or down
        /// </summary>
        void OnSecondGridSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            MoveSelectedRows(communityGridView, e);
        }
        /// <summary>
        /// This is a generic function called by the previous two events.
        /// It sets the sequence number of elements moves up and down
        /// </summary>
        void MoveSelectedRows(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            bool previewState = autoPreviewCheck.Checked;
            autoPreviewCheck.Checked = false;
            // Spin up moves each selected row one place toward the top by swapping its SEQUENCE
            // value with the row above, then re-sorting.
            if (e.IsSpinUp == true)
            {
                for (int i = 0; i <= view.RowCount - 1; i++)
                {
                    // A selected first row cancels the whole move, including any other selected
                    // rows, and auto preview is restored before returning.
                    if (i == 0 && view.IsRowSelected(i) == true)
                    {
                        autoPreviewCheck.Checked = previewState;
                        return;
                    }
                    if (view.IsRowSelected(i) == true)
                    {
                        // Example: with row 3 selected, row 3 gets SEQUENCE 2 and row 2 gets 3, so
                        // after the re-sort the selected row sits at handle 2. This relies on
                        // SEQUENCE values matching row positions, as the renumber handlers set
                        // them.
                        view.SetRowCellValue(i, "SEQUENCE", i - 1);
                        view.SetRowCellValue(i - 1, "SEQUENCE", i);
                    }
                    // The re-sort runs on every pass, selected or not; a row moved up lands at a
                    // handle the loop has already passed, so it is not moved twice.
                    try
                    {
                        // Clearing SortInfo makes SEQUENCE the only sort column, and the
                        // try/finally always pairs BeginSort with EndSort.
                        view.SortInfo.Clear();
                        view.BeginSort();
                        view.Columns["SEQUENCE"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    finally
                    {
                        view.EndSort();
                    }
                }
            }
            else
            {
                // Spin down walks from the last row upward, so a row moved down lands at a handle
                // already visited and is not moved again.
                for (int i = view.RowCount - 1; i >= 0; i--)
                {
                    // A selected last row cancels the whole move.
                    if (i == view.RowCount - 1 && view.IsRowSelected(i) == true)
                    {
                        autoPreviewCheck.Checked = previewState;
                        return;
                    }
                    if (view.IsRowSelected(i) == true)
                    {
                        // Example: with row 1 selected, row 2 gets SEQUENCE 1 and row 1 gets 2;
                        // here the re-sort runs only after a swap.
                        view.SetRowCellValue(i + 1, "SEQUENCE", i);
                        view.SetRowCellValue(i, "SEQUENCE", i + 1);
                        try
                        {
                            view.SortInfo.Clear();
                            view.BeginSort();
                            view.Columns["SEQUENCE"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        }
                        finally
                        {
                            view.EndSort();
                        }
                    }
                }
            }
            autoPreviewCheck.Checked = previewState;
        }
        /// <summary>
        /// Renumbers the sequence of the rows of the second grid
        /// </summary>
        void RenumberSecondGrid(object sender, EventArgs e)
        {
            // Renumbering is skipped while isEditingEnabled is true.
            if (isEditingEnabled == true)
                return;
            // Each row's SEQUENCE becomes its current row handle, giving 0, 1, 2 and so on in
            // display order.
            for (int i = 0; i <= communityGridView.RowCount - 1; i++)
            {
                communityGridView.SetRowCellValue(i, "SEQUENCE", i);
            }
        }
        /// <summary>
        /// Renumbers the sequence of the rows of the inputs grid
        /// </summary>
        void RenumberFirstGrid(object sender, EventArgs e)
        {
            if (isEditingEnabled == true)
                return;
            for (int i = 0; i <= inputsGridView.RowCount - 1; i++)
            {
                inputsGridView.SetRowCellValue(i, "SEQUENCE", i);
            }
        }
        /// <summary>
        /// Inserts the selected shape into the active drawing or updates the edited one
        /// </summary>
        void ApplySelectedShape(object sender, EventArgs e)
        {

            // The permission check comes first; a refused user only sees the message, and the
            // drawing check is never reached.
            if (UserPermissions.CanEdit(workspace, "Edit Shape") == false)
            {
                XtraMessageBox.Show("You don't have sufficient permissions to edit this shape!");
                return;
            }

            // Without an active drawing the method stops before the form is hidden.
            if (Commands.IsActiveDrawing(workspace, true) == false)
            {
                return;
            }

            // With KeepLibOpen off the form is only hidden, before the shape is placed.
            if (workspace.Settings.UserSettings.KeepLibOpen == false)
            {
                this.Hide();
            }
            // Standard mode places the shape in the active drawing; other modes pass SysInfoToEdit
            // and keep UpdatePreview's result in FinishedEditedInsert.
            if (EditMode == EquipmentLibraryEditModes.Standard)
            {
                UpdatePreview(workspace.ActiveDrawing);
            }
            else
            {
                FinishedEditedInsert = UpdatePreview(workspace.ActiveDrawing, SysInfoToEdit);
            }
        }
        /// <summary>
        /// Closing of the window
        /// </summary>
        void OnFormClosingSaveSettings(object sender, FormClosingEventArgs e)
        {
            // The save runs on every close. Only a Standard-mode close with changes also clears
            // hasChanges.
            if (hasChanges == true && editMode == EquipmentLibraryEditModes.Standard)
            {
                barButtonSave_ItemClick(null, null);
                hasChanges = false;
            }
            else
            {
                barButtonSave_ItemClick(null, null);
            }
            // Application, project and user settings are saved in that order, after the library
            // save.
            workspace.Settings.SaveApplicationSettings();
            workspace.Settings.SaveProjectSettings();
            workspace.Settings.SaveUserSettings();

        }
        /// <summary>
        /// Custom draw the shape -color fields - within the grid.
        /// </summary>
        void DrawColorCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            // Only the row named Color is custom drawn; other rows keep default drawing because
            // Handled stays false.
            if (e.Row.Name != "Color")
            {
                return;
            }
            Rectangle bounds = e.Bounds;

            // The swatch is a square inset 10 pixels from the left and 3 from top and bottom; a
            // 20-pixel-high cell gives a 14 by 14 square.
            Rectangle swatch = new Rectangle(bounds.Left + 10, e.Bounds.Top + 3, e.Bounds.Height - 6, e.Bounds.Height - 6);
            vdColor color = new vdColor();
            // A new palette is attached so that ColorIndex resolves through it to SystemColor.
            color.Palette = new VectorDraw.Professional.vdObjects.vdPalette();

            // A numeric cell value is used as the palette index; any other text falls back to
            // index 6.
            if (vbReplacementFunctions.IsNumeric(e.CellValue.ToString()) == true)
            {
                color.ColorIndex = Convert.ToInt16(e.CellValue.ToString());
            }
            else
            {
                color.ColorIndex = 6;
            }
            using (SolidBrush brush = new SolidBrush(color.SystemColor))
            {
                e.Graphics.FillRectangle(brush, swatch);
            }

            // The outline is drawn after the fill so it stays visible around the swatch.
            e.Graphics.DrawRectangle(e.Appearance.GetForePen(e.Cache), swatch);
            // The text is measured within the cell width less the swatch width and 17 pixels, then
            // drawn 5 pixels right of the swatch in a box of the measured width.
            var textSize = e.Cache.CalcTextSize(e.CellValue.ToString(), e.Appearance.Font, e.Appearance.GetStringFormat(), e.Bounds.Width - (swatch.Width + 17));
            e.Appearance.DrawString(e.Cache, e.CellValue.ToString(),
            new Rectangle(swatch.Left + swatch.Width + 5, e.Bounds.Y, (int)textSize.Width, e.Bounds.Height));
            // Setting Handled stops the grid from drawing its own cell value over the swatch.
            e.Handled = true;
        }
    }
}
