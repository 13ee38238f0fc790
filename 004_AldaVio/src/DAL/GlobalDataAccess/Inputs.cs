// The global library database's table Inputs, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class InputsMetadata : esMetadata
    {
        /// <summary>
        /// Each constant is the exact column name used as the key in AddColumn, in every getter and
        /// setter, and in every query item below. Changing a constant changes the key in all of
        /// those places at once, so the string must still match the table's column.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// InputGUID is the only column registered with isInPrimaryKey set, so it alone
            /// identifies an Inputs row.
            /// </summary>
            public const string InputGUID = "InputGUID";
            public const string CktOrdinal = "CktOrdinal";
            public const string CktStrand = "CktStrand";
            public const string Conn = "Conn";
            public const string DisplayOrder = "DisplayOrder";
            public const string FKEquip = "FKEquip";
            public const string InputID = "InputID";
            public const string Name = "Name";
            public const string Order = "Order";
            public const string PinType = "PinType";
            public const string TagString = "TagString";
            public const string Type = "Type";
        }

        /// <summary>
        /// Built once when the class's static fields are initialized. Because the constructor is
        /// private, this is the single metadata object that Meta() hands to every Inputs entity and
        /// query.
        /// </summary>
        private static readonly InputsMetadata meta = new InputsMetadata();

        /// <summary>
        /// Hands the table name to the base, then registers all twelve columns with their .NET
        /// types. The accessors below read back with GetNullable&lt;int&gt;,
        /// GetNullable&lt;Guid&gt; or GetString to match these types, so a type changed here must
        /// be changed there as well.
        /// </summary>
        private InputsMetadata()
            : base("Inputs")
        {
            AddColumn(ColumnNames.InputGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CktOrdinal, typeof(int));
            AddColumn(ColumnNames.CktStrand, typeof(int));
            AddColumn(ColumnNames.Conn, typeof(string));
            AddColumn(ColumnNames.DisplayOrder, typeof(int));
            // FKEquip is a Guid, the same type as the primary keys of these tables. Outputs names
            // its matching column FkEquipment, not FKEquip.
            AddColumn(ColumnNames.FKEquip, typeof(Guid));
            AddColumn(ColumnNames.InputID, typeof(int));
            AddColumn(ColumnNames.Name, typeof(string));
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.PinType, typeof(string));
            AddColumn(ColumnNames.TagString, typeof(string));
            AddColumn(ColumnNames.Type, typeof(string));
        }

        /// <summary>
        /// Shared by esInputs.Meta and esInputsQuery.Meta, so entities, collections' queries and
        /// query items all describe the same column list.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esInputs : esEntity
    {
        /// <summary>
        /// Returns the shared static metadata rather than building a new one for each entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return InputsMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read.
        /// </summary>
        private InputsQuery query;

        /// <summary>
        /// Built lazily on the first read and passed to InitQuery once, before it is cached. Every
        /// later read returns that same object rather than a fresh query.
        /// </summary>
        public InputsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new InputsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The nullable return type lets the getter report a missing value as null, so callers test
        /// HasValue before using Value.
        /// </summary>
        public virtual Guid? InputGUID
        {
            get { return GetNullable<Guid>(InputsMetadata.ColumnNames.InputGUID); }
            set { SetColumn(InputsMetadata.ColumnNames.InputGUID, value); }
        }

        /// <summary>
        /// CktOrdinal and CktStrand are separate int columns; nothing here derives one from the
        /// other.
        /// </summary>
        public virtual int? CktOrdinal
        {
            get { return GetNullable<int>(InputsMetadata.ColumnNames.CktOrdinal); }
            set { SetColumn(InputsMetadata.ColumnNames.CktOrdinal, value); }
        }

        public virtual int? CktStrand
        {
            get { return GetNullable<int>(InputsMetadata.ColumnNames.CktStrand); }
            set { SetColumn(InputsMetadata.ColumnNames.CktStrand, value); }
        }

        /// <summary>
        /// Text columns go through GetString and return string, which can itself be null, so they
        /// need no nullable wrapper.
        /// </summary>
        public virtual string Conn
        {
            get { return GetString(InputsMetadata.ColumnNames.Conn); }
            set { SetColumn(InputsMetadata.ColumnNames.Conn, value); }
        }

        /// <summary>
        /// DisplayOrder and Order are two independent int columns; setting one leaves the other as
        /// it was.
        /// </summary>
        public virtual int? DisplayOrder
        {
            get { return GetNullable<int>(InputsMetadata.ColumnNames.DisplayOrder); }
            set { SetColumn(InputsMetadata.ColumnNames.DisplayOrder, value); }
        }

        public virtual Guid? FKEquip
        {
            get { return GetNullable<Guid>(InputsMetadata.ColumnNames.FKEquip); }
            set { SetColumn(InputsMetadata.ColumnNames.FKEquip, value); }
        }

        /// <summary>
        /// InputID is an int column kept beside the Guid key InputGUID; assigning one does not
        /// touch the other.
        /// </summary>
        public virtual int? InputID
        {
            get { return GetNullable<int>(InputsMetadata.ColumnNames.InputID); }
            set { SetColumn(InputsMetadata.ColumnNames.InputID, value); }
        }

        public virtual string Name
        {
            get { return GetString(InputsMetadata.ColumnNames.Name); }
            set { SetColumn(InputsMetadata.ColumnNames.Name, value); }
        }

        public virtual int? Order
        {
            get { return GetNullable<int>(InputsMetadata.ColumnNames.Order); }
            set { SetColumn(InputsMetadata.ColumnNames.Order, value); }
        }

        public virtual string PinType
        {
            get { return GetString(InputsMetadata.ColumnNames.PinType); }
            set { SetColumn(InputsMetadata.ColumnNames.PinType, value); }
        }

        public virtual string TagString
        {
            get { return GetString(InputsMetadata.ColumnNames.TagString); }
            set { SetColumn(InputsMetadata.ColumnNames.TagString, value); }
        }

        public virtual string Type
        {
            get { return GetString(InputsMetadata.ColumnNames.Type); }
            set { SetColumn(InputsMetadata.ColumnNames.Type, value); }
        }
    }

    [Serializable]
    public partial class Inputs : esInputs
    {
    }

    [Serializable]
    public abstract partial class esInputsCollection : esCollectionBaseCommon<Inputs>
    {
        /// <summary>
        /// Protected, so only subclasses such as InputsCollection can create the collection.
        /// </summary>
        protected esInputsCollection()
        {
        }

        /// <summary>
        /// Passes a specific connection element to the base instead of leaving the choice to the
        /// default constructor.
        /// </summary>
        protected esInputsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection keeps its own lazily built query, separate from the one each Inputs
        /// entity holds.
        /// </summary>
        private InputsQuery query;

        /// <summary>
        /// Same pattern as the entity's Query: created and passed to InitQuery on first read, then
        /// the cached object is returned every time.
        /// </summary>
        public InputsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new InputsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class InputsCollection : esInputsCollection
    {
        /// <summary>
        /// Public constructors make this the class callers instantiate; the es-prefixed base is
        /// abstract.
        /// </summary>
        public InputsCollection()
        {
        }

        public InputsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esInputsQuery : esDynamicQuery
    {
        /// <summary>
        /// The parameterless form is used for a query on its own.
        /// </summary>
        protected esInputsQuery()
        {
        }

        /// <summary>
        /// Passes the alias on to esDynamicQuery for use when this table takes part in a join under
        /// that alias.
        /// </summary>
        protected esInputsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Uses the same static metadata as the entity, so query columns and entity columns cannot
        /// drift apart.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return InputsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem from this query, the column name and the type
        /// registered in the metadata. Nothing is cached, so two reads yield two distinct items.
        /// </summary>
        public esQueryItem InputGUID
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.InputGUID, typeof(Guid)); }
        }

        public esQueryItem CktOrdinal
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.CktOrdinal, typeof(int)); }
        }

        public esQueryItem CktStrand
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.CktStrand, typeof(int)); }
        }

        public esQueryItem Conn
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.Conn, typeof(string)); }
        }

        public esQueryItem DisplayOrder
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.DisplayOrder, typeof(int)); }
        }

        /// <summary>
        /// The query item for the equipment key keeps the FKEquip spelling, matching the metadata
        /// constant.
        /// </summary>
        public esQueryItem FKEquip
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.FKEquip, typeof(Guid)); }
        }

        public esQueryItem InputID
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.InputID, typeof(int)); }
        }

        public esQueryItem Name
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.Name, typeof(string)); }
        }

        public esQueryItem Order
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem PinType
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.PinType, typeof(string)); }
        }

        public esQueryItem TagString
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.TagString, typeof(string)); }
        }

        /// <summary>
        /// Last query item; its type, string, matches the Type column registered in the metadata
        /// constructor.
        /// </summary>
        public esQueryItem Type
        {
            get { return new esQueryItem(this, InputsMetadata.ColumnNames.Type, typeof(string)); }
        }
    }

    [Serializable]
    public partial class InputsQuery : esInputsQuery
    {
        public InputsQuery()
        {
        }

        /// <summary>
        /// Aliased form for joins; the alias is forwarded unchanged through esInputsQuery.
        /// </summary>
        public InputsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
