/*
 * Custom drawing and editing helpers for DevExpress grid views: one paints a column header with
 * its caption written vertically, and the other copies values from the first selected row into the
 * other selected cells.
 */
namespace GridHelpers
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    internal class GridViewHelpers
    {
        public static void DrawVerticalColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            // The caption rectangle is kept before the caption is cleared. The painter then draws
            // the header background without text, and the caption is written vertically into the
            // kept rectangle.
            var captionRect = e.Info.CaptionRect;
            e.Info.Caption = string.Empty;
            e.Painter.DrawObject(e.Info);
            if (e.Column != null)
            {
                var state = e.Graphics.Save();
                var format = new StringFormat();
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags |= StringFormatFlags.DirectionVertical;
                e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), captionRect, format);
                e.Graphics.Restore(state);
            }
        }

        #region --GridView
        public static void FillSelectedCellsFromFirstRow(GridView view)
        {
            var sourceRow = 0;
            var selectedRows = view.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;
            // Rows 2, 5 and 7 selected with cells in column A: the cells in rows 5 and 7 get row
            // 2's A value, and row 2's own cell is skipped.
            sourceRow = selectedRows[0];
            foreach (GridCell cell in view.GetSelectedCells())
            {
                if (sourceRow != cell.RowHandle)
                    view.SetRowCellValue(cell.RowHandle, cell.Column, view.GetRowCellValue(sourceRow, cell.Column));
            }

            view.RefreshData();
        }
        #endregion
    }
}
