// The project database's table CableNoFormatDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableNoFormatDetailMetadata : esMetadata
    {
        public static class ColumnNames
        {
            public const string DetailGUID = "DetailGUID";
            public const string CableFormat = "CableFormat";
            public const string FKCableFormatMaster = "FKCableFormatMaster";
            public const string Field = "Field";
            public const string Format = "Format";
            public const string Order = "Order";
            public const string SeqOn = "SeqOn";
        }

        private static readonly CableNoFormatDetailMetadata meta = new CableNoFormatDetailMetadata();

        private CableNoFormatDetailMetadata()
            : base("CableNoFormatDetail")
        {
            AddColumn(ColumnNames.DetailGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CableFormat, typeof(string));
            AddColumn(ColumnNames.FKCableFormatMaster, typeof(Guid));
            AddColumn(ColumnNames.Field, typeof(string));
            AddColumn(ColumnNames.Format, typeof(string));
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.SeqOn, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetail : esEntity
    {
        protected override IMetadata Meta
        {
            get { return CableNoFormatDetailMetadata.Meta(); }
        }

        private CableNoFormatDetailQuery query;

        public CableNoFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableNoFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? DetailGUID
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.DetailGUID); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.DetailGUID, value); }
        }

        public virtual string CableFormat
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.CableFormat); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.CableFormat, value); }
        }

        public virtual Guid? FKCableFormatMaster
        {
            get { return GetNullable<Guid>(CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster, value); }
        }

        public virtual string Field
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.Field); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Field, value); }
        }

        public virtual string Format
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.Format); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Format, value); }
        }

        public virtual int? Order
        {
            get { return GetNullable<int>(CableNoFormatDetailMetadata.ColumnNames.Order); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.Order, value); }
        }

        public virtual string SeqOn
        {
            get { return GetString(CableNoFormatDetailMetadata.ColumnNames.SeqOn); }
            set { SetColumn(CableNoFormatDetailMetadata.ColumnNames.SeqOn, value); }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetail : esCableNoFormatDetail
    {
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetailCollection : esCollectionBaseCommon<CableNoFormatDetail>
    {
        protected esCableNoFormatDetailCollection()
        {
        }

        protected esCableNoFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private CableNoFormatDetailQuery query;

        public CableNoFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CableNoFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetailCollection : esCableNoFormatDetailCollection
    {
        public CableNoFormatDetailCollection()
        {
        }

        public CableNoFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCableNoFormatDetailQuery : esDynamicQuery
    {
        protected esCableNoFormatDetailQuery()
        {
        }

        protected esCableNoFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return CableNoFormatDetailMetadata.Meta(); }
        }

        public esQueryItem DetailGUID
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.DetailGUID, typeof(Guid)); }
        }

        public esQueryItem CableFormat
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.CableFormat, typeof(string)); }
        }

        public esQueryItem FKCableFormatMaster
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.FKCableFormatMaster, typeof(Guid)); }
        }

        public esQueryItem Field
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Field, typeof(string)); }
        }

        public esQueryItem Format
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Format, typeof(string)); }
        }

        public esQueryItem Order
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem SeqOn
        {
            get { return new esQueryItem(this, CableNoFormatDetailMetadata.ColumnNames.SeqOn, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CableNoFormatDetailQuery : esCableNoFormatDetailQuery
    {
        public CableNoFormatDetailQuery()
        {
        }

        public CableNoFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
