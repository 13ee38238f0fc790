// The project database's table UnassignedCables, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class UnassignedCablesMetadata : esMetadata
    {
        /// <summary>
        /// Column names used by the metadata below, by the entity's getters and setters and by the
        /// query items. Each string is the key all three share, so changing one value moves every
        /// use of that column at once. The spellings stand as written (SRCSys beside SrcSysLoc), so
        /// callers should use these constants rather than retyping the names.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The key column. The constructor registers it as the table's only primary-key column,
            /// of type Guid.
            /// </summary>
            public const string UnassignedCableGUID = "UnassignedCableGUID";
            public const string CreatedBy = "CreatedBy";
            public const string DestConn = "DestConn";
            public const string DestPin = "DestPin";
            public const string DestSys = "DestSys";
            public const string DestSysLoc = "DestSysLoc";
            /// <summary>
            /// Holds a Guid, not a string, in the metadata, in the entity property and in the query
            /// item alike.
            /// </summary>
            public const string FKDrawing = "FKDrawing";
            public const string Handle = "Handle";
            public const string ProjectRevision = "ProjectRevision";
            public const string SRCConn = "SRCConn";
            public const string SRCPin = "SRCPin";
            public const string SRCSys = "SRCSys";
            public const string SignalType = "SignalType";
            public const string SrcSysLoc = "SrcSysLoc";
        }

        /// <summary>
        /// The one instance, built when the class is first used. The private constructor stops any
        /// other from being made, so every entity and query of this table shares this object.
        /// </summary>
        private static readonly UnassignedCablesMetadata meta = new UnassignedCablesMetadata();

        /// <summary>
        /// Passes the table name to the base, then registers 14 columns in this order: two Guid
        /// columns (the key and FKDrawing) and twelve strings.
        /// </summary>
        private UnassignedCablesMetadata()
            : base("UnassignedCables")
        {
            // isInPrimaryKey is set only on this call, so the key is this single column.
            AddColumn(ColumnNames.UnassignedCableGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CreatedBy, typeof(string));
            AddColumn(ColumnNames.DestConn, typeof(string));
            AddColumn(ColumnNames.DestPin, typeof(string));
            AddColumn(ColumnNames.DestSys, typeof(string));
            AddColumn(ColumnNames.DestSysLoc, typeof(string));
            // The Guid type here must agree with the Guid? of the entity property and the
            // typeof(Guid) of its query item.
            AddColumn(ColumnNames.FKDrawing, typeof(Guid));
            AddColumn(ColumnNames.Handle, typeof(string));
            AddColumn(ColumnNames.ProjectRevision, typeof(string));
            AddColumn(ColumnNames.SRCConn, typeof(string));
            AddColumn(ColumnNames.SRCPin, typeof(string));
            AddColumn(ColumnNames.SRCSys, typeof(string));
            AddColumn(ColumnNames.SignalType, typeof(string));
            AddColumn(ColumnNames.SrcSysLoc, typeof(string));
        }

        /// <summary>
        /// The entity and query classes reach the metadata through this accessor from their Meta
        /// overrides. It always returns the same instance.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esUnassignedCables : esEntity
    {
        /// <summary>
        /// Returns the shared metadata, so an entity's columns, types and key all come from the
        /// constructor above.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return UnassignedCablesMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read.
        /// </summary>
        private UnassignedCablesQuery query;

        /// <summary>
        /// On the first read this creates the query, hands it to InitQuery and returns it. Later
        /// reads return that same object, so any conditions set on it stay for the life of this
        /// entity.
        /// </summary>
        public UnassignedCablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UnassignedCablesQuery();
                    // InitQuery runs once, on the new instance only, before the query is first
                    // returned.
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable, so the key reads as null when the column has no value. The getter yields a
        /// Guid?, and the setter passes a Guid?, null included, on to SetColumn.
        /// </summary>
        public virtual Guid? UnassignedCableGUID
        {
            get { return GetNullable<Guid>(UnassignedCablesMetadata.ColumnNames.UnassignedCableGUID); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.UnassignedCableGUID, value); }
        }

        /// <summary>
        /// Each string column reads through GetString and writes through SetColumn, with the same
        /// column-name constant in both.
        /// </summary>
        public virtual string CreatedBy
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.CreatedBy); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.CreatedBy, value); }
        }

        public virtual string DestConn
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.DestConn); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.DestConn, value); }
        }

        public virtual string DestPin
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.DestPin); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.DestPin, value); }
        }

        public virtual string DestSys
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.DestSys); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.DestSys, value); }
        }

        public virtual string DestSysLoc
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.DestSysLoc); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.DestSysLoc, value); }
        }

        /// <summary>
        /// A Guid? like the key, so a row with no value in this column reads as null.
        /// </summary>
        public virtual Guid? FKDrawing
        {
            get { return GetNullable<Guid>(UnassignedCablesMetadata.ColumnNames.FKDrawing); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.FKDrawing, value); }
        }

        public virtual string Handle
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.Handle); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.Handle, value); }
        }

        public virtual string ProjectRevision
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.ProjectRevision); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.ProjectRevision, value); }
        }

        public virtual string SRCConn
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.SRCConn); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.SRCConn, value); }
        }

        public virtual string SRCPin
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.SRCPin); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.SRCPin, value); }
        }

        public virtual string SRCSys
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.SRCSys); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.SRCSys, value); }
        }

        public virtual string SignalType
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.SignalType); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.SignalType, value); }
        }

        public virtual string SrcSysLoc
        {
            get { return GetString(UnassignedCablesMetadata.ColumnNames.SrcSysLoc); }
            set { SetColumn(UnassignedCablesMetadata.ColumnNames.SrcSysLoc, value); }
        }
    }

    [Serializable]
    public partial class UnassignedCables : esUnassignedCables
    {
    }

    [Serializable]
    public abstract partial class esUnassignedCablesCollection : esCollectionBaseCommon<UnassignedCables>
    {
        /// <summary>
        /// The collection holds UnassignedCables entities, the type argument of its base. This
        /// constructor passes no connection on.
        /// </summary>
        protected esUnassignedCablesCollection()
        {
        }

        /// <summary>
        /// Hands the given connection to the base unchanged.
        /// </summary>
        protected esUnassignedCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own lazily made query. It is separate from any entity's query.
        /// </summary>
        private UnassignedCablesQuery query;

        /// <summary>
        /// Same pattern as the entity's Query: built and passed to InitQuery on the first read,
        /// then reused.
        /// </summary>
        public UnassignedCablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UnassignedCablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class UnassignedCablesCollection : esUnassignedCablesCollection
    {
        public UnassignedCablesCollection()
        {
        }

        public UnassignedCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esUnassignedCablesQuery : esDynamicQuery
    {
        protected esUnassignedCablesQuery()
        {
        }

        /// <summary>
        /// Passes joinAlias to the base, for when this query is joined with another.
        /// </summary>
        protected esUnassignedCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Uses the same shared metadata as the entity, so query items and entity properties name
        /// the same columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return UnassignedCablesMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem bound to this query, carrying the column name and the
        /// Guid type registered in the metadata.
        /// </summary>
        public esQueryItem UnassignedCableGUID
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.UnassignedCableGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The string type given here matches the AddColumn registration of this column.
        /// </summary>
        public esQueryItem CreatedBy
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.CreatedBy, typeof(string)); }
        }

        public esQueryItem DestConn
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.DestConn, typeof(string)); }
        }

        public esQueryItem DestPin
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.DestPin, typeof(string)); }
        }

        public esQueryItem DestSys
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.DestSys, typeof(string)); }
        }

        public esQueryItem DestSysLoc
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.DestSysLoc, typeof(string)); }
        }

        /// <summary>
        /// Typed Guid, like the key, matching the Guid registration of FKDrawing.
        /// </summary>
        public esQueryItem FKDrawing
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.FKDrawing, typeof(Guid)); }
        }

        public esQueryItem Handle
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.Handle, typeof(string)); }
        }

        public esQueryItem ProjectRevision
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.ProjectRevision, typeof(string)); }
        }

        public esQueryItem SRCConn
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.SRCConn, typeof(string)); }
        }

        public esQueryItem SRCPin
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.SRCPin, typeof(string)); }
        }

        public esQueryItem SRCSys
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.SRCSys, typeof(string)); }
        }

        public esQueryItem SignalType
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.SignalType, typeof(string)); }
        }

        public esQueryItem SrcSysLoc
        {
            get { return new esQueryItem(this, UnassignedCablesMetadata.ColumnNames.SrcSysLoc, typeof(string)); }
        }
    }

    [Serializable]
    public partial class UnassignedCablesQuery : esUnassignedCablesQuery
    {
        public UnassignedCablesQuery()
        {
        }

        /// <summary>
        /// Public form of the alias constructor; the alias goes straight to the base.
        /// </summary>
        public UnassignedCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
