/*
 * Loads and holds the application, user and project settings objects and the recent-files list,
 * and saves each back to its own config file on request. The constructor works out the file paths,
 * creates the per-user folder under roaming application data if it is absent, reads application
 * and user keys, leaves project settings empty, and builds the skin name list and the MRU list.
 * Project settings are replaced whenever the workspace reports a project connection change: they
 * are read from the project folder when a connection exists and reset to an empty object
 * otherwise. The MRU list is written to disk each time a file is added.
 */
using System;
using System.IO;
using System.Collections.Generic;
using DevExpress.Skins;
using EntitySpaces.Core;
using GALVAVIK.Utils;
using AldaVio.CommonPaths;

namespace AldaVio
{
    public class Settings
    {
        /// <summary>
        /// Source of the project connection change event and of the project folder path used for
        /// project settings.
        /// </summary>
        private Workspace workspace = null;
        private String applicationSettingsFilePath = "";
        private String userSettingsFilePath = "";
        private String projectSettingsFilePath = "";
        private String supportPathFilePath = "";
        private String userMRUFilePath = "";
        private ApplicationSettings applicationSettings = null;
        private UserSettings userSettings = null;
        private ProjectSettings projectSettings = null;
        private MruList<String, MRUItem> myMRU = null;
        private List<String> skinNames = null;
        /// <summary>
        /// Each file path property is assigned before the ReadKeysFromConfig call that is given it,
        /// so the reads always get a filled-in path rather than the empty-string default.
        /// </summary>
        public Settings(Workspace ws)
        {
            workspace = ws;
            // Subscribed before anything is loaded; if a project is already connected when this
            // object is built, its settings are not read until the next change event fires.
            workspace.CurrentProjectConnectionChanged += new AldaVio.Delegates.WCCurrentProjectChangedDelegate(workspace_CurrentProjectConnection_Changed);

            String UserSettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TalsaRen");
            // The user folder is created here so that later writes of UserSettings.config and
            // MRU.config have a directory to go into.
            if (!Directory.Exists(UserSettingsPath))
            {
                Directory.CreateDirectory(UserSettingsPath);
            }
            String AppDataPath = Paths.GetAppDataDir();

            ApplicationSettingsFilePath = Path.Combine(AppDataPath, "Settings.config");
            UserSettingsFilePath = Path.Combine(UserSettingsPath, "UserSettings.config");
            UserMRUFilePath = Path.Combine(UserSettingsPath, "MRU.config");

            ApplicationSettings = new ApplicationSettings(this);
            ApplicationSettings.ReadKeysFromConfig(ApplicationSettingsFilePath);

            UserSettings = new UserSettings(this);
            UserSettings.ReadKeysFromConfig(UserSettingsFilePath);

            // Starts with an empty project settings object; keys are only read once a project
            // connection is reported.
            ProjectSettings = new ProjectSettings(this);

            InitSkinNames();

            InitMRU();
        }

        /// <summary>
        /// Swaps the project settings object to match the workspace's current connection.
        /// </summary>
        void workspace_CurrentProjectConnection_Changed(object sender, Delegates.WCCurrentProjectChangedEventArgs e)
        {
            if (workspace.CurrentProjectConnection != null)
            {
                // The project settings file sits in the project's own folder, so each project
                // keeps separate settings.
                ProjectSettingsFilePath = Path.Combine(workspace.CurrentProjectLocation.ProjectPath, "ProjSettings.config");
                 
                // A fresh object is built before reading, so keys left over from the previous
                // project do not carry into the new one.
                ProjectSettings = new ProjectSettings(this);
                ProjectSettings.ReadKeysFromConfig(ProjectSettingsFilePath);
            }
            else
            {
                // With no connection, project settings fall back to an empty object; the stored
                // file path keeps the last project's value.
                ProjectSettings = new ProjectSettings(this);
            }
        }
        public String ApplicationSettingsFilePath
        {
            get { return applicationSettingsFilePath; }
            set { applicationSettingsFilePath = value; }
        }
        public String UserSettingsFilePath
        {
            get { return userSettingsFilePath; }
            set { userSettingsFilePath = value; }
        }
        public String ProjectSettingsFilePath
        {
            get { return projectSettingsFilePath; }
            set { projectSettingsFilePath = value; }
        }
        public String SupportPathFilePath
        {
            get { return supportPathFilePath; }
            set { supportPathFilePath = value; }
        }
        public String UserMRUFilePath
        {
            get { return userMRUFilePath; }
            set { userMRUFilePath = value; }
        }
        public ApplicationSettings ApplicationSettings
        {
            get { return applicationSettings; }
            set { applicationSettings = value; }
        }
        public UserSettings UserSettings
        {
            get { return userSettings; }
            set { userSettings = value; }
        }

        public ProjectSettings ProjectSettings
        {
            get { return projectSettings; }
            set { projectSettings = value; }
        }
        public MruList<String, MRUItem> MRUList
        {
            get { return myMRU; }
            set { myMRU = value; }
        }
        public List<String> SkinNamesList
        {
            get { return skinNames; }
            set { skinNames = value; }
        }

        /// <summary>
        /// Rebuilds the skin name list from every skin registered with the skin manager, leaving
        /// out three by name.
        /// </summary>
        public void InitSkinNames()
        {
            SkinNamesList = new List<String>();
            foreach (SkinContainer cnt in SkinManager.Default.Skins)
            {
                // Lowercasing makes the match case-insensitive, so "Sharp" and "SHARP" are both
                // skipped; continue skips to the next skin in the foreach.
                switch (cnt.SkinName.ToLower())
                {
                    case "mcskin":
                    case "office 2010 silver":
                    case "sharp":
                        continue;
                    default:
                        SkinNamesList.Add(cnt.SkinName);
                        break;
                }
            }
        }
        /// <summary>
        /// Loads the recent-files list from UserMRUFilePath, or starts a new one when nothing is
        /// loaded.
        /// </summary>
        public void InitMRU()
        {
            MRUList = MruList<String, MRUItem>.LoadFromFile(UserMRUFilePath);
            // A null result is treated as no saved list, and a new list is created with the same
            // comparison used below.
            if (MRUList == null)
            {
                MRUList = new MruList<String, MRUItem>(6, delegate(String a, MRUItem b)
                {
                    return (a.Equals(b.FileName));
                }
                );
            }
            else
            {
                // A loaded list gets the same comparison assigned, so Find matches entries the
                // same way whether the list came from disk or was created fresh.
                MRUList.CompareFunc = delegate(String a, MRUItem b)
                {
                    return (a.Equals(b.FileName));
                };
            }
        }
        /// <summary>
        /// Moves a file to the recent-files list as a new entry, removing any earlier match first
        /// so it is not listed twice, then saves the list.
        /// </summary>
        public void AddMRUFileName(String filePath)
        {
            String lastProjName = Path.GetFileName(filePath);
            // The lookup key is only the file name part, e.g. "Proj.avp" for "C:\Work\Proj.avp",
            // compared against each item's FileName.
            MRUItem lastOpenItem = MRUList.Find(lastProjName);
            if (lastOpenItem != null)
            {
                MRUList.Items.Remove(lastOpenItem);
            }
            MRUList.Add(new MRUItem(filePath));

            // Saved at once, so the list on disk follows every addition without a separate save
            // call.
            MRUList.SaveToFile(UserMRUFilePath);
            RaiseSettingsChanged();
        }
        public void RaiseSettingsChanged()
        {
        }
        public void SaveApplicationSettings()
        {
            ApplicationSettings.WriteKeysToConfig(ApplicationSettingsFilePath);
        }
        public void SaveUserSettings()
        {
            UserSettings.WriteKeysToConfig(UserSettingsFilePath);
        }
        public void SaveProjectSettings()
        {
            // Nothing is written while no project location is set, because ProjectSettingsFilePath
            // is only assigned when a project connection arrives.
            if (workspace.CurrentProjectLocation != null)
            {
                ProjectSettings.WriteKeysToConfig(ProjectSettingsFilePath);
            }
        }
    }
}
