/*
 * Imports cable rows from the loaded import table into the current project and creates the systems
 * at each cable end along the way. It first loads the selected system-name and cable-number
 * formats, and stops with a log entry if either format is missing or has no simple mask. Each row
 * is then checked for a marked flag and a CableNo, and it is skipped when the cable already
 * exists; otherwise a new cable is built from it. The From and To columns are split into location
 * and elevation, matched to a stored system or used to build and save a new one, and copied onto
 * the cable's source and destination fields. The remaining mapped columns are then written onto
 * the cable by field name, and the cable is saved with the cable mask.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

#endregion

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : XtraForm
    {
        #region METHODS

        /// <summary>
        /// Reads every row of importRows. It relies on FieldMap holding one row per import column,
        /// in the same order, with the target field name in its second column, and on
        /// FindColumnIndex returning -1 for a column the import lacks.
        /// </summary>
        private void ImportCablesAndSystems()
        {
            // A location is split into location and elevation only when SplitLocationCheck is
            // checked; when it is unchecked, the whole cell is taken as the location.
            var doNotCustomJoin = !SplitLocationCheck.Checked;

            #region DECLARATIONS
            var equipments = new EquipmentCollection();
            var man = new ManufacturersCollection();
            // This instance is replaced by a fresh collection before every system lookup below, so
            // each lookup starts empty.
            var systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            var sysHelper = new SysNameHelper(workspace);
            var cablesHelper = new CableNumberHelper(workspace);
            var sysMasters = new SysNameFormatMasterCollection();
            var cableMasters = new CableNoFormatMasterCollection();
            var cables = new CablesCollection();
            Cables cable = null;
            Systems system = null;

            var importedCablesCount = 0;

            #endregion

            #region PREPARE LIST VIEW

            LogList.Items.Clear();
            LogList.Refresh();

            #endregion

            #region LOAD CABLES AND SYSTEMS
            // Cables and format masters are read from the current project database, while the
            // equipment and manufacturer collections below point at the global equipment database.
            cables.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            sysMasters.es.Connection.Name = workspace.CurrentProjectConnection.Name;

            // Only the first format row flagged as selected is used. Its details are ordered by
            // Order before EnsureRegex is handed that master and its details.
            sysMasters.Query.Where(sysMasters.Query.SelectedFormat == true);
            string sysNameMask = null;
            string cableMask = null;

            if (sysMasters.Query.Load())
            {
                SysNameFormatDetailCollection detailCollection = sysMasters[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
                detailCollection.Filter = detailCollection.OrderBy(a => a.Order).AsQueryable();
                sysHelper.EnsureRegex(sysMasters[0], sysMasters[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);

                sysNameMask = sysMasters[0].FormatMaskSimple;
                // A missing or empty mask ends the whole import before any row is read, since
                // every system built later is stamped with this mask.
                if (string.IsNullOrEmpty(sysNameMask))
                {
                    AddLogEntry("Systems mask format finished with some errors.");
                    return;
                }
            }
            else
            {
                AddLogEntry("Systems mask format finished with some errors. There is no systems foramt onfigured.");
                return;
            }

            cableMasters.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            cableMasters.Query.Where(cableMasters.Query.SelectedFormat == true);

            // Same steps as for systems: a selected cable number format must exist and yield a
            // non-empty simple mask, or the import stops here.
            if (cableMasters.Query.Load())
            {
                CableNoFormatDetailCollection detailCollection11 = cableMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster;
                detailCollection11.Filter = detailCollection11.OrderBy(a => a.Order).AsQueryable();
                cablesHelper.EnsureRegex(cableMasters[0], cableMasters[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
                cableMask = cableMasters[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(cableMask))
                {
                    AddLogEntry("Cables mask format finished with some errors.");
                    return;
                }
            }
            else
            {
                AddLogEntry("Cables mask format finished with some errors. There is no cables format configured.");
                return;
            }

            #endregion

            #region LOCATION AND ELVATION PARSING

            equipments.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            man.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            // This is the project's location delimiter; its last occurrence in a location cell
            // separates the location from the elevation.
            var fieldsDelimeter = workspace.Settings.ProjectSettings.LocationDelimeter;


            #endregion

            #region IMPORT CABLE

            LogList.Items.Clear();
            // The bar counts rows from zero, so a table of 10 rows sets Maximum to 9 and the last
            // row fills the bar.
            progressBar.Properties.Maximum = importRows.Rows.Count - 1;
            for (var index = 0; index <= importRows.Rows.Count - 1; index++)
            {
                var row = importRows.Rows[index];
                progressBar.EditValue = index;
                progressBar.Refresh();
                var dataFieldIndex = -1;
                // The vdMarked column is optional; without it no row is skipped for being marked.
                dataFieldIndex = FindColumnIndex("vdMarked");

                if (dataFieldIndex != -1)
                {
                    string strB = row[dataFieldIndex].ToString();
                    bool isMarked;
                    // bool.TryParse accepts True or False in any case and sets isMarked to false
                    // when it fails. The single letters t and f are then accepted too, and any
                    // other text leaves the row unmarked.
                    if (!bool.TryParse(strB, out isMarked))
                    {
                        if (strB.ToLower() == "true" || strB.ToLower() == "t")
                        {
                            isMarked = true;
                        }
                        else if (strB.ToLower() == "false" || strB.ToLower() == "f")
                        {
                            isMarked = false;
                        }   
                    }

                    // Marked rows are skipped only while chkContinueProject is checked.
                    if (chkContinueProject.Checked)
                    {
                    if (isMarked)
                    {
                            continue;
                        }
                    }
                }
                
                int dataFieldIndex2 = -1;
                // A row with no CableNo column, or with an empty CableNo, is logged and gets no
                // cable.
                dataFieldIndex2 = FindColumnIndex("CableNo");
                if (dataFieldIndex2 == -1)
                {
                    AddLogEntry(string.Format("Field CableNo could not be found. Import finished with some errors.", index));
                }
                else if (string.IsNullOrEmpty(row[dataFieldIndex2].ToString()))
                {
                    AddLogEntry(string.Format("Field CableNo is empty. It has been assigned to Cable No: {0}. Import finished with some errors.", index));
                }
                else
                {
                    var query = new CablesQuery();
                    // Cable numbers are kept unique: any project cable with the same number makes
                    // this row a skip rather than an update.
                    query.Where(query.CableNo == row[dataFieldIndex2].ToString());
                    if (cables.Load(query))
                    {
                        AddLogEntry(string.Format("Skipping cable '{0}' at index {1}  because it already exists.", row[dataFieldIndex2].ToString(), index));
                    }
                    else
                    {
                        // The new cable is added to the same cables collection the duplicate query
                        // loaded into, and the Save further down writes it through that
                        // collection.
                        cable = cables.AddNew();
                        cable.CableNo = row[dataFieldIndex2].ToString();


                        #region FROM LOCATION AND ELEVATION PARSING




                        var fromLocation = string.Empty;
                        var fromElevation = string.Empty;
                        
                        if (cable == null)
                        {
                            cable = cables.AddNew();
                        }

                        var dataFieldIndexLocation = -1;
                        #region FROM LOCATION AND ELEVATION PARSING
                        dataFieldIndexLocation = FindColumnIndex("From_Location");
                        if (dataFieldIndexLocation != -1 && !string.IsNullOrEmpty(row[dataFieldIndexLocation].ToString()))
                        {
                            // The cell is split at its final delimiter. With a delimiter of '-',
                            // 'B1-R2-EL10' gives location 'B1-R2' and elevation 'EL10'; with no
                            // delimiter in the cell, the elevation stays empty.
                            var delimeter = row[dataFieldIndexLocation].ToString().LastIndexOf(fieldsDelimeter);
                            if (delimeter != -1 && !doNotCustomJoin)
                            {

                                fromLocation = row[dataFieldIndexLocation].ToString().Substring(0, delimeter);
                                fromElevation = row[dataFieldIndexLocation].ToString().Substring(delimeter + 1);
                            }
                            else
                            {
                                fromLocation = row[dataFieldIndexLocation].ToString();
                            }
                        }
                        var dataFieldIndexFromSysName = -1;
                        dataFieldIndexFromSysName = FindColumnIndex("From_SysName");
                        if (dataFieldIndexFromSysName != -1 && !string.IsNullOrEmpty(row[dataFieldIndexFromSysName].ToString()))
                        {
                            systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                            var systemsQuery = new SystemsQuery();
                                // When a location was parsed, a system matches only on both name
                                // and location; with no location, any system with that name
                                // matches. The if governs only the Where call that follows it.
                                if(!string.IsNullOrEmpty(fromLocation))

                                systemsQuery.Where(systemsQuery.Sysname == row[dataFieldIndexFromSysName].ToString()
                                && systemsQuery.Location == fromLocation);
                            else systemsQuery.Where(systemsQuery.Sysname == row[dataFieldIndexFromSysName].ToString());
                            // When nothing matches, the system is built from the row, stamped with
                            // the system mask and saved at once, so later rows naming the same
                            // system and location find it instead of creating it again.
                            if (!systems.Load(systemsQuery))
                            {
                                system = systems.AddNew();
                                system.Sysname = row[dataFieldIndexFromSysName].ToString();
                                system.Location = fromLocation;
                                system.Elevation = fromElevation;

                                var dataFieldIndexFromAlias = -1;
                                dataFieldIndexFromAlias = FindColumnIndex("From_Alias");
                                // The alias column is optional; when it is present its text is
                                // copied as is, whether empty or not.
                                if (dataFieldIndexFromAlias != -1)
                                {
                                    system.Alias = row[dataFieldIndexFromAlias].ToString();
                                }
                                system.SysNameMask = sysNameMask;
                                system.GetCollection().Save();
                                AddLogEntry(string.Format("System {0} part of cable from location built.", row[dataFieldIndexFromSysName].ToString()));
                            }
                            // The cable's source end is the system found or built here.
                            system = systems[0];
                            // Either the first loaded match or the one system just added sits at
                            // index 0, so the cable takes name, alias, location and elevation from
                            // that system rather than straight from the row.
                            cable.SRCSys = system.Sysname;
                            cable.SRCAlias = system.Alias;
                            cable.SRCLoc = system.Location;
                            cable.SRCEl = system.Elevation;
                        }
                        #endregion

                        // The from variables are cleared and reused for the To end, so a To
                        // location without a delimiter never carries over the From elevation.
                        fromLocation = string.Empty;
                        fromElevation = string.Empty;
                        #region TO LOCATION AND ELEVATION PARSING
                        
                        dataFieldIndexLocation = FindColumnIndex("To_Location");
                        if (dataFieldIndexLocation != -1 && !string.IsNullOrEmpty(row[dataFieldIndexLocation].ToString()))
                        {
                            var delimeter = row[dataFieldIndexLocation].ToString().LastIndexOf(fieldsDelimeter);
                            if (delimeter != -1 && !doNotCustomJoin)
                            {

                                fromLocation = row[dataFieldIndexLocation].ToString().Substring(0, delimeter);
                                fromElevation = row[dataFieldIndexLocation].ToString().Substring(delimeter + 1);
                            }
                            else
                            {
                                fromLocation = row[dataFieldIndexLocation].ToString();
                            }
                        }

                        // The To end repeats the From steps using the To_SysName and To_Alias
                        // columns, and it fills the destination fields instead.
                        dataFieldIndexFromSysName = FindColumnIndex("To_SysName");
                        if (dataFieldIndexFromSysName != -1 && !string.IsNullOrEmpty(row[dataFieldIndexFromSysName].ToString()))
                        {
                            systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);

                            var toSysNameQuery = new SystemsQuery();
                            if (!string.IsNullOrEmpty(fromLocation))
                                toSysNameQuery.Where(toSysNameQuery.Sysname == row[dataFieldIndexFromSysName].ToString()
                                    && toSysNameQuery.Location == fromLocation);
                            else toSysNameQuery.Where(toSysNameQuery.Sysname == row[dataFieldIndexFromSysName].ToString());
                            if (!systems.Load(toSysNameQuery))
                            {
                                system = systems.AddNew();
                                system.Sysname = row[dataFieldIndexFromSysName].ToString();
                                system.Location = fromLocation;
                                system.Elevation = fromElevation;

                                var dataFieldIndexFromAlias = -1;
                                dataFieldIndexFromAlias = FindColumnIndex("To_Alias");
                                if (dataFieldIndexFromAlias != -1)
                                {
                                    system.Alias = row[dataFieldIndexFromAlias].ToString();
                                }
                                system.SysNameMask = sysNameMask;
                                system.GetCollection().Save();
                                AddLogEntry(string.Format("System {0} part of cable to location built.", row[dataFieldIndexFromSysName].ToString()));
                            }
                            // The cable's destination end is the system found or built here.
                            system = systems[0];
                            cable.DestSys = system.Sysname;
                            cable.DSTAlias = system.Alias;
                            cable.DestLoc = system.Location;
                            cable.DestEl = system.Elevation;
                        }



                        #endregion
                        #endregion

                        #region IMPORT STANDARD FIELDS

                        // Column i of the row is paired with FieldMap row i, whose second column
                        // names the cable field to write.
                        for (int i = 0; i <= row.ItemArray.Length - 1; i++)
                        {
                            var fieldName = FieldMap.Rows[i][1].ToString();
                            // The raw location columns are left out here because their parts reach
                            // the cable through the system lookups above.
                            if (fieldName.ToLower() != "from_location" && fieldName.ToLower() != "to_location")
                            {
                                if (fieldName.ToLower() == "_istemplate" || fieldName.ToLower() == "selected" || fieldName.ToLower() == "marked")
                                {
                                    // For these flag fields the row cell itself is rewritten, with
                                    // t becoming True and f becoming False, before it reaches
                                    // SetColumn.
                                    if (row[i].ToString().ToLower() == "t")
                                    {
                                        row[i] = true.ToString();
                                    }
                                    else if (row[i].ToString().ToLower() == "f")
                                    {
                                        row[i] = false.ToString();
                                    }

                                }
                                try
                                {
                                    // Empty cells are not written, so they never overwrite a value
                                    // already set on this cable.
                                    if (!string.IsNullOrEmpty(row[i].ToString()))
                                    {
                                    cable.SetColumn(fieldName, row[i]);
                                    }
                                }
                                catch
                                {
                                    // A field that cannot be set is logged and skipped, and the
                                    // cable is still saved with its other fields.
                                    AddLogEntry(string.Format("Import of the field {0} failed.", fieldName));
                                }
                            }
                            
                        }
                        #endregion

                        #region APPLY CABLE NAME

                        // The cable mask is applied last, and then the cable is saved on its own,
                        // so there is one save per imported row.
                        cable.CableMask = cableMask;
                        cable.GetCollection().Save();
                        // Only cables created and saved here are counted; marked, duplicate and
                        // CableNo-less rows are not.
                        importedCablesCount++;
                        #endregion
                    }
                }
            }
            // The summary is logged after the loop whatever errors single rows logged, and the
            // overall bar is reset to zero before EmitNeedsRefresh is called on the workspace data
            // access.
            AddLogEntry(string.Format("{0} Cables importing was finished.", importedCablesCount));
            OverallProgressBar.EditValue = 0;
            OverallProgressBar.Refresh();
            workspace.DataAccess.EmitNeedsRefresh();
            #endregion
        }

        #endregion

        /// <summary>
        /// Chooses the pre-import check that matches the selected import mode; when none of the
        /// three boxes is checked, no check runs.
        /// </summary>
        private void CheckSelectedChoice()
        {
            // Only one check runs. The boxes are tested in this order, and the first checked one
            // wins.
            if (ImportCablesAndSystemsCheck.Checked)
            {
                CheckCablesAndSystems();
                return;
            }
            if (ImportSystemRowsCheck.Checked)
            {
                CheckSystemRows();
                return;
            }
            if (ImportCablesAndEquipmentCheck.Checked)
            {
                CheckCablesAndEquipment();
            }
        }

    }
}
