/*
 * Holds one input or output point: its names, location text and drawing position, with a text form
 * built from the text fields and direction flag.
 */
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    public class IoPoint
    {
        public string SysName;
        public bool IsInput;

        public string sName;
        public gPoint Position;
        public string Location;

        public IoPoint()
        {
            SysName = string.Empty;
            Location = string.Empty;
            sName = string.Empty;
        }        

        public override string ToString()
        {
            // Joins fields without separators and leaves out Position, so True, "A", "", "1" gives
            // "TrueA1", and different field splits can give the same text.
            return IsInput.ToString() + SysName + Location + sName;
        }
    }
}
