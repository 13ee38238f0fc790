/*
 * Event handlers and setup helpers for the equipment library form. Setup loads signal types and
 * connectors into binding sources, points both equipment grids at one shared binding source, and
 * hides or rearranges the equipment grid columns. The handlers keep the property grid's
 * DisplayPropertyInfo, the creation-mode radio group and the drawing preview in step. Three flags
 * gate the preview: isDrawing, isSelectingByButton and suppressPreview. Further handlers run
 * permission-checked dialogs for ports, manufacturers and new equipment, and save the equipment
 * and manufacturer collections.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.Core;
using AldaVio.GlobalDataAccess;
using VectorDraw.Geometry;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraGrid.Columns;

namespace AldaVio
{
    /// <summary>
    /// Form to view and edit the equipment database
    /// </summary>
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        #region METHODS
        /// <summary>
        /// Binds every signal type, sorted by Type, and every connector, sorted by Connector,
        /// against the global equipment connection. Each binding source is set to null before the
        /// new collection so the grids rebind instead of keeping the old list. Permissions are
        /// applied to each collection after it is bound.
        /// </summary>
        private void InitMappingFilters()
        {
            SignalTypesCollection mappbackingPorts = new SignalTypesCollection();
            mappbackingPorts.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            mappbackingPorts.LoadAll();

            mappbackingPorts.Filter = mappbackingPorts.AsQueryable().OrderBy(a => a.Type);

            outputsBindingSource2.DataSource = null;
            outputsBindingSource2.DataSource = mappbackingPorts;
            workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, mappbackingPorts);

            ConnectorsCollection support = new ConnectorsCollection();
            support.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            support.LoadAll();
            // An in-memory placeholder row whose Connector is empty and whose description reads
            // "-Choose-". With an empty key it sorts ahead of any non-empty connector name, so it
            // appears first in the list.
            Connectors dummyConnector = support.AddNew();
            dummyConnector.Connector = "";
            dummyConnector.Description = "-Choose-";

            support.Filter = support.AsQueryable().OrderBy(a => a.Connector);

            connectorsBindingSource.DataSource = null;
            connectorsBindingSource.DataSource = support;
            workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, support);
        }

        /// <summary>
        /// Both grids share one binding source, so the row current in the list is also the one
        /// shown in the detail grid. Clearing both first forces a rebind before ConfigureGridViews
        /// adjusts the views.
        /// </summary>
        private void BindEquipmentGrids()
        {
            equipmentGrid.DataSource = null;
            equipmentDetailGrid.DataSource = null;

            equipmentGrid.DataSource = equipmentBindingSource;
            equipmentDetailGrid.DataSource = equipmentBindingSource;

            ConfigureGridViews();
        }

        private void OnStencilSelectionChanged(object sender, System.EventArgs e)
        {
            // Ignores stencil changes until the preview is ready, which keeps early binding events
            // from touching the property grid.
            if (!IsPreviewReady)
                return;

            DisplayPropertyInfo p = (DisplayPropertyInfo)propertyGrid.SelectedObject;

            MechanicalStencilInfo st = stencilBindingSource.Current as MechanicalStencilInfo;

            if (st == null)
            {
                return;
            }
            // The stencil and the front-elevation mode are stored even when suppressPreview is
            // set; only the redraw is skipped.
            p.CreationMode = CreationModes.MechanicalFrontElevation;
            p.MechanicalStencil = st;

            if (suppressPreview == true)
                return;

            UpdatePreview(drawingControl.ActiveDocument);
        }

        /// <summary>
        /// Keeps the creation-mode radio group in step with the property grid. Only one property
        /// name reacts, compared in lower case; every other change is ignored.
        /// </summary>
        private void OnDisplayPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DisplayPropertyInfo p = (DisplayPropertyInfo)propertyGrid.SelectedObject;

            if (p == null)
            {
                return;
            }

            if (e.PropertyName.ToLower() != StringTable.StringLookup.XZMojP307J9(157286))
            {
                return;
            }

            // Maps the six creation modes to radio indices 0 through 5. A mode not listed leaves
            // the current selection unchanged.
            switch (p.CreationMode)
            {
                case CreationModes.FunctionalBlock:
                    CreationModeGroup.SelectedIndex = 0;
                    break;
                case CreationModes.ConceptLowDetail:
                    CreationModeGroup.SelectedIndex = 1;
                    break;
                case CreationModes.ConceptHighDetail:
                    CreationModeGroup.SelectedIndex = 2;
                    break;
                case CreationModes.MechanicalFrontElevation:
                    CreationModeGroup.SelectedIndex = 3;
                    break;
                case CreationModes.MechanicalPlanView:
                    CreationModeGroup.SelectedIndex = 4;
                    break;
                case CreationModes.MechanicalSideElevation:
                    CreationModeGroup.SelectedIndex = 5;
                    break;
            }
        }

        private void OnBodyColorButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            DisplayPropertyInfo p = (DisplayPropertyInfo)propertyGrid.SelectedObject;

            // Gives the color a palette before the dialog opens, so the dialog never receives a
            // color without one.
            if (p.BodyColor.Palette == null)
            {
                p.BodyColor.Palette = new vdPalette();
            }
            frmColor colorDialog = new frmColor(p.BodyColor, false, true);

            if (colorDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // Runs only when the dialog is not cancelled, so that any change it made shows in the
            // grid.
            propertyGrid.Refresh();
        }

        private void OnDescriptorLocationsButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            ucDescriptorLocations editor = new ucDescriptorLocations();
            // Reads the current descriptor positions as a string from the nested DisplayProperties
            // row and hands it to the editor. On OK, the editor's returnString is written back to
            // the same cell.
            string oldstring = propertyGrid.Rows["DisplayProperties"].ChildRows["DescriptorPositions"].Grid.EditingValue.ToString();

            editor.InitDescriptorPositions(oldstring);

            if (editor.ShowDialog() == DialogResult.Cancel)
                return;
            propertyGrid.Rows["DisplayProperties"].ChildRows["DescriptorPositions"].Grid.EditingValue = editor.returnString;
            propertyGrid.Refresh();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch all the column changes into a single repaint. Columns
        /// are addressed either by the query's column names or by string-table keys.
        /// </summary>
        private void HideEquipmentColumns()
        {
            equipmentGridView.BeginUpdate();

            equipmentGridView.Columns[equipmentCollection.Query.EquipmentGUID.ToString()].Visible = false;
            foreach (int key in new int[] { 157470, 157502, 157528, 157556, 157590, 157624, 157658, 157702, 157734, 157748, 157762, 157776, 157790 })
            {
                equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(key)].Visible = false;
            }

            // Moves one column to the first visible position and gives another a picture editor,
            // which squeezes its images to fit the cell.
            equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(157810)].VisibleIndex = 0;
            pictureEdit.SizeMode = PictureSizeMode.Squeeze;
            equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(157824)].ColumnEdit = pictureEdit;

            foreach (int key in new int[] { 157838, 157866, 157898, 157932, 157964, 157998, 158030, 158062, 158098, 158134, 158160, 158182, 158218, 158252, 158262, 158296, 158322, 158342, 158362, 158392, 158412 })
            {
                equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(key)].Visible = false;
            }

            equipmentGridView.Columns[equipmentCollection.Query.ModifiedBy.ToString()].Visible = false;
            equipmentGridView.Columns[equipmentCollection.Query.ModifiedOn.ToString()].Visible = false;
            equipmentGridView.Columns[equipmentCollection.Query.CreatedOn.ToString()].Visible = false;
            equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(158446)].Visible = false;
            equipmentGridView.Columns[StringTable.StringLookup.XZMojP307J9(158476)].Visible = false;
            equipmentGridView.Columns[(string)equipmentCollection.Query.ManufacturerID].Visible = false;
            equipmentGridView.Columns[(string)equipmentCollection.Query.AccessoryOf].Visible = false;

            equipmentGridView.EndUpdate();
        }

        /// <summary>
        /// Relabels ten buttons from the user setting signalTypeButtonMap, split on commas and
        /// applied in order. The setting needs at least ten entries; with fewer, indexing the array
        /// throws.
        /// </summary>
        internal void ApplySignalTypeButtonTexts()
        {
            string maps = workspace.Settings.UserSettings.signalTypeButtonMap;

            string[] mapss = maps.Split(new char[] { ',' });
            signalTypeButton1.Text = mapss[0];
            drawButton.Text = mapss[1];
            selectButton.Text = mapss[2];
            fitButton.Text = mapss[3];
            panButton.Text = mapss[4];
            signalTypeButton6.Text = mapss[5];
            signalTypeButton7.Text = mapss[6];
            redoButton.Text = mapss[7];
            gridButton.Text = mapss[8];
            signalTypeButton10.Text = mapss[9];
        }

        /// <summary>
        /// Selects every row in the inputs and community grids whose PinType text equals the
        /// clicked button's label. For example, a button labelled with a pin type selects all rows
        /// of that type in both grids.
        /// </summary>
        private void OnSignalTypeButtonClick(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            if (btn == null)
            {
                return;
            }

            // While this flag is set, the selection-changed handlers still update the Selected
            // column but skip their own previews. The preview is then drawn once below instead of
            // once per selected row.
            isSelectingByButton = true;
            for (int c = 0; c <= inputsGridView.RowCount - 1; c++)
            {
                if (inputsGridView.GetRowCellValue(c, "PinType").ToString() == btn.Text)
                {
                    inputsGridView.SelectRow(c);
                }
            }

            for (int c = 0; c <= communityGridView.RowCount - 1; c++)
            {
                if (communityGridView.GetRowCellValue(c, "PinType").ToString() == btn.Text)
                {
                    communityGridView.SelectRow(c);
                }
            }
            isSelectingByButton = false;

            if (autoPreviewCheck.Checked)
                UpdatePreview(drawingControl.ActiveDocument);
        }

        /// <summary>
        /// Copies each row's selection state into its Selected cell. This is skipped entirely while
        /// drawing, so a redraw cannot feed back into the selection.
        /// </summary>
        private void OnSignalTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isDrawing)
                return;
            for (int c = 0; c <= inputsGridView.RowCount - 1; c++)
            {
                inputsGridView.SetRowCellValue(c, inputsGridView.Columns["Selected"], inputsGridView.IsRowSelected(c));
            }

            if (isSelectingByButton)
            {
                return;
            }

            if (autoPreviewCheck.Checked)
                UpdatePreview(drawingControl.ActiveDocument);
        }

        /// <summary>
        /// Mirrors the inputs handler for the community grid: selection state goes into Selected,
        /// then a preview follows unless a button is driving the selection.
        /// </summary>
        private void OnConnectorSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isDrawing)
                return;
            for (int c = 0; c <= communityGridView.RowCount - 1; c++)
            {
                communityGridView.SetRowCellValue(c, communityGridView.Columns["Selected"], communityGridView.IsRowSelected(c));
            }

            if (isSelectingByButton)
            {
                return;
            }

            if (autoPreviewCheck.Checked)
                UpdatePreview(drawingControl.ActiveDocument);
        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            //run save
            // A bar click takes no focus: the detail grid's open editor is closed first, so the value
            // still being typed reaches the equipment.
            equipmentDetailGrid.CloseEditor();
            // Equipment is saved before manufacturers. Afterwards the change flag is cleared and
            // the save item disabled until the next edit.
            equipmentCollection.Save();
            manufacturersCollection.Save();

            hasChanges = false;
            saveBarItem.Enabled = hasChanges;
        }

        private void OnAddPortsClick(object sender, EventArgs e)
        {
            // Adding ports needs both add and edit rights on EQUIPMENT; lacking either one stops
            // here with a message.
            bool add = UserPermissions.CanAddNew(workspace, "EQUIPMENT");
            bool update = UserPermissions.CanEdit(workspace, "EQUIPMENT");

            if (!(add && update))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sorry, you don't have permission to do this!");

                return;
            }
            Equipment currentEquipment = equipmentBindingSource.Current as Equipment;

            if (currentEquipment == null)
            {
                return;
            }

            frmAddPorts pinForm = new frmAddPorts(workspace, (Guid)currentEquipment.EquipmentGUID, this);
            pinForm.ShowDialog(this);


            // After the modal ports dialog closes, equipment and mapping lists are reloaded so
            // that ports it added show in the grids.
            LoadEquipment();

            InitMappingFilters();

        }

        private void btAddNewManufacturer_Click(object sender, EventArgs e)
        {
            if (UserPermissions.CanAddNew(workspace, "EQUIPMENT") == false)
            {
                XtraMessageBox.Show("You don't have permission to add new Manufacturer. Please talk to your supervisor.");

                return;
            }


            frmNewManufacturer newManCol = new frmNewManufacturer(workspace);
            // Loads the manufacturers and appends a new row, which the dialog receives as the
            // manufacturer to edit.
            ManufacturersCollection _manCol = new ManufacturersCollection(workspace.GlobalEquipmentConnection);
            _manCol.LoadAll();
            newManCol.EditedManufacturer = _manCol.AddNew();

            newManCol.StartPosition = FormStartPosition.CenterParent;
            newManCol.ShowDialog();
        }

        private void OnNewEquipmentClick(object sender, System.EventArgs e)
        {
            if (UserPermissions.CanAddNew(workspace, "EQUIPMENT") == false)
            {
                XtraMessageBox.Show("You don't have permission to add new Equipment. Please see your supervisor.");

                return;
            }

            // Opens the new-equipment wizard modally, owned by this form, and only for users
            // allowed to add EQUIPMENT.
            frmNewEquipmentWizard newEquipmentForm = new frmNewEquipmentWizard(workspace, this);
            newEquipmentForm.StartPosition = FormStartPosition.CenterParent;
            newEquipmentForm.ShowDialog(this);
        }
        #endregion
    }
}
