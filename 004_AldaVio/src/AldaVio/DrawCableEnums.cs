// The program's own missing enums of the cable drawing functions (DrawCableFunctions).
namespace AldaVio
{
    /// <summary>
    /// The side of a figure's bounding box that a point is nearer to.
    /// </summary>
    public enum PointOnSide
    {
        LefthandSide,
        RighthandSide
    }

    /// <summary>
    /// Which texts of a cable GetCableBubbleTexts collects: those at the start or end grip (or
    /// both), the aux text, the cable texts or the bubble texts.
    /// </summary>
    public enum GripsToInclude
    {
        StartGrip,
        EndGrip,
        Both,
        AuxText,
        CableInformation,
        BubbleInformation,
        BubbleOnly,
        CableOnly
    }

    /// <summary>
    /// The layer SignalizeItem puts a cable's figure on: the cable itself, its number, or a pin.
    /// </summary>
    public enum SignalLayers
    {
        BaseLayer,
        CableNO,
        Pin
    }
}
