/*
 * Event handlers and helpers for the backbone cable grid form. They cover the export file prompt
 * and its progress display, and keep option controls enabled or disabled to match their check
 * boxes. The grid layout is restored from a per-user XML file. Bulk edits write a new connector or
 * fiber mode both to the selected cables and to every project cable that shares the matching
 * endpoint. Other handlers fill the campus and building lists, open the drawing-style pickers, run
 * the deferred preview and open find and replace. Bulk edits save straight to the project database
 * and then call EmitNeedsRefresh so other views reload.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;
using AldaVio.Interfaces;
using GALVAVIK.Utils;
using GALVAVIK.Controls;
using DevExpress.XtraLayout;

namespace AldaVio.MIBETO.CMS {
	public partial class frmBackBoneGrid : FormBase, INeedsRefresh {
		
        /// <summary>
        /// Asks for an export path and suggests the form caption as the file name, with everything
        /// up to the last dot removed: "CMS.Backbone" gives "Backbone". Returns "" when the dialog
        /// is not confirmed, so callers must treat an empty string as cancel.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter) {
			SaveFileDialog dialog = new SaveFileDialog();
			string s = this.Text;
            // LastIndexOf gives -1 when there is no dot, so n becomes 0 and the whole caption is
            // kept.
            int n = s.LastIndexOf(".") + 1;
            if (n > 0)
            {
                s = s.Substring(n, s.Length - n);
            }
			dialog.Title = "Export To " + title;
			dialog.FileName = s;
			dialog.Filter = filter;
			if (dialog.ShowDialog() == DialogResult.OK)
				return dialog.FileName;
			return "";
		}

		/// <summary>
		/// Only the Write phase moves the progress editor. Update() repaints the form at once, so
		/// the bar advances during the export instead of only after it.
		/// </summary>
		private void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e) {
			if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Write) {
				barEditItem1.EditValue = e.Position;
				this.Update();
			}
 
		}

 		/// <summary>
 		/// Reads both check boxes whatever the sender, so the same handler stays correct if it is
 		/// attached to either box. Search depth and iteration limits follow the starting-system
 		/// combo, because they only apply when a current record is the starting point.
 		/// </summary>
 		private void ceAll_CheckedChanged(object sender, EventArgs e) {
			cboStartingSys.Enabled = ceCurrentRecord.Checked;
			spinSearchDepth.Enabled = cboStartingSys.Enabled;
			spinMaxIterations.Enabled = cboStartingSys.Enabled;
            cboLocations.Enabled = ceLocations.Checked;
		}

		/// <summary>
		/// The label format, offset and text height are only meaningful when the centre label is
		/// shown, so all three follow the one check box.
		/// </summary>
		private void ceShowCenterLabel_CheckedChanged(object sender, EventArgs e) {
			beTextFormat.Enabled = ceShowCenterLabel.Checked; 
			speCenterLabelOffset.Enabled = ceShowCenterLabel.Checked; 
			spinBBTxtHeight.Enabled = ceShowCenterLabel.Checked;
		}

        /// <summary>
        /// Builds the layout path from the runtime type name with a leading "frm" removed, so
        /// frmBackBoneGrid reads "BackBoneGrid.xml" from the user data directory. layoutFile is set
        /// before the existence check, so it holds the path even when nothing has been saved yet.
        /// Any exception is swallowed and the grid keeps its default layout.
        /// </summary>
        private void LoadLayoutFromXML()
        {
            try
            {
                Type type = GetType();
                String fileName = type.Name;
                if (fileName.StartsWith("frm"))
                    fileName = fileName.Substring(3);
                layoutFile = Path.Combine(workSpace.GetUserDataDirectory(), fileName + ".xml");
                if (File.Exists(layoutFile))
                    gvBackBone.RestoreLayoutFromXml(layoutFile);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the source connector of the selected cables. For each selected row, cables
        /// whose source system, location and pin equal that row's source get the new SRCConn.
        /// Cables whose destination equals that same point get it as DestConn, so every cable end
        /// meeting at the pin carries the same connector. Empty input or a cancelled prompt returns
        /// before anything changes.
        /// </summary>
        public override void OnTool2Click(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = gvBackBone.GetSelectedRows();
            InputBoxes.InputBoxes fasterInputBoxes = new InputBoxes.InputBoxes();
            string newConnector = fasterInputBoxes.GetUserStringInput(@"", @"Enter a New Connector", "Enter the connector text to replace all selected Source Connectors with");

            if (String.IsNullOrEmpty(newConnector))
                return;

            using (HelperClasses.HourGlass hourglass = new AldaVio.HelperClasses.HourGlass())
            {
                // Row handles were captured before the loop. Holding row positions fixed stops
                // edited rows from being re-sorted while the loop still indexes by those handles.
                // The setting is restored after the loop.
                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = false;
                for (int i = 0; i <= selectedRows.Length - 1; i++)
                {
                    Cables cableRow = gvBackBone.GetRow(selectedRows[i]) as Cables;
                    StatusBarText.Caption = String.Format("Updating Connector Information for Cable: {0}", cableRow.CableNo);
                    StatusBarText.Refresh();
                    // Pumps messages so the status caption repaints for each cable during what can
                    // be a long run.
                    Application.DoEvents();

                    CablesCollection colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    // First query: every cable that starts at this row's source system, location
                    // and pin.
                    colCable.Query.Where(
                        colCable.Query.SRCSys == cableRow.SRCSys &&
                        colCable.Query.SRCLoc == cableRow.SRCLoc &
                        colCable.Query.SRCPin == cableRow.SRCPin
                    );

                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.SRCConn = newConnector;
                        }
                    }
                    // The source-side matches are saved here because colCable is reused for the
                    // second query just below.
                    colCable.Save();

                    // Second query: cables that end at this row's source point, so the connector
                    // on the far side of the same pin changes as well.
                    colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    colCable.Query.Where(
                        colCable.Query.DestSys == cableRow.SRCSys &&
                        colCable.Query.DestLoc == cableRow.SRCLoc &
                        colCable.Query.DestPin == cableRow.SRCPin
                    );

                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.DestConn = newConnector;
                        }
                    }

                    // The grid row is updated and saved through its own collection, separate from
                    // the two queried collections.
                    cableRow.SRCConn = newConnector;
                    cableRow.GetCollection().Save();
                    colCable.Save();
                }
                // ResetBindings(false) refreshes the bound values without rebuilding the column
                // schema, so the grid shows the saved connectors.
                cablesCollectionBindingSource.ResetBindings(false);
                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = true;
                gvBackBone.Invalidate();
                workSpace.DataAccess.EmitNeedsRefresh();
                StatusBarText.Caption = "Information";
                StatusBarText.Refresh();
            }
        }

        /// <summary>
        /// Mirror of OnTool2Click keyed on each selected row's destination point. Cables starting
        /// there get the new SRCConn, cables ending there get the new DestConn, and the row's own
        /// DestConn is set last. Empty input cancels.
        /// </summary>
        public override void OnTool3Click(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = gvBackBone.GetSelectedRows();
            InputBoxes.InputBoxes fasterInputBoxes = new InputBoxes.InputBoxes();
            string newConnector = fasterInputBoxes.GetUserStringInput(@"", @"Enter a New Connector", "Enter the connector text to replace all selected Destination Connectors with");
            if (String.IsNullOrEmpty(newConnector))
                return;

            using (HelperClasses.HourGlass hourglass = new AldaVio.HelperClasses.HourGlass())
            {
                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = false;
                for (int i = 0; i <= selectedRows.Length - 1; i++)
                {
                    Cables cableRow = gvBackBone.GetRow(selectedRows[i]) as Cables;
                    StatusBarText.Caption = String.Format("Updating Connector Information for Cable: {0}", cableRow.CableNo);
                    StatusBarText.Refresh();
                    Application.DoEvents();

                    CablesCollection colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    // Cables whose source is this row's destination, i.e. the next cable leaving
                    // the same pin.
                    colCable.Query.Where(
                        colCable.Query.SRCSys == cableRow.DestSys &&
                        colCable.Query.SRCLoc == cableRow.DestLoc &
                        colCable.Query.SRCPin == cableRow.DestPin
                    );
                
                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.SRCConn = newConnector;
                        }
                    }
                    colCable.Save();

                    colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    // Cables ending at this row's destination, which includes other cables
                    // terminated on the same pin.
                    colCable.Query.Where(
                        colCable.Query.DestSys == cableRow.DestSys &&
                        colCable.Query.DestLoc == cableRow.DestLoc &
                        colCable.Query.DestPin == cableRow.DestPin
                    );

                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.DestConn = newConnector;
                        }
                    }

                    cableRow.DestConn = newConnector;
                    cableRow.GetCollection().Save();
                    colCable.Save();
                }
                cablesCollectionBindingSource.ResetBindings(false);
                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = true;
                workSpace.DataAccess.EmitNeedsRefresh();
                StatusBarText.Caption = "Information";
                StatusBarText.Refresh();
            }
        }

        /// <summary>
        /// Sets FiberMode on each selected cable and on every cable that starts or ends at that
        /// cable's destination system, location and pin. Fiber mode is kept the same on all cables
        /// meeting at that point. Empty input cancels.
        /// </summary>
        public override void OnTool4Click(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = gvBackBone.GetSelectedRows();
            InputBoxes.InputBoxes fasterInputBoxes = new InputBoxes.InputBoxes();
            string newFiberMode = fasterInputBoxes.GetUserStringInput(@"", @"Enter a New Fiber Mode", "Enter the Fiber Mode text to replace all selected Fiber Modes with");

            if (String.IsNullOrEmpty(newFiberMode))
                return;

            using (HelperClasses.HourGlass hourglass = new AldaVio.HelperClasses.HourGlass())
            {

                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = false;
                for (int i = 0; i <= selectedRows.Length - 1; i++)
                {
                    Cables cableRow = gvBackBone.GetRow(selectedRows[i]) as Cables;
                    StatusBarText.Caption = String.Format("Updating Fiber Mode Information for Cable: {0}", cableRow.CableNo);
                    StatusBarText.Refresh();
                    Application.DoEvents();

                    CablesCollection colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    // Both queries in this method are keyed on the row's destination point, not
                    // its source.
                    colCable.Query.Where(
                        colCable.Query.SRCSys == cableRow.DestSys &&
                        colCable.Query.SRCLoc == cableRow.DestLoc &
                        colCable.Query.SRCPin == cableRow.DestPin
                    );
                    
                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.FiberMode = newFiberMode;
                        }
                    }
                    colCable.Save();
                    
                    colCable = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
                    colCable.Query.Where(
                        colCable.Query.DestSys == cableRow.DestSys &&
                        colCable.Query.DestLoc == cableRow.DestLoc &
                        colCable.Query.DestPin == cableRow.DestPin
                    );
                    
                    if (colCable.Query.Load())
                    {
                        foreach (var cblRow in colCable)
                        {
                            cblRow.FiberMode = newFiberMode;
                        }
                    }

                    cableRow.FiberMode = newFiberMode;
                    cableRow.GetCollection().Save();
                    colCable.Save();
                }
                cablesCollectionBindingSource.ResetBindings(false);
                gvBackBone.OptionsBehavior.ImmediateUpdateRowPosition = true;
                workSpace.DataAccess.EmitNeedsRefresh();
                StatusBarText.Caption = "Information";
                StatusBarText.Refresh();
            }
        }

        /// <summary>
        /// Rebind runs only when the lookup holds a Guid. Null or any other value type, such as
        /// text typed during editing, is ignored.
        /// </summary>
        private void lueSysNames_EditValueChanged(object sender, EventArgs e)
        {
            if (lueSysNames.EditValue == null)
                return;
            else if (!(lueSysNames.EditValue is Guid))
                return;

            Rebind((Guid)lueSysNames.EditValue);
        }

        /// <summary>
        /// Records the chosen tab as the project-level backbone display mode while the page change
        /// is in progress. Pages other than the two diagram pages leave the stored mode unchanged.
        /// </summary>
        private void tabMode_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
            if (e.Page == pageLayeredDigraph)
            {
                cmsSettings.ProjectLevelSettings.BackboneDisplayMode = BackBoneDisplayModes.LayeredDigraph;
            }
            else if (e.Page == pageRiser)
            {
                cmsSettings.ProjectLevelSettings.BackboneDisplayMode = BackBoneDisplayModes.RiserDiagram;
            }
        }

        /// <summary>
        /// Fills the campus combo with the distinct Campus values of all locations, leaving out
        /// null and empty ones. The list is cleared first so binding again does not duplicate
        /// entries.
        /// </summary>
        private void BindCampusCombo()
        {
            LocationsCollection colLocations = new AldaVio.ProjectFile.DAL.LocationsCollection(workSpace.CurrentProjectConnection);
            colLocations.Query.Select(colLocations.Query.Campus);
            colLocations.Query.es.Distinct = true;
            cboCampus.Properties.Items.Clear();
            colLocations.Query.Load();
            foreach (var loc in colLocations)
            {
                if (!String.IsNullOrEmpty(loc.Campus))
                    cboCampus.Properties.Items.Add(loc.Campus);
            }
        }
        
        /// <summary>
        /// Cascades from campus to building: loads the distinct, non-empty Building values of the
        /// locations on the campus in the combo text. The building list is rebuilt on every change.
        /// </summary>
        private void cboCampus_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocationsCollection colLocations = new AldaVio.ProjectFile.DAL.LocationsCollection(workSpace.CurrentProjectConnection);
            colLocations.Query.Select(colLocations.Query.Building);
            colLocations.Query.Where(colLocations.Query.Campus==cboCampus.Text);
            colLocations.Query.es.Distinct = true;
            cboBuilding.Properties.Items.Clear();
            colLocations.Query.Load();
            foreach (var loc in colLocations)
            {
                if (!String.IsNullOrEmpty(loc.Building))
                    cboBuilding.Properties.Items.Add(loc.Building);
            }
        }

		/// <summary>
		/// Releases the designer components container before the base form disposes itself. It is
		/// only touched on an explicit dispose, never from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

        /// <summary>
        /// Opens the descriptor positions editor seeded with the button edit's current text. Cancel
        /// leaves the value unchanged, and any other result stores the editor's returnString.
        /// </summary>
        private void beDescriptorLocations_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var form = new ucDescriptorLocations();
            DevExpress.XtraEditors.ButtonEdit btnEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (btnEdit == null)
                return;

            string curDescriptors = btnEdit.Text;
            form.InitDescriptorPositions(curDescriptors);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            btnEdit.EditValue = form.returnString;
        }

        /// <summary>
        /// Starts the line-weight picker from the current value, or from LW_BYLAYER when the edit
        /// value is not a line weight. The picker runs against the active drawing document, and its
        /// finalSelected becomes the new edit value.
        /// </summary>
        private void beLocationMarkerLW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit btnEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (btnEdit == null)
                return;

            VectorDraw.Professional.Constants.VdConstLineWeight curLineweight = VectorDraw.Professional.Constants.VdConstLineWeight.LW_BYLAYER;
            if (btnEdit.EditValue is VectorDraw.Professional.Constants.VdConstLineWeight)
                curLineweight = (VectorDraw.Professional.Constants.VdConstLineWeight)btnEdit.EditValue;

            var form = VectorDraw.Professional.Dialogs.GetLineWeightDialog.Show(wcScrollableControl1.BaseControl.ActiveDocument, this, curLineweight, true);
            btnEdit.EditValue = form.finalSelected;
        }

        /// <summary>
        /// The line-type picker always opens with "Solid" preselected, whatever value the edit
        /// currently holds.
        /// </summary>
        private void beLocationMarkerLT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit btnEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (btnEdit == null)
                return;
  
            var form = VectorDraw.Professional.Dialogs.GetLineTypeDialog.Show(wcScrollableControl1.BaseControl.ActiveDocument, this, "Solid", true);
            btnEdit.EditValue = form.finalSelected;
        }

        /// <summary>
        /// Behaves as a one-shot timer. It is disabled before the preview is generated, so each
        /// time it is enabled one preview is built and a slow preview cannot be re-entered by
        /// further ticks.
        /// </summary>
        private void tmrPreview_Tick(object sender, EventArgs e)
        {
            tmrPreview.Enabled = false;
            using (HelperClasses.HourGlass g = new HelperClasses.HourGlass())
            {
                this.GeneratePreview();
            }
        }

        /// <summary>
        /// Opens find and replace over the backbone grid, using this form's workspace.
        /// </summary>
        public override void OnFindAndReplaceClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmFindAndReplace frm = new frmFindAndReplace(this.workSpace);
            frm.ShowFindAndReplace(this.gvBackBone);
        }
	
	}
}
