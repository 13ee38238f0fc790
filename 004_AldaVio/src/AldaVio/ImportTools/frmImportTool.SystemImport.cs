namespace AldaVio.ImportTools
{
  using DevExpress.XtraEditors;
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Linq;
  using System.Windows.Forms;
  using AldaVio.Find;
  using AldaVio.GlobalDataAccess;
  using AldaVio.ProjectFile.DAL;

  public partial class frmImportTool : XtraForm
  {
    private void ImportSystemRows()
    {
      AldaVio.GlobalDataAccess.EquipmentCollection equipmentCollection = new AldaVio.GlobalDataAccess.EquipmentCollection(this.workspace.GlobalEquipmentConnection);
      AldaVio.GlobalDataAccess.ManufacturersCollection manufacturersCollection = new AldaVio.GlobalDataAccess.ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
      AldaVio.ProjectFile.DAL.SystemsCollection systemsCollection1 = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
      AldaVio.ProjectFile.DAL.SystemsCollection systemsCollection2 = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
      SysNameHelper sysNameHelper = new SysNameHelper(this.workspace);
      AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection masterCollection = new AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection();
      masterCollection.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
      masterCollection.Query.Where(new object[1]
      {
        masterCollection.Query.SelectedFormat == true
      });
      string sysNameMask = null;
      string locationDelimiter = this.workspace.Settings.ProjectSettings.LocationDelimeter;
      if (masterCollection.Query.Load())
      {
        AldaVio.ProjectFile.DAL.SysNameFormatDetailCollection formatDetailCollection = masterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail;
        // The details are sorted by Order before EnsureRegex reads them. Only the first selected
        // format is used.
        formatDetailCollection.Filter = masterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.AsQueryable().OrderBy(detail => detail.Order);
        sysNameHelper.EnsureRegex(masterCollection[0], masterCollection[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail);
        sysNameMask = masterCollection[0].FormatMaskSimple;
      }
      systemsCollection2.LoadAll();
      this.LogList.Items.Clear();
      this.LogList.Refresh();
      // The progress value is the zero-based row index, so the maximum is Count - 1 and the last
      // row fills the bar.
      this.OverallProgressBar.Properties.Maximum = this.importRows.Rows.Count - 1;
      int importedCount = 0;
      for (int rowIndex = 0; rowIndex <= this.importRows.Rows.Count - 1; ++rowIndex)
      {
        systemsCollection1 = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
        DataRow row = this.importRows.Rows[rowIndex];
        this.OverallProgressBar.EditValue = rowIndex;
        this.OverallProgressBar.Refresh();
        AldaVio.ProjectFile.DAL.Systems systems = null;
        int sysNameColumn = this.FindColumnIndex(StringTable.StringLookup.Get(811762));
        int locationColumn = this.FindColumnIndex(StringTable.StringLookup.Get(811780));
        string location = string.Empty;
        string elevation = string.Empty;
        if (locationColumn != -1 && !string.IsNullOrEmpty(row[locationColumn].ToString()))
        {
          // The location column is split at its last delimiter: the text before it becomes
          // Location and the text after it becomes Elevation. With a delimiter of "/", "A/B/C"
          // gives Location "A/B" and Elevation "C". Without a delimiter, the whole value is the
          // Location.
          int delimiterIndex = row[locationColumn].ToString().LastIndexOf(locationDelimiter);
          if (delimiterIndex != -1)
          {
            location = row[locationColumn].ToString().Substring(0, delimiterIndex);
            elevation = row[locationColumn].ToString().Substring(delimiterIndex + 1);
          }
          else
            location = row[locationColumn].ToString();
        }
        if (sysNameColumn != -1)
        {
          if (!string.IsNullOrEmpty(row[sysNameColumn].ToString()))
          {
            systemsCollection1 = new AldaVio.ProjectFile.DAL.SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            AldaVio.ProjectFile.DAL.SystemsQuery systemsQuery1 = new AldaVio.ProjectFile.DAL.SystemsQuery();
            // Duplicates are matched on name and location together, so the same name at a
            // different location is still imported.
            systemsQuery1.Where(new object[1]
            {
              systemsQuery1.Sysname == row[sysNameColumn].ToString() && systemsQuery1.Location == location
            });
            if (systemsCollection1.Load(systemsQuery1))
            {
              this.AddLogEntry(string.Format(StringTable.StringLookup.Get(811800), row[sysNameColumn].ToString()));
              // A skipped row is not saved and does not count toward the imported total.
              continue;
            }
            // The new record goes into the collection loaded before the loop. The Save near the
            // end of the row writes it.
            systems = systemsCollection2.AddNew();
            systems.Sysname = row[sysNameColumn].ToString();
            systems.Location = location;
            systems.Elevation = elevation;
          }
          else
          {
            this.AddLogEntry(string.Format(StringTable.StringLookup.Get(811888), rowIndex.ToString()));
            continue;
          }
        }
        else
        {
          this.AddLogEntry(StringTable.StringLookup.Get(811958));
          continue;
        }
        manufacturersCollection = new AldaVio.GlobalDataAccess.ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
        int manufacturerColumn = this.FindColumnIndex(StringTable.StringLookup.Get(812038));
        if (manufacturerColumn != -1 && !string.IsNullOrEmpty(row[manufacturerColumn].ToString()))
        {
          manufacturersCollection = new AldaVio.GlobalDataAccess.ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
          AldaVio.GlobalDataAccess.ManufacturersQuery query = new AldaVio.GlobalDataAccess.ManufacturersQuery();
          query.Where(new object[1]
          {
            query.ManufacturerName == row[manufacturerColumn].ToString()
          });
          // A new manufacturer uses its name as its ID and is saved at once, so later rows with
          // the same name find it instead of creating it again.
          if (!manufacturersCollection.Load(query))
          {
            AldaVio.GlobalDataAccess.Manufacturers manufacturers = manufacturersCollection.AddNew();
            manufacturers.ManufacturerID = row[manufacturerColumn].ToString();
            manufacturers.ManufacturerName = row[manufacturerColumn].ToString();
            manufacturers.DisplayInEquipment = new bool?(true);
            manufacturers.GetCollection().Save();
            systems.Manufacturer = manufacturers.ManufacturerName;
            this.AddLogEntry(string.Format(StringTable.StringLookup.Get(812066), manufacturers.ManufacturerName));
          }
          else
            systems.Manufacturer = manufacturersCollection[0].ManufacturerName;
        }
        int equipmentColumn = this.FindColumnIndex(StringTable.StringLookup.Get(812198));
        if (equipmentColumn != -1 && !string.IsNullOrEmpty(row[equipmentColumn].ToString()))
        {
          equipmentCollection = new AldaVio.GlobalDataAccess.EquipmentCollection(this.workspace.GlobalEquipmentConnection);
          AldaVio.GlobalDataAccess.EquipmentQuery query = new AldaVio.GlobalDataAccess.EquipmentQuery();
          query.Where(new object[1]
          {
            query.EquipmentName == row[equipmentColumn].ToString()
          });
          if (!equipmentCollection.Load(query))
          {
            AldaVio.GlobalDataAccess.Equipment equipment = equipmentCollection.AddNew();
            equipment.EquipmentName = row[equipmentColumn].ToString();
            equipment.EquipmentDescription = StringTable.StringLookup.Get(812228);
            equipment.EquipmentType = StringTable.StringLookup.Get(812290);
            // The manufacturer step has to run before this one so the new model can take a
            // manufacturer key.
            if (manufacturersCollection.Count > 0)
              equipment.FKManufacturer = manufacturersCollection[0].ManuGUID;
            equipment.GetCollection().Save();
            systems.EquipmentName = equipment.EquipmentName;
            this.AddLogEntry(string.Format(StringTable.StringLookup.Get(812352), equipment.EquipmentName));
          }
          else
            systems.EquipmentName = equipmentCollection[0].EquipmentName;
        }
        for (int columnIndex = 0; columnIndex <= row.ItemArray.Length - 1; ++columnIndex)
        {
          // FieldMap rows are matched to import columns by position, so FieldMap needs at least as
          // many rows as the import table has columns.
          string fieldName = this.FieldMap.Rows[columnIndex][1].ToString();
          // Columns mapped to any of these target names are never copied through SetColumn.
          if (!(fieldName.ToLower() == StringTable.StringLookup.Get(812470)) && !(fieldName.ToLower() == StringTable.StringLookup.Get(812490)) && (!(fieldName.ToLower() == StringTable.StringLookup.Get(812518)) && !(fieldName.ToLower() == StringTable.StringLookup.Get(812548))) && !(fieldName.ToLower() == StringTable.StringLookup.Get(812568)))
          {
            if (fieldName.ToLower() == StringTable.StringLookup.Get(812590))
            {
              // Values that match neither literal are passed on unchanged.
              if (row[columnIndex].ToString().ToLower() == StringTable.StringLookup.Get(812612))
                row[columnIndex] = true.ToString();
              else if (row[columnIndex].ToString().ToLower() == StringTable.StringLookup.Get(812630))
                row[columnIndex] = false.ToString();
            }
            try
            {
              // Empty cells are skipped so they leave the record's existing values as they are.
              if (!string.IsNullOrEmpty(row[columnIndex].ToString()))
                systems.SetColumn(fieldName, row[columnIndex]);
            }
            catch
            {
              this.AddLogEntry(string.Format(StringTable.StringLookup.Get(812652), fieldName));
            }
          }
        }
        // This is null when no name format is selected.
        systems.SysNameMask = sysNameMask;
        systems.GetCollection().Save();
        ++importedCount;
      }
      // An empty log means no row was skipped, created a library entry or failed. Otherwise a
      // summary with the saved-row count is added.
      if (this.LogList.Items.Count == 0)
        this.AddLogEntry(StringTable.StringLookup.Get(812806));
      else
        this.AddLogEntry(string.Format(StringTable.StringLookup.Get(812852), importedCount.ToString()));
      this.OverallProgressBar.EditValue = 0;
      this.OverallProgressBar.Refresh();
      // Other views are told to reload after the import.
      this.workspace.DataAccess.EmitNeedsRefresh();
    }
  }
}
