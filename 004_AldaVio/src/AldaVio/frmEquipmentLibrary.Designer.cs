using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio.Equipment_Library;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.Translation;

namespace AldaVio
{
	public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
	{
		internal void LoadEquipment()
		{
			if (!IsPreviewReady)
			{
				return;
			}
			inputsGrid.DataSource = null;
			outputsGrid.DataSource = null;
			Equipment equipment = equipmentBindingSource.Current as Equipment;
			if (equipment == null)
			{
				return;
			}
			((Control)this).Text = string.Format(xlate.TR("Equipment library manager [{0}] [{1}] - [{2}]"), (equipment.UpToManufacturersByFKManufacturer != null) ? ((esManufacturers)equipment.UpToManufacturersByFKManufacturer).ManufacturerName : string.Empty, ((esEquipment)equipment).EquipmentName, ((esEntity)equipment).es.Connection.Name);
			DisplayPropertyInfo deviceSettings = null;
			DisplayPropertyInfo activeSettings = null;
			bool fromUserDefaults = false;
			bool fromPreset = false;
			bool fromDeviceSettings = false;
			if (!string.IsNullOrEmpty(((esEquipment)equipment).DisplayParams))
			{
				deviceSettings = new DisplayPropertyInfo(((esEquipment)equipment).DisplayParams);
			}
			if (workspace.CurrentProjectLocation != null)
			{
				string defaultBlockSettings = workspace.Settings.ProjectSettings.DefaultBlockSettings;
				if (string.IsNullOrEmpty(defaultBlockSettings))
				{
					activeSettings = new DisplayPropertyInfo(PresetModes.DefaultValues);
					fromUserDefaults = false;
					fromDeviceSettings = false;
					fromPreset = true;
				}
				else
				{
					activeSettings = new DisplayPropertyInfo(defaultBlockSettings);
					fromDeviceSettings = false;
					fromPreset = false;
					fromUserDefaults = true;
				}
			}
			else
			{
				activeSettings = new DisplayPropertyInfo(PresetModes.DefaultValues);
				fromUserDefaults = false;
				fromDeviceSettings = false;
				fromPreset = true;
			}
			if (deviceSettings != null && workspace.CurrentProjectLocation != null && workspace.Settings.ProjectSettings.DeviceSettingsWin)
			{
				activeSettings = deviceSettings;
				fromUserDefaults = false;
				fromPreset = false;
				fromDeviceSettings = true;
			}
			propertyGrid.SelectedObject = activeSettings;
			((Control)propertyGrid).Refresh();
			((esEntityCollection<Inputs>)equipment.InputsCollectionByFKEquip).ListChanged -= OnCollectionChanged;
			((esEntityCollection<Outputs>)equipment.OutputsCollectionByFkEquipment).ListChanged -= OnCollectionChanged;
			((esEntityCollection<Inputs>)equipment.InputsCollectionByFKEquip).ListChanged += OnCollectionChanged;
			((esEntityCollection<Outputs>)equipment.OutputsCollectionByFkEquipment).ListChanged += OnCollectionChanged;
			((esEntityCollectionBase)equipment.OutputsCollectionByFkEquipment).LoadAll();
			((esEntityCollectionBase)equipment.InputsCollectionByFKEquip).LoadAll();
			workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, (esEntityCollectionBase)equipment.OutputsCollectionByFkEquipment);
			workspace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workspace.Identity.MyGroup, (esEntityCollectionBase)equipment.InputsCollectionByFKEquip);
			outputsBindingSource.DataSource = null;
			outputsBindingSource.DataSource = equipment.OutputsCollectionByFkEquipment;
			inputsBindingSource.DataSource = null;
			inputsBindingSource.DataSource = equipment.InputsCollectionByFKEquip;
			try
			{
				outputsGrid.DataSource = outputsBindingSource;
				inputsGrid.DataSource = inputsBindingSource;
			}
			catch
			{
			}
			inputsGrid.ForceInitialize();
			outputsGrid.ForceInitialize();
			try
			{
				if (EditMode == EquipmentLibraryEditModes.Standard)
				{
					if (showGridCheck.Checked)
					{
						ApplyAlternateSort(communityGridView);
						ApplyAlternateSort(inputsGridView);
					}
					else
					{
						ApplyDefaultSort(communityGridView);
						ApplyDefaultSort(inputsGridView);
					}
				}
				else
				{
					inputsGridView.SortInfo.Clear();
					communityGridView.SortInfo.Clear();
				}
			}
			catch
			{
			}
			((ColumnView)inputsGridView).Columns[ColumnAlias.Direction].ColumnEdit = (RepositoryItem)inputLookUpEdit;
			((ColumnView)inputsGridView).Columns[ColumnAlias.Type].ColumnEdit = (RepositoryItem)outputLookUpEdit;
			inputsGridView.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
			((ColumnView)inputsGridView).Columns["Can be pulled from commodity"].Visible = false;
			((ColumnView)communityGridView).Columns["Can be pulled from commodity"].Visible = false;
			((ColumnView)inputsGridView).Columns["Can be pulled from community"].Visible = false;
			((ColumnView)communityGridView).Columns["Unit of measure"].Visible = false;
			((ColumnView)communityGridView).Columns[ColumnAlias.Direction].ColumnEdit = (RepositoryItem)inputLookUpEdit;
			((ColumnView)communityGridView).Columns[ColumnAlias.Type].ColumnEdit = (RepositoryItem)outputLookUpEdit;
			communityGridView.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
			if (!isDefaultCheck.Checked)
			{
				importBindingSource.DataSource = null;
				importBindingSource.DataSource = equipment.EquipmentRatingsCollectionByFKEquipment;
				int ratingTotal = 0;
				foreach (EquipmentRatings item in (IEnumerable<EquipmentRatings>)equipment.EquipmentRatingsCollectionByFKEquipment)
				{
					if (((esEquipmentRatings)item).Rating.HasValue)
                        {
                            int? rating = ((esEquipmentRatings)item).Rating;
                            if (rating.HasValue)
                            {
                                int previousTotal = ratingTotal;
                                int? currentRating = ((esEquipmentRatings)item).Rating;
                                ratingTotal = previousTotal + currentRating.Value;
                            }
                        }
				}
				if (((esEntityCollectionBase)equipment.EquipmentRatingsCollectionByFKEquipment).Count > 0)
				{
					ratingTotal /= ((esEntityCollectionBase)equipment.EquipmentRatingsCollectionByFKEquipment).Count;
					progressBar.Properties.Maximum = 5;
					((BaseEdit)progressBar).EditValue = ratingTotal;
					((Control)progressBar).Refresh();
				}
				else
				{
					((BaseEdit)progressBar).EditValue = 0;
					((Control)progressBar).Refresh();
				}
				pageNavigatorEdit.Enabled = ((esEntityCollectionBase)allEquipment).Count > 0;
			}
			Guid? fKManufacturer = ((esEquipment)equipment).FKManufacturer;
			if (fKManufacturer.HasValue)
			{
				equipmentCatalog = new EquipmentCollection(workspace.GlobalEquipmentConnection);
				((esEquipmentCollection)equipmentCatalog).Query.Where(new object[1] { ((esEquipmentQuery)((esEquipmentCollection)equipmentCatalog).Query).FKManufacturer == ((esEquipment)equipment).FKManufacturer }).OrderBy(((esEquipmentQuery)((esEquipmentCollection)equipmentCatalog).Query).EquipmentName, esOrderByDirection.Ascending);
				((esDynamicQuery)((esEquipmentCollection)equipmentCatalog).Query).Load();
				equipmentBindingSource2.DataSource = null;
				equipmentBindingSource2.DataSource = equipmentCatalog;
			}
			else
			{
				equipmentBindingSource2.DataSource = null;
			}
			DisplayPropertyInfo selectedSettings = (DisplayPropertyInfo)propertyGrid.SelectedObject;
			if (selectedSettings != null)
			{
				string fullPath = helpers.FullPathFromSupportPath(((esEquipment)equipment).BlockRef);
				if (!string.IsNullOrEmpty(fullPath) && File.Exists(fullPath))
				{
					selectedSettings.BlockReferecePath = fullPath;
				}
			}
			string text = string.Empty;
			if (fromUserDefaults)
			{
				text = " Values: Block settings specified in user defaults preset";
			}
			if (fromDeviceSettings)
			{
				text = " Values: Block settings found in device settings file";
			}
			if (fromPreset)
			{
				text = " Values: Block settings selected from edit UI preset";
			}
			SetStatusMessage(string.Format(xlate.TR("Equipment[{0}] Input ports: [{1}] Output ports: [{2}] {3}"), new object[4] {
				((esEquipment)equipment).EquipmentName.ToString(),
				((esEntityCollectionBase)equipment.InputsCollectionByFKEquip).Count.ToString(),
				((esEntityCollectionBase)equipment.OutputsCollectionByFkEquipment).Count.ToString(),
				text
			}), 15000);
			switch (activeSettings.CreationMode)
			{
			case CreationModes.FunctionalBlock:
				CreationModeGroup.SelectedIndex = 0;
				break;
			case CreationModes.ConceptHighDetail:
				CreationModeGroup.SelectedIndex = 2;
				break;
			case CreationModes.ConceptLowDetail:
				CreationModeGroup.SelectedIndex = 1;
				break;
			case CreationModes.MechanicalFrontElevation:
				CreationModeGroup.SelectedIndex = 3;
				break;
			case CreationModes.MechanicalSideElevation:
				CreationModeGroup.SelectedIndex = 5;
				break;
			case CreationModes.MechanicalPlanView:
				CreationModeGroup.SelectedIndex = 4;
				break;
			}
		}

		private static void ApplyDefaultSort(GridView view)
		{
			try
			{
				view.SortInfo.Clear();
				((ColumnView)view).BeginSort();
				((ColumnView)view).Columns["Street routing group"].SortOrder = ColumnSortOrder.Ascending;
			}
			finally
			{
				((ColumnView)view).EndSort();
			}
		}

		private static void ApplyAlternateSort(GridView view)
		{
			try
			{
				view.SortInfo.Clear();
				((ColumnView)view).BeginSort();
				((ColumnView)view).Columns["Name1010"].SortOrder = ColumnSortOrder.Ascending;
			}
			finally
			{
				((ColumnView)view).EndSort();
			}
		}

		private void SelectAllOutputs(object sender, EventArgs e)
		{
			inputsGridView.SelectAll();
		}

		private void SelectAllInputs(object sender, EventArgs e)
		{
			communityGridView.SelectAll();
		}

		private void BrowseForFileSetting(object sender, ButtonPressedEventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Multiselect = false;
			ButtonEdit buttonEdit = (ButtonEdit)sender;
			if (buttonEdit == null)
			{
				return;
			}
			if (((VGridControlBase)equipmentDetailGrid).FocusedRow.Name == "REFERENCE_FILE_GRAPHIC")
			{
				dialog.InitialDirectory = CommonPaths.Paths.GetSupportPath("CommonFiles\\Equipment\\Graphic");
				if (dialog.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				((VGridControlBase)equipmentDetailGrid).ShowEditor();
				((Control)buttonEdit).Text = helpers.ConvertFullPathToSupportPath(dialog.FileName, "CommonFiles\\Equipment\\Graphic");
			}
			else if (((VGridControlBase)equipmentDetailGrid).FocusedRow.Name == "REFERENCE_FILE_D3")
			{
				dialog.InitialDirectory = CommonPaths.Paths.GetSupportPath("CommonFiles\\Equipment\\3D");
				if (dialog.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				((VGridControlBase)equipmentDetailGrid).ShowEditor();
				((Control)buttonEdit).Text = helpers.ConvertFullPathToSupportPath(dialog.FileName, "CommonFiles\\Equipment\\3D");
			}
			else if (((VGridControlBase)equipmentDetailGrid).FocusedRow.Name == "REFERENCE_FILE_GRAPHIC_CONCEPT")
			{
				dialog.InitialDirectory = CommonPaths.Paths.GetSupportPath("CommonFiles\\Equipment\\Graphic - Concept");
				if (dialog.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				((VGridControlBase)equipmentDetailGrid).ShowEditor();
				((Control)buttonEdit).Text = helpers.ConvertFullPathToSupportPath(dialog.FileName, "CommonFiles\\Equipment\\Graphic - Concept");
			}
			else if (((VGridControlBase)equipmentDetailGrid).FocusedRow.Name == "REFERENCE_FILE_GRAPHIC_LOW_DETAIL")
			{
				dialog.InitialDirectory = CommonPaths.Paths.GetSupportPath("CommonFiles\\Equipment\\Graphic - Low detail");
				if (dialog.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				((VGridControlBase)equipmentDetailGrid).ShowEditor();
				((Control)buttonEdit).Text = helpers.ConvertFullPathToSupportPath(dialog.FileName, "CommonFiles\\Equipment\\Graphic - Low detail");
			}
			((Control)buttonEdit).Update();
		}

		private void OnFormVisibleChanged(object sender, EventArgs e)
		{
			if (((Control)this).Visible)
			{
				IsPreviewReady = ((Control)this).Visible;
				return;
			}
			if (hasChanges && editMode == EquipmentLibraryEditModes.Standard)
			{
				barButtonSave_ItemClick(null, null);
				hasChanges = false;
			}
		}

		private void OnGridButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			OutputsCollection outputs;
			if (e.Button.Kind == ButtonPredefines.SpinDown)
			{
				outputs = outputsBindingSource.DataSource as OutputsCollection;
				CopyInputsToOutputs(inputsGridView, outputs);
				return;
			}
			InputsCollection inputs = inputsBindingSource.DataSource as InputsCollection;
			CopyOutputsToInputs(communityGridView, inputs);
		}

		private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			HandleTextEditChanging(sender, e);
		}

		private void HandleTextEditChanging(object sender, object e)
		{
			TextEdit textEdit = sender as TextEdit;
			if (textEdit != null && ((Control)textEdit).Name.ToLower() == "miyrrwghbprqwadtifibt")
			{
				base.AcceptButton = (IButtonControl)acceptButton;
			}
		}
	}
}
