/*
 * Prepares a cable record for number entry and paints a preview of it. InitNewCable picks a
 * cable-number format and applies its mask. It fills in manufacturer and type from the signal
 * type, then checks the cable against existing numbers. It then builds a new number or asks the
 * user how to handle a clash, setting formMode, errorCables, coreCount and the prefix and suffix
 * fields. OnFormShown reads that state, so InitNewCable has to run before the form is shown;
 * OnFormShown then fills the candidate numbers and status text for each mode, and DrawCableDiagram
 * paints the cable between its two ends.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using AldaVio.ProjectFile.DAL;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.Delegates;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.Translation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace AldaVio
{
    public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the prepared cable, or null when there is no project connection, the format
        /// query is cancelled, no format loads, or the user cancels the clash dialog. leadingZeros
        /// and startingNumber are kept in cableNoPrefix and cableNoSuffix so OnFormShown can
        /// rebuild a number in Edit mode with the same values.
        /// </summary>
        public Cables InitNewCable(Cables cable, DrawCableInfo cdi, vdPolyline pline, int sIndex, int dIndex, string MultiCoreBase, string leadingZeros, string startingNumber)
        {
            this.layoutControl1.Dock = DockStyle.Fill;
            // Read before anything is loaded or bound, so the original value can be written back
            // once the cable is bound below.
            string CachedSignalType = cable.SignalType;
            if (workspace.CurrentProjectConnection == null)
            {
                return null;
            }
            cableNoPrefix = leadingZeros;
            cableNoSuffix = startingNumber;

            cableNoFormatMasters.es.Connection.Name = workspace.CurrentProjectConnection.Name;

            // Handlers of OnQuerySelectedCableNoFormat may cancel, which ends this method with
            // null, or place a format name in Tag.
            WCGenericEventArgs args = new WCGenericEventArgs(string.Empty, string.Empty);
            args.Cancelable = true;

            workspace.OnQuerySelectedCableNoFormat(args);
            if (args.Cancel)
            {
                return null;
            }

            string tag = null;
            if (args.Tag != null)
            {
                tag = args.Tag.ToString();
            }
            // A non-empty Tag selects the format by name; otherwise the format flagged
            // SelectedFormat is used. In both cases only the first loaded master, index 0, is read
            // from here on.
            if (!string.IsNullOrEmpty(tag))
            {
                cableNoFormatMasters.Query.Where(cableNoFormatMasters.Query.FormatName == tag);
            }
            else
            {
                cableNoFormatMasters.Query.Where(cableNoFormatMasters.Query.SelectedFormat == true);
            }

            if (cableNoFormatMasters.Query.Load())
            {
                CableNoFormatDetailCollection details = cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster;
                // The filter orders the details by their Order value before EnsureRegex receives
                // the master and its detail collection.
                details.Filter = (from cableNoDetail in cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable()
                                  orderby cableNoDetail.Order
                                  select cableNoDetail);
                helper.EnsureRegex(cableNoFormatMasters[0], cableNoFormatMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
                // The editor gets the format's FormatMaskSimple as a regex mask unless the project
                // setting DisableCableMask is on.
                if (!workspace.Settings.ProjectSettings.DisableCableMask)
                {
                    ((RepositoryItemTextEdit)cableNoEdit.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((RepositoryItemTextEdit)cableNoEdit.Properties).Mask.EditMask = cableNoFormatMasters[0].FormatMaskSimple;
                }
            }
            else
            {
                XtraMessageBox.Show(this, xlate.TR("No Cable Format Selected, Failed to Load!"));
                return null;
            }

            this.Text = string.Format("Cable No Entry - {0}", cableNoFormatMasters[0].FormatName);

            // Project defaults used whenever a signal type has no cable manufacturer or cable type
            // of its own.
            this.defaultCableManu = workspace.Settings.ProjectSettings.DefaultCableManufacturer;
            this.defaultCableType = workspace.Settings.ProjectSettings.DefaultCableType;

            cablesCollection.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            // Loads every cable in the project through the current project connection.
            cablesCollection.LoadAll();

            this.cable = cable;


            // The cable is bound to the editor only when the edit dialog setting is on or the form
            // is in Edit or Duplicate mode, and never when assignAllMultiCore is set.
            if (workspace.Settings.UserSettings.ShowCableEditDialog || FormMode == FormModes.Edit || FormMode == FormModes.Duplicate)
            {
                if (!this.assignAllMultiCore)
                {
                    this.bindingSource.DataSource = this.cable;
                    this.cable.SignalType = CachedSignalType;   // Force the selected signal type to be selected. Thoery is when the cable collection loads up the select index for the signal type, will reset to blank.
                }
            }

            // Signal types come from the global equipment database, not the project.
            signalTypes.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;  // Use this for Global Info
            SignalTypesQuery query = new SignalTypesQuery();
            query.Where(query.Type == this.cable.SignalType);
            // A found signal type supplies manufacturer and type, each falling back to the project
            // default when empty; for example an empty CableManu gives DefaultCableManufacturer.
            // An unknown signal type is added and saved with colour Red, so signalTypes[0] exists
            // for BuildCableNoString below.
            if (signalTypes.Load(query))
            {
                this.cable.CableTypeManu = string.IsNullOrEmpty(signalTypes[0].CableManu) ? defaultCableManu : signalTypes[0].CableManu;
                this.cable.CableType = string.IsNullOrEmpty(signalTypes[0].CableType) ? defaultCableType : signalTypes[0].CableType;
            }
            else
            {
                SignalTypes newSignalTtype = signalTypes.AddNew();
                newSignalTtype.Type = this.cable.SignalType;
                newSignalTtype.Color = "Red";
                newSignalTtype.SignalType = this.cable.SignalType;
                signalTypes.Save();
            }

            // Cleared before LoadPinoutProfiles adds items, so a second call does not stack
            // duplicate entries.
            this.directionComboBox.Properties.Items.Clear();
            this.LoadPinoutProfiles();

            // cableTextX and cableTextY receive sIndex and dIndex as given.
            this.drawCableInfo = cdi;
            this.cablePolyline = pline;
            this.cableTextX = sIndex;
            this.cableTextY = dIndex;


            // Created here but shown only for the SourceExists and DestExists cases.
            frmOptionCableAssignment newCableAssign = new frmOptionCableAssignment(workspace);


            this.workspace.Commands.AppendHistory(xlate.TR("Assigning new cable number breakwire command selected."));

            //check to see if the cableNos match the regex pattern first
            CableErrors result = helper.GetCableErrors(ref this.cable, out this.errorCables, workspace.CurrentProjectConnection.Name);

            // The error result and the list of clashing cables go out through
            // OnQueryNextCableNumber. A handler that sets Handled takes over numbering, and the
            // switch below is skipped.
            queryNextNumberArgs = new QueryNextNumberEventArgs(this.cable);
            queryNextNumberArgs.ListOfErrorCables = this.errorCables;
            queryNextNumberArgs.CableError = result;

            workspace.OnQueryNextCableNumber(queryNextNumberArgs);
            bool handled = queryNextNumberArgs.Handled;
            if (!handled)
            {
                // None builds a fresh number in New mode. SourceExists and DestExists ask the user
                // what to do. Both switches to Edit mode and keeps the cable's existing number.
                switch (result)
                {
                    case CableErrors.None:
                        this.cable.CableNo =
                            helper.BuildCableNoString(this.cable, cableNoFormatMasters[0], MultiCoreBase, leadingZeros, startingNumber, signalTypes[0]);
                        this.formMode = FormModes.New;
                        break;
                    case CableErrors.SourceExists:
                    case CableErrors.DestExists:
                        newCableAssign.InitList(errorCables);
                        newCableAssign.ErrorMode = result;
                        if (newCableAssign.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return null;
                        }

                        // NewNumber builds a fresh number but leaves formMode unchanged.
                        // AllowDuplicates copies the chosen clashing cable's number and keeps its
                        // index in coreCount for OnFormShown. ShowInDatabase opens the project
                        // cables grid and carries on with the cable as it is.
                        switch (newCableAssign.ReturnValue)
                        {
                            case frmOptionCableAssignment.CableOptions.NewNumber:


                                this.cable.CableNo =
                                    helper.BuildCableNoString(this.cable, cableNoFormatMasters[0], MultiCoreBase, leadingZeros, startingNumber, signalTypes[0]);
                                break;
                            case frmOptionCableAssignment.CableOptions.AllowDuplicates:
                                this.coreCount = newCableAssign.SelectedIndex;
                                this.cable.CableNo = errorCables[this.coreCount].CableNo;
                                this.formMode = FormModes.Duplicate;
                                break;
                            case frmOptionCableAssignment.CableOptions.ShowInDatabase:
                                //show all cables with this cableNo
                                Commands.ShowProjectCablesGrid(workspace);
                                break;
                            case frmOptionCableAssignment.CableOptions.Cancel:
                                return null;
                        }
                        //Modal form so we can display in database and return dialogresult

                        break;
                    // In Edit mode a cable without a CableMask keeps the current editor mask, and
                    // no in-use entry is added.
                    case CableErrors.Both:
                        this.formMode = FormModes.Edit;

                        if (string.IsNullOrEmpty(this.cable.CableMask))
                        {
                            break;
                        }
                        ((RepositoryItemTextEdit)this.cableNoEdit.Properties).Mask.EditMask = this.cable.CableMask;

                        // Lists the current number as already in use, together with its source and
                        // destination system and pin.
                        this.cableNoInfos.Add(new CableNoInfo(this.cable.CableNo, this.cable.SRCSys, this.cable.DestSys, this.cable.SRCPin, this.cable.DestPin, AvailableStatus.ExistingInUse));
                        this.cableNoEdit.Text = this.cable.CableNo;

                        break;
                    default:
                        break;
                }
            }
            else
            {
                // When a handler took over, it must have filled both CableNo and CableMask; the
                // mask it supplies replaces the format mask.
                if (string.IsNullOrEmpty(this.cable.CableNo) || string.IsNullOrEmpty(this.cable.CableMask))
                {
                    throw new NullReferenceException("Cable No Cannot be Null. Also Cable Mask could not be determined  frmAssignCableNos::InitNewCable()");
                }
                ((RepositoryItemTextEdit)this.cableNoEdit.Properties).Mask.EditMask = this.cable.CableMask;
            }

            return this.cable;
        }

        /// <summary>
        /// Fills directionComboBox with {None} followed by the distinct pinout profile names whose
        /// Conn1 and Conn2 match the cable's source and destination connectors. The profiles are
        /// read from the global equipment database. It reads this.cable, so it must run after the
        /// cable is assigned. The combo is disabled when AddPinoutDataforEachCable is off or no
        /// profile matches; in the no-match case the {None} item stays in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadPinoutProfiles()
        {
            if (workspace.Settings.ProjectSettings.AddPinoutDataforEachCable)
            {
                this.directionComboBox.Enabled = true;
                PinOutProfilesCollection pinProfileCollection = new PinOutProfilesCollection();
                pinProfileCollection.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                pinProfileCollection.Query.es.Distinct = true;
                pinProfileCollection.Query.Select(pinProfileCollection.Query.PinoutProfileName);
                pinProfileCollection.Query.Where(pinProfileCollection.Query.Conn1 == this.cable.SRCConn, pinProfileCollection.Query.Conn2 == this.cable.DestConn);

                this.directionComboBox.Properties.Items.Add(xlate.TR("{None}"));
                if (pinProfileCollection.Query.Load())
                {
                    foreach (PinOutProfiles profile in pinProfileCollection)
                    {
                        this.directionComboBox.Properties.Items.Add(profile.PinoutProfileName);
                    }
                }
                else
                {
                    this.directionComboBox.Enabled = false;
                    return;
                }
            }
            else
            {
                this.directionComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Paint handler that draws two 100 by 50 boxes at x 50 and x 369, both at y 20. A line
        /// joins them at mid-height, y 45, running from x 150 to x 369. Cable text is centred on x
        /// 150 + 129 = 279 at that height. Source labels sit around the left box and destination
        /// labels around the right box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void DrawCableDiagram(object sender, PaintEventArgs e)
        {
            float widthRectangle = 100;
            float heightRectangle = 50;
            float xStart1 = 50;
            float xStart2 = 369;
            float yStart1 = 20;
            float yStart2 = 20;
            e.Graphics.DrawRectangle(Pens.Black, xStart1, yStart1, widthRectangle, heightRectangle);
            e.Graphics.DrawRectangle(Pens.Black, xStart2, yStart2, widthRectangle, heightRectangle);
            e.Graphics.DrawLine(Pens.Black, xStart1 + widthRectangle, yStart1 + heightRectangle / 2.0f, xStart2, yStart2 + heightRectangle / 2.0f);

            Font anAddressFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            StringFormat sfLeft = new StringFormat();
            sfLeft.Alignment = StringAlignment.Near;
            sfLeft.LineAlignment = StringAlignment.Center;
            StringFormat sfRight = new StringFormat();
            sfRight.LineAlignment = StringAlignment.Center;
            sfRight.Alignment = StringAlignment.Far;

            // Before any cable is set, only a placeholder message is drawn at the cable-number
            // position.
            if (this.cable == null)
            {
                e.Graphics.DrawString("Cable Number Will\nBe Displayed Here", new Font("Times New Ronman", 16.0f), Brushes.Red, xStart1 + widthRectangle + 129, yStart1 + heightRectangle / 2.0f, sfCenter);
                return;
            }
            //title at top (Get SRC/DST System)
            e.Graphics.DrawString(this.cable.SRCSys, anAddressFont, Brushes.Blue, xStart1 + widthRectangle / 2.0f, yStart1 - 15, sfCenter);
            //Source Pin
            e.Graphics.DrawString(this.cable.SRCPin, anAddressFont, Brushes.Green, xStart1 + widthRectangle, yStart1 + heightRectangle / 2.0f, sfRight);
            //Source Alias
            e.Graphics.DrawString(this.cable.SRCAlias, anAddressFont, Brushes.IndianRed, xStart1 + widthRectangle / 2.0f, yStart1 + heightRectangle - 15, sfCenter);
            //Source Conn
            e.Graphics.DrawString(this.cable.SRCConn, anAddressFont, Brushes.Maroon, xStart1 + widthRectangle + 5, yStart1 + heightRectangle / 2.0f - 15, sfLeft);
            //Source Loc
            e.Graphics.DrawString(this.cable.SRCLoc, anAddressFont, Brushes.Blue, xStart1 + widthRectangle / 2.0f, yStart1 + heightRectangle, sfCenter);


            //cable number at center(Get cable Number)
            e.Graphics.DrawString(this.cable.CableNo, anAddressFont, Brushes.Red, xStart1 + widthRectangle + 129, yStart1 + heightRectangle / 2.0f, sfCenter);


            //title at top (Get SRC/DST System)
            e.Graphics.DrawString(this.cable.DestSys, anAddressFont, Brushes.Blue, xStart2 + widthRectangle / 2.0f, yStart2 - 15, sfCenter);
            //destination pin
            e.Graphics.DrawString(this.cable.DestPin, anAddressFont, Brushes.Blue, xStart2, yStart2 + heightRectangle / 2.0f, sfLeft);
            //Destination Alias
            e.Graphics.DrawString(this.cable.DSTAlias, anAddressFont, Brushes.Blue, xStart2 + widthRectangle / 2.0f, yStart2 + heightRectangle - 15, sfCenter);
            //Destination Conn
            e.Graphics.DrawString(this.cable.DestConn, anAddressFont, Brushes.Blue, xStart2 - 5, yStart2 + heightRectangle / 2.0f - 15, sfRight);
            //Destination Loc
            e.Graphics.DrawString(this.cable.DestLoc, anAddressFont, Brushes.Blue, xStart2 + widthRectangle / 2.0f, yStart2 + heightRectangle, sfCenter);


        }

        /// <summary>
        /// Runs when the form is first shown and branches on the formMode that InitNewCable chose.
        /// The stopwatch starts after LoadLookupData, so the seconds shown in elapsedLabelItem
        /// leave out that load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormShown(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            bool skipCableDefaults = false;

            this.LoadLookupData();

            sw.Start();
            // New mode: the number built by InitNewCable becomes NewNumber and is marked
            // Available.
            if (this.formMode == FormModes.New)
            {
                sw.Stop();
                this.elapsedLabelItem.Text = string.Format(xlate.TR("Pass: ({0} seconds)\nThis number is now available and can be used."), sw.Elapsed.ToString()); //pass

                this.NewNumber = (string)this.cable.CableNo.Clone();

                this.availableStatus = AvailableStatus.Available;

                // Any exception from loading the available numbers is caught and ignored, so the
                // bindings, editor text and status are still applied.
                try
                {
                    this.LoadAvailableCableNumbers();
                }
                catch
                {
                }

                this.bindingSource.ResetBindings(false);
                this.cableNoEdit.Text = this.NewNumber;

                this.ApplyCableNoStatus(this.NewNumber);
            }
            else if (this.formMode == FormModes.Edit)
            {
                // Edit mode: a fresh number is built from the stored prefix and suffix with no
                // multi-core base and offered as Available. The cable's own number, if any, is
                // then listed as ExistingInUse.
                this.NewNumber = helper.BuildCableNoString(this.cable, this.cableNoFormatMasters[0], null, this.cableNoPrefix, this.cableNoSuffix, this.signalTypes[0]);

                this.cableNoInfos.Add(new CableNoInfo(this.NewNumber, null, null, null, null, AvailableStatus.Available));

                sw.Stop();
                this.elapsedLabelItem.Text = string.Format(xlate.TR("Cached Duplicate: ({0} seconds)\nThis number is a concatenated number and may be used, but is not unique."), sw.Elapsed.ToString()); //edit

                try
                {
                    this.LoadAvailableCableNumbers();
                }
                catch
                {
                }

                if (!string.IsNullOrEmpty(this.cable.CableNo))
                {
                    this.cableNoInfos.Add(new CableNoInfo(this.cable.CableNo, null, null, null, null, AvailableStatus.ExistingInUse));
                }
                this.availableStatus = AvailableStatus.ExistingInUse;

                // Lookup data is loaded a second time here, after the number entries have been
                // added.
                this.LoadLookupData();

                this.ApplyCableNoStatus(this.cable.CableNo);

                // Keeps the manufacturer and type the cable already has, instead of re-reading
                // them from the signal type below.
                skipCableDefaults = true;
            }
            else if (this.formMode == FormModes.Duplicate)
            {
                // The chosen index is used only while it lies inside errorCables; for example
                // coreCount 2 with 2 clashing cables fails the test, and NewNumber keeps its
                // previous value.
                if (this.coreCount <= this.errorCables.Count - 1)
                {
                    this.NewNumber = this.errorCables[this.coreCount].CableNo;
                }
                this.cable.CableNo = this.NewNumber;
                // Each clashing cable is marked ExistingInUse and added to the list of numbers
                // shown.
                foreach (CableNoInfo rg in this.errorCables)
                {
                    rg.Status = AvailableStatus.ExistingInUse;
                    this.cableNoInfos.Add(rg);
                }
                sw.Stop();
                this.elapsedLabelItem.Text = string.Format(xlate.TR("Duplicate: ({0} seconds)\nThis number is a duplicate. New Number Requested."), sw.Elapsed.ToString()); //warning

                // Unlike the other two modes, this call is not wrapped in a try block.
                this.LoadAvailableCableNumbers();

                this.bindingSource.DataSource = this.cable;

                this.availableStatus = AvailableStatus.Available;
            }


            // Re-applies the same rule as InitNewCable: the signal type's manufacturer and type
            // from the global database, each falling back to the project default. If the signal
            // type is not found, the cable's values stay unchanged.
            if (!skipCableDefaults)
            {
                this.defaultCableManu = workspace.Settings.ProjectSettings.DefaultCableManufacturer;
                this.defaultCableType = workspace.Settings.ProjectSettings.DefaultCableType;

                //To maintain consistancy when making a new cableExtraInfo, what if the user does not% 
                //assign any template to the signal ( Pin type or FromTo Option
                //What if we simply check to make sure columns CableTypeManu and CableType are not null or empty
                //if they are use the above settings.

                // Pull back the manu and cable type from the Global Connection
                SignalTypesCollection tempSignalCollection = new SignalTypesCollection();
                tempSignalCollection.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;

                tempSignalCollection.Query.Where(tempSignalCollection.Query.Type == this.cable.SignalType);

                if (tempSignalCollection.Query.Load())
                {
                    this.cable.CableTypeManu = string.IsNullOrEmpty(tempSignalCollection[0].CableManu) ? defaultCableManu : tempSignalCollection[0].CableManu;
                    this.cable.CableType = string.IsNullOrEmpty(tempSignalCollection[0].CableType) ? defaultCableType : tempSignalCollection[0].CableType;
                }
            }

            // Every circuit in the project is loaded and bound to circuitsBindingSource.
            CircuitsCollection cabColl = new CircuitsCollection();

            cabColl.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            cabColl.LoadAll();
            this.circuitsBindingSource.DataSource = null;
            this.circuitsBindingSource.DataSource = cabColl;

            // Runs last, after the bindings and number lists are in place.
            this.UpdateFormatControls();
        }
    }
}
