// The global library database's table SchemaVersion, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class SchemaVersionMetadata : esMetadata
    {
        /// <summary>
        /// The single column, Version, is also the table's key.
        /// </summary>
        public static class ColumnNames
        {
            public const string Version = "Version";
        }

        /// <summary>
        /// The one metadata object for SchemaVersion, built on first use and shared through Meta().
        /// </summary>
        private static readonly SchemaVersionMetadata meta = new SchemaVersionMetadata();

        /// <summary>
        /// Unlike the other tables here, the key is a string column, not a Guid. The base receives
        /// the table name "SchemaVersion".
        /// </summary>
        private SchemaVersionMetadata()
            : base("SchemaVersion")
        {
            AddColumn(ColumnNames.Version, typeof(string), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSchemaVersion : esEntity
    {
        protected override IMetadata Meta
        {
            get { return SchemaVersionMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private SchemaVersionQuery query;

        /// <summary>
        /// Creates the query on the first read, passes it to InitQuery and caches it. Later reads
        /// return that same query.
        /// </summary>
        public SchemaVersionQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SchemaVersionQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Because the key is a string, both directions go through GetString and SetColumn under
        /// the Version constant, with no nullable wrapper.
        /// </summary>
        public virtual string Version
        {
            get { return GetString(SchemaVersionMetadata.ColumnNames.Version); }
            set { SetColumn(SchemaVersionMetadata.ColumnNames.Version, value); }
        }
    }

    [Serializable]
    public partial class SchemaVersion : esSchemaVersion
    {
    }

    [Serializable]
    public abstract partial class esSchemaVersionCollection : esCollectionBaseCommon<SchemaVersion>
    {
        /// <summary>
        /// Protected constructors, so only SchemaVersionCollection can be created. The connection
        /// form passes its element to the base.
        /// </summary>
        protected esSchemaVersionCollection()
        {
        }

        protected esSchemaVersionCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's cached query, separate from any entity's.
        /// </summary>
        private SchemaVersionQuery query;

        public SchemaVersionQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SchemaVersionQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SchemaVersionCollection : esSchemaVersionCollection
    {
        public SchemaVersionCollection()
        {
        }

        public SchemaVersionCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSchemaVersionQuery : esDynamicQuery
    {
        protected esSchemaVersionQuery()
        {
        }

        protected esSchemaVersionQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return SchemaVersionMetadata.Meta(); }
        }

        /// <summary>
        /// Built anew on each read, typed string to match the key's registration in the metadata.
        /// </summary>
        public esQueryItem Version
        {
            get { return new esQueryItem(this, SchemaVersionMetadata.ColumnNames.Version, typeof(string)); }
        }
    }

    [Serializable]
    public partial class SchemaVersionQuery : esSchemaVersionQuery
    {
        /// <summary>
        /// The parameterless constructor is used by the Query properties. The alias form forwards
        /// joinAlias.
        /// </summary>
        public SchemaVersionQuery()
        {
        }

        public SchemaVersionQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
