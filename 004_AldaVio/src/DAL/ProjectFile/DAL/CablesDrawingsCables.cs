// The project database's table CablesDrawingsCables, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CablesDrawingsCablesMetadata : esMetadata
    {
        /// <summary>
        /// Each constant's value is the exact column name, and the metadata constructor, the entity
        /// accessors and the query items all read it from here, so a name changed here changes in
        /// all three at once.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// This is the only column added below with isInPrimaryKey: true, so it alone forms the
            /// table's key.
            /// </summary>
            public const string CableDrawCableGuid = "CableDrawCableGuid";
            public const string CableID = "CableID";
            public const string CableNo = "CableNo";
            public const string DestPin = "DestPin";
            public const string DestSys = "DestSys";
            public const string DrawingID = "DrawingID";
            public const string FigureHandle = "FigureHandle";
            public const string SrcPin = "SrcPin";
            public const string SrcSys = "SrcSys";
        }

        /// <summary>
        /// Created once when the class is first used. Because the constructor is private, this is
        /// the only instance, and both the entity and the query classes below return it from their
        /// Meta overrides, so they share one column list.
        /// </summary>
        private static readonly CablesDrawingsCablesMetadata meta = new CablesDrawingsCablesMetadata();

        /// <summary>
        /// Passes the table name to the base class, then registers nine columns. Each type given to
        /// AddColumn has to agree with the accessor the entity uses for that column, for example
        /// Guid with GetNullable&lt;Guid&gt; and string with GetString.
        /// </summary>
        private CablesDrawingsCablesMetadata()
            : base("CablesDrawingsCables")
        {
            AddColumn(ColumnNames.CableDrawCableGuid, typeof(Guid), isInPrimaryKey: true);
            // CableID and DrawingID are Guid columns like the key but are not marked as key
            // columns, so several rows may hold the same value.
            AddColumn(ColumnNames.CableID, typeof(Guid));
            AddColumn(ColumnNames.CableNo, typeof(string));
            AddColumn(ColumnNames.DestPin, typeof(string));
            AddColumn(ColumnNames.DestSys, typeof(string));
            AddColumn(ColumnNames.DrawingID, typeof(Guid));
            AddColumn(ColumnNames.FigureHandle, typeof(string));
            AddColumn(ColumnNames.SrcPin, typeof(string));
            AddColumn(ColumnNames.SrcSys, typeof(string));
        }

        /// <summary>
        /// Returns the single shared instance typed only as IMetadata.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCablesDrawingsCables : esEntity
    {
        protected override IMetadata Meta
        {
            get { return CablesDrawingsCablesMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read; after that it holds the entity's own query.
        /// </summary>
        private CablesDrawingsCablesQuery query;

        public CablesDrawingsCablesQuery Query
        {
            get
            {
                // On the first read the query is created and passed to InitQuery once before it is
                // returned. Every later read returns the same instance, so conditions set through
                // one read are still there on the next.
                if (query == null)
                {
                    query = new CablesDrawingsCablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The property is typed Guid?, matching a Guid column, so callers must handle null as well
        /// as a value.
        /// </summary>
        public virtual Guid? CableDrawCableGuid
        {
            get { return GetNullable<Guid>(CablesDrawingsCablesMetadata.ColumnNames.CableDrawCableGuid); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.CableDrawCableGuid, value); }
        }

        public virtual Guid? CableID
        {
            get { return GetNullable<Guid>(CablesDrawingsCablesMetadata.ColumnNames.CableID); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.CableID, value); }
        }

        /// <summary>
        /// Each string property reads with GetString and writes with SetColumn under the same
        /// ColumnNames constant, and its setter accepts null like any string.
        /// </summary>
        public virtual string CableNo
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.CableNo); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.CableNo, value); }
        }

        /// <summary>
        /// The Dest and Src properties are four separate string columns, and nothing in this class
        /// links one to another or checks their values.
        /// </summary>
        public virtual string DestPin
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.DestPin); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.DestPin, value); }
        }

        public virtual string DestSys
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.DestSys); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.DestSys, value); }
        }

        /// <summary>
        /// Read as Guid? in the same way as CableID, so a missing drawing reference comes back as
        /// null rather than Guid.Empty.
        /// </summary>
        public virtual Guid? DrawingID
        {
            get { return GetNullable<Guid>(CablesDrawingsCablesMetadata.ColumnNames.DrawingID); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.DrawingID, value); }
        }

        public virtual string FigureHandle
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.FigureHandle); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.FigureHandle, value); }
        }

        public virtual string SrcPin
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.SrcPin); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.SrcPin, value); }
        }

        public virtual string SrcSys
        {
            get { return GetString(CablesDrawingsCablesMetadata.ColumnNames.SrcSys); }
            set { SetColumn(CablesDrawingsCablesMetadata.ColumnNames.SrcSys, value); }
        }
    }

    [Serializable]
    public partial class CablesDrawingsCables : esCablesDrawingsCables
    {
    }

    [Serializable]
    public abstract partial class esCablesDrawingsCablesCollection : esCollectionBaseCommon<CablesDrawingsCables>
    {
        /// <summary>
        /// Protected, so only the concrete CablesDrawingsCablesCollection below can call it.
        /// </summary>
        protected esCablesDrawingsCablesCollection()
        {
        }

        /// <summary>
        /// Hands the given connection element to the base collection instead of the default.
        /// </summary>
        protected esCablesDrawingsCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// This query belongs to the collection and is separate from any entity's query field, but
        /// it is built the same lazy way.
        /// </summary>
        private CablesDrawingsCablesQuery query;

        public CablesDrawingsCablesQuery Query
        {
            get
            {
                if (query == null)
                {
                    // Created and initialised only on the first read, and reused afterwards.
                    query = new CablesDrawingsCablesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CablesDrawingsCablesCollection : esCablesDrawingsCablesCollection
    {
        public CablesDrawingsCablesCollection()
        {
        }

        public CablesDrawingsCablesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCablesDrawingsCablesQuery : esDynamicQuery
    {
        protected esCablesDrawingsCablesQuery()
        {
        }

        /// <summary>
        /// The join alias is passed unchanged to the base so that this query can be named when it
        /// is joined to others.
        /// </summary>
        protected esCablesDrawingsCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Uses the same shared metadata as the entity, so query columns and entity columns come
        /// from one list.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CablesDrawingsCablesMetadata.Meta(); }
        }

        public esQueryItem CableDrawCableGuid
        {
            // Nothing is cached: each read builds a new esQueryItem bound to this query, carrying
            // the column name and its Guid type, so two reads give two distinct items.
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.CableDrawCableGuid, typeof(Guid)); }
        }

        public esQueryItem CableID
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.CableID, typeof(Guid)); }
        }

        public esQueryItem CableNo
        {
            // The string type passed here matches the type registered for CableNo in the metadata.
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.CableNo, typeof(string)); }
        }

        public esQueryItem DestPin
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.DestPin, typeof(string)); }
        }

        public esQueryItem DestSys
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.DestSys, typeof(string)); }
        }

        public esQueryItem DrawingID
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.DrawingID, typeof(Guid)); }
        }

        public esQueryItem FigureHandle
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.FigureHandle, typeof(string)); }
        }

        public esQueryItem SrcPin
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.SrcPin, typeof(string)); }
        }

        public esQueryItem SrcSys
        {
            get { return new esQueryItem(this, CablesDrawingsCablesMetadata.ColumnNames.SrcSys, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CablesDrawingsCablesQuery : esCablesDrawingsCablesQuery
    {
        public CablesDrawingsCablesQuery()
        {
        }

        /// <summary>
        /// Forwards the join alias to the abstract base, whose constructor is protected.
        /// </summary>
        public CablesDrawingsCablesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
