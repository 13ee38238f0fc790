using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using AldaVio.Properties;

namespace AldaVio.ProjectFileFunctions
{
    /// <summary>
    ///  This class contains the information stored in the .prj file type
    /// </summary>
    [Serializable()]
    public class ProjectLocatorFile
    {
        /// <summary>
        /// Getter-only properties such as FileVersion and FullName have no setter, so XmlSerializer
        /// never writes or reads them.
        /// </summary>
        private System.Guid _GUID;
        private string _FileVersion;
        private string _FileName;
        private string _FullName;
        private string _ProjectName;
        private string _ProjectPath;
        private string _Description;
        private string _DatabaseName;
        private string _DatabasePath;
        private string _DatabaseHost;
        private string _DatabaseUser;
        private string _DatabasePassword;
        private string _DatabaseFileName;
        private string _ProviderMetaDataKey;
        private bool _UseFileBasedDatabase;
        private bool _UseWindowsSecurity;
        private string _Schema;

        /// <summary>
        /// The database catalog, user and password start from resource defaults, while host and
        /// path start empty.
        /// </summary>
        public ProjectLocatorFile()
        {
            ProjectName = string.Empty;
            ProjectPath = string.Empty;
            DatabaseHost = string.Empty;
            DatabaseName = Resources.SqlDatabaseName;
            DatabasePassword = Resources.SqlDatabasePassword;
            DatabasePath = string.Empty;
            DatabaseUser = Resources.SqlDatabaseUser;
            // This is set only here, so a loaded instance always reports the current format
            // version, never the one in the file it came from.
            _FileVersion = Resources.ProjectFileFormatVersion;
        }

        /// <summary>
        /// Get or Set the GUID of the project
        /// </summary>
        [Category("Project")]
        [Description("Unique ID"), Localizable(true), ReadOnly(true)]
        public Guid GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        /// <summary>
        /// Get the file version of the project
        /// </summary>
        [Category("Project")]
        [Description("The current file version"), Localizable(true)]
        public string FileVersion
        {
            get { return _FileVersion; }
        }

        /// <summary>
        /// Get or Set the filename of the project
        /// </summary>
        [Category("Project")]
        [Description("The name of this file"), Localizable(true)]
        public string FileName
        {
            get { return (_FileName); }
            set { _FileName = value; }
        }

        /// <summary>
        /// Get the project path and filename 
        /// </summary>
        [Category("Project")]
        [Description("The Path and Name of the project file"), Localizable(true)]
        public string FullName
        {
            get { return _FullName; }
        }

        /// <summary>
        /// Get or Set the project name
        /// </summary>
        [Category("Project"), ParenthesizePropertyName(true)]
        [Description("The project name"), Localizable(true)]
        public string ProjectName
        {
            get { return (_ProjectName); }
            set { _ProjectName = value; }
        }

        /// <summary>
        /// Get or Set the project path
        /// </summary>
        [Category("Project")]
        [Description("Path to project files"), Localizable(true), ReadOnly(true)]
        public string ProjectPath
        {
            // ReadOnly only affects the property grid. Callers and deserialization still use the
            // setter.
            get { return _ProjectPath; }
            set
            {
                _ProjectPath = value;
                // FullName is rebuilt only here. Set FileName before ProjectPath: changing
                // FileName later leaves FullName pointing at the old file, and a null FileName
                // keeps the previous FullName.
                if (value != null && FileName != null)
                    this._FullName = Path.Combine(_ProjectPath, _FileName);
            }
        }

        /// <summary>
        /// Get or Set the project description
        /// </summary>
        [Category("Project")]
        [Description("Description"), Localizable(true), ReadOnly(true)]
        public string Description
        {
            get { return (_Description); }
            set { _Description = value; }
        }

        /// <summary>
        /// Get or Set the database name
        /// </summary>
        [Category("Database")]
        [Description("The database catalog name"), Localizable(true)]
        public string DatabaseName
        {
            get { return (_DatabaseName); }
            set { _DatabaseName = value; }
        }

        /// <summary>
        /// Get or Set the database path
        /// </summary>
        [Category("Database")]
        [Description("The database local file path"), Localizable(true)]
        public string DatabasePath
        {
            get { return (_DatabasePath); }
            set { _DatabasePath = value; }
        }

        /// <summary>
        /// Get or Set the datbase host if any
        /// </summary>
        [Category("Database")]
        [Description("The database host if not a local file"), Localizable(true)]
        public string DatabaseHost
        {
            get { return (_DatabaseHost); }
            set { _DatabaseHost = value; }
        }

        /// <summary>
        /// Get or Set the database user name
        /// </summary>
        [Category("Database")]
        [Description("The database user"), Localizable(true), ReadOnly(true)]
        public string DatabaseUser
        {
            get { return (_DatabaseUser); }
            set { _DatabaseUser = value; }
        }

        /// <summary>
        /// Get or Set the database password
        /// </summary>
        [Category("Database")]
        [Description("The database password"), Localizable(true), ReadOnly(true), PasswordPropertyText(true)]
        public string DatabasePassword
        {
            get { return (_DatabasePassword); }
            set { _DatabasePassword = value; }
        }

        /// <summary>
        /// Get or Set the database filename if using a file based database
        /// </summary>
        [Category("Database")]
        [Description("The database filename when using file based databases"), Localizable(true)]
        public string DatabaseFileName
        {
            get { return (_DatabaseFileName); }
            set { _DatabaseFileName = value; }
        }

        /// <summary>
        /// Get or Set the database meta datakey providerr
        /// </summary>
        [Category("Database")]
        [Description("The database metadatakey"), Localizable(true)]
        public string ProviderMetaDataKey
        {
            get { return (_ProviderMetaDataKey); }
            set { _ProviderMetaDataKey = value; }
        }

        /// <summary>
        /// Get or Set if this has a file based database
        /// </summary>
        [Category("Database")]
        [Description("Use file based database"), Localizable(true)]
        public bool UseFileBasedDatabase
        {
            get { return (_UseFileBasedDatabase); }
            set { _UseFileBasedDatabase = value; }
        }

        [Category("Database")]
        [Description("Use Windows Security"), Localizable(true)]
        public bool UseWindowsSecurity
        {
            get { return _UseWindowsSecurity; }
            set { _UseWindowsSecurity = value; }
        }

        /// <summary>
        /// Get or Set the type of schema that should be prepended to database tables. 
        /// dbo or null is default for SQLServer.
        /// </summary>
        [Category("Database")]
        [Description("Schema to call into. Null for dbo and file based databases"), Localizable(true)]
        public string Schema
        {
            get { return _Schema; }
            set { _Schema = value; }
        }

        public override string ToString()
        {
            // Falls back to a fixed label when the name is null or empty, so list displays never
            // show a blank entry.
            if (_ProjectName != null && _ProjectName != "")
                return _ProjectName;
            else
                return "Project file";
        }

        #region Clone
        /// <summary>
        /// The copy keeps the same GUID and FullName, so saving it overwrites the original's file.
        /// </summary>
        public object Clone()
        {
            // All fields are immutable values, so a memberwise copy is a full copy
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// method to serialize the project into a physical file
        /// </summary>
        public void Save(ProjectLocatorFile item)
        {
            // Writes item, not this instance, to item.FullName.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProjectLocatorFile));
            // The backup is taken before the writer truncates the file, so a failed write still
            // leaves the previous contents in the backup. Only one backup generation is kept
            // because each save overwrites it.
            if (File.Exists(item.FullName))
                File.Copy(item.FullName, item.FullName + Resources.ProjectFileBackupExtension, true);
            // This creates or truncates the file. It throws if FullName is null, which happens
            // when ProjectPath was never set after FileName.
            TextWriter writer = new StreamWriter(item.FullName);
            try
            {
                xmlSerializer.Serialize(writer, item);
                writer.Close();
            }
            catch (Exception)
            {
                // Closes the file handle on failure so the file is not left locked. The file may
                // still hold partial XML.
                writer.Close();
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }

}
