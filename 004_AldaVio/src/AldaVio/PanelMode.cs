// The program's own missing enum: the arrangement of the main window's dock panels for what the
// user is doing (frmMain.ApplyPanelMode).
namespace AldaVio
{
    public enum PanelMode
    {
        Default,
        General,
        Drawing,
        RoutingCableTray,
        Cablelayout
    }
}
