// The global library database's table SignalTypes, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class SignalTypesMetadata : esMetadata
    {
        /// <summary>
        /// Thirteen columns: a Guid key, two DateTime columns (CreatedOn and ModifiedOn) and ten
        /// strings.
        /// </summary>
        public static class ColumnNames
        {
            public const string SigGUID = "SigGUID";
            public const string CableManu = "CableManu";
            public const string CableNoPrefix = "CableNoPrefix";
            public const string CableNoRange = "CableNoRange";
            public const string CableType = "CableType";
            public const string Color = "Color";
            public const string OnLayer = "OnLayer";
            public const string SignalType = "SignalType";
            public const string Type = "Type";
            public const string CreatedOn = "CreatedOn";
            public const string LineType = "LineType";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
        }

        /// <summary>
        /// The single shared metadata object, returned by Meta() to every SignalTypes entity and
        /// query.
        /// </summary>
        private static readonly SignalTypesMetadata meta = new SignalTypesMetadata();

        /// <summary>
        /// The base receives the table name "SignalTypes". SigGUID is registered as the only
        /// primary-key column.
        /// </summary>
        private SignalTypesMetadata()
            : base("SignalTypes")
        {
            AddColumn(ColumnNames.SigGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableManu, typeof(string));
            AddColumn(ColumnNames.CableNoPrefix, typeof(string));
            AddColumn(ColumnNames.CableNoRange, typeof(string));
            AddColumn(ColumnNames.CableType, typeof(string));
            AddColumn(ColumnNames.Color, typeof(string));
            AddColumn(ColumnNames.OnLayer, typeof(string));
            AddColumn(ColumnNames.SignalType, typeof(string));
            AddColumn(ColumnNames.Type, typeof(string));
            // CreatedOn and ModifiedOn are the only DateTime columns in the table, so their
            // accessors are DateTime? rather than string.
            AddColumn(ColumnNames.CreatedOn, typeof(DateTime));
            AddColumn(ColumnNames.LineType, typeof(string));
            AddColumn(ColumnNames.ModifiedBy, typeof(string));
            AddColumn(ColumnNames.ModifiedOn, typeof(DateTime));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSignalTypes : esEntity
    {
        /// <summary>
        /// Ties the entity to the shared metadata, matching the accessors' column names to the
        /// registered columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return SignalTypesMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private SignalTypesQuery query;

        /// <summary>
        /// The query is created lazily, passed to InitQuery and cached, so repeated reads share one
        /// query and its conditions.
        /// </summary>
        public SignalTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SignalTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so an unset key can be shown as null. It is read through
        /// GetNullable&lt;Guid&gt; under the SigGUID constant.
        /// </summary>
        public virtual Guid? SigGUID
        {
            get { return GetNullable<Guid>(SignalTypesMetadata.ColumnNames.SigGUID); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.SigGUID, value); }
        }

        /// <summary>
        /// The string columns all read with GetString and write with SetColumn, keyed by their
        /// constants.
        /// </summary>
        public virtual string CableManu
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.CableManu); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.CableManu, value); }
        }

        public virtual string CableNoPrefix
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.CableNoPrefix); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.CableNoPrefix, value); }
        }

        public virtual string CableNoRange
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.CableNoRange); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.CableNoRange, value); }
        }

        public virtual string CableType
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.CableType); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.CableType, value); }
        }

        public virtual string Color
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.Color); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.Color, value); }
        }

        public virtual string OnLayer
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.OnLayer); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.OnLayer, value); }
        }

        public virtual string SignalType
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.SignalType); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.SignalType, value); }
        }

        /// <summary>
        /// ToString in SignalTypes returns this virtual property, so overriding Type also changes
        /// the text lists show for a row.
        /// </summary>
        public virtual string Type
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.Type); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.Type, value); }
        }

        /// <summary>
        /// Read with GetNullable&lt;DateTime&gt; and typed DateTime?, so a missing creation time
        /// can be shown as null.
        /// </summary>
        public virtual DateTime? CreatedOn
        {
            get { return GetNullable<DateTime>(SignalTypesMetadata.ColumnNames.CreatedOn); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.CreatedOn, value); }
        }

        public virtual string LineType
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.LineType); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.LineType, value); }
        }

        public virtual string ModifiedBy
        {
            get { return GetString(SignalTypesMetadata.ColumnNames.ModifiedBy); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.ModifiedBy, value); }
        }

        /// <summary>
        /// Handled like CreatedOn: a nullable DateTime read by GetNullable&lt;DateTime&gt; and
        /// written by SetColumn.
        /// </summary>
        public virtual DateTime? ModifiedOn
        {
            get { return GetNullable<DateTime>(SignalTypesMetadata.ColumnNames.ModifiedOn); }
            set { SetColumn(SignalTypesMetadata.ColumnNames.ModifiedOn, value); }
        }
    }

    [Serializable]
    public partial class SignalTypes : esSignalTypes
    {
        /// <summary>The type, as lists show a signal type (the auto block's signal types list).</summary>
        public override string ToString()
        {
            // The value comes from the virtual Type getter, which reads the Type column through
            // GetString.
            return Type;
        }
    }

    [Serializable]
    public abstract partial class esSignalTypesCollection : esCollectionBaseCommon<SignalTypes>
    {
        /// <summary>
        /// Protected constructors, so only SignalTypesCollection can be created. The second
        /// forwards a connection element.
        /// </summary>
        protected esSignalTypesCollection()
        {
        }

        protected esSignalTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own cached query, separate from any entity's.
        /// </summary>
        private SignalTypesQuery query;

        /// <summary>
        /// Same lazy pattern as the entity: a query is created, passed to InitQuery and stored on
        /// the first read, then returned unchanged on later reads.
        /// </summary>
        public SignalTypesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SignalTypesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SignalTypesCollection : esSignalTypesCollection
    {
        public SignalTypesCollection()
        {
        }

        public SignalTypesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSignalTypesQuery : esDynamicQuery
    {
        protected esSignalTypesQuery()
        {
        }

        protected esSignalTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Shares the entity's metadata object, so the query and the entity describe the same
        /// thirteen columns.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return SignalTypesMetadata.Meta(); }
        }

        /// <summary>
        /// Each item is built anew on each read, carrying this query, the column's name and the
        /// type from the metadata.
        /// </summary>
        public esQueryItem SigGUID
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.SigGUID, typeof(Guid)); }
        }

        public esQueryItem CableManu
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.CableManu, typeof(string)); }
        }

        public esQueryItem CableNoPrefix
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.CableNoPrefix, typeof(string)); }
        }

        public esQueryItem CableNoRange
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.CableNoRange, typeof(string)); }
        }

        public esQueryItem CableType
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.CableType, typeof(string)); }
        }

        public esQueryItem Color
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.Color, typeof(string)); }
        }

        public esQueryItem OnLayer
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.OnLayer, typeof(string)); }
        }

        public esQueryItem SignalType
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.SignalType, typeof(string)); }
        }

        public esQueryItem Type
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.Type, typeof(string)); }
        }

        /// <summary>
        /// CreatedOn and ModifiedOn items carry typeof(DateTime), matching their registration in
        /// the metadata constructor.
        /// </summary>
        public esQueryItem CreatedOn
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.CreatedOn, typeof(DateTime)); }
        }

        public esQueryItem LineType
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.LineType, typeof(string)); }
        }

        public esQueryItem ModifiedBy
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.ModifiedBy, typeof(string)); }
        }

        public esQueryItem ModifiedOn
        {
            get { return new esQueryItem(this, SignalTypesMetadata.ColumnNames.ModifiedOn, typeof(DateTime)); }
        }
    }

    [Serializable]
    public partial class SignalTypesQuery : esSignalTypesQuery
    {
        /// <summary>
        /// The parameterless constructor is the one the Query properties call. The alias form
        /// passes joinAlias to the base.
        /// </summary>
        public SignalTypesQuery()
        {
        }

        public SignalTypesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
