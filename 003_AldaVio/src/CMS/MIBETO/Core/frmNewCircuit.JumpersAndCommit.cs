/*
 * Annotates the destination grid with existing cable terminations and turns the selected From and
 * To ports into a set of staged jumper or horizontal cable strands. It also handles step
 * navigation, filling the destination grid from a fixed destination device, and committing or
 * applying the circuit. ExtendGVToData writes the TagString, CableNumber, IsAssigned and
 * IsSelected cells of gvTo. AddJumperOrHorizontalCable reads IsAssigned and IsSelected back from
 * the selected rows to refuse ports that are already cabled or marked dead. Each added batch is
 * appended to fakeCablesCol with the current navigation step as its ordinal, and the form then
 * advances one step. ValidateIt gates both commit paths before BuildIt runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using EntitySpaces.DynamicQuery;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

using AldaVio.BaseForms;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.MIBETO.CMS;
using AldaVio.ProjectFile.DAL;

using DevExpress.XtraGrid.Views.Base;
using CSScriptLibrary;
using InputBoxes;
namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewCircuit : XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Matches project cables against gvTo rows by the row's Name display text, which must
        /// equal a cable pin name, and writes the results into the row cells.
        /// </summary>
        private void ExtendGVToData(AldaVio.ProjectFile.DAL.Systems srcSys)
        {
            AldaVio.ProjectFile.DAL.CablesCollection cc = new CablesCollection(workSpace.CurrentProjectConnection);
            // The system is treated as the endpoint when its name equals the master destination
            // system's text, so the grid shows what already terminates on it; any other system is
            // treated as outbound.
            if (srcSys.Sysname == lueMasterDestSys.Text)
            {
                // The project setting decides whether the location comparison uses the plain
                // Location or the QualifiedLocation of the system.
                if(workSpace.Settings.ProjectSettings.UseV7Locations)
                    cc.Query.Where(cc.Query.DestSys == srcSys.Sysname & cc.Query.DestLoc == srcSys.Location);
                else
                    cc.Query.Where(cc.Query.DestSys == srcSys.Sysname & cc.Query.DestLoc == srcSys.QualifiedLocation);

                // Load returns false when the query yields no rows, so the else branch still gives
                // every row a default tag.
                if (cc.Query.Load())
                {
                    // When several cables share a pin name, the first one loaded wins, and the
                    // later ones are ignored for that row.
                    Dictionary<string, Cables> findCables = new Dictionary<string, Cables>();
                    foreach (Cables cable in cc)
                    {
                        if (!findCables.ContainsKey(cable.DestPin))
                        {
                            findCables.Add(cable.DestPin, cable);
                        }
                    }

                    for (int i = 0; i <= gvTo.RowCount - 1; i++)
                    {
                        string val = null;
                        val = gvTo.GetRowCellDisplayText(i, "Name");
                        if (findCables.ContainsKey(val))
                        {
                            Cables c = findCables[val];
                            // For a cable numbered C1 from system S on pin P3, the tag reads
                            // "Terminates here TO C1 - S>P3". A non-null circuit id marks the port
                            // as assigned, and a DEAD status sets IsSelected, which
                            // AddJumperOrHorizontalCable later rejects as a dead port.
                            gvTo.SetRowCellValue(i, "TagString", string.Format("Terminates here TO {0} - {1}>{2}", c.CableNo, c.SRCSys, c.SRCPin));
                            if (c.CktID != null)
                            {
                                gvTo.SetRowCellValue(i, "IsAssigned", true);
                            }

                            if (c.Status == "DEAD")
                            {
                                gvTo.SetRowCellValue(i, "IsSelected", true);
                            }
                        }

                        // Rows with no matching cable still get a non-empty tag here, so every row
                        // shows a tag on this path.
                        if (string.IsNullOrEmpty(gvTo.GetRowCellDisplayText(i, "TagString")))
                        {
                            gvTo.SetRowCellValue(i, "TagString", "Terminates Here");
                        }
                    }
                }
                else
                {
                    //need to put something in here as a default
                    for (int i = 0; i <= gvTo.RowCount - 1; i++)
                    {
                        gvTo.SetRowCellValue(i, "TagString", "Terminates Here");
                    }
                }
            }
            else //going outbound
            {
                // Outbound path: cables leaving this system are keyed by source pin, and the tag
                // names the far end as "cable - destination system>destination pin".
                if (workSpace.Settings.ProjectSettings.UseV7Locations)
                    cc.Query.Where(cc.Query.SRCSys == srcSys.Sysname & cc.Query.SRCLoc == srcSys.Location);
                else
                    cc.Query.Where(cc.Query.SRCSys == srcSys.Sysname & cc.Query.SRCLoc == srcSys.QualifiedLocation);

                if (cc.Query.Load())
                {

                    Dictionary<string, Cables> findCables = new Dictionary<string, Cables>();
                    foreach (Cables cable in cc)
                    {
                        if (!findCables.ContainsKey(cable.SRCPin))
                        {
                            findCables.Add(cable.SRCPin, cable);
                        }
                    }

                    for (int i = 0; i <= gvTo.RowCount - 1; i++)
                    {
                        string val = gvTo.GetRowCellDisplayText(i, "Name");
                        if (findCables.ContainsKey(val))
                        {
                            Cables c = findCables[val];
                            gvTo.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", c.CableNo, c.DestSys, c.DestPin));
                            if (c.CktID != null)
                            {
                                gvTo.SetRowCellValue(i, "IsAssigned", true);
                            }

                            if (c.Status == "DEAD")
                            {
                                gvTo.SetRowCellValue(i, "IsSelected", true);
                            }
                        }
                    }
                }

                //seems we have to invert the rules to make this work
                cc = new CablesCollection(workSpace.CurrentProjectConnection);

                // A second pass with a fresh collection looks for cables arriving at this same
                // system. Ports can therefore show both an outgoing tag and an incoming cable.
                if (workSpace.Settings.ProjectSettings.UseV7Locations)
                    cc.Query.Where(cc.Query.DestSys == srcSys.Sysname & cc.Query.DestLoc == srcSys.Location);
                else
                    cc.Query.Where(cc.Query.DestSys == srcSys.Sysname & cc.Query.DestLoc == srcSys.QualifiedLocation);

                // This adds the DestSys condition to the query a second time, on top of the
                // condition set just above.
                cc.Query.Where(cc.Query.DestSys == srcSys.Sysname);

                if (cc.Query.Load())
                {
                    Dictionary<string, Cables> findCables = new Dictionary<string, Cables>();
                    foreach (Cables cable in cc)
                    {
                        if (!findCables.ContainsKey(cable.DestPin))
                        {
                            findCables.Add(cable.DestPin, cable);
                        }
                    }

                    for (int i = 0; i <= gvTo.RowCount - 1; i++)
                    {
                        string val = gvTo.GetRowCellDisplayText(i, "Name");
                        if (findCables.ContainsKey(val))
                        {
                            Cables c = findCables[val];
                            // Incoming matches go into the CableNumber column rather than
                            // TagString, so an outbound tag set in the first pass is kept.
                            gvTo.SetRowCellValue(i, "CableNumber", string.Format("{0} - {1}>{2}", c.CableNo, c.SRCSys, c.SRCPin));

                            if (c.CktID != null)
                            {
                                gvTo.SetRowCellValue(i, "IsAssigned", true);
                            }

                            if (c.Status == "DEAD")
                            {
                                gvTo.SetRowCellValue(i, "IsSelected", true);
                            }
                        }
                    }
                }

            }

            // Repaints the rows so the values set through SetRowCellValue become visible at once.
            gvTo.InvalidateRows();

        }

        private void butAddJumper_Click(object sender, EventArgs e)
        {
            AddJumperOrHorizontalCable(true);
        }

        /// <summary>
        /// Shared by the jumper and horizontal segment buttons. It checks the selections and ports,
        /// then stages one cable per strand and advances to the next navigation step.
        /// </summary>
        private void AddJumperOrHorizontalCable(bool isJumper)
        {
            // Every strand pairs the i-th selected From row with the i-th selected To row. Both
            // grids therefore need exactly spinCount selected rows, and each check below returns
            // early with a message.
            if (gvFrom.SelectedRowsCount == 0 || gvTo.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select rows in both From and To grids");
                return;
            }

            if (gvFrom.SelectedRowsCount != Convert.ToInt32(spinCount.EditValue))
            {
                XtraMessageBox.Show("Please select the same number of From rows as your strand count");
                return;
            }

            if (gvTo.SelectedRowsCount != Convert.ToInt32(spinCount.EditValue))
            {
                XtraMessageBox.Show("Please select the same number of To rows as your strand count");
                return;
            }

            // The circuit name is used as the cable number prefix. Any existing cable with that
            // prefix in the database blocks the add, but cables staged only in fakeCablesCol are
            // not checked here.
            CablesCollection cc = new CablesCollection(workSpace.CurrentProjectConnection);
            cc.Query.Where(cc.Query.CableNoPrefix == beCircuitName.Text);

            if (cc.Query.Load())
            {
                XtraMessageBox.Show(string.Format("The cable number: {0} already exists in the database. Please select a different number", beCircuitName.Text));
                return;
            }


            int count = Convert.ToInt32(spinCount.EditValue);
            int[] selectedRowsFrom = gvFrom.GetSelectedRows();
            int[] selectedRowsTo = gvTo.GetSelectedRows();

            bool isAInSelectedRows = false;
            bool isAFromSelectedRows = false;
            bool isBInSelectedRows = false;
            bool isBFromSelectedRows = false;

            // Only the first selected row that is either assigned or selected sets both flags, and
            // the scan then stops.
            for (int i = 0; i <= selectedRowsFrom.Length - 1; i++)
            {
                AldaVio.GlobalDataAccess.Outputs outputsInstance = gvFrom.GetRow(selectedRowsFrom[i]) as AldaVio.GlobalDataAccess.Outputs;
                if (outputsInstance != null)
                {
                    if (outputsInstance.IsAssigned || outputsInstance.IsSelected)
                    {
                        isAInSelectedRows = outputsInstance.IsAssigned;
                        isAFromSelectedRows = outputsInstance.IsSelected;
                        break;
                    }
                }
            }

            for (int i = 0; i <= selectedRowsTo.Length - 1; i++)
            {
                AldaVio.GlobalDataAccess.Inputs inputsInstance = gvTo.GetRow(selectedRowsTo[i]) as AldaVio.GlobalDataAccess.Inputs;
                if (inputsInstance != null)
                {
                    if (inputsInstance.IsAssigned || inputsInstance.IsSelected)
                    {
                        isBInSelectedRows = inputsInstance.IsAssigned;
                        isBFromSelectedRows = inputsInstance.IsSelected;
                        break;
                    }
                }
            }

            // The already-cabled checks come before the dead-port checks, so a port that is both
            // shows only the cable message.
            if (isAInSelectedRows)
            {
                XtraMessageBox.Show("Cannot jumper from a port that already has a cable attached. Please select a different port on the lefthand side.");
                return;
            }
            if (isBInSelectedRows)
            {
                XtraMessageBox.Show("Cannot jumper to a port that already has a cable attached. Please select a different port on the righthand side.");
                return;
            }

            if (isAFromSelectedRows)
            {
                XtraMessageBox.Show("Cannot jumper to a port that is dead. Please select a different port on the lefthand side.");
                return;
            }

            if (isBFromSelectedRows)
            {
                XtraMessageBox.Show("Cannot jumper to a port that is dead. Please select a different port on the righthand side.");
                return;
            }

            // Connector codes are compared without regard to case, and only when both sides have
            // one. The first mismatch prompts the user: Yes stops further checks and continues,
            // while No abandons the whole add.
            if (warnConnectorMismatch)
            {
                for (int i = 0; i <= count - 1; i++)
                {
                    var fromStringSpec = gvFrom.GetRowCellDisplayText(selectedRowsFrom[i], "Conn");
                    var toStringSpec = gvTo.GetRowCellDisplayText(selectedRowsTo[i], "Conn");

                    if(!string.IsNullOrEmpty(fromStringSpec)&&!string.IsNullOrEmpty(toStringSpec))
                    {
                        if (fromStringSpec.ToLower() != toStringSpec.ToLower())
                        {
                            //prompt the user if thy want this thing to connect
                            if (System.Windows.Forms.DialogResult.No != XtraMessageBox.Show("One or more of the connector types are mismatched.\nDo you want to continue?\n\n\nYou can turn this warning off from Project>Settings User[CMS]",
                                "Connector String Mismatch", MessageBoxButtons.YesNo))
                            { 
                                break;
                            }
                            return;
                        }
                    }
                    
                }

            }
            // Grid event handling is suppressed while rows are added to the preview collection. It
            // is switched back on after ResetBindings.
            freezeGridEvents = true;

            AldaVio.ProjectFile.DAL.SystemsCollection sysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
            AldaVio.ProjectFile.DAL.Systems selCFE = beFromEquip.EditValue as AldaVio.ProjectFile.DAL.Systems;

            // When the chosen From equipment has the same Sysname as SourceCFEItem, that item is
            // used instead, and its Alias, Location and Elevation feed the cables.
            if(SourceCFEItem!=null && !string.IsNullOrEmpty(SourceCFEItem.Sysname) && SourceCFEItem.Sysname == selCFE.Sysname)
            {
                selCFE = SourceCFEItem;
            }

                sysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
                sysCol.LoadAll();

            AldaVio.ProjectFile.DAL.Systems destCFE = null;
            // With no destination picked in the selector, DestinationCFEItem is used directly.
            // Otherwise the destination is looked up by the selector's Guid among all loaded
            // systems.
            if (lueSystemsAtDest.EditValue == null && DestinationCFEItem != null)
            {
                //don't have a route to this so just patch it
                destCFE = DestinationCFEItem;
            }
            else
            {
                destCFE = sysCol.FindByPrimaryKey((Guid)lueSystemsAtDest.EditValue);
            }
            for (int i = 0; i <= count - 1; i++)
            {
                // Strands are numbered from 0, and the ordinal is the current navigation step
                // minus one, so the first step gives ordinal 0.
                Cables newCable = fakeCablesCol.AddNew();
                newCable.CktStrandNumber = i;
                newCable.CktOrdinal = navCurrent - 1;
                newCable.CableNoPrefix = beCircuitName.Text;



                string cableNo = null;

                if (isJumper)
                {
                    // The project format string receives the circuit name, the two-digit strand
                    // and the two-digit ordinal. For example, circuit "X", strand 3 and step 2
                    // pass "X", "03" and "01". PadLeft never truncates, so strand 123 stays "123".
                    cableNo = string.Format(cmsSettings.ProjectLevelSettings.cmsJumperNumberFormat,
                        beCircuitName.Text,
                        newCable.CktStrandNumber.ToString().PadLeft(2, '0'),
                        newCable.CktOrdinal.ToString().PadLeft(2, '0'));
                    newCable.CableTypeManu = cmsSettings.ProjectLevelSettings.cmsJumperManu;
                    newCable.CableType = cmsSettings.ProjectLevelSettings.cmsJumperPN;


                }
                else
                {
                    cableNo = string.Format(cmsSettings.ProjectLevelSettings.cmsHorizontalNumberFormat,
                        beCircuitName.Text,
                        newCable.CktStrandNumber.ToString().PadLeft(2, '0'),
                        newCable.CktOrdinal.ToString().PadLeft(2, '0'));

                    newCable.CableTypeManu = cmsSettings.ProjectLevelSettings.cmsHCableManu;
                    newCable.CableType = cmsSettings.ProjectLevelSettings.cmsHCablePN;

                }
                newCable.CableNo = cableNo;
                newCable.SRCSys = selCFE.Sysname;
                newCable.SRCAlias = selCFE.Alias;
                // Source pin, connector and signal type come from the i-th selected From row. The
                // destination pin and connector come from the matching i-th To row.
                newCable.SRCPin = gvFrom.GetRowCellDisplayText(selectedRowsFrom[i], "Name");
                newCable.SRCConn = gvFrom.GetRowCellDisplayText(selectedRowsFrom[i], "Conn");
                newCable.SignalType = gvFrom.GetRowCellDisplayText(selectedRowsFrom[i], "Type");
                newCable.SRCLoc = selCFE.Location;
                newCable.SRCEl = selCFE.Elevation;

                newCable.DestSys = destCFE.Sysname;
                newCable.DSTAlias = destCFE.Alias;
                newCable.DestPin = gvTo.GetRowCellDisplayText(selectedRowsTo[i], "Name");
                newCable.DestConn = gvTo.GetRowCellDisplayText(selectedRowsTo[i], "Conn");
                // Convert.ToInt32 on the decimal spinner value rounds to the nearest integer, with
                // halves going to even, so 2.5 becomes 2 and 3.5 becomes 4.
                newCable.Length = Convert.ToInt32(spinLength.Value);
                newCable.IsJumper = isJumper;
                // Exactly one of IsJumper and IsHorizontal is true for each cable.
                newCable.IsHorizontal = !isJumper;
                newCable.DestLoc = destCFE.Location;
                newCable.DestEl = destCFE.Elevation;

                // The status comes from the project's default new-circuit status.
                newCable.Status = cmsSettings.ProjectLevelSettings.cmscktDefaultNewStatus;


            }
            // Refreshes the preview binding so the grid shows the new strands before events are
            // re-enabled.
            PreviewCablesColBSManual.ResetBindings(false);
            // After re-enabling events, the maximum step count grows by one and DoNavigation moves
            // to the next step, ready for the next segment.
            freezeGridEvents = false;
            //automatically advance
            NavMax += 1;
            DoNavigation();



            // Invalidates the form together with its child controls so they repaint.
            Invalidate(true);

        }

        private void butHSegment_Click(object sender, EventArgs e)
        {
            AddJumperOrHorizontalCable(false);
        }

        /// <summary>
        /// Moves back one step; DoNavigation applies the new position.
        /// </summary>
        private void butLast_Click(object sender, EventArgs e)
        {
            NavCurrent -= 1;
            DoNavigation();
        }

        /// <summary>
        /// Moves forward one step; DoNavigation applies the new position.
        /// </summary>
        private void butNext_Click(object sender, EventArgs e)
        {
            NavCurrent += 1;
            DoNavigation();
        }


        private void sbLast_Click(object sender, EventArgs e)
        {
            // When checked, the destination selector simply takes the master destination system.
            // Otherwise the To grid is filled from DestinationCFEItem's inputs and the selector is
            // locked.
            if (ceUseDestSys.Checked)
            {
                lueSystemsAtDest.EditValue = lueMasterDestSys.EditValue;
            }
            else
            {
                // The selector is disabled on this path because the To grid is bound directly to
                // DestinationCFEItem's inputs.
                lueSystemsAtDest.Enabled = false;
                AldaVio.GlobalDataAccess.InputsCollection inputsForDevice =
                GetInputsCollectionFromSysName(DestinationCFEItem);

                // With no inputs definition for the device, the grid is emptied and flagged with a
                // tomato background and a caption.
                if (inputsForDevice == null)
                {
                    gvTo.Appearance.Empty.BackColor = Color.Tomato;
                    gvTo.ViewCaption = "Missing Global Data Definintion for this Device";
                    gvTo.OptionsView.ShowViewCaption = true;
                    inputsCollectionBindingSource.DataSource = null;

                }
                else
                {
                    // On success the original background is restored, so oldBackgroundColor must
                    // already hold the grid's normal empty color.
                    gvTo.Appearance.Empty.BackColor = oldBackgroundColor;
                    gvTo.ViewCaption = null;
                    inputsCollectionBindingSource.DataSource = inputsForDevice;
                    gvTo.OptionsView.ShowViewCaption = false;
                    // The data source is bound first so that RowCount reflects the device's
                    // inputs. Any row without a tag then gets the default "Terminates Here".
                    for (int i = 0; i <= gvTo.RowCount - 1; i++)
                    {
                        if (string.IsNullOrEmpty(gvTo.GetRowCellDisplayText(i, "TagString")))
                        {
                            gvTo.SetRowCellValue(i, "TagString", "Terminates Here");
                        }
                    }

                    gvTo.InvalidateRows();

                }
            }
        }

        /// <summary>
        /// Commit builds the circuit and closes the form. Nothing is built or closed if validation
        /// fails.
        /// </summary>
        private void butCommit_Click(object sender, EventArgs e)
        {
            if (ValidateIt())
            {
                BuildIt();
                // The dirty flag is cleared only after BuildIt has returned and before the form
                // closes.
                isDirty = false;
                Close();
            }
        }

        /// <summary>
        /// Apply builds the circuit and keeps the form open.
        /// </summary>
        private void butApply_Click(object sender, EventArgs e)
        {
            if (ValidateIt())
            {
                BuildIt();
                // After building, the form is reset through the clear-all handler, called with
                // null arguments, so another circuit can be entered.
                butClearAll_Click(null, null);
            }
        }

        /// <summary>
        /// Checks the required fields in order and stops at the first empty one. Only that field
        /// gets ErrorText, while fields checked earlier have their error cleared.
        /// </summary>
        private bool ValidateIt()
        {
            // IsNullOrEmpty accepts whitespace, so a name made only of spaces passes.
            if (string.IsNullOrEmpty(cboITSystem.Text))
            {
                cboITSystem.ErrorText = "Cannot be empty";
                return false;
            }
            else
            {
                cboITSystem.ErrorText = null;
            }

            if (string.IsNullOrEmpty(beCircuitName.Text))
            {
                beCircuitName.ErrorText = "Cannot be empty";
                return false;
            }
            else
            {
                beCircuitName.ErrorText = null;
            }

            return true;
        }
    }
}
