/*
 * Connects the equipment library form to the community server. A background worker counts the
 * community's equipment rows, and ApplyCountResult then sets the toggles, buttons and status text
 * on the UI thread. UpdateControlStates loads either allEquipment or equipmentCollection into the
 * shared binding source. Two copy paths clone the current equipment row with its inputs and
 * outputs column by column: CopyEquipmentToCommunity writes to the community connection, and
 * OnEditSignalTypesClick remaps signal types and writes into equipmentCollection. Both copy paths
 * first call HasEquipmentRecords, which re-counts the server and resets isSearchPending, the flag
 * the toggle logic depends on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.Translation;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using EntitySpaces.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using DevExpress.XtraGrid;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Design;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Data.SqlClient;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraRichEdit;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {
        #region BackgroundWork

        /// <summary>
        /// Runs as the worker's DoWork handler off the UI thread, so every UI change is marshalled
        /// with Invoke. It replaces allEquipment with a new collection on the community connection,
        /// counts that connection's equipment rows with a CountAll scalar query, and reports the
        /// outcome through ApplyCountResult.
        /// </summary>
        private void LoadEquipmentCountInBackground(object sender, DoWorkEventArgs e)
        {
            allEquipment = new EquipmentCollection(workspace.GlobalCommunityConnection);

            string strMsg = xlate.TR("Checking state of connection...");
            this.Invoke(new MessageHandler(SetStatusText), new Object[] { strMsg });

            EquipmentQuery equipmentQuery_local = new EquipmentQuery("T51");
            // The connection name is set on the query itself so the count runs against the
            // community connection.
            equipmentQuery_local.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
            equipmentQuery_local.es.CountAll = true;
            try
            {
                object obj = equipmentQuery_local.ExecuteScalar();
                int iCount = 0;
                // TryParse already leaves the parsed value in iCount; a non-numeric scalar leaves
                // iCount at 0, which is reported as unavailable.
                if (int.TryParse(obj.ToString(), out iCount))
                {
                    iCount = int.Parse(obj.ToString());
                }

                // A count of 120 shows "Server - Ok (120)"; a server with zero equipment rows
                // takes the else branch and is treated the same as an unreachable one.
                if (iCount > 0)
                {
                    this.Invoke(new CommunityStatusHandler(ApplyCountResult), new Object[] { true, iCount });
                }
                else
                {
                    this.Invoke(new CommunityStatusHandler(ApplyCountResult), new Object[] { false, 0 });
                }
            }
            catch (SqlException err)
            {
                // A SqlException during the count reports the server as unavailable instead of
                // ending the worker with an error.
                this.Invoke(new CommunityStatusHandler(ApplyCountResult), new Object[] { false, 0 });
            }
        }

        /// <summary>
        /// Reached through Invoke, so it runs on the UI thread. With state true it sets
        /// isSearchPending, unlocks the community toggle, shows the default item and the row count,
        /// then enables OK in community mode or Apply in default mode. With state false it clears
        /// the flag, locks the community toggle and disables both OK and Apply.
        /// </summary>
        private void ApplyCountResult(Boolean state, int count)
        {
            if (state)
            {
                isSearchPending = true;
                communityCheck.Properties.ReadOnly = false;
                communityCheck.Enabled = true;
                defaultItem.ContentVisible = true;
                string strMsg = String.Format(xlate.TR("Server - Ok ({0})"), count.ToString());

                // This already runs on the UI thread, so Invoke calls SetStatusText synchronously.
                this.Invoke(new MessageHandler(SetStatusText), new Object[] { strMsg });

                if (communityCheck.Checked)
                {
                    okButton.Enabled = true;
                    applyButton.Enabled = false;
                }
                else if (isDefaultCheck.Checked)
                {
                    okButton.Enabled = false;
                    applyButton.Enabled = true;
                }
            }
            else
            {
                isSearchPending = false;
                communityCheck.Properties.ReadOnly = true;
                defaultItem.ContentVisible = false;
                // Checking the default toggle keeps the form on the local list while the server is
                // unavailable.
                isDefaultCheck.Checked = true;
                communityCheck.Enabled = true;
                okButton.Enabled = false;
                applyButton.Enabled = false;
                string strMsg = xlate.TR("Server - Unavailable");

                // test faild;
                this.Invoke(new MessageHandler(SetStatusText), new Object[] { strMsg });
            }
        }

        private void OnCountWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #endregion

        #region UpdateControlStates

        /// <summary>
        /// Shared handler for the mode toggles. With isSearchPending set, it reloads whichever
        /// collection matches the checked toggle: allEquipment through BuildEquipmentQuery(null)
        /// with paging and OK enabled, or equipmentCollection with paging off and Apply enabled.
        /// Without the flag it disables OK, Apply and paging. If the flag is set but neither toggle
        /// is checked, no branch runs and those controls keep their state.
        /// </summary>
        private void UpdateControlStates(System.Object sender, System.EventArgs e)
        {
            if (communityCheck.Checked && isSearchPending)
            {
                allEquipment.Load(BuildEquipmentQuery(null));

                // Setting DataSource to null first makes the binding source drop its old list even
                // when the same collection object is assigned again.
                equipmentBindingSource.DataSource = null;
                equipmentBindingSource.DataSource = allEquipment;
                equipmentBindingSource.ResetBindings(true);

                applyButton.Enabled = false;
                okButton.Enabled = true;

                pageSizeSpinEdit.Enabled = true;
                // Paging is only useful when the community query returned at least one row.
                pageNavigatorEdit.Enabled = allEquipment.Count > 0;
                eqpLocalListGridView.Expanded = true;
            }
            else if ((isDefaultCheck.Checked) && isSearchPending)
            {
                equipmentCollection.Load(BuildEquipmentQuery(null));

                equipmentBindingSource.DataSource = null;
                equipmentBindingSource.DataSource = equipmentCollection;

                applyButton.Enabled = true;
                okButton.Enabled = false;

                pageSizeSpinEdit.Enabled = false;
                pageNavigatorEdit.Enabled = false;
                eqpLocalListGridView.Expanded = false;
            }
            else if (!isSearchPending)
            {
                applyButton.Enabled = false;
                okButton.Enabled = false;

                pageSizeSpinEdit.Enabled = false;
                pageNavigatorEdit.Enabled = false;
                eqpLocalListGridView.Expanded = false;
            }

            // Editing, export, browse, delete, add and cancel are disabled whenever the community
            // toggle is checked, whatever the server state.
            editButton.Enabled = !(communityCheck.Checked);
            exportButton.Enabled = !(communityCheck.Checked);
            browseButton.Enabled = !(communityCheck.Checked);
            activeDrawingButton.Enabled = !(communityCheck.Checked);
            deleteButton.Enabled = !(communityCheck.Checked);
            cancelButton.Enabled = !(communityCheck.Checked);
            addButton2.Enabled = !(communityCheck.Checked);
            RefreshCommunityHighlights();
        }

        #endregion

        private void NoOpHandler(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is running, so a
        /// request made during a count in progress is ignored.
        /// </summary>
        private void StartCountWorker(object sender, EventArgs e)
        {
            if (!loadWorker.IsBusy)
            {
                loadWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Refuses to run without an application mode. It passes false so CopyEquipmentToCommunity
        /// reports each outcome to the user; the returned count is not used here.
        /// </summary>
        private void OnAddToCommunityClick(object sender, EventArgs e)
        {
            if ((int)workspace.AppMode == (int)AppModes.UNKNOWN)
            {
                string err = AldaVio.Translation.xlate.TR("No application mode is opened.Please select application type from \"Start Page\".");
                XtraMessageBox.Show(this, err, AldaVio.Translation.xlate.TR("Warning"));
                return;
            }

            var equip = equipmentBindingSource.Current as Equipment;
            CopyEquipmentToCommunity(equip , false);
        }

        #region DownloadEqp


        /// <summary>
        /// Copies one equipment row into the community database, together with its manufacturer if
        /// missing and its inputs and outputs. Returns 1 when a copy was saved. Returns 0 for null
        /// equipment, an unreachable or empty server, no manufacturer, the same name under the same
        /// manufacturer, the same GUID, or no inputs and outputs. With state true every message is
        /// suppressed, so the method runs silently.
        /// </summary>
        private int CopyEquipmentToCommunity(Equipment equipment, bool state)
        {
            if (equipment == null)
            {
                return 0;
            }

            Manufacturers manufacturers = equipment.UpToManufacturersByFKManufacturer;
            EquipmentQuery equipmentQuery = new EquipmentQuery();
            ManufacturersQuery manufacturersQuery = new ManufacturersQuery();

            // test connection
            if (HasEquipmentRecords())
            {
                if ( manufacturers == null)
                {
                    // validate manufacturer
                    if(state == false)
                        SetStatusMessage(xlate.TR("This equipment don't have a manufacturer! Download avorted!"), 3000);

                    return 0;
                }

                ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
                // Manufacturers are matched by name, not by GUID, on the community connection.
                manufacturersCollection.es.Connection.Name = workspace.GlobalCommunityConnection.Name;

                // test name of new manufacturer
                manufacturersQuery.Where(manufacturersQuery.ManufacturerName == manufacturers.ManufacturerName);

                // must create a new manufacturer
                if (!manufacturersCollection.Load(manufacturersQuery))
                {
                    // When no manufacturer of that name exists there, the local manufacturer
                    // entity is attached and all its columns are marked Added, so Save inserts it
                    // with its existing values. Either way, manufacturersCollection[0] then holds
                    // the community manufacturer; if several share the name, the first one loaded
                    // is used.
                    manufacturersCollection.AttachEntity(manufacturers);
                    manufacturers.MarkAllColumnsAsDirty(EntitySpaces.Interfaces.esDataRowState.Added);
                    manufacturersCollection.Save();
                }

                EquipmentCollection equipmentCollection = new EquipmentCollection();
                equipmentCollection.es.Connection.Name = workspace.GlobalCommunityConnection.Name;

                // A name clash only counts within the same community manufacturer; the same name
                // under another manufacturer passes.
                equipmentQuery.Where(equipmentQuery.EquipmentName == equipment.EquipmentName
                    && equipmentQuery.FKManufacturer == manufacturersCollection[0].ManuGUID);

                // validate equipment
                if (equipmentCollection.Load(equipmentQuery))
                {
                    if (state == false)
                    {
                        XtraMessageBox.Show(this, xlate.TR("This equipment name is already exist for this mechanufactor."));
                    }
                    return 0;
                }

                // validate GUID
                equipmentQuery = new EquipmentQuery();
                // Checked separately because EquipmentGUID is copied with the other columns below,
                // so a GUID already on the server would collide even under a different name.
                equipmentQuery.Where(equipmentQuery.EquipmentGUID == equipment.EquipmentGUID);
                if(equipmentCollection.Load(equipmentQuery))
                {
                    if (state == false)
                    {
                        XtraMessageBox.Show(this, xlate.TR("This equipment is already exist."));
                    }
                    return 0;
                }
                
                // Equipment with neither inputs nor outputs is refused.
                if (equipment.InputsCollectionByFKEquip.Count == 0 && equipment.OutputsCollectionByFkEquipment.Count == 0)
                {
                    if (state == false)
                    {
                        XtraMessageBox.Show(this, xlate.TR("Don't have a layer or port for this equipment."));
                    }
                    return 0;
                }
                
                // end validation

                Equipment downloadedEquipment = equipmentCollection.AddNew();
                // Every column except the manufacturer key is copied by property name. The key is
                // then set to the community manufacturer's GUID, so the row points at the server's
                // manufacturer record.
                foreach (esColumnMetadata item in equipment.es.Meta.Columns)
                {
                    if (item.PropertyName.ToLower() != "fkmanufacturer")
                    {
                        downloadedEquipment.SetColumn(item.PropertyName, equipment.GetColumn(item.PropertyName));
                    }
                }

                downloadedEquipment.FKManufacturer = manufacturersCollection[0].ManuGUID;
                // The equipment row is saved on its own; its inputs and outputs are saved
                // afterwards as separate child collections.
                downloadedEquipment.GetCollection().Save();

                foreach (Inputs input in equipment.InputsCollectionByFKEquip)
                {
                    // FKEquip is set to the new equipment's GUID and then overwritten by the
                    // copied FKEquip, which holds the same value because EquipmentGUID was copied.
                    // Only the input's own GUID column is skipped, matched by column name rather
                    // than property name, so it stays as AddNew created it.
                    var inputTemp = downloadedEquipment.InputsCollectionByFKEquip.AddNew();
                    inputTemp.FKEquip = downloadedEquipment.EquipmentGUID;
                    foreach (esColumnMetadata item in input.es.Meta.Columns)
                    {
                        if (item.Name.ToLower() != "inputguid")
                        {
                            inputTemp.SetColumn(item.PropertyName, input.GetColumn(item.PropertyName));
                        }
                    }
                }
                downloadedEquipment.InputsCollectionByFKEquip.Save();

                foreach (Outputs output in equipment.OutputsCollectionByFkEquipment)
                {
                    // Outputs follow the same pattern, skipping only the outputguid column.
                    var outputs = downloadedEquipment.OutputsCollectionByFkEquipment.AddNew();
                    outputs.FkEquipment = downloadedEquipment.EquipmentGUID;
                    foreach (esColumnMetadata item in output.es.Meta.Columns)
                    {
                        if (item.Name.ToLower() != "outputguid")
                        {
                            outputs.SetColumn(item.PropertyName, output.GetColumn(item.PropertyName));
                        }
                    }
                }
                downloadedEquipment.OutputsCollectionByFkEquipment.Save();

                downloadedEquipment.GetCollection().Save();

                if(state == false)
                    SetStatusMessage(string.Format(xlate.TR("Download of eqp : {0} finished!"),equipment.EquipmentName) , 3000) ;

                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts equipment rows on the community connection and keeps isSearchPending in step with
        /// the result. It returns true only for a positive count. A count of zero, a non-numeric
        /// result or a SqlException returns false and clears the flag, so callers use it both as a
        /// connection test and as a non-empty test.
        /// </summary>
        private bool HasEquipmentRecords()
        {
            try
            {
                EquipmentQuery equipmentQuery = new EquipmentQuery();
                equipmentQuery.es2.Connection.Name = workspace.GlobalCommunityConnection.Name;
                equipmentQuery.es.CountAll = true;
                object obj = equipmentQuery.ExecuteScalar();
                int iCount = 0;
                if (int.TryParse(obj.ToString(), out iCount))
                {
                    iCount = int.Parse(obj.ToString());
                }

                allEquipment.Query.Where(allEquipment.Query.EquipmentGUID == 0);

                if (iCount > 0)
                {
                    isSearchPending = true;
                    return true;
                }
                else
                {
                    isSearchPending = false;
                    return false;
                }
            }
            catch (SqlException err)
            {
                isSearchPending = false;
                return false;
            }
        }
        #endregion

        #region doAllSignalTypes

        /// <summary>
        /// Copies the current equipment row with its inputs and outputs into equipmentCollection
        /// after the user remaps its signal types. It stops with a message when no app mode is
        /// open, SignalTypes edit permission is missing, the manufacturer is missing, or the GUID
        /// is already in equipmentCollection. It stops silently when the server is unreachable or
        /// empty, no row is current, or the dialog is cancelled.
        /// </summary>
        private void OnEditSignalTypesClick(object sender, EventArgs e)
        {
            if ((int)workspace.AppMode == (int)AppModes.UNKNOWN)
            {
                string err = AldaVio.Translation.xlate.TR("No application mode is opened.Please select application type from \"Start Page\".");
                XtraMessageBox.Show(this, err, AldaVio.Translation.xlate.TR("Warning"));
                return;
            }
            
            if (!UserPermissions.CanEdit(workspace, "SignalTypes"))
            {
                XtraMessageBox.Show("You don't have permission to it.");
                return;
            }

            if (HasEquipmentRecords())
            {
                var equip = equipmentBindingSource.Current as Equipment;

                if (equip == null)
                    return;

                Manufacturers manufacturers = equip.UpToManufacturersByFKManufacturer;
                if (manufacturers == null)
                {
                    SetStatusMessage(xlate.TR("This equipment don't have a manufacturer! Download avorted!"), 3000);
                    return;
                }
                ManufacturersCollection manufacturersCollection = new ManufacturersCollection();
                // Unlike the community copy, the manufacturer is looked up, and inserted if
                // missing, on the equipment connection.
                manufacturersCollection.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;

                ManufacturersQuery manufacturersQuery = new ManufacturersQuery();
                manufacturersQuery.Where(manufacturersQuery.ManufacturerName == manufacturers.ManufacturerName);

                // must create a new manufacturer
                if (!manufacturersCollection.Load(manufacturersQuery))
                {
                    manufacturersCollection.AttachEntity(manufacturers);
                    manufacturers.MarkAllColumnsAsDirty(EntitySpaces.Interfaces.esDataRowState.Added);
                    manufacturersCollection.Save();
                }

                EquipmentQuery eq = new EquipmentQuery();
                eq.Where(eq.EquipmentGUID == equip.EquipmentGUID);

                // Only the GUID is checked here; no name check is made before the copy.
                if (equipmentCollection.Load(eq))
                {
                    XtraMessageBox.Show(this, xlate.TR("GUID conflict! This equipment exists in collaboration."));
                    return;
                }

                frmIncomingSignalTypes signalTypes = new frmIncomingSignalTypes(workspace);

                // Builds the distinct signal types used by the inputs and then the outputs, in
                // first-seen order. canAdd is true when the type is already listed, so only new
                // types are appended; inputs A, A, B and output A give [A, B].
                List<string> existingTypes = new List<string>();
                // init signal types
                foreach (Inputs input in equip.InputsCollectionByFKEquip)
                {
                    bool canAdd = false;
                    // repleicates to be avoid
                    foreach (string s in existingTypes)
                        if (s == input.Type)
                        {
                            canAdd  = true;
                            break;
                        }
                    
                    if (!canAdd)
                        existingTypes.Add(input.Type);
                }
                foreach (Outputs output in equip.OutputsCollectionByFkEquipment)
                {
                    bool canAdd = false;
                    // repleicates to be avoid
                    foreach (string s in existingTypes)
                        if (s == output.Type)
                        {
                            canAdd = true;
                            break;
                        }

                    if (!canAdd)
                        existingTypes.Add(output.Type);
                }

                // The dialog receives exactly the types found above, which are the keys looked up
                // in its grid rows below.
                signalTypes.InitData(existingTypes);

                if (DialogResult.Cancel == signalTypes.ShowDialog())
                {
                    return;
                }
                else
                {
                    // parse signalstype vGrid to a collection of decription and corespondance type.

                    // inputs
                    foreach (Inputs input in equip.InputsCollectionByFKEquip)
                    {
                        // Each type is replaced by the value of the dialog grid row indexed by
                        // that type string. This changes the source inputs and outputs in memory
                        // before they are copied, so the copies carry the new types.
                        input.Type = signalTypes.gridSignalType.Rows[input.Type].Properties.Value.ToString();
                    }

                    foreach (Outputs output in equip.OutputsCollectionByFkEquipment)
                    {
                        output.Type = signalTypes.gridSignalType.Rows[output.Type].Properties.Value.ToString();
                    }
                }

                // save it;
                { 
                // Every column, including FKManufacturer, is copied; the manufacturer key is then
                // overwritten with the GUID found or inserted above.
                Equipment newEquipment = equipmentCollection.AddNew();
                    foreach (esColumnMetadata item in equip.es.Meta.Columns)
                    {
                        newEquipment.SetColumn(item.PropertyName, equip.GetColumn(item.PropertyName));
                    }
                    newEquipment.FKManufacturer = manufacturersCollection[0].ManuGUID;
                    newEquipment.GetCollection().Save();

                // Inputs and outputs are copied as in CopyEquipmentToCommunity, keeping the copied
                // FK and skipping only each row's own GUID column.
                foreach (Inputs input in equip.InputsCollectionByFKEquip)
                {
                    var inputTemp = newEquipment.InputsCollectionByFKEquip.AddNew();
                    inputTemp.FKEquip = newEquipment.EquipmentGUID;
                    foreach (esColumnMetadata item in input.es.Meta.Columns)
                    {
                        if (item.Name.ToLower() != "inputguid")
                        {
                            inputTemp.SetColumn(item.PropertyName, input.GetColumn(item.PropertyName));
                        }
                    }
                }
                newEquipment.InputsCollectionByFKEquip.Save();

                foreach (Outputs output in equip.OutputsCollectionByFkEquipment)
                {
                    var outputs = newEquipment.OutputsCollectionByFkEquipment.AddNew();
                    outputs.FkEquipment = newEquipment.EquipmentGUID;
                    foreach (esColumnMetadata item in output.es.Meta.Columns)
                    {
                        if (item.Name.ToLower() != "outputguid")
                        {
                            outputs.SetColumn(item.PropertyName, output.GetColumn(item.PropertyName));
                        }
                    }
                }
                newEquipment.OutputsCollectionByFkEquipment.Save();

                newEquipment.GetCollection().Save();

                SetStatusMessage(string.Format(xlate.TR("Add to library of eqp : {0} finished!"),equip.EquipmentName), 3000);
                }
            }
        }
        #endregion

        /// <summary>
        /// In default mode it only clears the grid's format conditions. Otherwise it reloads all of
        /// equipmentCollection and sets IsInCommunity on each allEquipment row whose GUID is found
        /// there by primary key; rows with a null GUID are skipped. A format condition then draws
        /// the flagged rows in the ControlDark colour.
        /// </summary>
        void RefreshCommunityHighlights()
        {
            if (isDefaultCheck.Checked)
            {
                equipmentGrid.MainView.FormatConditions.Clear();
                return;
            }

            equipmentCollection.LoadAll();

            foreach (Equipment equipment in allEquipment)
            {
                if (equipment.EquipmentGUID != null)
                {
                    Equipment tempEquipt = equipmentCollection.FindByPrimaryKey((Guid)equipment.EquipmentGUID) as Equipment;
                    if (tempEquipt != null)
                    {
                        equipment.IsInCommunity = true;
                    }
                }
            }

            // The condition matches IsInCommunity equal to true, and ApplyToRow colours the whole
            // row rather than only that cell.
            StyleFormatCondition styleFormatCondition = new StyleFormatCondition(FormatConditionEnum.Equal,
                                (equipmentGridView).Columns[EquipmentMetadata.ColumnNames.IsInCommunity], null, true);

            styleFormatCondition.ApplyToRow = true;
            styleFormatCondition.Appearance.ForeColor = SystemColors.ControlDark;
            equipmentGrid.MainView.FormatConditions.Add(styleFormatCondition);

        }

        #region Equipment ToolBar

        // show message in the status bar.
        void SetStatusMessage(string s, int d)
        {
            // d becomes the interval of autoSaveTimer; the tick handler below stops the timer and
            // puts back "Ready", so d is how long the message stays once the timer is running.
            statusTextItem.Caption = s;
            autoSaveTimer.Interval = d;
        }

        void ShowStatusMessage(string s)
        {
            // Uses the same 3000 interval that the copy methods pass explicitly.
            SetStatusMessage(s, 3000);
        }

        #endregion

        /// <summary>
        /// Disabling the timer makes each message reset fire once, so the caption goes back to
        /// "Ready" a single time rather than on every interval.
        /// </summary>
        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            autoSaveTimer.Enabled = false;
            statusTextItem.Caption = AldaVio.Translation.xlate.TR("Ready");
        }
    }
}
