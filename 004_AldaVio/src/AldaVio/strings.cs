// The program's own missing texts of the equipment library (AldaVio.strings, read by
// frmEquipmentLibrary.PagingAndDefaults.cs): its confirmations and messages, and the wildcard that its name
// search and page box use. The callers pass most of them through the translator.
namespace AldaVio
{
    internal static class strings
    {
        /// <summary>The SQL LIKE wildcard appended to a typed name, so a search finds every name that starts with it.</summary>
        public const string SEARCH_PERCENT_SIGN = "%";
        /// <summary>The page box's text for "all pages".</summary>
        public const string EDIT_PERCENT_SIGN = "%";
        public const string STR_ACCESS_DENIED = "Access denied.";
        public const string GENERIC_CONFIRM_CAPTION = "Confirm";
        public const string GRID_SETTINGS_SAVE_RECORD_CONFIRM = "Save the changes to this record?";
        /// <summary>{0} is the manufacturer, {1} the equipment.</summary>
        public const string LIBRARY_SAVE_DISPLAY_PROPS_CONFIRM = "Save the display properties of {0} {1}?";
        public const string LIBRARY_CLEAR_PROJECT_DISPLAY_PROPERTIES_CONFIRM = "Clear the display properties of this equipment in the project?";
        public const string LIBRARY_CLEAR_SELECT_EQUIPMENT = "Select an equipment first.";
        public const string LIBRARY_CLEAR_DISPLAY_PROPS_CHECK = "The equipment has no display properties to clear.";
        public const string LIBRARY_CLEAR_DISPLAY_PROPS_CONFIRM = "Clear the display properties of this equipment?";
    }
}
