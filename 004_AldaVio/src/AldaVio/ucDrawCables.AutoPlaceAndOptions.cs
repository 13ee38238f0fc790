/*
 * Places blocks together with an automatically drawn one-to-one cable when a list item is dragged
 * onto the active drawing window. The same handlers keep the option controls enabled or disabled
 * to match the cable settings, app mode and check boxes. They also swap the shared DrawCableInfo
 * instance, cableInfo, when the project changes, saving it for the old project and loading the new
 * project's copy. Both drag handlers follow one order: set the dynamicDrawHelper mode and block
 * name, pick a point, clear the name, open an undo group, draw the cable, insert the block, close
 * the group and reset the mode to wcDrawNone. cableInfo, DraggingItem and workspace are shared by
 * all of these handlers.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AldaVio.Interfaces;
using AldaVio.Translation;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using AldaVio.ES.Common;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using System.Linq;

namespace AldaVio
{
    public partial class ucDrawCables : DevExpress.XtraEditors.XtraUserControl, IGlobalDrawingSettingsChanged
    {

        /// <summary>
        /// Drag handler that places a destination block to the right of a picked point. It does
        /// nothing unless the active MDI child of the parent form is a frmDraw.
        /// </summary>
        private void HandleAutoPlaceDestItemDrag(object sender, ItemDragEventArgs e)
        {
            frmDraw drawForm = null;
            if (((Form)parentform).ActiveMdiChild == null)
            {
                return;
            }

            if (((Form)parentform).ActiveMdiChild is frmDraw)
            {
                drawForm = ((Form)parentform).ActiveMdiChild as frmDraw;
            }

            if (drawForm == null)
                return;

            // The dragged item stays in DraggingItem. The No cursor stays until OnDrawAreaMouseUp
            // restores the default.
            DraggingItem = (ListViewItem)e.Item;
            cableListView.Cursor = Cursors.No;

            // The helper mode, block name and distance are set before the pick so they are in
            // place while the user chooses the point.
            drawForm.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcAutoPlaceDestSys;
            drawForm.dynamicDrawHelper.AutoPlaceSrcSysBlockName = DraggingItem.Name;
            drawForm.dynamicDrawHelper.AutoPlaceDestDist = MathEx.DivideByOneHundred((double)oneToTerminalSpin.Value);

            gPoint startPoint = null;
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.OrthoMode = false;
            // getUserRefPoint waits for the user to pick a point. A null result means no point was
            // given, and the method leaves before any undo group is opened.
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ActionUtility.getUserRefPoint(new gPoint(0, 0), out startPoint);
            // The block name is cleared right after the pick, so it only applies while the point
            // is being chosen.
            drawForm.dynamicDrawHelper.AutoPlaceSrcSysBlockName = "";

            if (startPoint == (gPoint)null)
            {
                return;
            }

            // Opens an undo group, so the cable and the inserted block are undone as one step. The
            // group is closed near the end of the method.
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.StoreUndoGroup(true, StringTable.StringLookup.GetString(427034));

            // The cable runs horizontally from the picked point by the spin-derived distance. For
            // example, a start of (10,5) and a distance of 2.5 give an end of (12.5,5).
            gPoint endPoint = new gPoint(startPoint.x + MathEx.DivideByOneHundred((double)oneToTerminalSpin.Value), startPoint.y);
            DrawCableFunctions cableFunctions = new DrawCableFunctions(workspace);
            // Property-changed events are frozen while the relationship, points and bubble mode
            // are set together, then released once all are assigned.
            cableInfo.FreezePropertyChangedEvent(true);
            cableInfo.CableRelationship = DrawCableInfo.CableRelationships.OneToOne;
            cableInfo.EndPoint = endPoint;
            cableInfo.StartPoint = startPoint;
            cableInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
            cableInfo.FreezePropertyChangedEvent(false);
            vdPolyline cable = cableFunctions.DrawCableEx(xlate.TR(StringTable.StringLookup.GetString(427096)), cableInfo, null, null, workspace.ActiveDrawing);


            // DrawCableEx returns the polyline, and it is added here to the active layout's
            // entities and invalidated so it is redrawn.
            workspace.ActiveDrawing.ActiveLayOut.Entities.AddItem((vdFigure)cable);
            ((vdFigure)cable).Invalidate();
            // Only the file name without folder or extension is used as the block name, so
            // "blocks\amp.vdml" inserts the block "amp".
            string blockName = Path.GetFileNameWithoutExtension(DraggingItem.Name);
            // The block is inserted at the cable's far end with scale 1,1 and rotation 0.
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdInsert(blockName, endPoint, 1d, 1d, 0d);

            // When the lowercased item name contains the string-table token, the vertex order is
            // reversed so the cable runs the other way. Update then recomputes the polyline.
            if (DraggingItem.Name.ToLower().Contains(StringTable.StringLookup.GetString(427112)))
            {
                cable.VertexList.Reverse();
                cable.Update();
            }

            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.StoreUndoGroup(false, StringTable.StringLookup.GetString(427130));
            drawForm.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcDrawNone;

        }

        /// <summary>
        /// Mirror of the destination handler. The picked point becomes the cable's end, and the
        /// source block goes to its left by the manySpin distance.
        /// </summary>
        private void HandleAutoPlaceSourceItemDrag(object sender, ItemDragEventArgs e)
        {
            frmDraw drawForm = null;
            if (((Form)parentform).ActiveMdiChild == null)
            {
                return;
            }

            if (((Form)parentform).ActiveMdiChild is frmDraw)
            {
                drawForm = ((Form)parentform).ActiveMdiChild as frmDraw;
            }

            if (drawForm == null)
                return;

            DraggingItem = (ListViewItem)e.Item;
            cableListView.Cursor = Cursors.No;

            drawForm.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcAutoPlaceSrcSys;
            drawForm.dynamicDrawHelper.AutoPlaceSrcSysBlockName = DraggingItem.Name;
            drawForm.dynamicDrawHelper.AutoPlaceDestDist = MathEx.DivideByOneHundred((double)manySpin.Value);

            gPoint endPoint = null;
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.OrthoMode = false;
            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ActionUtility.getUserRefPoint(new gPoint(0, 0), out endPoint);
            drawForm.dynamicDrawHelper.AutoPlaceSrcSysBlockName = "";

            if (endPoint == (gPoint)null)
            {
                return;
            }

            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.StoreUndoGroup(true, StringTable.StringLookup.GetString(427192));

            // The start point lies to the left of the pick. For example, an end of (20,5) and a
            // distance of 3 give a start of (17,5).
            gPoint startPoint = new gPoint(endPoint.x - MathEx.DivideByOneHundred((double)manySpin.Value), endPoint.y);
            DrawCableFunctions cableFunctions = new DrawCableFunctions(workspace);
            cableInfo.FreezePropertyChangedEvent(true);
            cableInfo.CableRelationship = DrawCableInfo.CableRelationships.OneToOne;

            string signalType = null;
            vdAttrib attrib;
            // If an attribute with a value lies at the picked point, the middle text part of its
            // value becomes the signal type. Otherwise cableInfo keeps whatever SignalType it
            // already had, because only a non-empty result is assigned.
            if (AttributeSelection.AttributeLookup.HasValueAtPoint(drawForm.vdScrollableControl1.BaseControl.ActiveDocument, endPoint))
            {
                attrib = AttributeSelection.AttributeLookup.FindAttributeAtPoint(drawForm.vdScrollableControl1.BaseControl.ActiveDocument, endPoint);
                if (attrib != null && AttributeSelection.AttributeLookup.TryCaptureValue(attrib))
                {
                    signalType = AttributeSelection.AttributeLookup.SplitTextPart(attrib.ValueString, AttributeSelection.AttributeLookup.TextPart.Middle);
                }

            }

            if (!string.IsNullOrEmpty(signalType))
                cableInfo.SignalType = signalType;

            cableInfo.EndPoint = endPoint;
            cableInfo.StartPoint = startPoint;
            cableInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
            cableInfo.FreezePropertyChangedEvent(false);
            vdPolyline cable = cableFunctions.DrawCableEx(xlate.TR(StringTable.StringLookup.GetString(427254)), cableInfo, null, null, workspace.ActiveDrawing);

            cable.SetUnRegisterDocument(workspace.ActiveDrawing);
            workspace.ActiveDrawing.ActiveLayOut.Entities.AddItem((vdFigure)cable);
            ((vdFigure)cable).Invalidate();
            string blockName = Path.GetFileNameWithoutExtension(DraggingItem.Name);
            // This insert is never added to the drawing. It only carries the named block so
            // InsertBasePointSide can report which side the block's base point is on.
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(drawForm.vdScrollableControl1.BaseControl.ActiveDocument);
            insert.setDocumentDefaults();
            insert.Block = drawForm.vdScrollableControl1.BaseControl.ActiveDocument.Blocks.FindName(blockName);
            // When the base point is on the right-hand side, the block is inserted at the start
            // point and then shifted. The shift lands its first attribute point where the
            // insertion point was.
            if (DrawCableFunctions.InsertBasePointSide(insert) == PointOnSide.RighthandSide)
            {
                drawForm.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdInsert(blockName, startPoint, 1d, 1d, 0d);
                // The named selection is looked up, created if it does not exist, emptied, and
                // then refilled by Select. The move only happens when its first entry is an
                // insert.
                drawForm.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdSelect(StringTable.StringLookup.GetString(427270));
                vdSelection selection = drawForm.vdScrollableControl1.BaseControl.ActiveDocument.Selections.FindName(StringTable.StringLookup.GetString(427282));
                if (selection == null)
                {
                    drawForm.vdScrollableControl1.BaseControl.ActiveDocument.Selections.Add(StringTable.StringLookup.GetString(427296));
                    selection = drawForm.vdScrollableControl1.BaseControl.ActiveDocument.Selections.FindName(StringTable.StringLookup.GetString(427310));
                }

                selection.RemoveAll();
                selection.Select((RenderSelect.SelectingMode)7, null);
                if (selection.Count > 0 && selection[0] is vdInsert)
                {
                    vdInsert placedInsert = (vdInsert)selection[0];
                    gPoint attributePoint = AttributeLocating.AttributePointLocator.GetFirstAttributePoint(placedInsert);
                    if (attributePoint != (gPoint)null)
                        drawForm.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdMove(selection, attributePoint, placedInsert.InsertionPoint);
                }

            }
            else
            {
                drawForm.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdInsert(blockName, startPoint, 1d, 1d, 0d);
            }

            if (DraggingItem.Name.ToLower().Contains(StringTable.StringLookup.GetString(427324)))
            {
                cable.VertexList.Reverse();
                cable.Update();
            }

            drawForm.vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.StoreUndoGroup(false, StringTable.StringLookup.GetString(427342));
            drawForm.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcDrawNone;

        }

        /// <summary>
        /// Ends the drag feedback by restoring the default cursor on both list views after the No
        /// cursor set when the drag started.
        /// </summary>
        private void OnDrawAreaMouseUp(object sender, MouseEventArgs e)
        {
            cableListView.Cursor = Cursors.Default;
            previewListView.Cursor = Cursors.Default;
        }

        private void OnPlaceholderEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the Y-point choice from relationshipRadio. All five spins are disabled first and
        /// only those that fit the chosen position are enabled again.
        /// </summary>
        private void ApplyYPointPosition(object sender, EventArgs e)
        {
            if (cableInfo == null)
                return;

            // isRefreshing is true while the choice is being applied and is cleared before the
            // property window and canvases are refreshed.
            isRefreshing = true;

            terminalSpin.Enabled = false;
            targetSpin.Enabled = false;
            countSpin.Enabled = false;
            sourceSpin.Enabled = false;
            entryCountSpin.Enabled = false;
            switch (relationshipRadio.SelectedIndex)
            {
                case 0://Middle position
                    // In the middle position each offset is raised to at least its spacing. A
                    // SrcYPointOffset of 0.5 with spacingHorizontal 1.0 becomes 1.0, while an
                    // offset of 2.0 stays 2.0.
                    if (spacingHorizontal >= cableInfo.SrcYPointOffset)
                        cableInfo.SrcYPointOffset = spacingHorizontal;

                    if (spacingVertical >= cableInfo.DestYPointOffset)
                        cableInfo.DestYPointOffset = spacingVertical;

                    targetSpin.Enabled = true;
                    countSpin.Enabled = true;
                    terminalSpin.Enabled = true;
                    cableInfo.ShowBussFlag = false;
                    cableInfo.YPointPosition = DrawCableInfo.YpointPositions.Middle;
                    break;

                // Top, bottom and auto enable the same three spins and show the buss flag. They
                // differ only in the YPointPosition stored.
                case 1://Top position
                    terminalSpin.Enabled = true;
                    sourceSpin.Enabled = true;
                    entryCountSpin.Enabled = true;
                    cableInfo.ShowBussFlag = true;
                    cableInfo.YPointPosition = DrawCableInfo.YpointPositions.Top;
                    break;

                case 2://Bottom position
                    terminalSpin.Enabled = true;
                    sourceSpin.Enabled = true;
                    entryCountSpin.Enabled = true;

                    cableInfo.ShowBussFlag = true;
                    cableInfo.YPointPosition = DrawCableInfo.YpointPositions.Bottom;
                    break;
                case 3://Auto position
                    terminalSpin.Enabled = true;
                    sourceSpin.Enabled = true;
                    entryCountSpin.Enabled = true;

                    cableInfo.ShowBussFlag = true;
                    cableInfo.YPointPosition = DrawCableInfo.YpointPositions.Auto;
                    break;
            }

            // An index outside 0 to 3 matches no case, so all five spins stay disabled and
            // cableInfo keeps its position.
            isRefreshing = false;
            propertyWindow.Refresh();
            InitializeCanvases();

        }

        private void ClearPlaceholderState()
        {
        }

        /// <summary>
        /// Points the grid and property window at the current cableInfo. Form bindings are cleared
        /// and later ones update their source on every property change. The two combo boxes are
        /// filled from the enum values.
        /// </summary>
        private void BindCableInfoToControls()
        {
            this.gridControl1.DataSource = this.cableInfo;
            this.DataBindings.Clear();
            this.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.propertyWindow.SelectedObject = this.cableInfo;

            cmbAuxVariables.Properties.Items.AddEnum(typeof(DrawCableInfo.AuxTextVariables));
            markerImageCombo.Properties.Items.AddEnum(typeof(DrawCableInfo.CableTextLocations));
        }

        /// <summary>
        /// Saves cableInfo into a file under the old project's path, when one is given, and then
        /// loads the new project's file. If the new project has no location, or the load returns
        /// null, the current cableInfo stays in use.
        /// </summary>
        public void CurrentProjectChanged(string oldProjectPath)
        {

            string cableinfoPath = string.Empty;
            if (!string.IsNullOrEmpty(oldProjectPath))
            {
                // The file path is the project path with a string-table suffix appended directly.
                // No separator is added here.
                cableinfoPath = oldProjectPath + StringTable.StringLookup.GetString(427404);
                if (cableInfo != null)
                {
                    CableDrawingInfoFileOperations.SaveAs(cableinfoPath, cableInfo);
                }
            }

            if (workspace.CurrentProjectLocation == null)
                return;

            cableinfoPath = workspace.CurrentProjectLocation.ProjectPath + StringTable.StringLookup.GetString(427458);
                DrawCableInfo loadedInfo = CableDrawingInfoFileOperations.LoadFromFile(cableinfoPath);
                if (loadedInfo == null)
                    return;

            // The change handler is moved from the old instance to the loaded one, so only the
            // object now shown raises OnCableInfoPropertyChanged here.
            cableInfo.PropertyChanged -= OnCableInfoPropertyChanged;

            cableInfo = null;
            cableInfo = loadedInfo;

            cableInfo.PropertyChanged += OnCableInfoPropertyChanged;

            gridControl1.DataSource = cableInfo;
            propertyWindow.SelectedObject = gridControl1.DataSource;
            gridControl1.ResetBindings(true);
           this.BindCableInfoToControls();


            // Presses the toolbar button that matches the loaded relationship, so the buttons
            // reflect the project's settings before the canvases are redrawn.
            switch (cableInfo.CableRelationship)
            {
                case DrawCableInfo.CableRelationships.OneToOne:
                    oneToOneButton.Down = true;
                    break;
                case DrawCableInfo.CableRelationships.OneToMany:
                    oneToManyButton.Down = true;
                    break;
                case DrawCableInfo.CableRelationships.ManyToOne:
                    manyToOneButton.Down = true;
                    break;
                case DrawCableInfo.CableRelationships.ManyToMany:
                    manyToManyButton.Down = true;
                    break;
                case DrawCableInfo.CableRelationships.OneToTerminal:
                    oneToTerminalButton.Down = true;
                    break;
                case DrawCableInfo.CableRelationships.TerminalToOne:
                    terminalToOneButton.Down = true;
                    break;
            }
            InitializeCanvases();
        }

        public string CurrentProjectPath()
        {

            return null;
        }

        private void OnNoOpItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Copies the Down state of PropertiesButton into cableInfo.AvoidOtherCables.
        /// </summary>
        private void OnAvoidOtherCablesClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cableInfo.AvoidOtherCables = PropertiesButton.Down;
        }

        /// <summary>
        /// Hides all five option panels and shows the auxiliary panel only when clearButton was
        /// clicked. Any other item leaves every panel hidden. Layout is suspended so the panels
        /// change together.
        /// </summary>
        private void ShowPanelForItem(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SuspendLayout();
            oneToOnePanel.Visible = false;
            terminalToOnePanel.Visible = false;
            oneToTerminalPanel.Visible = false;
            backgroundPanel.Visible = false;
            auxiliaryPanel.Visible = false;

            if (e.Item.Equals(clearButton))
            {
                auxiliaryPanel.Visible = true;
            }

            this.ResumeLayout();
        }

        private void OnNoOpEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 selects single-entry mode and any other index selects multi-entry. The index is
        /// then copied to entryModeRadio so that control matches the sender.
        /// </summary>
        private void OnDatabaseEntryModeChanged(object sender, EventArgs e)
        {
            RadioGroup radioGroup = (RadioGroup)sender;
            // A cast of a non-null sender that is not a RadioGroup throws, so this check only
            // catches a null sender.
            if (radioGroup == null)
                return;

            if (radioGroup.SelectedIndex == 0)
            {
                cableInfo.DatabaseEntryMode = DrawCableInfo.DatabaseEntryModes.SingleEntry;
            }
            else
            {
                cableInfo.DatabaseEntryMode = DrawCableInfo.DatabaseEntryModes.MultiEntry;
            }

            entryModeRadio.SelectedIndex = radioGroup.SelectedIndex;
        }

        private void OnNoOpChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits the bound value as soon as a spin button is used, through the edit's
        /// BindingManager. Edits with no binding manager are left alone.
        /// </summary>
        private void OnSpinEndCurrentEdit(object sender, SpinEventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            if (edit == null)
                return;

            if (edit.BindingManager == null)
                return;

            edit.BindingManager.EndCurrentEdit();


        }

        /// <summary>
        /// In trial mode the three many-relationship buttons are always disabled. Otherwise they
        /// are disabled only while autoNumberCheck is checked. The list views and the other items
        /// follow autoNumberCheck in every mode.
        /// </summary>
        private void UpdateCommandStates(object sender, EventArgs e)
        {

            if (workspace.AppMode != Common.AldaVioAppMode.Trial)
            {
                manyToManyButton.Enabled = !autoNumberCheck.Checked;
                manyToOneButton.Enabled = !autoNumberCheck.Checked;
                oneToManyButton.Enabled = !autoNumberCheck.Checked;
            }
            else
            {
                manyToManyButton.Enabled = false;
                manyToOneButton.Enabled = false;
                oneToManyButton.Enabled = false;
            }


            previewListView.Enabled = !autoNumberCheck.Checked;
            cableListView.Enabled = !autoNumberCheck.Checked;
            barCheckItem8.Enabled = !autoNumberCheck.Checked;
            clearButton.Enabled = !autoNumberCheck.Checked;
            tidyCheck.Enabled = !autoNumberCheck.Checked;

        }

        /// <summary>
        /// Checking tidyCheck unchecks and locks autoNumberCheck and disables the multitermination
        /// group, the relationship buttons other than one-to-one, and two bar items. The
        /// many-relationship buttons are also set by UpdateCommandStates and SettingsChanged, so
        /// whichever of these runs last decides their state.
        /// </summary>
        private void UpdateItemsFromDirectRoutingCheck(object sender, EventArgs e)
        {
            layoutControlGroupMultitermination.Enabled = !tidyCheck.Checked;
            if (tidyCheck.Checked)
            {
                autoNumberCheck.Checked = false;
                autoNumberCheck.Enabled = false;
            }
            else
            {
                autoNumberCheck.Enabled = true;
            }

            manyToManyButton.Enabled = !tidyCheck.Checked;
            manyToOneButton.Enabled = !tidyCheck.Checked;
            oneToManyButton.Enabled = !tidyCheck.Checked;
            oneToTerminalButton.Enabled = !tidyCheck.Checked;
            terminalToOneButton.Enabled = !tidyCheck.Checked;
            barCheckItem8.Enabled = !tidyCheck.Checked;
            clearButton.Enabled = !tidyCheck.Checked;
        }

        private void OnUnusedItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Applies app mode and user settings. In trial mode the many-relationship buttons and
        /// AutoRouteCheck are disabled and AutoRouteCheck is unchecked. Otherwise they are enabled,
        /// and the check mirrors ShowCableEditDialog.
        /// </summary>
        public void SettingsChanged()
        {
            if (workspace.AppMode == Common.AldaVioAppMode.Trial)
            {
                manyToManyButton.Enabled = false;
                manyToOneButton.Enabled = false;
                oneToManyButton.Enabled = false;

                AutoRouteCheck.Checked = false;
                AutoRouteCheck.Enabled = false;

                return;
            }

            manyToManyButton.Enabled = true;
            manyToOneButton.Enabled = true;
            oneToManyButton.Enabled = true;

            AutoRouteCheck.Enabled = true;
            AutoRouteCheck.Checked = workspace.Settings.UserSettings.ShowCableEditDialog;

        }

        /// <summary>
        /// Stores the check state in ShowCableEditDialog and saves user settings right away.
        /// </summary>
        private void OnShowCableEditDialogClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            workspace.Settings.UserSettings.ShowCableEditDialog = (AutoRouteCheck.Checked);
            workspace.Settings.SaveUserSettings();
        }

        private void OnUnusedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The aux-text format, location combo, variable combo and snapSpin are enabled only while
        /// snapCheck is checked.
        /// </summary>
        private void UpdateAuxTextControlsEnabled(object sender, EventArgs e)
        {
            txtAuxTextformat.Enabled = snapCheck.Checked;
            markerImageCombo.Enabled = snapCheck.Checked;
            cmbAuxVariables.Enabled = snapCheck.Checked;
            snapSpin.Enabled = snapCheck.Checked;
        }

        /// <summary>
        /// Index 2 is refused with a message and reset to 0. The reset raises this handler again,
        /// but index 0 does not enter the branch, so it does not loop.
        /// </summary>
        private void OnCableTextLocationChanged(object sender, EventArgs e)
        {
            if (markerImageCombo.SelectedIndex == 2)
            {
                XtraMessageBox.Show(xlate.TR(StringTable.StringLookup.GetString(427512)));
                markerImageCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// An empty format is replaced with the default text from the string table. Validation is
        /// never cancelled.
        /// </summary>
        private void OnAuxTextFormatValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAuxTextformat.Text))
                txtAuxTextformat.Text = StringTable.StringLookup.GetString(427586);
        }

        /// <summary>
        /// Empties the file combo, both image lists, and the items and groups of both list views.
        /// LoadCableFiles(null) then fills them again.
        /// </summary>
        private void ClearCollections(object sender, EventArgs e)
        {
            cableFileComboBox.Properties.Items.Clear();
            iconImageList.Images.Clear();
            imageList.Images.Clear();
            previewListView.Items.Clear();
            cableListView.Items.Clear();
            previewListView.Groups.Clear();
            cableListView.Groups.Clear();
            LoadCableFiles(null);
        }

        private void OnIdleEvent(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the TidyCables user setting from the state of TidyCablesItem.
        /// </summary>
        private void OnTidyCablesClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            workspace.Settings.UserSettings.TidyCables = (TidyCablesItem.Checked);
        }
    }
}
