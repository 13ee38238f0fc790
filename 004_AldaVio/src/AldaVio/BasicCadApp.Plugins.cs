// The program's own IBasicCadApp.NotifyAllPlugins on BasicCadApp, which no file held.
using AldaVio.Plugin;

namespace AldaVio
{
    partial class BasicCadApp
    {
        /// <summary>
        /// No plug-in takes workspace events: IPluginCore has only Load, Unload and
        /// HasPermissionToRun, and PluginEvents names none, so there is no one to tell.
        /// </summary>
        public void NotifyAllPlugins(PluginEvents pluginEvent)
        {
        }
    }
}
