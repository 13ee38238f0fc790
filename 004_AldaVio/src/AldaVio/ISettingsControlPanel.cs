// The program's own missing interface: one page of the settings dialog. Every page loads its
// values from the workspace, writes them back and can restore its defaults.
namespace AldaVio
{
    public interface ISettingsControlPanel
    {
        void GetSettings(Workspace ws);
        void SaveSettings(Workspace ws);
        void RestoreDefaults(Workspace ws);
    }
}
