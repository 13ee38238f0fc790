// The program's own missing class (AldaVio.CommandActions): the support path entry under which the
// insert styles (cable pointers among them, in its Pointers folder) are kept.
namespace AldaVio
{
    public static class CommandActions
    {
        public const string IM_CMD_TITLE_INSERT_STYLE = "Insert Styles";
    }
}
