/*
 * Handles the save path of a dialog that names a system record, along with the lookups that feed
 * it. The OK handler validates the input and, for new records only, checks that the name is
 * unique. When editing, it records the old name and location. It then lets the workspace veto the
 * save through OnValidateSysName, saves the systems collection and rewrites cables that pointed at
 * the old name or location. The combo handlers cascade: the manufacturer fills the model list, the
 * model produces a generated name from the first format master, and the location filters the
 * elevations. The addNext and isInitialized flags keep these handlers from running at the wrong
 * time.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public partial class frmAssignSysNamesEx : DevExpress.XtraEditors.XtraForm
    {
        //Accept the system name and save it
        private void HandleOkClick(object sender, EventArgs e)
        {
            // The lookup is validated and pending binding edits are committed first, so the bound
            // entity holds the typed values before ValidateInputs checks them.
            sysNameLookup.DoValidate();

            systemBindingSource.EndEdit();

            if( !ValidateInputs() )
                return;

            // The uniqueness check runs only in the two new modes; the edit mode goes straight on
            // to saving.
            if( this.FormMode == FormModes.New || this.FormMode == FormModes.NewWithBlock )
            {
                if( !ValidateUniqueSysName( sysNameLookup, sysNameLookup.Text, locationCombo.Text ) )
                    return;
            }

            this.SystemToWorkWith.Sysname = this.sysNameLookup.Text;

            // When editing, the pre-edit name and location are copied onto currentSystem, and
            // UpdateCableReferences later compares IncomingSystemForEdit against currentSystem to
            // decide whether cables need rewriting.
            if( this.IncomingSystemForEdit != null )
            {
                this.currentSystem.OldSysName = this.IncomingSystemForEdit.Sysname;
                this.currentSystem.OldLocation = this.IncomingSystemForEdit.Location;
            }

            this.SystemToWorkWith.Available = false;

            // The mask falls back to the first format master's simple mask unless a
            // QueryNextNumber handler set Handled, so sysNameFormatMasters must hold at least one
            // entry.
            if( queryNextNumberArgs == null )
            {
                this.SystemToWorkWith.SysNameMask = sysNameFormatMasters[ 0 ].FormatMaskSimple;
            }
            else if( !queryNextNumberArgs.Handled )
            {
                this.SystemToWorkWith.SysNameMask = sysNameFormatMasters[ 0 ].FormatMaskSimple;
            }

            // Validated starts true, and any OnValidateSysName subscriber can clear it; the
            // handler then returns with the dialog open and nothing saved, although Sysname and
            // Available have already been changed in memory.
            QueryNextNumberEventArgs qny = new QueryNextNumberEventArgs( SystemToWorkWith );
            qny.Validated = true;
            workspace.OnValidateSysName( qny );
            if( !qny.Validated )
            {
                return;
            }
            // The whole collection that owns the entity is saved, and only after that are cable
            // references rewritten.
            allSystems = SystemToWorkWith.GetCollection() as SystemsCollection;
            allSystems.Save();
            UpdateCableReferences();

            workspace.MainForm.CommandLine.AppendHistory( string.Format( Translation.xlate.TR( "Added System Location: /{0}/" ), SystemToWorkWith.Sysname ) );

            this.workspace.DataAccess.EmitNeedsRefresh();

            DoNothing();

            // With DisableFindNextSysName on, the sequence for TheSeqenceKey is advanced
            // explicitly once the save succeeds.
            if( this.workspace.Settings.ProjectSettings.DisableFindNextSysName )
                this.helper.IncrementNextNumber( this.helper.TheSeqenceKey );

            DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();
        }

        //Cancel button click
        private void HandleCancelClick(object sender, EventArgs e)
        {
            // The flag is set before DialogResult, because assigning DialogResult on a modal form
            // closes it.
            cancelRequested = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        //Set label text and color of text
        public void SetStatus( string status, bool isError )
        {
            // Error messages are shown in red and other messages in black.
            statusBarItem.Caption = status;

            if( isError )
            {
                statusBarItem.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                statusBarItem.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        //Reset the label stauts
        public void ResetStatus()
        {
            // Restores the default prompt and the black color set by SetStatus.
            statusBarItem.Caption = "Enter System Container Name";

            statusBarItem.Appearance.ForeColor = System.Drawing.Color.Black;
        }

        //Manufacturer selct changed
        private void PopulateEquipmentList( object sender, EventArgs e )
        {
            // The isInitialized guard stops the list from being rebuilt while the form is still
            // being set up.
            if( !isInitialized )
                return;

            Manufacturers manufacturer = manufacturers.FindByManufacturerName( manufacturerCombo.Text );
            // If no manufacturer matches the combo text, the model list is left as it was, not
            // cleared.
            if( manufacturer != null )
            {
                var qva = manufacturer.EquipmentCollectionByFKManufacturer;

                // A query ordered by EquipmentName is assigned as the collection's Filter, and the
                // loop below enumerates that same collection afterward.
                var q = from e1 in manufacturer.EquipmentCollectionByFKManufacturer
                        orderby e1.EquipmentName
                        select e1;

               qva.Filter = q.AsQueryable();

                modelCombo.Properties.Items.Clear();

                foreach( Equipment equipment in manufacturer.EquipmentCollectionByFKManufacturer )
                {
                    modelCombo.Properties.Items.Add( equipment );
                }
            }
        }

        private void HandleManufacturerChanged(object sender, EventArgs e)
        {
            PopulateEquipmentList(sender, e);
        }

        //Equipment Changed
        private void ApplyEquipmentSelection(object sender, EventArgs e)
        {
            // addNext blocks re-entry, because setting the name and system fields below can
            // raise change events that call back here.
            if ( addNext )
                return;

            addNext = true;

            // A null selection, such as a cleared combo, releases the guard and returns without
            // touching the record.
            equipment = modelCombo.SelectedItem as Equipment;

            if( equipment == null )
            {
                addNext = false;
                return;
            }

            // InitNew fills SystemToWorkWith from the chosen equipment before the name is built,
            // so BuildSysNameString sees the new equipment's data together with the first format
            // master.
            InitNew( equipment, SystemToWorkWith );

            newNumber = helper.BuildSysNameString( this.SystemToWorkWith, this.sysNameFormatMasters[ 0 ] );

            // The same generated string becomes the lookup value, the Alias and the Sysname, so
            // all three start identical.
            sysNameLookup.EditValue = newNumber;
            this.SystemToWorkWith.Alias = newNumber;
            this.SystemToWorkWith.Sysname = newNumber;
            this.SystemToWorkWith.Location = Translation.xlate.TR("500");
            this.SystemToWorkWith.Elevation = Translation.xlate.TR( "ABOVE" );

            // The guard is released only after every field assignment that could raise a change
            // event back into this method.
            addNext = false;

            this.SystemToWorkWith.OldSysName = null;
            this.SystemToWorkWith.OldLocation = null;
            actionButton.Text = Translation.xlate.TR( "&OK" );
            this.Text = System.String.Format( Translation.xlate.TR( "Manufacturer Part Number : {0}/{1}" ), EquipMent.UpToManufacturersByFKManufacturer.ManufacturerName, equipment.EquipmentName );
        }

        private void HandleEquipmentComboChanged(object sender, EventArgs e)
        {
            ApplyEquipmentSelection(sender, e);
        }

        //Location select changed - filter the elevation lookup box
        private void PopulateElevations( object sender, System.EventArgs e )
        {
            // A fresh collection is queried for systems whose Location exactly equals the combo
            // text.
            SystemsCollection collection = new SystemsCollection( workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter );

            collection.Query.Where( collection.Query.Location == locationCombo.Text );
            // Items are cleared before loading, so a location with no systems leaves the elevation
            // list empty.
            elevationCombo.Properties.Items.Clear();
            if( collection.Query.Load() )
            {
                var q = from systems in collection
                        orderby systems.Elevation
                        select systems;

                collection.Filter = q.AsQueryable();

                foreach( Systems sys in collection )
                {
                    // Systems with an empty or null elevation add nothing to the list.
                    if( !string.IsNullOrEmpty( sys.Elevation ) )
                        elevationCombo.Properties.Items.Add( sys.Elevation );
                }
            }

        }

        //Lauch location editor
        private void HandleLocationButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the location editor; other buttons on the editor do
            // nothing here.
            if( e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis )
                return;

            frmAddLocation loc = new frmAddLocation( workspace );
            if( DialogResult.Cancel == loc.ShowDialog() )
                return;

            // Locations are reloaded before the text is set, so the newly added location is in the
            // list when it is selected.
            LoadLocations();

            locationCombo.Text = loc.QualifiedLocation;
        }

        //Update the attached cables when the system name or location changed
        private void UpdateCableReferences()
        {
            // Nothing happens for new systems or when the old location equals the project's
            // default location.
            if( IncomingSystemForEdit == null || IncomingSystemForEdit.Location == workspace.Settings.ProjectSettings.DefaultLocation )
                return;

            if( IncomingSystemForEdit.Sysname != this.currentSystem.Sysname ||
                IncomingSystemForEdit.Location != this.currentSystem.Location )
            {
                // Rewriting only runs when the name or location actually changed and at least one
                // cable is attached.
                if( AttachedCables.Count < 1 )
                    return;

                CablesCollection coll = null;
                // For example, if PLC1 at location A is renamed PLC2 at location B, a cable whose
                // source is PLC1 is re-queried by PLC1 and A, and the first loaded row gets PLC2
                // and B; any further matching rows are left unchanged.
                foreach( Cables cab in AttachedCables )
                {
                    if( cab.SRCSys == this.IncomingSystemForEdit.Sysname )
                    {
                        coll = new CablesCollection( workspace.CurrentProjectConnection );
                        coll.Query.Where( coll.Query.SRCSys == IncomingSystemForEdit.Sysname && coll.Query.SRCLoc == IncomingSystemForEdit.Location);
                        if( coll.Query.Load() )
                        {
                            coll[ 0 ].SRCSys = this.currentSystem.Sysname;

                            // With UseV7Locations, location and elevation go into separate fields;
                            // otherwise only the single QualifiedLocation value is written and the
                            // elevation field is not set.
                            if (workspace.Settings.ProjectSettings.UseV7Locations)
                            {
                                coll[0].SRCLoc = currentSystem.Location;
                                coll[0].SRCEl = currentSystem.Elevation;
                            }
                            else
                            {
                                coll[0].SRCLoc = this.currentSystem.QualifiedLocation;
                            }

                            workspace.MainForm.CommandLine.AppendHistory( string.Format( Translation.xlate.TR( "Changed Cable Source System names and location from {0} to Cable #{1}" ), IncomingSystemForEdit.Sysname, coll[ 0 ].CableNo ) );
                            coll.Save();
                            // DoEvents lets the UI process pending messages between per-cable
                            // saves.
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    // This check is independent of the source check, so a cable that has the
                    // system at both ends gets both ends rewritten.
                    if( cab.DestSys == this.IncomingSystemForEdit.Sysname )
                    {
                        coll = new CablesCollection( workspace.CurrentProjectConnection );
                        coll.Query.Where(coll.Query.DestSys == IncomingSystemForEdit.Sysname && coll.Query.DestLoc == IncomingSystemForEdit.Location);
                        if( coll.Query.Load() )
                        {
                            coll[ 0 ].DestSys = this.currentSystem.Sysname;

                            if (workspace.Settings.ProjectSettings.UseV7Locations)
                            {
                                coll[0].DestLoc = currentSystem.Location;
                                coll[0].DestEl = currentSystem.Elevation;
                            }
                            else
                            {
                                coll[0].DestLoc = this.currentSystem.QualifiedLocation;
                            }

                            workspace.MainForm.CommandLine.AppendHistory( string.Format( Translation.xlate.TR( "Changed Cable Source System names and location from {0} to Cable #{1}" ), IncomingSystemForEdit.Sysname, coll[ 0 ].CableNo ) );
                            coll.Save();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
            }
        }

        private void HandleLoad(object sender, EventArgs e)
        {
        }

        //Elevation may not contain the location delimiter
        private void ValidateElevation(object sender, CancelEventArgs e)
        {
            // An empty elevation is not checked.
            if( elevationCombo.EditValue == null )
                return;

            // The elevation may not contain the project's location delimiter; setting e.Cancel
            // keeps focus on the combo while ErrorText shows the rejected character.
            if( elevationCombo.Text.Contains( workspace.Settings.ProjectSettings.LocationDelimeter ) )
            {
                elevationCombo.ErrorText = "*Character not allowed =" + workspace.Settings.ProjectSettings.LocationDelimeter;
                e.Cancel = true;
            }
            else
            {
                elevationCombo.ErrorText = null;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before handing off to the base form's
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
