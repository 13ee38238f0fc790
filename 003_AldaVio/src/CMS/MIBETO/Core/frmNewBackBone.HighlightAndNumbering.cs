/*
 * Marks each pin in a backbone form's pin grids with the cable already connected to it, and
 * manages the backbone numbering sequence. HighlightGVOuts and HighlightGVIns query cables where
 * the chosen system and location sit on one side, then on the other. They index those cables by
 * pin name and tag matching grid rows with a cable label and an assigned flag. A "BACKBONE" row in
 * the next-numbers table is created on first use from the project's starting cable number, loaded
 * into NextNumber and shown in beBackboneID, and later overwritten by UpdateNextBackboneNumber.
 * ResetAndGetNextNumber reloads that number and clears the from/to pickers, and the
 * settings-change callback rereads the default backbone status.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AldaVio.ProjectFile.DAL;
using AldaVio.Interfaces;
using AldaVio.MIBETO.CMS;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewBackBone : XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Gets all the pins belonging to the selected system and looks if the
        /// system is the destination side or the sources sides. Then select the opposite
        /// GVINS/GVOUTS and mark rows as assigned.
        /// </summary>
        private void HighlightGVOuts(Systems srcSys)
        {
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            // Fix an issue where grid sometimes does not refresh on terminal servers.
            if (gvOuts.RowCount > 0)
            {
                gvOuts.PaintAppearance.Empty.BackColor = Color.White;
            }
            else
            {
                // The empty-area color is set before the validation below, so it is updated even
                // when the method returns early.
                gvOuts.PaintAppearance.Empty.BackColor = Color.Tomato;
            }

            // Sysname is tested with IsNullOrEmpty but Location with IsNullOrWhiteSpace, so a
            // Sysname of only spaces passes; both are needed because cables are matched on system
            // and location together.
            if (string.IsNullOrEmpty(srcSys.Sysname) || string.IsNullOrWhiteSpace(srcSys.Location))
            {
                XtraMessageBox.Show("Selected SysName is missing information. The From/To field cannot be filled in.");
                return;
            }
            cables.Query.Where(cables.Query.SRCSys == srcSys.Sysname && cables.Query.SRCLoc == srcSys.Location);
            if (cables.Query.Load())
            {
                // Only the first loaded cable per source pin is kept; later cables on the same pin
                // are ignored.
                Dictionary<string, Cables> dictionary1 = new Dictionary<string, Cables>();
                foreach (Cables item in cables)
                {
                    if (!dictionary1.ContainsKey(item.SRCPin))
                    {
                        dictionary1.Add(item.SRCPin, item);
                    }
                }
                //now search the pins grid..
                for (int i = 0; i <= gvOuts.RowCount - 1; i++)
                {
                    // Matching uses the displayed text of the Name column against the pin string,
                    // with the dictionary's default case-sensitive comparer.
                    var tempPinName = gvOuts.GetRowCellDisplayText(i, "Name");
                    if (dictionary1.ContainsKey(tempPinName))
                    {
                        Cables cab = dictionary1[tempPinName];
                        // The label names the far end, for example cable 1001 running to system X
                        // pin 3 gives "1001 - X>3"; rows with no match keep whatever TagString and
                        // IsAssigned they already had.
                        gvOuts.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", cab.CableNo, cab.DestSys, cab.DestPin));
                        gvOuts.SetRowCellValue(i, "IsAssigned", true);
                    }
                }
            }
            //destination side.
            cables = new CablesCollection(workSpace.CurrentProjectConnection);
            // Second pass for cables ending at this system; a pin found in both passes ends up
            // with this pass's label.
            cables.Query.Where(cables.Query.DestSys == srcSys.Sysname && cables.Query.DestLoc == srcSys.Location);
            if (cables.Query.Load())
            {
                Dictionary<string, Cables> dictionary1 = new Dictionary<string, Cables>();
                foreach (Cables item in cables)
                {
                    if (!dictionary1.ContainsKey(item.DestPin))
                    {
                        dictionary1.Add(item.DestPin, item);
                    }
                }
                //now search the pins grid..
                for (int i = 0; i <= gvOuts.RowCount - 1; i++)
                {
                    var tempPinName = gvOuts.GetRowCellDisplayText(i, "Name");
                    if (dictionary1.ContainsKey(tempPinName))
                    {
                        Cables cab = dictionary1[tempPinName];
                        // On this side the label shows the source end of the cable.
                        gvOuts.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", cab.CableNo, cab.SRCSys, cab.SRCPin));
                        gvOuts.SetRowCellValue(i, "IsAssigned", true);
                    }
                }
            }
            // Forces the grid to repaint the rows whose values were just changed.
            gvOuts.InvalidateRows();
        }
        /// <summary>
        /// Mirror of HighlightGVOuts for gvIns, but it queries the destination side first and the
        /// source side second, so on a pin found in both, the source-side label wins.
        /// </summary>
        private void HighlightGVIns(Systems dstSys)
        {
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);

            // Fix an issue where grid sometimes does not refresh on terminal servers.
            if (gvIns.RowCount > 0)
            {
                gvIns.PaintAppearance.Empty.BackColor = Color.White;
            }
            else
            {
                gvIns.PaintAppearance.Empty.BackColor = Color.Tomato;
            }

            if (string.IsNullOrEmpty(dstSys.Sysname) || string.IsNullOrWhiteSpace(dstSys.Location))
            {
                XtraMessageBox.Show("Selected SysName is missing information. The From/To field cannot be filled in.");
                return;
            }
            cables.Query.Where(cables.Query.DestSys == dstSys.Sysname && cables.Query.DestLoc == dstSys.Location);
            if (cables.Query.Load())
            {
                Dictionary<string, Cables> dictionary1 = new Dictionary<string, Cables>();
                foreach (Cables item in cables)
                {
                    if (!dictionary1.ContainsKey(item.DestPin))
                    {
                        dictionary1.Add(item.DestPin, item);
                    }
                }
                //now search the pins grid..
                for (int i = 0; i <= gvIns.RowCount - 1; i++)
                {
                    var tempPinName = gvIns.GetRowCellDisplayText(i, "Name");
                    if (dictionary1.ContainsKey(tempPinName))
                    {
                        Cables cab = dictionary1[tempPinName];
                        // Cables ending here are labelled with their source system and pin.
                        gvIns.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", cab.CableNo, cab.SRCSys, cab.SRCPin));
                        gvIns.SetRowCellValue(i, "IsAssigned", true);
                    }
                }
            }
            //source side.
            cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Query.Where(cables.Query.SRCSys == dstSys.Sysname && cables.Query.SRCLoc == dstSys.Location);
            if (cables.Query.Load())
            {
                Dictionary<string, Cables> dictionary1 = new Dictionary<string, Cables>();
                foreach (Cables item in cables)
                {
                    if (!dictionary1.ContainsKey(item.SRCPin))
                    {
                        dictionary1.Add(item.SRCPin, item);
                    }
                }
                //now search the pins grid..
                for (int i = 0; i <= gvIns.RowCount - 1; i++)
                {
                    var tempPinName = gvIns.GetRowCellDisplayText(i, "Name");
                    if (dictionary1.ContainsKey(tempPinName))
                    {
                        Cables cab = dictionary1[tempPinName];
                        // Cables starting here are labelled with their destination system and pin.
                        gvIns.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", cab.CableNo, cab.DestSys, cab.DestPin));
                        gvIns.SetRowCellValue(i, "IsAssigned", true);
                    }
                }
            }
            gvIns.InvalidateRows();
        }

        /// <summary>
        /// Reads the "BACKBONE" sequence value into NextNumber and beBackboneID, creating the
        /// sequence row first if the project has none.
        /// </summary>
        private void GetNextBackboneNumber()
        {
            NextNumbersCollection next = new NextNumbersCollection(workSpace.CurrentProjectConnection);
            next.Query.Where(next.Query.SequenceKey == "BACKBONE");
            if (!next.Query.Load())
            {
                //first time for this key, so no need to ask if they WANT to save a new number..
                //create the key!
                NextNumbers nextNumber = next.AddNew();
                nextNumber.SequenceKey = "BACKBONE";
                nextNumber.NumberID = Guid.NewGuid();
                //check the settings for starting number..
                string startAt = SettingsUtilities.GetProjectSetting(SettingsPaths.Project, "Starting Cable Number", "1001", workSpace);
                // Convert.ToInt32 throws if the setting holds non-numeric text; with no setting
                // the sequence starts at 1001.
                int num = Convert.ToInt32(startAt);
                nextNumber.NextNumber = num;
                // Saving here makes the new row available as next[0] below.
                next.Save();
            }
            // NextNumber.Value throws if the stored row has no number.
            NextNumber = next[0].NextNumber.Value;
            beBackboneID.EditValue = NextNumber.ToString();
        }

        /// <summary>
        /// Stores the given value as the next backbone number; when the sequence row does not exist
        /// yet, it is created from the starting setting and the passed value is not stored.
        /// </summary>
        private void UpdateNextBackboneNumber(int next)
        {
            NextNumbersCollection nextNumbers = new NextNumbersCollection(workSpace.CurrentProjectConnection);
            nextNumbers.Query.Where(nextNumbers.Query.SequenceKey == "BACKBONE");
            if (!nextNumbers.Query.Load())
            {
                //first time for this key, so no need to ask if they WANT to save a new number..
                //create the key!
                NextNumbers nextNumber = nextNumbers.AddNew();
                nextNumber.SequenceKey = "BACKBONE";
                nextNumber.NumberID = Guid.NewGuid();
                //check the settings for starting number..
                string startAt = SettingsUtilities.GetProjectSetting(SettingsPaths.Project, "Starting Cable Number", "1001", workSpace);
                int num = Convert.ToInt32(startAt);
                nextNumber.NextNumber = num;
                nextNumbers.Save();
            }
            else
            {
                // The existing row is overwritten, not incremented, so the caller supplies the
                // final value.
                nextNumbers[0].NextNumber = next;
            }
            nextNumbers.Save();
        }
        /// <summary>
        /// After form submit, reset comboboxes and get the next number.
        /// </summary>
        private void ResetAndGetNextNumber()
        {
            // The number is fetched before the pickers are cleared, so the ID box already shows
            // the new value.
            GetNextBackboneNumber();
            //      Reset From/To and Status
            cboFromLoc.Text = null;
            cboToLoc.Text = null;
            lueFromSys.EditValue = null;
            lueToSys.EditValue = null;

            // Puts the status caption back to its default text.
            lblStatus.Caption = "Status";
        }

        private void GetSettings()
        {
            // Copies the project's default status for new backbones into defaultBBStatus.
            defaultBBStatus = cmsSettings.ProjectLevelSettings.cmsbbDefaultNewStatus;

        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an
        /// IGlobalDrawingSettingsChanged reference; it rereads settings whenever they change.
        /// </summary>
        void IGlobalDrawingSettingsChanged.SettingsChanged()
        {
            GetSettings();
        }
    }
}
