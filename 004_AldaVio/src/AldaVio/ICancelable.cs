// The program's own missing interface: a long operation (such as building a circuit drawing) that
// the user can stop while it runs.
namespace AldaVio
{
    public interface ICancelable
    {
        void CancelCurrentOperation();
    }
}
