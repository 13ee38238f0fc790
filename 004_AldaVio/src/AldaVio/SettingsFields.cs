// The program's own settings names (AldaVio.SettingsFields), which no file held: the names under
// which values are kept in a settings file.
namespace AldaVio
{
    public static class SettingsFields
    {
        /// <summary>
        /// User setting set from the command line (multisheetsetlayoutinittabs: / ...initalltabs:):
        /// whether the multi-sheet set layout opens all its tabs.
        /// </summary>
        public const string InitStringForTabsMultiSheetSet = "InitStringForTabsMultiSheetSet";
    }
}
