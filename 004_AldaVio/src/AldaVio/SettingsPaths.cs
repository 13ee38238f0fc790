// The program's own settings kinds (AldaVio.SettingsPaths), which no file held: SettingsUtilities
// keeps one settings file for each (application, project, drawing and user settings).
namespace AldaVio
{
    public enum SettingsPaths
    {
        Application,
        Project,
        Drawing,
        User,

        // The CMS plug-in's names for the same files: its project settings, its per-user
        // settings (the user's local data folder) and the application state.
        CMS = Project,
        CMSSettings = Project,
        USER_SETTINGS_FOLDER_CMS = User,
        UserLocalDocumentAndSettings = User,
        appState = Application
    }
}
