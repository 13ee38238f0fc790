// The program's own plug-in load results (AldaVio.PluginIntegration.PluginLoadReturnValues), which
// no file held: what PluginIntegration.LoadPlugin answers; the plug-in manager shows a message for
// each.
namespace AldaVio.PluginIntegration
{
    public enum PluginLoadReturnValues
    {
        Loaded,
        Failed,
        NotPermittedToRun,
        NoMethod
    }
}
