// The program's own missing interface: a long operation that is started, and can be started again
// after a cancel.
namespace AldaVio
{
    public interface IStartable
    {
        void StartOperation();
    }
}
