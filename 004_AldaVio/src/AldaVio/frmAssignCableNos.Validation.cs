/*
 * Validation and number-building handlers for the cable number assignment form. The validators
 * check one editor at a time for an empty value, a length limit, a match against the mask pattern,
 * or a duplicate in the current project or the related projects. Each validator shows its result
 * through errorProvider and returns whether the check passed. Handlers for signal type, cable type
 * and core pair rebuild the number with helper from the detail fields of the first format master,
 * record the candidate in cableNoInfos as WaitingForResult, and store it on the cable. These
 * handlers do nothing until OnFormShown2 sets isInitialized, and the signal type and cable type
 * handlers also do nothing in Edit or Duplicate mode.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using AldaVio.Translation;
using EntitySpaces.Core;

namespace AldaVio
{
    public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the spin editor's Up button is acted on; every other button kind is ignored.
        /// </summary>
        private void OnNextNumberButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up)
            {
                // The event args wrap the shared cable, so a workspace handler can write the next
                // number and mask straight onto it.
                queryNextNumberArgs = new QueryNextNumberEventArgs(cable);

                this.workspace.OnQueryNextCableNumber(queryNextNumberArgs);

                // Handled means a subscriber supplied the number. Otherwise the editor is reset to
                // the last NewNumber.
                if (queryNextNumberArgs.Handled == true)
                {
                    // A handler that marks the query handled but leaves the number or mask empty
                    // ends with an exception rather than a blank number.
                    if (string.IsNullOrEmpty(cable.CableNo) || string.IsNullOrEmpty(cable.CableMask))
                    {
                        throw new NullReferenceException("Next Cable Number is null");
                    }

                    this.cableNoEdit.Properties.Mask.EditMask = cable.CableMask;
                    NewNumber = cable.CableNo;
                }
                else
                {
                    this.cableNoEdit.EditValue = this.NewNumber;
                }

                cableNoEdit.BackColor = backColor;

                // Marking the status Up before ApplyCableNoStatus lets that method know the number
                // came from the spin button.
                availableStatus = AvailableStatus.Up;
                ApplyCableNoStatus(
                    this.cableNoEdit.EditValue.ToString());
            }
        }

        /// <summary>
        /// Text made only of spaces counts as empty. A failure is marked Critical, and a pass
        /// clears any earlier error on the editor.
        /// </summary>
        private bool ValidateRequired(DevExpress.XtraEditors.BaseEdit item)
        {
            // Validate that the value of the editor's associated field is specified.
            if ((item.Text == null) || (item.Text.Trim().Length == 0))
            {
                this.errorProvider.SetError(item, xlate.TR("A 'Cable No' is required."),
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return false;
            }

            this.errorProvider.SetError(item, "");

            return true;
        }

        /// <summary>
        /// Runs one query on the current project connection for an exact CableNo match. A loaded
        /// row means the number is taken, which is shown only as Information.
        /// </summary>
        private bool ValidateUniqueCableNo(DevExpress.XtraEditors.BaseEdit item)
        {
            CablesCollection coll = new CablesCollection();
            coll.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            coll.Query.Where(coll.Query.CableNo == item.Text);

            if (coll.Query.Load())
            {
                this.errorProvider.SetError(item,
                    xlate.TR("This 'Cable No' already exists in the current Project."),
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                return false;
            }

            this.errorProvider.SetError(item, "");
            return true;
        }

        /// <summary>
        /// Compares raw text length without trimming. For example, with maxLength 10 an
        /// 11-character number fails.
        /// </summary>
        private bool ValidateMaxLength(DevExpress.XtraEditors.BaseEdit item, int maxLength)
        {
            if (item.Text.Length > maxLength)
            {
                this.errorProvider.SetError(item,
                    string.Format(xlate.TR("A 'Cable No' must be a maximum of {0} characters."),
                        maxLength.ToString()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                return false;
            }

            this.errorProvider.SetError(item, "");
            return true;

        }

        /// <summary>
        /// The editor's EditMask is used as a regular expression pattern. An empty value passes
        /// here because ValidateRequired deals with it.
        /// </summary>
        private bool ValidateMask(DevExpress.XtraEditors.LookUpEdit item)
        {
            if (string.IsNullOrEmpty(item.Text))
            {
                errorProvider.SetError(item, "");
                return true;
            }

            Match m = Regex.Match(item.Text, item.Properties.Mask.EditMask);

            // The first match must equal the whole text. With the pattern \d+ and the text "12A",
            // the match is "12", so the check fails.
            if (m.ToString() != item.Text)
            {
                errorProvider.SetError(item,
                    string.Format(xlate.TR("The Number {0} does not match the mask {1}."), item.Text,
                        item.Properties.Mask.EditMask), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                return false;
            }

            this.errorProvider.SetError(item, "");
            return true;
        }

        /// <summary>
        /// Checks the given name rather than the editor text. Having no related connections counts
        /// as a pass.
        /// </summary>
        private bool ValidateRelatedProjects(DevExpress.XtraEditors.BaseEdit item, string name)
        {
            if (workspace.RelatedProjectsConnections.Count == 0)
            {
                errorProvider.SetError(item, "");
                return true;
            }

            // coreNames is shared form state and is refilled on each call, so it lists only the
            // projects hit by this check.
            coreNames.Clear();

            foreach (
                ProjectLocatorConnectionElement connection in workspace.RelatedProjectsConnections)
            {
                CablesCollection coll = new CablesCollection();
                coll.es.Connection.Name = connection.ConnectionElement.Name;
                coll.Query.Where(coll.Query.CableNo == name);

                // Each project that already holds the number adds one "name - description" line to
                // the warning.
                if (coll.Query.Load())
                {
                    coreNames.Add(connection.Plf.ProjectName + " - " + connection.Plf.Description);
                }
            }

            if (coreNames.Count > 0)
            {
                StringBuilder projects = new StringBuilder();
                projects.AppendLine(
                    xlate.TR(
                        "The 'Cable No' already exists in the following project(s) included in this daisy chain:"));

                foreach (string s in coreNames)
                {
                    projects.AppendLine(s);
                }

                errorProvider.SetError(item, projects.ToString(), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                return false;
            }

            // A pass here sets an Information message rather than clearing the error.
            errorProvider.SetError(item, xlate.TR("The cable number is unique in this daisy chain."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            return true;
        }

        /// <summary>
        /// Acts only when some detail field of the first format master is a signal type field,
        /// whether spelled with an underscore or a space, in any case.
        /// </summary>
        private void ApplySignalTypeAndNumber(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }

            if (formMode == FormModes.Duplicate || formMode == FormModes.Edit)
            {
                return;
            }

            foreach (CableNoFormatDetail cableNoFormatDetail in this.cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                if (cableNoFormatDetail.Field.ToLower() == "signal_type" || cableNoFormatDetail.Field.ToLower() == "signal type")
                {
                    this.cable.SignalType = this.cableTypeLookUp.EditValue.ToString();

                    signalTypes = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
                    signalTypes.Query.Where(signalTypes.Query.Type == this.cable.SignalType);

                    // The cable make and type come from the first matching signal type row,
                    // falling back to the form defaults when that row leaves them empty.
                    if (signalTypes.Query.Load())
                    {
                        this.cable.CableTypeManu = string.IsNullOrEmpty(signalTypes[0].CableManu) ? defaultCableManu : signalTypes[0].CableManu;
                        this.cable.CableType = string.IsNullOrEmpty(signalTypes[0].CableType) ? defaultCableType : signalTypes[0].CableType;
                    }

                    // A null counter is passed here, unlike the cable type and core pair handlers,
                    // which pass a zero-padded counter.
                    NewNumber = helper.BuildCableNoString(cable, cableNoFormatMasters[0], null,
                        cableNoPrefix, cableNoSuffix, signalTypes.Count > 0 ? signalTypes[0] : null);

                    cableNoInfos.Add(new CableNoInfo(NewNumber, cable.SRCSys, cable.DestSys, cable.SRCPin, cable.DestPin, AvailableStatus.WaitingForResult));
                    this.cable.CableNo = NewNumber;
                    // Only the first matching detail is used.
                    break;
                }
            }
        }

        /// <summary>
        /// Clearing the cable type before RefreshCableTypes means the type list is rebuilt with
        /// nothing selected.
        /// </summary>
        private void ResetCableTypeSelection(object sender, EventArgs e)
        {
            cableTypeEdit.EditValue = null;
            RefreshCableTypes();
        }

        private void RefreshCableTypeAndNumber(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }

            if (formMode == FormModes.Duplicate || formMode == FormModes.Edit)
            {
                return;
            }

            // The core pair editor stays disabled on every early return below. It is enabled again
            // only after a number is built.
            corePairEdit.Enabled = false;

            if (cableTypeEdit.EditValue == null)
            {
                return;
            }

            corePairEdit.Properties.Items.Clear();

            CableTypes ct = new CableTypes();
            CableTypesCollection cColl = new CableTypesCollection(workspace.GlobalEquipmentConnection);
            ct.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            ManufacturersCollection man = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
            // Loads all manufacturers and finds the one whose name matches the selected
            // manufacturer. With no match, there is nothing to look up cable types by.
            man.LoadAll();
            Manufacturers m = man.FindByManufacturerName(manuLookUp.EditValue.ToString());

            if (m == null)
            {
                corePairEdit.Enabled = false;
                return;
            }

            cColl.Query.Where(cColl.Query.ManufacturerID == m.ManufacturerID,
                cColl.Query.CableType == cableTypeEdit.EditValue.ToString());

            if (!cColl.Query.Load())
            {
                corePairEdit.Enabled = false;
                return;
            }

            // Only the first cable type matching both the manufacturer and the type name is used.
            ct = cColl[0];

            if (ct.CableMultiCore != null && (bool)ct.CableMultiCore)
            {
                IsMultiCore = true;

                // Sorting by PairNumber makes the first pair added the lowest numbered one, and
                // that pair becomes the default selection below.
                ct.CablePairsCollectionByFKCableType.Filter =
                    ct.CablePairsCollectionByFKCableType.OrderBy(p => p.PairNumber).AsQueryable();

                foreach (CablePairs cp in ct.CablePairsCollectionByFKCableType)
                {
                    if (!corePairEdit.Properties.Items.Contains(cp))
                    {
                        corePairEdit.Properties.Items.Add(cp);
                    }
                }

                if (corePairEdit.Properties.Items.Count > 0)
                {
                    corePairEdit.EditValue = corePairEdit.Properties.Items[0];
                }
            }
            else
            {
                IsMultiCore = false;
                corePairEdit.Enabled = false;
            }

            foreach (CableNoFormatDetail cableNoFormatDetail in this.cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                // The number is rebuilt only if the format contains a FORMATCABLETYPE field,
                // compared in any case.
                if (cableNoFormatDetail.Field.ToUpper() == "FORMATCABLETYPE")
                {
                    this.cable.CableTypeManu = this.manuLookUp.EditValue.ToString();
                    this.cable.CableType = this.cableTypeEdit.EditValue.ToString();
                    string counter = null;
                    var tmpy = helper.TheNumberPart;
                    // The counter is left-padded with zeros to the LeadingZeros width. For
                    // example, a number part of 7 with a width of 3 gives "007".
                    counter = helper.TheNumberPart.ToString().PadLeft(Convert.ToInt32(workspace.Settings.ProjectSettings.LeadingZeros), '0');

                    NewNumber = helper.BuildCableNoString(cable, cableNoFormatMasters[0], counter,
                        cableNoPrefix, cableNoSuffix, signalTypes[0]);

                    cableNoInfos.Add(new CableNoInfo(NewNumber, cable.SRCSys, cable.DestSys, cable.SRCPin, cable.DestPin, AvailableStatus.WaitingForResult));
                    this.cable.CableNo = NewNumber;
                    corePairEdit.Enabled = true;
                    // Resetting the bindings pushes the new CableNo on the cable back into the
                    // bound editors.
                    bindingSource.ResetBindings(false);
                    corePairEdit.Enabled = true;
                    break;
                }
            }
        }

        private void OnCorePairChanged(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                return;
            }

            if (cableTypeEdit.EditValue == null)
            {
                return;
            }

            // The same rebuild as above, but triggered by a FORMATCORT field. The cable also takes
            // the selected pair's colour code as its core data.
            foreach (CableNoFormatDetail cableNoFormatDetail in this.cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                if (cableNoFormatDetail.Field.ToUpper() == "FORMATCORT")
                {
                    this.cable.CableTypeManu = manuLookUp.EditValue.ToString();
                    this.cable.CableType = cableTypeEdit.EditValue.ToString();
                    // When no pair is selected, the cast gives null and CoreDataString is set to
                    // null.
                    this.cable.CoreDataString = ((CablePairs)corePairEdit.SelectedItem)?.PairColorCode;

                    string counter = null;
                    var tmpy = helper.TheNumberPart;
                    counter = helper.TheNumberPart.ToString().PadLeft(Convert.ToInt32(workspace.Settings.ProjectSettings.LeadingZeros), '0');

                    NewNumber = helper.BuildCableNoString(cable, cableNoFormatMasters[0], counter,
                        cableNoPrefix, cableNoSuffix, signalTypes[0]);

                    cableNoInfos.Add(new CableNoInfo(NewNumber, cable.SRCSys, cable.DestSys, cable.SRCPin, cable.DestPin, AvailableStatus.WaitingForResult));
                    this.cable.CableNo = NewNumber;
                    corePairEdit.Enabled = true;

                    bindingSource.ResetBindings(false);
                    break;
                }
            }
        }

        private void OnCableNoValidating(object sender, CancelEventArgs e)
        {
            // Only the uniqueness check runs on leaving the editor. Its result does not cancel the
            // event, so focus can still move on.
            ValidateUniqueCableNo(cableNoEdit);
        }

        private void OnAutoNumberCheckedChanged(object sender, EventArgs e)
        {
            // The check box state is copied into assignAllMultiCore for later use.
            assignAllMultiCore = assignAllCheck.Checked;
        }

        private void HandleEmptyEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// pinoutName stays null when the direction text is empty or equals one translated constant
        /// string. Any other text is used as the pinout name.
        /// </summary>
        private void OnFilterTextChanged(object sender, EventArgs e)
        {
            pinoutName = null;
            if (string.IsNullOrEmpty(directionComboBox.Text))
                return;
            if (directionComboBox.Text == xlate.TR(VectorDraw.Professional.Constants.Constants.strConstants[1101]))
                return;
            pinoutName = directionComboBox.Text;
        }

        /// <summary>
        /// isInitialized is set before the refresh call, because that method returns at once while
        /// the flag is false.
        /// </summary>
        private void OnFormShown2(object sender, EventArgs e)
        {
            isInitialized = true;
            RefreshCableTypeAndNumber(null, null);
        }

        private void HandleUnusedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components only when called from Dispose and not from a finaliser,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
