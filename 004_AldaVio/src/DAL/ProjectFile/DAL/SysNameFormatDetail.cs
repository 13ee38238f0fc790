// The project database's table SysNameFormatDetail, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysNameFormatDetailMetadata : esMetadata
    {
        public static class ColumnNames
        {
            public const string DetailGUID = "DetailGUID";
            public const string Field = "Field";
            public const string Format = "Format";
            public const string FormatName = "FormatName";
            public const string Order = "Order";
            public const string SeqOn = "SeqOn";
            public const string FKSysNameFormatDetail = "FKSysNameFormatDetail";
        }

        private static readonly SysNameFormatDetailMetadata meta = new SysNameFormatDetailMetadata();

        private SysNameFormatDetailMetadata()
            : base("SysNameFormatDetail")
        {
            AddColumn(ColumnNames.DetailGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Field, typeof(string));
            AddColumn(ColumnNames.Format, typeof(string));
            AddColumn(ColumnNames.FormatName, typeof(string));
            AddColumn(ColumnNames.Order, typeof(int));
            AddColumn(ColumnNames.SeqOn, typeof(string));
            AddColumn(ColumnNames.FKSysNameFormatDetail, typeof(Guid));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetail : esEntity
    {
        protected override IMetadata Meta
        {
            get { return SysNameFormatDetailMetadata.Meta(); }
        }

        private SysNameFormatDetailQuery query;

        public SysNameFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysNameFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        public virtual Guid? DetailGUID
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.DetailGUID); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.DetailGUID, value); }
        }

        public virtual string Field
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.Field); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Field, value); }
        }

        public virtual string Format
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.Format); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Format, value); }
        }

        public virtual string FormatName
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.FormatName); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FormatName, value); }
        }

        public virtual int? Order
        {
            get { return GetNullable<int>(SysNameFormatDetailMetadata.ColumnNames.Order); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.Order, value); }
        }

        public virtual string SeqOn
        {
            get { return GetString(SysNameFormatDetailMetadata.ColumnNames.SeqOn); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.SeqOn, value); }
        }

        public virtual Guid? FKSysNameFormatDetail
        {
            get { return GetNullable<Guid>(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail); }
            set { SetColumn(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail, value); }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetail : esSysNameFormatDetail
    {
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetailCollection : esCollectionBaseCommon<SysNameFormatDetail>
    {
        protected esSysNameFormatDetailCollection()
        {
        }

        protected esSysNameFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SysNameFormatDetailQuery query;

        public SysNameFormatDetailQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SysNameFormatDetailQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetailCollection : esSysNameFormatDetailCollection
    {
        public SysNameFormatDetailCollection()
        {
        }

        public SysNameFormatDetailCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSysNameFormatDetailQuery : esDynamicQuery
    {
        protected esSysNameFormatDetailQuery()
        {
        }

        protected esSysNameFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return SysNameFormatDetailMetadata.Meta(); }
        }

        public esQueryItem DetailGUID
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.DetailGUID, typeof(Guid)); }
        }

        public esQueryItem Field
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Field, typeof(string)); }
        }

        public esQueryItem Format
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Format, typeof(string)); }
        }

        public esQueryItem FormatName
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FormatName, typeof(string)); }
        }

        public esQueryItem Order
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.Order, typeof(int)); }
        }

        public esQueryItem SeqOn
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.SeqOn, typeof(string)); }
        }

        public esQueryItem FKSysNameFormatDetail
        {
            get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatDetail, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SysNameFormatDetailQuery : esSysNameFormatDetailQuery
    {
        public SysNameFormatDetailQuery()
        {
        }

        public SysNameFormatDetailQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
