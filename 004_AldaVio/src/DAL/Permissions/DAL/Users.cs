// The permissions database's table Users, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.Permissions.DAL
{
    public partial class UsersMetadata : esMetadata
    {
        /// <summary>
        /// Column names for the metadata, accessors and query items. Group holds a group's name as
        /// text, the same kind of key that Permissions rows carry in GroupName.
        /// </summary>
        public static class ColumnNames
        {
            public const string UserGUID = "UserGUID";
            public const string Group = "Group";
            public const string UserName = "UserName";
        }

        /// <summary>
        /// Single shared instance, created on first use and handed out by Meta().
        /// </summary>
        private static readonly UsersMetadata meta = new UsersMetadata();

        /// <summary>
        /// Registers the table "Users" with UserGUID as the only primary-key column, followed by
        /// Group and UserName.
        /// </summary>
        private UsersMetadata()
            : base("Users")
        {
            AddColumn(ColumnNames.UserGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.Group, typeof(string));
            AddColumn(ColumnNames.UserName, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esUsers : esEntity
    {
        /// <summary>
        /// Entity and query read the same singleton metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return UsersMetadata.Meta(); }
        }

        private UsersQuery query;

        /// <summary>
        /// Created on the first read, initialised once with InitQuery, and the same object is
        /// returned afterwards.
        /// </summary>
        public UsersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UsersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Keyed by GUID; the name columns below carry no key flag in the metadata.
        /// </summary>
        public virtual Guid? UserGUID
        {
            get { return GetNullable<Guid>(UsersMetadata.ColumnNames.UserGUID); }
            set { SetColumn(UsersMetadata.ColumnNames.UserGUID, value); }
        }

        /// <summary>
        /// Group name as plain text, with no link by GUID to the Groups table.
        /// </summary>
        public virtual string Group
        {
            get { return GetString(UsersMetadata.ColumnNames.Group); }
            set { SetColumn(UsersMetadata.ColumnNames.Group, value); }
        }

        public virtual string UserName
        {
            get { return GetString(UsersMetadata.ColumnNames.UserName); }
            set { SetColumn(UsersMetadata.ColumnNames.UserName, value); }
        }
    }

    [Serializable]
    public partial class Users : esUsers
    {
    }

    [Serializable]
    public abstract partial class esUsersCollection : esCollectionBaseCommon<Users>
    {
        /// <summary>
        /// The parameterless constructor leaves the connection to be set later; the other forwards
        /// a connection to the base.
        /// </summary>
        protected esUsersCollection()
        {
        }

        protected esUsersCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private UsersQuery query;

        /// <summary>
        /// Lazy per-collection query, initialised once.
        /// </summary>
        public UsersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UsersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class UsersCollection : esUsersCollection
    {
        public UsersCollection()
        {
        }

        public UsersCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esUsersQuery : esDynamicQuery
    {
        protected esUsersQuery()
        {
        }

        /// <summary>
        /// Alias constructor forwards joinAlias unchanged.
        /// </summary>
        protected esUsersQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return UsersMetadata.Meta(); }
        }

        /// <summary>
        /// Every read returns a new query item carrying the column name and its CLR type; nothing
        /// is cached between reads.
        /// </summary>
        public esQueryItem UserGUID
        {
            get { return new esQueryItem(this, UsersMetadata.ColumnNames.UserGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The query item for the text column Group, typed string to match its registration in the
        /// metadata.
        /// </summary>
        public esQueryItem Group
        {
            get { return new esQueryItem(this, UsersMetadata.ColumnNames.Group, typeof(string)); }
        }

        public esQueryItem UserName
        {
            get { return new esQueryItem(this, UsersMetadata.ColumnNames.UserName, typeof(string)); }
        }
    }

    [Serializable]
    public partial class UsersQuery : esUsersQuery
    {
        /// <summary>
        /// Public constructors let a query be created on its own, with or without an alias.
        /// </summary>
        public UsersQuery()
        {
        }

        public UsersQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
