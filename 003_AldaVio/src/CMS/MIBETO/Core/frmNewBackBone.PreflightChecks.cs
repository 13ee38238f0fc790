/*
 * Part of the backbone-creation form: it checks a planned backbone run before it is built, guards
 * SysName assignment with a shared lock row, and keeps the backbone number field and label in
 * step. PreflightErrorChecks first makes sure both systems and at least one output and input row
 * are picked, then checks that the backbone number is unused, then runs four batched pin-conflict
 * queries against the cables table. It returns every message it gathered, so the text is empty
 * only when no check added one. The preflight steps share the status caption and the progress bar,
 * which both exit paths reset. AssignSysName takes the Systems lock, makes sure a SysName format
 * is chosen, shows the assignment dialog and then releases the lock.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;

using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

using InputBoxes;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewBackBone : XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Missing systems, missing rows or incomplete system data return at once with a single
        /// message through EndPreflight. The number check and the four pin checks add their
        /// messages and keep going, so one call can report several problems.
        /// </summary>
        string PreflightErrorChecks()
        {
            lblStatus.Caption = "Preflight Error Checking";
            lblStatus.Refresh();

            StringBuilder Info = new StringBuilder();
            // All systems are loaded so that both lookup edit values can be resolved by primary
            // key. A null or unknown EditValue gives a null system and an early return.
            SystemsCollection systemsCol = new SystemsCollection(workSpace.CurrentProjectConnection);
            systemsCol.LoadAll();

            Systems sys = systemsCol.FindByPrimaryKey(lueFromSys.EditValue);
            if (sys == null)
            {
                Info.AppendLine("Select from Outputs list");
                return EndPreflight(Info);
            }

            Systems toSys = systemsCol.FindByPrimaryKey(lueToSys.EditValue);
            if (toSys == null)
            {
                Info.AppendLine("Select from Inputs list");
                return EndPreflight(Info);
            }

            // The system name and location both go into every pin-matching condition below, so the
            // method stops here rather than run those queries with an empty value.
            if (string.IsNullOrEmpty(sys.Sysname) || string.IsNullOrEmpty(sys.Location))
            {
                Info.AppendLine("The From SysName is missing information. " +
                    "This operation cannot proceed until you fix the SysName data.");
                return EndPreflight(Info);
            }

            if (string.IsNullOrEmpty(toSys.Sysname) || string.IsNullOrEmpty(toSys.Location))
            {
                Info.AppendLine("The To SysName is missing information. " +
                    "This operation cannot proceed until you fix the SysName data.");
                return EndPreflight(Info);
            }

            // This collection is replaced by a fresh one at the start of every batch below.
            CablesCollection cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
            int[] selRows = gvOuts.GetSelectedRows();
            if (selRows.Length == 0)
            {
                Info.AppendLine("Select from Outputs list");
                return EndPreflight(Info);
            }

            int[] selRows2 = gvIns.GetSelectedRows();
            if (selRows2.Length == 0)
            {
                Info.AppendLine("Select from Inputs list");
                return EndPreflight(Info);
            }

            // Only the first count rows of each selection are checked, where count is the smaller
            // selection. For example, with 3 outputs and 5 inputs selected, count is 3 and the
            // last two selected inputs are not examined.
            int count = -1;
            if (selRows.Length <= selRows2.Length)
                count = selRows.Length;
            else
                count = selRows2.Length;

            

            // The typed ID is left-padded with zeros to five characters, so "42" becomes "00042",
            // and is put into the project's backbone number format. The same formatting is used in
            // beBackboneID_Validating and for lblBBNo.
            string cableNo = string.Format(cmsSettings.ProjectLevelSettings.cmsBackboneNumberFormat, beBackboneID.Text.ToString().PadLeft(5,'0'), null);
            CablesCollection checkCollCable = new CablesCollection(workSpace.CurrentProjectConnection);
            
            // A number that is already used only adds a message. The pin checks below still run.
            checkCollCable.Query.Where(checkCollCable.Query.CableNoPrefix == cableNo);
            if (checkCollCable.Query.Load())
            {
                Info.AppendLine("That number exists in the database. Please select a different BackBone number.");
            }
            

            // Conditions are sent in batches of at most 600 rows per query. For example, count
            // 1300 gives the ranges [0,600), [600,1200) and [1200,1300), each loaded and reported
            // on its own.
            int intervalSize = 600;
            int startCount = 0;
            int endCount = count;

            if (count > intervalSize)
                endCount = intervalSize;

            #region outputs
            // This pass finds cables that already use a selected output pin of the From system as
            // their source.
            while (1 == 1)
            {
                cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
                // With OR as the default conjunction, each Where call below adds an alternative to
                // the query instead of narrowing it.
                cablesCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

                lblStatus.Caption = "Checking existing cables";
                for (int i = startCount; i <= endCount - 1; i++)
                {
                    // The bar's value is the absolute row index, so it keeps rising across batches
                    // within one pass and starts again from 0 in each of the four passes.
                    repositoryItemProgressBar1.Maximum = count - 1;
                    barEditItem1.EditValue = i;
                    barEditItem1.Refresh();
                    Outputs output = (Outputs)gvOuts.GetRow(selRows[i]);

                    // Each selected row adds its own system, location and pin condition to this
                    // batch's query, joined to the others by OR. Load runs once per batch, after
                    // the loop.
                    cablesCol.Query.Where(cablesCol.Query.SRCSys == sys.Sysname &&
                        cablesCol.Query.SRCLoc == sys.Location &&
                        cablesCol.Query.SRCPin == output.Name);
                }
                if (cablesCol.Query.Load())
                {
                    Info.AppendLine("The following outputs are already assigned in the cables database:");
                    foreach (Cables cab in cablesCol)
                    {
                        Info.AppendLine(string.Format("{0} FROM {1}>{2} TO {3}>{4}", cab.CableNo,
                            cab.SRCSys, cab.SRCPin, cab.DestSys, cab.DestPin));
                    }
                }

                // Earlier checks make count at least 1, so every batch adds at least one condition
                // before Load runs. The loop ends once the window's end reaches count.
                if (endCount == count)
                    break;

                // The next window starts where the last one ended and is cut off at count, so no
                // row is checked twice or skipped.
                startCount = endCount;
                if (startCount + intervalSize > count)
                    endCount = count;
                else
                    endCount = startCount + intervalSize;
            }

            startCount = 0;
            endCount = count;

            if (count > intervalSize)
                endCount = intervalSize;

            // This pass finds cables that already end on a selected input pin of the To system.
            while (1 == 1)
            {
                cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
                cablesCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

                for (int i = startCount; i <= endCount - 1; i++)
                {
                    repositoryItemProgressBar1.Maximum = count - 1;
                    barEditItem1.EditValue = i;
                    barEditItem1.Refresh();
                    Inputs input = (Inputs)gvIns.GetRow(selRows2[i]);
                    cablesCol.Query.Where(cablesCol.Query.DestSys == toSys.Sysname &&
                        cablesCol.Query.DestLoc == toSys.Location &&
                        cablesCol.Query.DestPin == input.Name);
                }
                if (cablesCol.Query.Load())
                {
                    Info.AppendLine("The following inputs are already assigned in the cables database:");
                    foreach (Cables cab in cablesCol)
                    {
                        Info.AppendLine(string.Format("{0} FROM {1}>{2} TO {3}>{4}", cab.CableNo,
                            cab.SRCSys, cab.SRCPin, cab.DestSys, cab.DestPin));
                    }
                }

                if (endCount == count)
                    break;

                startCount = endCount;
                if (startCount + intervalSize > count)
                    endCount = count;
                else
                    endCount = startCount + intervalSize;
            }
            #endregion

            #region outputs to inputs
            // This pass checks the other direction: whether a selected output pin of the From
            // system already appears as the destination of some cable.
            startCount = 0;
            endCount = count;

            if (count > intervalSize)
                endCount = intervalSize;

            while (1 == 1)
            {
                cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
                cablesCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

                for (int i = startCount; i <= endCount - 1; i++)
                {
                    repositoryItemProgressBar1.Maximum = count - 1;
                    barEditItem1.EditValue = i;
                    barEditItem1.Refresh();
                    Outputs output = (Outputs)gvOuts.GetRow(selRows[i]);
                    cablesCol.Query.Where(cablesCol.Query.DestSys == sys.Sysname &&
                        cablesCol.Query.DestLoc == sys.Location &&
                        cablesCol.Query.DestPin == output.Name);
                }
                if (cablesCol.Query.Load())
                {
                    Info.AppendLine("The following outputs are already assigned in the cables database:");
                    foreach (Cables cab in cablesCol)
                    {
                        Info.AppendLine(string.Format("{0} FROM {1}>{2} TO {3}>{4}", cab.CableNo,
                            cab.SRCSys, cab.SRCPin, cab.DestSys, cab.DestPin));
                    }
                }
                

                if (endCount == count)
                    break;

                startCount = endCount;
                if (startCount + intervalSize > count)
                    endCount = count;
                else
                    endCount = startCount + intervalSize;
            }

            // This pass checks whether a selected input pin of the To system already appears as
            // the source of some cable.
            startCount = 0;
            endCount = count;

            if (count > intervalSize)
                endCount = intervalSize;

            while (1 == 1)
            {
                cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
                cablesCol.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

                for (int i = startCount; i <= endCount - 1; i++)
                {
                    repositoryItemProgressBar1.Maximum = count - 1;
                    barEditItem1.EditValue = i;
                    barEditItem1.Refresh();
                    Inputs input = (Inputs)gvIns.GetRow(selRows2[i]);
                    cablesCol.Query.Where(cablesCol.Query.SRCSys == toSys.Sysname &&
                        cablesCol.Query.SRCLoc == toSys.Location &&
                        cablesCol.Query.SRCPin == input.Name);
                }
                if (cablesCol.Query.Load())
                {
                    Info.AppendLine("The following inputs are already assigned in the cables database:");
                    foreach (Cables cab in cablesCol)
                    {
                        Info.AppendLine(string.Format("{0} FROM {1}>{2} TO {3}>{4}", cab.CableNo,
                            cab.SRCSys, cab.SRCPin, cab.DestSys, cab.DestPin));
                    }
                }
                
                if (endCount == count)
                    break;

                startCount = endCount;
                if (startCount + intervalSize > count)
                    endCount = count;
                else
                    endCount = startCount + intervalSize;
            }
            #endregion

            // This resets the status caption and progress bar the same way EndPreflight does, for
            // the path where every check ran.
            lblStatus.Caption = "Status";
            barEditItem1.EditValue = 0;
            lblStatus.Refresh();
            barEditItem1.Refresh();

            return Info.ToString();
        }

        /// <summary>
        /// This is the shared early exit for PreflightErrorChecks. It restores the idle status
        /// display and returns whatever text has been gathered so far.
        /// </summary>
        string EndPreflight(StringBuilder Info)
        {
            lblStatus.Caption = "Status";
            barEditItem1.EditValue = 0;
            lblStatus.Refresh();
            barEditItem1.Refresh();

            return Info.ToString();
        }

        /// <summary>
        /// The lock is kept in the first row of the LockSys table. A missing row or an unset flag
        /// is taken over by this user, and a lock held by someone else asks the user what to do.
        /// After the lock is handled, a chosen SysName format with detail rows is required before
        /// the assignment dialog opens. The lock is released on every path after acquisition, but
        /// not on Abort.
        /// </summary>
        void AssignSysName()
        {
            // The "machine - user" text is written to LockedBy and compared with it to tell
            // whether the current user already holds the lock.
            string customerName = System.Environment.MachineName + " - " + System.Environment.UserName;
            LockSysCollection lockSysCol = new LockSysCollection();
            lockSysCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;

            // Only Retry repeats this loop, which reloads the lock row. Every other path ends in
            // the break below or a return.
            while (1 == 1)
            {
                if (lockSysCol.LoadAll())
                {
                    if (lockSysCol[0].LockSystems != null)
                    {
                        if (lockSysCol[0].LockSystems.Value == true)
                        {
                            // The current user already holds the lock, so the row is saved again
                            // with the same values.
                            if (lockSysCol[0].LockedBy == customerName)
                            {
                                lockSysCol[0].LockSystems = true;
                                lockSysCol[0].LockedBy = customerName;
                                lockSysCol.Save();
                            }
                            else
                            {
                                DialogResult rslt = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                                    "The Systems table is locked by {0}.\n" +
                                    "Click [Retry] to see if the lock has been removed. \n" +
                                    "Click [Ignore] to ignore the lock. \n" +
                                    "Click [Abort] to cancel the assignment.",
                                    lockSysCol[0].LockedBy), "Table Locked", MessageBoxButtons.AbortRetryIgnore);

                                // Abort leaves before any lock is taken. If the user confirms
                                // Ignore, the switch exits and the outer break continues to the
                                // format check, leaving the lock row as it was.
                                switch (rslt)
                                {
                                    case System.Windows.Forms.DialogResult.Abort:
                                        return;
                                    case System.Windows.Forms.DialogResult.Retry:
                                        continue;

                                    case System.Windows.Forms.DialogResult.Ignore:
                                        if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("This is not recommended. " +
                                            "You run the risk of duplicating SysNames. This will clear the lock.\nContinue?", "Warning", MessageBoxButtons.YesNo))
                                            return;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // An explicit false flag is free, so this user takes the lock.
                            lockSysCol[0].LockSystems = true;
                            lockSysCol[0].LockedBy = customerName;
                            lockSysCol.Save();
                        }
                    }
                    else
                    {
                        // A null flag is treated the same as unlocked.
                        lockSysCol[0].LockSystems = true;
                        lockSysCol[0].LockedBy = customerName;
                        lockSysCol.Save();
                    }
                }
                else
                {
                    // An empty table gets its single lock row with LockID 1, already set as held
                    // by this user.
                    LockSys sysLock = lockSysCol.AddNew();
                    sysLock.LockSystems = true;
                    sysLock.LockedBy = customerName;
                    sysLock.LockID = 1;
                    lockSysCol.Save();
                }
                break;
            }

            AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection sysFormatCol = new SysNameFormatMasterCollection();
            // This loop repeats until a format marked SelectedFormat exists and has at least one
            // detail row. Each miss opens the format editor, and Cancel there releases the lock
            // and ends the assignment.
            while (1 == 1)
            {
                sysFormatCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
                sysFormatCol.Query.Where(sysFormatCol.Query.SelectedFormat == true);
                if (sysFormatCol.Query.Load() == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Please select a default SysName Format");

                    frmFormatCableNumbers frm = new frmFormatCableNumbers(workSpace, AldaVio.Enums.FormatModes.SysNames);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        ReleaseSysLock(lockSysCol);
                        return;
                    }

                    continue;
                }
                // Only the first selected format is checked for detail rows.
                if (sysFormatCol[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Count < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Please select a default SysName Format with detail");
                    frmFormatCableNumbers frm = new frmFormatCableNumbers(workSpace, AldaVio.Enums.FormatModes.SysNames);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        ReleaseSysLock(lockSysCol);
                        return;
                    }

                    continue;
                }
                else
                    break;
            }

            // The lock is released after the modal dialog closes, whatever the dialog's result.
            frmAssignSysNamesEx frm2 = new frmAssignSysNamesEx(this.workSpace);
            frm2.InitNew(null, null);
            frm2.ShowDialog();
            ReleaseSysLock(lockSysCol);
        }

        /// <summary>
        /// This clears the first lock row and saves it. It depends on that row being present, which
        /// holds once AssignSysName has either loaded or created it.
        /// </summary>
        private void ReleaseSysLock(LockSysCollection lockSysCol)
        {
            lockSysCol[0].LockSystems = false;
            lockSysCol[0].LockedBy = null;
            lockSysCol.Save();
        }

        /// <summary>
        /// Every close of the form clears the holder and flag on the first cable lock row and saves
        /// the change.
        /// </summary>
        private void frmNewBackBone_FormClosed(object sender, FormClosedEventArgs e)
        {
            LockCablesCol[0].LockedBy = null;
            LockCablesCol[0].LockCables = false;
            LockCablesCol.Save();
        }

        /// <summary>
        /// The number is formatted the same way as in PreflightErrorChecks. A match only sets
        /// ErrorText and does not set e.Cancel, so focus can still leave the editor. The preflight
        /// check reports the duplicate again.
        /// </summary>
        private void beBackboneID_Validating(object sender, CancelEventArgs e)
        {
            string cableNo = string.Format(cmsSettings.ProjectLevelSettings.cmsBackboneNumberFormat, beBackboneID.Text.ToString().PadLeft(5, '0'), null);
            CablesCollection checkCollCable = new CablesCollection(workSpace.CurrentProjectConnection);

            checkCollCable.Query.Where(checkCollCable.Query.CableNoPrefix == cableNo);
            if (checkCollCable.Query.Load())
            {
                beBackboneID.ErrorText = "That number exists\nPlease select a different number";
                return;
            }

            beBackboneID.ErrorText = null;
        }

        private void beBackboneID_EditValueChanged(object sender, EventArgs e)
        {
            // The preview label is updated on each edit using the same padding and format as the
            // duplicate checks, so it shows the exact number that is looked up.
            lblBBNo.Text = string.Format(cmsSettings.ProjectLevelSettings.cmsBackboneNumberFormat, beBackboneID.Text.ToString().PadLeft(5, '0'), null);
        }

        /// <summary>
        /// Components are disposed only on an explicit dispose, and only when the container was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
