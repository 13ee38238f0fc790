/*
 * Fills in connector names for a system's inputs and outputs from backbone cables in the project
 * database, and handles the circuit form's events for the manual list of proposed cables, the
 * customer and IT system lookups, and which panels are enabled. Connector fixing runs two passes
 * per collection: source-side matches come first and mark each matched item with an ID of -1, so
 * the destination pass leaves those items alone. The proposed-cable handlers change fakeCablesCol,
 * reset the PreviewCablesColBSManual binding, set the navigation position and then call
 * DoNavigation. Customer and IT system edits are saved straight to the project connection, after
 * which the drop-downs are reloaded or rebound.
 */
using System;
using System.Windows.Forms;
using CSScriptLibrary;
using EntitySpaces.DynamicQuery;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using DevExpress.XtraGrid;
using AldaVio.ProjectFile.DAL;
using System.Runtime.InteropServices;
using System.Data;
using System.Collections.Generic;
using AldaVio.GlobalDataAccess;
using InputBoxes;
using System.Linq;
using DevExpress.XtraEditors;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using AldaVio.Interfaces;
using AldaVio.CMS.MIBETO;
using DevExpress.XtraLayout;

namespace AldaVio.CMS.MIBETO.Core {
    public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged {

        /// <summary>
        /// Sets each output's Conn from backbone cables attached to sys1 and returns the same
        /// collection, changed in place. The first pass matches an output's Name to a cable's
        /// SRCPin, and a match also sets OutputID to -1. The second pass reads -1 as already done,
        /// so a source-side connector wins over a destination-side one for the same pin. Outputs
        /// with no match on either side keep their Conn unchanged.
        /// </summary>
        OutputsCollection FixOutputConnectors(OutputsCollection outsCol1, Systems sys1) {
            CablesCollection cabsCol = (new CablesCollection(workSpace.CurrentProjectConnection));
            // The UseV7Locations project setting picks which location field of sys1 is compared:
            // Location when it is set, QualifiedLocation otherwise. The same choice is made for
            // each of the four queries in this file.
            if (workSpace.Settings.ProjectSettings.UseV7Locations) {
                cabsCol.Query.Where(
                          cabsCol.Query.SRCSys == sys1.Sysname && cabsCol.Query.SRCLoc == sys1.Location
                );
            }
            else {
                cabsCol.Query.Where(
                          cabsCol.Query.SRCSys == sys1.Sysname && cabsCol.Query.SRCLoc == sys1.QualifiedLocation
                );
            }
            // Where calls add to the filter, so only backbone cables that also match the system
            // and location are loaded.
            cabsCol.Query.Where(cabsCol.Query.IsBackbone == true);
            cabsCol.Query.OrderBy(cabsCol.Query.SRCPin, esOrderByDirection.Ascending);
            cabsCol.Query.Load();
            foreach (Outputs uot in outsCol1) {
                foreach (Cables cab in cabsCol) {
                    // The inner loop stops at the first cable with this pin, so a later cable with
                    // the same pin is never used.
                    if (uot.Name == cab.SRCPin) {
                        uot.Conn = cab.SRCConn;
                        uot.OutputID = -1;
                        break;
                    }
                }
            }

            // Second query: the same filter applied to the destination end of the cable.
            cabsCol = (new CablesCollection(workSpace.CurrentProjectConnection));
            if (workSpace.Settings.ProjectSettings.UseV7Locations) {
                cabsCol.Query.Where(
                          cabsCol.Query.DestSys == sys1.Sysname && cabsCol.Query.DestLoc == sys1.Location
                );
            }
            else {
                cabsCol.Query.Where(
                          cabsCol.Query.DestSys == sys1.Sysname && cabsCol.Query.DestLoc == sys1.QualifiedLocation
                );
            }
            cabsCol.Query.Where(cabsCol.Query.IsBackbone == true);
            cabsCol.Query.OrderBy(cabsCol.Query.DestPin, esOrderByDirection.Ascending);
            cabsCol.Query.Load();
            foreach (Outputs uot in outsCol1) {
                foreach (Cables cab in cabsCol) {
                    // Example: an output named "3" that matched SRCPin "3" above now has OutputID
                    // -1, so it is skipped here even if a cable with DestPin "3" also exists.
                    if (uot.OutputID != -1 && uot.Name == cab.DestPin) {
                        uot.Conn = cab.DestConn;
                        break;
                    }
                }
            }

            return outsCol1;
        }

        /// <summary>
        /// Applies the same two-pass rule as FixOutputConnectors, but to inputs. Source-side
        /// matches set Conn from SRCConn and set InputID to -1, and only inputs not so marked take
        /// DestConn from a destination-side match. Each pass first builds a dictionary keyed by
        /// pin, so each input needs a single lookup instead of a scan of all cables.
        /// </summary>
        InputsCollection FixInputConnectors(InputsCollection insCol, Systems sys1) {
            CablesCollection cabsCol = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
            if (workSpace.Settings.ProjectSettings.UseV7Locations) {
                cabsCol.Query.Where(
                          cabsCol.Query.SRCSys == sys1.Sysname && cabsCol.Query.SRCLoc == sys1.Location
                );
            }
            else {
                cabsCol.Query.Where(
                          cabsCol.Query.SRCSys == sys1.Sysname && cabsCol.Query.SRCLoc == sys1.QualifiedLocation
                );
            }
            cabsCol.Query.Where(cabsCol.Query.IsBackbone == true);
            cabsCol.Query.OrderBy(cabsCol.Query.SRCPin, esOrderByDirection.Ascending);
            cabsCol.Query.Load();
            var cabsColSrc = new Dictionary<string, Cables>();
            foreach (Cables cab in cabsCol) {
                // Only the first cable loaded for a pin is kept, matching the break-on-first-match
                // behaviour of the output version.
                if (!cabsColSrc.ContainsKey(cab.SRCPin))
                    cabsColSrc.Add(cab.SRCPin, cab);
            }

            foreach (Inputs inp in insCol) {
                if (cabsColSrc.ContainsKey(inp.Name)) {
                    var c = cabsColSrc[inp.Name];
                    inp.Conn = c.SRCConn;
                    inp.InputID = -1;
                }
            }

            cabsCol = (new CablesCollection(workSpace.CurrentProjectConnection));
            if (workSpace.Settings.ProjectSettings.UseV7Locations) {
                cabsCol.Query.Where(
                          cabsCol.Query.DestSys == sys1.Sysname && cabsCol.Query.DestLoc == sys1.Location
                );
            }
            else {
                cabsCol.Query.Where(
                          cabsCol.Query.DestSys == sys1.Sysname && cabsCol.Query.DestLoc == sys1.QualifiedLocation
                );
            }

            cabsCol.Query.Where(cabsCol.Query.IsBackbone == true);
            cabsCol.Query.OrderBy(cabsCol.Query.DestPin, esOrderByDirection.Ascending);
            cabsCol.Query.Load();
            var cabsColDest = new Dictionary<string, Cables>();
            foreach (Cables cab in cabsCol) {
                if (!cabsColDest.ContainsKey(cab.DestPin))
                    cabsColDest.Add(cab.DestPin, cab);
            }

            foreach (Inputs inp in insCol) {
                // The InputID check keeps connectors set by the source pass from being
                // overwritten.
                if (inp.InputID != -1 && cabsColDest.ContainsKey(inp.Name)) {
                    var c = cabsColDest[inp.Name];
                    inp.Conn = c.DestConn;
                }
            }

            return insCol;
        }

        private void gvFrom_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Invalidate(true) repaints the form and all its child controls when the focused row
            // changes.
            this.Invalidate(true);
        }

        private void gvFrom_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {

        }

        private void butRemove_Click(object sender, EventArgs e) {
            // The confirmation is asked before checking whether a row is focused, so with no
            // focused row, answering Yes does nothing.
            if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("Remove all proposed cables from the currently selected position?\nThis does not effect the cables database at all. Just the proposed cables list.\nProceed?", "Remove Proposed Cables", System.Windows.Forms.MessageBoxButtons.YesNo)) {
                return;
            }

            int desiredCount = Convert.ToInt32(spinCount.EditValue);

            if (gvProposedManual.FocusedRowHandle < 0)
                return;
            int iOrdinal = 1;
            // The ordinal is read from the grid's display text. TryParse writes 0 on failure, so
            // the starting 1 never survives: blank or non-numeric text gives 0 and takes the
            // clear-all path below.
            string str = gvProposedManual.GetRowCellDisplayText(gvProposedManual.FocusedRowHandle, "CktOrdinal");
            int.TryParse(str, out iOrdinal);
            if (iOrdinal == 0) {
                butClearCables_Click(null, null);
                return;
            }
            // Sets the navigation position relative to the removed ordinal before DoNavigation
            // runs at the end. Example: removing from ordinal 3 sets NavCurrent to 4 and the spin
            // editor to 2.
            NavCurrent = iOrdinal + 1;
            spinCurrentOrdinal.EditValue = iOrdinal - 1;
            // Every proposed cable whose CktOrdinal is at or after the focused one is removed, so
            // removing at ordinal 3 keeps 1 and 2 and drops 3, 4 and later. In Edit mode the
            // entities are detached from the collection; otherwise they are marked as deleted.
            // Both loops walk backwards so that a removal does not shift an entry that has not
            // been checked yet.
            if (FormMode == FormModes.Edit) {
                for (int i = fakeCablesCol.Count - 1; i >= 0; i--) {
                    if (fakeCablesCol[i].CktOrdinal >= iOrdinal) {
                        fakeCablesCol.DetachEntity(fakeCablesCol[i]);
                    }
                }
            }
            else {
                for (int i = fakeCablesCol.Count - 1; i >= 0; i--) {
                    if (fakeCablesCol[i].CktOrdinal >= iOrdinal) {
                        fakeCablesCol[i].MarkAsDeleted();
                    }
                }
            }

            // The binding source is reset so the grid shows the shortened list before navigation.
            PreviewCablesColBSManual.ResetBindings(false);
            DoNavigation();
        }



        private void cboUsePassNumber_SelectedIndexChanged(object sender, EventArgs e) {
            // The add-from-auto button needs a pass number and is disabled while only backbone
            // cables are shown. ceShowBBOnly_CheckedChanged applies the same rule, so a change to
            // either control updates the button.
            butAddFromAuto.Enabled = !string.IsNullOrEmpty(cboUsePassNumber.Text) && !ceShowBBOnly.Checked;
        }

        /// <summary>
        /// Copies the automatically found cables of one pass into the manual proposed list and
        /// switches to the manual tab. A cable belongs to the pass when its UserInt1 equals the
        /// chosen pass number; cables with no UserInt1 are skipped.
        /// </summary>
        private void butAddFromAuto_Click(object sender, EventArgs e) {
            if (!this.FoundCircuitItems) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nothing found to add.");
                return;
            }
            // The combo text is non-empty while the button is enabled, but it must also parse as a
            // whole number here.
            int thePass = Convert.ToInt32(cboUsePassNumber.Text);
            int iOrdinal = 0;
            foreach (Cables cab in this.FoundCablescol) {
                if (cab.UserInt1 != null && cab.UserInt1 != null && (int)cab.UserInt1 == thePass) {
                    fakeCablesCol.AttachEntity(cab);
                    // Tracks the highest CktOrdinal among the copied cables. Example: ordinals 1,
                    // 2 and 3 leave iOrdinal at 3.
                    if (cab.CktOrdinal != null && cab.CktOrdinal != null && cab.CktOrdinal > iOrdinal) {
                        iOrdinal = (int)cab.CktOrdinal;
                    }
                }
            }

            PreviewCablesColBSManual.ResetBindings(false);
            // After copying, the found list is replaced with an empty collection and the left grid
            // is unbound.
            FoundCablescol = new CablesCollection();
            cablesColBSLeft.DataSource = null;
            theTabbedGroup.SelectedTabPage = groupManual;

            // Sets navCurrent to the highest copied ordinal and navMax to one more than that.
            // Ordinals up to 3 give navCurrent 3 and navMax 4; with nothing matched they are 0 and
            // 1.
            navCurrent = iOrdinal;
            navMax = navCurrent + 1;
            DoNavigation();
        }

        private void lueMasterDestSys_EditValueChanged(object sender, EventArgs e) {
            this.EnablePanels();
        }

        /// <summary>
        /// Enables the manual and preview groups together, only when both ends of the circuit are
        /// filled in. Each end is read from its master system lookup when its Use...Sys box is
        /// checked, or from its CFE button edit otherwise, which gives the four branches below.
        /// </summary>
        private void EnablePanels() {
            if (ceUseSrcSys.Checked) {
                if (ceUseDestSys.Checked) {
                    groupManual.Enabled = !string.IsNullOrEmpty(lueMasterSrcSys.Text) && !string.IsNullOrEmpty(lueMasterDestSys.Text);
                    groupPreview.Enabled = groupManual.Enabled;
                }
                else {
                    groupManual.Enabled = !string.IsNullOrEmpty(lueMasterSrcSys.Text) && !string.IsNullOrEmpty(beDestCFE.Text);
                    groupPreview.Enabled = groupManual.Enabled;
                }
            }
            else {
                if (ceUseDestSys.Checked) {
                    groupManual.Enabled = !string.IsNullOrEmpty(beSrcCFE.Text) && !string.IsNullOrEmpty(lueMasterDestSys.Text);
                    groupPreview.Enabled = groupManual.Enabled;
                }
                else {
                    groupManual.Enabled = !string.IsNullOrEmpty(beSrcCFE.Text) && !string.IsNullOrEmpty(beDestCFE.Text);
                    groupPreview.Enabled = groupManual.Enabled;
                }
            }
        }

        private void ceShowBBOnly_CheckedChanged(object sender, EventArgs e) {
            butAddFromAuto.Enabled = !string.IsNullOrEmpty(cboUsePassNumber.Text) && !ceShowBBOnly.Checked;
        }

        private void lueCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Guid sel = Guid.Empty;
            // An empty EditValue leaves sel as Guid.Empty, which makes the Delete button do
            // nothing.
            if (lueCustomer.EditValue != null) {
                sel = (Guid)lueCustomer.EditValue;
            }
            switch (e.Button.Kind) {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    if (sel != Guid.Empty) {
                        Customers cust = customersCol.FindByPrimaryKey(sel);
                        if (cust != null) {
                            // Deleting removes only the customer row and saves it at once; the
                            // binding source is then reset so the lookup drops the customer.
                            if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Are you sure you want to delete the customer {0}.\nThis will only remove them from the Customers table.\nIt will not effect any circuits already associated to them.\n\nProceed?", cust.CustomerFullName), "Delete Customer", System.Windows.Forms.MessageBoxButtons.YesNo)) {
                                return;
                            }
                            cust.MarkAsDeleted();
                            customersCol.Save();
                            customersCollectionBindingSource.ResetBindings(false);
                        }
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    frmNewCustomer addCustomer = new frmNewCustomer(workSpace);
                    // When the dialog closes with any result other than Cancel, the whole customer
                    // list is reloaded from the project database. It is ordered by last name and
                    // then first name, and rebound.
                    if (addCustomer.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                        return;
                    }
                    else {
                        customersCol = new CustomersCollection(workSpace.CurrentProjectConnection);
                        customersCol.Query.SelectAll();
                        customersCol.Query.OrderBy(customersCol.Query.CustomerLastName, esOrderByDirection.Ascending);
                        customersCol.Query.OrderBy(customersCol.Query.CustomerFirstName, esOrderByDirection.Ascending);
                        customersCol.Query.Load();
                        customersCollectionBindingSource.DataSource = customersCol;
                    }
                    break;
                default:
                    break;
            }
        }

        private void cboITSystem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                InputBoxes.InputBoxes inpBox = new InputBoxes.InputBoxes();
                string inpText = inpBox.GetUserStringInput(string.Empty, "New IT System Item", "Enter a new item");
                // Empty input adds nothing.
                if (string.IsNullOrEmpty(inpText)) {
                    return;
                }

                // Each IT system choice is stored as its own project settings row, named
                // IT_SYSTEM, with the entered text as its value and a new GUID key. BindDropDowns
                // then refreshes the lists.
                ProjectSettingsCollection col = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
                var t = col.AddNew();
                t.SettingD = Guid.NewGuid();
                t.SettingName = "IT_SYSTEM";
                t.SettingValue = inpText;
                
                col.Save();
                this.BindDropDowns();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Are you sure you want to delete the status item: {0}", cboITSystem.Text), "Delete IT System Item", System.Windows.Forms.MessageBoxButtons.YesNo)) {
                    return;
                }
                ProjectSettingsCollection col = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
                // The conjunction is set to And so the two Where calls require both the setting
                // name and the value to match.
                col.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;
                col.Query.Where(col.Query.SettingName == "IT_SYSTEM");
                col.Query.Where(col.Query.SettingValue == cboITSystem.Text);
                // Shows a message when no row matches the shown text.
                if (!col.Query.Load()) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot find item to delete");
                    return;
                }
                else {
                    // Every matching row is deleted, so duplicates of the same text are all
                    // removed in one step.
                    col.MarkAllAsDeleted();
                    col.Save();
                    this.BindDropDowns();
                }
            }
        }


    }
}
