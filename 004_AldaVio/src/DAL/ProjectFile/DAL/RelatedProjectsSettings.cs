// The project database's table RelatedProjectsSettings, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class RelatedProjectsSettingsMetadata : esMetadata
    {
        /// <summary>
        /// The table has a single column, so this class holds only that name.
        /// </summary>
        public static class ColumnNames
        {
            public const string SettingGUID = "SettingGUID";
        }

        /// <summary>
        /// One metadata object is shared by all entities, collections and queries of this table. It
        /// is created when the class is first used.
        /// </summary>
        private static readonly RelatedProjectsSettingsMetadata meta = new RelatedProjectsSettingsMetadata();

        /// <summary>
        /// The constructor is private, so Meta is the only way to reach the metadata. The table
        /// name goes to the base before the column is added.
        /// </summary>
        private RelatedProjectsSettingsMetadata()
            : base("RelatedProjectsSettings")
        {
            // SettingGUID is both the only column and the whole primary key.
            AddColumn(ColumnNames.SettingGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Hands out the shared instance as IMetadata.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esRelatedProjectsSettings : esEntity
    {
        protected override IMetadata Meta
        {
            // Points the entity at the shared metadata for this table.
            get { return RelatedProjectsSettingsMetadata.Meta(); }
        }

        /// <summary>
        /// Remains null until the Query getter first runs.
        /// </summary>
        private RelatedProjectsSettingsQuery query;

        /// <summary>
        /// Created and initialised on first access, then reused. Anything added to it stays
        /// attached to this entity's query for later reads.
        /// </summary>
        public RelatedProjectsSettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new RelatedProjectsSettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Returned as Guid?, so the absence of a value reaches callers as null rather than as a
        /// Guid.
        /// </summary>
        public virtual Guid? SettingGUID
        {
            get { return GetNullable<Guid>(RelatedProjectsSettingsMetadata.ColumnNames.SettingGUID); }
            // The setter accepts null as well as a Guid, because the value is Guid?.
            set { SetColumn(RelatedProjectsSettingsMetadata.ColumnNames.SettingGUID, value); }
        }
    }

    [Serializable]
    public partial class RelatedProjectsSettings : esRelatedProjectsSettings
    {
    }

    [Serializable]
    public abstract partial class esRelatedProjectsSettingsCollection : esCollectionBaseCommon<RelatedProjectsSettings>
    {
        protected esRelatedProjectsSettingsCollection()
        {
        }

        /// <summary>
        /// Forwards the supplied connection element to the base collection.
        /// </summary>
        protected esRelatedProjectsSettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private RelatedProjectsSettingsQuery query;

        /// <summary>
        /// Built once per collection and passed through InitQuery before first use. Every later
        /// read returns that same instance.
        /// </summary>
        public RelatedProjectsSettingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new RelatedProjectsSettingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class RelatedProjectsSettingsCollection : esRelatedProjectsSettingsCollection
    {
        public RelatedProjectsSettingsCollection()
        {
        }

        public RelatedProjectsSettingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esRelatedProjectsSettingsQuery : esDynamicQuery
    {
        protected esRelatedProjectsSettingsQuery()
        {
        }

        /// <summary>
        /// Passes the join alias to the base so the query can be named inside a join.
        /// </summary>
        protected esRelatedProjectsSettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            // Queries read their table and column definitions from the same shared metadata as the
            // entities.
            get { return RelatedProjectsSettingsMetadata.Meta(); }
        }

        public esQueryItem SettingGUID
        {
            // A fresh esQueryItem is made on every read, carrying this query, the column name and
            // the Guid type registered in the metadata.
            get { return new esQueryItem(this, RelatedProjectsSettingsMetadata.ColumnNames.SettingGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class RelatedProjectsSettingsQuery : esRelatedProjectsSettingsQuery
    {
        public RelatedProjectsSettingsQuery()
        {
        }

        public RelatedProjectsSettingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
