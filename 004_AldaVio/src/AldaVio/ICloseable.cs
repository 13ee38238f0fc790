// The program's own missing interface: a window or grid that can be closed by the host.
namespace AldaVio
{
    public interface ICloseable
    {
        void Close();
    }
}
