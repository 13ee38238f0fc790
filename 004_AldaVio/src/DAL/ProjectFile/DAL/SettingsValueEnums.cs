// The project database's table SettingsValueEnums, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SettingsValueEnumsMetadata : esMetadata
    {
        /// <summary>
        /// Holds the name of the table's only column.
        /// </summary>
        public static class ColumnNames
        {
            public const string EnumGUID = "EnumGUID";
        }

        /// <summary>
        /// One shared metadata instance for the table, made when the class is first touched.
        /// </summary>
        private static readonly SettingsValueEnumsMetadata meta = new SettingsValueEnumsMetadata();

        /// <summary>
        /// Private construction keeps the static field the only instance. The table is named and
        /// then its column is registered.
        /// </summary>
        private SettingsValueEnumsMetadata()
            : base("SettingsValueEnums")
        {
            // EnumGUID, a Guid, is the whole primary key.
            AddColumn(ColumnNames.EnumGUID, typeof(Guid), isInPrimaryKey: true);
        }

        /// <summary>
        /// Gives out the shared metadata as IMetadata.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esSettingsValueEnums : esEntity
    {
        protected override IMetadata Meta
        {
            // Entities of this table take their definition from the shared metadata.
            get { return SettingsValueEnumsMetadata.Meta(); }
        }

        private SettingsValueEnumsQuery query;

        /// <summary>
        /// The first read creates the query and runs InitQuery. Each later read returns the same
        /// object.
        /// </summary>
        public SettingsValueEnumsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SettingsValueEnumsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Guid?, so a missing value reaches callers as null and must be checked.
        /// </summary>
        public virtual Guid? EnumGUID
        {
            get { return GetNullable<Guid>(SettingsValueEnumsMetadata.ColumnNames.EnumGUID); }
            set { SetColumn(SettingsValueEnumsMetadata.ColumnNames.EnumGUID, value); }
        }
    }

    [Serializable]
    public partial class SettingsValueEnums : esSettingsValueEnums
    {
    }

    [Serializable]
    public abstract partial class esSettingsValueEnumsCollection : esCollectionBaseCommon<SettingsValueEnums>
    {
        protected esSettingsValueEnumsCollection()
        {
        }

        /// <summary>
        /// Passes the connection element on to the base collection.
        /// </summary>
        protected esSettingsValueEnumsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private SettingsValueEnumsQuery query;

        /// <summary>
        /// One query object per collection, made on demand and initialised once.
        /// </summary>
        public SettingsValueEnumsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new SettingsValueEnumsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class SettingsValueEnumsCollection : esSettingsValueEnumsCollection
    {
        public SettingsValueEnumsCollection()
        {
        }

        public SettingsValueEnumsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esSettingsValueEnumsQuery : esDynamicQuery
    {
        protected esSettingsValueEnumsQuery()
        {
        }

        /// <summary>
        /// The join alias is handed to the base for joined queries.
        /// </summary>
        protected esSettingsValueEnumsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            // Queries share the metadata object that entities use.
            get { return SettingsValueEnumsMetadata.Meta(); }
        }

        public esQueryItem EnumGUID
        {
            // Each read yields a new esQueryItem for EnumGUID with the Guid type registered in the
            // metadata.
            get { return new esQueryItem(this, SettingsValueEnumsMetadata.ColumnNames.EnumGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class SettingsValueEnumsQuery : esSettingsValueEnumsQuery
    {
        public SettingsValueEnumsQuery()
        {
        }

        public SettingsValueEnumsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
