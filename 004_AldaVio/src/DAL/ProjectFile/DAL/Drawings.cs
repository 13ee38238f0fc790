// The project database's table Drawings, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class DrawingsMetadata : esMetadata
    {
        /// <summary>
        /// Fourteen columns: the key DrawingGUID, three bool columns (CheckedOut,
        /// ExcludeFromProject and Locked), the Guid ProjectID, and nine strings including User1 to
        /// User4. Every metadata, entity and query member addresses columns through these
        /// constants.
        /// </summary>
        public static class ColumnNames
        {
            public const string DrawingGUID = "DrawingGUID";
            public const string CheckedOut = "CheckedOut";
            public const string CheckedOutBy = "CheckedOutBy";
            public const string CurrentRevision = "CurrentRevision";
            public const string DrawingName = "DrawingName";
            public const string DrawingPath = "DrawingPath";
            public const string DrawingShort = "DrawingShort";
            public const string ExcludeFromProject = "ExcludeFromProject";
            public const string Locked = "Locked";
            public const string ProjectID = "ProjectID";
            public const string User1 = "User1";
            public const string User2 = "User2";
            public const string User3 = "User3";
            public const string User4 = "User4";
        }

        /// <summary>
        /// The single shared instance, created at type initialization and returned by every Meta()
        /// call.
        /// </summary>
        private static readonly DrawingsMetadata meta = new DrawingsMetadata();

        private DrawingsMetadata()
            : base("Drawings")
        {
            // DrawingGUID is the sole primary-key column and the parent side of all four child
            // collections below.
            AddColumn(ColumnNames.DrawingGUID, typeof(Guid), isInPrimaryKey: true);
            // A bool column. The entity exposes each of the three as bool?, so a row can hold
            // true, false or null.
            AddColumn(ColumnNames.CheckedOut, typeof(bool));
            AddColumn(ColumnNames.CheckedOutBy, typeof(string));
            AddColumn(ColumnNames.CurrentRevision, typeof(string));
            AddColumn(ColumnNames.DrawingName, typeof(string));
            AddColumn(ColumnNames.DrawingPath, typeof(string));
            AddColumn(ColumnNames.DrawingShort, typeof(string));
            AddColumn(ColumnNames.ExcludeFromProject, typeof(bool));
            AddColumn(ColumnNames.Locked, typeof(bool));
            // ProjectID is a Guid like the key, but it is registered as an ordinary column, not as
            // part of the primary key.
            AddColumn(ColumnNames.ProjectID, typeof(Guid));
            AddColumn(ColumnNames.User1, typeof(string));
            AddColumn(ColumnNames.User2, typeof(string));
            AddColumn(ColumnNames.User3, typeof(string));
            AddColumn(ColumnNames.User4, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esDrawings : esEntity
    {
        /// <summary>
        /// Binds the entity to the shared Drawings metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return DrawingsMetadata.Meta(); }
        }

        private DrawingsQuery query;

        /// <summary>
        /// Null until first read; then it is created, passed to InitQuery and stored. Every later
        /// read returns the same query, so conditions accumulate on it for this entity.
        /// </summary>
        public DrawingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DrawingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key as Guid?; it can read null, so check HasValue before using it.
        /// </summary>
        public virtual Guid? DrawingGUID
        {
            get { return GetNullable<Guid>(DrawingsMetadata.ColumnNames.DrawingGUID); }
            set { SetColumn(DrawingsMetadata.ColumnNames.DrawingGUID, value); }
        }

        /// <summary>
        /// A bool? with three states. A test such as CheckedOut == true treats null like false,
        /// while CheckedOut.Value throws InvalidOperationException on null, so test HasValue or
        /// compare with true.
        /// </summary>
        public virtual bool? CheckedOut
        {
            get { return GetNullable<bool>(DrawingsMetadata.ColumnNames.CheckedOut); }
            set { SetColumn(DrawingsMetadata.ColumnNames.CheckedOut, value); }
        }

        /// <summary>
        /// Stored separately from CheckedOut, so the two values can disagree; nothing in this class
        /// keeps them in step.
        /// </summary>
        public virtual string CheckedOutBy
        {
            get { return GetString(DrawingsMetadata.ColumnNames.CheckedOutBy); }
            set { SetColumn(DrawingsMetadata.ColumnNames.CheckedOutBy, value); }
        }

        public virtual string CurrentRevision
        {
            get { return GetString(DrawingsMetadata.ColumnNames.CurrentRevision); }
            set { SetColumn(DrawingsMetadata.ColumnNames.CurrentRevision, value); }
        }

        public virtual string DrawingName
        {
            get { return GetString(DrawingsMetadata.ColumnNames.DrawingName); }
            set { SetColumn(DrawingsMetadata.ColumnNames.DrawingName, value); }
        }

        /// <summary>
        /// DrawingsCollection.GetFromFilePath reads this value and skips rows where it is null or
        /// empty. It compares the rest with the requested path after both become full paths, with
        /// backslashes turned into the platform separator, ignoring case.
        /// </summary>
        public virtual string DrawingPath
        {
            get { return GetString(DrawingsMetadata.ColumnNames.DrawingPath); }
            set { SetColumn(DrawingsMetadata.ColumnNames.DrawingPath, value); }
        }

        public virtual string DrawingShort
        {
            get { return GetString(DrawingsMetadata.ColumnNames.DrawingShort); }
            set { SetColumn(DrawingsMetadata.ColumnNames.DrawingShort, value); }
        }

        /// <summary>
        /// Like CheckedOut, this is a three-state bool? whose null must be handled apart from
        /// false.
        /// </summary>
        public virtual bool? ExcludeFromProject
        {
            get { return GetNullable<bool>(DrawingsMetadata.ColumnNames.ExcludeFromProject); }
            set { SetColumn(DrawingsMetadata.ColumnNames.ExcludeFromProject, value); }
        }

        public virtual bool? Locked
        {
            get { return GetNullable<bool>(DrawingsMetadata.ColumnNames.Locked); }
            set { SetColumn(DrawingsMetadata.ColumnNames.Locked, value); }
        }

        public virtual Guid? ProjectID
        {
            get { return GetNullable<Guid>(DrawingsMetadata.ColumnNames.ProjectID); }
            set { SetColumn(DrawingsMetadata.ColumnNames.ProjectID, value); }
        }

        /// <summary>
        /// User1 through User4 are four string columns with the same get and set pattern.
        /// </summary>
        public virtual string User1
        {
            get { return GetString(DrawingsMetadata.ColumnNames.User1); }
            set { SetColumn(DrawingsMetadata.ColumnNames.User1, value); }
        }

        public virtual string User2
        {
            get { return GetString(DrawingsMetadata.ColumnNames.User2); }
            set { SetColumn(DrawingsMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(DrawingsMetadata.ColumnNames.User3); }
            set { SetColumn(DrawingsMetadata.ColumnNames.User3, value); }
        }

        public virtual string User4
        {
            get { return GetString(DrawingsMetadata.ColumnNames.User4); }
            set { SetColumn(DrawingsMetadata.ColumnNames.User4, value); }
        }

        /// <summary>
        /// Child rows of CablesDrawingsCables whose DrawingID matches this drawing's DrawingGUID.
        /// The first argument is a key string equal to the property name, the second names the
        /// column on this side and the third names the column on the child side.
        /// </summary>
        public CablesDrawingsCablesCollection CablesDrawingsCablesCollectionByDrawingID
        {
            get { return GetChildCollection<CablesDrawingsCablesCollection>("CablesDrawingsCablesCollectionByDrawingID", DrawingsMetadata.ColumnNames.DrawingGUID, CablesDrawingsCablesMetadata.ColumnNames.DrawingID); }
        }

        /// <summary>
        /// Same pattern for SysnamesDrawingsSysnames rows, again joined on their DrawingID column.
        /// </summary>
        public SysnamesDrawingsSysnamesCollection SysnamesDrawingsSysnamesCollectionByDrawingID
        {
            get { return GetChildCollection<SysnamesDrawingsSysnamesCollection>("SysnamesDrawingsSysnamesCollectionByDrawingID", DrawingsMetadata.ColumnNames.DrawingGUID, SysnamesDrawingsSysnamesMetadata.ColumnNames.DrawingID); }
        }

        /// <summary>
        /// Here the child-side column is FKDrawing rather than DrawingID, while the parent column
        /// stays DrawingGUID.
        /// </summary>
        public UnassignedCablesCollection UnassignedCablesCollectionByFKDrawing
        {
            get { return GetChildCollection<UnassignedCablesCollection>("UnassignedCablesCollectionByFKDrawing", DrawingsMetadata.ColumnNames.DrawingGUID, UnassignedCablesMetadata.ColumnNames.FKDrawing); }
        }

        /// <summary>
        /// Same FKDrawing link as the UnassignedCables collection, but for UnassignedSystems rows.
        /// </summary>
        public UnassignedSystemsCollection UnassignedSystemsCollectionByFKDrawing
        {
            get { return GetChildCollection<UnassignedSystemsCollection>("UnassignedSystemsCollectionByFKDrawing", DrawingsMetadata.ColumnNames.DrawingGUID, UnassignedSystemsMetadata.ColumnNames.FKDrawing); }
        }
    }

    [Serializable]
    public partial class Drawings : esDrawings
    {
    }

    [Serializable]
    public abstract partial class esDrawingsCollection : esCollectionBaseCommon<Drawings>
    {
        /// <summary>
        /// Protected, so instances come from DrawingsCollection; the connection overload passes it
        /// to the base.
        /// </summary>
        protected esDrawingsCollection()
        {
        }

        protected esDrawingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private DrawingsQuery query;

        /// <summary>
        /// One query per collection, created and run through InitQuery on first read, then reused.
        /// </summary>
        public DrawingsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DrawingsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class DrawingsCollection : esDrawingsCollection
    {
        /// <summary>
        /// DrawingsCollection is also IDisposable through its partial declaration in
        /// Drawings.Custom.cs. That Dispose does nothing, so a using block around the collection
        /// releases nothing and its rows stay usable afterward.
        /// </summary>
        public DrawingsCollection()
        {
        }

        /// <summary>
        /// Passes the connection to the base collection.
        /// </summary>
        public DrawingsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esDrawingsQuery : esDynamicQuery
    {
        protected esDrawingsQuery()
        {
        }

        protected esDrawingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return DrawingsMetadata.Meta(); }
        }

        /// <summary>
        /// Each item is built fresh on every read, bound to this query, with the same column name
        /// and type the metadata registers.
        /// </summary>
        public esQueryItem DrawingGUID
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.DrawingGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The three bool items carry typeof(bool), so conditions on them take bool values.
        /// </summary>
        public esQueryItem CheckedOut
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.CheckedOut, typeof(bool)); }
        }

        public esQueryItem CheckedOutBy
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.CheckedOutBy, typeof(string)); }
        }

        public esQueryItem CurrentRevision
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.CurrentRevision, typeof(string)); }
        }

        public esQueryItem DrawingName
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.DrawingName, typeof(string)); }
        }

        /// <summary>
        /// GetFromFilePath matches paths in memory over rows already loaded into the collection,
        /// not through this item.
        /// </summary>
        public esQueryItem DrawingPath
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.DrawingPath, typeof(string)); }
        }

        public esQueryItem DrawingShort
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.DrawingShort, typeof(string)); }
        }

        public esQueryItem ExcludeFromProject
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.ExcludeFromProject, typeof(bool)); }
        }

        public esQueryItem Locked
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.Locked, typeof(bool)); }
        }

        /// <summary>
        /// ProjectID's item carries typeof(Guid), like the key item, although ProjectID is not part
        /// of the primary key.
        /// </summary>
        public esQueryItem ProjectID
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.ProjectID, typeof(Guid)); }
        }

        public esQueryItem User1
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.User1, typeof(string)); }
        }

        public esQueryItem User2
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.User2, typeof(string)); }
        }

        public esQueryItem User3
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.User3, typeof(string)); }
        }

        public esQueryItem User4
        {
            get { return new esQueryItem(this, DrawingsMetadata.ColumnNames.User4, typeof(string)); }
        }
    }

    [Serializable]
    public partial class DrawingsQuery : esDrawingsQuery
    {
        public DrawingsQuery()
        {
        }

        /// <summary>
        /// The alias goes to the base query unchanged; the parameterless constructor passes none.
        /// </summary>
        public DrawingsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
