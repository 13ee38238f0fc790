// The program's own missing interface: DataAccess.EmitNeedsRefresh asks every MDI child that
// implements it to reload its data.
namespace AldaVio
{
    public interface INeedsRefresh
    {
        void NeedsRefresh();
    }
}
