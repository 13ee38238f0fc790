// The program's own constants (AldaVio.Constants), which no file held: the literals the system-name
// numbering (SysNameHelper) and the plug-in loader (PluginIntegration) name.
namespace AldaVio
{
    public static class Constants
    {
        #region System names
        /// <summary>
        /// The Field of the system-name format detail that holds the running number.
        /// </summary>
        public const string strSequenceNumber = "SequenceNumber";

        /// <summary>
        /// Regex group names of the sequence and the suffix/prefix series parts, upper case since
        /// the group names are compared upper-cased.
        /// </summary>
        public const string SSNFMDSequenceNumber = "SEQUENCENUMBER";
        public const string SSNFMDSufPreSerNo = "SUFPRESERNO";

        public const string String0 = "0";
        public const char char0 = '0';
        public const char chrUnderScore = '_';
        public const char chrComma = ',';
        public const string strEmptyString = "";

        /// <summary>
        /// The first value of a letter series (IncrementString counts "a".."z").
        /// </summary>
        public const string ConstA = "a";
        #endregion

        #region Plug-ins
        /// <summary>
        /// Every file of a plug-in folder is looked at; the extension decides what it is.
        /// </summary>
        public const string PluginPattern = "*.*";

        /// <summary>
        /// A plug-in descriptor (a PluginInfo written by PluginSerializer).
        /// </summary>
        public const string Ext_plugin = ".plugin";
        public const string Ext_DLL = ".dll";

        /// <summary>
        /// The shared data library (the AldaVio.ES.Common classes) in the program's folder, which
        /// is no plug-in: here the data layer's assembly. Compared lower case.
        /// </summary>
        public const string wcES_Common_dll = "aldavio.dal.dll";

        /// <summary>
        /// The IPluginCore methods a plug-in is attached and released with.
        /// </summary>
        public const string attachWsMethodName = "Load";
        public const string releaseWsMethodName = "Unload";

        /// <summary>
        /// The name Program gives the main UI thread, the one plug-ins are hosted on.
        /// </summary>
        public const string PluginServiceHostThread = "Main AldaVio UI Thread";
        #endregion
    }
}
