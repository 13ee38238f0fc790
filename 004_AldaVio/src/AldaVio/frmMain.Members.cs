// The program's own missing member of the main window (frmMain): after a drawing is opened
// (Commands.FileMenu.cs, OpenDrawing), the inserts combo of the main bar lists that drawing's blocks, so
// the block tools and the insert command offer them.
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio
{
    public partial class frmMain
    {
        /// <summary>
        /// Fills the inserts combo with the block names of the drawing's document, replacing the
        /// list of the drawing opened before; a drawing with no document leaves the list empty.
        /// </summary>
        internal void AddBlockListToBlockEditor(frmDraw drawing)
        {
            InsertsCombo.Items.Clear();
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            if (doc == null)
                return;
            foreach (vdBlock block in doc.Blocks)
            {
                InsertsCombo.Items.Add(block.Name);
            }
        }
    }
}
