/*
 * Drives the system address part of a form that assigns one system or a run of new systems to a
 * piece of equipment, using the first loaded name format master. A change of lookup selection
 * switches the form between creating a new system and editing an existing one, and the addNext
 * flag keeps the form's own edits to the lookup from re-entering that handler. The available-name
 * list comes from project systems with the format's mask, plus the original and newly generated
 * names. The assign click validates the fields, saves the current system, then adds and saves the
 * requested extra systems one by one, naming each through a workspace hook or the format helper.
 * PreFlightMessage loads the selected format into sysNameFormatMasters, which every other method
 * reads at index 0, so it must succeed before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using AldaVio.Delegates;

namespace AldaVio
{
    public partial class frmAssignSysNamesEx : XtraForm
    {
        /// <summary>
        /// Sets the form's mode, caption, button text and TextEditStyle from the lookup's selected
        /// object; each branch sets OldSysName and OldLocation, which are null for a new system and
        /// equal to the loaded values when editing.
        /// </summary>
        private void OnSysNameSelectionChanged(object sender, EventArgs e)
        {
            // Events raised while the form is still being set up are ignored.
            if (!isInitialized)
                return;
            // While addNext is set, the form is changing sysNameLookup itself, and returning
            // here keeps those assignments from re-entering this handler.
            if (addNext)
                return;
            // No selected object means the user typed text that matches no list entry, so that
            // text becomes the alias of a new system and both location and elevation are reset to
            // the translated "No Selection".
            if (sysNameLookup.Properties.SelectedObject == null)
            {
                // Load Not Selected Values
                this.SystemToWorkWith.Alias = sysNameLookup.Text;
                this.SystemToWorkWith.Location = Translation.xlate.TR("No Selection");
                this.SystemToWorkWith.Elevation = Translation.xlate.TR("No Selection");
                actionButton.Text = Translation.xlate.TR("OK (Add a new System Drawing)");
                this.SystemToWorkWith.OldSysName = null;
                this.SystemToWorkWith.OldLocation = null;
                sysNameLookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                this.Text = string.Format(Translation.xlate.TR("{0}/{1} (Create New)"), EquipMent.UpToManufacturersByFKManufacturer.ManufacturerName, EquipMent.EquipmentName);
                formMode = FormModes.New;
            }
            else if (sysNameLookup.Properties.SelectedObject is SysNameInfo)
            {
                SysNameInfo item = sysNameLookup.Properties.SelectedObject as SysNameInfo;
                if (item == null)
                    return;
                // Names with any of these four statuses can be taken again, so the form starts a
                // fresh system with that name instead of loading one; the generated entry added by
                // LoadAvailableSysNames has status Retaken and also comes here.
                if (item.Status == AvailableStatus.Available || item.Status == AvailableStatus.Retaken || item.Status == AvailableStatus.ToRetake || item.Status == AvailableStatus.SoftRetake)
                {
                    // InitNew runs before the lookup is set, and the lookup assignment is wrapped
                    // in addNext so this handler does not fire again on it.
                    this.InitNew(EquipMent, SystemToWorkWith);
                    addNext = true;
                    sysNameLookup.EditValue = item.SysName;
                    this.SystemToWorkWith.Alias = item.SysName;
                    this.SystemToWorkWith.Location = Translation.xlate.TR("No Selection");
                    this.SystemToWorkWith.Elevation = Translation.xlate.TR("No Selection");
                    addNext = false;

                    this.SystemToWorkWith.OldSysName = null;
                    this.SystemToWorkWith.OldLocation = null;
                    actionButton.Text = Translation.xlate.TR("OK (Add a new System Drawing)");
                    sysNameLookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    this.Text = string.Format(Translation.xlate.TR("{0}/{1} (Retake from List)"), EquipMent.UpToManufacturersByFKManufacturer.ManufacturerName, EquipMent.EquipmentName);
                    formMode = FormModes.New;
                    return;
                }
                // An entry with a non-empty ID points to a stored system, which is loaded by its
                // SysNameGUID for editing.
                if (item.ID != null && item.ID != Guid.Empty)
                {
                    SystemsCollection coll = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    coll.Query.Where(coll.Query.SysNameGUID == item.ID);
                    // If no row has that GUID, the handler returns and leaves the form's mode and
                    // captions as they were.
                    if (coll.Query.Load())
                    {
                        // Only the first loaded row is used.
                        currentSystem = coll[0];
                        addNext = true;
                        sysNameLookup.EditValue = this.SystemToWorkWith.Sysname;
                        addNext = false;

                        this.systemBindingSource.DataSource = this.SystemToWorkWith;
                        actionButton.Text = Translation.xlate.TR("OK (Save Changes to System)");
                        this.SystemToWorkWith.OldSysName = this.SystemToWorkWith.Sysname;
                        this.SystemToWorkWith.OldLocation = this.SystemToWorkWith.Location;
                        // The editor is hidden in edit mode, so only list entries can be picked
                        // and no new name can be typed.
                        sysNameLookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        formMode = FormModes.EditWithBlock;
                        this.Text = string.Format(Translation.xlate.TR("{0}/{1} (System Properties)"), EquipMent.UpToManufacturersByFKManufacturer.ManufacturerName, EquipMent.EquipmentName);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Fills the lookup's data source with candidate names for the current format, then adds
        /// the original name and the generated newNumber entry.
        /// </summary>
        private void LoadAvailableSysNames()
        {
            // The LIKE pattern comes from the current system and the first format master; an empty
            // result drops the name filter and keeps only the mask match.
            string format = helper.GetLikeString(SystemToWorkWith, sysNameFormatMasters[0]);
            // The mode is fixed here, so the query always uses one of the two mask filters below.
            AvailableShowModes mode = AvailableShowModes.ExistingAvailAble;
            SystemsCollection systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter); 
            if (mode == AvailableShowModes.ShowAll)
            {
                systems.Query.Select(@"Sysname,SysNameGUID,Location,Elevation,Conflict,available").OrderBy(systems.Query.Sysname, esOrderByDirection.Ascending);
            }
            else if (!string.IsNullOrEmpty(format))
            {
                systems.Query.Where(
                    systems.Query.SysNameMask == sysNameFormatMasters[0].FormatMaskSimple,
                    systems.Query.Sysname.Like(format));
            }
            else
            {
                systems.Query.Where(
                    systems.Query.SysNameMask == sysNameFormatMasters[0].FormatMaskSimple);
            }

            // If no systems match, or GetAvailableList throws, addedNames keeps whatever list it
            // held before this call.
            if (systems.Query.Load())
            {
                try 
                {
                    addedNames = helper.GetAvailableList(systems, true, sysNameFormatMasters[0].FormatMaskComplex);
                }
                catch
                {
                }
            }
            // Keeps the system's original name selectable even when the query no longer returns
            // it, and appends it only when the list does not already contain it.
            if (this.originalSysName != null)
            {
                if (!this.addedNames.Contains(this.originalSysName))
                    this.addedNames.Add(this.originalSysName);
            }
            // The entry for the generated number carries only a name and the Retaken status, so
            // choosing it in the lookup starts a new system rather than loading one.
            this.addedNames.Add(new SysNameInfo(this.newNumber, null, null, null, null, AvailableStatus.Retaken, null));

            lookupBindingSource.DataSource = this.addedNames;
        }
     
        /// <summary>
        /// The &amp;&amp; chain stops at the first failure, so later controls keep their previous
        /// error marks. Length limits are checked on all four controls before the required checks;
        /// a 51-character name, for example, fails at once and sysNameLookup is not looked at.
        /// </summary>
        private bool ValidateInputs()
        {
            bool valid = ValidateMaxLength(nameEdit, 50) &&
                ValidateMaxLength(sysNameLookup, 50) && 
                ValidateMaxLength(locationCombo, 50) &&
                ValidateMaxLength(elevationCombo, 50) && 
                ValidateRequired(sysNameLookup) &&
                ValidateRequired(nameEdit) &&
                ValidateRequired(locationCombo) &&
                ValidateRequired(elevationCombo);
            return valid;
        }
        
        /// <summary>
        /// Flags the control as critical when its text is null or empty, and clears its error
        /// otherwise.
        /// </summary>
        private bool ValidateRequired(BaseEdit ctrl)
        {
            if (ctrl.Text == null || ctrl.Text.Length == 0)
            {
                errorProvider.SetError(ctrl, Translation.xlate.TR("This entry is required."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return false;
            }
            else
            {
                errorProvider.SetError(ctrl, "");
                return true;
            }
        }
        
        /// <summary>
        /// Flags the control when its text is longer than maxLen; with maxLen 50, 50 characters
        /// pass and 51 fail.
        /// </summary>
        private bool ValidateMaxLength(BaseEdit ctrl, int maxLen)
        {
            if (ctrl.Text.Length > maxLen)
            {
                errorProvider.SetError(ctrl, string.Format(Translation.xlate.TR("This entry must be {0} characters or less."), maxLen.ToString()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return false;
            }
            else
            {
                errorProvider.SetError(ctrl, "");
                return true;
            }
        }
        
        /// <summary>
        /// The default conjunction is set to And, so a conflict needs a row that matches both the
        /// name and the location; the same name at another location passes.
        /// </summary>
        private bool ValidateUniqueSysName(BaseEdit ctrl, string sysName, string location)
        {
            SystemsCollection coll = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            coll.Query.es.DefaultConjunction = esConjunction.And;
            coll.Query.Where(coll.Query.Sysname == sysName, coll.Query.Location == location);
            if (coll.Query.Load())
            {
                errorProvider.SetError(ctrl, Translation.xlate.TR("A system already exists in this project with the same Address and Location."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                return false;
            }
            else
            {
                errorProvider.SetError(ctrl, "");
                return true;
            }
        }

        /// <summary>
        /// Searches each related project connection for the address by name alone, ignoring
        /// location, and reports every project that has it.
        /// </summary>
        private bool ValidateSystemNameInOtherOpenProjects(BaseEdit ctrl, string sysName)
        {
            // With no related projects there is nothing to compare against, so the check passes
            // and clears the control's error.
            if (workspace.RelatedProjectsConnections.Count == 0)
            {
                errorProvider.SetError(ctrl, "");
                return true; 
            }
            // The match list is shared form state, so it is cleared first to keep names from an
            // earlier call out of this message.
            connectionMatches.Clear();
            foreach(ProjectLocatorConnectionElement p in workspace.RelatedProjectsConnections)
            {
                SystemsCollection coll = new SystemsCollection();
                // Each collection is pointed at the related project's named connection instead of
                // the current project.
                coll.es.Connection.Name = p.ConnectionElement.Name;
                coll.Query.Where(coll.Query.Sysname == sysName);
                if (coll.Query.Load())
                {
                   connectionMatches.Add(p.Plf.ProjectName + " in Project " + p.Plf.Description);                   
                }
            }
            if (connectionMatches.Count > 0)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendLine(Translation.xlate.TR("A system already exists in the related project(s) with the same Address:"));
                foreach (string s in connectionMatches)
                {
                    msg.AppendLine(s);
                }
                errorProvider.SetError(ctrl, msg.ToString(), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                return false;
            }
            else
            {
                // A passing check still leaves an Information mark on the control rather than
                // clearing it.
                errorProvider.SetError(ctrl, Translation.xlate.TR("No systems match this address are found in any of the related projects."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                return true;
            }
        }

        private void UpdateStatusFromSysName()
        {
            // Without a sysname the status is left unchanged.
            if (string.IsNullOrEmpty(SystemToWorkWith.Sysname))
                return;
            if (SystemToWorkWith.Sysname.Contains(""))
            {
                SetStatus("", true);
                return;
            }
            if (SystemToWorkWith.Sysname.Contains(""))
            {
                SetStatus("", true);
                return;
            }
            if (SystemToWorkWith.Sysname.Contains(""))
            {
                SetStatus("", true);
                return;
            }
            if (SystemToWorkWith.Sysname.Contains(""))
            {
                SetStatus("", true);
            }
        }

        /// <summary>
        /// Loads the format marked as selected into sysNameFormatMasters for the current project.
        /// It returns null only when such a format exists and its first row has at least one
        /// detail; otherwise it returns a translated string.
        /// </summary>
        public string PreFlightMessage()
        {
            sysNameFormatMasters.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            sysNameFormatMasters.Query.Where(sysNameFormatMasters.Query.SelectedFormat == true);
            if (sysNameFormatMasters.Query.Load())
            {
                if (sysNameFormatMasters[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Count < 1)
                {
                    return Translation.xlate.TR("");
                }
                return null;
            }
            return Translation.xlate.TR("");
        }

        private void DoNothing()
        {
        }

        /// <summary>
        /// Only the glyph button generates a name; other buttons on the editor are ignored.
        /// </summary>
        private void OnGenerateNameButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if( e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph ) return;

            sysNameLookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // The system is reset before building the name, so BuildSysNameString works from a
            // fresh system for the current equipment.
            InitNew(EquipMent, SystemToWorkWith);
            addNext = true;
            // The generated name is kept in newNumber, which LoadAvailableSysNames later adds as a
            // Retaken entry.
            newNumber = helper.BuildSysNameString(SystemToWorkWith, sysNameFormatMasters[0]);
            sysNameLookup.EditValue = newNumber;
            this.SystemToWorkWith.Alias = newNumber;
            this.SystemToWorkWith.Sysname = newNumber;
            this.SystemToWorkWith.Location = Translation.xlate.TR("No Selection");
            this.SystemToWorkWith.Elevation = Translation.xlate.TR("No Selection");
            addNext = false;
            this.SystemToWorkWith.OldSysName = null;
            this.SystemToWorkWith.OldLocation = null;
            actionButton.Text = Translation.xlate.TR("OK (Add a new System Drawing)");
            this.Text = string.Format(Translation.xlate.TR("{0}/{1} (Retake from List)"), EquipMent.UpToManufacturersByFKManufacturer.ManufacturerName, EquipMent.EquipmentName);
        }

        /// <summary>
        /// Asks how many addresses to add, saves the current system as the first, then adds the
        /// rest in a loop and closes the form.
        /// </summary>
        private void OnAssignButtonClick(object sender, EventArgs e)
        {

            frmInputNumber inputNumber = new frmInputNumber(Translation.xlate.TR("How many"), Translation.xlate.TR("How many addreses would you like to Add?"), 1);
            if (inputNumber.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Validation runs only after the count dialog is confirmed.
            if (!this.ValidateInputs()) return;

            // Both buttons are disabled so the save and the loop cannot be started twice.
            this.actionButton.Enabled = false;
            this.addButton.Enabled = false;
            // EndEdit pushes pending bound edits into SystemToWorkWith before it is saved.
            systemBindingSource.EndEdit();
            this.SystemToWorkWith.Available = false;
            // When a workspace handler supplied the number, the mask it set is kept; otherwise the
            // format's simple mask is stored.
            if (!queryNextNumberArgs.Handled)
            {
                this.SystemToWorkWith.SysNameMask = this.sysNameFormatMasters[0].FormatMaskSimple;
            }
            allSystems.Save();

            workspace.MainForm.CommandLine.AppendHistory(string.Format(Translation.xlate.TR("Address {0} Added"), this.SystemToWorkWith.Sysname));

            // The first system is already saved, so the loop adds SelectedValue minus one more; a
            // count of 3 saves the current one plus passes i = 1 and 2, and a count of 1 adds
            // nothing.
            for (int i = 1; i <= inputNumber.SelectedValue-1; i++)
            {
                // Stopping early keeps every system already saved.
                if (cancelRequested) break;

                Systems addedSystem = allSystems.AddNew();
                queryNextNumberArgs.AddedSystem = null;
                // The new system is attached to the shared args before the workspace hook runs, so
                // a handler can fill in its name.
                queryNextNumberArgs.AddedSystem = addedSystem;
                addedSystem.Manufacturer = this.SystemToWorkWith.Manufacturer;
                addedSystem.EquipmentName = this.SystemToWorkWith.EquipmentName;
                addedSystem.EquipmentType = this.SystemToWorkWith.EquipmentType;
                addedSystem.Location = this.SystemToWorkWith.Location;
                addedSystem.Elevation = this.SystemToWorkWith.Elevation; 
                addedSystem.Alias = this.SystemToWorkWith.Alias;
                addedSystem.Available = false;
                addedSystem.IsSequencial = this.SystemToWorkWith.IsSequencial;
                addedSystem.Conflict = this.SystemToWorkWith.Conflict;
                addedSystem.User1 = this.SystemToWorkWith.User1;
                addedSystem.User2 = this.SystemToWorkWith.User2;
                addedSystem.User3 = this.SystemToWorkWith.User3;
                addedSystem.User4 = this.SystemToWorkWith.User4;

                workspace.OnQueryNextSysNameNumber(queryNextNumberArgs);
                // If a handler claims the number, the form does not build the name; it throws when
                // SystemToWorkWith has an empty mask or sysname.
                if (queryNextNumberArgs.Handled)
                {
                    if (string.IsNullOrEmpty(this.SystemToWorkWith.SysNameMask) ||
                        string.IsNullOrEmpty(this.SystemToWorkWith.Sysname))
                    {
                        throw new System.NullReferenceException("Both the mask and sysname must be Base64 encoded strings containing the same number of characters");
                    }
                }
                else 
                {
                    addedSystem.SysNameMask = this.sysNameFormatMasters[0].FormatMaskSimple;
                    // Otherwise the name is built from the format, and the alias copied from the
                    // current system is replaced by that name.
                    addedSystem.Sysname = helper.BuildSysNameString(addedSystem,sysNameFormatMasters[0]);
                    addedSystem.Alias = addedSystem.Sysname;
                }

                // Each system is saved inside the loop, so the ones before a stop or an exception
                // stay stored.
                allSystems.Save();

                if (sysNameAddedHandler != null)
                {
                    sysNameAddedHandler(this, new SysNameAddedEventArgs(workspace, addedSystem));
                }
                workspace.MainForm.CommandLine.AppendHistory(string.Format(Translation.xlate.TR("Address {0} Added"), addedSystem.Sysname));
                this.Text = string.Format(Translation.xlate.TR("\"{0}\" added"), addedSystem.Sysname);
                // Lets pending UI messages, such as the caption update, run between additions.
                Application.DoEvents();
            }

            // The refresh signal is emitted once, after all additions, and then the form closes.
            workspace.DataAccess.EmitNeedsRefresh();
            this.Close();
        }

    }
}
