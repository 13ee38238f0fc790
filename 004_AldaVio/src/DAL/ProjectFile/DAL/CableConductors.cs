// The project database's table CableConductors, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableConductorsMetadata : esMetadata
    {
        /// <summary>
        /// There are twenty-one column names, one for each AddColumn call below. Each value equals
        /// its constant's name, and every property and query item reaches its column only through
        /// these constants, so a renamed column changes in one place.
        /// </summary>
        public static class ColumnNames
        {
            public const string ConductorGUID = "ConductorGUID";
            public const string CableID = "CableID";
            public const string CableManu = "CableManu";
            public const string CablePN = "CablePN";
            public const string ColorCode = "ColorCode";
            public const string Conductor = "Conductor";
            public const string Conn1 = "Conn1";
            public const string Conn1JumperedTo = "Conn1JumperedTo";
            public const string Conn2 = "Conn2";
            public const string Conn2JumperedTo = "Conn2JumperedTo";
            public const string CurrentProjectRevision = "CurrentProjectRevision";
            public const string Function1 = "Function1";
            public const string Function2 = "Function2";
            public const string Gauge = "Gauge";
            public const string Notes = "Notes";
            public const string PairColorCode = "PairColorCode";
            public const string PairNumber = "PairNumber";
            public const string Pin1 = "Pin1";
            public const string Pin2 = "Pin2";
            public const string TerminationMethod1 = "TerminationMethod1";
            public const string TerminationMethod2 = "TerminationMethod2";
        }

        /// <summary>
        /// A single shared instance, built once during type initialization, which the runtime
        /// guarantees. Because the constructor is private, entities, collections and queries all
        /// get this instance through Meta().
        /// </summary>
        private static readonly CableConductorsMetadata meta = new CableConductorsMetadata();

        private CableConductorsMetadata()
            : base("CableConductors")
        {
            // ConductorGUID is the only primary-key column and CableID is the only other Guid
            // column. The remaining nineteen columns are all strings, and each type here must
            // match its property type and the typeof in its query item.
            AddColumn(ColumnNames.ConductorGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableID, typeof(Guid));
            AddColumn(ColumnNames.CableManu, typeof(string));
            AddColumn(ColumnNames.CablePN, typeof(string));
            AddColumn(ColumnNames.ColorCode, typeof(string));
            AddColumn(ColumnNames.Conductor, typeof(string));
            // Conn, ConnJumperedTo, Function, Pin and TerminationMethod each appear as two
            // separate columns, with a 1 and a 2 suffix. Nothing in these classes links a 1 column
            // to its 2 counterpart, so keeping them consistent is left to callers.
            AddColumn(ColumnNames.Conn1, typeof(string));
            AddColumn(ColumnNames.Conn1JumperedTo, typeof(string));
            AddColumn(ColumnNames.Conn2, typeof(string));
            AddColumn(ColumnNames.Conn2JumperedTo, typeof(string));
            AddColumn(ColumnNames.CurrentProjectRevision, typeof(string));
            AddColumn(ColumnNames.Function1, typeof(string));
            AddColumn(ColumnNames.Function2, typeof(string));
            // Gauge, like PairNumber below, is stored as text rather than as a number. Any
            // comparison or sort on it is therefore done on strings, where "10" orders before "2".
            AddColumn(ColumnNames.Gauge, typeof(string));
            AddColumn(ColumnNames.Notes, typeof(string));
            AddColumn(ColumnNames.PairColorCode, typeof(string));
            // PairNumber is a string column even though its values may look numeric, so a caller
            // holding an int must convert it to text before setting it.
            AddColumn(ColumnNames.PairNumber, typeof(string));
            AddColumn(ColumnNames.Pin1, typeof(string));
            AddColumn(ColumnNames.Pin2, typeof(string));
            AddColumn(ColumnNames.TerminationMethod1, typeof(string));
            AddColumn(ColumnNames.TerminationMethod2, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCableConductors : esEntity
    {
        protected override IMetadata Meta
        {
            // The metadata comes from the static Meta() call, not from an instance field, so it
            // stays out of the entity's serialized state.
            get { return CableConductorsMetadata.Meta(); }
        }

        /// <summary>
        /// Per-entity query, left null until Query is first read.
        /// </summary>
        private CableConductorsQuery query;

        public CableConductorsQuery Query
        {
            get
            {
                // The query is created and passed to InitQuery only on the first read. Every later
                // read returns the same object, so conditions built through it accumulate for the
                // life of this entity.
                if (query == null)
                {
                    query = new CableConductorsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is read through GetNullable&lt;Guid&gt;. Callers get a Guid? and must handle an
        /// entity whose key has not been set.
        /// </summary>
        public virtual Guid? ConductorGUID
        {
            get { return GetNullable<Guid>(CableConductorsMetadata.ColumnNames.ConductorGUID); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.ConductorGUID, value); }
        }

        /// <summary>
        /// CableID is the only non-key Guid column. Its Guid? type matches typeof(Guid) in both the
        /// metadata and the query item.
        /// </summary>
        public virtual Guid? CableID
        {
            get { return GetNullable<Guid>(CableConductorsMetadata.ColumnNames.CableID); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.CableID, value); }
        }

        /// <summary>
        /// String columns use GetString because string is a reference type and needs no nullable
        /// wrapper. The setter hands the value to SetColumn under the same column name.
        /// </summary>
        public virtual string CableManu
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.CableManu); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.CableManu, value); }
        }

        public virtual string CablePN
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.CablePN); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.CablePN, value); }
        }

        public virtual string ColorCode
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.ColorCode); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.ColorCode, value); }
        }

        public virtual string Conductor
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Conductor); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Conductor, value); }
        }

        /// <summary>
        /// No check or trimming is done here. Whatever string the caller sets goes straight to
        /// SetColumn under the Conn1 column name.
        /// </summary>
        public virtual string Conn1
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Conn1); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Conn1, value); }
        }

        public virtual string Conn1JumperedTo
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Conn1JumperedTo); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Conn1JumperedTo, value); }
        }

        public virtual string Conn2
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Conn2); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Conn2, value); }
        }

        /// <summary>
        /// Conn2JumperedTo is stored separately from Conn1JumperedTo, and setting one leaves the
        /// other untouched.
        /// </summary>
        public virtual string Conn2JumperedTo
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Conn2JumperedTo); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Conn2JumperedTo, value); }
        }

        /// <summary>
        /// CurrentProjectRevision is held as a string on each conductor row, so each row can carry
        /// a different value.
        /// </summary>
        public virtual string CurrentProjectRevision
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.CurrentProjectRevision); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.CurrentProjectRevision, value); }
        }

        public virtual string Function1
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Function1); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Function1, value); }
        }

        public virtual string Function2
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Function2); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Function2, value); }
        }

        public virtual string Gauge
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Gauge); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Gauge, value); }
        }

        public virtual string Notes
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Notes); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Notes, value); }
        }

        public virtual string PairColorCode
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.PairColorCode); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.PairColorCode, value); }
        }

        /// <summary>
        /// The getter returns text. Callers that treat PairNumber as a number must parse it and
        /// must allow for a value that does not parse.
        /// </summary>
        public virtual string PairNumber
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.PairNumber); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.PairNumber, value); }
        }

        public virtual string Pin1
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Pin1); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Pin1, value); }
        }

        public virtual string Pin2
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.Pin2); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.Pin2, value); }
        }

        public virtual string TerminationMethod1
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.TerminationMethod1); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.TerminationMethod1, value); }
        }

        public virtual string TerminationMethod2
        {
            get { return GetString(CableConductorsMetadata.ColumnNames.TerminationMethod2); }
            set { SetColumn(CableConductorsMetadata.ColumnNames.TerminationMethod2, value); }
        }
    }

    [Serializable]
    public partial class CableConductors : esCableConductors
    {
    }

    [Serializable]
    public abstract partial class esCableConductorsCollection : esCollectionBaseCommon<CableConductors>
    {
        /// <summary>
        /// The parameterless constructor relies on the base default; the other one passes the
        /// connection element to the base unchanged.
        /// </summary>
        protected esCableConductorsCollection()
        {
        }

        protected esCableConductorsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private CableConductorsQuery query;

        /// <summary>
        /// The collection's query is separate from the queries of the entities it holds. It is
        /// created and initialized once, on first read, and reused after that.
        /// </summary>
        public CableConductorsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableConductorsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CableConductorsCollection : esCableConductorsCollection
    {
        public CableConductorsCollection()
        {
        }

        public CableConductorsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCableConductorsQuery : esDynamicQuery
    {
        protected esCableConductorsQuery()
        {
        }

        /// <summary>
        /// The join alias string is passed to the base constructor unchanged.
        /// </summary>
        protected esCableConductorsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// This uses the same shared metadata as the entity, so a query and an entity of this table
        /// agree on column names and types.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CableConductorsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read of a query-item property builds a new esQueryItem bound to this query, the
        /// column name and the CLR type. Nothing is cached, so two reads give two distinct objects.
        /// </summary>
        public esQueryItem ConductorGUID
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.ConductorGUID, typeof(Guid)); }
        }

        public esQueryItem CableID
        {
            // CableID is typed Guid here, so conditions on it compare Guid values rather than
            // text.
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.CableID, typeof(Guid)); }
        }

        public esQueryItem CableManu
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.CableManu, typeof(string)); }
        }

        public esQueryItem CablePN
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.CablePN, typeof(string)); }
        }

        public esQueryItem ColorCode
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.ColorCode, typeof(string)); }
        }

        public esQueryItem Conductor
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Conductor, typeof(string)); }
        }

        public esQueryItem Conn1
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Conn1, typeof(string)); }
        }

        public esQueryItem Conn1JumperedTo
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Conn1JumperedTo, typeof(string)); }
        }

        public esQueryItem Conn2
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Conn2, typeof(string)); }
        }

        public esQueryItem Conn2JumperedTo
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Conn2JumperedTo, typeof(string)); }
        }

        public esQueryItem CurrentProjectRevision
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.CurrentProjectRevision, typeof(string)); }
        }

        public esQueryItem Function1
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Function1, typeof(string)); }
        }

        public esQueryItem Function2
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Function2, typeof(string)); }
        }

        public esQueryItem Gauge
        {
            // The Gauge item is typed string, so any condition or ordering on it compares text.
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Gauge, typeof(string)); }
        }

        public esQueryItem Notes
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Notes, typeof(string)); }
        }

        public esQueryItem PairColorCode
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.PairColorCode, typeof(string)); }
        }

        public esQueryItem PairNumber
        {
            // PairNumber is typed string here as well, which keeps it in step with the metadata
            // and the entity property.
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.PairNumber, typeof(string)); }
        }

        public esQueryItem Pin1
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Pin1, typeof(string)); }
        }

        public esQueryItem Pin2
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.Pin2, typeof(string)); }
        }

        public esQueryItem TerminationMethod1
        {
            // TerminationMethod1 and TerminationMethod2 are separate items, so a condition on one
            // does not apply to the other.
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.TerminationMethod1, typeof(string)); }
        }

        public esQueryItem TerminationMethod2
        {
            get { return new esQueryItem(this, CableConductorsMetadata.ColumnNames.TerminationMethod2, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CableConductorsQuery : esCableConductorsQuery
    {
        public CableConductorsQuery()
        {
        }

        /// <summary>
        /// The join alias goes to the base constructor unchanged; the parameterless constructor
        /// uses the base default.
        /// </summary>
        public CableConductorsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
