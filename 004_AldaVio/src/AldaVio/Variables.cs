// The program's own message texts (AldaVio.Variables), which no file held: the messages and log
// lines of the plug-in loader and the text pattern of a stock shape. Callers pass them through the
// translator where they show them.
namespace AldaVio
{
    public static class Variables
    {
        /// <summary>
        /// {0} is the plug-in name, {1} the load error.
        /// </summary>
        public const string CouldnotLoadPlugin = "Could not load the plug-in {0}: {1}";
        public const string YourAreTryingToLoadAPluginNamed = "Loading the plug-in {0}.";
        public const string CommandLongNameMetadataLog = "Registered the plug-in command {0} with a button.";
        public const string CommandLongNameMetadataLogNoButton = "Registered the plug-in command {0} without a button.";
        public const string PluginWasLoadedLog = "The plug-in was loaded with its button.";
        public const string PluginWasLoadedLogNoButton = "The plug-in was loaded without a button.";
        public const string CannotCallMethod = "This method can only be called on the plug-in host thread.";
        public const string BarManagerNeededForPluginButton = "A bar manager is needed to place the plug-in button.";

        /// <summary>
        /// {0} is the shape's description.
        /// </summary>
        public const string StockShape_ToString = "{0}";
    }
}
