// The program's own missing classes (AldaVio.Const and AldaVio.internalProperties): the names of
// the extended-data entries XDataFunctions writes on a figure, the same WC_ entries modXData
// writes. The entity type entry is written first, so its presence marks a figure that holds the
// set (Const.DB_Prop); the version entry is the last one, which modXData reads as the close set.
namespace AldaVio
{
    public static class Const
    {
        public const string Entity_Type = "WC_ENTITY_TYPE";
        public const string DB_Prop = Entity_Type;
        public const string DB_Ref_1 = "WC_DB_REF_1";
        public const string DB_Ref_2 = "WC_DB_REF_2";
        public const string DB_Ref_3 = "WC_DB_REF_3";
        public const string DB_Ref_4 = "WC_DB_REF_4";
        public const string Assoc = "WC_ASSOC";
        public const string SRC = "WC_SRC";
        public const string DST = "WC_DST";
        public const string Version = "WC_VERSION";
        public const string CloseSet = Version;
    }

    /// <summary>
    /// The entries a cable's properties are read from: its entity type, and the fourth reference,
    /// which holds the cable's drawing info (DrawCableInfo.ToString()) as DrawCableFunctions
    /// writes it.
    /// </summary>
    public static class internalProperties
    {
        public const string WC_Entity_Type = Const.Entity_Type;
        public const string WC_Type41 = Const.DB_Ref_4;
    }
}
