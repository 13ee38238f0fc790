// The global library database's table PinOutProfiles, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class PinOutProfilesMetadata : esMetadata
    {
        /// <summary>
        /// Each column name is a constant, so the metadata constructor, the entity accessors and
        /// the query items all name a column by the same string. Renaming a column in the table
        /// means changing only the constant's value here.
        /// </summary>
        public static class ColumnNames
        {
            public const string PinOutProfileGUID = "PinOutProfileGUID";
            public const string CableManu = "CableManu";
            public const string CablePN = "CablePN";
            public const string ColorCode = "ColorCode";
            public const string Conductor = "Conductor";
            public const string Conn1 = "Conn1";
            public const string Conn1JumperedTo = "Conn1JumperedTo";
            public const string Conn2 = "Conn2";
            public const string Conn2JumperedTo = "Conn2JumperedTo";
            public const string Function1 = "Function1";
            public const string Function2 = "Function2";
            public const string Gauge = "Gauge";
            public const string Notes = "Notes";
            public const string PairColorCode = "PairColorCode";
            public const string PairNumber = "PairNumber";
            public const string Pin1 = "Pin1";
            public const string Pin2 = "Pin2";
            public const string PinoutProfileName = "PinoutProfileName";
            public const string TerminationMethod1 = "TerminationMethod1";
            public const string TerminationMethod2 = "TerminationMethod2";
        }

        /// <summary>
        /// This is the only metadata object for the table. It is built once, when the class is
        /// first used, and Meta() hands the same object to every entity and query of
        /// PinOutProfiles.
        /// </summary>
        private static readonly PinOutProfilesMetadata meta = new PinOutProfilesMetadata();

        /// <summary>
        /// The private constructor keeps the static field above as the only instance. The base
        /// receives the table name "PinOutProfiles", and the calls below register the columns in
        /// order.
        /// </summary>
        private PinOutProfilesMetadata()
            : base("PinOutProfiles")
        {
            // PinOutProfileGUID is the only column marked as part of the primary key, and the only
            // one typed Guid. Every other column in this table is registered as string.
            AddColumn(ColumnNames.PinOutProfileGUID, typeof(Guid), isInPrimaryKey: true);
            // This and all the columns after it are typed string, including Gauge, PairNumber,
            // Pin1 and Pin2. Their accessors and query items therefore handle them as text, not
            // numbers.
            AddColumn(ColumnNames.CableManu, typeof(string));
            AddColumn(ColumnNames.CablePN, typeof(string));
            AddColumn(ColumnNames.ColorCode, typeof(string));
            AddColumn(ColumnNames.Conductor, typeof(string));
            AddColumn(ColumnNames.Conn1, typeof(string));
            AddColumn(ColumnNames.Conn1JumperedTo, typeof(string));
            AddColumn(ColumnNames.Conn2, typeof(string));
            AddColumn(ColumnNames.Conn2JumperedTo, typeof(string));
            AddColumn(ColumnNames.Function1, typeof(string));
            AddColumn(ColumnNames.Function2, typeof(string));
            AddColumn(ColumnNames.Gauge, typeof(string));
            AddColumn(ColumnNames.Notes, typeof(string));
            AddColumn(ColumnNames.PairColorCode, typeof(string));
            AddColumn(ColumnNames.PairNumber, typeof(string));
            AddColumn(ColumnNames.Pin1, typeof(string));
            AddColumn(ColumnNames.Pin2, typeof(string));
            AddColumn(ColumnNames.PinoutProfileName, typeof(string));
            AddColumn(ColumnNames.TerminationMethod1, typeof(string));
            AddColumn(ColumnNames.TerminationMethod2, typeof(string));
        }

        /// <summary>
        /// Returns the shared instance as IMetadata. The entity's and the query's Meta overrides
        /// both call this method, which is what ties them to one column list.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esPinOutProfiles : esEntity
    {
        /// <summary>
        /// Links the entity to the table's shared metadata. This connects the column names used by
        /// the accessors below to the columns registered in the metadata constructor.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return PinOutProfilesMetadata.Meta(); }
        }

        /// <summary>
        /// The entity's own cached query, null until Query is first read.
        /// </summary>
        private PinOutProfilesQuery query;

        /// <summary>
        /// The query is created lazily and cached. Repeated reads return the same object, so
        /// conditions set on it stay in place from one read to the next.
        /// </summary>
        public PinOutProfilesQuery Query
        {
            get
            {
                if (query == null)
                {
                    // A new query is handed to InitQuery before it is stored and returned. A
                    // caller's first read therefore already gets the query after InitQuery has
                    // run.
                    query = new PinOutProfilesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is typed Guid?, so the property can show an unset key as null.
        /// GetNullable&lt;Guid&gt; reads it by the constant's column name, and SetColumn stores it
        /// under that name.
        /// </summary>
        public virtual Guid? PinOutProfileGUID
        {
            get { return GetNullable<Guid>(PinOutProfilesMetadata.ColumnNames.PinOutProfileGUID); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.PinOutProfileGUID, value); }
        }

        /// <summary>
        /// Every string column follows this pattern: GetString reads the value stored under the
        /// column's name, and SetColumn writes the new one under that name. The property is
        /// virtual, so a subclass such as PinOutProfiles may override it.
        /// </summary>
        public virtual string CableManu
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.CableManu); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.CableManu, value); }
        }

        public virtual string CablePN
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.CablePN); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.CablePN, value); }
        }

        public virtual string ColorCode
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.ColorCode); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.ColorCode, value); }
        }

        public virtual string Conductor
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Conductor); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Conductor, value); }
        }

        public virtual string Conn1
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Conn1); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Conn1, value); }
        }

        public virtual string Conn1JumperedTo
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Conn1JumperedTo); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Conn1JumperedTo, value); }
        }

        public virtual string Conn2
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Conn2); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Conn2, value); }
        }

        public virtual string Conn2JumperedTo
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Conn2JumperedTo); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Conn2JumperedTo, value); }
        }

        public virtual string Function1
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Function1); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Function1, value); }
        }

        public virtual string Function2
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Function2); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Function2, value); }
        }

        public virtual string Gauge
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Gauge); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Gauge, value); }
        }

        public virtual string Notes
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Notes); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Notes, value); }
        }

        public virtual string PairColorCode
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.PairColorCode); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.PairColorCode, value); }
        }

        public virtual string PairNumber
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.PairNumber); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.PairNumber, value); }
        }

        public virtual string Pin1
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Pin1); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Pin1, value); }
        }

        public virtual string Pin2
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.Pin2); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.Pin2, value); }
        }

        /// <summary>
        /// Note the spelling: the constant names this column "PinoutProfileName", with a lower-case
        /// o, unlike PinOutProfileGUID. The accessor works only while the constant matches the
        /// column exactly.
        /// </summary>
        public virtual string PinoutProfileName
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.PinoutProfileName); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.PinoutProfileName, value); }
        }

        public virtual string TerminationMethod1
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.TerminationMethod1); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.TerminationMethod1, value); }
        }

        public virtual string TerminationMethod2
        {
            get { return GetString(PinOutProfilesMetadata.ColumnNames.TerminationMethod2); }
            set { SetColumn(PinOutProfilesMetadata.ColumnNames.TerminationMethod2, value); }
        }
    }

    [Serializable]
    public partial class PinOutProfiles : esPinOutProfiles
    {
    }

    [Serializable]
    public abstract partial class esPinOutProfilesCollection : esCollectionBaseCommon<PinOutProfiles>
    {
        /// <summary>
        /// Both constructors are protected, so only a subclass such as PinOutProfilesCollection can
        /// be created. This one takes no connection element and leaves the choice to the base's
        /// parameterless constructor.
        /// </summary>
        protected esPinOutProfilesCollection()
        {
        }

        /// <summary>
        /// Passes the given connection element straight to the base collection.
        /// </summary>
        protected esPinOutProfilesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection keeps its own cached query, separate from the one any single entity
        /// holds.
        /// </summary>
        private PinOutProfilesQuery query;

        /// <summary>
        /// Uses the same lazy pattern as the entity's Query: a query is created, passed to
        /// InitQuery and cached on the first read, then returned unchanged on later reads.
        /// </summary>
        public PinOutProfilesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PinOutProfilesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class PinOutProfilesCollection : esPinOutProfilesCollection
    {
        /// <summary>
        /// These public constructors mirror the protected pair in the base, so callers can create
        /// the collection with or without a connection element.
        /// </summary>
        public PinOutProfilesCollection()
        {
        }

        public PinOutProfilesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esPinOutProfilesQuery : esDynamicQuery
    {
        /// <summary>
        /// Protected, so only PinOutProfilesQuery can be created. The parameterless form is the one
        /// both Query properties above use.
        /// </summary>
        protected esPinOutProfilesQuery()
        {
        }

        /// <summary>
        /// Passes the join alias up to the base query, for a caller that builds this query with an
        /// alias of its own.
        /// </summary>
        protected esPinOutProfilesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Gives the query the same metadata object as the entity, so both describe the table with
        /// one column list.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return PinOutProfilesMetadata.Meta(); }
        }

        /// <summary>
        /// Each property builds a new esQueryItem from this query, the column's name and its type.
        /// A new item is made on every read, so items from separate reads are separate objects.
        /// </summary>
        public esQueryItem PinOutProfileGUID
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.PinOutProfileGUID, typeof(Guid)); }
        }

        public esQueryItem CableManu
        {
            // The type passed here is string, matching the metadata constructor. Each item must
            // keep the same type as its column's registration.
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.CableManu, typeof(string)); }
        }

        public esQueryItem CablePN
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.CablePN, typeof(string)); }
        }

        public esQueryItem ColorCode
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.ColorCode, typeof(string)); }
        }

        public esQueryItem Conductor
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Conductor, typeof(string)); }
        }

        public esQueryItem Conn1
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Conn1, typeof(string)); }
        }

        public esQueryItem Conn1JumperedTo
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Conn1JumperedTo, typeof(string)); }
        }

        public esQueryItem Conn2
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Conn2, typeof(string)); }
        }

        public esQueryItem Conn2JumperedTo
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Conn2JumperedTo, typeof(string)); }
        }

        public esQueryItem Function1
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Function1, typeof(string)); }
        }

        public esQueryItem Function2
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Function2, typeof(string)); }
        }

        public esQueryItem Gauge
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Gauge, typeof(string)); }
        }

        public esQueryItem Notes
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Notes, typeof(string)); }
        }

        public esQueryItem PairColorCode
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.PairColorCode, typeof(string)); }
        }

        public esQueryItem PairNumber
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.PairNumber, typeof(string)); }
        }

        public esQueryItem Pin1
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Pin1, typeof(string)); }
        }

        public esQueryItem Pin2
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.Pin2, typeof(string)); }
        }

        /// <summary>
        /// The item's column name is the constant's "PinoutProfileName" spelling, the same one the
        /// entity accessor uses.
        /// </summary>
        public esQueryItem PinoutProfileName
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.PinoutProfileName, typeof(string)); }
        }

        public esQueryItem TerminationMethod1
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.TerminationMethod1, typeof(string)); }
        }

        public esQueryItem TerminationMethod2
        {
            get { return new esQueryItem(this, PinOutProfilesMetadata.ColumnNames.TerminationMethod2, typeof(string)); }
        }
    }

    [Serializable]
    public partial class PinOutProfilesQuery : esPinOutProfilesQuery
    {
        /// <summary>
        /// The parameterless constructor is the one the entity's and the collection's Query
        /// properties call.
        /// </summary>
        public PinOutProfilesQuery()
        {
        }

        /// <summary>
        /// The alias form passes joinAlias on to esPinOutProfilesQuery.
        /// </summary>
        public PinOutProfilesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
