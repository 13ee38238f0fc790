/*
 * Looks up a system's input and output ports in the global equipment database and marks the rows
 * of the gvFrom grid with cable usage from the current project. Both lookups find the manufacturer
 * by ID or by name, then the equipment by name under that manufacturer, and return its ports
 * sorted by Name. Any step that finds nothing makes the lookup return null. ExtendGVFromData
 * matches grid rows to project cables by comparing each row's Name display text with a cable pin,
 * then fills the TagString, IsAssigned and IsSelected cells.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewCircuit : XtraForm, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Returns null if the system's manufacturer or equipment name is empty, or if no
        /// manufacturer or equipment row loads.
        /// </summary>
        private InputsCollection GetInputsCollectionFromSysName(Systems sys)
        {
            if (string.IsNullOrEmpty(sys.Manufacturer) || string.IsNullOrEmpty(sys.EquipmentName))
                return null;

            ManufacturersCollection mCol = new ManufacturersCollection(this.workSpace.GlobalEquipmentConnection);
            // With Or as the conjunction, sys.Manufacturer matches a row by either its
            // ManufacturerID or its ManufacturerName.
            mCol.Query.es.DefaultConjunction = esConjunction.Or;
            mCol.Query.Where(mCol.Query.ManufacturerID == sys.Manufacturer,
                mCol.Query.ManufacturerName == sys.Manufacturer);            
            if (!mCol.Query.Load())
                return null;

            EquipmentQuery e = new EquipmentQuery();
            // Only the first loaded manufacturer, mCol[0], is used when several match.
            e.Where(e.EquipmentName == sys.EquipmentName, e.ManufacturerID == mCol[0].ManufacturerID);
            if (!mCol[0].EquipmentCollectionByFKManufacturer.Load(e))
                return null;

            // Takes the first matching equipment. The Filter sorts the inputs by Name without
            // changing the loaded rows.
            InputsCollection c = mCol[0].EquipmentCollectionByFKManufacturer[0].InputsCollectionByFKEquip;
            c.Filter = c.AsQueryable().OrderBy(m => m.Name);
            return c;
        }

        /// <summary>
        /// Follows the same lookup path as GetInputsCollectionFromSysName, but returns the
        /// equipment's outputs.
        /// </summary>
        private OutputsCollection GetOutputsCollectionFromSysName(Systems sys)
        {
            if (string.IsNullOrEmpty(sys.Manufacturer) || string.IsNullOrEmpty(sys.EquipmentName))
                return null;                

            ManufacturersCollection mCol = new ManufacturersCollection(this.workSpace.GlobalEquipmentConnection);
            mCol.Query.es.DefaultConjunction = esConjunction.Or;
            mCol.Query.Where(mCol.Query.ManufacturerID == sys.Manufacturer,
                mCol.Query.ManufacturerName == sys.Manufacturer);
            if (!mCol.Query.Load())
                return null;

            EquipmentQuery e = new EquipmentQuery();
            e.Where(e.EquipmentName == sys.EquipmentName, e.ManufacturerID == mCol[0].ManufacturerID);
            if (!mCol[0].EquipmentCollectionByFKManufacturer.Load(e))
                return null;

            OutputsCollection c = mCol[0].EquipmentCollectionByFKManufacturer[0].OutputsCollectionByFkEquipment;
            c.Filter = c.AsQueryable().OrderBy(m => m.Name);
            return c;
        }

        /// <summary>
        /// Source-side and destination-side tags depend on whether dstSys is the system shown in
        /// lueMasterSrcSys.
        /// </summary>
        private void ExtendGVFromData(Systems dstSys)
        {
            AldaVio.ProjectFile.DAL.CablesCollection cCol = new AldaVio.ProjectFile.DAL.CablesCollection(this.workSpace.CurrentProjectConnection);
            // With ceUseSrcCFE checked, every row gets the default tag and no cable query runs.
            if (ceUseSrcCFE.Checked)
            {
                for (int i = 0; i <= this.gvFrom.RowCount - 1; i++)
                {
                    this.gvFrom.SetRowCellValue(i, "TagString", "Originates From Here");
                }
                this.gvFrom.InvalidateRows();
                return;                
            }

            // dstSys is the master source, so the query loads cables that start at this system and
            // location.
            if (dstSys.Sysname == this.lueMasterSrcSys.Text)
            {
                // UseV7Locations compares against the plain Location instead of QualifiedLocation.
                if (this.workSpace.Settings.ProjectSettings.UseV7Locations)
                    cCol.Query.Where(cCol.Query.SRCSys == dstSys.Sysname & cCol.Query.SRCLoc == dstSys.Location);                    
                else
                    cCol.Query.Where(cCol.Query.SRCSys == dstSys.Sysname & cCol.Query.SRCLoc == dstSys.QualifiedLocation);
                
                if (cCol.Query.Load())
                {
                    for (int i = 0; i <= this.gvFrom.RowCount - 1; i++)
                    {
                        string s = this.gvFrom.GetRowCellDisplayText(i, "Name");
                        foreach (AldaVio.ProjectFile.DAL.Cables c in cCol)
                        {
                            // The break keeps only the first cable whose SRCPin equals the row's
                            // Name.
                            if (s == c.SRCPin)
                            {
                                this.gvFrom.SetRowCellValue(i, "TagString", string.Format("Originates here TO {0} - {1}>{2}", c.CableNo, c.DestSys, c.DestPin));
                                // A cable with a circuit ID marks the row as assigned, and a cable
                                // with status DEAD marks it as selected.
                                if (c.CktID != null)
                                    this.gvFrom.SetRowCellValue(i, "IsAssigned", true);

                                if (c.Status == "DEAD")
                                    this.gvFrom.SetRowCellValue(i, "IsSelected", true);
                                break;
                            }
                        }
                        // Rows that are still untagged after the match fall back to the default
                        // text.
                        if (string.IsNullOrEmpty(this.gvFrom.GetRowCellDisplayText(i, "TagString")))
                            this.gvFrom.SetRowCellValue(i, "TagString", "Originates From Here");
                    }
                }
                else
                {
                    // When no source cables load, every row gets the default tag.
                    for (int i = 0; i <= this.gvFrom.RowCount - 1; i++)
                    {
                        this.gvFrom.SetRowCellValue(i, "TagString", "Originates From Here");
                    }
                }
            }
            else
            {
                // For any other system, the query loads cables that end at it. Rows without a
                // match keep their current cells.
                if (this.workSpace.Settings.ProjectSettings.UseV7Locations)
                    cCol.Query.Where(cCol.Query.DestSys == dstSys.Sysname & cCol.Query.DestLoc == dstSys.Location);                    
                else
                    cCol.Query.Where(cCol.Query.DestSys == dstSys.Sysname & cCol.Query.DestLoc == dstSys.QualifiedLocation);
                
                if (cCol.Query.Load())
                {
                    // Cables form the outer loop, and the break stops at the first row with a
                    // matching pin. If a later cable shares that DestPin, it overwrites the same
                    // row's tag.
                    foreach (AldaVio.ProjectFile.DAL.Cables c in cCol)
                    {
                        for (int i = 0; i <= this.gvFrom.RowCount - 1; i++)
                        {
                            string s = this.gvFrom.GetRowCellDisplayText(i, "Name");
                            if (s == c.DestPin)
                            {
                                this.gvFrom.SetRowCellValue(i, "TagString", string.Format("{0} - {1}>{2}", c.CableNo, c.SRCSys, c.SRCPin));
                                if (c.CktID != null)
                                    this.gvFrom.SetRowCellValue(i, "IsAssigned", true);
                                if (c.Status == "DEAD")
                                    this.gvFrom.SetRowCellValue(i, "IsSelected", true);
                                break;
                            }
                        }
                    }
                }
            }
            // Repaints the grid so that the changed cells are shown.
            this.gvFrom.InvalidateRows();
        }
    }
}
