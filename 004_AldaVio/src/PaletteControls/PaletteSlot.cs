// The program's own missing class: the palette layouts of the colour picker's index-colour grids
// (PaletteControls.PaletteGridControl), under the names both the grid (PaletteLayout) and the
// colour editor (PaletteKind: its standard, file and continuous grids) use. It stands outside any
// namespace, as both ColorPicker and PaletteControls name it without one.
public class PaletteSlot
{
    /// <summary>
    /// Which colour indexes a grid shows: the 240 colours of the CAD index palette, the nine
    /// primary colours, or the six special shades.
    /// </summary>
    public enum PaletteLayout
    {
        CAD2000First16,
        Primaries,
        Specials
    }

    /// <summary>
    /// The colour editor's grids: standard colours, the shades below them, and the full grid.
    /// </summary>
    public static class PaletteKind
    {
        public const PaletteLayout Standard = PaletteLayout.Primaries;
        public const PaletteLayout File = PaletteLayout.Specials;
        public const PaletteLayout Continuous = PaletteLayout.CAD2000First16;
    }
}
