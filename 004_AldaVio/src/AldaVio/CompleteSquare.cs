// The program's own missing types of the grid path finder (Pathfinder): one square of the grid
// and what it holds.
using VectorDraw.Geometry;

namespace AldaVio
{
    /// <summary>
    /// What a square of the path finder's grid holds.
    /// </summary>
    public enum SquareContent
    {
        Empty,
        StartPoint,
        EndPoint,
        Wall
    }

    /// <summary>
    /// One square of the grid: its content, its distance in steps from the start, whether it lies
    /// on the path found, and the drawing point it stands for.
    /// </summary>
    public class CompleteSquare
    {
        public SquareContent ContentCode { get; set; }
        public int DistanceSteps { get; set; }
        public bool IsPath { get; set; }
        public gPoint gPoint { get; set; }
    }
}
