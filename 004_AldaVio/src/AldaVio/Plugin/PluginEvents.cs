// The program's own plug-in notifications (AldaVio.Plugin.PluginEvents), which no file held:
// IBasicCadApp.NotifyAllPlugins takes one. Nothing in the program raises one yet, so it names none.
namespace AldaVio.Plugin
{
    public enum PluginEvents
    {
    }
}
