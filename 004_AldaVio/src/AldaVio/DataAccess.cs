/*
 * Keeps EntitySpaces collections for three databases (global reference data, permissions and the
 * open project), builds named connection elements for them and registers those elements in
 * esConfigSettings.ConnectionInfo.Connections. A caller first gets a connection through one of the
 * Get*Connection methods, then calls SetGlobalCollectionConnections or
 * SetProjectCollectionsConnections to create fresh collections that point at that connection by
 * name. After that, GlobalDataLoadAll or ProjectDataLoadAll fills the collections, and the
 * SaveXIfChanged methods write back only the ones with changes. Separate helpers run pending SQL
 * Server or VistaDB script files once each, forward progress events from project synchronization,
 * and ask open MDI child forms to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
using AldaVio.Permissions.DAL;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;
using VectorDraw.Serialize;
using EntitySpaces.Interfaces;
using System.IO;
using ProjectUpgrade;
using VistaDB.Provider;

namespace AldaVio
{
    /// <summary>
    /// The point of contact between the database and the application.
    /// The DataAccess class holds the connections and the classes created by the EntitySpaces component
    /// to query and update the data in both the Project and Global databases.
    /// </summary>
    public class DataAccess
    {
        #region "Instance Variables and Properties"

        /// <summary>
        /// Workspace that supplies the settings, application data directory, current project
        /// connection and main form used throughout this class; it must be set before any
        /// connection or refresh method runs.
        /// </summary>
        private Workspace _Application;
        public Workspace application
        {
            get { return _Application; }
            set { _Application = value; }
        }

        /// <summary>
        /// Holds the same Workspace instance as application after construction; they are separate
        /// fields, so assigning one later does not change the other.
        /// </summary>
        private Workspace _ParentWorkSpace;
        public Workspace ParentWorkSpace
        {
            get { return _ParentWorkSpace; }
            set { _ParentWorkSpace = value; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ws"></param>
        public DataAccess(Workspace ws)
        {
            // Both workspace references point at ws, so application.Settings is ready when the
            // connection builders read it.
            application = ws;
            ParentWorkSpace = ws;
        }
        #endregion
        #region "Global Data Collections"
        /// <summary>
        /// Each global collection stays null until SetGlobalCollectionConnections creates it; the
        /// load and save methods dereference them without null checks, so that setter must run
        /// first.
        /// </summary>
        private ManufacturersCollection _GlobalManufacturersCollection;
        public ManufacturersCollection GlobalManufacturersCollection
        {
            get { return _GlobalManufacturersCollection; }
            set { _GlobalManufacturersCollection = value; }
        }

        private EquipmentCollection _GlobalEquipmentCollection;
        public EquipmentCollection GlobalEquipmentCollection
        {
            get { return _GlobalEquipmentCollection; }
            set { _GlobalEquipmentCollection = value; }
        }

        private SignalTypesCollection _GlobalSignalTypesCollection;
        public SignalTypesCollection GlobalSignalTypesCollection
        {
            get { return _GlobalSignalTypesCollection; }
            set { _GlobalSignalTypesCollection = value; }
        }

        private ConnectorsCollection _GlobalConnectorsCollection;
        public ConnectorsCollection GlobalConnectorsCollection
        {
            get { return _GlobalConnectorsCollection; }
            set { _GlobalConnectorsCollection = value; }
        }

        private ColorCodesCollection _GlobalColorCodesCollection;
        public ColorCodesCollection GlobalColorCodesCollection
        {
            get { return _GlobalColorCodesCollection; }
            set { _GlobalColorCodesCollection = value; }
        }

        private CableTypesCollection _GlobalCableTypesCollection;
        public CableTypesCollection GlobalCableTypesCollection
        {
            get { return _GlobalCableTypesCollection; }
            set { _GlobalCableTypesCollection = value; }
        }

        private PinOutProfilesCollection _GlobalPinOutProfilesCollection;
        public PinOutProfilesCollection GlobalPinOutProfilesCollection
        {
            get { return _GlobalPinOutProfilesCollection; }
            set { _GlobalPinOutProfilesCollection = value; }
        }

        private PinsCollection _GlobalPinsCollection;
        public PinsCollection GlobalPinsCollection
        {
            get { return _GlobalPinsCollection; }
            set { _GlobalPinsCollection = value; }
        }

        private PreferencesCollection _GlobalPreferencesCollection;
        public PreferencesCollection GlobalPreferencesCollection
        {
            get { return _GlobalPreferencesCollection; }
            set { _GlobalPreferencesCollection = value; }
        }

        private KitsCollection _GlobalKitsCollection;
        public KitsCollection GlobalKitsCollection
        {
            get { return _GlobalKitsCollection; }
            set { _GlobalKitsCollection = value; }
        }
        #endregion
        #region "Permissions Data Collections"

        /// <summary>
        /// Builds a new collection on each call, bound by name to the permissions connection, and
        /// loads only the rows whose GroupName equals Group; if no row matches, the collection
        /// comes back empty.
        /// </summary>
        public PermissionsCollection GetMyPermissionsCollection(string Group)
        {
            PermissionsCollection pc = new PermissionsCollection();
            // Only the name is copied; EntitySpaces resolves it against the registered
            // connections, which GetPermissionConnection has just added or found.
            pc.es.Connection.Name = GetPermissionConnection().Name;
            pc.Query.Where(pc.Query.GroupName == Group);
            pc.Query.Load();
            return pc;
        }
        /// <summary>
        /// Same binding as GetMyPermissionsCollection, but with no filter, so every permission row
        /// for every group is loaded.
        /// </summary>
        public PermissionsCollection GetAllPermissionsCollection()
        {
            PermissionsCollection pc = new PermissionsCollection();
            pc.es.Connection.Name = GetPermissionConnection().Name;
            pc.LoadAll();
            return pc;
        }

        /// <summary>
        /// Not assigned anywhere in this class; CreatePermissionGroup calls through it, so a caller
        /// must set it before that method is used.
        /// </summary>
        private PermissionsFunctions _PermissionsFunctions;
        public PermissionsFunctions PermissionsFunctions
        {
            get { return _PermissionsFunctions; }
            set { _PermissionsFunctions = value; }
        }

        #endregion
        #region "Project Data Collections"

        /// <summary>
        /// Each project collection stays null until SetProjectCollectionsConnections runs;
        /// ProjectDataIsDirty treats a null AccountInfoCollection as meaning none of them exist
        /// yet.
        /// </summary>
        private AccountInfoCollection _AccountInfoCollection;
        public AccountInfoCollection AccountInfoCollection
        {
            get { return _AccountInfoCollection; }
            set { _AccountInfoCollection = value; }
        }

        private BOMDetailCollection _BomDetailCollection;
        public BOMDetailCollection BomDetailCollection
        {
            get { return _BomDetailCollection; }
            set { _BomDetailCollection = value; }
        }

        private CableConductorsCollection _CableConductorsCollection;
        public CableConductorsCollection CableConductorsCollection
        {
            get { return _CableConductorsCollection; }
            set { _CableConductorsCollection = value; }
        }

        private CableNoFormatDetailCollection _CableNoFormatDetailCollection;
        public CableNoFormatDetailCollection CableNoFormatDetailCollection
        {
            get { return _CableNoFormatDetailCollection; }
            set { _CableNoFormatDetailCollection = value; }
        }
        private CableNoFormatMasterCollection _CableNoFormatMasterCollection;
        public CableNoFormatMasterCollection CableNoFormatMasterCollection
        {
            get { return _CableNoFormatMasterCollection; }
            set { _CableNoFormatMasterCollection = value; }
        }
        private CablesCollection _CablesCollection;
        public CablesCollection CablesCollection
        {
            get { return _CablesCollection; }
            set { _CablesCollection = value; }
        }

        private ChasesCollection _ChasesCollection;
        public ChasesCollection ChasesCollection
        {
            get { return _ChasesCollection; }
            set { _ChasesCollection = value; }
        }

        private CircuitsCollection _CircuitsCollection;
        public CircuitsCollection CircuitsCollection
        {
            get { return _CircuitsCollection; }
            set { _CircuitsCollection = value; }
        }
        private DefaultDisplaySettingsCollection _DefaultDisplaySettingsCollection;
        public DefaultDisplaySettingsCollection DefaultDisplaySettingsCollection
        {
            get { return _DefaultDisplaySettingsCollection; }
            set { _DefaultDisplaySettingsCollection = value; }
        }
        private DiscrepancyReportCollection _DiscrepancyReportCollection;
        public DiscrepancyReportCollection DiscrepancyReportCollection
        {
            get { return _DiscrepancyReportCollection; }
            set { _DiscrepancyReportCollection = value; }
        }
        private DrawingRevisionsCollection _DrawingRevisionsCollection;
        public DrawingRevisionsCollection DrawingRevisionsCollection
        {
            get { return _DrawingRevisionsCollection; }
            set { _DrawingRevisionsCollection = value; }
        }

        /// <summary>
        /// ProjectDataLoadAll replaces this instance with one built from the current project
        /// connection, so a reference taken before loading keeps pointing at the old, empty
        /// collection.
        /// </summary>
        private DrawingsCollection _DrawingsCollection;
        public DrawingsCollection DrawingsCollection
        {
            get
            {
                return _DrawingsCollection;
            }
            set
            {
                _DrawingsCollection = value;
            }

        }

        private GroupsCollection _GroupsCollection;
        public GroupsCollection GroupsCollection
        {
            get { return _GroupsCollection; }
            set { _GroupsCollection = value; }
        }

        /// <summary>
        /// Created and given the project connection name together with the collections, but the
        /// load, save and dirty-check methods here do not touch it.
        /// </summary>
        private LockCables _LockCables;
        public LockCables LockCables
        {
            get { return _LockCables; }
            set { _LockCables = value; }
        }

        private LockSys _LockSys;
        public LockSys LockSys
        {
            get { return _LockSys; }
            set { _LockSys = value; }
        }

        private NamedPathsCollection _NamedPathsCollection;
        public NamedPathsCollection NamedPathsCollection
        {
            get { return _NamedPathsCollection; }
            set { _NamedPathsCollection = value; }
        }
        private ProjectInfoCollection _ProjectInfoCollection;
        public ProjectInfoCollection ProjectInfoCollection
        {
            get { return _ProjectInfoCollection; }
            set { _ProjectInfoCollection = value; }
        }
        private ProjectRevisionsCollection _ProjectRevisionsCollections;
        public ProjectRevisionsCollection ProjectRevisionsCollections
        {
            get { return _ProjectRevisionsCollections; }
            set { _ProjectRevisionsCollections = value; }
        }

        private ProjectSettingsCollection _ProjectSettingsCollection;
        public ProjectSettingsCollection ProjectSettingsCollection
        {
            get { return _ProjectSettingsCollection; }
            set { _ProjectSettingsCollection = value; }
        }

        private ProjectSignalTypesCollection _ProjectSignalTypesCollection;
        public ProjectSignalTypesCollection ProjectSignalTypesCollection
        {
            get { return _ProjectSignalTypesCollection; }
            set { _ProjectSignalTypesCollection = value; }
        }

        private RelatedProjectsCollection _RelatedProjectsCollection;
        public RelatedProjectsCollection RelatedProjectsCollection
        {
            get { return _RelatedProjectsCollection; }
            set { _RelatedProjectsCollection = value; }
        }

        private RelatedProjectsSettingsCollection _RelatedProjectsSettingsCollection;
        public RelatedProjectsSettingsCollection RelatedProjectsSettingsCollection
        {
            get { return _RelatedProjectsSettingsCollection; }
            set { _RelatedProjectsSettingsCollection = value; }
        }
        private SalesMasterDataCollection _SalesMasterDataCollection;
        public SalesMasterDataCollection SalesMasterDataCollection
        {
            get { return _SalesMasterDataCollection; }
            set { _SalesMasterDataCollection = value; }
        }

        private SalesRowDataCollection _SalesRowDataCollection;
        public SalesRowDataCollection SalesRowDataCollection
        {
            get { return _SalesRowDataCollection; }
            set { _SalesRowDataCollection = value; }
        }

        private SettingsValueEnumsCollection _SettingsValueEnumsCollection;
        public SettingsValueEnumsCollection SettingsValueEnumsCollection
        {
            get { return _SettingsValueEnumsCollection; }
            set { _SettingsValueEnumsCollection = value; }
        }
        private SystemsCollection _SystemsCollection;
        public SystemsCollection SystemsCollection
        {
            get { return _SystemsCollection; }
            set { _SystemsCollection = value; }
        }
        private TblProjectPrefsCollection _ProjectPrefsCollection;
        public TblProjectPrefsCollection ProjectPrefsCollection
        {
            get { return _ProjectPrefsCollection; }
            set { _ProjectPrefsCollection = value; }
        }
        private TodoListCollection _TodoListCollection;
        public TodoListCollection TodoListCollection
        {
            get { return _TodoListCollection; }
            set { _TodoListCollection = value; }
        }
        /// <summary>
        /// Work order collections are created at the end of SetProjectCollectionsConnections and
        /// get the same project connection name as the rest.
        /// </summary>
        private WorkOrderCollection _ProjectWorkOrderCollection;
        public WorkOrderCollection ProjectWorkOrderCollection
        {
            get { return _ProjectWorkOrderCollection; }
            set { _ProjectWorkOrderCollection = value; }
        }
        private WorkOrderDetailCollection _ProjectWorkOrderDetailCollection;
        public WorkOrderDetailCollection ProjectWorkOrderDetailCollection
        {
            get { return _ProjectWorkOrderDetailCollection; }
            set { _ProjectWorkOrderDetailCollection = value; }
        }
        private SysNameFormatMasterCollection _ProjectSysNameFormatMasterCollection;
        public SysNameFormatMasterCollection ProjectSysNameFormatMasterCollection
        {
            get { return _ProjectSysNameFormatMasterCollection; }
            set { _ProjectSysNameFormatMasterCollection = value; }
        }

        /// <summary>
        /// Set by ProjectDataLoadAll to the first row whose SelectedFormat is true; when no row
        /// matches, the previous value is kept. It is captured from the filtered load, before the
        /// collection is reloaded with all rows.
        /// </summary>
        private SysNameFormatMaster _TheSelectedSysNameFormat;
        public SysNameFormatMaster TheSelectedSysNameFormat
        {
            get { return _TheSelectedSysNameFormat; }
            set { _TheSelectedSysNameFormat = value; }
        }

        /// <summary>
        /// Chosen the same way as TheSelectedSysNameFormat, from the cable number format rows whose
        /// SelectedFormat is true.
        /// </summary>
        private CableNoFormatMaster _TheSelectedCableNoFormat;
        public CableNoFormatMaster TheSelectedCableNoFormat
        {
            get { return _TheSelectedCableNoFormat; }
            set { _TheSelectedCableNoFormat = value; }
        }

        #endregion

        #region "Connection Settings"
        /// <summary>
        /// isSQL picks the branch. The SQL branch points at the Global catalog on the configured
        /// host, registers the element and may then run the global schema upgrade; the VistaDB
        /// branch points at a local Global.vdb file. Both branches register a new element and
        /// return it.
        /// </summary>
        public esConnectionElement GetGlobalConnection(bool isSQL)
        {
            esConnectionElement ConnectionString = new esConnectionElement();
            DatabaseModes m_CurrentDatabaseMode = application.Settings.ApplicationSettings.GlobalDatabaseMode;
            string strHostName = application.Settings.ApplicationSettings.GobalDatabaseHostName;
            string strUsername = application.Settings.ApplicationSettings.GlobalDatabaseUsername;
            string strPassword = application.Settings.ApplicationSettings.GlobalDatabasePassword;
            bool UseWindowsSecurity = application.Settings.ApplicationSettings.UseWindowsSecurity;
            if (isSQL)
            {
                // Collections reach this connection only by this name, because
                // SetGlobalCollectionConnections copies conn.Name and nothing else.
                ConnectionString.Name = "aldaVio_connection_server";
                // For host "srv" without Windows security this yields "Network
                // Library=DBMSSOCN;Data Source=srv,1433;Initial Catalog=Global;User
                // ID=…;Password=…", with the configured user and password filled in.
                ConnectionString.ConnectionString = BuildSqlTcpConnectionString(strHostName, strUsername, strPassword, UseWindowsSecurity);
                // The log entry records only the host name, not the credentials.
                Program.WriteApplicationLogEntry("Connecting to " + strHostName);
                ConnectionString.Provider = "EntitySpaces.Provider.Sql";
                ConnectionString.ProviderClass = "DataProvider";
                ConnectionString.SqlAccessType = esSqlAccessType.DynamicSql;
                ConnectionString.ProviderMetadataKey = "esDefault";
                ConnectionString.DatabaseVersion = "2000";

                // The element is registered before the upgrader is handed it, so the schema check
                // and upgrade work against the same connection the application will use.
                esConfigSettings.ConnectionInfo.Connections.Add(ConnectionString);
                ProjectUpgrader upd = new ProjectUpgrader(application);
                // The upgrade script and the equipment reset run only when
                // EnsureGlobalSchemaVersion returns true. Any exception in that block is
                // swallowed, so the connection is returned even if the upgrade stops partway.
                if (upd.EnsureGlobalSchemaVersion(ConnectionString))
                {
                    try
                    {
                        upd.RunSqlUpgradeScript(ConnectionString);
                        // This collection takes the connection element in its constructor rather
                        // than by name, and loads every equipment row.
                        var globalEquipTable = new EquipmentCollection(ConnectionString);
                        globalEquipTable.LoadAll();
                        foreach (var equip in globalEquipTable)
                        {
                            // Every equipment row's DisplayParams is cleared in memory, then a
                            // single Save writes all of them back.
                            equip.DisplayParams = string.Empty;
                        }
                        globalEquipTable.Save();
                    }
                    catch
                    {

                    }
                }
                return ConnectionString;
            }
            else
            {

                ConnectionString.Name = "aldaVio_connection_vista";
                // The support path is looked up with the file name and then combined with that
                // same name to get the full database path.
                string SupportPath = CommonPaths.Paths.GetSupportPath("Global.vdb");
                string strGlobalDB = System.IO.Path.Combine(SupportPath, "Global.vdb");
                // Runs before the connection string is built and registered, so the file at
                // strGlobalDB is prepared against the Global schema before any collection uses it.
                AldaVio.ES.Common.DatabaseSchema.EnsureDatabase(strGlobalDB, AldaVio.ES.Common.DatabaseSchema.Global);
                // Exclusive=false opens the VistaDB file in shared mode so more than one
                // connection can use it; unlike the SQL branch, no DatabaseVersion is set here.
                ConnectionString.ConnectionString = string.Format("DataBase={0};Exclusive=false", strGlobalDB);
                ConnectionString.Provider = "EntitySpaces.Provider.VistaDB";
                ConnectionString.ProviderClass = "DataProvider";
                ConnectionString.SqlAccessType = esSqlAccessType.DynamicSql;
                ConnectionString.ProviderMetadataKey = "esDefault";

                esConfigSettings.ConnectionInfo.Connections.Add(ConnectionString);
                return ConnectionString;
            }
        }

        /// <summary>
        /// Runs each pending script file against conn once: .sql files from SQL_GENERAL_SCRIPTS
        /// when isSQL is true, otherwise .vsql files from VISTA_GENERAL_SCRIPTS. A script that
        /// succeeds is renamed so the file filter no longer matches it, and one that fails keeps
        /// its name and runs again on the next call. Directory.GetFiles does not guarantee an
        /// order, so scripts must not depend on running in a given sequence.
        /// </summary>
        internal void UpgradeDatabaseScripts(bool isSQL, esConnectionElement conn)
        {
            if (isSQL)
            {


                foreach (string script in Directory.GetFiles(Path.Combine(application.GetApplicationDataDirectory(), "SQL_GENERAL_SCRIPTS"), "*.sql"))
                {
                    // A new SqlConnection is made for each script; ExecuteSQLScript opens it.
                    SqlConnection connectionObj = new SqlConnection();
                    connectionObj.ConnectionString = conn.ConnectionString;
                    TextReader tr = new StreamReader(script);
                    String scriptContent = null;
                    try
                    {
                        scriptContent = tr.ReadToEnd();
                        tr.Close();
                    }
                    catch (Exception)
                    {
                        tr.Close();
                        // A read failure ends the whole method, not just this file, so any scripts
                        // after it are not run on this call.
                        return;
                    }
                    // A SqlException is reported in a message box and returns false, leaving the
                    // file in place. Other exceptions from opening the connection are not caught
                    // and leave the method.
                    bool sqlSuccess = ExecuteSQLScript(scriptContent, connectionObj);
                    if (sqlSuccess)
                    {
                        // "001_update.sql" becomes "001_update.complete", which no longer matches
                        // the *.sql filter.
                        string newfn = Path.GetFileNameWithoutExtension(script) + ".complete";
                        string dirName = Path.GetDirectoryName(script);
                        try
                        {
                            // File.Move throws when the target already exists, so an older
                            // .complete file with the same name is removed first.
                            if (File.Exists(Path.Combine(dirName, newfn)))
                            {
                                File.Delete(Path.Combine(dirName, newfn));
                            }
                            // Rename failures are swallowed; the script then keeps its .sql name
                            // and runs again next time.
                            File.Move(script, Path.Combine(dirName, newfn));
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            else
            {
                // The VistaDB branch follows the same steps, with a .vsql filter and a rename that
                // appends ".complete".
                foreach (string sc in Directory.GetFiles(Path.Combine(application.GetApplicationDataDirectory(), "VISTA_GENERAL_SCRIPTS"), "*.vsql"))
                {
                    TextReader tr = new StreamReader(sc);
                    String scriptContent = null;
                    try
                    {
                        scriptContent = tr.ReadToEnd();
                        tr.Close();
                    }
                    catch (Exception)
                    {

                        tr.Close();
                        // break leaves the loop, which here has the same effect as return, because
                        // nothing follows the loop.
                        break;
                    }
                    // A new VistaDB connection is used for each script and disposed in the finally
                    // block, even when the command throws.
                    VistaDBConnection connectionObj = new VistaDBConnection();
                    try
                    {
                        VistaDBCommand cmd = new VistaDBCommand();
                        try
                        {
                            connectionObj.ConnectionString = conn.ConnectionString;
                            connectionObj.Open();
                            cmd.Connection = connectionObj;
                            cmd.CommandText = scriptContent;
                            // The whole file goes as one command text. An exception here is not
                            // caught in this method, so it escapes after disposal and the file
                            // keeps its .vsql name.
                            cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (cmd != null)
                            {
                                cmd.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (connectionObj != null)
                        {
                            connectionObj.Dispose();
                        }
                    }
                    try
                    {
                        // "a.vsql" becomes "a.vsql.complete", whose extension no longer matches
                        // *.vsql. There is no delete first, so if that target exists the move
                        // fails silently and the script stays pending.
                        File.Move(sc, sc + ".complete");
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// The port is fixed at 1433, the default SQL Server TCP port, and the catalog is always
        /// Global; the permissions builder later swaps the catalog by text replacement.
        /// </summary>
        private static string BuildSqlTcpConnectionString(string sqlHostName, string username, string password, bool UseWindowsSecurity)
        {
            const string portString = ",1433";
            return BuildSqlTcpConnectionStringWithPort(sqlHostName, username, password, UseWindowsSecurity, portString);
        }

        private static string BuildSqlTcpConnectionStringWithPort(string sqlHostName, string username, string password, bool UseWindowsSecurity, string portString)
        {
            // DBMSSOCN selects the TCP/IP network library. With Windows security the chosen format
            // string has no placeholders, so the user name and password are ignored and
            // "Integrated Security=SSPI" is used instead.
            string connectionString = string.Format("Network Library=DBMSSOCN;Data Source={0}", sqlHostName) +
                    string.Format("{0};", portString) +
                    string.Format(!UseWindowsSecurity ? "Initial Catalog=Global;User ID={0};Password={1}" : "Initial Catalog=Global;Integrated Security=SSPI", username, password);

            return connectionString;
        }


        /// <summary>
        /// Closes the connection if it is already open, then opens it, so the script always runs on
        /// a freshly opened connection. Returns true on success and false after showing a
        /// SqlException in a message box.
        /// </summary>
        private bool ExecuteSQLScript(string scriptContent, SqlConnection sqlConnection)
        {
            if (sqlConnection.State == System.Data.ConnectionState.Open)
            {
                sqlConnection.Close();
            }

            sqlConnection.Open();

            // The entire script is one SqlCommand, so it cannot contain GO batch separators, which
            // are a client tool convention and not T-SQL; a script that uses them fails here and
            // keeps its .sql name.
            SqlCommand sqlCmd = new SqlCommand(scriptContent, sqlConnection);
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (SqlException sqlEx)
            {
                XtraMessageBox.Show(sqlEx.Message.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Defines the connection settings for the community online database
        /// </summary>
        /// <returns></returns>
        public esConnectionElement GetCommunityConnection()
        {
            // Builds an OleDb element that goes through the MSDASQL ODBC bridge to a named DSN,
            // and registers a new element on every call.
            esConnectionElement comcon = new esConnectionElement();
            comcon.Name = "aldaVioComCon";
            comcon.ConnectionString = @"Provider=MSDASQL;DSN=sysck_dsn;uid=online_user;pwd=YOUR_PASSWORD";
            comcon.Provider = "EntitySpaces.Provider.OleDb";
            comcon.ProviderClass = "DataProvider";
            comcon.SqlAccessType = esSqlAccessType.DynamicSql;
            comcon.ProviderMetadataKey = "esDefault";
            comcon.DatabaseVersion = "2000";
            esConfigSettings.ConnectionInfo.Connections.Add(comcon);
            return comcon;
        }

        /// <summary>
        /// Defines the connection settings for the permissions database
        /// </summary>
        /// <returns></returns>
        public esConnectionElement GetPermissionConnection()
        {
            // The parameterless overload lets the settings decide between SQL and the local
            // VistaDB permissions file.
            bool forceVista = false;

            return GetPermissionConnection(forceVista);
        }
        /// <summary>
        /// forceVista true skips the settings and always returns the local Permissions.vdb
        /// connection, registering a new element each time.
        /// </summary>
        public esConnectionElement GetPermissionConnection(bool forceVista)
        {
            esConnectionElement permCon = new esConnectionElement();
            // The SQL permissions store is used only when AldaVio security is on and the
            // permissions mode is SQL. Every other combination falls through to the local
            // Permissions.vdb file.
            if (!forceVista)
            {
                // Permissions reuse the global host name and credentials; only the catalog
                // differs.
                DatabaseModes permDatabaseMode = application.Settings.ApplicationSettings.PermissionsDatabaseMode;
                string strHostName = application.Settings.ApplicationSettings.GobalDatabaseHostName;
                string strUsername = application.Settings.ApplicationSettings.GlobalDatabaseUsername;
                string strPassword = application.Settings.ApplicationSettings.GlobalDatabasePassword;
                string connectionString = null;
                // isUr carries the Windows security flag into the connection string builder.
                bool isUr = application.Settings.ApplicationSettings.UseWindowsSecurity;
                if (application.Settings.ApplicationSettings.UseAldaVioSecurity)
                {
                    if (permDatabaseMode == DatabaseModes.SQL)
                    {
                        // The permissions SQL element is registered only once per name. If an
                        // entry named aldaVio_permissions_TCP already exists, that entry is
                        // returned and the one just built is discarded. Host or credential changes
                        // made after the first call therefore do not reach the permissions
                        // connection until the registry is rebuilt.
                        connectionString = BuildSqlTcpConnectionString(strHostName, strUsername, strPassword, isUr).Replace("Initial Catalog=Global", "Initial Catalog=Permissions");
                        // The Replace above turns "…Initial Catalog=Global;…" into "…Initial
                        // Catalog=Permissions;…", so the permissions store is reached on the same
                        // server with the same login as the global data.
                        permCon.Name = "aldaVio_permissions_TCP";
                        permCon.ConnectionString = connectionString;
                        permCon.Provider = "EntitySpaces.Provider.Sql";
                        permCon.ProviderClass = "DataProvider";
                        permCon.SqlAccessType = esSqlAccessType.DynamicSql;
                        permCon.ProviderMetadataKey = "esDefault";
                        permCon.DatabaseVersion = "2000";
                        bool isFound = false;
                        foreach (esConnectionElement ce in esConfigSettings.ConnectionInfo.Connections)
                        {
                            if (ce.Name == "aldaVio_permissions_TCP")
                            {
                                isFound = true;
                                permCon = ce;
                                break;
                            }
                        }
                        if (!isFound)
                        {
                            esConfigSettings.ConnectionInfo.Connections.Add(permCon);
                        }
                        return permCon;
                    }

                }

                // Unlike the SQL branch, this fallback adds a new element on every call without
                // looking for an existing aldaVio_permissions_vista entry.
                string SupportPath = CommonPaths.Paths.GetSupportPath("Permissions.vdb");
                string strPermisionsDB = System.IO.Path.Combine(SupportPath, "Permissions.vdb");
                // No Exclusive option is set here, unlike the Global.vdb connection string.
                connectionString = "DataBase=" + strPermisionsDB;
                permCon.Name = "aldaVio_permissions_vista";
                permCon.ConnectionString = connectionString;
                permCon.Provider = "EntitySpaces.Provider.VistaDB";
                permCon.ProviderClass = "DataProvider";
                permCon.SqlAccessType = esSqlAccessType.DynamicSql;
                permCon.ProviderMetadataKey = "esDefault";
                esConfigSettings.ConnectionInfo.Connections.Add(permCon);
                return permCon;
            }
            //vista generic connection
            string ApplicationPath = CommonPaths.Paths.GetSupportPath("Permissions.vdb");
            // Builds the same element as the VistaDB fallback above; this path is reached only
            // when forceVista is true.
            string strPermissionsDB = System.IO.Path.Combine(ApplicationPath, "Permissions.vdb");
            string strConn = "DataBase=" + strPermissionsDB;
            permCon.Name = "aldaVio_permissions_vista";
            permCon.ConnectionString = strConn;
            permCon.Provider = "EntitySpaces.Provider.VistaDB";
            permCon.ProviderClass = "DataProvider";
            permCon.SqlAccessType = esSqlAccessType.DynamicSql;
            permCon.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(permCon);
            return permCon;
        }

        public void SetPermissionsCollectionConnection(esConnectionElement conn)
        {
        }

        /// <summary>
        /// Replaces every global collection with a new, empty instance, dropping any loaded rows
        /// and unsaved changes, then binds each one to conn by name. Call it after conn is
        /// registered and before GlobalDataLoadAll or SaveGlobalDataIfChanged.
        /// </summary>
        public void SetGlobalCollectionConnections(esConnectionElement conn)
        {
            GlobalEquipmentCollection = new EquipmentCollection();
            GlobalCableTypesCollection = new CableTypesCollection();
            GlobalColorCodesCollection = new ColorCodesCollection();
            GlobalConnectorsCollection = new ConnectorsCollection();
            GlobalKitsCollection = new KitsCollection();
            GlobalManufacturersCollection = new ManufacturersCollection();
            GlobalPinOutProfilesCollection = new PinOutProfilesCollection();
            GlobalPinsCollection = new PinsCollection();
            GlobalPreferencesCollection = new PreferencesCollection();
            GlobalSignalTypesCollection = new SignalTypesCollection();

            // The name is assigned after construction because a newly built collection is not yet
            // bound to this connection; only conn.Name is used.
            GlobalEquipmentCollection.es.Connection.Name = conn.Name;
            GlobalCableTypesCollection.es.Connection.Name = conn.Name;
            GlobalColorCodesCollection.es.Connection.Name = conn.Name;
            GlobalConnectorsCollection.es.Connection.Name = conn.Name;
            GlobalKitsCollection.es.Connection.Name = conn.Name;
            GlobalManufacturersCollection.es.Connection.Name = conn.Name;
            GlobalPinOutProfilesCollection.es.Connection.Name = conn.Name;
            GlobalPinsCollection.es.Connection.Name = conn.Name;
            GlobalPreferencesCollection.es.Connection.Name = conn.Name;
            GlobalSignalTypesCollection.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Saves each Global data collection that has changed.
        /// </summary>
        public void SaveGlobalDataIfChanged()
        {
            // Each collection is saved separately, one after another. An exception from one Save
            // is not caught here, so the collections after it stay unsaved.
            if (GlobalEquipmentCollection.IsDirty)
                GlobalEquipmentCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalCableTypesCollection.IsDirty)
                GlobalCableTypesCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalColorCodesCollection.IsDirty)
                GlobalColorCodesCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalConnectorsCollection.IsDirty)
                GlobalConnectorsCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalKitsCollection.IsDirty)
                GlobalKitsCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalManufacturersCollection.IsDirty)
                GlobalManufacturersCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalPinOutProfilesCollection.IsDirty)
                GlobalPinOutProfilesCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalPinsCollection.IsDirty)
                GlobalPinsCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalPreferencesCollection.IsDirty)
                GlobalPreferencesCollection.Save(esSqlAccessType.DynamicSql);

            if (GlobalSignalTypesCollection.IsDirty)
                GlobalSignalTypesCollection.Save(esSqlAccessType.DynamicSql);
        }

        /// <summary>
        /// Sets the connection for all of the Project Collections to match the open project as they are all
        /// set to a different connection when the Consturctor is called for the Collection class
        /// </summary>
        /// <param name="conn"> An EntitySpaces connection string</param>
        public void SetProjectCollectionsConnections(esConnectionElement conn)
        {
            // Creates a new, empty instance of each project collection, which drops earlier rows
            // and unsaved changes, and then binds each one by name to conn, normally the open
            // project's connection.
            AccountInfoCollection = new AccountInfoCollection();
            BomDetailCollection = new BOMDetailCollection();
            CableNoFormatMasterCollection = new CableNoFormatMasterCollection();
            CablesCollection = new CablesCollection();
            ChasesCollection = new ChasesCollection();
            CircuitsCollection = new CircuitsCollection();
            DefaultDisplaySettingsCollection = new DefaultDisplaySettingsCollection();
            DiscrepancyReportCollection = new DiscrepancyReportCollection();
            DrawingRevisionsCollection = new DrawingRevisionsCollection();
            DrawingsCollection = new DrawingsCollection();
            LockCables = new LockCables();
            LockSys = new LockSys();
            NamedPathsCollection = new NamedPathsCollection();
            ProjectInfoCollection = new ProjectInfoCollection();
            ProjectPrefsCollection = new TblProjectPrefsCollection();
            ProjectRevisionsCollections = new ProjectRevisionsCollection();
            ProjectSettingsCollection = new ProjectSettingsCollection();
            ProjectSignalTypesCollection = new ProjectSignalTypesCollection();
            RelatedProjectsCollection = new RelatedProjectsCollection();
            RelatedProjectsSettingsCollection = new RelatedProjectsSettingsCollection();
            SalesMasterDataCollection = new SalesMasterDataCollection();
            SettingsValueEnumsCollection = new SettingsValueEnumsCollection();
            SystemsCollection = new SystemsCollection();
            TodoListCollection = new TodoListCollection();
            ProjectSysNameFormatMasterCollection = new SysNameFormatMasterCollection();

            AccountInfoCollection.es.Connection.Name = conn.Name;
            BomDetailCollection.es.Connection.Name = conn.Name;
            CableNoFormatMasterCollection.es.Connection.Name = conn.Name;
            CablesCollection.es.Connection.Name = conn.Name;
            ChasesCollection.es.Connection.Name = conn.Name;
            CircuitsCollection.es.Connection.Name = conn.Name;
            DefaultDisplaySettingsCollection.es.Connection.Name = conn.Name;
            DiscrepancyReportCollection.es.Connection.Name = conn.Name;
            DrawingRevisionsCollection.es.Connection.Name = conn.Name;
            DrawingsCollection.es.Connection.Name = conn.Name;
            LockCables.es.Connection.Name = conn.Name;
            LockSys.es.Connection.Name = conn.Name;
            NamedPathsCollection.es.Connection.Name = conn.Name;
            ProjectSysNameFormatMasterCollection.es.Connection.Name = conn.Name;
            ProjectInfoCollection.es.Connection.Name = conn.Name;
            ProjectPrefsCollection.es.Connection.Name = conn.Name;
            ProjectRevisionsCollections.es.Connection.Name = conn.Name;
            ProjectSettingsCollection.es.Connection.Name = conn.Name;
            ProjectSignalTypesCollection.es.Connection.Name = conn.Name;
            RelatedProjectsCollection.es.Connection.Name = conn.Name;
            RelatedProjectsSettingsCollection.es.Connection.Name = conn.Name;
            SalesMasterDataCollection.es.Connection.Name = conn.Name;
            SettingsValueEnumsCollection.es.Connection.Name = conn.Name;
            SystemsCollection.es.Connection.Name = conn.Name;
            TodoListCollection.es.Connection.Name = conn.Name;
            // The two work order collections are created and bound here at the end, after the main
            // block of name assignments.
            ProjectWorkOrderCollection = new WorkOrderCollection();
            ProjectWorkOrderDetailCollection = new WorkOrderDetailCollection();
            ProjectWorkOrderCollection.es.Connection.Name = conn.Name;
            ProjectWorkOrderDetailCollection.es.Connection.Name = conn.Name;

        }
        /// <summary>
        /// Saves each Project data collection that has changed.
        /// </summary>

        public void SaveProjectDataIfChanged()
        {
            // Saves run in this fixed order, each as its own call with dynamic SQL; an exception
            // stops the method and leaves the later collections unsaved.
            if (AccountInfoCollection.IsDirty)
                AccountInfoCollection.Save(esSqlAccessType.DynamicSql);

            if (BomDetailCollection.IsDirty)
                BomDetailCollection.Save(esSqlAccessType.DynamicSql);

            if (CableNoFormatMasterCollection.IsDirty)
                CableNoFormatMasterCollection.Save(esSqlAccessType.DynamicSql);

            if (ChasesCollection.IsDirty)
                ChasesCollection.Save(esSqlAccessType.DynamicSql);

            if (CircuitsCollection.IsDirty)
                CircuitsCollection.Save(esSqlAccessType.DynamicSql);

            if (DefaultDisplaySettingsCollection.IsDirty)
                DefaultDisplaySettingsCollection.Save(esSqlAccessType.DynamicSql);

            if (DiscrepancyReportCollection.IsDirty)
                DiscrepancyReportCollection.Save(esSqlAccessType.DynamicSql);

            if (DrawingRevisionsCollection.IsDirty)
                DrawingRevisionsCollection.Save(esSqlAccessType.DynamicSql);

            if (DrawingsCollection.IsDirty)
                DrawingsCollection.Save(esSqlAccessType.DynamicSql);

            if (NamedPathsCollection.IsDirty)
                NamedPathsCollection.Save(esSqlAccessType.DynamicSql);

            if (ProjectInfoCollection.IsDirty)
                ProjectInfoCollection.Save(esSqlAccessType.DynamicSql);

            if (ProjectPrefsCollection.IsDirty)
                ProjectPrefsCollection.Save(esSqlAccessType.DynamicSql);

            if (ProjectRevisionsCollections.IsDirty)
                ProjectRevisionsCollections.Save(esSqlAccessType.DynamicSql);

            if (ProjectSettingsCollection.IsDirty)
                ProjectSettingsCollection.Save(esSqlAccessType.DynamicSql);

            if (ProjectSignalTypesCollection.IsDirty)
                ProjectSignalTypesCollection.Save(esSqlAccessType.DynamicSql);

            if (RelatedProjectsCollection.IsDirty)
                RelatedProjectsCollection.Save(esSqlAccessType.DynamicSql);

            if (RelatedProjectsSettingsCollection.IsDirty)
                RelatedProjectsSettingsCollection.Save(esSqlAccessType.DynamicSql);

            if (SalesMasterDataCollection.IsDirty)
                SalesMasterDataCollection.Save(esSqlAccessType.DynamicSql);

            if (SettingsValueEnumsCollection.IsDirty)
                SettingsValueEnumsCollection.Save(esSqlAccessType.DynamicSql);

            if (SystemsCollection.IsDirty)
                SystemsCollection.Save(esSqlAccessType.DynamicSql);

            if (TodoListCollection.IsDirty)
                TodoListCollection.Save(esSqlAccessType.DynamicSql);

            if (ProjectSysNameFormatMasterCollection.IsDirty)
                ProjectSysNameFormatMasterCollection.Save(esSqlAccessType.DynamicSql);
        }

        public bool ProjectDataIsDirty()
        {
            // A null AccountInfoCollection means SetProjectCollectionsConnections has not run, so
            // false is returned; otherwise every collection listed below is assumed to be
            // non-null.
            if (AccountInfoCollection == null) return false;
            // The || chain stops at the first dirty collection and returns true; it returns false
            // only when none of them have changes.
            return (AccountInfoCollection.IsDirty ||
                CableNoFormatMasterCollection.IsDirty ||
                    CablesCollection.IsDirty ||
                    ChasesCollection.IsDirty ||
                    BomDetailCollection.IsDirty ||
                    CircuitsCollection.IsDirty ||
                    DefaultDisplaySettingsCollection.IsDirty ||
                    DiscrepancyReportCollection.IsDirty ||
                    DrawingRevisionsCollection.IsDirty ||
                    DrawingsCollection.IsDirty ||
                    NamedPathsCollection.IsDirty ||
                    ProjectInfoCollection.IsDirty ||
                    ProjectPrefsCollection.IsDirty ||
                    ProjectRevisionsCollections.IsDirty ||
                    ProjectSettingsCollection.IsDirty ||
                    ProjectSignalTypesCollection.IsDirty ||
                    RelatedProjectsCollection.IsDirty ||
                    RelatedProjectsSettingsCollection.IsDirty ||
                    SalesMasterDataCollection.IsDirty ||
                    SettingsValueEnumsCollection.IsDirty ||
                    ProjectSysNameFormatMasterCollection.IsDirty ||
                    SystemsCollection.IsDirty ||
                    TodoListCollection.IsDirty);
        }

        public void ProjectDataLoadAll()
        {
            // Only SqlException and VistaDBException are caught; they show a message box and leave
            // every collection after the failing one unloaded. Any other exception reaches the
            // caller.
            try
            {
                AccountInfoCollection.LoadAll();
                BomDetailCollection.LoadAll();

                // The Where filter keeps only rows flagged as the selected format. Load returns
                // true when at least one row comes back, and the first row is taken; with several
                // flagged rows, which one comes first depends on the database, since no order is
                // requested.
                CableNoFormatMasterCollection.Query.Where(CableNoFormatMasterCollection.Query.SelectedFormat == true);
                if (CableNoFormatMasterCollection.Query.Load())
                {
                    TheSelectedCableNoFormat = CableNoFormatMasterCollection[0];
                }
                // The collection is then reloaded with every row, so the UI sees all formats while
                // TheSelectedCableNoFormat keeps the row captured above.
                CableNoFormatMasterCollection.LoadAll();
                CablesCollection.LoadAll();
                ChasesCollection.LoadAll();
                CircuitsCollection.LoadAll();
                DefaultDisplaySettingsCollection.LoadAll();
                DiscrepancyReportCollection.LoadAll();
                DrawingRevisionsCollection.LoadAll();
                // A new collection built from application.CurrentProjectConnection replaces the
                // one bound in SetProjectCollectionsConnections before loading.
                DrawingsCollection = new DrawingsCollection(application.CurrentProjectConnection);
                DrawingsCollection.LoadAll();
                NamedPathsCollection.LoadAll();
                ProjectInfoCollection.LoadAll();
                ProjectPrefsCollection.LoadAll();
                ProjectRevisionsCollections.LoadAll();
                ProjectSettingsCollection.LoadAll();
                ProjectSignalTypesCollection.LoadAll();
                RelatedProjectsCollection.LoadAll();
                RelatedProjectsSettingsCollection.LoadAll();
                SalesMasterDataCollection.LoadAll();
                SettingsValueEnumsCollection.LoadAll();
                SystemsCollection.LoadAll();
                TodoListCollection.LoadAll();

                // Same pattern as the cable number format: capture the flagged row first, then
                // reload every row.
                ProjectSysNameFormatMasterCollection.Query.Where(ProjectSysNameFormatMasterCollection.Query.SelectedFormat == true);
                if (ProjectSysNameFormatMasterCollection.Query.Load())
                {
                    TheSelectedSysNameFormat = ProjectSysNameFormatMasterCollection[0];
                }
                ProjectSysNameFormatMasterCollection.LoadAll();
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(ex.Message);

            }
            catch (VistaDB.Diagnostic.VistaDBException vsbEx)
            {
                XtraMessageBox.Show(vsbEx.Message);
            }

        }

        public void CreatePermissionGroup(string GroupName)
        {
            // Relies on PermissionsFunctions having been assigned from outside; this class never
            // sets it.
            PermissionsFunctions pf = this.PermissionsFunctions;
            pf.CreateDefaultPermissionGroupSet(GroupName);
        }

        /// <summary>
        /// Loads the global collections in a fixed order, with the same catch rules as
        /// ProjectDataLoadAll: database errors show a message box and stop further loading.
        /// </summary>
        public void GlobalDataLoadAll()
        {
            try
            {
                GlobalCableTypesCollection.LoadAll();
                GlobalColorCodesCollection.LoadAll();
                GlobalConnectorsCollection.LoadAll();
                GlobalKitsCollection.LoadAll();
                GlobalManufacturersCollection.LoadAll();
                GlobalPinOutProfilesCollection.LoadAll();
                GlobalPinsCollection.LoadAll();
                GlobalPreferencesCollection.LoadAll();
                GlobalSignalTypesCollection.LoadAll();
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(ex.Message);

            }
            catch (VistaDB.Diagnostic.VistaDBException vsbEx)
            {
                XtraMessageBox.Show(vsbEx.Message);
            }
        }
        #endregion
        #region Synchronization Methods

        /// <summary>
        /// Gross and fine progress from the synchronizer are raised again through these events, so
        /// callers subscribe here instead of on the synchronizer.
        /// </summary>
        public event DALSyncProgressHandler SyncProgressGross;
        public event DALSyncProgressHandler SyncProgressFine;


        /// <summary>
        /// A Custom Synchronization method to merge database files generated in different locations.
        /// </summary>
        /// <param name="Local">Local database connection.</param>
        /// <param name="remote">Remote database connection.</param>
        /// <param name="localConflicts">Local database connection for conflicts.</param>
        /// <param name="remoteConflicts">Remote database connection for conflicts.</param>
        /// <returns></returns>
        public List<SyncStats> SyncProjectDatabases(esConnectionElement Local, esConnectionElement remote, esConnectionElement localConflicts, esConnectionElement remoteConflicts)
        {
            // A new synchronizer is made for each call, and its two progress events are wired to
            // the forwarding handlers below before synchronization starts.
            wcSynchronizer sync = new wcSynchronizer();
            sync.SyncProgressGross += new DALSyncProgressHandler(sync_SyncProgressGross);
            sync.SyncProgressFine += new DALSyncProgressHandler(sync_SyncProgressFine);
            // Syncs in both directions with ConflictDirective.ABORT and returns the SyncStats list
            // from SynchronizeAll unchanged; exceptions from it are not caught here.
            return sync.SynchronizeAll(Local, remote, localConflicts, remoteConflicts, SyncDirection.Bidirectional, ConflictDirective.ABORT);
        }

        /// <summary>
        /// Passes sender through unchanged, so subscribers receive the synchronizer as sender, not
        /// this DataAccess. With no subscribers the event is dropped.
        /// </summary>
        void sync_SyncProgressFine(object sender, DALProgressEventArgs e)
        {
            if (SyncProgressFine != null)
            {
                SyncProgressFine(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding as sync_SyncProgressFine, for the gross progress event.
        /// </summary>
        void sync_SyncProgressGross(object sender, DALProgressEventArgs e)
        {
            if (SyncProgressGross != null)
            {
                SyncProgressGross(sender, e);
            }
        }

        #endregion
        /// <summary>
        /// Calls NeedsRefresh on every MDI child of the main form that implements INeedsRefresh,
        /// one after another on the calling thread; since it touches forms, call it from the UI
        /// thread. Forms that are not MDI children of MainForm are not reached.
        /// </summary>
        public void EmitNeedsRefresh()
        {
            foreach (Form mdichild in application.MainForm.MdiChildren)
            {
                // Children that do not implement INeedsRefresh are skipped, so a form opts in only
                // by implementing that interface.
                if (mdichild is INeedsRefresh)
                {
                    INeedsRefresh refreshme = (INeedsRefresh)mdichild;
                    refreshme.NeedsRefresh();
                }
            }
        }
    }
}
