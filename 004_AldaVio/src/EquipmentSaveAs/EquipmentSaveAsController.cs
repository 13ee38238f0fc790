/*
 * Copies an equipment record, together with its input and output rows, into a new equipment entry.
 * The copy uses a manufacturer and a name chosen in the save-as dialog, then tells the user and
 * raises a data refresh. Non-key column values are copied generically through the EntitySpaces
 * column metadata, so new columns are copied without code changes. ShowSaveAsDialog uses the same
 * form only to collect a manufacturer name and an equipment name.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using VectorDraw.Professional.vdPrimaries;
using EntitySpaces.Interfaces;
using AldaVio.Interfaces;
using VectorDraw.Geometry;
using AldaVio.Translation;


namespace EquipmentSaveAs
{
    class EquipmentSaveAsController
    {
        private Equipment _equipment;
        private AldaVio.Workspace _workSpace;
        public EquipmentSaveAsController(AldaVio.Workspace workSpace, Equipment equipment)
        {
            _workSpace = workSpace;
            _equipment = equipment;

        }
        /// <summary>
        /// This constructor leaves _equipment unset; SaveEquipmentCopy takes its source equipment
        /// as a parameter, so it works with either constructor.
        /// </summary>
        public EquipmentSaveAsController(AldaVio.Workspace workSpace)
        {
            _workSpace = workSpace;
        }
        public void SaveEquipmentCopy(Equipment oldEquipment)
        {
            AldaVio.frmSaveEquipmentAs saveAsForm = new AldaVio.frmSaveEquipmentAs(_workSpace, oldEquipment);
            // Cancelling returns before anything is created or saved.
            if (saveAsForm.ShowDialog() == DialogResult.Cancel)
                return;
            EquipmentCollection equipmentCollectionNew = new EquipmentCollection(_workSpace.GlobalEquipmentConnection);
            Equipment equipmentNew = equipmentCollectionNew.AddNew();

            foreach (esColumnMetadata colEquip in oldEquipment.es.Meta.Columns)
            {
                // Primary-key columns are skipped so the new row keeps its own key and does not
                // collide with the source row.
                if (!colEquip.IsInPrimaryKey)
                {
                    equipmentNew.SetColumn(colEquip.PropertyName, oldEquipment.GetColumn(colEquip.PropertyName));
                }
            }

            ManufacturersCollection manufacturersCollection = new ManufacturersCollection(_workSpace.GlobalEquipmentConnection);
            manufacturersCollection.LoadAll();
            // EditValue is cast straight to Guid, so the lookup must hold a selected manufacturer
            // GUID when the dialog is accepted.
            Manufacturers manufacturer = manufacturersCollection.FindByPrimaryKey((Guid)saveAsForm.lueManufacturers.EditValue);
            // ManufacturerID keeps at most the first 8 characters of the name: a 15-character name
            // such as "ManufacturerXYZ" becomes "Manufact", while a 5-character name is stored
            // whole.
            if (manufacturer.ManufacturerName.Length > 8)
                equipmentNew.ManufacturerID = manufacturer.ManufacturerName.Remove(8);
            else
                equipmentNew.ManufacturerID = manufacturer.ManufacturerName;
            equipmentNew.FKManufacturer = manufacturer.ManuGUID;
            equipmentNew.EquipmentName = saveAsForm.textEdit1.Text;
           
            // The new equipment is saved before any child rows are added to it. The collection is
            // saved again after the inputs and outputs are appended.
            equipmentCollectionNew.Save();

            foreach (Inputs i in oldEquipment.InputsCollectionByFKEquip)
            {
                Inputs newInputs = equipmentNew.InputsCollectionByFKEquip.AddNew();
                foreach (esColumnMetadata colInput in i.es.Meta.Columns)
                {
                    if (!colInput.IsInPrimaryKey)
                        newInputs.SetColumn(colInput.PropertyName, i.GetColumn(colInput.PropertyName));
                    // This check runs after the generic copy, so the matching column ends up
                    // holding the new EquipmentGUID rather than the value copied from the source
                    // row.
                    if (colInput.Name == StringLookup.StringTable.XZMojP307J9(213022))
                        newInputs.SetColumn(colInput.PropertyName, equipmentNew.EquipmentGUID);
                }
            }

            foreach (Outputs o in oldEquipment.OutputsCollectionByFkEquipment)
            {
                Outputs newOutput = equipmentNew.OutputsCollectionByFkEquipment.AddNew();
                foreach (esColumnMetadata colOutput in o.es.Meta.Columns)
                {
                    if (!colOutput.IsInPrimaryKey)
                        newOutput.SetColumn(colOutput.PropertyName, o.GetColumn(colOutput.PropertyName));
                    // Same override as for inputs: the matching output column is set to the new
                    // equipment's GUID.
                    if (colOutput.Name == StringLookup.StringTable.XZMojP307J9(213042))
                        newOutput.SetColumn(colOutput.PropertyName, equipmentNew.EquipmentGUID);
                }
            }
            equipmentCollectionNew.Save();
                 
           
            // The translated message is formatted with the old name as {0} and the new name as
            // {1}.
            XtraMessageBox.Show(_workSpace.MainForm, string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(213068)), oldEquipment.EquipmentName, equipmentNew.EquipmentName));
            _workSpace.DataAccess.EmitNeedsRefresh();
        }

        public void ShowSaveAsDialog(out string manufacturerName, out string equipmentName)
        {
            AldaVio.frmSaveEquipmentAs saveAsForm = new AldaVio.frmSaveEquipmentAs(_workSpace, null);
            // On cancel, both out values are set to null so callers can detect that nothing was
            // chosen.
            if (saveAsForm.ShowDialog() == DialogResult.Cancel)
            {
                manufacturerName = null;
                equipmentName = null;
                return;
            }
            // This returns the lookup's display text, not the manufacturer GUID used by
            // SaveEquipmentCopy.
            manufacturerName = saveAsForm.lueManufacturers.Text;
            equipmentName = saveAsForm.textEdit1.Text;
        }
    }
}
