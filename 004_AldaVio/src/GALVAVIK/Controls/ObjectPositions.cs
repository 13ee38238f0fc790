// The program's own missing enum: the nine spots of a rectangle where a title or a label is placed
// (the spot editor, the port direction picker, the snapshot and riser title blocks). The CMS
// plug-in keeps the same enum in the same order.
namespace GALVAVIK.Controls
{
    public enum ObjectPositions : int
    {
        TopLeft, MiddleTop, TopRight, MiddleRight, BottomRight, BottomCenter, BottomLeft, MiddleLeft, MiddleCenter
    }
}
