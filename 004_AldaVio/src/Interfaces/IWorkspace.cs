// The program's own missing interface: the workspace as the plug-ins receive it (IPluginCore Load,
// Unload and HasPermissionToRun; the plug-in loader's attach and release methods). Workspace
// implements it; nothing calls through it.
namespace AldaVio.Interfaces
{
    public interface IWorkspace
    {
    }
}
