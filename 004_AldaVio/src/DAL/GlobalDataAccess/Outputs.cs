// The global library database's table Outputs, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class OutputsMetadata : esMetadata
    {
        /// <summary>
        /// Output column names, used as keys by AddColumn, the properties and the query items. The
        /// equipment key is spelled FkEquipment here, unlike FKEquip in Inputs.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// OutputGUID is the only column registered with isInPrimaryKey, so it alone identifies
            /// an Outputs row.
            /// </summary>
            public const string OutputGUID = "OutputGUID";
            public const string CktOrdinal = "CktOrdinal";
            public const string CktStrand = "CktStrand";
            public const string Conn = "Conn";
            public const string DisplayOrder = "DisplayOrder";
            public const string FkEquipment = "FkEquipment";
            public const string Name = "Name";
            public const string Order = "Order";
            /// <summary>
            /// OutputID comes after Order in this list, while Inputs places InputID before Name;
            /// each file keeps its own order consistently between constants, registration and
            /// members.
            /// </summary>
            public const string OutputID = "OutputID";
            public const string PinType = "PinType";
            public const string TagString = "TagString";
            public const string Type = "Type";
        }

        /// <summary>
        /// Created once during static initialization; the private constructor leaves Meta() as the
        /// only source of this instance.
        /// </summary>
        private static readonly OutputsMetadata meta = new OutputsMetadata();

        /// <summary>
        /// Registers the table name and its twelve columns with their types. Each accessor's read
        /// method must match the type given here: int and Guid columns through GetNullable, text
        /// through GetString.
        /// </summary>
        private OutputsMetadata()
            : base("Outputs")
        {
            AddColumn(ColumnNames.OutputGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CktOrdinal, typeof(int));
            AddColumn(ColumnNames.CktStrand, typeof(int));
            AddColumn(ColumnNames.Conn, typeof(string));
            AddColumn(ColumnNames.DisplayOrder, typeof(int));
            // The Guid foreign key column, registered under FkEquipment; any lookup by equipment
            // on Outputs must use this name rather than the Inputs spelling.
            AddColumn(ColumnNames.FkEquipment, typeof(Guid));
            AddColumn(ColumnNames.Name, typeof(string));
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.OutputID, typeof(int));
            AddColumn(ColumnNames.PinType, typeof(string));
            AddColumn(ColumnNames.TagString, typeof(string));
            AddColumn(ColumnNames.Type, typeof(string));
        }

        /// <summary>
        /// Static accessor used by both esOutputs.Meta and esOutputsQuery.Meta, so entity and query
        /// share one column description.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esOutputs : esEntity
    {
        /// <summary>
        /// Returns the shared metadata rather than constructing any per entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return OutputsMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private OutputsQuery query;

        /// <summary>
        /// On first read a new OutputsQuery is created and passed to InitQuery, then stored. Every
        /// later read returns that stored object, so InitQuery runs at most once per entity.
        /// </summary>
        public OutputsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new OutputsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable Guid, so a key that has no value reads as null and callers must check HasValue.
        /// </summary>
        public virtual Guid? OutputGUID
        {
            get { return GetNullable<Guid>(OutputsMetadata.ColumnNames.OutputGUID); }
            set { SetColumn(OutputsMetadata.ColumnNames.OutputGUID, value); }
        }

        /// <summary>
        /// CktOrdinal and CktStrand are independent int columns, read as int? so a missing value
        /// shows as null rather than 0.
        /// </summary>
        public virtual int? CktOrdinal
        {
            get { return GetNullable<int>(OutputsMetadata.ColumnNames.CktOrdinal); }
            set { SetColumn(OutputsMetadata.ColumnNames.CktOrdinal, value); }
        }

        public virtual int? CktStrand
        {
            get { return GetNullable<int>(OutputsMetadata.ColumnNames.CktStrand); }
            set { SetColumn(OutputsMetadata.ColumnNames.CktStrand, value); }
        }

        /// <summary>
        /// Text columns return string through GetString; a missing value can be null and has no
        /// wrapper.
        /// </summary>
        public virtual string Conn
        {
            get { return GetString(OutputsMetadata.ColumnNames.Conn); }
            set { SetColumn(OutputsMetadata.ColumnNames.Conn, value); }
        }

        /// <summary>
        /// DisplayOrder and Order are separate int columns; neither is computed from the other in
        /// this class.
        /// </summary>
        public virtual int? DisplayOrder
        {
            get { return GetNullable<int>(OutputsMetadata.ColumnNames.DisplayOrder); }
            set { SetColumn(OutputsMetadata.ColumnNames.DisplayOrder, value); }
        }

        /// <summary>
        /// Nullable Guid link to equipment, read and written under the FkEquipment column name.
        /// </summary>
        public virtual Guid? FkEquipment
        {
            get { return GetNullable<Guid>(OutputsMetadata.ColumnNames.FkEquipment); }
            set { SetColumn(OutputsMetadata.ColumnNames.FkEquipment, value); }
        }

        public virtual string Name
        {
            get { return GetString(OutputsMetadata.ColumnNames.Name); }
            set { SetColumn(OutputsMetadata.ColumnNames.Name, value); }
        }

        public virtual int? Order
        {
            get { return GetNullable<int>(OutputsMetadata.ColumnNames.Order); }
            set { SetColumn(OutputsMetadata.ColumnNames.Order, value); }
        }

        /// <summary>
        /// OutputID is an int column apart from the Guid key OutputGUID; setting one leaves the
        /// other unchanged.
        /// </summary>
        public virtual int? OutputID
        {
            get { return GetNullable<int>(OutputsMetadata.ColumnNames.OutputID); }
            set { SetColumn(OutputsMetadata.ColumnNames.OutputID, value); }
        }

        public virtual string PinType
        {
            get { return GetString(OutputsMetadata.ColumnNames.PinType); }
            set { SetColumn(OutputsMetadata.ColumnNames.PinType, value); }
        }

        public virtual string TagString
        {
            get { return GetString(OutputsMetadata.ColumnNames.TagString); }
            set { SetColumn(OutputsMetadata.ColumnNames.TagString, value); }
        }

        public virtual string Type
        {
            get { return GetString(OutputsMetadata.ColumnNames.Type); }
            set { SetColumn(OutputsMetadata.ColumnNames.Type, value); }
        }
    }

    [Serializable]
    public partial class Outputs : esOutputs
    {
    }

    [Serializable]
    public abstract partial class esOutputsCollection : esCollectionBaseCommon<Outputs>
    {
        /// <summary>
        /// Protected constructors, so only subclasses such as OutputsCollection create the
        /// collection.
        /// </summary>
        protected esOutputsCollection()
        {
        }

        /// <summary>
        /// Forwards a given connection element to esCollectionBaseCommon.
        /// </summary>
        protected esOutputsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private OutputsQuery query;

        /// <summary>
        /// The collection caches its own query, created and passed to InitQuery once, apart from
        /// any entity's query.
        /// </summary>
        public OutputsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new OutputsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class OutputsCollection : esOutputsCollection
    {
        public OutputsCollection()
        {
        }

        /// <summary>
        /// Public connection overload; the es-prefixed base itself is abstract.
        /// </summary>
        public OutputsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esOutputsQuery : esDynamicQuery
    {
        protected esOutputsQuery()
        {
        }

        /// <summary>
        /// The alias goes to esDynamicQuery so Outputs can appear under that name in a join.
        /// </summary>
        protected esOutputsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Same static metadata as the entity, keeping query columns in step with entity columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return OutputsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read returns a fresh esQueryItem built from this query, the column name and its
        /// registered type; nothing is cached.
        /// </summary>
        public esQueryItem OutputGUID
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.OutputGUID, typeof(Guid)); }
        }

        public esQueryItem CktOrdinal
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.CktOrdinal, typeof(int)); }
        }

        public esQueryItem CktStrand
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.CktStrand, typeof(int)); }
        }

        public esQueryItem Conn
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.Conn, typeof(string)); }
        }

        public esQueryItem DisplayOrder
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.DisplayOrder, typeof(int)); }
        }

        /// <summary>
        /// The equipment key's query item keeps the FkEquipment spelling and the Guid type of its
        /// registration.
        /// </summary>
        public esQueryItem FkEquipment
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.FkEquipment, typeof(Guid)); }
        }

        public esQueryItem Name
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.Name, typeof(string)); }
        }

        public esQueryItem Order
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem OutputID
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.OutputID, typeof(int)); }
        }

        public esQueryItem PinType
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.PinType, typeof(string)); }
        }

        public esQueryItem TagString
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.TagString, typeof(string)); }
        }

        /// <summary>
        /// Final query item, typed string like the Type column in the metadata constructor.
        /// </summary>
        public esQueryItem Type
        {
            get { return new esQueryItem(this, OutputsMetadata.ColumnNames.Type, typeof(string)); }
        }
    }

    [Serializable]
    public partial class OutputsQuery : esOutputsQuery
    {
        public OutputsQuery()
        {
        }

        /// <summary>
        /// Public aliased constructor, passing the join alias unchanged to esOutputsQuery.
        /// </summary>
        public OutputsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
