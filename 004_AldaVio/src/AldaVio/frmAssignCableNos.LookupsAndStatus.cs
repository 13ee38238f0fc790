/*
 * Fills the form's lookups, offers cable numbers for the current cable and reacts to the number
 * the user picks. Manufacturer, signal-type and cable-type lists come from the global equipment
 * connection, while cable numbers come from the current project connection. Several pieces of
 * state are shared between methods. cableNoFormatMasters[0] supplies the LIKE pattern, the simple
 * mask filter, the complex regex and the field list. LoadAvailableCableNumbers fills cableNoInfos,
 * HandleCableNoCloseUp reads it to set availableStatus, and ApplyCableNoStatus then reconfigures
 * editors, captions and possibly swaps the bound cable. HandleAcceptClick lets the workspace veto
 * the number before saving and closing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.DynamicQuery;
using AldaVio.Properties;
using System.Text.RegularExpressions;
using AldaVio.Delegates;

namespace AldaVio
{
    public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the three lookup collections and binds each one, then applies the manufacturer
        /// filter to the cable types.
        /// </summary>
        private void LoadLookupData()
        {
            ManufacturersCollection manCol = new ManufacturersCollection();
            manCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            manCol.Query.Where(manCol.Query.DisplayInCableTypes == true);
            manCol.Query.Load();
            // Clearing DataSource before reassigning it makes the binding source rebind even when
            // the same kind of collection is set again.
            cablesBindingSource.DataSource = null;
            cablesBindingSource.DataSource = manCol;
            // Sorts the bound manufacturers by name through the collection filter, applied after
            // binding.
            manCol.Filter = manCol.AsQueryable().OrderBy(o => o.ManufacturerName);

            SignalTypesCollection sigCol = new SignalTypesCollection();
            sigCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            sigCol.LoadAll();
            sigCol.Filter = sigCol.AsQueryable().OrderBy(o => o.Type);
            signalsBindingSource.DataSource = null;
            signalsBindingSource.DataSource = sigCol;

            this.cableTypes.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            this.cableTypes.LoadAll();
            this.typesBindingSource.DataSource = null;
            this.typesBindingSource.DataSource = this.cableTypes;

            // Runs last because it filters the cableTypes collection loaded just above.
            RefreshCableTypes();
        }
        /// <summary>
        /// Narrows cable types to the selected manufacturer. A null EditValue leaves everything
        /// untouched, and an empty value removes the filter. If no manufacturer row matches the
        /// lookup text, the previous filter stays in place.
        /// </summary>
        private void RefreshCableTypes()
        {
            if (this.manuLookUp.EditValue == null)
                return;
            this.typesBindingSource.DataSource = null;

            if (string.IsNullOrEmpty(this.manuLookUp.EditValue.ToString()))
            {
                this.cableTypes.Filter = null;
            }
            else
            {

                ManufacturersCollection manuCol = new ManufacturersCollection();
                manuCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                // Matches on the displayed Text rather than EditValue. When names repeat, the
                // first loaded row's ID is used.
                manuCol.Query.Where(manuCol.Query.ManufacturerName == this.manuLookUp.Text);
                if (manuCol.Query.Load())
                {
                    this.cableTypes.Filter = this.cableTypes.AsQueryable().Where(w => w.ManufacturerID == manuCol[0].ManufacturerID);
                }
            }
            this.typesBindingSource.DataSource = null;
            this.typesBindingSource.DataSource = this.cableTypes;
        }
        /// <summary>
        /// Builds the list of numbers offered for the cable. It does nothing when no format master
        /// exists.
        /// </summary>
        private void LoadAvailableCableNumbers()
        {
            if (this.cableNoFormatMasters.Count == 0)
            {
                return;
            }

            string Like = helper.GetLikeString(cable, cableNoFormatMasters[0]);
            // The override check switches from numbers matching the format to every cable number
            // in the project.
            AvailableShowModes mode = overrideCheck.Checked ? AvailableShowModes.ShowAll : AvailableShowModes.ExistingAvailAble;


            CablesCollection availNos = new CablesCollection();
            availNos.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            // In ShowAll mode only the CableNo column is selected, sorted ascending, with no mask
            // or LIKE filter.
            if (mode == AvailableShowModes.ShowAll)
                availNos.Query.Select(availNos.Query.CableNo).OrderBy(availNos.Query.CableNo, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            else if (!string.IsNullOrEmpty(Like))
                availNos.Query.Where(availNos.Query.CableMask == cableNoFormatMasters[0].FormatMaskSimple && availNos.Query.CableNo.Like(Like));
            else
                availNos.Query.Where(availNos.Query.CableMask == cableNoFormatMasters[0].FormatMaskSimple);

            // The list is replaced by the helper's result only when the query returned rows.
            if (availNos.Query.Load())
            {
                cableNoInfos = helper.GetAvailableList(availNos, autoNumberCheck.Checked, cableNoFormatMasters[0].FormatMaskComplex);
            }

            // The NewNumber entry is always appended after the queried numbers, marked Available.
            cableNoInfos.Add(new CableNoInfo(NewNumber, null, null, null, null, AvailableStatus.Available));

            // Entries in errorCables, when present, go after the new-number entry.
            if (errorCables != null)
            {
                foreach (CableNoInfo cno in errorCables)
                {
                    cableNoInfos.Add(cno);
                }
            }
            this.cableNoBindingSource.DataSource = cableNoInfos;
        }
        /// <summary>
        /// Only a normal close, meaning a value was actually picked, changes the state.
        /// </summary>
        private void HandleCableNoCloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal)
                return;
            // The first entry with the picked number sets availableStatus. If none matches, the
            // status from the previous pick is kept.
            foreach (CableNoInfo cableNoInfo in cableNoInfos)
            {
                if (cableNoInfo.CableNo == e.Value.ToString())
                {
                    availableStatus = cableNoInfo.Status;
                    break;
                }
            }
            this.ApplyCableNoStatus(e.Value.ToString());
        }
        /// <summary>
        /// Reconfigures the form for the current availableStatus.
        /// </summary>
        private void ApplyCableNoStatus(string cableno)
        {
            // Everything is re-enabled first, so editors disabled by an earlier ExistingInUse pick
            // do not stay disabled.
            cableTypeLookUp.Enabled = true;
            cableTypeEdit.Enabled = true;
            manuLookUp.Enabled = true;
            screenEdit.Enabled = true;
            codeEdit.Enabled = true;
            groupEdit.Enabled = true;
            zoneEdit.Enabled = true;
            panelEdit.Enabled = true;
            UpdateFormatControls();

            switch (availableStatus)
            {
                // Copies the edited cable's connection, type and user fields onto the existing
                // record with this number, then makes that record the form's cable. The record's
                // own number and any fields not listed are kept.
                case AvailableStatus.UnusedSelf:
                    cancelButton.Text = TR.Default.this_used_before;
                    CablesCollection availabeCbls = cablesCollection.FindByCableNumber(cableno);
                    // No matching record shows a message and leaves the form with all editors
                    // enabled.
                    if (availabeCbls.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TR.Default.no_signal_record);
                        return;
                    }
                    Cables av = availabeCbls[0];
                    av.CableType = cable.CableType;
                    av.CableTypeManu = cable.CableTypeManu;
                    av.DestConn = cable.DestConn;
                    av.DestLoc = cable.DestLoc;
                    av.DestPin = cable.DestPin;
                    av.DestSys = cable.DestSys;
                    av.DSTAlias = cable.DSTAlias;
                    av.Integrator = cable.Integrator;
                    av.Length = cable.Length;
                    av.NamedPath = cable.NamedPath;
                    av.ProjectRevision = cable.ProjectRevision;
                    av.Sheet = cable.Sheet;
                    av.SignalType = cable.SignalType;
                    av.SRCAlias = cable.SRCAlias;
                    av.SRCConn = cable.SRCConn;
                    av.SRCLoc = cable.SRCLoc;
                    av.SRCPin = cable.SRCPin;
                    av.SRCSys = cable.SRCSys;
                    av.User1 = cable.User1;
                    av.User2 = cable.User2;
                    av.User3 = cable.User3;
                    av.User4 = cable.User4;

                    cable = null;
                    cable = av;
                    cableNoEdit.BackColor = Color.LightGray;
                    cableNoEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                    // Buttons[1] is the editor's second button; it is enabled for every status
                    // except Available.
                    cableNoEdit.Properties.Buttons[1].Enabled = true;
                    bindingSource.DataSource = cable;

                    break;
                case AvailableStatus.ExistingInUse:
                    if (String.IsNullOrEmpty(cableno))
                        return;
                    // Replaces cablesCollection with a fresh collection on the project connection
                    // before searching, so the lookup reads from that connection rather than the
                    // previous collection.
                    cablesCollection = new CablesCollection(workspace.CurrentProjectConnection);
                    CablesCollection csc = cablesCollection.FindByCableNumber(cableno);
                    // A null result and an empty result are reported with different messages;
                    // either way the current cable is left bound.
                    if (csc == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TR.Default.sge_db_problem);
                        return;
                    }
                    if (csc.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TR.Default.sge_not_registered);
                        return;
                    }
                    // The form now edits the existing record, and any unsaved values in the
                    // previous cable are no longer bound.
                    cable = csc[0];
                    bindingSource.DataSource = cable;
                    cancelButton.Text = TR.Default.this_used_later;
                    cableNoEdit.Text = cable.CableNo;
                    bindingSource.ResetBindings(false);
                    cableNoEdit.BackColor = Color.LightGray;
                    cableNoEdit.Properties.Buttons[1].Enabled = true;
                    cableNoEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                    // Each field named in the format detail locks its editor, compared without
                    // regard to case: CABLE TYPE locks screenEdit, LENGTH locks codeEdit, and
                    // USER1, USER2 and USER3 lock groupEdit, zoneEdit and panelEdit. For example,
                    // a format with Cable Type and User1 details disables screenEdit and
                    // groupEdit.
                    foreach (CableNoFormatDetail detail in cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster)
                    {
                        if (!(detail.Field.ToLower() == "sstat") && !(detail.Field.ToLower() == "csat") && !(detail.Field.ToUpper() == "PROJECTREVISION"))
                            if (detail.Field.ToUpper() == "CABLE TYPE")
                                this.screenEdit.Enabled = false;
                            else if (detail.Field.ToUpper() == "LENGTH")
                                this.codeEdit.Enabled = false;
                            else if (detail.Field.ToUpper() == "USER1")
                                this.groupEdit.Enabled = false;
                            else if (detail.Field.ToUpper() == "USER2")
                                this.zoneEdit.Enabled = false;
                            else if (detail.Field.ToUpper() == "USER3")
                                this.panelEdit.Enabled = false;
                    }
                    break;
                // Restores the original background and free text entry, and disables the second
                // button.
                case AvailableStatus.Available:
                    cableNoEdit.Properties.Buttons[1].Enabled = false;
                    cancelButton.Text = TR.Default.this_will_be_asigned;
                    cableNoEdit.BackColor = backColor;
                    cableNoEdit.Properties.TextEditStyle = TextEditStyles.Standard;
                    break;
                case AvailableStatus.New:
                    cableNoEdit.Properties.Buttons[1].Enabled = true;
                    cancelButton.Text = TR.Default.new_width_el_cables;
                    cableNoEdit.BackColor = Color.LightGray;
                    cableNoEdit.Properties.TextEditStyle = TextEditStyles.Standard;
                    break;
                // Spare writes the picked number into the editor text, unlike the New case.
                case AvailableStatus.Spare:
                    cableNoEdit.Properties.Buttons[1].Enabled = true;
                    cancelButton.Text = TR.Default.spare_cbl;
                    cableNoEdit.BackColor = backColor;
                    cableNoEdit.Text = cableno;
                    cableNoEdit.Properties.TextEditStyle = TextEditStyles.Standard;
                    break;


            }


        }
        /// <summary>
        /// Enables assignAllCheck and corePairEdit only when the complex mask, compiled as a regex,
        /// has a group named CableType in any case. For example, a mask such as
        /// (?&lt;CableType&gt;\w+)-(?&lt;N&gt;\d+) enables both, while (\d+) disables both.
        /// </summary>
        private void UpdateFormatControls()
        {
            Regex rg = new Regex(cableNoFormatMasters[0].FormatMaskComplex);
            bool isSys = false;
            foreach (string groupName in rg.GetGroupNames())
            {
                if (groupName.ToUpper() == "CABLETYPE")
                {
                    isSys = true;
                }
            }
            assignAllCheck.Enabled = isSys;
            corePairEdit.Enabled = isSys;
        }
        /// <summary>
        /// Only checks lengths against a 50-character limit. Because of &amp;&amp;, the remaining
        /// checks are skipped once one fails.
        /// </summary>
        private bool HasRequiredInputs()
        {
            bool isValid =
                ValidateMaxLength(cableTypeEdit, 50) &&
                ValidateMaxLength(manuLookUp, 50) &&
                ValidateMaxLength(cableTypeLookUp, 50);
            return isValid;
        }
        /// <summary>
        /// Accept path: check inputs, let the workspace validate the number for saving, save, then
        /// close with OK.
        /// </summary>
        private void HandleAcceptClick(object sender, EventArgs e)
        {
            if (!HasRequiredInputs())
                return;

            // Cancel is disabled while validation and saving run.
            this.cancelButton.Enabled = false;
            queryNextNumberArgs = new QueryNextNumberEventArgs(cable);
            queryNextNumberArgs.Action = QueryNextNumberEventArgs.NextNumberAction.Save;
            // Validated starts as true so that workspace handlers only need to clear it to veto. A
            // veto returns before any save.
            queryNextNumberArgs.Validated = true;
            workspace.OnValidateCableNumber(queryNextNumberArgs);
            if (!queryNextNumberArgs.Validated)
                return;
            // A failed save shows a warning, but the form still hides and returns OK.
            if (!this.SaveCable())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TR.Default.Cable_save_warn);
            }
            isInitialized = false;
            this.cancelButton.Enabled = true;
            this.Hide();
            DialogResult = DialogResult.OK;
        }

    }
}
