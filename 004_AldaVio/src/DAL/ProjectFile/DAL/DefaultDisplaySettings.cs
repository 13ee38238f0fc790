// The project database's table DefaultDisplaySettings, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class DefaultDisplaySettingsMetadata : esMetadata
    {
        /// <summary>
        /// A single constant, the key column. The entity and query below expose only this one
        /// column, and both reach it through this constant rather than a literal.
        /// </summary>
        public static class ColumnNames
        {
            public const string SettingGUID = "SettingGUID";
        }

        /// <summary>
        /// Created once at type initialization and returned by every Meta() call, so the entity,
        /// the collection's query and the query class share one column list.
        /// </summary>
        private static readonly DefaultDisplaySettingsMetadata meta = new DefaultDisplaySettingsMetadata();

        private DefaultDisplaySettingsMetadata()
            : base("DefaultDisplaySettings")
        {
            // Registers SettingGUID as a Guid primary-key column under the table name
            // DefaultDisplaySettings passed to the base constructor.
            AddColumn(ColumnNames.SettingGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esDefaultDisplaySettings : esEntity
    {
        protected override IMetadata Meta
        {
            get { return DefaultDisplaySettingsMetadata.Meta(); }
        }

        private DefaultDisplaySettingsQuery query;

        /// <summary>
        /// The first read creates the query and runs it through InitQuery; later reads get the same
        /// object, so conditions set on it persist for the lifetime of this entity.
        /// </summary>
        public DefaultDisplaySettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DefaultDisplaySettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid? lets the key read as null. The setter accepts null and passes it to SetColumn as
        /// is.
        /// </summary>
        public virtual Guid? SettingGUID
        {
            get { return GetNullable<Guid>(DefaultDisplaySettingsMetadata.ColumnNames.SettingGUID); }
            set { SetColumn(DefaultDisplaySettingsMetadata.ColumnNames.SettingGUID, value); }
        }
    }

    [Serializable]
    public partial class DefaultDisplaySettings : esDefaultDisplaySettings
    {
    }

    [Serializable]
    public abstract partial class esDefaultDisplaySettingsCollection : esCollectionBaseCommon<DefaultDisplaySettings>
    {
        protected esDefaultDisplaySettingsCollection()
        {
        }

        /// <summary>
        /// Both constructors are protected, so instances come from a derived class such as
        /// DefaultDisplaySettingsCollection below.
        /// </summary>
        protected esDefaultDisplaySettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private DefaultDisplaySettingsQuery query;

        /// <summary>
        /// One query per collection, created and initialized on first read and reused after that.
        /// </summary>
        public DefaultDisplaySettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DefaultDisplaySettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class DefaultDisplaySettingsCollection : esDefaultDisplaySettingsCollection
    {
        public DefaultDisplaySettingsCollection()
        {
        }

        public DefaultDisplaySettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esDefaultDisplaySettingsQuery : esDynamicQuery
    {
        protected esDefaultDisplaySettingsQuery()
        {
        }

        protected esDefaultDisplaySettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return DefaultDisplaySettingsMetadata.Meta(); }
        }

        /// <summary>
        /// Builds a new esQueryItem on each read, naming SettingGUID with the type Guid, the same
        /// type its metadata registers.
        /// </summary>
        public esQueryItem SettingGUID
        {
            get { return new esQueryItem(this, DefaultDisplaySettingsMetadata.ColumnNames.SettingGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class DefaultDisplaySettingsQuery : esDefaultDisplaySettingsQuery
    {
        public DefaultDisplaySettingsQuery()
        {
        }

        /// <summary>
        /// The alias goes to the base query unchanged; the parameterless constructor passes none.
        /// </summary>
        public DefaultDisplaySettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
