// The project database's table ProjectSettings, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class ProjectSettingsMetadata : esMetadata
    {
        /// <summary>
        /// These are the ProjectSettings column names, used as given, including SettingD. Each
        /// value must equal the real column name.
        /// </summary>
        public static class ColumnNames
        {
            public const string SettingD = "SettingD";
            public const string SettingName = "SettingName";
            public const string SettingValue = "SettingValue";
        }

        /// <summary>
        /// This single instance is built on first use of the class and shared through Meta() by the
        /// entity and query classes.
        /// </summary>
        private static readonly ProjectSettingsMetadata meta = new ProjectSettingsMetadata();

        private ProjectSettingsMetadata()
            : base("ProjectSettings")
        {
            // SettingD is the only key column. SettingName is a plain column, so the key alone
            // does not prevent two rows with the same SettingName.
            AddColumn(ColumnNames.SettingD, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.SettingName, typeof(string));
            // SettingValue is declared string, so any setting value is stored and read as text.
            // Nothing here converts it to another type.
            AddColumn(ColumnNames.SettingValue, typeof(string));
        }

        /// <summary>
        /// Returns the shared instance; callers never get a separate copy.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esProjectSettings : esEntity
    {
        protected override IMetadata Meta
        {
            get { return ProjectSettingsMetadata.Meta(); }
        }

        private ProjectSettingsQuery query;

        /// <summary>
        /// The query is created lazily, initialised once through InitQuery, and reused on every
        /// later read from this entity.
        /// </summary>
        public ProjectSettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectSettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Read through GetNullable&lt;Guid&gt;, so the key is Guid? and is null when no value has
        /// been set.
        /// </summary>
        public virtual Guid? SettingD
        {
            get { return GetNullable<Guid>(ProjectSettingsMetadata.ColumnNames.SettingD); }
            set { SetColumn(ProjectSettingsMetadata.ColumnNames.SettingD, value); }
        }

        public virtual string SettingName
        {
            get { return GetString(ProjectSettingsMetadata.ColumnNames.SettingName); }
            set { SetColumn(ProjectSettingsMetadata.ColumnNames.SettingName, value); }
        }

        /// <summary>
        /// SettingValue returns whatever text GetString reads. A caller that needs a number or flag
        /// has to parse it.
        /// </summary>
        public virtual string SettingValue
        {
            get { return GetString(ProjectSettingsMetadata.ColumnNames.SettingValue); }
            set { SetColumn(ProjectSettingsMetadata.ColumnNames.SettingValue, value); }
        }
    }

    [Serializable]
    public partial class ProjectSettings : esProjectSettings
    {
    }

    [Serializable]
    public abstract partial class esProjectSettingsCollection : esCollectionBaseCommon<ProjectSettings>
    {
        protected esProjectSettingsCollection()
        {
        }

        /// <summary>
        /// Passes the connection to esCollectionBaseCommon as given.
        /// </summary>
        protected esProjectSettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private ProjectSettingsQuery query;

        /// <summary>
        /// Holds one ProjectSettingsQuery for the collection, created and passed to InitQuery on
        /// the first read.
        /// </summary>
        public ProjectSettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ProjectSettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class ProjectSettingsCollection : esProjectSettingsCollection
    {
        public ProjectSettingsCollection()
        {
        }

        public ProjectSettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esProjectSettingsQuery : esDynamicQuery
    {
        protected esProjectSettingsQuery()
        {
        }

        protected esProjectSettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Points the query at the same ProjectSettingsMetadata singleton the entity uses.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ProjectSettingsMetadata.Meta(); }
        }

        public esQueryItem SettingD
        {
            get { return new esQueryItem(this, ProjectSettingsMetadata.ColumnNames.SettingD, typeof(Guid)); }
        }

        public esQueryItem SettingName
        {
            // Builds a new esQueryItem per read, named by the SettingName constant and typed
            // string.
            get { return new esQueryItem(this, ProjectSettingsMetadata.ColumnNames.SettingName, typeof(string)); }
        }

        public esQueryItem SettingValue
        {
            get { return new esQueryItem(this, ProjectSettingsMetadata.ColumnNames.SettingValue, typeof(string)); }
        }
    }

    [Serializable]
    public partial class ProjectSettingsQuery : esProjectSettingsQuery
    {
        public ProjectSettingsQuery()
        {
        }

        /// <summary>
        /// Hands the alias to esDynamicQuery unchanged.
        /// </summary>
        public ProjectSettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
