// The program's own missing interface: marks the class that builds the equipment blocks
// (CreateBlock). Nothing calls through it.
namespace AldaVio
{
    public interface ICreateBlock
    {
    }
}
