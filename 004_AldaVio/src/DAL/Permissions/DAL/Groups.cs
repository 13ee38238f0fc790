// The permissions database's table Groups, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.Permissions.DAL
{
    public partial class GroupsMetadata : esMetadata
    {
        /// <summary>
        /// One string per column, shared by the metadata registration, the entity accessors and the
        /// query items, so a column name is changed in one place.
        /// </summary>
        public static class ColumnNames
        {
            public const string GroupGUID = "GroupGUID";
            public const string GroupName = "GroupName";
        }

        /// <summary>
        /// Single shared instance, built on first use of the class; every entity and query of this
        /// table gets it through Meta().
        /// </summary>
        private static readonly GroupsMetadata meta = new GroupsMetadata();

        /// <summary>
        /// The private constructor keeps the singleton the only instance. The table name goes to
        /// the base, then the two columns are registered, with GroupGUID the only primary-key
        /// column.
        /// </summary>
        private GroupsMetadata()
            : base("Groups")
        {
            AddColumn(ColumnNames.GroupGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.GroupName, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esGroups : esEntity
    {
        /// <summary>
        /// Entity and query both resolve to the same singleton metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return GroupsMetadata.Meta(); }
        }

        private GroupsQuery query;

        /// <summary>
        /// Created on first read and initialised once through InitQuery; later reads on this entity
        /// return the same query object.
        /// </summary>
        public GroupsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new GroupsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Both accessors go through the ColumnNames constant, so the stored column name is fixed
        /// in one place.
        /// </summary>
        public virtual Guid? GroupGUID
        {
            get { return GetNullable<Guid>(GroupsMetadata.ColumnNames.GroupGUID); }
            set { SetColumn(GroupsMetadata.ColumnNames.GroupGUID, value); }
        }

        public virtual string GroupName
        {
            get { return GetString(GroupsMetadata.ColumnNames.GroupName); }
            set { SetColumn(GroupsMetadata.ColumnNames.GroupName, value); }
        }
    }

    [Serializable]
    public partial class Groups : esGroups
    {
    }

    [Serializable]
    public abstract partial class esGroupsCollection : esCollectionBaseCommon<Groups>
    {
        /// <summary>
        /// The parameterless constructors leave the connection to be set later, as the synchroniser
        /// and PermissionsFunctions do by name; the other constructors hand a connection to the
        /// base.
        /// </summary>
        protected esGroupsCollection()
        {
        }

        protected esGroupsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private GroupsQuery query;

        /// <summary>
        /// Same lazy, once-initialised query as on the entity, kept per collection instance.
        /// </summary>
        public GroupsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new GroupsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class GroupsCollection : esGroupsCollection
    {
        public GroupsCollection()
        {
        }

        public GroupsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esGroupsQuery : esDynamicQuery
    {
        protected esGroupsQuery()
        {
        }

        /// <summary>
        /// Forwards joinAlias to esDynamicQuery unchanged.
        /// </summary>
        protected esGroupsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return GroupsMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new query item carrying the column name and its CLR type for use in
        /// Where conditions; nothing is cached.
        /// </summary>
        public esQueryItem GroupGUID
        {
            get { return new esQueryItem(this, GroupsMetadata.ColumnNames.GroupGUID, typeof(Guid)); }
        }

        public esQueryItem GroupName
        {
            get { return new esQueryItem(this, GroupsMetadata.ColumnNames.GroupName, typeof(string)); }
        }
    }

    [Serializable]
    public partial class GroupsQuery : esGroupsQuery
    {
        public GroupsQuery()
        {
        }

        public GroupsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
