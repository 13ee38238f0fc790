// The project database's table Circuits, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CircuitsMetadata : esMetadata
    {
        /// <summary>
        /// Each constant's value is the exact column name used by AddColumn, by the entity
        /// accessors and by the query items, so the three stay in step through this one list.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// CktGUID is the key column, and CablesCollectionByCktID below also uses it as the
            /// parent side of the link to Cables.
            /// </summary>
            public const string CktGUID = "CktGUID";
            public const string CktDescription = "CktDescription";
            public const string CktDst = "CktDst";
            public const string CktDstLocation = "CktDstLocation";
            public const string CktNO = "CktNO";
            public const string CktSrc = "CktSrc";
            public const string CktSrcLocation = "CktSrcLocation";
            /// <summary>
            /// Registered with typeof(string) rather than a number, so a count such as 12 is read
            /// and written as the text "12".
            /// </summary>
            public const string CktStrandCount = "CktStrandCount";
            /// <summary>
            /// InServiceDate, CreatedOn and ModifiedOn are the only DateTime columns; every other
            /// column except the key is a string.
            /// </summary>
            public const string InServiceDate = "InServiceDate";
            public const string Owner = "Owner";
            public const string Status = "Status";
            public const string CktDstPort = "CktDstPort";
            public const string CktSrcPort = "CktSrcPort";
            public const string CreatedOn = "CreatedOn";
            /// <summary>
            /// IPAddress and SubNetMask are plain strings, and nothing in this class parses or
            /// checks their format.
            /// </summary>
            public const string IPAddress = "IPAddress";
            public const string ModifiedOn = "ModifiedOn";
            public const string SubNetMask = "SubNetMask";
            /// <summary>
            /// User1 to User4 are four free string columns, and the code gives them no meaning of
            /// their own.
            /// </summary>
            public const string User1 = "User1";
            public const string User2 = "User2";
            public const string User3 = "User3";
            public const string User4 = "User4";
        }

        /// <summary>
        /// This single shared instance is returned by Meta() and used by both the entity and the
        /// query classes.
        /// </summary>
        private static readonly CircuitsMetadata meta = new CircuitsMetadata();

        /// <summary>
        /// Registers twenty-one columns after passing the table name to the base. Only CktGUID is
        /// marked isInPrimaryKey. Each type here must agree with the entity accessor that reads the
        /// column: Guid with GetNullable&lt;Guid&gt;, DateTime with GetNullable&lt;DateTime&gt;,
        /// and string with GetString.
        /// </summary>
        private CircuitsMetadata()
            : base("Circuits")
        {
            AddColumn(ColumnNames.CktGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CktDescription, typeof(string));
            AddColumn(ColumnNames.CktDst, typeof(string));
            AddColumn(ColumnNames.CktDstLocation, typeof(string));
            AddColumn(ColumnNames.CktNO, typeof(string));
            AddColumn(ColumnNames.CktSrc, typeof(string));
            AddColumn(ColumnNames.CktSrcLocation, typeof(string));
            AddColumn(ColumnNames.CktStrandCount, typeof(string));
            // DateTime here is paired with the DateTime? property InServiceDate in the entity.
            AddColumn(ColumnNames.InServiceDate, typeof(DateTime));
            AddColumn(ColumnNames.Owner, typeof(string));
            AddColumn(ColumnNames.Status, typeof(string));
            AddColumn(ColumnNames.CktDstPort, typeof(string));
            AddColumn(ColumnNames.CktSrcPort, typeof(string));
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.IPAddress, typeof(string));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
            AddColumn(ColumnNames.SubNetMask, typeof(string));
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
    public abstract partial class esCircuits : esEntity
    {
        protected override IMetadata Meta
        {
            get { return CircuitsMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private CircuitsQuery query;

        public CircuitsQuery Query
        {
            get
            {
                // The first read builds the query and runs InitQuery on it once. Every later read
                // returns that same instance, so conditions added through it persist across reads.
                if (query == null)
                {
                    query = new CircuitsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so callers must handle null as well as a key value.
        /// </summary>
        public virtual Guid? CktGUID
        {
            get { return GetNullable<Guid>(CircuitsMetadata.ColumnNames.CktGUID); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktGUID, value); }
        }

        /// <summary>
        /// String properties read with GetString and write with SetColumn under the same constant,
        /// and any string, including null, is accepted on set.
        /// </summary>
        public virtual string CktDescription
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktDescription); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktDescription, value); }
        }

        public virtual string CktDst
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktDst); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktDst, value); }
        }

        public virtual string CktDstLocation
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktDstLocation); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktDstLocation, value); }
        }

        public virtual string CktNO
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktNO); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktNO, value); }
        }

        public virtual string CktSrc
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktSrc); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktSrc, value); }
        }

        public virtual string CktSrcLocation
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktSrcLocation); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktSrcLocation, value); }
        }

        /// <summary>
        /// Returned as a string because the column is registered as a string, so any numeric use
        /// needs a parse by the caller.
        /// </summary>
        public virtual string CktStrandCount
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktStrandCount); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktStrandCount, value); }
        }

        /// <summary>
        /// Typed DateTime? to match GetNullable&lt;DateTime&gt;, so an absent date reads as null
        /// instead of DateTime.MinValue.
        /// </summary>
        public virtual DateTime? InServiceDate
        {
            get { return GetNullable<DateTime>(CircuitsMetadata.ColumnNames.InServiceDate); }
            set { SetColumn(CircuitsMetadata.ColumnNames.InServiceDate, value); }
        }

        public virtual string Owner
        {
            get { return GetString(CircuitsMetadata.ColumnNames.Owner); }
            set { SetColumn(CircuitsMetadata.ColumnNames.Owner, value); }
        }

        public virtual string Status
        {
            get { return GetString(CircuitsMetadata.ColumnNames.Status); }
            set { SetColumn(CircuitsMetadata.ColumnNames.Status, value); }
        }

        public virtual string CktDstPort
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktDstPort); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktDstPort, value); }
        }

        public virtual string CktSrcPort
        {
            get { return GetString(CircuitsMetadata.ColumnNames.CktSrcPort); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CktSrcPort, value); }
        }

        /// <summary>
        /// CreatedOn and ModifiedOn are ordinary columns: nothing in this class sets them
        /// automatically when a row is added or changed.
        /// </summary>
        public virtual DateTime? CreatedOn
        {
            get { return GetNullable<DateTime>(CircuitsMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(CircuitsMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual string IPAddress
        {
            get { return GetString(CircuitsMetadata.ColumnNames.IPAddress); }
            set { SetColumn(CircuitsMetadata.ColumnNames.IPAddress, value); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(CircuitsMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(CircuitsMetadata.ColumnNames.ModifiedOn, value); }
        }

        public virtual string SubNetMask
        {
            get { return GetString(CircuitsMetadata.ColumnNames.SubNetMask); }
            set { SetColumn(CircuitsMetadata.ColumnNames.SubNetMask, value); }
        }

        public virtual string User1
        {
            get { return GetString(CircuitsMetadata.ColumnNames.User1); }
            set { SetColumn(CircuitsMetadata.ColumnNames.User1, value); }
        }

        public virtual string User2
        {
            get { return GetString(CircuitsMetadata.ColumnNames.User2); }
            set { SetColumn(CircuitsMetadata.ColumnNames.User2, value); }
        }

        public virtual string User3
        {
            get { return GetString(CircuitsMetadata.ColumnNames.User3); }
            set { SetColumn(CircuitsMetadata.ColumnNames.User3, value); }
        }

        public virtual string User4
        {
            get { return GetString(CircuitsMetadata.ColumnNames.User4); }
            set { SetColumn(CircuitsMetadata.ColumnNames.User4, value); }
        }

        /// <summary>
        /// Asks the base for a child CablesCollection stored under the key
        /// "CablesCollectionByCktID". It pairs this row's CktGUID with the CktID column declared in
        /// CablesMetadata, so renaming either column constant changes this link.
        /// </summary>
        public CablesCollection CablesCollectionByCktID
        {
            // The first column name belongs to this table and the second to the child table, so
            // swapping the two arguments would reverse the sides of the link.
            get { return GetChildCollection<CablesCollection>("CablesCollectionByCktID", CircuitsMetadata.ColumnNames.CktGUID, CablesMetadata.ColumnNames.CktID); }
        }
    }

    [Serializable]
    public partial class Circuits : esCircuits
    {
    }

    [Serializable]
    public abstract partial class esCircuitsCollection : esCollectionBaseCommon<Circuits>
    {
        protected esCircuitsCollection()
        {
        }

        /// <summary>
        /// Passes the given connection element to the base collection.
        /// </summary>
        protected esCircuitsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own query, separate from any Circuits entity's query field.
        /// </summary>
        private CircuitsQuery query;

        public CircuitsQuery Query
        {
            get
            {
                // Built and initialised only on the first read, then reused.
                if (query == null)
                {
                    query = new CircuitsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CircuitsCollection : esCircuitsCollection
    {
        public CircuitsCollection()
        {
        }

        public CircuitsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCircuitsQuery : esDynamicQuery
    {
        protected esCircuitsQuery()
        {
        }

        /// <summary>
        /// The join alias is forwarded so that this query can be referred to in a join.
        /// </summary>
        protected esCircuitsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Shares the same metadata instance as the entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CircuitsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem bound to this query, so items are not cached or
        /// shared between reads.
        /// </summary>
        public esQueryItem CktGUID
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktGUID, typeof(Guid)); }
        }

        public esQueryItem CktDescription
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktDescription, typeof(string)); }
        }

        public esQueryItem CktDst
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktDst, typeof(string)); }
        }

        public esQueryItem CktDstLocation
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktDstLocation, typeof(string)); }
        }

        public esQueryItem CktNO
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktNO, typeof(string)); }
        }

        public esQueryItem CktSrc
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktSrc, typeof(string)); }
        }

        public esQueryItem CktSrcLocation
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktSrcLocation, typeof(string)); }
        }

        /// <summary>
        /// The item is typed string, matching the metadata, so conditions on CktStrandCount work on
        /// text rather than numbers.
        /// </summary>
        public esQueryItem CktStrandCount
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktStrandCount, typeof(string)); }
        }

        public esQueryItem InServiceDate
        {
            // DateTime here matches the InServiceDate column registered in the metadata.
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.InServiceDate, typeof(DateTime)); }
        }

        public esQueryItem Owner
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.Owner, typeof(string)); }
        }

        public esQueryItem Status
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.Status, typeof(string)); }
        }

        public esQueryItem CktDstPort
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktDstPort, typeof(string)); }
        }

        public esQueryItem CktSrcPort
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CktSrcPort, typeof(string)); }
        }

        public esQueryItem CreatedOn
        {
            // CreatedOn and ModifiedOn are also given DateTime, the same type as their metadata
            // entries.
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        public esQueryItem IPAddress
        {
            // Typed string, like the IPAddress column itself.
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.IPAddress, typeof(string)); }
        }

        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }

        public esQueryItem SubNetMask
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.SubNetMask, typeof(string)); }
        }

        /// <summary>
        /// The User1 to User4 items are plain string columns like the entity properties.
        /// </summary>
        public esQueryItem User1
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.User1, typeof(string)); }
        }

        public esQueryItem User2
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.User2, typeof(string)); }
        }

        public esQueryItem User3
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.User3, typeof(string)); }
        }

        public esQueryItem User4
        {
            get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.User4, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CircuitsQuery : esCircuitsQuery
    {
        public CircuitsQuery()
        {
        }

        /// <summary>
        /// Forwards the join alias to the protected base constructor.
        /// </summary>
        public CircuitsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
