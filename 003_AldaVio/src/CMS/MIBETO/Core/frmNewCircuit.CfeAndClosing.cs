/*
 * Backs the New Circuit form's picking of source and destination equipment, its lock handling and
 * its close-time behaviour. The source and destination popups share one popup container and one
 * ucAddCFE1 control, and tell the two editors apart by control name. Assigning system names takes
 * the shared Systems lock row, makes sure a default SysName format with detail rows exists, opens
 * the assignment dialog and then releases the lock. Closing offers to commit pending preview
 * cables while the form is dirty, and the cables lock row is cleared once the form has closed.
 * Read-only properties report the executing assembly's attributes.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Interfaces;
using System.ComponentModel;
using AldaVio.MIBETO.CMS;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// WinForms raises FormClosed after FormClosing, so any commit offered on closing has
        /// already run before the cables lock row is cleared and saved here.
        /// </summary>
        private void frmNewCircuit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unlock
            LockCablesCol[0].LockedBy = null;
            LockCablesCol[0].LockCables = false;
            LockCablesCol.Save();
        }

        private void lueMasterSrcSys_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Delete starts system-name assignment, which blocks on modal dialogs, then clears the
            // lookup and rebinds so newly named systems can appear. Search only rebinds.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                DevExpress.XtraEditors.LookUpEdit THisCont = sender as DevExpress.XtraEditors.LookUpEdit;
                if (THisCont == null) { return; }
                AssignSysName();
                THisCont.EditValue = null;
                BindDropDowns();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                BindDropDowns();
            }
        }

        private void AssignSysName()
        {
            // Identifies the lock holder as machine and user, for example "PC1 - user1". A later
            // session from the same machine and user counts as the same holder.
            string lockedby = string.Format("{0} - {1}", Environment.MachineName, Environment.UserName);
            LockSysCollection lscoll = new LockSysCollection();
            // Points the collection at the current project database before any load or save.
            lscoll.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            while (true)
            {
                // If no lock row exists yet, the else branch creates it with LockID 1 and takes
                // it.
                if (lscoll.LoadAll())
                {
                    // A null LockSystems value is treated like an unlocked row and is taken at
                    // once.
                    if (lscoll[0].LockSystems != null)
                    {
                        if (lscoll[0].LockSystems.Value)
                        {
                            // A lock already held by this machine and user is taken over again and
                            // saved rather than reported as a conflict.
                            if (lscoll[0].LockedBy == lockedby)
                            {
                                lscoll[0].LockSystems = true;
                                lscoll[0].LockedBy = lockedby;
                                lscoll.Save();
                                break;
                            }
                            else
                            {
                                // Abort leaves the method with the lock untouched. Retry runs the
                                // loop again and reloads the row. Ignore asks for confirmation
                                // and, on Yes, leaves the loop by the break after the switch
                                // without saving anything to the lock row.
                                DialogResult dr = XtraMessageBox.Show(string.Format("The Systems table is locked by {0}.\nClick [Retry] to see if the lock has been removed. \nClick [Ignore] to ignore the lock. \nClick [Abort] to cancel the assignment.", lscoll[0].LockedBy), "Table Locked", MessageBoxButtons.AbortRetryIgnore);
                                switch (dr)
                                {
                                    case DialogResult.Abort:
                                        return;
                                    case DialogResult.Retry:
                                        continue;
                                    case DialogResult.Ignore:
                                        if (DialogResult.No == XtraMessageBox.Show("This is not recommended. You run the risk of duplicating SysNames. This will clear the lock.\nContinue?", "Warning", MessageBoxButtons.YesNo)) { return; }
                                        break;
                                }
                                break;
                            }
                        }
                        else
                        {
                            lscoll[0].LockSystems = true;
                            lscoll[0].LockedBy = lockedby;
                            lscoll.Save();
                            break;
                        }
                    }
                    else
                    {
                        lscoll[0].LockSystems = true;
                        lscoll[0].LockedBy = lockedby;
                        lscoll.Save();
                        break;
                    }
                }
                else
                {
                    LockSys ls = lscoll.AddNew();
                    ls.LockSystems = true;
                    ls.LockedBy = lockedby;
                    ls.LockID = 1;
                    lscoll.Save();
                    break;
                }
            }




            // Assignment needs exactly one kind of format: a row marked SelectedFormat that has at
            // least one detail row. The user is sent to the format dialog until such a row exists
            // or they cancel.
            SysNameFormatMasterCollection sysNameFormatDefCol = new SysNameFormatMasterCollection();
            while (true)
            {
                sysNameFormatDefCol.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
                sysNameFormatDefCol.Query.Where(sysNameFormatDefCol.Query.SelectedFormat == true);
                if (!sysNameFormatDefCol.Query.Load())
                {
                    XtraMessageBox.Show(this, "Please select a default SysName Format");
                    frmFormatCableNumbers sysnameformat = new frmFormatCableNumbers(workSpace, AldaVio.Enums.FormatModes.SysNames);
                    // Any result other than Cancel loads the query again. Cancel releases the
                    // Systems lock before leaving.
                    if (sysnameformat.ShowDialog() != DialogResult.Cancel) { continue; }
                    ReleaseSysLock(lscoll);
                    return;
                }

                // A selected format with zero detail rows is rejected the same way as a missing
                // one. Cancel again releases the lock.
                if (sysNameFormatDefCol[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Count < 1)
                {
                    XtraMessageBox.Show(this, "Please select a default SysName Format with detail");
                    frmFormatCableNumbers sysnameformat = new frmFormatCableNumbers(workSpace, AldaVio.Enums.FormatModes.SysNames);
                    if (sysnameformat.ShowDialog() == DialogResult.Cancel) { ReleaseSysLock(lscoll); return; }
                    continue;
                }
                break;
            }
            // Runs only once a usable format exists. The Systems lock is held for as long as the
            // modal dialog is open and is released after it closes.
            frmAssignSysNamesEx asn = new frmAssignSysNamesEx(workSpace);
            asn.InitNew(null, null);
            asn.ShowDialog();
            ReleaseSysLock(lscoll);
        }

        /// <summary>
        /// Writes to index 0, which is either the loaded lock row or the one AddNew created, so it
        /// works on both paths through AssignSysName.
        /// </summary>
        private void ReleaseSysLock(LockSysCollection lscoll)
        {
            lscoll[0].LockSystems = false;
            lscoll[0].LockedBy = null;
            lscoll.Save();
        }

        private void frmNewCircuit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears when Task Manager or a Windows shutdown closes the form.
            if (e.CloseReason == CloseReason.TaskManagerClosing || e.CloseReason == CloseReason.WindowsShutDown) return;

            if (!isDirty) { return; }


            // Choosing Yes runs the Commit button handler with null arguments. Closing is not
            // cancelled on either answer.
            if (DialogResult.No == XtraMessageBox.Show("You have uncommitted changes. Would you like to save your changes?", "Save Changes", MessageBoxButtons.YesNo)) { return; }
            butCommit_Click(null, null);
        }

        private void PreviewCablesColBSManual_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The form is dirty exactly when the manual preview list holds rows. For example,
            // adding the first row gives a count of 1 and the title "New Circuit*", and removing
            // every row drops the asterisk.
            isDirty = PreviewCablesColBSManual.Count > 0;
            if (isDirty) this.Text = "New Circuit*";
            else this.Text = "New Circuit";
        }

        private void ceUseSrcSys_CheckedChanged(object sender, EventArgs e)
        {
            // The master system lookup and the free CFE editor are switched in opposite
            // directions, so only one source choice can be edited at a time.
            lueMasterSrcSys.Enabled = ceUseSrcSys.Checked;
            beSrcCFE.Enabled = !ceUseSrcSys.Checked;
        }


        private void ceUseDestSys_CheckedChanged(object sender, EventArgs e)
        {
            // The destination side follows the same rule as the source side.
            lueMasterDestSys.Enabled = ceUseDestSys.Checked;
            beDestCFE.Enabled = !ceUseDestSys.Checked;
        }

        private void beSrcCFE_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void beDestCFE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void beSrcCFE_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The handler can serve either popup editor. Any editor not named beSrcCFE is treated
            // as the destination, and the single shared ucAddCFE1 is loaded with that side's
            // current item before it opens.
            bool isSrcPopup = ((DevExpress.XtraEditors.PopupContainerEdit)sender).Name == "beSrcCFE";
            DevExpress.XtraEditors.PopupContainerEdit pe = (DevExpress.XtraEditors.PopupContainerEdit)sender;
            pe.Properties.PopupControl = popupCFE;
            if (isSrcPopup) { ucAddCFE1.InitControl(workSpace, SourceCFEItem, pe); }
            else { ucAddCFE1.InitControl(workSpace, DestinationCFEItem, pe); }
        }

        private void beSrcCFE_QueryCloseUp(object sender, CancelEventArgs e)
        {

        }

        private void beSrcCFE_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Cancel and Immediate closes discard the choice, so neither the editor value nor the
            // stored item changes.
            switch (e.CloseMode)
            {
                case PopupCloseMode.Cancel:
                case PopupCloseMode.Immediate:
                    e.AcceptValue = false;
                    break;
                default:
                    DevExpress.XtraEditors.PopupContainerEdit pe = (DevExpress.XtraEditors.PopupContainerEdit)sender;
                    bool isSrcPopup = ((DevExpress.XtraEditors.PopupContainerEdit)sender).Name == "beSrcCFE";

                    if (isSrcPopup)
                    {
                        // A null result means the chosen system has no global data definition. The
                        // From grid is then emptied, tinted and captioned instead of being bound.
                        OutputsCollection oc = GetOutputsCollectionFromSysName(ucAddCFE1.SelectedSystem);
                        if (oc == null)
                        {
                            gvFrom.Appearance.Empty.BackColor = Color.Tomato;
                            outputsCollectionBindingSource.DataSource = null;

                            gvFrom.ViewCaption = "Missing Global Data Definintion for this Device";
                            gvFrom.OptionsView.ShowViewCaption = true;
                        }
                        else
                        {
                            // Restores the grid colour saved in oldBackgroundColor, which undoes
                            // the tint from an earlier failed pick.
                            gvFrom.Appearance.Empty.BackColor = oldBackgroundColor;
                            outputsCollectionBindingSource.DataSource = oc;

                            gvFrom.ViewCaption = null;
                            gvFrom.OptionsView.ShowViewCaption = false;
                            ExtendGVFromData(ucAddCFE1.SelectedSystem);
                        }
                        

                        e.Value = ucAddCFE1.SelectedSystem;

                        beFromEquip.EditValue = ucAddCFE1.SelectedSystem;
                        SourceCFEItem = ucAddCFE1.SelectedSystem;
                       
                        // Popup settings are saved only on the source path.
                        ucAddCFE1.SaveSettings();
                    }
                    else
                    {
                        // The destination path sets only the value and DestinationCFEItem. It does
                        // not look up outputs.
                        e.Value = ucAddCFE1.SelectedSystem;
                        DestinationCFEItem = ucAddCFE1.SelectedSystem;
                    }
                    break;
            }
        }

        private void beDestCFE_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            var cmode = e.CloseMode;
            // Panels are enabled again only when the popup closed with a value accepted, not on
            // Cancel or Immediate.
            switch (cmode)
            {
                case DevExpress.XtraEditors.PopupCloseMode.Cancel:
                case DevExpress.XtraEditors.PopupCloseMode.Immediate:
                    break;
                default:
                    EnablePanels();
                    break;
            }
        }

        private void butCancelSearch_Click(object sender, EventArgs e)
        {
            // The button is disabled before the cancel request, so it cannot be pressed again
            // while the running backbone search stops.
            butCancelSearch.Enabled = false;
            cf.BackboneFinder.CancelCurrentOperation();
        }

        private void beCircuitName_Validated(object sender, EventArgs e)
        {
            // Any existing circuit whose CktNO equals the typed text marks the name as a
            // duplicate. Setting ErrorText shows the editor's error indicator, and null clears it.
            CircuitsCollection cirColl = new CircuitsCollection(workSpace.CurrentProjectConnection);
            cirColl.Query.Where(cirColl.Query.CktNO == beCircuitName.Text);
            if (cirColl.Query.Load())
            {
                beCircuitName.ErrorText = "Circuit Name already exists";
            }
            else
            {
                beCircuitName.ErrorText = null;
            }
        }

        /// <summary>
        /// Enables or disables the name, count and search-option controls as one group. The CFE and
        /// master system editors are not affected.
        /// </summary>
        private void EnableControls(bool en)
        {
            beCircuitName.Enabled = en;
            spinCount.Enabled = en;
            cboITSystem.Enabled = en;
            lueLastSys.Enabled = en;
            spinSearchDepth.Enabled = en;
            spinMaxIterations.Enabled = en;
            ceShowAll.Enabled = en;
            ceShowBBOnly.Enabled = en;
            ceShortest.Enabled = en;
            ceOneWinner.Enabled = en;
        }

        #region "Assembly Attribute Accessors"
        /// <summary>
        /// GetExecutingAssembly returns the assembly that holds this form's code, which need not be
        /// the started executable. The fallback takes the file name from the CodeBase URI.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose call, not
        /// from a finalizer. The base form is disposed in both cases.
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
