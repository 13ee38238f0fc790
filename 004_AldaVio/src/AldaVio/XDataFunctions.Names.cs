// The entity types XDataFunctions' callers write, which no file held (the program's own missing
// members of AldaVio.XDataFunctions). A cable polyline carries the type its readers compare in
// lower case ("cable", with its drawing info in the fourth reference), its labels the text type,
// and an insert made the program's own the block type.
namespace AldaVio
{
    public partial class XDataFunctions
    {
        public static class XAppNames
        {
            public const string XWCDATA_4 = "cable";
            public const string WCTEXT = "WCText";
        }

        public static class WCEntity_Types
        {
            public const string Block = "Block";
        }
    }
}
