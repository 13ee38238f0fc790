/*
 * Reads and writes settings stored as XML DataSet or DataTable files, one file per scope:
 * application, project, drawing and user. GetSettingsPathFile maps a scope to its file, and for
 * the project scope it uses Program.MainWorkSpace when no workspace is given. GetProjectSettings
 * loads that file; if reading fails, it has CadSettingsExport.SettingsExporter write the scope's
 * template and then reads again. GetProjectSetting and SetProjectSetting build on this to look up
 * one SETTINGNAME/Value row, or to update or add one, and they write the whole set back with its
 * schema. The nested DrawingSettings class works on drawingSettings.config by column position.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.CommonPaths;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    ///  Application, Project And Drawing Settings.
    ///  Initially settings are taken from Application folder(only once).Application Settings are usefull for exampl e to 
    /// read, every time the application start up, where Users keeps His own projects or from where the project will be run
    /// etc.
    ///  Settings related with project are Autonumber Variables For New Objects etc.
    ///  Settings related with Drawing are Drawing Units For Example.
    /// </summary>
    public class SettingsUtilities : ISettingsUtilities
    {
        /// <summary>
        /// Acts only when the directory holding the user settings file is missing. It creates that
        /// directory and copies every file from the DefaultSettings folder into it. It returns
        /// false if any step throws and true otherwise; an existing directory is left as it is,
        /// even if files are missing from it.
        /// </summary>
        public static bool CreatePathsAndFilesIfNotFound()
        {
            if (!Directory.Exists(Path.GetDirectoryName(SettingsUtilities.GetSettingsPath(SettingsPaths.User))))
            {
                try
                {
                    string directoryPath = Path.GetDirectoryName(SettingsUtilities.GetSettingsPath(SettingsPaths.User));

                    Directory.CreateDirectory(directoryPath);


                    // The source folder is the assembly path followed by a backslash and
                    // DefaultSettings.
                    string[] filePaths = Directory.GetFiles(String.Format(@"{0}\DefaultSettings", ApplicationPaths.GetAssemblyPath()));

                    foreach (String filePath in filePaths)
                    {
                        string fileName = Path.GetFileName(filePath);

                        // File.Copy without overwrite throws if the target name already exists,
                        // and the catch turns that into false; files copied before a failure stay
                        // where they are.
                        File.Copy(filePath, Path.Combine(directoryPath, fileName));
                    }

                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the support path file through SettingsExporter only when it does not exist yet.
        /// On failure it shows the exception message, plus any inner message, in a MessageBox and
        /// returns false.
        /// </summary>
        public static bool CreateSupportPathsFile()
        {
            if (!File.Exists(CommonPaths.Paths.GetSupportPathFilePath()))
            {
                try
                {
                    CadSettingsExport.SettingsExporter.funcCreateSupportPathFile();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "    Support Path File cannot be created.    " + (ex.InnerException != null ? ex.InnerException.Message : ""));
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Maps a scope to a file path, and an unknown scope yields an empty string. For Project, a
        /// null workspace is replaced by Program.MainWorkSpace and the file sits in that
        /// workspace's current project folder; the other scopes ignore the workspace.
        /// </summary>
        private static string GetSettingsPathFile(SettingsPaths sp, Workspace WorkSpace)
        {
            if (sp == SettingsPaths.Project && WorkSpace == null)
            {
                WorkSpace = Program.MainWorkSpace;
            }
            string path = string.Empty;

            switch (sp)
            {
                case SettingsPaths.Application:
                    // Application settings live in the app data directory, while drawing and user
                    // settings live in the user data directory; each file name is passed through
                    // xlate.TR first.
                    path = CommonPaths.Paths.GetAppDataDir() + Path.DirectorySeparatorChar + xlate.TR("appsettings.config");
                    break;
                case SettingsPaths.Project:
                    path = Path.Combine(WorkSpace.CurrentProjectLocation.ProjectPath, xlate.TR("projectsettings.config"));
                    break;
                case SettingsPaths.Drawing:
                    path = CommonPaths.Paths.GetUserDataDir() + Path.DirectorySeparatorChar + xlate.TR("dwgsettings.config");
                    break;
                case SettingsPaths.User:
                    path = CommonPaths.Paths.GetUserDataDir() + Path.DirectorySeparatorChar + xlate.TR("usersettings.config");
                    break;
                default:
                    break;
            }
            return path;
        }

        /// <summary>
        /// Resolves with no workspace, so the Project scope falls back to Program.MainWorkSpace.
        /// </summary>
        internal static String GetSettingsPath(SettingsPaths sp)
        {
            return GetSettingsPathFile(sp, null);
        }

        /// <summary>
        /// Read All Settings
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetProjectSettings(SettingsPaths sp, string dsName)
        {
            return GetProjectSettings(sp, dsName, null);
        }

        public static DataSet GetProjectSettings(SettingsPaths sp, string dsName, Workspace ws)
        {
            // The DataSet takes dsName as its name, and ReadXml then loads whatever tables and
            // schema the file contains.
            DataSet ds = new DataSet(dsName);


            // The same fallback as in GetSettingsPathFile happens here, so the recursive retries
            // below pass on the resolved workspace.
            if (sp == SettingsPaths.Project && ws == null)
            {
                ws = Program.MainWorkSpace;
            }

            // Declared outside the try so that both catch blocks can write a template to the same
            // path.
            string settingsPath = "";
            try
            {
                settingsPath = GetSettingsPathFile(sp, ws);
                ds.ReadXml(settingsPath);
                return ds;
            }
            catch (System.IO.FileNotFoundException)
            {

                //  DefaultValues
                switch (sp)
                {
                    case SettingsPaths.Application:
                        CadSettingsExport.SettingsExporter.WriteAppTemplate(settingsPath);
                        break;
                    // The project scope is filled by SaveTableToPath, and each of the other three
                    // scopes has its own template writer.
                    case SettingsPaths.Project:
                        CadSettingsExport.SettingsExporter.SaveTableToPath(settingsPath);
                        break;
                    case SettingsPaths.Drawing:
                        CadSettingsExport.SettingsExporter.WriteWideTemplate(settingsPath);
                        break;
                    case SettingsPaths.User:
                        CadSettingsExport.SettingsExporter.WriteUserTemplate(settingsPath);
                        break;

                }
                // Once the scope's template is written, the method calls itself to read the new
                // file.
                return GetProjectSettings(sp, dsName, ws);
            }
            catch (Exception)
            {
                //  Comes here When xml file not found and settings are Empty
                //  DefaultValues

                switch (sp)
                {
                    case SettingsPaths.Application:
                        CadSettingsExport.SettingsExporter.WriteAppTemplate(settingsPath);
                        break;
                    case SettingsPaths.Project:
                        CadSettingsExport.SettingsExporter.SaveTableToPath(settingsPath);
                        break;
                    case SettingsPaths.Drawing:
                        CadSettingsExport.SettingsExporter.WriteWideTemplate(settingsPath);
                        break;
                    case SettingsPaths.User:
                        CadSettingsExport.SettingsExporter.WriteUserTemplate(settingsPath);
                        break;

                }
                // Any other read failure, such as malformed XML, is handled the same way: the
                // scope's template writer is called with the path and the read is retried.
                return GetProjectSettings(sp, dsName, ws);
            }
        }

        public static String GetProjectSetting(SettingsPaths sp, string SettingName, string DefaultValue)
        {
            return GetProjectSetting(sp, SettingName, DefaultValue, null);
        }

        /// <summary>
        /// Returns the Value of the first row whose SETTINGNAME matches. If no row matches or the
        /// lookup throws, it stores DefaultValue through SetProjectSetting and returns it. Example:
        /// asking for a missing setting X with default 5 adds the row (X, 5) to the file and
        /// returns 5.
        /// </summary>
        public static String GetProjectSetting(SettingsPaths sp, string SettingName, string DefaultValue, Workspace ws)
        {
            DataSet ds = GetProjectSettings(sp, "MySettingsTable", ws);
            try
            {

                string expression;
                // Single quotes are doubled to fit DataTable.Select filter syntax, so it's becomes
                // 'it''s'. A null name is searched as an empty string.
                expression = "SETTINGNAME = '" + (SettingName ?? string.Empty).Replace("'", "''") + "'";
                DataRow[] foundRows;
                foundRows = ds.Tables[0].Select(expression);
                // With no match, foundRows is empty and foundRows[0] throws, which sends a missing
                // setting to the catch below.
                return foundRows[0]["Value"].ToString();
            }
            catch (Exception)
            {
                SetProjectSetting(sp, SettingName, DefaultValue, ws);
                return DefaultValue;
            }
        }

        public static void SetProjectSetting(SettingsPaths sp, string SettingName, string Value)
        {
            SetProjectSetting(sp, SettingName, Value, null);
        }

        /// <summary>
        /// Updates the Value of the first matching row or appends a new row, then writes the whole
        /// DataSet back to the scope's file together with its schema.
        /// </summary>
        public static void SetProjectSetting(SettingsPaths sp, string SettingName, string Value, Workspace ws)
        {
            DataSet ds = GetProjectSettings(sp, "MyValues", ws);
            try
            {

                string expression;
                expression = "SETTINGNAME = '" + (SettingName ?? string.Empty).Replace("'", "''") + "'";
                DataRow[] foundRows;
                foundRows = ds.Tables[0].Select(expression);

                if (foundRows.GetLength(0) > 0)
                {
                    foundRows[0]["Value"] = Value;
                    ds.WriteXml(GetSettingsPathFile(sp, ws), XmlWriteMode.WriteSchema);
                }
                else
                {
                    // Rows.Add fills columns by position, so the table's first column must hold
                    // the name and its second the value.
                    string[] row = { SettingName, Value };
                    ds.Tables[0].Rows.Add(row);
                    ds.WriteXml(GetSettingsPathFile(sp, ws), XmlWriteMode.WriteSchema);
                }

            }

            catch (System.Xml.XmlException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Array[0] = SettingName
        /// Array[1] = Value
        /// </summary>
        public static void setProjectSettings(SettingsPaths sp, DataTable dt)
        {
            setProjectSettings(sp, dt, null);
        }

        /// <summary>
        /// Overwrites the scope's file with the given table and its schema. Any failure becomes a
        /// generic Exception whose message names setAppSettings and which carries no inner
        /// exception.
        /// </summary>
        public static void setProjectSettings(SettingsPaths sp, DataTable dt, Workspace ws)
        {
            try
            {


                string XMLPath = GetSettingsPathFile(sp, ws);

                dt.WriteXml(XMLPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception)
            {
                throw new Exception("SettingsUtilities.setAppSettings()+++\n");

            }
        }

        /// <summary>
        /// This method and the three reset methods after it have empty bodies, so calling them
        /// changes nothing.
        /// </summary>
        public static void ResetUserSettings()
        {
        }

        public void ResetProjectSettings()
        {
        }

        public void ResetDrawingSettings()
        {
        }

        public void ResetApplicationSettings()
        {
        }

        /// <summary>
        /// All Users Settings
        /// </summary>
        public class DrawingSettings
        {


            /// <summary>
            ///  Get use DrawingSettings.use DataTable.Because only one line(Field) options available in one time.
            /// </summary>
            /// <returns>System Data Set with an only Table.Containing Drawing Settings of user.
            /// " Don't forget to Call SetUserDrawingSettings after manipulating dataset. 
            /// Or write new code to write your datatable greated by user . "</returns>
            public static System.Data.DataTable GetUserDrawingSettings()
            {
                System.Data.DataTable dt = new DataTable();

                // Reads drawingSettings.config from the user data directory on every call. A
                // missing file and any other read error are both rethrown as a plain Exception,
                // and the latter keeps the cause's message.
                try
                {
                    dt.ReadXml(CommonPaths.Paths.GetUserDataDir() + Path.DirectorySeparatorChar.ToString() + xlate.TR("drawingSettings.config"));
                    return dt;
                }
                catch (FileNotFoundException)
                {
                    throw new Exception(xlate.TR("Drawing Settings not found"));

                }
                catch (Exception ex1)
                {
                    throw new Exception(xlate.TR("Drawing Settings cannot read because of problem : ") + ex1.Message.ToString());

                }
            }

            /// <summary>
            ///  Get useful information about one line Drawing Settings.
            /// </summary>
            /// <param name="DrawingSettingName">Setting Name Info</param>
            public static String GetUserDrawingSetting(string DrawingSettingName)
            {
                System.Data.DataTable dt = GetUserDrawingSettings();

                // Columns are used by position: the name must sit at index 4 and the value at
                // index 1, whatever the columns are called.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.ItemArray.GetValue(4).ToString() == DrawingSettingName.ToString())
                    {
                        return dr.ItemArray.GetValue(1).ToString();
                    }
                }
                // Reached only when no row's column 4 equals the requested name.
                throw new Exception(xlate.TR("Drawing Setting Name Not exists"));


            }

            /// <summary>
            /// Set setting property name's value.
            /// </summary>
            public static void SetUserDrawingSetting(String DrawingSettingName, String SettingValue)
            {

                DataTable dt = new DataTable();

                try
                {
                    // This file name passes through xlate.TR, as in GetUserDrawingSettings.
                    string drwUserFile = Path.Combine(CommonPaths.Paths.GetUserDataDir(), xlate.TR("drawingSettings.config"));

                    dt.ReadXml(drwUserFile);


                    // Marks whether a row matched, so the file is written only after a change; an
                    // unknown name is ignored without error.
                    bool b = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.ItemArray[4].ToString() == DrawingSettingName.ToString())
                        {
                            dr.SetField<String>(1, SettingValue);

                            b = true;
                            break;

                        }
                    }

                    if (b)
                    {
                        setDrawingSettings(dt);
                    }

                }
                catch (Exception)
                {
                    // Every failure in reading, matching or saving, including one from
                    // setDrawingSettings, ends here with the same message.
                    throw new Exception("Invalid User Settings File");
                }
            }

            public static void setDrawingSettings(System.Data.DataTable dt)
            {
                try
                {
                    // The same path that GetUserDrawingSettings and SetUserDrawingSetting read, so
                    // a table read there and edited can be written back here.
                    string path = Path.Combine(CommonPaths.Paths.GetUserDataDir(), xlate.TR("drawingSettings.config"));

                    dt.WriteXml(path, XmlWriteMode.WriteSchema);


                }
                catch (Exception)
                {
                    throw new Exception("Invalid User Settings File");

                }

            }


        }
    }
}
