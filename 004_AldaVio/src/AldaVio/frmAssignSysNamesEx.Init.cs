/*
 * Prepares a form for assigning or editing a system name: the load handler reads the selected name
 * format and the list of existing names, then either builds a new name or loads the existing
 * record before binding everything to the layout. InitNew and InitEdit fill currentSystem and the
 * bound system from the equipment and incoming system, and both set the IP and catalog masks from
 * the project's subnet mode. ApplySysNameFormat turns the first selected format master into the
 * lookup's regex mask, so it may only run after that collection has loaded at least one row. If
 * InitEdit cannot find the record, the load handler switches to NewWithBlock and calls InitNew
 * instead.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using GALVAVIK.Controls;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

#endregion

namespace AldaVio
{
    public partial class frmAssignSysNamesEx : XtraForm
    {
        #region Enums

        /// <summary>
        /// The WithBlock variants follow the same load path as New and Edit; NewWithBlock is also
        /// the mode used when an edit record cannot be found.
        /// </summary>
        public enum FormModes
        {
            New,
            Edit,
            NewWithBlock,
            EditWithBlock
        }

        #endregion

        #region Methods

        private void OnFormLoad(object o, EventArgs e)
        {
            // No Where clause is added to this query, so the Load below reads every system row of
            // the current project.
            var sys = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            sysNameFormatMasters = new SysNameFormatMasterCollection(workspace.CurrentProjectConnection);
            // Only format masters flagged as the selected format are loaded; code below reads
            // index 0 of this collection.
            sysNameFormatMasters.Query.Where(sysNameFormatMasters.Query.SelectedFormat == true);
            // Load returns true only when rows came back, which keeps ApplySysNameFormat away from
            // an empty collection.
            if (sysNameFormatMasters.Query.Load())
            {
                ApplySysNameFormat();
            }
            if (sys.Query.Load())
            {
                try
                {
                    // Any exception while building the list is swallowed, so addedNames keeps
                    // whatever it held before and the form still opens.
                    addedNames = helper.GetAvailableList(sys, false, sysNameFormatMasters[0].FormatMaskComplex);
                }
                catch
                {
                    // nothing to do
                }
            }
            addedNames.Sort();
            lookupBindingSource.DataSource = addedNames;
            sysNameLookup.Properties.ListDataSource = lookupBindingSource;
            sysNameLookup.Properties.DisplayColumn = "Name";
            // Items bound to the lookup expose Name, which is shown, and Found, which is hidden.
            sysNameLookup.Properties.Grid.TheGridView.Columns["Found"].Visible = false;


            if (formMode == FormModes.New || formMode == FormModes.NewWithBlock)
            {
                // A handler of the workspace event may supply the number itself; setting Handled
                // skips the built-in name generation.
                queryNextNumberArgs = new QueryNextNumberEventArgs(SystemToWorkWith);
                workspace.OnQueryNextSysNameNumber(queryNextNumberArgs);
                if (!queryNextNumberArgs.Handled)
                {
                    // The built-in path builds the name from the selected format master and writes
                    // the same value to the editor, Alias and Sysname.
                    newNumber =
                        helper.BuildSysNameString(SystemToWorkWith, sysNameFormatMasters[0]);
                    sysNameLookup.EditValue = newNumber;
                    SystemToWorkWith.Alias = newNumber;
                    SystemToWorkWith.Sysname = newNumber;

                    ApplySysNameFormat();
                }
                else
                {
                    // When a handler supplied the number, the lookup's mask comes from the
                    // system's own SysNameMask rather than from the format master.
                    sysNameLookup.Properties.Mask.EditMask = SystemToWorkWith.SysNameMask;
                }
                // Both branches read the final value back from Sysname, so newNumber matches
                // whatever the handler or builder produced.
                newNumber = SystemToWorkWith.Sysname;
                availableStatus = AvailableStatus.Available;
            }
            else if (formMode == FormModes.Edit || formMode == FormModes.EditWithBlock)
            {
                // InitEdit returns false when the sysname and location lookup returns null; the
                // form then falls back to initialising a new name for the same equipment.
                if (!InitEdit(equipment, IncomingSystemForEdit))
                {
                    FormMode = FormModes.NewWithBlock;
                    InitNew(equipment, IncomingSystemForEdit);
                }
                sysNameLookup.EditValue = SystemToWorkWith.Sysname;
                // Status stays ExistingInUse even after the fallback to NewWithBlock.
                availableStatus = AvailableStatus.ExistingInUse;
                // The second lookup button is enabled only on this edit path.
                sysNameLookup.Properties.Buttons[1].Enabled = true;
                actionButton.Text = xlate.TR("&Cancel Edit");
            }
            systemBindingSource.DataSource = SystemToWorkWith;


            UpdateStatusFromSysName();


            // Adds eleven entries, Quality Level 0 through Quality Level 10, and each one is
            // translated on its own.
            for (int i = 0; i <= 10; i++)
            {
                countCombo.Properties.Items.Add(xlate.TR("Quality Level " + i.ToString()));
            }
            // These three texts are format strings whose placeholders are filled in later; the
            // third takes two arguments, the others one.
            firstLabelText = xlate.TR(
                "The selected Equipment/Block is a non-terminated equipment and so you cannot assign\r\na sysname to the equipment with the present format mask. Please change the format\r\nmask such that it includes device id.\r\n\r\nNon terminated equipment: {0}");
            secondLabelText = xlate.TR(
                "The selected Equipment/Block is a terminated equipment but the format mask doesn't\r\ninclude any reference to the device tag which is required for unique identification of\r\nterminated equipments.\r\n\r\nTerminated equipment: {0}");
            thirdLabelText =
                xlate.TR("The selected Equipment/Block is {0} equipment: {1}");
            // The initialised flag is raised only after every control and binding source above is
            // set up, just before the layout gets its data source.
            isInitialized = true;
            dataLayout.DataSource = systemBindingSource;
        }

        /// <summary>
        /// Always returns true. With no equipment and no system it offers every manufacturer and a
        /// blank new row. Otherwise it locks the combos and copies equipment and system values,
        /// reading members of both equip and sys, so both must be non-null there.
        /// </summary>
        public bool InitNew(Equipment equip, Systems sys)
        {
            manufacturers = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
            if (equip != null)
            {
                EquipMent = equip;
            }
            if (equip == null && sys == null)
            {
                // Only this unfiltered path subscribes to manufacturer changes and leaves the
                // combo enabled for a free choice.
                manufacturerCombo.EditValueChanged += OnManufacturerChanged;
                manufacturers.LoadAll();
                // Setting Filter to an ordered query makes the foreach below add manufacturers
                // alphabetically.
                manufacturers.Filter = manufacturers.AsQueryable().OrderBy(p => p.ManufacturerName);
                foreach (Manufacturers m in manufacturers)
                {
                    manufacturerCombo.Properties.Items.Add(m);
                }
                currentSystem = allSystems.AddNew();
                return true;
            }
            manufacturerCombo.Enabled = false;
            modelCombo.Enabled = false;
            manufacturers = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
            // Restricts the combo to the manufacturer named on the equipment's foreign key, so the
            // locked combo lists just that one.
            manufacturers.Query.Where(
            manufacturers.Query.ManufacturerName == equip.UpToManufacturersByFKManufacturer.ManufacturerName);
            manufacturers.Query.Load();

            manufacturers.Filter = manufacturers.AsQueryable().OrderBy(p => p.ManufacturerName);
            foreach (Manufacturers m in manufacturers)
            {
                manufacturerCombo.Properties.Items.Add(m);

            }

            currentSystem = allSystems.AddNew();
            // A missing system or an empty location falls back to the translated word
            // "unspecified"; elevation below follows the same rule.
            if (sys == null || string.IsNullOrEmpty(sys.Location))
            {
                SystemToWorkWith.Location = xlate.TR("unspecified");
            }
            else
            {
                SystemToWorkWith.Location = sys.Location;
            }
            if (sys == null || string.IsNullOrEmpty(sys.Elevation))
            {
                SystemToWorkWith.Elevation = xlate.TR("unspecified");
            }
            else
            {
                SystemToWorkWith.Elevation = sys.Elevation;
            }

            SystemToWorkWith.Manufacturer = sys.Manufacturer;
            SystemToWorkWith.EquipmentName = sys.EquipmentName;
            // An empty equipment type is stored as "N/A" rather than left blank.
            SystemToWorkWith.EquipmentType = !string.IsNullOrEmpty(equip.EquipmentType)
                                                    ? equip.EquipmentType
                                                    : "N/A";
            // DBRef keeps the equipment GUID as text, linking the system row to its equipment.
            SystemToWorkWith.DBRef = equip.EquipmentGUID.ToString();
            SystemToWorkWith.User1 = sys.User1;
            SystemToWorkWith.User2 = sys.User2;
            SystemToWorkWith.User3 = sys.User3;
            SystemToWorkWith.User4 = sys.User4;
            SystemToWorkWith.PowerConsumption = equip.EquipmentPower.ToString();
            SystemToWorkWith.PowerConsumptionUnit = equip.EquipmentPValue;
            SystemToWorkWith.Weight = equip.EquipmentWeight.ToString();
            SystemToWorkWith.WeightUnit = equip.EquipmentWeightValue;
            SystemToWorkWith.EntityType = sys.EntityType;
            // The default subnet mask is copied only when the project enables default subnet mode;
            // otherwise an empty string is stored.
            if (workspace.Settings.ProjectSettings.DefaultSubnetMode)
            {
                SystemToWorkWith.SubnetMask = workspace.Settings.ProjectSettings.DefaultSubnetMask;
            }
            else
            {
                SystemToWorkWith.SubnetMask = "";
            }

            SubnetMaskModes mask = workspace.Settings.ProjectSettings.SubNetMaskMode;
            systemBindingSource.DataSource = SystemToWorkWith;


            this.Text = String.Format(xlate.TR("Assign System Name for {0} - {1}"), equip.UpToManufacturersByFKManufacturer.ManufacturerName, equip.EquipmentName);

            // A subnet mode outside these three cases leaves both masks as they were.
            switch (mask)
            {


                        case SubnetMaskModes.None:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.None;
                            catalogEdit.Properties.Mask.MaskType = MaskType.None;
                            break;
                        case SubnetMaskModes.IPv4:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            ipAddressEdit.Properties.Mask.EditMask = @"(\b25[0-5]|\b2[0-4][0-9]|\b[01]?[0-9][0-9]?)(\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}";
                            catalogEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            catalogEdit.Properties.Mask.EditMask = @"(\b25[0-5]|\b2[0-4][0-9]|\b[01]?[0-9][0-9]?)(\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}";
                            break;
                        case SubnetMaskModes.IPv6:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            ipAddressEdit.Properties.Mask.EditMask = @"((([0-9A-Fa-f]{1,4}:){1,6}:[0-9A-Fa-f]{1,4})|(([0-9A-Fa-f]{1,4}:){7}([0-9A-Fa-f]{1,4}|:))|(:(:[0-9A-Fa-f]{1,4}){1,6})|((::)[0-9A-Fa-f]{1,4}((::([0-9A-Fa-f]{1,4})?)?)?)|((([0-9A-Fa-f]{1,4}:){1,7}|:):)|(([0-9A-Fa-f]{1,4}:){7}:[0-9A-Fa-f]{1,4}))";
                            // In IPv6 mode the catalog field is disabled and limited to digits
                            // only.
                            catalogEdit.Enabled = false;
                            catalogEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            catalogEdit.Properties.Mask.EditMask = @"\d+";
                            break;
            }


            return true;
        }
        /// <summary>
        /// Loads the stored row matching the incoming sysname and location, marks it with SetOlds
        /// and makes its first row currentSystem; returns false only when the lookup returns null.
        /// </summary>
        public bool InitEdit(Equipment equip, Systems sys)
        {
            equipment = equip;
            
            var q = allSystems.QueryBySysNameLocation(sys.Sysname,sys.Location);
            if (q == null)
            {
                return false;
            }
            manufacturerCombo.Enabled = false;
            modelCombo.Enabled = false;
            q.SetOlds();
            currentSystem = q[0];
            SystemToWorkWith.EntityType = sys.EntityType;
            SystemToWorkWith.EquipmentType = equip.EquipmentType;
            // The snapshot is built from the incoming system, not the loaded row, and is tagged
            // ExistingInUse with its GUID.
            originalSysName = new SysNameInfo(sys.Sysname, sys.Manufacturer, sys.EquipmentName, sys.Location,
                                                 sys.Elevation, AvailableStatus.ExistingInUse, sys.SysNameGUID);
            systemBindingSource.DataSource = SystemToWorkWith;
            this.Text = string.Format(
              
                "Modify System Name for {0} - {1}",
                equip.UpToManufacturersByFKManufacturer.ManufacturerName, equip.EquipmentName);
            // Hiding the text editor stops typing a new name while editing; only the lookup's list
            // and buttons remain.
            sysNameLookup.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            // Same subnet-mode mask rules as InitNew, so both paths give the IP and catalog fields
            // matching validation.
            var mask = workspace.Settings.ProjectSettings.SubNetMaskMode;
            switch (mask)
            {


                        case SubnetMaskModes.None:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.None;
                            catalogEdit.Properties.Mask.MaskType = MaskType.None;
                            break;
                        case SubnetMaskModes.IPv4:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            ipAddressEdit.Properties.Mask.EditMask = @"(\b25[0-5]|\b2[0-4][0-9]|\b[01]?[0-9][0-9]?)(\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}";
                            catalogEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            catalogEdit.Properties.Mask.EditMask = @"(\b25[0-5]|\b2[0-4][0-9]|\b[01]?[0-9][0-9]?)(\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}";
                            break;
                        case SubnetMaskModes.IPv6:
                            ipAddressEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            ipAddressEdit.Properties.Mask.EditMask = @"((([0-9A-Fa-f]{1,4}:){1,6}:[0-9A-Fa-f]{1,4})|(([0-9A-Fa-f]{1,4}:){7}([0-9A-Fa-f]{1,4}|:))|(:(:[0-9A-Fa-f]{1,4}){1,6})|((::)[0-9A-Fa-f]{1,4}((::([0-9A-Fa-f]{1,4})?)?)?)|((([0-9A-Fa-f]{1,4}:){1,7}|:):)|(([0-9A-Fa-f]{1,4}:){7}:[0-9A-Fa-f]{1,4}))";
                            catalogEdit.Enabled = false;
                            catalogEdit.Properties.Mask.MaskType = MaskType.RegEx;
                            catalogEdit.Properties.Mask.EditMask = @"\d+";
                            break;
            }
            return true;
        }

        private void OnManufacturerChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Reads only the first selected format master, so callers must have loaded at least one
        /// row.
        /// </summary>
        private void ApplySysNameFormat()
        {
            var list = sysNameFormatMasters[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
            // sorting by ordercolumn here
            list.Filter = list.AsQueryable().OrderBy(p => p.Order);
            //create the regex
            helper.EnsureRegex(sysNameFormatMasters[0],
                              sysNameFormatMasters[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
            //applying the mask
            sysNameLookup.Properties.Mask.MaskType = MaskType.RegEx;
            // The editor uses the simple mask, while the available-name list in the load handler
            // is built from the complex mask.
            sysNameLookup.Properties.Mask.EditMask = sysNameFormatMasters[0].FormatMaskSimple;
            sysNameLookup.Properties.Mask.AutoComplete = AutoCompleteType.None;
            // Blanks are ignored and placeholders hidden, so a partly typed or empty name does not
            // fail the mask while editing.
            sysNameLookup.Properties.Mask.IgnoreMaskBlank = true;
            sysNameLookup.Properties.Mask.ShowPlaceHolders = false;
        }
    }
}
