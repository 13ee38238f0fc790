/*
 * Imports cable rows from the loaded import table into the current project, and creates any
 * systems, manufacturers, equipment, ports and signal types those rows refer to that do not exist
 * yet. It first loads the project's selected system-name and cable-number formats, and stops if
 * either one is missing. A pre-scan then gathers the manufacturer and equipment for each source or
 * destination system name, and makes sure both exist in the global equipment database. The main
 * pass handles one row at a time: it skips rows with error flags (when asked to) and cables that
 * already exist, finds or creates both end systems, copies mapped columns onto a new cable and
 * saves it, then adds missing output and input ports. Messages go through AddLogEntry, and the
 * workspace is told to refresh at the end.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using EntitySpaces.Interfaces;
using AldaVio.BaseForms;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using EntitySpaces.DynamicQuery;
using AldaVio.Find;
using AldaVio.Enums;
using AldaVio.Translation;

#endregion

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : XtraForm
    {
        /// <summary>
        /// Reads importRows, whose column order must match FieldMap row for row, and writes to two
        /// databases. Systems and cables go to the current project connection. Manufacturers,
        /// equipment, ports and signal types go to the global equipment connection. Every new
        /// record is saved as soon as it is built, so an import that stops partway keeps what it
        /// has already written.
        /// </summary>
        private void ImportCablesAndEquipment()
        {
            // isV7 is true when the split-location box is unchecked. In that case location cells
            // are kept whole and no elevation is taken from them. When the box is checked, each
            // location is split at its last delimiter, and the V7 location override in the mapping
            // loop can apply.
            bool isV7 = !SplitLocationCheck.Checked;
            EquipmentCollection equCol = new EquipmentCollection();
            ManufacturersCollection manCol = new ManufacturersCollection();
            // This instance is never queried; each system lookup below builds a new
            // SystemsCollection so that an earlier query's filter and rows don't carry over.
            SystemsCollection sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper sysHelper = new SysNameHelper(workspace);
            CableNumberHelper cableHelper = new CableNumberHelper(workspace);
            SysNameFormatMasterCollection sysMasterCol = new SysNameFormatMasterCollection();
            CableNoFormatMasterCollection cableMasterCol = new CableNoFormatMasterCollection();
            CablesCollection cableCol = new CablesCollection();
            //
            SignalTypesCollection colSignals = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
            // All signal types are loaded once. Types created later are added to this same
            // collection, so a type created for one row is found by FindBySignalTypeString for
            // every later row without a reload.
            colSignals.LoadAll();
            //First we get the current project formats
            #region Setting up the formats
            cableCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            // Only the format row flagged SelectedFormat is wanted, and only the first loaded row,
            // [0], is used.
            sysMasterCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            sysMasterCol.Query.Where(sysMasterCol.Query.SelectedFormat == true);
            string sysFormat = null;
            string cableFormat = null;
            if (sysMasterCol.Query.Load())
            {
                // The format details are ordered by their Order value before EnsureRegex reads
                // them, because the parts of a name format are position dependent.
                sysMasterCol[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter = sysMasterCol[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(x => x.Order);
                sysHelper.EnsureRegex(sysMasterCol[0], sysMasterCol[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                // The simple mask is stored later as SysNameMask on every system this import
                // creates. An empty mask ends the whole import here, before any row is read.
                sysFormat = sysMasterCol[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(sysFormat))
                {
                    AddLogEntry("No System Name Format found - SysName will not be set during the import process");
                    return;
                }
            }
            else
            {
                // When the project has no selected system-name format, nothing is imported.
                AddLogEntry("Unable to find project format (system) settings");
                return;
            }
            //Now load the cable number formats
            cableMasterCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            cableMasterCol.Query.Where(cableMasterCol.Query.SelectedFormat == true);
            if (cableMasterCol.Query.Load())
            {
                // The cable-number format goes through the same steps as the system format:
                // details ordered, EnsureRegex, then the simple mask is read.
                cableMasterCol[0].CableNoFormatDetailCollectionByFKCableFormatMaster.Filter = cableMasterCol[0].CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(x => x.Order);
                cableHelper.EnsureRegex(cableMasterCol[0], cableMasterCol[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
                // This mask is written to CableMask on every new cable just before it is saved. An
                // empty mask, or a missing format, stops the import here.
                cableFormat = cableMasterCol[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(cableFormat))
                {
                    AddLogEntry("No Cable Number Format found - Cable Number will not be set during the import process");
                    return;
                }
            }
            else
            {
                AddLogEntry("Unable to find project format (cable) settings");
                return;
            }
            #endregion
            //
            equCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            manCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            string locationDelimiter = workspace.Settings.ProjectSettings.LocationDelimeter;
            //
            lstDxfMsg.Items.Clear();
            progressBar.Properties.Maximum = importRows.Rows.Count - 1;
            int srcManufacturerIDX = -1; int dstManufacturerIDX = -1; int srcEquipmentIDX = -1; int dstEquipmentIDX = -1;
            //
            int addedManu = 0; int addedEqui = 0; int addedOrigIn = 0; int addedOrigOut = 0; int processCount = 0;
            /* This section will check to see if any systems reference systems for the src or dst which do not exist in the input row
             */
            #region Missing System reference Check

            srcManufacturerIDX = FindColumnIndex("SRCMANU");
            dstManufacturerIDX = FindColumnIndex("DESTMANU");
            srcEquipmentIDX = FindColumnIndex("SRCEQUIP");
            dstEquipmentIDX = FindColumnIndex("DESTEQUIP");
            int srcSysnameIDX = -1; int dstSysnameIDX = -1;
            srcSysnameIDX = FindColumnIndex("SRCNAME");
            dstSysnameIDX = FindColumnIndex("DESTNAME");
            // The dictionary is keyed by the exact system name text, using the default
            // case-sensitive comparer. Source and destination names share it, so a name first seen
            // as a source is not added again when it later appears as a destination.
            Dictionary<string, SysNameInfo> missingSystemsInfo = new Dictionary<string, SysNameInfo>();
            DataRow testrow = null;
            DataRow ParentRow = null;
            //
            if (srcManufacturerIDX == -1 || dstManufacturerIDX == -1 || srcEquipmentIDX == -1 || dstEquipmentIDX == -1)
            {
                AddLogEntry("Unable to find the manufacturer and equipment columns needed to check for missing systems, this is a fatal error");
                return;
            }
            if (srcSysnameIDX == -1 || dstSysnameIDX == -1)
            {
                AddLogEntry("Unable to data needed to check for; SRC Name or Dest Systems, this is a fatal error");
                return;
            }
            //Second we loop through all the imported rows looking for systems referenced in either a scr or dst without a corrosponding system entry
            for (int i = 0; i <= importRows.Rows.Count - 1; i++)
            {
                testrow = importRows.Rows[i];
                ParentRow = null;
                SysNameInfo testInfo = null;
                //
                if (string.IsNullOrEmpty(testrow[srcSysnameIDX].ToString()) == false && missingSystemsInfo.ContainsKey(testrow[srcSysnameIDX].ToString()) == false)
                {
                    testInfo = new SysNameInfo(testrow[srcSysnameIDX].ToString(), null, null, null, null, AvailableStatus.Available, null);
                    // When this row gives a manufacturer, that value and this row's equipment (if
                    // any) are used, and no other rows are searched. A manufacturer with no
                    // equipment leaves Equip null.
                    if (string.IsNullOrEmpty(testrow[srcManufacturerIDX].ToString()) == false) //First we check if the row itself references the manufacturer and equipment directly
                    {
                        testInfo.Manufacturer = testrow[srcManufacturerIDX].ToString();
                        if (string.IsNullOrEmpty(testrow[srcEquipmentIDX].ToString()) == false)
                        {
                            testInfo.Equip = testrow[srcEquipmentIDX].ToString();
                        }
                    }
                    else //If not we find the parent system and check that systems source manufacturer and equipment, * this is why we can't do this in on one loop *
                    {
                        // Without a direct manufacturer, every row with the same source name,
                        // compared case-insensitively, is scanned. Each non-empty value overwrites
                        // the one before it, so the last matching row wins. Example: if "AMP1"
                        // rows give manufacturer X and then Y, Y is kept.
                        for (int j = 0; j <= importRows.Rows.Count - 1; j++)
                        {
                            ParentRow = importRows.Rows[j];
                            if (ParentRow[srcSysnameIDX].ToString().ToLower() == testrow[srcSysnameIDX].ToString().ToLower())
                            {
                                if (string.IsNullOrEmpty(ParentRow[srcManufacturerIDX].ToString()) == false)
                                {
                                    testInfo.Manufacturer = ParentRow[srcManufacturerIDX].ToString();
                                }
                                if (string.IsNullOrEmpty(ParentRow[srcEquipmentIDX].ToString()) == false)
                                {
                                    testInfo.Equip = ParentRow[srcEquipmentIDX].ToString();
                                }
                            }
                        }
                    }
                    // Every non-empty source name gets an entry here, even when no manufacturer
                    // was found. The system-creation step later relies on this key being present.
                    missingSystemsInfo.Add(testrow[srcSysnameIDX].ToString(), testInfo);
                }
                testInfo = null;
                // Destination names go through the same direct-then-scan logic using the
                // destination columns, and are added to the same dictionary.
                if (string.IsNullOrEmpty(testrow[dstSysnameIDX].ToString()) == false && missingSystemsInfo.ContainsKey(testrow[dstSysnameIDX].ToString()) == false)
                {
                    testInfo = new SysNameInfo(testrow[dstSysnameIDX].ToString(), null, null, null, null, AvailableStatus.Available, null);
                    if (string.IsNullOrEmpty(testrow[dstManufacturerIDX].ToString()) == false)
                    {
                        testInfo.Manufacturer = testrow[dstManufacturerIDX].ToString();
                        if (string.IsNullOrEmpty(testrow[dstEquipmentIDX].ToString()) == false)
                        {
                            testInfo.Equip = testrow[dstEquipmentIDX].ToString();
                        }
                    }
                    else
                    {
                        for (int k = 0; k <= importRows.Rows.Count - 1; k++)
                        {
                            ParentRow = importRows.Rows[k];
                            if (ParentRow[dstSysnameIDX].ToString().ToLower() == testrow[dstSysnameIDX].ToString().ToLower())
                            {
                                if (string.IsNullOrEmpty(ParentRow[dstManufacturerIDX].ToString()) == false)
                                {
                                    testInfo.Manufacturer = ParentRow[dstManufacturerIDX].ToString();
                                }
                                if (string.IsNullOrEmpty(ParentRow[dstEquipmentIDX].ToString()) == false)
                                {
                                    testInfo.Equip = ParentRow[dstEquipmentIDX].ToString();
                                }
                            }
                        }
                    }
                    missingSystemsInfo.Add(testrow[dstSysnameIDX].ToString(), testInfo);
                }
            }
            //Now we check the database for the manufacturer and equipment of each referenced system
            ManufacturersCollection checkManColl;
            EquipmentCollection checkEquColl;
            // Each gathered system is checked against the global database. Only entries that have
            // both a manufacturer and equipment lead to any lookup or creation.
            for (int i = 0; i <= missingSystemsInfo.Count - 1; i++)
            {
                // An entry missing either value is only logged. Its system can still be created
                // later, just without a manufacturer or equipment, or with only the manufacturer.
                if (string.IsNullOrEmpty(missingSystemsInfo.ElementAt(i).Value.Manufacturer) || string.IsNullOrEmpty(missingSystemsInfo.ElementAt(i).Value.Equip))
                {
                    //We skip all wire cabinets due to them being allowed to have a blank manufacturer and equipment
                    if (missingSystemsInfo.ElementAt(i).Value.SysName.ToLower() != "wire cabinet")
                    {
                        AddLogEntry(string.Format("Missing System Ref: System {0} has no manufacturer or equipment ref, it will not be added to the input list", missingSystemsInfo.ElementAt(i).Key));
                    }
                }
                else
                {
                    // The manufacturer is looked up by the name exactly as it was written in the
                    // import file.
                    checkManColl = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
                    checkManColl.Query.Where(checkManColl.Query.ManufacturerName == missingSystemsInfo.ElementAt(i).Value.Manufacturer);
                    #region Check Man

                    // When no manufacturer matches, a placeholder is created and saved at once,
                    // using the upper-cased name as both its name and its ID, and marked to show
                    // in equipment lists.
                    if (checkManColl.Query.Load() == false) //Do we have the manufacturer? if not lets addit and reload
                    {
                        //This means we don't have this manufacturer in our global repository, so we have to add it
                        Manufacturers newManu = checkManColl.AddNew();
                        newManu.ManufacturerName = missingSystemsInfo.ElementAt(i).Value.Manufacturer.ToUpper();
                        newManu.ManufacturerID = missingSystemsInfo.ElementAt(i).Value.Manufacturer.ToUpper();
                        newManu.DisplayInEquipment = true;
                        newManu.GetCollection().Save();
                        addedManu++;
                        AddLogEntry(string.Format("Creating dummy manufacturer: {0}", missingSystemsInfo.ElementAt(i).Value.Manufacturer));
                    }
                    #endregion

                    // The manufacturer is queried again so that checkManColl[0] holds the saved
                    // record, whose ManuGUID the new equipment needs. If it still can't be found,
                    // this system is skipped.
                    checkManColl = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
                    checkManColl.Query.Where(checkManColl.Query.ManufacturerName == missingSystemsInfo.ElementAt(i).Value.Manufacturer);
                    if (checkManColl.Query.Load() == false) //Lets make sure we now have the a manufacturer
                    {
                        AddLogEntry(string.Format("Fatal error, unexpected missing manufacturer {0} when we should know he was just added?!?!?!", missingSystemsInfo.ElementAt(i).Value.Manufacturer));
                        continue;
                    }
                    else
                    {
                        // Equipment is searched by name through the manufacturer's related
                        // equipment collection.
                        checkEquColl = checkManColl[0].EquipmentCollectionByFKManufacturer;
                        checkEquColl.Query.Where(checkEquColl.Query.EquipmentName == missingSystemsInfo.ElementAt(i).Value.Equip);
                        #region Check Equipment

                        if (checkEquColl.Query.Load() == false)//Lets check if we have the equipement?, if not at it and reload
                        {
                            //This means we don't have this equipment in our global repository, so we have to add it
                            Equipment newEquip = checkEquColl.AddNew();
                            newEquip.FKManufacturer = checkManColl[0].ManuGUID;
                            newEquip.EquipmentName = missingSystemsInfo.ElementAt(i).Value.Equip.ToUpper();
                            newEquip.ManufacturerID = missingSystemsInfo.ElementAt(i).Value.Manufacturer.ToUpper();
                            newEquip.EquipmentType = xlate.TR("Unspecified");
                            newEquip.EquipmentDescription = xlate.TR("Dummy / Imported Equipment");
                            newEquip.GetCollection().Save();
                            addedEqui++;
                            AddLogEntry(string.Format("Creating dummy equipment: {0}", missingSystemsInfo.ElementAt(i).Value.Equip));
                        }
                        #endregion
                    }
                }
            }
            #endregion

            // Main pass: one new cable per import row. Any failure inside a row is logged and the
            // loop moves on with continue, so the remaining rows are still imported.
            LogList.Items.Clear();
            // The maximum equals the last row index, so the bar is full on the last row. For
            // example, 50 rows gives a maximum of 49.
            OverallProgressBar.Properties.Maximum = importRows.Rows.Count - 1;
            for (int z = 0; z <= importRows.Rows.Count - 1; z++)
            {
                DataRow row = importRows.Rows[z];
                OverallProgressBar.EditValue = z;
                OverallProgressBar.Refresh();
                int errorIDX;

                //
                #region Skip Already Imported Check

                errorIDX = FindColumnIndex("Error processing row");
                if (errorIDX != -1)
                {
                    string exception = row[errorIDX].ToString();
                    bool errorProcessing;
                    // When the text parses as neither true nor false, TryParse leaves
                    // errorProcessing false, so that row is not skipped.
                    bool parseSuccess = bool.TryParse(exception, out errorProcessing);
                    //Some languages return bools in thier local format
                    if (parseSuccess == false)
                    {
                        if (exception.ToLower() == "true")
                        {
                            errorProcessing = true;
                        }
                        else if (exception.ToLower() == "false")
                        {
                            errorProcessing = false;
                        }
                    }
                    // Rows flagged with an error are only skipped while chkContinueProject
                    // is checked. Otherwise they are imported like any other row.
                    if (chkContinueProject.Checked)
                    {
                        if (errorProcessing == true)
                        {
                            continue;
                        }
                    }
                }
                #endregion
                //Cable number index check
                int cableNoIDX = -1;
                // A row with no CABLE column or an empty cable number is logged and skipped.
                // Nothing is written for it.
                cableNoIDX = FindColumnIndex("CABLE");
                if (cableNoIDX == -1)
                {
                    AddLogEntry(string.Format("Missing cable number in row {0} this is a fatal error", z.ToString()));
                    continue;
                }
                if (string.IsNullOrEmpty(row[cableNoIDX].ToString()))
                {
                    AddLogEntry(string.Format("Missing cable number in row {0} this is a fatal error (The Cable number is not set in the import file)", z.ToString()));
                    continue;
                }
                // A fresh collection is made for each row, so that the existence query below and
                // the AddNew that follows only see this row's cable.
                cableCol = new CablesCollection();
                cableCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                cableCol.Query.Where(cableCol.Query.CableNo == row[cableNoIDX].ToString());
                // An exact match on the cable number in the project means the row was already
                // imported. The row is skipped, which makes running the import again on the same
                // file repeatable.
                if (cableCol.Query.Load())
                {
                    AddLogEntry(string.Format("Cable number {0} already exists in the project, so this row will be skipped; Row {1}", row[cableNoIDX].ToString(), z.ToString()));
                    continue;
                }
                // The cable is only built in memory here. It is saved after the systems and mapped
                // columns have been applied.
                Cables cable = cableCol.AddNew();
                cable.CableNo = row[cableNoIDX].ToString();
                if (cable == null)
                {
                    cable = cableCol.AddNew();
                }
                //Source location parsing
                string srcName = null;
                string dstName = null;
                string srcLocation = string.Empty;
                string srcElevation = string.Empty;
                int srcLocIDX = -1;
                // SRCLOCAT is optional. Without it, or when it is empty, the source location and
                // elevation stay empty.
                srcLocIDX = FindColumnIndex("SRCLOCAT");
                if (srcLocIDX != -1)
                {
                    if (string.IsNullOrEmpty(row[srcLocIDX].ToString()) == false)
                    {
                        // When splitting is on, the text after the last delimiter becomes the
                        // elevation. For example, with a delimiter of "/", the value "RACK-A/12"
                        // gives location "RACK-A" and elevation "12". Without a delimiter, the
                        // whole value is the location.
                        int elevationPos = row[srcLocIDX].ToString().LastIndexOf(locationDelimiter);
                        if (elevationPos != -1 && isV7 == false)
                        {
                            srcLocation = row[srcLocIDX].ToString().Substring(0, elevationPos);
                            srcElevation = row[srcLocIDX].ToString().Substring(elevationPos + 1);
                        }
                        else
                        {
                            srcLocation = row[srcLocIDX].ToString();
                        }
                    }
                }
                //src name parsing
                int sysNameIDX = -1;
                // When SRCNAME is empty, srcName stays null and the cable gets no source system.
                // The port step later then finds no source system.
                sysNameIDX = FindColumnIndex("SRCNAME");
                if (sysNameIDX != -1)
                {
                    if (string.IsNullOrEmpty(row[sysNameIDX].ToString()) == false)
                    {
                        srcName = row[sysNameIDX].ToString();
                        sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                        //if we have a location we filter against it
                        if (String.IsNullOrEmpty(srcLocation))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == row[sysNameIDX].ToString());
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == row[sysNameIDX].ToString() && sysCol.Query.Location == srcLocation);
                        }

                        // When no system matches, a new one is built from the row's name, its
                        // parsed location and elevation, its alias (if SRCALIA exists), and the
                        // project's system mask.
                        if (sysCol.Query.Load() == false)
                        {
                            #region Add a system
                            Systems newSys = (Systems)sysCol.AddNew();
                            newSys.Sysname = row[sysNameIDX].ToString();
                            newSys.Location = srcLocation;
                            newSys.Elevation = srcElevation;
                            int aliasIDX = -1;
                            aliasIDX = FindColumnIndex("SRCALIA");
                            if (aliasIDX != -1)
                            {
                                newSys.Alias = row[aliasIDX].ToString();
                            }
                            newSys.SysNameMask = sysFormat;
                            // This lookup always finds the key, because the pre-scan added every
                            // non-empty source name. The manufacturer and equipment values may
                            // still be null.
                            SysNameInfo nameInfo = missingSystemsInfo[srcName];
                            if (nameInfo != null)
                            {
                                newSys.Manufacturer = nameInfo.Manufacturer;
                                newSys.EquipmentName = nameInfo.Equip;
                            }
                            newSys.GetCollection().Save();
                            AddLogEntry(string.Format("Adding SYSTEM: {0}", row[sysNameIDX].ToString()));
                            #endregion
                        }
                        // The cable's source end is the system found or built here.
                        cable.SRCSys = sysCol[0].Sysname;
                        cable.SRCAlias = sysCol[0].Alias;
                        cable.SRCLoc = sysCol[0].Location;
                        cable.SRCEl = sysCol[0].Elevation;
                    }
                }
                //Destination loc parsing
                string dstLocation = string.Empty;
                string dstElevation = string.Empty;
                int dstLocIDX = -1;
                dstLocIDX = FindColumnIndex("DESTLOCA");
                if (dstLocIDX != -1)
                {
                    if (string.IsNullOrEmpty(row[dstLocIDX].ToString()) == false)
                    {
                        // The destination location is split at its last delimiter in the same way
                        // as the source, and only when splitting is on.
                        int elevationPos = row[dstLocIDX].ToString().LastIndexOf(locationDelimiter);
                        if (elevationPos != -1 && isV7 == false)
                        {
                            dstLocation = row[dstLocIDX].ToString().Substring(0, elevationPos);
                            dstElevation = row[dstLocIDX].ToString().Substring(elevationPos + 1);
                        }
                        else
                        {
                            dstLocation = row[dstLocIDX].ToString();
                        }
                    }
                }
                //dst name parsing
                int dstNameIDX = -1;
                // originalString holds the same text as dstName, and is used as the key into the
                // pre-scan dictionary when a destination system is created.
                string originalString = null;
                dstNameIDX = FindColumnIndex("DESTNAME");
                if (dstNameIDX != -1)
                {
                    if (string.IsNullOrEmpty(row[dstNameIDX].ToString()) == false)
                    {
                        originalString = row[dstNameIDX].ToString();
                        dstName = row[dstNameIDX].ToString();
                        sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                        //if we have a location we filter against it
                        if (String.IsNullOrEmpty(dstLocation))
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == row[dstNameIDX].ToString());
                        }
                        else
                        {
                            sysCol.Query.Where(sysCol.Query.Sysname == row[dstNameIDX].ToString() && sysCol.Query.Location == dstLocation);
                        }
                        // A missing destination system is created like a source system, using the
                        // DESTALIA column for its alias.
                        if (sysCol.Query.Load() == false)
                        {
                            #region Add a system
                            Systems newSys = (Systems)sysCol.AddNew();
                            newSys.Sysname = row[dstNameIDX].ToString();
                            newSys.Location = dstLocation;
                            newSys.Elevation = dstElevation;
                            int aliasIDX = -1;
                            aliasIDX = FindColumnIndex("DESTALIA");
                            if (aliasIDX != -1)
                            {
                                newSys.Alias = row[aliasIDX].ToString();
                            }
                            SysNameInfo nameInfo = missingSystemsInfo[originalString];
                            if (nameInfo != null)
                            {
                                newSys.Manufacturer = nameInfo.Manufacturer;
                                newSys.EquipmentName = nameInfo.Equip;
                            }
                            newSys.SysNameMask = sysFormat;
                            newSys.GetCollection().Save();
                            AddLogEntry(string.Format("Adding SYSTEM: {0}", row[dstNameIDX].ToString()));
                            #endregion
                        }
                        // The cable's destination end is the system found or built here.
                        cable.DestSys = sysCol[0].Sysname;
                        cable.DSTAlias = sysCol[0].Alias;
                        cable.DestLoc = sysCol[0].Location;
                        cable.DestEl = sysCol[0].Elevation;
                    }
                }
                // Column i of the import row is paired with row i of FieldMap, whose second cell
                // names the target cable field. FieldMap must have at least as many rows as the
                // import table has columns.
                for (int i = 0; i <= row.ItemArray.Length - 1; i++)
                {
                    string mapping = FieldMap.Rows[i][1].ToString();
                    //Columns mapped to none or skip are disregarded
                    if (mapping.ToLower() != "none" && mapping.ToLower() != "skip")
                    {
                        // For the three yes/no cable fields, any case of "true" or "false" is
                        // rewritten to the standard bool text before SetColumn stores it.
                        if (mapping.ToLower() == "cable extends" || mapping.ToLower() == "cable printing" || mapping.ToLower() == "cable sealed part")
                        {
                            if (row[i].ToString().ToLower() == "true")
                            {
                                row[i] = true.ToString();
                            }
                            else if (row[i].ToString().ToLower() == "false")
                            {
                                row[i] = false.ToString();
                            }
                        }
                        //This is a SRC V7 location
                        if (mapping.ToLower() == "cable location" || mapping.ToLower() == "cable source")
                        {
                            // When the project uses V7 locations and splitting is on, the location
                            // mappings are not copied as raw text. The parsed location and
                            // elevation parts are assigned instead.
                            if (workspace.Settings.ProjectSettings.UseV7Locations && isV7 == false)
                            {
                                cable.SRCLoc = srcLocation;
                                cable.SRCEl = srcElevation;
                                continue;
                            }
                        }

                        if (mapping.ToLower() == "cable destination" || mapping.ToLower() == "cable other end")
                        {
                            if (workspace.Settings.ProjectSettings.UseV7Locations && isV7 == false)
                            {
                                cable.DestLoc = dstLocation;
                                cable.DestEl = dstElevation;
                                continue;
                            }
                        }
                        // Mapped values are applied after the system fields above. A mapping name
                        // that SetColumn rejects is logged, and the remaining columns are still
                        // applied.
                        try
                        {
                            // Empty cells are skipped, so a blank value never clears a field that
                            // was set earlier in this row.
                            if (!string.IsNullOrEmpty(row[i].ToString()))
                            {
                                cable.SetColumn(mapping, row[i]);
                            }
                        }
                        catch
                        {
                            AddLogEntry(string.Format("Unable to find column {0} in project", mapping));
                        }
                    }
                }
                // The cable-number mask is set last, and the cable is saved. Even if the port step
                // below is skipped, the saved cable stays in the project.
                cable.CableMask = cableFormat;
                //And save
                cable.GetCollection().Save();
                //Port and equip processing
                int srcEquipmentPortIDX = -1;
                int dstEquipmentPortIDX = -1;
                int srcConnectorIDX = -1;
                int dstConnectorIDX = -1;
                int signalTypeIDX = -1;
                // Source ports need SRCPORT, SRCCON and SRCTYPE. Destination ports need DESTPORT,
                // DESTCON and the same SRCTYPE column.
                srcEquipmentPortIDX = FindColumnIndex("SRCPORT");
                dstEquipmentPortIDX = FindColumnIndex("DESTPORT");
                srcConnectorIDX = FindColumnIndex("SRCCON");
                dstConnectorIDX = FindColumnIndex("DESTCON");
                signalTypeIDX = FindColumnIndex("SRCTYPE");
                // When any of these columns is missing, the row ends here, and processCount is not
                // increased for it even though its cable was saved.
                if (srcEquipmentPortIDX == -1 || srcConnectorIDX == -1 || signalTypeIDX == -1)
                {
                    AddLogEntry("Missing source equipment ports details(port, man or conector)");
                    continue;
                }
                else if (dstEquipmentPortIDX == -1 || dstConnectorIDX == -1 || signalTypeIDX == -1)
                {
                    AddLogEntry("Missing destination equipment ports details(port, man or conector)");
                    continue;
                }
                else
                {
                    Inputs inCreate = null;
                    Outputs outCreate = null;
                    //First we figure out where we want the src and dest ports, we do src first
                    manCol = new ManufacturersCollection();
                    manCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                    sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    #region Sys system match
                    // The source system is queried again by the same name and location used
                    // earlier, so that its stored manufacturer and equipment names can be read.
                    if (String.IsNullOrEmpty(srcLocation))
                    {
                        sysCol.Query.Where(sysCol.Query.Sysname == srcName);
                    }
                    else
                    {
                        sysCol.Query.Where(sysCol.Query.Sysname == srcName && sysCol.Query.Location == srcLocation);
                    }
                    #endregion
                    //lets find our manufacturer
                    if (sysCol.Query.Load())
                    {
                        // The system's manufacturer name is looked up in the global database. When
                        // there is no match, no source port is added.
                        manCol.Query.Where(manCol.Query.ManufacturerName == sysCol[0].Manufacturer);
                        if (manCol.Query.Load())
                        {
                            equCol = manCol[0].EquipmentCollectionByFKManufacturer;
                            #region Equipment Search
                            // The filter runs in memory on the manufacturer's equipment. Equipment
                            // created above was stored in upper case, so case is ignored, as in the
                            // database's own lookups.
                            equCol.Filter = equCol.AsQueryable().Where(x => string.Equals(x.EquipmentName, sysCol[0].EquipmentName, StringComparison.OrdinalIgnoreCase));
                            #endregion
                            if (equCol.Count > 0)
                            {
                                OutputsCollection outtyCol = equCol[0].OutputsCollectionByFkEquipment;
                                #region Outputs for the source
                                // The port name must match exactly, including case. Only a missing
                                // port is created; an existing port is left unchanged.
                                outtyCol.Filter = outtyCol.AsQueryable().Where(x => x.Name == row[srcEquipmentPortIDX].ToString());
                                #endregion
                                if (outtyCol.Count == 0)
                                {
                                    //Add an out port
                                    outCreate = (Outputs)outtyCol.AddNew();
                                    outCreate.Name = row[srcEquipmentPortIDX].ToString();
                                    outCreate.PinType = "Dummy port - imported during cable imports";
                                    outCreate.FkEquipment = equCol[0].EquipmentGUID;
                                    outCreate.Conn = row[srcConnectorIDX].ToString();
                                    outCreate.Type = row[signalTypeIDX].ToString();
                                    // A signal type that doesn't exist yet is created with the
                                    // colour "ffffff" and saved, and it is added to colSignals so
                                    // that later rows can find it.
                                    if (colSignals.FindBySignalTypeString(outCreate.Type) == null)
                                    {
                                        SignalTypes nSignal = (SignalTypes)colSignals.AddNew();
                                        nSignal.Type = outCreate.Type;
                                        nSignal.SignalType = outCreate.Type;
                                        nSignal.Color = "ffffff";
                                        nSignal.GetCollection().Save();
                                    }
                                    outCreate.GetCollection().Save();
                                    addedOrigOut++;
                                }
                            }
                        }
                    }
                    //Now for the destination
                    manCol = new ManufacturersCollection();
                    manCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                    sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);

                    #region Dest System Match
                    if (String.IsNullOrEmpty(dstLocation))
                    {
                        sysCol.Query.Where(sysCol.Query.Sysname == dstName);
                    }
                    else
                    {
                        sysCol.Query.Where(sysCol.Query.Sysname == dstName && sysCol.Query.Location == dstLocation);
                    }
                    #endregion
                    if (sysCol.Query.Load())
                    {
                        manCol.Query.Where(manCol.Query.ManufacturerName == sysCol[0].Manufacturer);
                        if (manCol.Query.Load())
                        {
                            equCol = manCol[0].EquipmentCollectionByFKManufacturer;
                            #region Dest Equipment Match
                            equCol.Filter = equCol.AsQueryable().Where(x => string.Equals(x.EquipmentName, sysCol[0].EquipmentName, StringComparison.OrdinalIgnoreCase));
                            #endregion
                            if (equCol.Count > 0)
                            {
                                // Destination ports are input ports on the destination equipment,
                                // and are matched by the DESTPORT value.
                                InputsCollection inCol = equCol[0].InputsCollectionByFKEquip;
                                #region Input Port
                                inCol.Filter = inCol.AsQueryable().Where(x => x.Name == row[dstEquipmentPortIDX].ToString());
                                #endregion
                                if (inCol.Count == 0)
                                {
                                    //Add an in port
                                    inCreate = (Inputs)inCol.AddNew();
                                    inCreate.Name = row[dstEquipmentPortIDX].ToString();
                                    inCreate.PinType = "Dummy port - imported during cable imports";
                                    inCreate.FKEquip = equCol[0].EquipmentGUID;
                                    inCreate.Conn = row[dstConnectorIDX].ToString();
                                    inCreate.Type = row[signalTypeIDX].ToString();
                                    if (colSignals.FindBySignalTypeString(inCreate.Type) == null)
                                    {
                                        SignalTypes nSignal = (SignalTypes)colSignals.AddNew();
                                        nSignal.Type = inCreate.Type;
                                        nSignal.SignalType = inCreate.Type;
                                        nSignal.Color = "ffffff";
                                        nSignal.GetCollection().Save();
                                    }
                                    inCreate.GetCollection().Save();
                                    addedOrigIn++;
                                }
                            }
                        }
                    }
                }
                // Only rows that reach this point are counted, including rows where no port had to
                // be added.
                processCount++;
            }
            // The summary reports the rows that were processed, plus the manufacturers, equipment,
            // inputs and outputs created during this run.
            AddLogEntry(string.Format("Processing complete: {0} Cables, {1} Manufacturers, {2} Equipment, {3} input and {4} output ports added", processCount.ToString(), addedManu.ToString(), addedEqui.ToString(), addedOrigIn.ToString(), addedOrigOut.ToString()));
            OverallProgressBar.EditValue = 0;
            OverallProgressBar.Refresh();
            // After the import, the workspace is told its data has changed, so other views can
            // reload what was added.
            workspace.DataAccess.EmitNeedsRefresh();
        }
    }
}
