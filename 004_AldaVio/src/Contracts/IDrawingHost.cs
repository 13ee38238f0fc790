// The program's own missing interface: marks the window that hosts a drawing (frmDraw). Both
// IDrawingHost (under "using Contracts;") and Contracts.IDrawingHost name this one type.
namespace Contracts
{
    public interface IDrawingHost
    {
    }
}
