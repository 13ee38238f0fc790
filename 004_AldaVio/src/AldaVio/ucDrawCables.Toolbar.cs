// The program's own missing member of AldaVio.ucDrawCables: the draw cable command shows the panel
// and its tool bar in front of the other tool panels.
namespace AldaVio
{
    public partial class ucDrawCables
    {
        internal void BringToFrontCableToolBar()
        {
            this.Visible = true;
            this.BringToFront();
            this.MainBar.Visible = true;
        }
    }
}
