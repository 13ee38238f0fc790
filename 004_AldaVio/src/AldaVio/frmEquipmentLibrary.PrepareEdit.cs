/*
 * Runs the equipment library's actions on the currently selected equipment: saving a copy of it,
 * creating a new system from it, attaching a document file to it, and preparing the form to edit
 * an existing drawing block. The Current item of equipmentBindingSource is the shared state the
 * handlers read. PrepareEdit needs SysInfoToEdit to be set, and it loads the equipment whose GUID
 * matches this.equipment. It then orders that equipment's inputs and outputs to match the lists
 * carried into the form, attaching any that are missing, and rebinds the grids. Next it locks out
 * the library-management buttons and reselects the carried rows. Last, it chooses display settings
 * from the block's XData, from the equipment itself, or from project or default preferences.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraVerticalGrid.Events;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
    {
        private void OnSaveAsClick(object sender, 
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cast gives null when nothing is current and throws if the current item is not an
            // Equipment.
            Equipment eq = (Equipment)this.equipmentBindingSource.Current;

            if (eq == null)
                return;

            new EquipmentSaveAs.EquipmentSaveAsController(workspace).SaveEquipmentCopy(eq);
        } //end method

        private void AddSystemFromEquipment(object sender, System.EventArgs e)
        {
            // The permission check runs before the dialog is built, so an account that may not add
            // systems sees only the message.
            if (!UserPermissions.CanAddNew(this.workspace, "New Systems"))
            {
                XtraMessageBox.Show("New systems are not allowed for your user account. For access, please contact your Administrator");
                return;
            }

            // The dialog is created before the current-equipment check, and it is simply discarded
            // without being shown if no equipment is selected.
            frmAssignSysNamesEx x = new frmAssignSysNamesEx(this.workspace);

            x.FormMode = frmAssignSysNamesEx.FormModes.New;

            Equipment eq = (Equipment)this.equipmentBindingSource.Current;

            if (eq == null)
                return;

            // The new system is prefilled from the equipment. The manufacturer becomes an empty
            // string when no manufacturer row is linked, and DBRef stores the equipment GUID as
            // text.
            AldaVio.ProjectFile.DAL.Systems newSys = new ProjectFile.DAL.Systems();
            newSys.EquipmentName = eq.EquipmentName;
            newSys.Manufacturer = (eq.UpToManufacturersByFKManufacturer != null) ? eq.UpToManufacturersByFKManufacturer.ManufacturerName : string.Empty;
            newSys.EquipmentType = eq.EquipmentType;
            newSys.DBRef = eq.EquipmentGUID.ToString();
            newSys.User1 = eq.User1;
            newSys.User2 = eq.User2;
            newSys.User3 = eq.User3;
            newSys.User4 = eq.User4;
            x.InitNew(eq, newSys);

            x.ShowAddManyButton = true;
            x.ShowDialog();

            // When the system the dialog ends with does not carry the number the dialog proposed
            // in newNumber, the helper's sequence is reverted to its RevertToThis value.
            if (x.SystemToWorkWith.Sysname != x.newNumber)
            {
                x.helper.RevertNextNumber(x.helper.TheSeqenceKey, x.helper.RevertToThis);
            }
        }

        private void AttachDocument(System.Object sender, System.EventArgs e)
        {
            // The as-cast returns null both when nothing is selected and when the current item is
            // not an Equipment.
            Equipment eq = this.equipmentBindingSource.Current as Equipment;
            if (eq == null)
            {
                XtraMessageBox.Show("Cant Attach Document without an Equipment Attached");
                return;
            }

            frmAttachDocument frm = new frmAttachDocument(this.workspace);
            DialogResult res = frm.ShowDialog();

            // Only Cancel aborts, so any other dialog result goes on to store the file.
            if (res == DialogResult.Cancel)
            {
                return;
            }
            // A fresh collection on the global equipment connection holds the one new row, and the
            // Save below writes it.
            AldaVio.GlobalDataAccess.DocumentsCollection docs = new AldaVio.GlobalDataAccess.DocumentsCollection(this.workspace.GlobalEquipmentConnection);
            Documents newDoc = (Documents)docs.AddNew();
            newDoc.CreatedBy = this.workspace.Identity.MyUser;
            newDoc.Description = frm.Description;
            // Name keeps only the file part while Origin keeps the full path; for example, a
            // chosen file of C:\docs\spec.pdf gives a Name of spec.pdf.
            newDoc.Name = System.IO.Path.GetFileName(frm.FileName);
            newDoc.Origin = frm.FileName;
            newDoc.FKEquipment = eq.EquipmentGUID;
            newDoc.PKDoc = Guid.NewGuid();
            using (new HourGlass())
            {
                using (FileStream fs = new FileStream(frm.FileName, FileMode.Open, FileAccess.Read))
                {
                    // The whole file is read into memory with a buffer sized from the stream
                    // length, and the bytes are stored in the document row.
                    byte[] data = new byte[fs.Length];
                    fs.Read(data, 0, data.Length);
                    newDoc.DocumentBlob = data;
                }
                docs.Save();
                // The grids are rebound after the save so the new document shows for the
                // equipment.
                BindEquipmentGrids();
            }
        } //end method

        /// <summary>
        /// This overload has no drawing insert, so the display settings come from the equipment or
        /// from the preferences.
        /// </summary>
        public bool PrepareEdit()
        {
            return PrepareEdit(null);
        } //end method

        public bool PrepareEdit(vdInsert incomingInsert)
        {
            // Precondition: SysInfoToEdit must be set before the form is prepared for editing.
            if (this.SysInfoToEdit == null)
            {
                throw new NullReferenceException("PrepareEdit called from Equipment Library while SysInfoToEdit is null!");
            }
            
            // Creation mode is forced to its first option, and the equipment tab is disabled so
            // the user cannot switch to other equipment while editing.
            CreationModeGroup.SelectedIndex = 0;
            CreationModeGroup.Enabled = false;
            equipmentTab.PageEnabled = false;

            // EditBlockInPlace opens the data tab with the data and other tabs enabled, while
            // EditBlockReference opens the inputs tab and disables both. Any other mode leaves the
            // tabs as they are.
            switch (EditMode)
            {
                case EquipmentLibraryEditModes.EditBlockInPlace:
                    mainTabs.SelectedTabPage = dataTab;
                    dataTab.PageEnabled = true;
                    otherTab.PageEnabled = true;
                    break;

                case EquipmentLibraryEditModes.EditBlockReference:
                    mainTabs.SelectedTabPage = inputsTab;
                    dataTab.PageEnabled = false;
                    otherTab.PageEnabled = false;
                    break;
            }
            this.fileLabelItem.Visibility = LayoutVisibility.Always;
            // The query is narrowed to the single equipment row being edited. If the load fails,
            // the method returns false before anything is bound.
            this.equipmentCollection.Query.Where(this.equipmentCollection.Query.EquipmentGUID == this.equipment.EquipmentGUID);

            if (!this.equipmentCollection.Query.Load())
                return false;

            // ResetBindings(false) refreshes the values without reloading the schema, and
            // MoveFirst makes the loaded equipment current.
            this.equipmentBindingSource.ResetBindings(false);
            this.equipmentBindingSource.MoveFirst();
            this.equipmentDetailGrid.DataSource = this.equipmentBindingSource;


            Equipment eq = (Equipment)this.equipmentBindingSource.Current;
            if (eq == null)
                return false;

            // Every library input is cleared and marked with -1, which later means "not yet given
            // an order".
            foreach (Inputs ip in eq.InputsCollectionByFKEquip)
            {
                ip.IsSelected = false;
                ip.Order = -1;
            }
            if (this.equipmentInputs != null)
            {
                bool found = false;
                //
                // Set the order of our attached inputs as they were when we leafed in
                int baseCount = this.equipmentInputs.Count;

                // Each carried input at position j gives order j to the first library input with
                // exactly the same name. For example, carried inputs [B, A] against library inputs
                // [A, B, C] give B=0 and A=1, while C stays at -1.
                for (int j = 0; j <= this.equipmentInputs.Count - 1; j++)
                {
                    found = false;

                    for (int i = 0; i <= eq.InputsCollectionByFKEquip.Count - 1; i++)
                    {
                        if (eq.InputsCollectionByFKEquip[i].Name == this.equipmentInputs[j].Name)
                        {
                            eq.InputsCollectionByFKEquip[i].Order = (int)short.Parse(j.ToString());
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // A carried input that has no match in the library is attached to the
                        // equipment and saved, and then the same position j is tried again.
                        eq.InputsCollectionByFKEquip.AttachEntity(this.equipmentInputs[j]);
                        eq.Save();
                        j--; // match the newly attached input again so it gets its order
                    }
                }//end for  
                //
                // Set the others that weren't in the library
                foreach (Inputs ip in eq.InputsCollectionByFKEquip)
                {
                    // Library inputs left unordered are numbered after the carried ones in
                    // collection order; in the example above baseCount is 2, so C becomes 2.
                    if (ip.Order == -1)
                        ip.Order = baseCount++;
                }//end foreach      
                // The Filter sorts the collection by Order, which puts the carried inputs first.
                eq.InputsCollectionByFKEquip.Filter = eq.InputsCollectionByFKEquip.AsQueryable().OrderBy(a => a.Order);
            }//end if

            // Clearing both data sources first makes the grid rebind to the reordered collection.
            this.inputsGrid.DataSource = null;
            this.inputsBindingSource.DataSource = null;
            this.inputsBindingSource.DataSource = eq.InputsCollectionByFKEquip;
            this.inputsGrid.DataSource = this.inputsBindingSource;

            //
            // Repeat for outputs
            foreach (Outputs op in eq.OutputsCollectionByFkEquipment)
            {
                op.IsSelected = false;
                op.Order = -1;
            }
            if (this.equipmentOutputs != null)
            {
                bool found = false;
                //
                // Set the order of our attached outputs as they were when we leafed in
                int baseCount = this.OutputsToEdit.Count;

                for (int j = 0; j <= this.OutputsToEdit.Count - 1; j++)
                {
                    found = false;

                    for (int i = 0; i <= eq.OutputsCollectionByFkEquipment.Count - 1; i++)
                    {
                        if ((eq.OutputsCollectionByFkEquipment[i].Name == this.OutputsToEdit[j].Name))
                        {
                            // The order here is the position j itself.
                            eq.OutputsCollectionByFkEquipment[i].Order = j;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        eq.OutputsCollectionByFkEquipment.AttachEntity(this.OutputsToEdit[j]);
                        eq.Save();
                        j--; // match the newly attached output again so it gets its order
                    }
                }//end for  
                //
                // Set the others that weren't in the library
                foreach (Outputs op in eq.OutputsCollectionByFkEquipment)
                {
                    if (op.Order == -1)
                        op.Order = baseCount++;
                }//end foreach      
                eq.OutputsCollectionByFkEquipment.Filter = eq.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(a => a.Order);
            }//end if

            this.outputsGrid.DataSource = null;
            this.outputsBindingSource.DataSource = null;
            this.outputsBindingSource.DataSource = eq.OutputsCollectionByFkEquipment;
            this.outputsGrid.DataSource = this.outputsBindingSource;

            //
            // Set the buttons
            this.activeDrawingButton.Text = AldaVio.Translation.xlate.TR("&Create New Equipment");
            // Adding, deleting, exporting and the other library-management actions are turned off
            // while a block is being edited.
            this.deleteButton.Enabled = false;
            this.addButton2.Enabled = false;
            this.exportButton.Enabled = false;
            this.editButton.Enabled = false;
            this.cancelButton.Enabled = false;

            //
            // Hide some stuff...
            this.defaultItem.Visibility = LayoutVisibility.Never;
            //
            // ..and some buttons
            this.documentsButton.Enabled = false;
            // The apply, ok, accept and browse buttons are also turned off during editing.
            this.applyButton.Enabled = false;
            this.okButton.Enabled = false;
            this.acceptButton.Enabled = false;
            this.browseButton.Enabled = false;
            statusLabel.Visible = false;

            // Auto-preview is turned off for the edit session.
            this.autoPreviewCheck.Checked = false;

            //
            // Restore user picks
            if (this.equipmentInputs != null)
            {
                // Rows 0 to Count-1 are selected, which are the positions the ordering above gave
                // to the carried inputs.
                for (int i = 0; i <= this.equipmentInputs.Count - 1; i++)
                {
                    this.inputsGridView.SelectRow(i);
                }//end for
            }//end if

            if (this.equipmentOutputs != null)
            {
                for (int i = 0; i <= this.OutputsToEdit.Count - 1; i++)
                {
                    // The carried outputs are reselected on the community grid view, using the
                    // count of OutputsToEdit.
                    this.communityGridView.SelectRow(i);
                }//end for
            }//end if
            //
            //Sanity check
            DisplayPropertyInfo drawingDisplayInfo = null;
            DisplayPropertyInfo prefsDisplayInfo = null;
            string defaultBlockPrefs;
            string incomingDisplayString = null;
            // The display string stored in the insert's XData takes priority when it is present
            // and not empty.
            if (incomingInsert != null)
            {
                incomingDisplayString = XDataFunctions.GetWCDB_REF_4(incomingInsert);

                if (!string.IsNullOrEmpty(incomingDisplayString))
                {
                    drawingDisplayInfo = new DisplayPropertyInfo(incomingDisplayString);
                }
            }

            // With no block display data, the base settings come from the project's default block
            // settings, or from PresetModes.DefaultValues when no project is open. The equipment's
            // DisplayParams then override only the shape mode, shape path and stock shape number.
            if (drawingDisplayInfo == null)
            {
                if (!string.IsNullOrEmpty(eq.DisplayParams))
                {
                    drawingDisplayInfo = new DisplayPropertyInfo(eq.DisplayParams);
                }

                if (this.workspace.CurrentProjectLocation != null)
                {
                    defaultBlockPrefs = this.workspace.Settings.ProjectSettings.DefaultBlockSettings;
                    prefsDisplayInfo = new DisplayPropertyInfo(defaultBlockPrefs);
                }
                else //no open project
                {
                    prefsDisplayInfo = new DisplayPropertyInfo(PresetModes.DefaultValues);
                }

                if (drawingDisplayInfo != null)
                {
                    prefsDisplayInfo.ShapeMode = drawingDisplayInfo.ShapeMode;
                    prefsDisplayInfo.ShapePath = drawingDisplayInfo.ShapePath;
                    prefsDisplayInfo.StockShapeNumber = drawingDisplayInfo.StockShapeNumber;
                }//end if

                // The handler is removed before being added so it is attached only once. Because
                // it is added after the grid takes the object, changes made during that assignment
                // are not reported.
                prefsDisplayInfo.PropertyChanged -= new PropertyChangedEventHandler(OnDisplayPropertyChanged);
                this.propertyGrid.SelectedObject = prefsDisplayInfo;
                prefsDisplayInfo.PropertyChanged += new PropertyChangedEventHandler(OnDisplayPropertyChanged);
            }//end if

            else //ok good to go, simply load what the block says
            {
                // A block that carries its own display data is shown as it is, with no preferences
                // merged in.
                drawingDisplayInfo.PropertyChanged -= new PropertyChangedEventHandler(OnDisplayPropertyChanged);
                this.propertyGrid.SelectedObject = drawingDisplayInfo;
                drawingDisplayInfo.PropertyChanged += new PropertyChangedEventHandler(OnDisplayPropertyChanged);
            }//end else

            // The custom editors are set after the grids' data sources have been replaced. The
            // block color row and the Direction and Type columns are found by name, so those rows
            // and columns must exist.
            this.propertyGrid.Rows[ResourceStrings.DisplayInformation].ChildRows[ResourceStrings.BlockColor].Properties.RowEdit = this.blockButtonEdit;
            this.inputsGridView.Columns[ColumnAlias.Direction].ColumnEdit = this.inputLookUpEdit;
            this.inputsGridView.Columns[ColumnAlias.Type].ColumnEdit = this.outputLookUpEdit;
            this.communityGridView.Columns[ColumnAlias.Direction].ColumnEdit = this.inputLookUpEdit;
            this.communityGridView.Columns[ColumnAlias.Type].ColumnEdit = this.outputLookUpEdit;

            // Editable parameters are fetched last, once the equipment, the grids and the display
            // settings are all in place.
            this.FetchEvaluatableParameters();
            return true;
        } //end method
    } //end class
} //end namespace
