// The program's own missing enum: the mode the licence puts the program in (Workspace.AppMode).
// UNKNOWN (0) is the mode before the licence has been checked. The licence check (Workspace) sets
// TRIAL, XLT, PRO, ENTERPRISE or XL; the windows also test for the restricted modes Normal,
// Editing, VIEW, DEMO, Panel and NoProject (the equipment library's settings pages).
namespace AldaVio
{
    public enum AppModes
    {
        UNKNOWN = 0,
        TRIAL,
        XLT,
        PRO,
        ENTERPRISE,
        XL,
        Normal,
        Editing,
        VIEW,
        DEMO,
        Panel,
        NoProject
    }
}
