// The project database's table AccountInfo, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class AccountInfoMetadata : esMetadata
    {
        /// <summary>
        /// Each constant's value is the same text as its name, and the metadata, entity properties
        /// and query items below all read the column through these constants. Renaming a database
        /// column therefore means changing only the string value here.
        /// </summary>
        public static class ColumnNames
        {
            public const string AccountGUID = "AccountGUID";
            public const string ProjectID = "ProjectID";
        }

        /// <summary>
        /// Created once, during type initialization, which the runtime runs only once even when
        /// several threads first touch the class. Because the constructor is private, outside code
        /// reaches this one instance through Meta().
        /// </summary>
        private static readonly AccountInfoMetadata meta = new AccountInfoMetadata();

        private AccountInfoMetadata()
            : base("AccountInfo")
        {
            // AccountGUID is the single primary-key column and ProjectID is a plain Guid column.
            // Both types must agree with the Guid? properties and the typeof(Guid) query items
            // further down.
            AddColumn(ColumnNames.AccountGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.ProjectID, typeof(Guid));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esAccountInfo : esEntity
    {
        protected override IMetadata Meta
        {
            // The metadata is reached through the static Meta() call, not kept in an instance
            // field, so it never becomes part of the entity's serialized state.
            get { return AccountInfoMetadata.Meta(); }
        }

        /// <summary>
        /// Per-entity query, left null until Query is first read.
        /// </summary>
        private AccountInfoQuery query;

        public AccountInfoQuery Query
        {
            get
            {
                // The query is built and passed to InitQuery only on the first read. Every later
                // read returns that same object, so conditions set on it carry over between reads.
                if (query == null)
                {
                    query = new AccountInfoQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The value is read and written by column name. Because the type is Guid?, callers must
        /// allow for a row that has no value.
        /// </summary>
        public virtual Guid? AccountGUID
        {
            get { return GetNullable<Guid>(AccountInfoMetadata.ColumnNames.AccountGUID); }
            set { SetColumn(AccountInfoMetadata.ColumnNames.AccountGUID, value); }
        }

        public virtual Guid? ProjectID
        {
            get { return GetNullable<Guid>(AccountInfoMetadata.ColumnNames.ProjectID); }
            set { SetColumn(AccountInfoMetadata.ColumnNames.ProjectID, value); }
        }
    }

    [Serializable]
    public partial class AccountInfo : esAccountInfo
    {
    }

    [Serializable]
    public abstract partial class esAccountInfoCollection : esCollectionBaseCommon<AccountInfo>
    {
        protected esAccountInfoCollection()
        {
        }

        protected esAccountInfoCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection keeps its own query, separate from any entity's, and creates it lazily in
        /// the same way as the entity does.
        /// </summary>
        private AccountInfoQuery query;

        public AccountInfoQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new AccountInfoQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class AccountInfoCollection : esAccountInfoCollection
    {
        public AccountInfoCollection()
        {
        }

        public AccountInfoCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esAccountInfoQuery : esDynamicQuery
    {
        protected esAccountInfoQuery()
        {
        }

        protected esAccountInfoQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return AccountInfoMetadata.Meta(); }
        }

        public esQueryItem AccountGUID
        {
            // Each read builds a new item bound to this query, the column name and typeof(Guid);
            // nothing is cached.
            get { return new esQueryItem(this, AccountInfoMetadata.ColumnNames.AccountGUID, typeof(Guid)); }
        }

        public esQueryItem ProjectID
        {
            get { return new esQueryItem(this, AccountInfoMetadata.ColumnNames.ProjectID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class AccountInfoQuery : esAccountInfoQuery
    {
        public AccountInfoQuery()
        {
        }

        public AccountInfoQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
