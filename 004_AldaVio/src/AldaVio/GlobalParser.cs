// The program's own missing classes (AldaVio.GlobalParser and AldaVio.StringTagCodes): messages
// the code keeps out of sight and asks for by tag code. As with the string table, no text is
// decoded: the answer is the string table's placeholder for the tag's number.
namespace AldaVio
{
    public static class StringTagCodes
    {
        public const int TAG01620 = 1620;
    }

    public static class GlobalParser
    {
        public static string PARSE(int tagCode)
        {
            return StringTable.Get(tagCode);
        }
    }
}
