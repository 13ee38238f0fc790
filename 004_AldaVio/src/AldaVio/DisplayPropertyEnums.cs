// The program's own missing enums of the block display settings (DisplayPropertyInfo): how a block
// is built (CreateBlock), which shape it takes, where its image sits and how its terminals merge.
// DisplayPropertyInfo keeps each one by its name.
namespace AldaVio
{
    /// <summary>
    /// The kind of block that is built for a piece of equipment.
    /// </summary>
    public enum CreationModes
    {
        FunctionalBlock,
        Device,
        SchematicBasic,
        ConceptLowDetail,
        ConceptHighDetail,
        ConceptFront,
        MechanicalFrontElevation,
        MechanicalSideElevation,
        MechanicalPlanView
    }

    /// <summary>
    /// The outline of the block: one of the stock shapes, a shape file, or a mappable terminal.
    /// </summary>
    public enum ShapeModes
    {
        StockShape,
        CustomShape,
        MappableTerminal
    }

    /// <summary>
    /// Whether terminals of the same name or row are drawn as one.
    /// </summary>
    public enum TerminalMergeModes
    {
        None,
        NeverMerge,
        ByName,
        ByRow
    }

    /// <summary>
    /// The picture shown in the block: none, the equipment's image or its drawing icon.
    /// </summary>
    public enum ImageDisplayModes
    {
        None,
        NoImage,
        Image,
        DWGIcon
    }

    /// <summary>
    /// Where the picture sits in the block.
    /// </summary>
    public enum ImagePositions
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// Where a mechanical view comes from: the drawing named in its path, the equipment's
    /// dimensions, or the dimensions when the drawing is not found.
    /// </summary>
    public enum MechanicalViewRules
    {
        ShowDwginPath,
        CreateFromDimensions,
        CreateFromDimensionIfNotFound
    }

    /// <summary>
    /// The set of values a new DisplayPropertyInfo starts from.
    /// </summary>
    public enum PresetModes
    {
        Default,
        DefaultValues,
        AldaVioDefaults,
        UserValues,
        SystemDiagram
    }

    /// <summary>
    /// The kind of value a display attribute holds; an Enum attribute maps labels to values.
    /// </summary>
    public enum DisplayAttributeType
    {
        String,
        Number,
        Boolean,
        Enum
    }
}
