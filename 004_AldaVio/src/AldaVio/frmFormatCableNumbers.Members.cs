// The program's own missing member of the cable/system-name format dialog (frmFormatCableNumbers):
// the captions of the detail grid, set after either mode has rebound it (OnFormatSelectionChanged).
using DevExpress.XtraGrid.Columns;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class frmFormatCableNumbers
    {
        /// <summary>
        /// Each column of the current binding is captioned with its translated field name, as the
        /// program's other grids caption theirs through xlate.TR.
        /// </summary>
        private void ApplyColumnCaptions()
        {
            foreach (GridColumn column in this.gridView.Columns)
            {
                column.Caption = xlate.TR(column.FieldName);
            }
        }
    }
}
