// Stand-in for the QWhale editor suite's QWhale.Common namespace: the types shared by the editor
// and the parser.
using System.Drawing;

namespace QWhale.Common
{
    /// <summary>The editor's border, mapped onto the RichTextBox's own.</summary>
    public enum EditBorderStyle
    {
        Fixed3D
    }

    /// <summary>A stretch of text, from StartPoint to EndPoint; X is the column and Y the line, both from 0.</summary>
    public class Range
    {
        public Range(Point startPoint, Point endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point StartPoint { get; private set; }

        public Point EndPoint { get; private set; }
    }
}
