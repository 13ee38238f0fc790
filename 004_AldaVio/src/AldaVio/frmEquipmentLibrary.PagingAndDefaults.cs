/*
 * Runs the equipment library window's test-drawing, community paging and display-setting commands,
 * all on the equipment that equipmentBindingSource holds as Current and on the settings in
 * workspace. Community paging builds a fresh EquipmentCollection on the community connection,
 * filters it by the name box and hands it to NavigatePage. The result replaces allEquipment and is
 * rebound into the grid. UpdatePageInfo turns a page size, page number and total into the
 * navigator's caption and button states. The display-setting commands check for an open project,
 * then the project permission, then ask for confirmation before writing project or equipment
 * settings. Reset and clear then reload the equipment and redraw the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Core;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.ES.Common;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {
        #region Rack builder

        /// <summary>
        /// Draws three bands of test blocks for the current equipment into the active drawing: a
        /// pin-spacing sweep, a centred-pin sweep, and every stock shape. One displayProp and one
        /// system object are changed between calls, so each block gets whatever values were set
        /// before its own call.
        /// </summary>
        private void BuildRackBlocks(object sender, ItemClickEventArgs e)
        {
            DisplayPropertyInfo displayProp = new DisplayPropertyInfo(PresetModes.DefaultValues);
            List<AldaVio.GlobalDataAccess.Inputs> inputs = new List<AldaVio.GlobalDataAccess.Inputs>();
            List<AldaVio.GlobalDataAccess.Outputs> outputs = new List<AldaVio.GlobalDataAccess.Outputs>();
            Equipment data = this.equipmentBindingSource.Current as Equipment;

            // gather the rows shown in the input and output grids
            for (int index = 0; index < this.inputsGridView.RowCount; index++)
            {
                // A row that is not an Inputs casts to null and is skipped rather than added.
                AldaVio.GlobalDataAccess.Inputs input = (AldaVio.GlobalDataAccess.Inputs)this.inputsGridView.GetRow(index);
                if (input != null)
                    inputs.Add(input);
            }

            for (int index = 0; index < this.communityGridView.RowCount; index++)
            {
                AldaVio.GlobalDataAccess.Outputs output = (AldaVio.GlobalDataAccess.Outputs)this.communityGridView.GetRow(index);
                if (output != null)
                    outputs.Add(output);
            }

            // The builder is created once and reused for every block, in rack-builder mode, on the
            // active drawing.
            CreateBlock builder = new CreateBlock(workspace);
            builder.Document = workspace.ActiveDrawing;
            builder.IsRackBuilder = true;

            AldaVio.ProjectFile.DAL.Systems system = new AldaVio.ProjectFile.DAL.Systems();
            system.Sysname = "RACK_TEST";
            system.Alias = "ALIAS";
            system.Location = "LOCATION";

            // row is the y coordinate of the band being drawn. x is col times (2 × BodyWidth + 2 ×
            // PinWidth), so each column sits two bodies and two pins from the last.
            int row = 0;

            // pin spacing rows
            displayProp.PinSpacing = 0.25;
            system.Sysname = "PIN_SPACING";
            // col runs from 0 to 10, giving eleven blocks. PinSpacing is raised before each call,
            // so it goes from 0.5 at col 0 to 3.0 at col 10.
            for (int col = 0; col <= 10; col++)
            {
                displayProp.PinSpacing += 0.25;
                builder.CreateBlockInDrawing(true, new gPoint(col * (displayProp.BodyWidth + displayProp.PinWidth + displayProp.PinWidth + displayProp.BodyWidth), row), "", false, displayProp, system, data, inputs, outputs);
                // IEEERemainder(col, 10) is zero only at col 0 and col 10. Row 0 therefore holds
                // the first block, cols 1 to 10 share row 11, and the band ends at row 22.
                double remainder = Math.IEEERemainder(col, 10d);
                // Alias and Location are written after the call, so they reach the next block. The
                // first block carries "ALIAS" and "LOCATION".
                system.Alias = displayProp.PinSpacing.ToString();
                system.Location = displayProp.VerticalPadding.ToString();
                if (remainder == 0d)
                    row += 11;
            }

            // vertically centered pin rows
            row += 11;
            // The band starts at row 33 and spacing restarts at 0.5. With the same step rule, col
            // 0 lands on 33, cols 1 to 10 land on 44, and the band ends at 55.
            displayProp.PinSpacing = 0.25;
            displayProp.VerticallyCenterPins = true;
            system.Sysname = "CENTERED_PINS";
            for (int col = 0; col <= 10; col++)
            {
                displayProp.PinSpacing += 0.25;
                builder.CreateBlockInDrawing(true, new gPoint(col * (displayProp.BodyWidth + displayProp.PinWidth + displayProp.PinWidth + displayProp.BodyWidth), row), "", false, displayProp, system, data, inputs, outputs);
                double remainder = Math.IEEERemainder(col, 10d);
                system.Alias = displayProp.PinSpacing.ToString();
                system.Location = displayProp.VerticalPadding.ToString();
                if (remainder == 0d)
                    row += 11;
            }

            // stock shape rows
            row += 21;
            // The band starts at row 76. There are seven passes of sixteen shapes, each pass 51
            // units lower (76, 127, …), with spacing going from 0.5 to 2.0.
            displayProp.PinSpacing = 0.25;
            displayProp.VerticallyCenterPins = true;
            system.Sysname = "STOCK_SHAPES";
            for (int pass = 0; pass <= 6; pass++)
            {
                displayProp.PinSpacing += 0.25;
                for (int shape = 0; shape <= 15; shape++)
                {
                    displayProp.StockShapeNumber = shape;
                    builder.CreateBlockInDrawing(true, new gPoint(shape * (displayProp.BodyWidth + displayProp.PinWidth + displayProp.PinWidth + displayProp.BodyWidth), row), "", false, displayProp, system, data, inputs, outputs);
                    // The view zooms to fit after every single block, not once at the end.
                    workspace.ActiveDrawing.ZoomExtents();
                }
                system.Alias = displayProp.PinSpacing.ToString();
                system.Location = displayProp.VerticalPadding.ToString();
                row += 51;
            }
        }

        #endregion

        #region Page control

        /// <summary>
        /// Only First, Prev and Next reload a page; every other navigator button returns before any
        /// query is built.
        /// </summary>
        private void OnNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.First:
                case NavigatorButtonType.Prev:
                case NavigatorButtonType.Next:
                    break;
                default:
                    return;
            }

            allEquipment = new EquipmentCollection(workspace.GlobalCommunityConnection);

            string manuID = null;
            // A non-empty name box becomes a prefix pattern by appending the search wildcard. An
            // empty box leaves manuID null.
            if (!String.IsNullOrEmpty(this.nameTextEdit.Text))
                manuID = this.nameTextEdit.Text + strings.SEARCH_PERCENT_SIGN;

            var query = BuildEquipmentQuery(manuID);
            NavDirection direction = (e.Button.ButtonType == NavigatorButtonType.Prev) ? NavDirection.Backward : NavDirection.Forward;
            // First resets pageIndex to 0 and then asks NavigatePage for a forward move. Prev
            // moves backward, and Next moves forward.
            if (e.Button.ButtonType == NavigatorButtonType.First)
                pageIndex = 0;
            allEquipment = NavigatePage(allEquipment, query, direction);

            // Both the binding source and the grid are set to null first, so each drops the old
            // collection before taking the new page.
            this.equipmentBindingSource.DataSource = null;
            this.equipmentBindingSource.DataSource = allEquipment;
            this.equipmentGrid.DataSource = null;
            this.equipmentGrid.DataSource = this.equipmentBindingSource;
            RefreshCommunityHighlights();
        }

        private void OnPageButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The placeholder text is painted with Refresh and DoEvents before the query starts,
            // so it stays visible while the page loads.
            using (var hourGlass = new HourGlass())
            {
                this.pageNavigatorEdit.Text = strings.EDIT_PERCENT_SIGN;
                this.pageNavigatorEdit.Refresh();

                System.Windows.Forms.Application.DoEvents();

                // Plus moves forward and Minus moves backward. Any other button kind keeps the
                // forward default.
                NavDirection direction = NavDirection.Forward;
                switch (e.Button.Kind)
                {
                    case ButtonPredefines.Plus:
                        direction = NavDirection.Forward;
                        break;
                    case ButtonPredefines.Minus:
                        direction = NavDirection.Backward;
                        break;
                }

                allEquipment = new EquipmentCollection(workspace.GlobalCommunityConnection);
                string manuID = null;
                if (!String.IsNullOrEmpty(this.nameTextEdit.Text))
                    manuID = this.nameTextEdit.Text + strings.SEARCH_PERCENT_SIGN;

                var query = BuildEquipmentQuery(manuID);
                allEquipment = NavigatePage(allEquipment, query, direction);

                // An empty page disables the navigator.
                this.pageNavigatorEdit.Enabled = allEquipment.Count > 0;
                this.equipmentBindingSource.DataSource = allEquipment;
                this.equipmentBindingSource.ResetBindings(false);
                RefreshCommunityHighlights();
            }
        }

        private void UpdatePageInfo(int? pageSize, int pageNum, int total)
        {
            // pageSize.Value throws when pageSize is null. Example: size 25, page 3, total 60
            // gives start 50 → 51 and end 75 capped to 60, so "[51 to 60 of 60]". Back is enabled
            // (3 > 1) and forward is disabled (75 ≥ 60). On page 1 the caption is "[1 to 25 of
            // 60]" with forward on.
            int value = pageSize.Value;
            int start = 1;
            int end = value;
            int currPageNum = pageNum;
            int tCount = total;

            // A size of 0 means the whole total is shown on one page, with both buttons off. With
            // total 0 as well, the caption reads "[1 to 0 of 0]".
            if (value == 0)
            {
                value = tCount;
                end = tCount;
                this.pageNavigatorEdit.Properties.Buttons[0].Enabled = false;
                this.pageNavigatorEdit.Properties.Buttons[1].Enabled = false;
                this.pageNavigatorEdit.Text = "[" + start.ToString() + " to " + end.ToString() + " of " + total.ToString() + "]";
            }
            else if (total == 0)
            {
                this.pageNavigatorEdit.Text = "[0 of 0]";
                this.pageNavigatorEdit.Properties.Buttons[0].Enabled = false;
                this.pageNavigatorEdit.Properties.Buttons[1].Enabled = false;
            }
            else
            {
                if (pageNum > 1)
                {
                    start = (pageNum * value) - value;
                    end = start + value;
                    if (end >= tCount)
                    {
                        end = tCount;
                    }
                    start++;
                }
                else if (end > tCount)
                {
                    end = tCount;
                }

                // Button 0 steps back and needs a page before this one. Button 1 steps forward and
                // needs records beyond pageNum × size.
                this.pageNavigatorEdit.Properties.Buttons[0].Enabled = ((currPageNum > 1));
                this.pageNavigatorEdit.Properties.Buttons[1].Enabled = ((currPageNum * (value)) < tCount) ? true : false;

                this.pageNavigatorEdit.Text = "[" + start.ToString() + " to " + end.ToString() + " of " + total.ToString() + "]";
            }


        }



        private void OnPageSizeChanged(object sender, EventArgs e)
        {
            // Changes made before IsPreviewReady is true are not written to the user settings.
            if (this.IsPreviewReady == false)
            {
                return;
            }

            // Convert.ToInt32 turns a null EditValue into 0, which UpdatePageInfo treats as
            // showing all records.
            workspace.Settings.UserSettings.LibraryCommunityPageSize = Convert.ToInt32(this.pageSizeSpinEdit.EditValue);
        }

        #endregion


        #region ASCII Editor

        private void OnRateEquipmentClick(object sender, EventArgs e)
        {
            Equipment data = this.equipmentBindingSource.Current as Equipment;
            // navigate to rating form

            frmRateThis f = new frmRateThis(workspace, data);

            // Any result other than Cancel rebinds importBindingSource to the record's ratings so
            // the new rating is listed.
            if (DialogResult.Cancel == f.ShowDialog())
            {
                return;
            }

            this.importBindingSource.DataSource = data.EquipmentRatingsCollectionByFKEquipment;
        }
        #endregion

        #region docs
        private void OnOpenDocumentClick(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty file, so Append writes the blob from its start.
            string tempPath = Path.GetTempFileName();
            GridView view = this.equipmentGrid.FocusedView as GridView;

            AldaVio.GlobalDataAccess.Documents doc = view.GetRow(view.FocusedRowHandle) as AldaVio.GlobalDataAccess.Documents;

            if (doc == null)
            {
                return;
            }
            using (var fs = new FileStream(tempPath, FileMode.Append))
            {
                fs.Write(doc.DocumentBlob, 0, doc.DocumentBlob.Length);
            }
            var ext = Path.GetExtension(doc.Name);
            // The temp file is renamed to take the document name's extension, so Process.Start
            // opens it with the program associated with that type.
            var newPath = Path.ChangeExtension(tempPath, ext);
            File.Move(tempPath, newPath);

            if (!File.Exists(newPath))
            {
                return;
            }

            Process.Start(newPath);
        }

        #endregion


        #region ASCII Tips

        private void OnTipTimerTick(object sender, EventArgs e)
        {
            // show tips once the timer has fired
            this.autoContributeTimer.Enabled = false;

            if (workspace.Settings.UserSettings.LibraryShowTips)
            {
                TipForm t = new TipForm(workspace);
                t.ShowDialog();
            }

        }

        private void OnShowTipsClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the timer, this menu item shows tips regardless of LibraryShowTips.
            TipForm t = new TipForm(workspace);
            t.ShowDialog();
        }



        #endregion


        #region Lookups

        private void OnGetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
        }


        #endregion

        #region Preview
        private void OnSaveDefaultDisplayClick(object sender, EventArgs e)
        {
            // The passed true lets IsActiveProject handle the no-project case itself; this handler
            // just returns.
            if (false == Commands.IsActiveProject(workspace, true))
                return;

            bool isUserAdmin = workspace.Settings.ProjectSettings.UsersCanModifyProjectDisplaySettings;

            if (!isUserAdmin)
            {
                XtraMessageBox.Show(strings.STR_ACCESS_DENIED);
                return;
            }

            if (XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(strings.GRID_SETTINGS_SAVE_RECORD_CONFIRM),
                                AldaVio.Translation.xlate.TR(strings.GENERIC_CONFIRM_CAPTION), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            propertyGrid.EndUpdate();

            // The cast throws if the property grid holds anything other than a
            // DisplayPropertyInfo.
            DisplayPropertyInfo displayProp = (DisplayPropertyInfo)this.propertyGrid.SelectedObject;
            // The project default is saved even when no equipment is current.
            workspace.Settings.ProjectSettings.DefaultBlockSettings = displayProp.ToString();
            workspace.Settings.SaveProjectSettings();

            // store the current display properties for this equipment item

            Equipment data = this.equipmentBindingSource.Current as Equipment;

            if (data == null)
            {
                return;
            }

            // The second question is asked only when the equipment's stored string differs from
            // the grid's. An equal string writes nothing.
            if ((data.DisplayParams != displayProp.ToString()) &&
               (System.Windows.Forms.DialogResult.Yes == XtraMessageBox.Show(string.Format(strings.LIBRARY_SAVE_DISPLAY_PROPS_CONFIRM, data.ManufacturerID, data.EquipmentName),
                   strings.GENERIC_CONFIRM_CAPTION, MessageBoxButtons.YesNo)))
            {
                data.DisplayParams = displayProp.ToString();
                data.GetCollection().Save();
            }
        }

        private void OnResetDefaultDisplayClick(object sender, EventArgs e)
        {
            if (false == Commands.IsActiveProject(workspace, true))
            {
                return;
            }

            bool isUserAdmin = workspace.Settings.ProjectSettings.UsersCanModifyProjectDisplaySettings;

            if (!isUserAdmin)
            {
                XtraMessageBox.Show(strings.STR_ACCESS_DENIED);
                return;
            }


            if (XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(strings.LIBRARY_CLEAR_PROJECT_DISPLAY_PROPERTIES_CONFIRM),
                                AldaVio.Translation.xlate.TR(strings.GENERIC_CONFIRM_CAPTION), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            propertyGrid.EndUpdate();

            // With the default cleared, PrepareEdit builds its project defaults from an empty
            // string while a project is open.
            workspace.Settings.ProjectSettings.DefaultBlockSettings = string.Empty;
            workspace.Settings.SaveProjectSettings();

            this.LoadEquipment();

            // The timer is enabled and the preview is also refreshed immediately through
            // UpdatePreview.
            this.previewTimer.Enabled = true;

            // refresh the preview
            UpdatePreview(this.drawingControl.ActiveDocument);
        }

        private void OnClearDisplayParamsClick(object sender, EventArgs e)
        {
            Equipment data = this.equipmentBindingSource.Current as Equipment;

            if (data == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(strings.LIBRARY_CLEAR_SELECT_EQUIPMENT));
                return;
            }

            // An equipment with no stored display settings is reported before any confirmation is
            // asked.
            if (string.IsNullOrEmpty(data.DisplayParams))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(strings.LIBRARY_CLEAR_DISPLAY_PROPS_CHECK));
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(strings.LIBRARY_CLEAR_DISPLAY_PROPS_CONFIRM),
                    AldaVio.Translation.xlate.TR(strings.GENERIC_CONFIRM_CAPTION), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                return;
            }

            // With DisplayParams empty and no block xdata, PrepareEdit uses the project defaults
            // with no shape fields laid over them.
            data.DisplayParams = string.Empty;
            data.GetCollection().Save();

            this.LoadEquipment();

            this.previewTimer.Enabled = true;

            // refresh the preview
            UpdatePreview(this.drawingControl.ActiveDocument);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, never from a
            // finalizer pass.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
