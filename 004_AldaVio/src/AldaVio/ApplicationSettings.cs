/*
 * Holds one set of application options (database modes and login, workgroup and lease behaviour,
 * project database defaults, and company contact details) as plain properties, and fills each one
 * with a default in the constructor. The constructor keeps the Settings object it is given. Save
 * later reads that object's ApplicationSettingsFilePath and passes it to the inherited
 * WriteKeysToConfig, which writes the keys out. An instance can therefore only be saved once
 * Settings is non-null.
 */
using System;
using GALVAVIK.Utils;

namespace AldaVio
{
    [Serializable]
    public class ApplicationSettings : GALVAVIKAppConfiguration 
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public ApplicationSettings(Settings settings) : base(true) 
        {
            // Stored first because Save depends on it; a null argument is accepted here but makes
            // a later Save throw a NullReferenceException.
            this.Settings = settings;
            GobalDatabaseHostName = "(local)"; 

            // Force VistaDB
            GlobalDatabaseMode = DatabaseModes.VISTA;
            AldaVioSecurityDBMode = DatabaseModes.VISTA;

            GlobalDatabaseUsername = "sa";
            GlobalDatabasePassword = "<db-password>";
            
            //Standard Database Server Settings
            UseWindowsSecurity = true;

            // Force VistaDB
            PermissionsDatabaseMode = DatabaseModes.VISTA;
            UseAldaVioSecurity = false;
            

            //Workgroup, Multi-rev Mode
            DisconnectedDataSource = false;
            AutoSaveDur = 10;
            AutoContributeMode = AutoContributeModes.AutoContributeMyWork;
            CheckForUpdates = true;
            ReleaseLeaseOnShutdown = false;

            //Project Settings
            DefaultProjectDatabaseHost = "(Server Name)";
            // Left false, in line with the VistaDB modes forced above.
            UseSQLAsDefaulProjectDB = false;
           
            UserCanPickDB = true; 

            
            // Contact fields start as prompt text ending in "...", except Address2, which starts
            // empty.
            CompanyName = "Company Name...";
            Address1 = "Address 1...";
            Address2 = "";
            City = "City...";
            State = "State...";
            Zip = "Zip...";
            Phone = "Phone...";
            Fax = "Fax...";
            WebAddress = "Web Address...";
            Country = "Country...";

            
            LeaseLegnth = 4;
            SDAPath = string.Empty;
            ShowAppSettingsOnStartup = true;
            ExceptionLogsSendEmail = false;


        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Save()
        {
            // Uses whatever path the current Settings reports at the moment of the call, so
            // replacing Settings or changing its path after construction changes where the keys
            // are written.
            base.WriteKeysToConfig(Settings.ApplicationSettingsFilePath);
        }

        /// <summary>
        /// The public setter lets the object be swapped after construction, and Save always reads
        /// the current value.
        /// </summary>
        public Settings Settings { get; set; }

        public DatabaseModes GlobalDatabaseMode { get; set; }
        public DatabaseModes AldaVioSecurityDBMode { get; set; }

        public string GobalDatabaseHostName { get; set; }
        public string GlobalDatabaseUsername { get; set; }
        public string GlobalDatabasePassword { get; set; }
        public bool UseWindowsSecurity { get; set; }
        public DatabaseModes PermissionsDatabaseMode { get; set; }
        public bool UseAldaVioSecurity { get; set; }
        public bool DisconnectedDataSource { get; set; }
        public int AutoSaveDur { get; set; }
        public AutoContributeModes AutoContributeMode { get; set; }
        public bool CheckForUpdates { get; set; }
        public bool ReleaseLeaseOnShutdown { get; set; }

        public string DefaultProjectDatabaseHost { get; set; }
        public bool UseSQLAsDefaulProjectDB { get; set; }
        public bool UserCanPickDB { get; set; } 

        
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set;}
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string WebAddress { get; set; }
        public string Country { get; set; }

        public int LeaseLegnth { get; set; }
        public String SDAPath { get; set; }
        public bool ShowAppSettingsOnStartup { get; set; }
        public bool ExceptionLogsSendEmail { get; set; }
    }
}
