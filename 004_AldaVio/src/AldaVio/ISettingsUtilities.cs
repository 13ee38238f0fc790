// The program's own settings-utilities contract (AldaVio.ISettingsUtilities), which no file held:
// the resets SettingsUtilities offers for each kind of settings.
namespace AldaVio
{
    public interface ISettingsUtilities
    {
        void ResetProjectSettings();
        void ResetDrawingSettings();
        void ResetApplicationSettings();
    }
}
