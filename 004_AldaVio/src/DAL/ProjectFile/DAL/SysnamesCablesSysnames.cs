// The project database's table SysnamesCablesSysnames, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysnamesCablesSysnamesMetadata : esMetadata
    {
        /// <summary>
        /// The constants are the only link between the ten entity properties, the ten query items
        /// and the table's columns; each property passes its constant to the base accessors, so a
        /// typo here breaks reads, writes and filters of that column alike.
        /// </summary>
        public static class ColumnNames
        {
            public const string SysnameCableGUID = "SysnameCableGUID";
            public const string CableNumber = "CableNumber";
            public const string DestPin = "DestPin";
            public const string DestSys = "DestSys";
            public const string DrawingName = "DrawingName";
            public const string FigureHandle = "FigureHandle";
            public const string SrcPin = "SrcPin";
            public const string SrcSys = "SrcSys";
            public const string SysNameID = "SysNameID";
            public const string CableID = "CableID";
        }

        /// <summary>
        /// Static readonly singleton: it is built once when the class is first used and handed out
        /// by Meta() to every entity and query of this table.
        /// </summary>
        private static readonly SysnamesCablesSysnamesMetadata meta = new SysnamesCablesSysnamesMetadata();

        /// <summary>
        /// Private constructor, so outside code reaches the metadata only through Meta(); the base
        /// gets the table name, and the AddColumn calls fix the column list and the CLR types that
        /// the accessors and query items must agree with.
        /// </summary>
        private SysnamesCablesSysnamesMetadata()
            : base("SysnamesCablesSysnames")
        {
            // SysnameCableGUID alone forms the primary key; SysNameID and CableID are ordinary
            // Guid columns, not part of it.
            AddColumn(ColumnNames.SysnameCableGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableNumber, typeof(string));
            AddColumn(ColumnNames.DestPin, typeof(string));
            AddColumn(ColumnNames.DestSys, typeof(string));
            AddColumn(ColumnNames.DrawingName, typeof(string));
            AddColumn(ColumnNames.FigureHandle, typeof(string));
            AddColumn(ColumnNames.SrcPin, typeof(string));
            AddColumn(ColumnNames.SrcSys, typeof(string));
            // Only the Guid type is recorded for these two columns; no relation is declared on
            // them in this file, so they are read and written as plain values, and a join to
            // another table has to be written in a query.
            AddColumn(ColumnNames.SysNameID, typeof(Guid));
            AddColumn(ColumnNames.CableID, typeof(Guid));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSysnamesCablesSysnames : esEntity
    {
        protected override IMetadata Meta
        {
            // Shared singleton, so every entity of this table describes the same ten columns.
            get { return SysnamesCablesSysnamesMetadata.Meta(); }
        }

        private SysnamesCablesSysnamesQuery query;

        /// <summary>
        /// Created on the first read and then kept: later reads return the same query, so
        /// conditions added through one read are still present on the next.
        /// </summary>
        public SysnamesCablesSysnamesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysnamesCablesSysnamesQuery();
                    // InitQuery links the new query to this entity before the first caller gets
                    // it.
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid? because the key may be unset before a row is loaded or a new one is assigned; like
        /// every property here, it stores nothing itself and goes through the column constant.
        /// </summary>
        public virtual Guid? SysnameCableGUID
        {
            get { return GetNullable<Guid>(SysnamesCablesSysnamesMetadata.ColumnNames.SysnameCableGUID); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.SysnameCableGUID, value); }
        }

        /// <summary>
        /// String columns go through GetString and SetColumn with their constant; the property
        /// names match the column names one to one.
        /// </summary>
        public virtual string CableNumber
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.CableNumber); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.CableNumber, value); }
        }

        public virtual string DestPin
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.DestPin); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.DestPin, value); }
        }

        public virtual string DestSys
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.DestSys); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.DestSys, value); }
        }

        public virtual string DrawingName
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.DrawingName); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.DrawingName, value); }
        }

        public virtual string FigureHandle
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.FigureHandle); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.FigureHandle, value); }
        }

        /// <summary>
        /// SrcSys and SrcPin pair with DestSys and DestPin above; each of the four is a separate
        /// string column, and nothing here checks that they are set together.
        /// </summary>
        public virtual string SrcPin
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.SrcPin); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.SrcPin, value); }
        }

        public virtual string SrcSys
        {
            get { return GetString(SysnamesCablesSysnamesMetadata.ColumnNames.SrcSys); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.SrcSys, value); }
        }

        /// <summary>
        /// Guid? for the same reason as the key, with no relation declared on it here.
        /// </summary>
        public virtual Guid? SysNameID
        {
            get { return GetNullable<Guid>(SysnamesCablesSysnamesMetadata.ColumnNames.SysNameID); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.SysNameID, value); }
        }

        public virtual Guid? CableID
        {
            get { return GetNullable<Guid>(SysnamesCablesSysnamesMetadata.ColumnNames.CableID); }
            set { SetColumn(SysnamesCablesSysnamesMetadata.ColumnNames.CableID, value); }
        }
    }

    [Serializable]
    public partial class SysnamesCablesSysnames : esSysnamesCablesSysnames
    {
    }

    [Serializable]
    public abstract partial class esSysnamesCablesSysnamesCollection : esCollectionBaseCommon<SysnamesCablesSysnames>
    {
        /// <summary>
        /// Protected constructors: callers create the concrete collection below, either on the
        /// default connection or on the connection passed in.
        /// </summary>
        protected esSysnamesCablesSysnamesCollection()
        {
        }

        protected esSysnamesCablesSysnamesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SysnamesCablesSysnamesQuery query;

        /// <summary>
        /// One query per collection, created and bound by InitQuery on first access, then reused.
        /// </summary>
        public SysnamesCablesSysnamesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysnamesCablesSysnamesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SysnamesCablesSysnamesCollection : esSysnamesCablesSysnamesCollection
    {
        public SysnamesCablesSysnamesCollection()
        {
        }

        public SysnamesCablesSysnamesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSysnamesCablesSysnamesQuery : esDynamicQuery
    {
        protected esSysnamesCablesSysnamesQuery()
        {
        }

        /// <summary>
        /// The join alias lets this table appear in a joined query under its own name, keeping its
        /// columns apart from those of the other table.
        /// </summary>
        protected esSysnamesCablesSysnamesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Same metadata singleton as the entity, so queries and entities agree on the table and
        /// its columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return SysnamesCablesSysnamesMetadata.Meta(); }
        }

        /// <summary>
        /// A fresh query item on every read, bound to this query, with the column constant and the
        /// Guid type the metadata registers; comparing it in a Where builds a condition on this
        /// column.
        /// </summary>
        public esQueryItem SysnameCableGUID
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.SysnameCableGUID, typeof(Guid)); }
        }

        public esQueryItem CableNumber
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.CableNumber, typeof(string)); }
        }

        public esQueryItem DestPin
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.DestPin, typeof(string)); }
        }

        public esQueryItem DestSys
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.DestSys, typeof(string)); }
        }

        public esQueryItem DrawingName
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.DrawingName, typeof(string)); }
        }

        public esQueryItem FigureHandle
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.FigureHandle, typeof(string)); }
        }

        public esQueryItem SrcPin
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.SrcPin, typeof(string)); }
        }

        public esQueryItem SrcSys
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.SrcSys, typeof(string)); }
        }

        /// <summary>
        /// Typed as Guid, matching AddColumn, so filters on SysNameID or CableID compare Guid
        /// values.
        /// </summary>
        public esQueryItem SysNameID
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.SysNameID, typeof(Guid)); }
        }

        public esQueryItem CableID
        {
            get { return new esQueryItem(this, SysnamesCablesSysnamesMetadata.ColumnNames.CableID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SysnamesCablesSysnamesQuery : esSysnamesCablesSysnamesQuery
    {
        /// <summary>
        /// The parameterless query is the form the Query properties create; the alias form serves
        /// joins.
        /// </summary>
        public SysnamesCablesSysnamesQuery()
        {
        }

        public SysnamesCablesSysnamesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
