/*
 * Validates the rows in importRows before they are imported as cables into the current project. It
 * first loads the selected system-name and cable-number formats and builds their simple regex
 * masks, and stops with a warning if either format or mask is missing. For each row it then checks
 * that the cable number is new and matches the cable mask, splits From and To into a location and
 * a system name, looks up the From2 and To2 systems, and checks the catalogue and manufacturer
 * columns. Each problem is reported through AddError, and the closing message depends on whether
 * lstDxfMsg ended up empty. The form-load handler fills the option lists and prepares the grid and
 * the preview.
 */
using System;
using EntitySpaces.Interfaces;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks run in a nested order. The From and To checks run only for a cable number that is
        /// not already in the project. The To, To2, CatNo and ManCode checks run only when From2
        /// has a value. CatNo and ManCode are checked only when To2 has a value. A missing column
        /// or an empty cell is reported, and the row's remaining checks at the same level still
        /// run.
        /// </summary>
        private void CheckCablesAndSystems()
        {
            EquipmentCollection equipments = new EquipmentCollection();
            ManufacturersCollection mans = new ManufacturersCollection();
            SystemsCollection systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper snh = new SysNameHelper(workspace);
            CableNumberHelper cnh = new CableNumberHelper(workspace);

            SysNameFormatMasterCollection snfMC = new SysNameFormatMasterCollection();
            CableNoFormatMasterCollection cnfMC = new CableNoFormatMasterCollection();
            CablesCollection cables = new CablesCollection();

            // The format and cable collections read from the project database, while the equipment
            // and manufacturer collections further down are pointed at the global equipment
            // connection.
            cables.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            snfMC.es.Connection.Name = workspace.CurrentProjectConnection.Name;

            // Only the format flagged SelectedFormat is loaded. If several are flagged, snfMC[0]
            // below uses the first one returned.
            snfMC.Query.Where(snfMC.Query.SelectedFormat == true);

            string snreg = null;
            string cnreg = null;
            string loc_del;

            //SYS NAME REGEX
            if (snfMC.Query.Load())
            {
                var sysNameDetailCollection = snfMC[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
                // The details are sorted by Order before the collection is handed to EnsureRegex,
                // so they reach it in that order.
                sysNameDetailCollection.Filter = sysNameDetailCollection.AsQueryable().OrderBy(x => x.Order);

                snh.EnsureRegex(snfMC[0], snfMC[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                // The regex comes from FormatMaskSimple after EnsureRegex has run. If it is null
                // or empty, the whole check stops before any row is examined, and the progress bar
                // is left untouched.
                snreg = snfMC[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(snreg))
                {
                    AddError("WARNING701");
                    return;
                }
            }
            else
            {
                // No selected system-name format means no mask to test system names against, so
                // the method returns at once.
                AddError("WARNING700");
                return;
            }

            //CABLE NO REGEX
            cnfMC.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            // The cable-number format is resolved the same way as the system-name format: the
            // first selected master, details ordered by Order, then EnsureRegex and
            // FormatMaskSimple.
            cnfMC.Query.Where(cnfMC.Query.SelectedFormat == true);
            if (cnfMC.Query.Load())
            {
                var cableNoDetailCollection = cnfMC[0].CableNoFormatDetailCollectionByFKCableFormatMaster;
                cableNoDetailCollection.Filter = cableNoDetailCollection.AsQueryable().OrderBy(x => x.Order);

                cnh.EnsureRegex(cnfMC[0], cnfMC[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
                cnreg = cnfMC[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(cnreg))
                {
                    AddError("WARNING702");
                    return;
                }
            }
            else
            {
                AddError("WARNING701");
                return;
            }

            equipments.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            mans.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            // The location delimiter read here is used to split the From and To values. A
            // multi-character delimiter works because the split skips loc_del.Length characters.
            loc_del = workspace.Settings.ProjectSettings.LocationDelimeter;

            lstDxfMsg.Items.Clear();
            // The maximum is the last row index, so the bar reaches full when irow reaches the
            // final row.
            progressBar.Properties.Maximum = importRows.Rows.Count - 1;
            for (int irow = 0; irow <= importRows.Rows.Count - 1; irow++)
            {
                DataRow row = importRows.Rows[irow];
                progressBar.EditValue = irow;
                progressBar.Refresh();
                int indexOf_CableNo = -1;
                //1. CableNo
                indexOf_CableNo = FindColumnIndex("CableNo");
                // FindColumnIndex returns -1 when no column of that name exists. A missing column
                // and an empty cell both produce the same message with the row index.
                if (indexOf_CableNo == -1)
                {
                    AddError(string.Format("ColumnNotExistsForCheck {0} = CableNoInChekList", irow.ToString()));
                }
                else if (string.IsNullOrEmpty(row[indexOf_CableNo].ToString()))
                {
                    AddError(string.Format("ColumnNotExistsForCheck {0} = CableNoInChekList", irow.ToString()));
                }
                else
                {
                    // A new collection is created for each row, so the CableNo condition is not
                    // combined with conditions from earlier rows. If any cable with this exact
                    // number loads, the row is reported and all its other checks are skipped.
                    cables = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    cables.Query.Where(cables.Query.CableNo == row[indexOf_CableNo].ToString());
                    if (cables.Query.Load())
                    {
                        AddError(string.Format("CableNoAlreadyExists {0} {1}", row[indexOf_CableNo].ToString(), irow.ToString()));
                    }
                    else
                    {
                        // The first match must equal the whole value. For example, a mask of \d{3}
                        // against "W123" matches "123", which differs from "W123", so a format
                        // mismatch is reported. The other checks still run.
                        Regex rgx = new Regex(cnreg);
                        Match m = rgx.Match(row[indexOf_CableNo].ToString());
                        if (!m.Value.Equals(row[indexOf_CableNo].ToString()))
                        { AddError(string.Format("MisMatchWith'CableFormat' {0}", row[indexOf_CableNo].ToString())); }

                        int indexOf_Checked = -1;
                        indexOf_Checked = FindColumnIndex("Checked");
                        if (indexOf_Checked != -1)
                        {
                            string tval = row[indexOf_Checked].ToString();
                            bool tchecked = false;
                            // bool.TryParse accepts "true" or "false" in any letter case.
                            // Otherwise "y" or "n" in any case decides the value. Anything else,
                            // such as "Yes" or an empty cell, leaves tchecked false because
                            // TryParse sets it to false on failure.
                            if (!bool.TryParse(tval, out tchecked))
                            {
                                if (tval.ToLower() == "y") { tchecked = true; }
                                else if (tval.ToLower() == "n") { tchecked = false; }
                            }
                            // When chkContinueProject is ticked, rows marked as checked skip the From, To
                            // and catalogue checks. The cable-number existence and format checks
                            // above have already run for them.
                            if (chkContinueProject.Checked == true)
                            {
                                // The continue skips straight to the next row, so no From, To or
                                // catalogue message is produced for a checked row.
                                if (tchecked == true)
                                { continue; }
                            }
                        }

                        //2. From
                        string FarFrom = string.Empty;
                        string FarFromSysName = string.Empty;
                        int indexOf_ffrom = -1;
                        indexOf_ffrom = FindColumnIndex("From");
                        if (indexOf_ffrom == -1)
                        { AddError("ColumnNotExists 'From'"); }
                        else if (string.IsNullOrEmpty(row[indexOf_ffrom].ToString()))
                        { AddError(string.Format("ColumnNotExistsForCheck {0} = 'From'", irow.ToString())); }

                        else
                        {
                            FarFromSysName = string.Empty;
                            // The split is at the last occurrence of the delimiter. With a
                            // delimiter of "-", "R1-P2-MTR" gives the location "R1-P2" and the
                            // system name "MTR".
                            int loc_del_index = row[indexOf_ffrom].ToString().LastIndexOf(loc_del);
                            if (loc_del_index != -1)
                            {
                                FarFrom = row[indexOf_ffrom].ToString().Substring(0, loc_del_index);
                                FarFromSysName = row[indexOf_ffrom].ToString().Substring(loc_del_index + loc_del.Length);
                            }
                            else
                            {
                                // Without the delimiter, the row is reported and the whole value
                                // is treated as the location, leaving FarFromSysName empty.
                                AddError(string.Format("NotContains;Create {0} {1} {2}", row[indexOf_ffrom].ToString(), loc_del, irow.ToString()));
                                FarFrom = row[indexOf_ffrom].ToString();
                            }
                        }

                        //2. From2
                        string From2 = string.Empty;
                        int indexOf_ffrom2 = -1;
                        indexOf_ffrom2 = FindColumnIndex("From2");
                        if (indexOf_ffrom2 == -1)
                        { AddError("ColumnNotExists 'From2'"); }
                        else if (string.IsNullOrEmpty(row[indexOf_ffrom2].ToString()))
                        { AddError(string.Format("ColumnNotExistsForCheck {0} = 'From2'", irow.ToString())); }
                        else
                        {
                            From2 = row[indexOf_ffrom2].ToString();
                            systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                            // The lookup is narrowed to the From location whenever the From column
                            // exists. If that column exists but its cell was empty, FarFrom is
                            // still the empty string and is used as the location.
                            if (indexOf_ffrom > -1)
                            {
                                systems.Query.Where(systems.Query.Sysname == row[indexOf_ffrom2].ToString() && systems.Query.Location == FarFrom);
                            }
                            else
                            {
                                systems.Query.Where(systems.Query.Sysname == row[indexOf_ffrom2].ToString());
                            }

                            // When no system matches, the row is reported as not existing, and the
                            // value is also tested against the system-name mask. A system that is
                            // found is not tested against the mask.
                            if (!systems.Query.Load())
                            {
                                AddError(string.Format("FromNotExists: {0}", From2));
                                if (string.IsNullOrEmpty(snreg))
                                {
                                    AddError("RegexForSysNameNotExists");
                                }
                                else
                                {
                                    Regex rgx2 = new Regex(snreg);
                                    Match m2 = rgx2.Match(row[indexOf_ffrom2].ToString());
                                    // As with the cable number, the first regex match must span
                                    // the whole From2 text, or a SysNameFormat mismatch is added.
                                    if (!m2.Value.Equals(row[indexOf_ffrom2].ToString()))
                                    { AddError(string.Format("MisMatchWith'SysNameFormat' {0}", row[indexOf_ffrom2].ToString())); }
                                }
                            }

                            //3. To
                            string ToLoc = string.Empty;
                            string ToSysName = string.Empty;
                            int indexOf_fto = -1;
                            indexOf_fto = FindColumnIndex("To");
                            if (indexOf_fto == -1)
                            { AddError("ColumnNotExists 'To'"); }
                            else if (string.IsNullOrEmpty(row[indexOf_fto].ToString()))
                            { AddError(string.Format("ColumnNotExistsForCheck {0} = 'To'", irow.ToString())); }

                            else
                            {
                                ToLoc = string.Empty;
                                string sysname = string.Empty;
                                // The To value is split the same way as From, at the last
                                // delimiter, into the location and the system name.
                                int loc_del_index = row[indexOf_fto].ToString().LastIndexOf(loc_del);
                                if (loc_del_index != -1)
                                {
                                    ToLoc = row[indexOf_fto].ToString().Substring(0, loc_del_index);
                                    sysname = row[indexOf_fto].ToString().Substring(loc_del_index + loc_del.Length);
                                }
                                else
                                {
                                    AddError(string.Format("NotContains;Create {0} {1} {2}", row[indexOf_fto].ToString(), loc_del, irow.ToString()));
                                    ToLoc = row[indexOf_fto].ToString();
                                }
                            }

                            int indexOf_fto2 = FindColumnIndex("To2");
                            if (indexOf_fto2 == -1)
                            { AddError("ColumnNotExists 'To2'"); }
                            else if (string.IsNullOrEmpty(row[indexOf_fto2].ToString()))
                            { AddError(string.Format("ColumnNotExistsForCheck {0} = 'To2'", irow.ToString())); }
                            else
                            {
                                ToSysName = row[indexOf_fto2].ToString();
                                systems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                                if (indexOf_fto > -1)
                                {
                                    // As with From2, the location filter is applied whenever the
                                    // To column exists, even when its cell was empty and ToLoc is
                                    // still empty.
                                    systems.Query.Where(systems.Query.Sysname == row[indexOf_fto2].ToString() && systems.Query.Location == ToLoc);
                                }
                                else
                                {
                                    systems.Query.Where(systems.Query.Sysname == row[indexOf_fto2].ToString());
                                }

                                if (!systems.Query.Load())
                                {
                                    AddError(string.Format("ToNotExists: {0}", ToSysName));
                                    if (string.IsNullOrEmpty(snreg))
                                    {
                                        AddError("RegexForSysNameNotExists");
                                    }
                                    else
                                    {
                                        Regex rgx3 = new Regex(snreg);
                                        Match m3 = rgx3.Match(row[indexOf_fto2].ToString());
                                        if (!m3.Value.Equals(row[indexOf_fto2].ToString()))
                                        { AddError(string.Format("MisMatchWith'SysNameFormat' {0}", row[indexOf_fto2].ToString())); }
                                    }
                                }

                                int indexOf_Cat = -1;
                                // CatNo and ManCode are only checked for presence and a non-empty
                                // value. Neither is looked up in the equipment or manufacturer
                                // collections.
                                indexOf_Cat = FindColumnIndex("CatNo");
                                if (indexOf_Cat == -1)
                                { AddError("ColumnNotExists 'CatNo'"); }
                                else if (string.IsNullOrEmpty(row[indexOf_Cat].ToString()))
                                { AddError(string.Format("ColumnNotExistsForCheck {0} = 'CatNo'", irow.ToString())); }

                                // indexOf_Cat is reused for the ManCode column, and the CatNo
                                // result does not affect this check.
                                indexOf_Cat = FindColumnIndex("ManCode");
                                if (indexOf_Cat == -1)
                                { AddError("ColumnNotExists 'ManCode'"); }
                                else if (string.IsNullOrEmpty(row[indexOf_Cat].ToString()))
                                { AddError(string.Format("ColumnNotExistsForCheck {0} = 'ManCode'", irow.ToString())); }
                            }
                        }
                    }
                }
            }

            // The success message is added only when lstDxfMsg holds no items after all rows.
            // Otherwise an end marker follows the listed problems.
            if (lstDxfMsg.Items.Count == 0)
            {
                AddError("DOĞRULAMA BAŞARILI");
            }
            else
            {
                // This marker is passed through AddError like every other message, so it appears
                // after the last row's problems.
                AddError("############# Line ####################---> ##### END OF CHECK ######");
            }
            // The bar is reset after the loop. The early returns for a missing format skip this
            // reset, but they also never moved the bar.
            progressBar.EditValue = 0;
            progressBar.Refresh();
        }

        /// <summary>
        /// Form load fills the option lists before the grid and preview are set up.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            PopulateOptionLists();
            // This widens the row-indicator column of GridView3 to 65 pixels so that it has room
            // for the row numbers.
            GridView3.IndicatorWidth = 65;
            // The preview update is called directly with a null sender and null event arguments,
            // so that handler has to cope without an originating control or event data.
            UpdatePreviewImage(null, null);
        }
    }
}
