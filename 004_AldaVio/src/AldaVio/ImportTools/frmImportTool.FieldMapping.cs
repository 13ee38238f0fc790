using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : XtraForm
    {
        private void PopulateOptionLists()
        {
            Cables cables = new Cables();

            // The cable import offers the cable's own columns, and the names it reads to build
            // the systems at each end.
            foreach (esColumnMetadata column in cables.es.Meta.Columns)
            {
                RepositoryItemComboBox1.Items.Add(column.PropertyName);
            }
            RepositoryItemComboBox1.Items.AddRange(new object[] { "From_Location", "From_SysName", "From_Alias", "To_Location", "To_SysName", "To_Alias" });
            // Sorting is switched on after all items are added, so the list is shown
            // alphabetically whatever the order above.
            RepositoryItemComboBox1.Sorted = true;

            // The cable and equipment import offers the cable's own columns, the names it reads for
            // each end's system, maker, equipment, port, connector and signal type, and the names
            // its data check reads.
            foreach (esColumnMetadata column in cables.es.Meta.Columns)
            {
                secondListCombo.Items.Add(column.PropertyName);
            }
            secondListCombo.Items.AddRange(new object[] { "CABLE", "SRCNAME", "SRCALIA", "SRCLOCAT", "SRCMANU", "SRCEQUIP", "DESTNAME", "DESTALIA", "DESTLOCA", "DESTMANU", "DESTEQUIP", "SRCPORT", "DESTPORT", "SRCCON", "DESTCON", "SRCTYPE", "Error processing row" });
            secondListCombo.Items.AddRange(new object[] { "Cable Number", "Cable Type", "From Cable Number", "From Cable Type", "From System Name", "To System Name", "From Manufacturer", "Manufacturer", "From Equipment", "Equipment", "Schematic Only", "From Concatenated Location Universal", "To Concatenated Location Universal" });
            // Shown alphabetically, like the first list.
            secondListCombo.Sorted = true;

            excelColumnEditor.Items.Add("V1");
            excelColumnEditor.Items.Add("V1 (2)");
            excelColumnEditor.Items.Add("V10");
            excelColumnEditor.Items.Add("V10_1");
            excelColumnEditor.Items.Add("V11");
            excelColumnEditor.Items.Add("V12");
            excelColumnEditor.Items.Add("V13");
            excelColumnEditor.Items.Add("V14");
            excelColumnEditor.Items.Add("V15");
            excelColumnEditor.Items.Add("V16");
            excelColumnEditor.Items.Add("V17");
            excelColumnEditor.Items.Add("V1N0505");
            excelColumnEditor.Items.Add("V2");
            excelColumnEditor.Items.Add("V3");
            excelColumnEditor.Items.Add("V3F");
            excelColumnEditor.Items.Add("V4");
            excelColumnEditor.Items.Add("V42 140 10 9");
            excelColumnEditor.Items.Add("V42800630GRS");
            excelColumnEditor.Items.Add("V42806340GR");
            excelColumnEditor.Items.Add("V42806370GR");
            excelColumnEditor.Items.Add("V5");
            excelColumnEditor.Items.Add("V6");
            excelColumnEditor.Items.Add("V7");
            excelColumnEditor.Items.Add("V8");
            excelColumnEditor.Items.Add("V9");
            excelColumnEditor.Items.Add("V9_1");
            // Shown alphabetically, like the first list.
            excelColumnEditor.Sorted = true;

            delimiterCombo.Properties.Items.Add(",");
            delimiterCombo.Properties.Items.Add(";");
            delimiterCombo.Properties.Items.Add("Tab");
            // Starts the combo on its first item so it never opens without a value.
            delimiterCombo.SelectedIndex = 0;
        }

        private void OnFormClosingExit(object a, CancelEventArgs b)
        {
            Close();
        }

        private void OnFormClosingQuit(object a, CancelEventArgs b)
        {
            Close();
        }

        /// <summary>
        /// Picks the name list for the checked import kind, with cables and systems before cables
        /// and equipment, and those before systems. Column 0 holds the imported name; column 1
        /// receives the mapping.
        /// </summary>
        private void ApplySelectionToRows(object a, EventArgs b)
        {
            ComboBoxItemCollection crit = null;
            if (ImportCablesAndSystemsCheck.Checked)
            {
                crit = RepositoryItemComboBox1.Items;
            }
            else if (ImportCablesAndEquipmentCheck.Checked)
            {
                crit = secondListCombo.Items;
            }
            else if (ImportSystemRowsCheck.Checked)
            {
                crit = excelColumnEditor.Items;
            }
            // The grid is detached while rows are edited and reattached afterwards, so it rebinds
            // to the finished table in one pass.
            dataGrid.DataSource = null;
            foreach (DataRow row in FieldMap.Rows)
            {
                // Only a name equal to an item of the chosen list counts as known.
                if (crit.Contains(row[0].ToString()))
                {
                    ComboBoxItemCollection criterionlist = crit;
                    string str = criterionlist[criterionlist.IndexOf(row[0].ToString())].ToString();
                    // A known name maps to itself.
                    row[1] = row[0];
                }
                else
                {
                    // Any name not in the list is marked "SPCL" so it shows up as special in the
                    // mapping column.
                    row[1] = "SPCL";
                }
            }
            
            dataGrid.DataSource = FieldMap;
        }

        /// <summary>
        /// A message appears only when validation passes. A false result shows nothing from this
        /// handler.
        /// </summary>
        private void WarnIfInvalid(object a, EventArgs b)
        {
            if (ValidateColumnNames())
            {
                XtraMessageBox.Show("All fields are verified");
            }
        }

        private void OnUnusedChanged(object a, EventArgs b)
        {

        }

        private void OnUnusedClick(object a, EventArgs b)
        {

        }

        /// <summary>
        /// Empties only the mapping column; the imported names in column 0 stay. Detach and
        /// reattach as in ApplySelectionToRows.
        /// </summary>
        private void ClearMappingColumn(object a, EventArgs b)
        {
            dataGrid.DataSource = null;
            foreach (DataRow row in FieldMap.Rows)
            {
                row[1] = String.Empty;
            }
            dataGrid.DataSource = FieldMap;
        }

        /// <summary>
        /// The timer is switched off before the work so the check runs once per start rather than
        /// on every interval.
        /// </summary>
        private void OnCheckTimerTick(object a, EventArgs b)
        {
            checkTimer.Enabled = false;
            CheckSelectedChoice();
        }

        /// <summary>
        /// Same one-shot pattern: stop the timer first, then run the chosen import.
        /// </summary>
        private void OnImportTimerTick(object a, EventArgs b)
        {
            importTimer.Enabled = false;
            ImportSelectedChoice();
        }

        /// <summary>
        /// Row handles of data rows start at 0, so the first row reads "Row 0".
        /// </summary>
        private void OnRowIndicatorDraw(object a, RowIndicatorCustomDrawEventArgs b)
        {
            if (b.Info.IsRowIndicator)
            {
                b.Info.DisplayText = "Row " + b.RowHandle;
            }
        }

        private void OnSyncSelectedRows(object a, EventArgs b)
        {
            CopyFirstSelectedRowValues(GridView3);
        }

        /// <summary>
        /// Copies values down a selection. The first handle returned by GetSelectedRows is the
        /// source row, and every other selected, editable cell takes that row's value in the same
        /// column. For example, with rows 3, 4 and 5 selected in one column and 3 returned first,
        /// rows 4 and 5 receive row 3's value.
        /// </summary>
        private void CopyFirstSelectedRowValues(GridView ga)
        {
            int a = 0;
            // See if rows are selected
            int[] iSelRowHandles = ga.GetSelectedRows();
            // With nothing selected there is no source row, so nothing is copied.
            if (iSelRowHandles == null || iSelRowHandles.Length == 0)
            {
                return;
            }
            a = iSelRowHandles[0];
            // For each selected cell
            foreach (GridCell selectedCell in ga.GetSelectedCells())
            {
                // Check whether a Cell is read-only
                bool isResultColReadOnly = selectedCell.Column.ReadOnly;
                // Process the cell if it isn't read-only and is not in the first selected row
                if (!isResultColReadOnly && a != selectedCell.RowHandle)
                {
                    ga.SetRowCellValue(selectedCell.RowHandle, selectedCell.Column, ga.GetRowCellValue(a, selectedCell.Column));
                }
            }
            // Refreshes the view so the copied values are shown.
            ga.RefreshData();
        }

        /// <summary>
        /// The check order here is systems, cables and systems, then cables and equipment. Only the
        /// cables and equipment choice also shows a reminder about log warnings.
        /// </summary>
        private void UpdatePreviewImage(object a, EventArgs b)
        {
            if (ImportSystemRowsCheck.Checked)
            {
                PictureBox1.Image = AldaVio.Properties.Resources.YoRoLomlmL0;
            }
            else if (ImportCablesAndSystemsCheck.Checked)
            {
                PictureBox1.Image = AldaVio.Properties.Resources.YwIoLpflYID;
            }
            else if (ImportCablesAndEquipmentCheck.Checked)
            {
                PictureBox1.Image = AldaVio.Properties.Resources.ImfoLbb4teX;
                XtraMessageBox.Show("Please make sure that you scrolled through the log window so that possible log warning are displayed");
            }
        }

        /// <summary>
        /// components is released only on an explicit dispose, before the base form disposes its
        /// own components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
