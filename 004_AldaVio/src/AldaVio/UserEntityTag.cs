// The program's own missing class (AldaVio.UserEntityTag): the parts of the attribute tags that
// mark the connection points of a composite block, as CreateBlock writes them ("Inpt" + n for an
// input, "Output" + n for an output).
namespace AldaVio
{
    public static class UserEntityTag
    {
        public const string cATTRIBUTE_CP_INPUT_COMPOSITE = "Inpt";
        public const string cATTRIBUTE_CP_OUTPUT_COMPOSITE = "Output";
    }
}
