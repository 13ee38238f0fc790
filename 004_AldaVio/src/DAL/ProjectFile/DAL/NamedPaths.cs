// The project database's table NamedPaths, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class NamedPathsMetadata : esMetadata
    {
        /// <summary>
        /// The metadata constructor, the entity accessors and the query items all key on these
        /// constants, so each of the fourteen column names is written once.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The key column spells GUID in capitals, unlike LocationGuid in Locations. Every
            /// accessor gets that exact spelling from this constant.
            /// </summary>
            public const string NamedPathGUID = "NamedPathGUID";
            public const string NamedPath = "NamedPath";
            /// <summary>
            /// PathLength, ServiceLoopLength and SlopFactor are registered as double.
            /// </summary>
            public const string PathLength = "PathLength";
            public const string ServiceLoopLength = "ServiceLoopLength";
            public const string SlopFactor = "SlopFactor";
            /// <summary>
            /// CreatedOn and ModifiedOn are both DateTime columns. Nothing in this class sets them.
            /// </summary>
            public const string CreatedOn = "CreatedOn";
            /// <summary>
            /// End1 and End2 have the same pair of columns: an entry position stored as string and
            /// a count of rack spaces stored as int.
            /// </summary>
            public const string End1EntryPosition = "End1EntryPosition";
            public const string End1RackSpaces = "End1RackSpaces";
            public const string End2EntryPosition = "End2EntryPosition";
            public const string End2RackSpaces = "End2RackSpaces";
            public const string ModifiedOn = "ModifiedOn";
            /// <summary>
            /// PathLengthValue is a string column separate from the double PathLength. This code
            /// does no conversion between the two.
            /// </summary>
            public const string PathLengthValue = "PathLengthValue";
            /// <summary>
            /// RepGUID is a Guid but not part of the key.
            /// </summary>
            public const string RepGUID = "RepGUID";
            public const string ReplicationStatus = "ReplicationStatus";
        }

        /// <summary>
        /// The shared metadata, built once. The private constructor makes Meta() the only route to
        /// it.
        /// </summary>
        private static readonly NamedPathsMetadata meta = new NamedPathsMetadata();

        /// <summary>
        /// The base receives the table name "NamedPaths". The key is registered first, then the
        /// other columns.
        /// </summary>
        private NamedPathsMetadata()
            : base("NamedPaths")
        {
            // NamedPathGUID is the only column passed isInPrimaryKey: true.
            AddColumn(ColumnNames.NamedPathGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.NamedPath, typeof(string));
            // The three length-related columns are doubles. The entity reads them through
            // GetNullable<double>.
            AddColumn(ColumnNames.PathLength, typeof(double));
            AddColumn(ColumnNames.ServiceLoopLength, typeof(double));
            AddColumn(ColumnNames.SlopFactor, typeof(double));
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.End1EntryPosition, typeof(string));
            // The rack-space counts are the table's only int columns.
            AddColumn(ColumnNames.End1RackSpaces, typeof(int));
            AddColumn(ColumnNames.End2EntryPosition, typeof(string));
            AddColumn(ColumnNames.End2RackSpaces, typeof(int));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
            AddColumn(ColumnNames.PathLengthValue, typeof(string));
            // Registered without isInPrimaryKey, so NamedPathGUID remains the sole key even though
            // RepGUID is also a Guid.
            AddColumn(ColumnNames.RepGUID, typeof(Guid));
            AddColumn(ColumnNames.ReplicationStatus, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esNamedPaths : esEntity
    {
        protected override IMetadata Meta
        {
            get { return NamedPathsMetadata.Meta(); }
        }

        private NamedPathsQuery query;

        /// <summary>
        /// Created and initialized by InitQuery on the first read. Later reads return the same
        /// query, so what is set on it stays with this entity.
        /// </summary>
        public NamedPathsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new NamedPathsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? NamedPathGUID
        {
            // The Guid? type follows the Guid registration. Each getter's type argument must match
            // the column's registered type.
            get { return GetNullable<Guid>(NamedPathsMetadata.ColumnNames.NamedPathGUID); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.NamedPathGUID, value); }
        }

        public virtual string NamedPath
        {
            get { return GetString(NamedPathsMetadata.ColumnNames.NamedPath); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.NamedPath, value); }
        }

        public virtual double? PathLength
        {
            // Read as double? to match the double registration. ServiceLoopLength and SlopFactor
            // repeat this.
            get { return GetNullable<double>(NamedPathsMetadata.ColumnNames.PathLength); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.PathLength, value); }
        }

        public virtual double? ServiceLoopLength
        {
            get { return GetNullable<double>(NamedPathsMetadata.ColumnNames.ServiceLoopLength); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.ServiceLoopLength, value); }
        }

        public virtual double? SlopFactor
        {
            get { return GetNullable<double>(NamedPathsMetadata.ColumnNames.SlopFactor); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.SlopFactor, value); }
        }

        public virtual DateTime? CreatedOn
        {
            // CreatedOn and ModifiedOn are read as DateTime?, matching their DateTime
            // registration.
            get { return GetNullable<DateTime>(NamedPathsMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual string End1EntryPosition
        {
            // The entry positions are strings, so they go through GetString rather than a nullable
            // getter.
            get { return GetString(NamedPathsMetadata.ColumnNames.End1EntryPosition); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.End1EntryPosition, value); }
        }

        public virtual int? End1RackSpaces
        {
            // The int columns End1RackSpaces and End2RackSpaces come back as int?.
            get { return GetNullable<int>(NamedPathsMetadata.ColumnNames.End1RackSpaces); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.End1RackSpaces, value); }
        }

        public virtual string End2EntryPosition
        {
            get { return GetString(NamedPathsMetadata.ColumnNames.End2EntryPosition); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.End2EntryPosition, value); }
        }

        public virtual int? End2RackSpaces
        {
            get { return GetNullable<int>(NamedPathsMetadata.ColumnNames.End2RackSpaces); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.End2RackSpaces, value); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(NamedPathsMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.ModifiedOn, value); }
        }

        public virtual string PathLengthValue
        {
            // PathLengthValue goes through GetString, independent of PathLength's double getter.
            get { return GetString(NamedPathsMetadata.ColumnNames.PathLengthValue); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.PathLengthValue, value); }
        }

        public virtual Guid? RepGUID
        {
            // A Guid? read like the key, though it is not the key.
            get { return GetNullable<Guid>(NamedPathsMetadata.ColumnNames.RepGUID); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.RepGUID, value); }
        }

        public virtual string ReplicationStatus
        {
            // ReplicationStatus is a plain string column read with GetString.
            get { return GetString(NamedPathsMetadata.ColumnNames.ReplicationStatus); }
            set { SetColumn(NamedPathsMetadata.ColumnNames.ReplicationStatus, value); }
        }
    }

    [Serializable]
    public partial class NamedPaths : esNamedPaths
    {
    }

    [Serializable]
    public abstract partial class esNamedPathsCollection : esCollectionBaseCommon<NamedPaths>
    {
        protected esNamedPathsCollection()
        {
        }

        /// <summary>
        /// Passes the chosen connection element to the base.
        /// </summary>
        protected esNamedPathsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private NamedPathsQuery query;

        /// <summary>
        /// Each collection holds its own lazily built query, initialized once.
        /// </summary>
        public NamedPathsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new NamedPathsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class NamedPathsCollection : esNamedPathsCollection
    {
        /// <summary>
        /// The public constructors chain to the protected ones. The second forwards a connection
        /// element.
        /// </summary>
        public NamedPathsCollection()
        {
        }

        public NamedPathsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esNamedPathsQuery : esDynamicQuery
    {
        protected esNamedPathsQuery()
        {
        }

        /// <summary>
        /// The join alias goes to the base unchanged.
        /// </summary>
        protected esNamedPathsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            // The query shares the same metadata instance as the entity.
            get { return NamedPathsMetadata.Meta(); }
        }

        public esQueryItem NamedPathGUID
        {
            // Every access makes a new esQueryItem from this query, the column name and the type
            // registered in AddColumn.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.NamedPathGUID, typeof(Guid)); }
        }

        public esQueryItem NamedPath
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.NamedPath, typeof(string)); }
        }

        public esQueryItem PathLength
        {
            // Typed double, like ServiceLoopLength and SlopFactor below.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.PathLength, typeof(double)); }
        }

        public esQueryItem ServiceLoopLength
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.ServiceLoopLength, typeof(double)); }
        }

        public esQueryItem SlopFactor
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.SlopFactor, typeof(double)); }
        }

        public esQueryItem CreatedOn
        {
            // Typed DateTime, as is ModifiedOn.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        public esQueryItem End1EntryPosition
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.End1EntryPosition, typeof(string)); }
        }

        public esQueryItem End1RackSpaces
        {
            // Typed int, matching the int registration of the rack-space columns.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.End1RackSpaces, typeof(int)); }
        }

        public esQueryItem End2EntryPosition
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.End2EntryPosition, typeof(string)); }
        }

        public esQueryItem End2RackSpaces
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.End2RackSpaces, typeof(int)); }
        }

        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }

        public esQueryItem PathLengthValue
        {
            // Typed string, not double, because PathLengthValue is registered as a string column.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.PathLengthValue, typeof(string)); }
        }

        public esQueryItem RepGUID
        {
            // Typed Guid like the key item, though RepGUID is not in the key.
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.RepGUID, typeof(Guid)); }
        }

        public esQueryItem ReplicationStatus
        {
            get { return new esQueryItem(this, NamedPathsMetadata.ColumnNames.ReplicationStatus, typeof(string)); }
        }
    }

    [Serializable]
    public partial class NamedPathsQuery : esNamedPathsQuery
    {
        /// <summary>
        /// Public constructors for a plain query or for one under a join alias.
        /// </summary>
        public NamedPathsQuery()
        {
        }

        public NamedPathsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
