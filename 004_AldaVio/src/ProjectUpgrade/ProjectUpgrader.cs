/*
 * Upgrades an open project by checking the version stored in its schema table, stamping the
 * version in the global database, running script files from the common folder against SQL Server
 * or VistaDB, rescaling saved cable drawing values and copying stored project settings into the
 * workspace. The methods read the project connection, location and settings from the Workspace
 * given to the constructor, and they read them at call time. The script and conversion methods
 * clear the stored error text when they start and record failure messages there, so a caller
 * checks the boolean result and then reads GetLastError. The schema checks,
 * EnsureGlobalSchemaVersion and LoadProjectSettings never touch that error text.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using VistaDB.Provider;
using System.Data;
using AldaVio;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;

namespace ProjectUpgrade
{
	/// <summary>
	/// Each instance is bound to one workspace and keeps a single error string. Every script or
	/// conversion call overwrites that string, so a message from an earlier call is lost once the
	/// next one starts.
	/// </summary>
	internal class ProjectUpgrader
	{
		#region User Methods
        /// <summary>
        /// For this class to work properly, the currently open project must be set in the {AldaVio.Workspace} class.
        /// </summary>
        /// <param name="workspace"></param>
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProjectUpgrader(Workspace workspace)
        {
            // The workspace is kept by reference. The project it has open when a method runs, not
            // the one open when the upgrader was built, is the one that method works on.
            this.currentWorkspace = workspace;
            // Starting from null lets GetLastError return null until some method records a
            // failure.
            this.SetLastError(null);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public string GetLastError()
        {
            return this.lastError;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetLastError(string value)
        {
            // Null means no error. The script and conversion methods pass null here at their start
            // so that an old message cannot be mistaken for a new one.
            this.lastError = value;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ProjectSchemaIsCompatible()
        {
            // The whole schema version table is loaded, but only the first row is examined. A
            // version that starts with either of two prefixes makes the result false. An empty
            // table, an empty version or any exception while loading all give true, so the check
            // passes unless a matching version is actually read.
            try
            {
                SchemaVersionCollection _vCollection = new SchemaVersionCollection(currentWorkspace.CurrentProjectConnection);
                if (_vCollection.LoadAll())
                {
                    // Unlike the other two checks, the value is not trimmed here. Leading spaces
                    // in the stored version therefore stop the prefix from matching, and the
                    // result stays true.
                    if (string.IsNullOrEmpty(_vCollection[0].Version) == false)
                        if (_vCollection[0].Version.StartsWith(StringLookup.StringTable.XZMojP307J9(706474)) ||
                            _vCollection[0].Version.StartsWith(StringLookup.StringTable.XZMojP307J9(706480)))
                            return false;
                    return true;
                }
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ProjectSchemaIsAllowed()
        {
            // This has the same shape as the compatibility check, but it compares the whole
            // trimmed version for equality with either of two values. A stored value with
            // surrounding spaces still matches, because Trim removes them before the comparison.
            // Load failures and exceptions give true.
            try
            {
                SchemaVersionCollection _vCollection = new SchemaVersionCollection(currentWorkspace.CurrentProjectConnection);
                if (_vCollection.LoadAll())
                {
                    if (string.IsNullOrEmpty(_vCollection[0].Version) == false)
                        if (_vCollection[0].Version.Trim() == StringLookup.StringTable.XZMojP307J9(706486) ||
                            _vCollection[0].Version.Trim() == StringLookup.StringTable.XZMojP307J9(706504))
                            return false;
                    return true;
                }
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ProjectSchemaIsNotBlocked()
        {
            // This compares the trimmed first-row version for equality with one value and returns
            // false only on a match. An empty table, an empty version or an exception gives true.
            try
            {
                SchemaVersionCollection _vCollection = new SchemaVersionCollection(currentWorkspace.CurrentProjectConnection);
                if (_vCollection.LoadAll())
                {
                    if (string.IsNullOrEmpty(_vCollection[0].Version) == false)
                        if (_vCollection[0].Version.Trim() == StringLookup.StringTable.XZMojP307J9(706522))
                            return false;
                    return true;
                }
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// This method checks the schema version in the schemaVersion table of the
        /// underlying global database and sets it in the loaded collection.
        /// </summary>
        /// <param name="connection">The connection from which the changes are based</param>
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EnsureGlobalSchemaVersion(esConnectionElement connection)
        {
            // Only a caught exception returns true. Every path that reaches the table returns
            // false: finding the prefix (nothing is written), rewriting the first row, or adding a
            // row to an empty table. A caller cannot tell those three cases apart from the result.
            try
            {
                AldaVio.GlobalDataAccess.SchemaVersionCollection _vCollection = new AldaVio.GlobalDataAccess.SchemaVersionCollection(connection);
                AldaVio.GlobalDataAccess.SchemaVersion vNewEntry;
                if (_vCollection.LoadAll())
                {
                    if (string.IsNullOrEmpty(_vCollection[0].Version) == false)
                        if (_vCollection[0].Version.StartsWith(StringLookup.StringTable.XZMojP307J9(706540)))
                            return false;
                    // This is reached when the first row's version is empty or lacks the prefix.
                    // Only that row is rewritten and saved; any further rows keep their values.
                    _vCollection[0].Version = StringLookup.StringTable.XZMojP307J9(706546);
                    _vCollection.Save();
                }
                else
                {
                    // An empty table gets one new row carrying the version string. It is saved at
                    // once, and the method returns without reaching the final return.
                    vNewEntry = _vCollection.AddNew();
                    vNewEntry.Version = StringLookup.StringTable.XZMojP307J9(706552);
                    _vCollection.Save();
                    return false;
                }
            }
            catch
            {
                return true;
            }
            return false;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RunSqlScriptFile()
        {

            // A missing project connection is thrown as an exception before any file or database
            // work. It is not stored as the last error.
            if (currentWorkspace.CurrentProjectConnection == null)
                throw new NullReferenceException(StringLookup.StringTable.XZMojP307J9(706558));
            this.SetLastError(null);
            // The script is always looked up in the AldaVio7 common folder.
            string path = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7) + StringLookup.StringTable.XZMojP307J9(706616);
            // A missing script file also throws rather than returning false, so callers must catch
            // it. GetLastError stays null in that case.
            if (File.Exists(path) == false)
                throw new FileNotFoundException(StringLookup.StringTable.XZMojP307J9(706704) + path);

            // The SQL Server connection only receives the project's connection string here.
            // ExecuteSqlQuery opens it later.
            SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection();
            _SqlConnection.ConnectionString = currentWorkspace.CurrentProjectConnection.ConnectionString;
            TextReader _TextReader = new StreamReader(path);
            string queryToExec = null;
            try
            {
                queryToExec = _TextReader.ReadToEnd();
                _TextReader.Close();
                // One token is replaced with the project's database name, then two other tokens
                // are removed, in that order. If CurrentProjectLocation is null, the resulting
                // exception is caught below and its message becomes the last error.
                queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(706732), this.currentWorkspace.CurrentProjectLocation.DatabaseName);
                queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(706758), "");
                queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(706766), "");
            }
            catch (Exception exc)
            {
                _TextReader.Close();
                this.SetLastError(exc.Message);
                return false;
            }
            // On a SqlException, ExecuteSqlQuery has already stored the message, so only false is
            // passed on here.
            if (this.ExecuteSqlQuery(queryToExec, _SqlConnection) == false)
                return false;
            return true;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RunVistaDbScriptFile()
        {
            // The VistaDB variant runs the file text unchanged: no token is replaced or removed,
            // unlike the SQL Server methods.
            if (currentWorkspace.CurrentProjectConnection == null)
                throw new NullReferenceException(StringLookup.StringTable.XZMojP307J9(706774));
            this.SetLastError(null);
            string path = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7) + StringLookup.StringTable.XZMojP307J9(706832);
            if (File.Exists(path) == false)
                throw new FileNotFoundException(StringLookup.StringTable.XZMojP307J9(706926) + path);

            TextReader _TextReader = new StreamReader(path);
            string queryToExec = null;
            try
            {
                queryToExec = _TextReader.ReadToEnd();
                _TextReader.Close();
            }
            catch (Exception exc)
            {
                _TextReader.Close();
                this.SetLastError(exc.Message);
                return false;
            }

            // Open the connection and execute the query
            using (VistaDBConnection _conn = new VistaDBConnection())
                using (VistaDBCommand _cmd = new VistaDBCommand())
                    try
                    {
                        // Any exception from opening or executing is caught and stored, not only
                        // database errors. The using blocks still dispose the command and the
                        // connection when the catch returns false.
                        _conn.ConnectionString = currentWorkspace.CurrentProjectConnection.ConnectionString;
                        _conn.Open();
                        _cmd.Connection = _conn;
                        _cmd.CommandText = queryToExec;
                        // The whole file is sent as a single command text, so its statements
                        // succeed or fail as one call.
                        _cmd.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        this.SetLastError(exc.Message);
                        return false;
                    }
            return true;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RunVistaDbScriptByName(string scriptName)
        {

            if (currentWorkspace.CurrentProjectConnection == null)
                throw new NullReferenceException(StringLookup.StringTable.XZMojP307J9(706954));
            this.SetLastError(null);
            // The caller's scriptName is appended after a fixed folder segment with no checks. For
            // example, "x.sql" resolves to the common folder, then that segment, then "x.sql".
            string path = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7) + StringLookup.StringTable.XZMojP307J9(707012) + scriptName;
            if (File.Exists(path) == false)
                throw new FileNotFoundException(StringLookup.StringTable.XZMojP307J9(707046) + path);

            TextReader _TextReader = new StreamReader(path);
            string queryToExec = null;
            try
            {
                queryToExec = _TextReader.ReadToEnd();
                _TextReader.Close();
            }
            catch (Exception exc)
            {
                _TextReader.Close();
                this.SetLastError(exc.Message);
                return false;
            }

            // Open the connection and execute the query
            using (VistaDBConnection _conn = new VistaDBConnection())
                using (VistaDBCommand _cmd = new VistaDBCommand())
                    try
                    {
                        _conn.ConnectionString = currentWorkspace.CurrentProjectConnection.ConnectionString;
                        _conn.Open();
                        _cmd.Connection = _conn;
                        _cmd.CommandText = queryToExec;
                        _cmd.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        this.SetLastError(exc.Message);
                        return false;
                    }


            return true;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RunSqlScriptByName(string scriptName)
        {

            if (currentWorkspace.CurrentProjectConnection == null)
                throw new NullReferenceException(StringLookup.StringTable.XZMojP307J9(707074));
            this.SetLastError(null);
            string path = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7) + StringLookup.StringTable.XZMojP307J9(707132) + scriptName;
            if (File.Exists(path) == false)
                throw new FileNotFoundException(StringLookup.StringTable.XZMojP307J9(707166) + path);

            SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection();
            _SqlConnection.ConnectionString = currentWorkspace.CurrentProjectConnection.ConnectionString;
            TextReader _TextReader = new StreamReader(path);
            string queryToExec = null;
            try
            {
                queryToExec = _TextReader.ReadToEnd();
                _TextReader.Close();
                // This replaces the database name token and removes only one token.
                // RunSqlScriptFile removes two, so scripts run by name keep the other token.
                queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(707194), this.currentWorkspace.CurrentProjectLocation.DatabaseName);
                queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(707220), "");
            }
            catch (Exception exc)
            {
                _TextReader.Close();
                this.SetLastError(exc.Message);
                return false;
            }
            if (this.ExecuteSqlQuery(queryToExec, _SqlConnection) == false)
                return false;

            return true;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RunSqlUpgradeScript(esConnectionElement connection)
        {

            // This method uses the connection passed in rather than the workspace's project
            // connection. A null argument throws at the connection string read below.
            this.SetLastError(null);
            string path = ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio7) + StringLookup.StringTable.XZMojP307J9(707228);
            if (File.Exists(path) == false)
                throw new FileNotFoundException(StringLookup.StringTable.XZMojP307J9(707314) + path);

            SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection();
            _SqlConnection.ConnectionString = connection.ConnectionString;
            TextReader _TextReader = new StreamReader(path);
            string queryToExec = null;
            try
            {
                queryToExec = _TextReader.ReadToEnd();
                _TextReader.Close();
            }
            catch (Exception)
            {
                // A read failure returns false without storing a message, so GetLastError returns
                // null after this path.
                _TextReader.Close();
                return false;
            }
            // One token is stripped outside the try. No database name is substituted, unlike the
            // project script methods.
            queryToExec = queryToExec.Replace(StringLookup.StringTable.XZMojP307J9(707342), "");
            // An execution failure returns false. Its message remains available from GetLastError.
            if (this.ExecuteSqlQuery(queryToExec, _SqlConnection))
                return true;
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ExecuteSqlQuery(string query, SqlConnection connection)
        {
            // An already open connection is closed and reopened, so each query starts on a fresh
            // open. Open sits outside the try, so a failure to connect propagates to the caller
            // instead of returning false.
            if (connection.State == ConnectionState.Open)
                connection.Close();
            connection.Open();
            SqlCommand _SqlCommand = new SqlCommand(query, connection);
            try
            {
                // Only a SqlException is turned into false plus a stored message. Other exception
                // types from execution propagate.
                _SqlCommand.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                this.SetLastError(err.Message);
                return false;
            }
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ConvertDrawingInfoToHundredths()
        {
            string strPath = string.Empty;
            this.SetLastError(null);
            // The error text is cleared first, then a missing project location throws. The
            // exception itself is not stored.
            if (this.currentWorkspace.CurrentProjectLocation == null)
                throw new NullReferenceException(StringLookup.StringTable.XZMojP307J9(707350));
            // The drawing settings file path is the project path followed by a fixed file name.
            strPath = this.currentWorkspace.CurrentProjectLocation.ProjectPath + StringLookup.StringTable.XZMojP307J9(707408);
            // When the file is missing, a message is stored, a default DrawCableInfo is written at
            // that path, and the method returns false. A second call then finds that default file
            // and scales its values.
            if (File.Exists(strPath) == false)
            {
                this.SetLastError(StringLookup.StringTable.XZMojP307J9(707462));
                CableDrawingInfoFileOperations.SaveAs(strPath, new DrawCableInfo());
                return false;
            }
            DrawCableInfo _DrawcableInfo = CableDrawingInfoFileOperations.LoadFromFile(strPath);
            // A file that cannot be loaded is replaced by a default DrawCableInfo, so its previous
            // content is overwritten before false is returned.
            if (_DrawcableInfo == null)
            {
                this.SetLastError(StringLookup.StringTable.XZMojP307J9(707660));
                CableDrawingInfoFileOperations.SaveAs(strPath, new DrawCableInfo());
                return false;
            }
            // Each of the seventeen distance and size fields is multiplied by one hundred; for
            // example, a Height of 1.5 becomes 150. Nothing records that the conversion was done,
            // so a second call turns 150 into 15000. The method must run only once per file.
            _DrawcableInfo.ARXoffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.ARXoffset);
            _DrawcableInfo.ARYoffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.ARYoffset);
            _DrawcableInfo.AuxTextHeight = MathEx.MultiplyByOneHundred(_DrawcableInfo.AuxTextHeight);
            _DrawcableInfo.Bulge = MathEx.MultiplyByOneHundred(_DrawcableInfo.Bulge);
            _DrawcableInfo.BussFlagXDist = MathEx.MultiplyByOneHundred(_DrawcableInfo.BussFlagXDist);
            _DrawcableInfo.BussFlagYDist = MathEx.MultiplyByOneHundred(_DrawcableInfo.BussFlagYDist);
            _DrawcableInfo.CableTextHeight = MathEx.MultiplyByOneHundred(_DrawcableInfo.CableTextHeight);
            _DrawcableInfo.DestTerminalOffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.DestTerminalOffset);
            _DrawcableInfo.DestVSpacing = MathEx.MultiplyByOneHundred(_DrawcableInfo.DestVSpacing);
            _DrawcableInfo.DestYPointOffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.DestYPointOffset);
            _DrawcableInfo.Height = MathEx.MultiplyByOneHundred(_DrawcableInfo.Height);
            _DrawcableInfo.Hoffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.Hoffset);
            _DrawcableInfo.Shift = MathEx.MultiplyByOneHundred(_DrawcableInfo.Shift);
            _DrawcableInfo.SrcTerminalOffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.SrcTerminalOffset);
            _DrawcableInfo.SrcVSpacing = MathEx.MultiplyByOneHundred(_DrawcableInfo.SrcVSpacing);
            _DrawcableInfo.SrcYPointOffset = MathEx.MultiplyByOneHundred(_DrawcableInfo.SrcYPointOffset);
            _DrawcableInfo.Width = MathEx.MultiplyByOneHundred(_DrawcableInfo.Width);
            // The scaled values overwrite the same file they were read from.
            CableDrawingInfoFileOperations.SaveAs(strPath, _DrawcableInfo);
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(
            global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadProjectSettings()
        {
            // The settings object is changed in place and saved at the end. This method returns
            // true on every path that finishes; it never returns false.
            AldaVio.ProjectSettings _ProjectSettings = this.currentWorkspace.Settings.ProjectSettings;

            // Each value is read from the project settings path, with a default used when the
            // setting is absent. The boolean defaults come from false.ToString(), which is "False"
            // and parses back cleanly. A stored value that bool.Parse or int.Parse rejects throws
            // a FormatException, which leaves this method before the save.
            _ProjectSettings.AddPinoutDataforEachCable = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(707858), false.ToString()));

            _ProjectSettings.BOMCablesFilterString = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(707922), "");

            _ProjectSettings.BOMEquipmentFilterString = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(707968), "");

            _ProjectSettings.BuildRacksFromTheTopDown = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708020), false.ToString()));

            _ProjectSettings.DefaultBlockSettings = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708082), "");

            _ProjectSettings.DefaultCableManufacturer = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708130), StringLookup.StringTable.XZMojP307J9(708186));

            _ProjectSettings.DefaultCableType = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708202), StringLookup.StringTable.XZMojP307J9(708242));

            // The stored text is passed to int.Parse, so a non-numeric value stops the load here,
            // and the settings assigned so far are not saved.
            _ProjectSettings.DefaultRackHeight = int.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708254), StringLookup.StringTable.XZMojP307J9(708304)));

            _ProjectSettings.DefaultSubnetMask = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708312), StringLookup.StringTable.XZMojP307J9(708350));

            _ProjectSettings.DefaultSubnetMode = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708380), false.ToString()));

            _ProjectSettings.ElevationSlotDelimeter = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708418), StringLookup.StringTable.XZMojP307J9(708464));

            _ProjectSettings.IgnoreTextColor = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708470), false.ToString()));

            _ProjectSettings.LeadingZeros = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708504), StringLookup.StringTable.XZMojP307J9(708534));

            _ProjectSettings.LinkPointerDrawingGuid = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708546), "");

            _ProjectSettings.LocationDelimeter = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708594), StringLookup.StringTable.XZMojP307J9(708632));

            _ProjectSettings.PersistTerminalGUID = SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708638), "");

            _ProjectSettings.StartingCableNumber = int.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708680), StringLookup.StringTable.XZMojP307J9(708726)));

            _ProjectSettings.TerminalSelectionTracks = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708738), false.ToString()));

            // This is the only boolean setting whose default is true.
            _ProjectSettings.UsersCanModifyProjectDisplaySettings = bool.Parse(SettingsUtilities.GetProjectSetting(SettingsPaths.Project,
                StringLookup.StringTable.XZMojP307J9(708802), true.ToString()));

            // The flag is always set to false, whatever is stored.
            _ProjectSettings.UseV7Locations = false;

            // The block settings text is parsed into DisplayPropertyInfo and written back from its
            // ToString form. If that form is null or empty, the raw stored text is kept.
            DisplayPropertyInfo displayPropertyInfo = new DisplayPropertyInfo(_ProjectSettings.DefaultBlockSettings);
            if (string.IsNullOrEmpty(displayPropertyInfo.ToString()) == false)
                _ProjectSettings.DefaultBlockSettings = displayPropertyInfo.ToString();

            // The save writes the whole settings object back, including the values that fell back
            // to defaults above.
            this.currentWorkspace.Settings.SaveProjectSettings();
            return true;
        }
		#endregion
		#region Fields
		/// <summary>
		/// This is the workspace whose open project, connection and settings every method reads. It
		/// is assigned only in the constructor.
		/// </summary>
		private Workspace currentWorkspace;
		/// <summary>
		/// Null means no failure has been recorded since the last method that clears it.
		/// </summary>
		private string lastError;
        #endregion
    }
}
