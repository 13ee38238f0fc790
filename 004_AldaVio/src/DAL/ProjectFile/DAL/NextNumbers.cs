// The project database's table NextNumbers, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class NextNumbersMetadata : esMetadata
    {
        /// <summary>
        /// Each constant is used as the column name in AddColumn, as the key the entity properties
        /// read and write, and in the query items, so the value must equal the actual column name
        /// in the NextNumbers table.
        /// </summary>
        public static class ColumnNames
        {
            public const string NumberID = "NumberID";
            public const string Context = "Context";
            public const string NextNumber = "NextNumber";
            public const string SequenceKey = "SequenceKey";
        }

        /// <summary>
        /// Created once, when the class is first used. The constructor is private, so this is the
        /// only instance, and the entity and the query both reach it through Meta().
        /// </summary>
        private static readonly NextNumbersMetadata meta = new NextNumbersMetadata();

        private NextNumbersMetadata()
            : base("NextNumbers")
        {
            // NumberID is the only column added with isInPrimaryKey set, so the table's key is
            // this single Guid. The types given here match those used by the entity properties and
            // the query items below.
            AddColumn(ColumnNames.NumberID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Context, typeof(string));
            // NextNumber is declared as long, so it holds a 64-bit integer. The entity exposes it
            // as long? and the query item as typeof(long).
            AddColumn(ColumnNames.NextNumber, typeof(long));
            AddColumn(ColumnNames.SequenceKey, typeof(string));
        }

        /// <summary>
        /// Returns the shared instance rather than building new metadata, so every caller sees the
        /// same table name and column list.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esNextNumbers : esEntity
    {
        protected override IMetadata Meta
        {
            get { return NextNumbersMetadata.Meta(); }
        }

        private NextNumbersQuery query;

        /// <summary>
        /// The query is created on first read and passed to InitQuery before it is returned, so a
        /// caller never gets one that skipped that step. Later reads return the same object, so
        /// conditions set on it stay with this entity.
        /// </summary>
        public NextNumbersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new NextNumbersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Reads through GetNullable&lt;Guid&gt;, so the property type is Guid? and a missing value
        /// comes back as null rather than Guid.Empty. The setter writes under the same column
        /// constant.
        /// </summary>
        public virtual Guid? NumberID
        {
            get { return GetNullable<Guid>(NextNumbersMetadata.ColumnNames.NumberID); }
            set { SetColumn(NextNumbersMetadata.ColumnNames.NumberID, value); }
        }

        public virtual string Context
        {
            get { return GetString(NextNumbersMetadata.ColumnNames.Context); }
            set { SetColumn(NextNumbersMetadata.ColumnNames.Context, value); }
        }

        public virtual long? NextNumber
        {
            get { return GetNullable<long>(NextNumbersMetadata.ColumnNames.NextNumber); }
            set { SetColumn(NextNumbersMetadata.ColumnNames.NextNumber, value); }
        }

        /// <summary>
        /// SequenceKey, like Context, is read with GetString and is not converted to any other
        /// type.
        /// </summary>
        public virtual string SequenceKey
        {
            get { return GetString(NextNumbersMetadata.ColumnNames.SequenceKey); }
            set { SetColumn(NextNumbersMetadata.ColumnNames.SequenceKey, value); }
        }
    }

    [Serializable]
    public partial class NextNumbers : esNextNumbers
    {
    }

    [Serializable]
    public abstract partial class esNextNumbersCollection : esCollectionBaseCommon<NextNumbers>
    {
        protected esNextNumbersCollection()
        {
        }

        /// <summary>
        /// Passes the given connection straight to the base collection. The parameterless
        /// constructor passes none.
        /// </summary>
        protected esNextNumbersCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private NextNumbersQuery query;

        /// <summary>
        /// Uses the same lazy pattern as the entity's Query, giving one NextNumbersQuery per
        /// collection, set up by InitQuery on first read.
        /// </summary>
        public NextNumbersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new NextNumbersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class NextNumbersCollection : esNextNumbersCollection
    {
        public NextNumbersCollection()
        {
        }

        public NextNumbersCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esNextNumbersQuery : esDynamicQuery
    {
        protected esNextNumbersQuery()
        {
        }

        protected esNextNumbersQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Returns the same metadata singleton the entity uses, so queries and entities agree on
        /// the table name and the column types.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return NextNumbersMetadata.Meta(); }
        }

        public esQueryItem NumberID
        {
            // Each read builds a new esQueryItem bound to this query. It carries the column name
            // and the Guid type declared for it in the metadata.
            get { return new esQueryItem(this, NextNumbersMetadata.ColumnNames.NumberID, typeof(Guid)); }
        }

        public esQueryItem Context
        {
            get { return new esQueryItem(this, NextNumbersMetadata.ColumnNames.Context, typeof(string)); }
        }

        public esQueryItem NextNumber
        {
            // The type here is long, matching AddColumn and the entity's long? property.
            get { return new esQueryItem(this, NextNumbersMetadata.ColumnNames.NextNumber, typeof(long)); }
        }

        public esQueryItem SequenceKey
        {
            get { return new esQueryItem(this, NextNumbersMetadata.ColumnNames.SequenceKey, typeof(string)); }
        }
    }

    [Serializable]
    public partial class NextNumbersQuery : esNextNumbersQuery
    {
        public NextNumbersQuery()
        {
        }

        /// <summary>
        /// The alias is passed unchanged to esDynamicQuery. The parameterless constructor leaves it
        /// unset.
        /// </summary>
        public NextNumbersQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
