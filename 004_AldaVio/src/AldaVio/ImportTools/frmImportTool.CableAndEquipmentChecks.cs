/*
 * Validates an imported table of cable rows against the project and global equipment databases
 * before import, and reports every problem through AddError. CheckCablesAndEquipment first loads
 * the selected system name and cable number formats and reads their FormatMaskSimple masks,
 * returning early if either is absent or blank. It then locates the required columns and gathers
 * each distinct system name with its manufacturer and equipment. Those pairs are looked up in the
 * global equipment database. A final pass over the rows checks cable numbers, system names, cable
 * fields and locations against the database and the masks, moving the progress bar as it goes and
 * choosing a closing status line by whether lstDxfMsg holds any items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Linq;
using System.Text.RegularExpressions;
using AldaVio.GlobalDataAccess;


namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        #region Import Tool Data Validator Related ........

        /// <summary>
        /// Runs every check in a fixed order: the mask loads must succeed before any row is read,
        /// and the column indexes must be found before the distinct-name pass. Most failures are
        /// recorded and checking goes on; only a missing format, a blank mask or a missing key
        /// column stops the method.
        /// </summary>
        private void CheckCablesAndEquipment()
        {
            EquipmentCollection equipCol = new EquipmentCollection();
            EquipmentQuery equipQ = new EquipmentQuery();
            ManufacturersCollection manufaccol = new ManufacturersCollection();
            ManufacturersQuery manufacq = new ManufacturersQuery();
            AldaVio.ProjectFile.DAL.SystemsCollection sysCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            AldaVio.ProjectFile.DAL.SystemsQuery sysQ = new SystemsQuery();
            SysNameHelper snh = new SysNameHelper(workspace);
            CableNumberHelper cnh = new CableNumberHelper(workspace);
            AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection snfmc = new SysNameFormatMasterCollection();
            AldaVio.ProjectFile.DAL.CableNoFormatMasterCollection cnfmc = new CableNoFormatMasterCollection();
            AldaVio.ProjectFile.DAL.CablesCollection cblCol = new CablesCollection();
            AldaVio.ProjectFile.DAL.CablesQuery cblQ = new CablesQuery();

            // The cable and system name format collections read from the current project database,
            // while the equipment and manufacturer collections are pointed at the global equipment
            // connection further down.
            cblCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            snfmc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            string sysNamemask = null;
            string cblNomask = null;
            SysNameFormatMasterQuery masterQ = snfmc.Query;
            // Only formats flagged as selected are loaded; if several are flagged, element 0 of
            // the loaded collection is the one used.
            masterQ.Where(masterQ.SelectedFormat == true);

            if (masterQ.Load())
            {
                // The format details are filtered into ascending Order before the collection is
                // handed to EnsureRegex, and FormatMaskSimple is read only after that call.
                snfmc[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter = snfmc[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(o => o.Order);
                snh.EnsureRegex(snfmc[0], snfmc[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                sysNamemask = snfmc[0].FormatMaskSimple;
                // A blank mask stops the whole check, because every later format test builds a
                // Regex from it.
                if (String.IsNullOrEmpty(sysNamemask))
                {
                    AddError("Blank Format Mask while loading Sysname Format Mask.");
                    return;
                }
            }
            else
            {
                AddError("Sysname Format Master doesnt have any Selected Format.");
                return;
            }

            cnfmc.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            cnfmc.Query.Where(cnfmc.Query.SelectedFormat == true);
            // Same steps as the system name mask above, applied to the selected cable number
            // format, whose mask drives the per-row cable number test.
            if (cnfmc.Query.Load())
            {
                cnfmc[0].CableNoFormatDetailCollectionByFKCableFormatMaster.Filter = cnfmc[0].CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(o => o.Order);
                cnh.EnsureRegex(cnfmc[0], cnfmc[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
                cblNomask = cnfmc[0].FormatMaskSimple;
                if (String.IsNullOrEmpty(cblNomask))
                {
                    AddError("Blank Format Mask while loading Cable Number Format Masks");
                    return;
                }
            }
            else
            {
                AddError("Cable Number Formats has no selected format");
                return;
            }

            // These connection names are replaced later, since the lookup loop creates new
            // collections from GlobalEquipmentConnection for each system name.
            equipCol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            manufaccol.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            #region Gui Updation .........

            string LocationDelimeter = workspace.Settings.ProjectSettings.LocationDelimeter;
            // Messages from an earlier run are removed here, so the closing status line reflects
            // only this run's errors.
            this.lstDxfMsg.Items.Clear();
            // EditValue is later set to the zero-based row index i, so the top value is Count - 1;
            // with 10 rows the bar runs from 0 to 9.
            this.progressBar.Properties.Maximum = importRows.Rows.Count - 1;
            #endregion

            #region Determining the Column Index's .....
            // Every index starts at -1, the value FindColumnIndex results are compared against to
            // mean the column is absent.
            int ManufacColIndex = -1; int FromMfgColIndex = -1; int EquipColIndex = -1; int FromEquipColIndex = -1;
            int CableNoColIndex = -1; int CableTypeColIndex = -1;
            int FromSysNameColIndex = -1;
            int ToSysNameColIndex = -1;
            Dictionary<string, SysNameInfo> SysnameNnameDct = new Dictionary<string, SysNameInfo>();
            ManufacColIndex = FindColumnIndex("Manufacturer");
            FromMfgColIndex = FindColumnIndex("From Manufacturer");
            EquipColIndex = FindColumnIndex("Equipment");
            FromEquipColIndex = FindColumnIndex("From Equipment");
            CableNoColIndex = FindColumnIndex("Cable Number");
            CableTypeColIndex = FindColumnIndex("Cable Type");
            ToSysNameColIndex = FindColumnIndex("To System Name");
            FromSysNameColIndex = FindColumnIndex("From System Name");
            // The four manufacturer and equipment columns are required because the distinct-name
            // pass reads them on every row without further checks.
            if (ManufacColIndex == -1 || FromMfgColIndex == -1 || EquipColIndex == -1 || FromEquipColIndex == -1)
            {
                AddError("Fixed Column Missing. Please Make Sure Manfacturers and Equipments Columns Must Be Present");
                return;
            }
            // Both system name columns are required for the same reason: they are the keys of the
            // name dictionary.
            if (ToSysNameColIndex == -1 || FromSysNameColIndex == -1)
            {
                AddError("Fixed Column Missing. Please Make Sure Cable Number and From Cable Number Columns Must Be Present");
                return;
            }

            #endregion

            #region Generating the List of Distinct Manufacturer and Equipment Name .........

            // Builds one SysNameInfo per distinct system name found in either the To or the From
            // column, keyed by the exact cell text. Both columns share one dictionary, so a name
            // first seen as a To name is not added again from a From column.
            for (int i = 0; i < importRows.Rows.Count; i++)
            {
                DataRow dr = importRows.Rows[i];
                DataRow drcheck = null;
                SysNameInfo sinfo = null;
                // ContainsKey uses the dictionary's default comparer, so "P1" and "p1" become two
                // separate entries even though the fallback search below compares names
                // case-insensitively.
                if (!String.IsNullOrEmpty(dr[ToSysNameColIndex].ToString()) && !SysnameNnameDct.ContainsKey(dr[ToSysNameColIndex].ToString()))
                {
                    sinfo = new SysNameInfo(dr[ToSysNameColIndex].ToString(), null, null, null, null, Enums.AvailableStatus.Available, null);
                    // When the current row carries a manufacturer, both values come from this row
                    // alone, and equipment is taken only if the manufacturer is present.
                    if (!String.IsNullOrEmpty(dr[ManufacColIndex].ToString()))
                    {
                        sinfo.Manufacturer = dr[ManufacColIndex].ToString();
                        if (!String.IsNullOrEmpty(dr[EquipColIndex].ToString()))
                            sinfo.Equip = dr[EquipColIndex].ToString();
                    }
                    else
                    {
                        // Otherwise every row with the same name, ignoring case, is scanned, and
                        // later non-empty values overwrite earlier ones. For example, if rows 0, 4
                        // and 7 are "P1", "p1" and "P1" with manufacturers "", "M1" and "M2", the
                        // entry ends with "M2".
                        for (int j = 0; j < importRows.Rows.Count; j++)
                        {
                            drcheck = importRows.Rows[j];
                            if (drcheck[ToSysNameColIndex].ToString().ToLower() == dr[ToSysNameColIndex].ToString().ToLower())
                            {
                                if (!string.IsNullOrEmpty(drcheck[ManufacColIndex].ToString()))
                                    sinfo.Manufacturer = drcheck[ManufacColIndex].ToString();
                                if (!string.IsNullOrEmpty(drcheck[EquipColIndex].ToString()))
                                    sinfo.Equip = drcheck[EquipColIndex].ToString();
                            }
                        }
                    }
                    SysnameNnameDct.Add(dr[ToSysNameColIndex].ToString(), sinfo);
                }

                sinfo = null;
                // Same gathering for the From side, drawing on the From Manufacturer and From
                // Equipment columns.
                if (!String.IsNullOrEmpty(dr[FromSysNameColIndex].ToString()) && !SysnameNnameDct.ContainsKey(dr[FromSysNameColIndex].ToString()))
                {
                    sinfo = new SysNameInfo(dr[FromSysNameColIndex].ToString(), null, null, null, null, Enums.AvailableStatus.Available, null);
                    if (!String.IsNullOrEmpty(dr[FromMfgColIndex].ToString()))
                    {
                        sinfo.Manufacturer = dr[FromMfgColIndex].ToString();
                        if (!String.IsNullOrEmpty(dr[FromEquipColIndex].ToString()))
                            sinfo.Equip = dr[FromEquipColIndex].ToString();
                    }
                    else
                    {
                        for (int j = 0; j < importRows.Rows.Count; j++)
                        {
                            drcheck = importRows.Rows[j];
                            if (drcheck[FromSysNameColIndex].ToString().ToLower() == dr[FromSysNameColIndex].ToString().ToLower())
                            {
                                if (!string.IsNullOrEmpty(drcheck[FromMfgColIndex].ToString()))
                                    sinfo.Manufacturer = drcheck[FromMfgColIndex].ToString();
                                if (!string.IsNullOrEmpty(drcheck[FromEquipColIndex].ToString()))
                                    sinfo.Equip = drcheck[FromEquipColIndex].ToString();
                            }
                        }
                    }
                    SysnameNnameDct.Add(dr[FromSysNameColIndex].ToString(), sinfo);
                }

            }
            #endregion

            #region Doing SysName and Cable Number Level Stuffs .........

            // Each gathered name whose manufacturer and equipment are both filled is checked by
            // exact-name queries against the global equipment database, and each name not found
            // adds its own error.
            for (int i = 0; i < SysnameNnameDct.Count; i++)
            {
                if (!String.IsNullOrEmpty(SysnameNnameDct.ElementAt(i).Value.Manufacturer) && !String.IsNullOrEmpty(SysnameNnameDct.ElementAt(i).Value.Equip))
                {
                    // Resolving Manufacturer
                    manufaccol = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
                    manufacq = new ManufacturersQuery();
                    manufacq.Where(manufacq.ManufacturerName == SysnameNnameDct.ElementAt(i).Value.Manufacturer);
                    if (!manufaccol.Load(manufacq))
                        AddError(string.Format("The Manufacturer {0} is Not Present in the Master Equipment List. Please Verify", SysnameNnameDct.ElementAt(i).Value.Manufacturer));

                    // Resolving Equipment
                    equipCol = new EquipmentCollection(workspace.GlobalEquipmentConnection);
                    equipQ = new EquipmentQuery();
                    equipQ.Where(equipQ.EquipmentName == SysnameNnameDct.ElementAt(i).Value.Equip);
                    if (!equipCol.Load(equipQ))
                        AddError(string.Format("The Equipment {0} is Not Present in the Master Equipment List. Please Verify", SysnameNnameDct.ElementAt(i).Value.Equip));
                }
                else if (SysnameNnameDct.ElementAt(i).Value.SysName.ToLower() != "schema")
                {
                    AddError(string.Format("Either of Manufacturer or Equipment is Not Provided For SysName (To) {0}", SysnameNnameDct.ElementAt(i).Key));
                }
            }

            #endregion

            #region Cable No Format Matcher and From Cable No Format Matcher .....
            // Row-by-row pass; the progress bar shows the current zero-based index, and every
            // "Excel Row" number in the messages is that same index i.
            for (int i = 0; i < importRows.Rows.Count; i++)
            {
                DataRow dr = importRows.Rows[i];
                this.progressBar.EditValue = i;
                this.progressBar.Refresh();
                int colIndexTemp = -1;
                // The column is looked up again on each row; a missing column is reported once per
                // row.
                colIndexTemp = FindColumnIndex("Cable Number");

                /// Resolution About Cable No.
                /// 1. Existing in Database
                /// 2. Resolving with the Configuration 
                if (colIndexTemp == -1)
                    AddError(string.Format("Cable Number Column is Missing. Error in Excel Row : {0}", i.ToString()));
                else if (String.IsNullOrEmpty(dr[colIndexTemp].ToString()))
                    AddError(string.Format("Cable Number is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));
                else
                {
                    CablesCollection col = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    CablesQuery q = new CablesQuery();
                    q.Where(q.CableNo == dr[colIndexTemp].ToString());
                    // A cable number already in the project is reported, and the rest of that
                    // row's checks (format, schematic flag, system names, cable fields, locations)
                    // are skipped.
                    if (col.Load(q))
                        AddError(string.Format("Cable Number {0} Present In Database in Excel Row : {1}", dr[colIndexTemp].ToString(), i.ToString()));
                    else
                    {
                        // The Regex is built from the loaded mask text; a pattern that does not
                        // parse makes the constructor throw ArgumentException.
                        Regex cblRegex = new Regex(cblNomask);
                        Match cblMatch = cblRegex.Match(dr[colIndexTemp].ToString());
                        // Match returns the first match anywhere in the text, so comparing its
                        // Value with the whole cell demands a full-string match. If the mask
                        // matches "AB" inside "XAB", Value is "AB", which differs from "XAB", and
                        // the row is reported.
                        if (!cblMatch.Value.Equals(dr[colIndexTemp].ToString()))
                            AddError(string.Format("The Cable Number {0} Doesn't Match With The Format Set in Configuration", dr[colIndexTemp].ToString()));

                        int schemaColTemp = -1;
                        schemaColTemp = FindColumnIndex("Schematic Only");
                        // The "Schematic Only" column is optional; when present its cell is read
                        // as a boolean.
                        if (schemaColTemp != -1)
                        {
                            string SchemaTemp = dr[schemaColTemp].ToString();
                            bool bln;
                            // TryParse accepts "True" or "False" in any case; "yes" and "no" in
                            // any case are also accepted. Any other text leaves bln false, because
                            // TryParse sets its out value to false on failure, so "1" counts as
                            // not schematic.
                            if (!bool.TryParse(SchemaTemp, out bln))
                            {
                                if (SchemaTemp.ToLower() == "yes")
                                {
                                    bln = true;
                                }
                                else if (SchemaTemp.ToLower() == "no")
                                {
                                    bln = false;
                                }
                            }

                            // With the continue-project option checked, schematic-only rows skip
                            // all remaining checks, although the cable number has already been
                            // checked against the format.
                            if (chkContinueProject.Checked)
                            {
                                if (bln == true)
                                    continue;
                            }
                        }

                        // Checking From Sysname..
                        colIndexTemp = FindColumnIndex("From System Name");
                        // All To-side, cable field and location checks are nested inside the
                        // branch where the From system name is present, so a missing or empty From
                        // name leaves the rest of the row unchecked.
                        string strFromSysName = null;
                        if (colIndexTemp == -1)
                        {
                            AddError("From System Name Column is Empty");
                        }
                        else if (String.IsNullOrEmpty(dr[colIndexTemp].ToString()))
                        {
                            AddError(string.Format("From System Name Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));
                        }
                        else
                        {
                            strFromSysName = dr[colIndexTemp].ToString();
                            // A From name already in the project is reported; the mask test runs
                            // only for names not yet in the project.
                            sysCol = new SystemsCollection(workspace.CurrentProjectConnection);
                            sysQ = new SystemsQuery();
                            sysQ.Where(sysQ.Sysname == dr[colIndexTemp].ToString());
                            // A name already in the project is reported; the system name format is
                            // checked only for names not already in the project.
                            if (sysCol.Load(sysQ))
                                AddError(string.Format("From SysName {0} Is Also Present in Another Equipment.", strFromSysName));
                            else
                            {
                                if (String.IsNullOrEmpty(sysNamemask))
                                {
                                    AddError("SysName Mask Is Null..");
                                }
                                else
                                {
                                    // Same full-string comparison as for cable numbers, applied
                                    // with the system name mask.
                                    Regex sysRegex = new Regex(sysNamemask);
                                    Match sysMatch = sysRegex.Match(dr[colIndexTemp].ToString());
                                    if (!sysMatch.Value.Equals(dr[colIndexTemp].ToString()))
                                        AddError(string.Format("The SysName {0} Doesn't Match With The Format Set in Configuration", dr[colIndexTemp].ToString()));
                                }
                            }

                            // To Sysname Checking..
                            colIndexTemp = FindColumnIndex("To System Name");
                            // The To name follows the same rules as the From name: it must exist,
                            // must not already be in the project, and must fully match the mask.
                            if (colIndexTemp == -1)
                            {
                                AddError("System Name Column is Empty");
                            }
                            else if (String.IsNullOrEmpty(dr[colIndexTemp].ToString()))
                            {
                                AddError(string.Format("To System Name Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));
                            }
                            else
                            {
                                string strToSysName = null;
                                strToSysName = dr[colIndexTemp].ToString();
                                SystemsCollection equipSCol = new SystemsCollection(workspace.CurrentProjectConnection);
                                SystemsQuery equipsQ = new SystemsQuery();
                                equipsQ.Where(equipsQ.Sysname == dr[colIndexTemp].ToString());
                                if (equipSCol.Load(equipsQ))
                                    AddError(string.Format("To SysName {0} Is Also Present in Another Equipment.", strToSysName));
                                else
                                {
                                    if (String.IsNullOrEmpty(sysNamemask))
                                    {
                                        AddError("SysName Mask Is Null..");
                                    }
                                    else
                                    {
                                        Regex sysRegex = new Regex(sysNamemask);
                                        Match sysMatch = sysRegex.Match(dr[colIndexTemp].ToString());
                                        if (!sysMatch.Value.Equals(dr[colIndexTemp].ToString()))
                                            AddError(string.Format("The SysName {0} Doesn't Match With The Format Set in Configuration", dr[colIndexTemp].ToString()));
                                    }
                                }

                                // From Cable Number and From Cable Type only have to exist and be
                                // non-empty; their contents are not compared with anything.
                                int cableColTemp = -1;
                                cableColTemp = FindColumnIndex("From Cable Number");
                                if (cableColTemp == -1)
                                    AddError("From Cable Number Column is Empty");
                                else if (String.IsNullOrEmpty(dr[cableColTemp].ToString()))
                                    AddError(string.Format("From Cable Number Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));

                                cableColTemp = FindColumnIndex("From Cable Type");
                                if (cableColTemp == -1)
                                    AddError("From Cable Type Column is Empty");
                                else if (String.IsNullOrEmpty(dr[cableColTemp].ToString()))
                                    AddError(string.Format("From Cable Type Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));

                                int locColTemp = -1;
                                locColTemp = FindColumnIndex("From Concatenated Location Universal");

                                if (locColTemp == -1)
                                    AddError("From Concatenated Location Universal Column is Empty");
                                else if (String.IsNullOrEmpty(dr[locColTemp].ToString()))
                                    AddError(string.Format("From Concatenated Location Universal Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));
                                else
                                {
                                    // LastIndexOf returns -1 only when the delimiter does not
                                    // occur in the text. With delimiter "/", "Site/Room" passes
                                    // and "Site" is reported, because a concatenated location
                                    // needs at least one delimiter between levels.
                                    int index = dr[locColTemp].ToString().LastIndexOf(LocationDelimeter);
                                    if (index == -1)
                                        AddError(string.Format("The Concatenated Location {0} doesnt Have Atleast One Location Level and a Single Occurance Of {1} at Excel Row : {2}", dr[locColTemp].ToString(), LocationDelimeter, i.ToString()));
                                }

                                locColTemp = FindColumnIndex("To Concatenated Location Universal");

                                if (locColTemp == -1)
                                    AddError("To Concatenated Location Universal Column is Empty");
                                else if (string.IsNullOrEmpty(dr[locColTemp].ToString()))
                                    AddError(string.Format("To Concatenated Location Universal Column is Empty. Should Have Some Value. Error in Excel Row : {0}", i.ToString()));
                                else
                                {
                                    // The To location gets the same one-delimiter test.
                                    int indexTo = dr[locColTemp].ToString().LastIndexOf(LocationDelimeter);
                                    if (indexTo == -1)
                                        AddError(string.Format("The Concatenated Location {0} doesnt Have Atleast One Location Level and a Single Occurance of {1} at Excel Row : {2}", dr[locColTemp].ToString(), LocationDelimeter, i.ToString()));
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region Display The Output Messages
            // The closing line is picked by whether any message was listed during this run, and is
            // itself added through AddError.
            if (this.lstDxfMsg.Items.Count == 0)
                AddError("Data Check : COMPLETE");
            else
                AddError("Data Check :COMPLETE WITH ERROR");
            // The bar is reset to 0 so the next run starts from the beginning.
            this.progressBar.EditValue = 0;
            this.progressBar.Refresh();
            #endregion
        }

        #endregion
    }
}
