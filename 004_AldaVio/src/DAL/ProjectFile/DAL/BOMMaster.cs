// The project database's table BOMMaster, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class BOMMasterMetadata : esMetadata
    {
        /// <summary>
        /// This table has only one column name, the key.
        /// </summary>
        public static class ColumnNames
        {
            public const string BOMMasterGUID = "BOMMasterGUID";
        }

        /// <summary>
        /// A single instance, built once during type initialization and shared through Meta() by
        /// the entity, collection and query classes.
        /// </summary>
        private static readonly BOMMasterMetadata meta = new BOMMasterMetadata();

        private BOMMasterMetadata()
            : base("BOMMaster")
        {
            // BOMMasterGUID is both the only column and the primary key, so an entity of this
            // table carries nothing but its key.
            AddColumn(ColumnNames.BOMMasterGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esBOMMaster : esEntity
    {
        protected override IMetadata Meta
        {
            get { return BOMMasterMetadata.Meta(); }
        }

        /// <summary>
        /// Per-entity query, left null until Query is first read.
        /// </summary>
        private BOMMasterQuery query;

        public BOMMasterQuery Query
        {
            get
            {
                // The query is created and passed to InitQuery only on the first read. The same
                // object is returned afterwards, so conditions added to it persist.
                if (query == null)
                {
                    query = new BOMMasterQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is typed Guid?, so a new entity whose key has not been set must be handled as
        /// having no value.
        /// </summary>
        public virtual Guid? BOMMasterGUID
        {
            get { return GetNullable<Guid>(BOMMasterMetadata.ColumnNames.BOMMasterGUID); }
            set { SetColumn(BOMMasterMetadata.ColumnNames.BOMMasterGUID, value); }
        }
    }

    [Serializable]
    public partial class BOMMaster : esBOMMaster
    {
    }

    [Serializable]
    public abstract partial class esBOMMasterCollection : esCollectionBaseCommon<BOMMaster>
    {
        protected esBOMMasterCollection()
        {
        }

        /// <summary>
        /// The connection element goes to the base unchanged; the parameterless constructor leaves
        /// the connection to the base default.
        /// </summary>
        protected esBOMMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private BOMMasterQuery query;

        public BOMMasterQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new BOMMasterQuery();
                    // Like the entity's query, this one is built once per collection and then
                    // reused.
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class BOMMasterCollection : esBOMMasterCollection
    {
        public BOMMasterCollection()
        {
        }

        public BOMMasterCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esBOMMasterQuery : esDynamicQuery
    {
        protected esBOMMasterQuery()
        {
        }

        protected esBOMMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return BOMMasterMetadata.Meta(); }
        }

        public esQueryItem BOMMasterGUID
        {
            // A new item is built on every read, tied to this query, the key's column name and
            // typeof(Guid).
            get { return new esQueryItem(this, BOMMasterMetadata.ColumnNames.BOMMasterGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class BOMMasterQuery : esBOMMasterQuery
    {
        public BOMMasterQuery()
        {
        }

        public BOMMasterQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
