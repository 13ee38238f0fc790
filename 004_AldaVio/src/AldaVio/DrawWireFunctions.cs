// The program's own missing class (AldaVio.DrawWireFunctions): the names its callers read when
// they edit a cable. A segment's entity type ends with SEGMENT; a cable that is drawn again from
// edited info carries NOT_ASSIGNED as its cable number until numbers are assigned.
namespace AldaVio
{
    public static class DrawWireFunctions
    {
        public const string SEGMENT = "_SEGMENT";
        public const string NOT_ASSIGNED = "NOT ASSIGNED";
    }
}
