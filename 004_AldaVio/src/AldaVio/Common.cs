// The program's own missing class (AldaVio.Common): the names the drawings and the command
// handling share — the block names and attribute tags that mark the program's own inserts, the
// extended-data version tag, the reserved system names and layouts, and the command names that
// the drawing window reacts to — and the program's hidden messages, asked for by number.
// Common is a class, not a namespace: the code reads Common.X constants (case labels) unqualified
// from namespace AldaVio. AldaVio.Common.AldaVio_StringTable is therefore a nested class here.
namespace AldaVio
{
    public static class Common
    {
        // Wire types (compared in lower case with the entity type of a polyline).
        public const string DEFAULT_WIRE = "wc_cable";
        public const string NESTED_WIRE = "wc_nested_cable";

        // An insert whose block name holds this is exploded when it is inserted.
        public const string FIXIT_INSERT = "WC_FIXIT";

        // The attribute that identifies a block of the program, its value for the program's own
        // blocks, and the attribute that holds the block's version.
        public const string TAG_IDENT_STRING = "WC_IDENT";
        public const string ALDAVIO_INSERT_IDENT_STRING = "ALDAVIO_INSERT";
        public const string ALDAVIO_INSERT_VERSIONID_STRING = "WC_VERSIONID";

        // Ident values of the 6.x equipment and functional unit blocks.
        public const string SP_ISO_MIN = "SP_ISO_MIN";
        public const string SP_ISO_FUT = "SP_ISO_FUT";
        public const string SP_ISO_MIN_TAG = "SP_ISO_MIN_TAG";
        public const string SP_ISO_FUT_TAG = "SP_ISO_FUT_TAG";

        // The extended-data entry that holds the version an insert was made with, the block
        // property that holds a 7.x block's identifier, and the version written for this one.
        public const string ALDAVIO_VERSION_TAG_NAME = "WC_VERSION";
        public const string ALDAVIO_VERSION_IDENTIFIER_NAME = "WC_VERSION_IDENTIFIER";
        public const string ALDAVIO_CURRENT_VERSION = "TalsaRen";

        // The program's own block names.
        public const string EQUIPMENT_BLOCK_NAME = "WC_EQUIPMENT";
        public const string FUNCTIONAL_UNIT_BLOCK_NAME = "WC_FUNCTIONAL_UNIT";
        public const string RACK_BLOCK_NAME = "WC_RACK";
        public const string CABINET_BLOCK_NAME = "WC_CABINET";
        public const string AREALIST_BLOCK_NAME = "WC_AREALIST";
        public const string SYSTEMS_BLOCK_NAME = "WC_SYSTEMS";
        public const string ZONELIST_BLOCK_NAME = "WC_ZONELIST";
        public const string LOCATIONLIST_BLOCK_NAME = "WC_LOCATIONLIST";
        public const string EQUIPMENT_AUTOCAD_BLOCK_NAME = "WC_EQUIPMENT_ACAD";
        public const string FU_AUTOCAD_BLOCK_NAME = "WC_FUNCTIONAL_UNIT_ACAD";
        public const string PORTARRAYELEMENT_BLOCK_NAME = "WC_PORTARRAYELEMENT";
        public const string PORTARRAYPINNAME_BLOCK_NAME = "WC_PORTARRAYPINNAME";
        public const string PORTARRAYCABLENAME_BLOCK_NAME = "WC_PORTARRAYCABLENAME";
        public const string PORTARRAYPOLARITY_BLOCK_NAME = "WC_PORTARRAYPOLARITY";
        public const string SYSTEMSLIST_BLOCK_NAME = "WC_SYSTEMSLIST";
        public const string SHEETNAME_BLOCK_NAME = "WC_SHEETNAME";

        // Reserved system names and entity types (compared in upper case).
        public const string UNDEFINED = "UNDEFINED";
        public const string UNUSED = "UNUSED";
        public const string WANTED = "WANTED";

        // Layouts the read-only check leaves alone: the base layout (compared in lower case) and
        // the private one (compared in upper case).
        public const string CN_BASE = "base";
        public const string PRIV_IGNORE = "PRIV_IGNORE";

        // Command names: compared as given, in upper case, or in lower case as the handler does.
        public const string CN_ZOOM = "zoom";
        public const string CN_USCALE = "USCALE";
        public const string CN_ROTATE = "ROTATE";
        public const string CN_SCALE = "SCALE";
        public const string CN_MOVE = "MOVE";
        public const string CN_EXPLODE = "EXPLODE";
        public const string CN_ERASE = "erase";
        public const string CN_CONVERTOLD = "convertold";
        public const string CN_COPYCLIP = "copyclip";

        /// <summary>
        /// Texts the code names by constant and passes through the translator.
        /// </summary>
        public static class AldaVio_StringTable
        {
            /// <summary>
            /// The default system name of equipment that has no system name yet; the drawing scan
            /// lists such equipment as unassigned.
            /// </summary>
            public const string NSTR_SYSTEM = "SYSTEM";
        }

        /// <summary>
        /// The application modes under the names the drawing panels compare with.
        /// </summary>
        public static class AldaVioAppMode
        {
            public const AppModes Trial = AppModes.TRIAL;
        }

        /// <summary>
        /// The program's messages are kept out of sight and asked for by number; as with the
        /// string table, the answer is the placeholder for that number.
        /// </summary>
        public static string GetAppMessageString(int id)
        {
            return StringTable.Get(id);
        }
    }
}
