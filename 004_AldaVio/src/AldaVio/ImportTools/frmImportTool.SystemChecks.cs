/*
 * Validates each row of the importRows table against the project's selected system name format,
 * the systems already stored in the project, and the global manufacturer and equipment catalogue.
 * CheckSystemRows loads the selected format first and stops with one message if it is missing or
 * has no simple mask. Otherwise it walks the rows, finds columns by caption through
 * FindColumnIndex and reports problems through AddError. AddError drops repeated messages, so
 * errors about a missing column appear once while row-specific ones appear per row. AddLogEntry
 * writes to a separate log list and pumps the message loop.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : XtraForm
    {
        /// <summary>
        /// Checks every imported row against the selected system name format, the project's systems
        /// and the shared catalogue, and lists each problem in lstDxfMsg.
        /// </summary>
        private void CheckSystemRows()
        {
            EquipmentCollection equipmentCollection = new EquipmentCollection();
            ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
            SystemsCollection systemsCollection = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            SysNameHelper h = new SysNameHelper(workspace);
            // Only the format flagged as selected is queried, and it is read from the current
            // project connection rather than the global one.
            SysNameFormatMasterCollection sysFormat = new SysNameFormatMasterCollection();
            sysFormat.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            sysFormat.Query.Where(sysFormat.Query.SelectedFormat == true);

            string sysMask = null;
            // Load returns false when no format is flagged. Both that case and an empty mask end
            // the check before any row is examined.
            if (sysFormat.Query.Load())
            {
                //Ensure regex is built for SysFormat being sure validator is created.
                sysFormat[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Filter =
                    sysFormat[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(x => x.Order);
                // The detail collection is ordered by Order before it is handed to the helper, so
                // the helper receives the format parts in their configured sequence.
                h.EnsureRegex(sysFormat[0], sysFormat[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
                // The simple mask is used later as a regular expression pattern for every system
                // name.
                sysMask = sysFormat[0].FormatMaskSimple;
                if (string.IsNullOrEmpty(sysMask))
                {
                    AddError("System Format is not configured");
                    return;
                }
            }
            else
            {
                AddError("System Format is not configured");
                return;
            }

            equipmentCollection.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            manufacturersCollection.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            string delimeter = workspace.Settings.ProjectSettings.LocationDelimeter;
            // Clearing the list first keeps messages from an earlier run out of the count tested
            // after the loop.
            lstDxfMsg.Items.Clear();
            // Maximum is the last row index, so EditValue set to i reaches it exactly on the final
            // row.
            progressBar.Properties.Maximum = importRows.Rows.Count - 1;

            for (int i = 0; i <= importRows.Rows.Count - 1; i++)
            {
                DataRow row = importRows.Rows[i];
                progressBar.EditValue = i;
                progressBar.Refresh();
                // The parent location is the value up to the last delimiter. With a delimiter of
                // "." the value "A.B.C" gives "A.B". A value without the delimiter is used whole,
                // and a missing column or empty cell leaves an empty string.
                int locationIndex = FindColumnIndex("Location");
                string currentLocation = string.Empty;
                if (locationIndex != -1 && !string.IsNullOrEmpty(row[locationIndex].ToString()))
                {
                    int n = row[locationIndex].ToString().LastIndexOf(delimeter);
                    if (n != -1)
                    {
                        currentLocation = row[locationIndex].ToString().Substring(0, n);
                    }
                    else
                    {
                        currentLocation = row[locationIndex].ToString();
                    }
                }
                
                // Row numbers in the messages are the zero-based index i. All further checks for a
                // row run only when it has a non-empty system name.
                int sysNameIndex = FindColumnIndex("System_Name");
                if (sysNameIndex == -1)
                {
                    AddError("system name column not found");
                }
                else if (string.IsNullOrEmpty(row[sysNameIndex].ToString()))
                {
                    AddError($"System name for row {i} can not be empty");
                }
                else
                {            
                    // A fresh collection is queried for each row, matching both the system name
                    // and the parent location derived above.
                    systemsCollection = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    systemsCollection.Query.Where(systemsCollection.Query.Sysname == row[sysNameIndex].ToString() &&
                        systemsCollection.Query.Location == currentLocation);
                    // A successful load means at least one system with that name already exists at
                    // that location.
                    if (systemsCollection.Query.Load())
                    {
                        AddError($"system name \'{row[sysNameIndex].ToString()}\' and location already exists in database");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(sysMask))
                        {
                            AddError("SystemName is not configured");
                        }
                        else
                        {
                            // Match returns the first match found anywhere in the text. Comparing
                            // its Value with the whole cell means the name must be matched in
                            // full. If the pattern finds only "AB12" inside "XAB12", the values
                            // differ and an error is added.
                            Regex r = new Regex(sysMask);
                            Match mt = r.Match(row[sysNameIndex].ToString());
                            if (mt.Value.Equals(row[sysNameIndex].ToString()) == false)
                            {
                                AddError($"The value \'{row[sysNameIndex].ToString()}\'doesn't match the System format, please see 'wizards/system-conection wizard' for more information.");
                            }
                        }
                    }
                    
                    // The manufacturer and equipment checks run whatever the outcome of the system
                    // name checks above.
                    int manufacturerNameIndex = FindColumnIndex("Manufacturer");
                    if (manufacturerNameIndex == -1)
                    {
                        AddError("manufacturer column not found");
                    }
                    else if (string.IsNullOrEmpty(row[manufacturerNameIndex].ToString()))
                    {
                        AddError($"Manufacturer name for row {i} can not be empty");
                    }
                    else
                    {
                        // The name is looked up by exact equality in the global catalogue, and a
                        // failed load means no such manufacturer.
                        manufacturersCollection = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
                        manufacturersCollection.Query.Where(manufacturersCollection.Query.ManufacturerName ==
                                                            row[manufacturerNameIndex].ToString());
                        if (manufacturersCollection.Query.Load() == false)
                        {
                            AddError($"manufacturer name \'{row[manufacturerNameIndex].ToString()}\' doesn't exists");
                        }
                    }

                    int equipmentNameIndex = FindColumnIndex("Equipment");
                    if (equipmentNameIndex == -1)
                    {
                        AddError("equipment column not found");
                    }
                    else if (string.IsNullOrEmpty(row[equipmentNameIndex].ToString()))
                    {
                        AddError($"Equipment name for row {i} can not be empty");
                    }
                    else
                    {
                        // The equipment name is checked the same way against the global catalogue.
                        equipmentCollection = new EquipmentCollection(workspace.GlobalEquipmentConnection);
                        equipmentCollection.Query.Where(
                            equipmentCollection.Query.EquipmentName == row[equipmentNameIndex].ToString());
                        if (equipmentCollection.Query.Load() == false)
                        {
                            AddError($"Equipment name \'{row[equipmentNameIndex].ToString()}\' doesn't exists");
                        }
                    }

                    int tagNameIndex = -1;
                    tagNameIndex = FindColumnIndex("tagname");
                    // The tag and location checks run in order and stop at the first failure.
                    // First the Location column must exist, then the tag column. An empty tag is
                    // reported and the location value and its delimiter are checked as well. With
                    // a tag present, only the location value and its delimiter are checked.
                    locationIndex = FindColumnIndex("Location");
                    if (locationIndex == -1)
                    {
                        AddError($"Location column not found");
                    }
                    else if (tagNameIndex == -1 && locationIndex > -1)
                    {
                        AddError($"Tag column not found");
                    }
                    else if (string.IsNullOrEmpty(row[tagNameIndex].ToString()))
                    {
                        AddError($"Tag value for row {i} can not be empty");
                        if (locationIndex == -1)
                        {
                            AddError($"Location column not found");
                        }
                        else if (string.IsNullOrEmpty(row[locationIndex].ToString()))
                        {
                            AddError($"Location value for row {i} can not be empty");
                        }
                        else
                        {
                            // A location with no occurrence of the configured delimiter is
                            // reported as a delimiter mismatch.
                            int n = row[locationIndex].ToString().LastIndexOf(delimeter);
                            if (n == -1)
                            {
                                AddError(
                                    $"Delimeter '{row[locationIndex].ToString()}' doesn't match the configured value '{delimeter}', check valid values in row {i}");
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(row[locationIndex].ToString()))
                    {
                        AddError($"Location column not found in the file");
                    }
                    else if (row[locationIndex].ToString().LastIndexOf(delimeter) == -1)
                    {
                        AddError(
                            $"Delimeter '{row[locationIndex].ToString()}' doesn't match the configured value '{delimeter}', check valid values in row {i}");
                    }
                }
            }

            // An empty string is added when no problem was found. Otherwise a closing summary line
            // is appended after the row messages.
            if (lstDxfMsg.Items.Count == 0)
            {
                AddError("");
            }
            else
            {
                AddError("There are problems with the file please check the first messages.");
            }

            // The progress bar is reset once every row has been checked.
            progressBar.EditValue = 0;
            progressBar.Refresh();
        }

        /// <summary>
        /// A message already in the list is not added again, so column-level errors repeated on
        /// every row are shown once. The list is then scrolled to its end and repainted so the
        /// newest message is visible while the check runs.
        /// </summary>
        private void AddError(string msg)
        {
            if (lstDxfMsg.Items.Contains(msg) == false)
                lstDxfMsg.Items.Add(msg);
            lstDxfMsg.MakeItemVisible(lstDxfMsg.ItemCount);
            lstDxfMsg.Refresh();
        }
        
        /// <summary>
        /// Unlike AddError, this adds every message, including repeats, to the log list.
        /// Application.DoEvents then processes pending window messages so the list repaints during
        /// long work on the UI thread.
        /// </summary>
        private void AddLogEntry(string msg)
        {
            LogList.Items.Add(msg);
            LogList.MakeItemVisible(LogList.ItemCount);
            LogList.Refresh();

            Application.DoEvents();
        }

        /// <summary>
        /// Columns are matched by Caption, not ColumnName, ignoring case, so "tagname" finds a
        /// column captioned "TagName". The first match wins, and -1 means no column has that
        /// caption.
        /// </summary>
        private int FindColumnIndex(string name)
        {
            for (int i = 0; i <= importRows.Columns.Count - 1; i++)
            {
                if (importRows.Columns[i].Caption.ToLower() == name.ToLower())
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
