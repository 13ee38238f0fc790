/*
 * Names two units, millimetres and inches, with explicit values 0 and 1.
 */
namespace BatchPlot
{
    public enum UnitOfMeasure
    {
        mm = 0,
        inch = 1
    }
}
