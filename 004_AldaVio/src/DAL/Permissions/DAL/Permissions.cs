// The permissions database's table Permissions, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.Permissions.DAL
{
    public partial class PermissionsMetadata : esMetadata
    {
        /// <summary>
        /// Column names used by the metadata, the entity accessors and the query items.
        /// PermissionsFunctions filters on Name and GroupName, so a row is found by table name plus
        /// group name, not by PermGUID.
        /// </summary>
        public static class ColumnNames
        {
            public const string PermGUID = "PermGUID";
            public const string AllowAddNew = "AllowAddNew";
            public const string GroupName = "GroupName";
            public const string Name = "Name";
            public const string AllowEdit = "AllowEdit";
            public const string AllowDelete = "AllowDelete";
        }

        /// <summary>
        /// Single shared instance, created on first use and returned by Meta() to every entity and
        /// query of this table.
        /// </summary>
        private static readonly PermissionsMetadata meta = new PermissionsMetadata();

        /// <summary>
        /// Registers the table "Permissions" and six columns in order, with PermGUID the only
        /// primary-key column and the three rights as bool.
        /// </summary>
        private PermissionsMetadata()
            : base("Permissions")
        {
            AddColumn(ColumnNames.PermGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.AllowAddNew, typeof(bool));
            AddColumn(ColumnNames.GroupName, typeof(string));
            AddColumn(ColumnNames.Name, typeof(string));
            AddColumn(ColumnNames.AllowEdit, typeof(bool));
            AddColumn(ColumnNames.AllowDelete, typeof(bool));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esPermissions : esEntity
    {
        /// <summary>
        /// Entity and query point to the same singleton metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return PermissionsMetadata.Meta(); }
        }

        private PermissionsQuery query;

        /// <summary>
        /// Built on first read, initialised once with InitQuery, then reused for the entity's
        /// lifetime.
        /// </summary>
        public PermissionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PermissionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// PermissionsFunctions never sets this key when it adds rows.
        /// </summary>
        public virtual Guid? PermGUID
        {
            get { return GetNullable<Guid>(PermissionsMetadata.ColumnNames.PermGUID); }
            set { SetColumn(PermissionsMetadata.ColumnNames.PermGUID, value); }
        }

        /// <summary>
        /// Nullable: PermissionsFunctions reads a right with != false, so null counts as allowed.
        /// For example, AllowAddNew null with AllowEdit false gives add allowed and edit refused.
        /// </summary>
        public virtual bool? AllowAddNew
        {
            get { return GetNullable<bool>(PermissionsMetadata.ColumnNames.AllowAddNew); }
            set { SetColumn(PermissionsMetadata.ColumnNames.AllowAddNew, value); }
        }

        /// <summary>
        /// Holds the group's name as text, so a group is matched by name and not by a GUID.
        /// CreateGroup compares it exactly in its query, while DropAndRebuildPermissions groups
        /// names case-insensitively.
        /// </summary>
        public virtual string GroupName
        {
            get { return GetString(PermissionsMetadata.ColumnNames.GroupName); }
            set { SetColumn(PermissionsMetadata.ColumnNames.GroupName, value); }
        }

        /// <summary>
        /// The table or function the row governs; SetPermissionsOnCollection compares it with the
        /// collection's metadata Destination.
        /// </summary>
        public virtual string Name
        {
            get { return GetString(PermissionsMetadata.ColumnNames.Name); }
            set { SetColumn(PermissionsMetadata.ColumnNames.Name, value); }
        }

        /// <summary>
        /// Same null-means-allowed reading as AllowAddNew; false is the only value that refuses.
        /// </summary>
        public virtual bool? AllowEdit
        {
            get { return GetNullable<bool>(PermissionsMetadata.ColumnNames.AllowEdit); }
            set { SetColumn(PermissionsMetadata.ColumnNames.AllowEdit, value); }
        }

        /// <summary>
        /// Same null-means-allowed reading; a rebuild writes true in place of null.
        /// </summary>
        public virtual bool? AllowDelete
        {
            get { return GetNullable<bool>(PermissionsMetadata.ColumnNames.AllowDelete); }
            set { SetColumn(PermissionsMetadata.ColumnNames.AllowDelete, value); }
        }
    }

    [Serializable]
    public partial class Permissions : esPermissions
    {
    }

    [Serializable]
    public abstract partial class esPermissionsCollection : esCollectionBaseCommon<Permissions>
    {
        /// <summary>
        /// The parameterless constructor is the one PermissionsFunctions uses before setting the
        /// connection by name; the other passes a connection to the base.
        /// </summary>
        protected esPermissionsCollection()
        {
        }

        protected esPermissionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private PermissionsQuery query;

        /// <summary>
        /// Lazy, once-initialised query per collection. PermissionsFunctions adds its Where
        /// conditions here and then calls Load.
        /// </summary>
        public PermissionsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PermissionsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class PermissionsCollection : esPermissionsCollection
    {
        public PermissionsCollection()
        {
        }

        public PermissionsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esPermissionsQuery : esDynamicQuery
    {
        protected esPermissionsQuery()
        {
        }

        protected esPermissionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Query items resolve columns through the same singleton metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return PermissionsMetadata.Meta(); }
        }

        /// <summary>
        /// Each query item is built anew on every read, with the column name and its CLR type.
        /// </summary>
        public esQueryItem PermGUID
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.PermGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The bool type given here matches the type registered in the metadata for this column.
        /// </summary>
        public esQueryItem AllowAddNew
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.AllowAddNew, typeof(bool)); }
        }

        public esQueryItem GroupName
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.GroupName, typeof(string)); }
        }

        public esQueryItem Name
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.Name, typeof(string)); }
        }

        public esQueryItem AllowEdit
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.AllowEdit, typeof(bool)); }
        }

        public esQueryItem AllowDelete
        {
            get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.AllowDelete, typeof(bool)); }
        }
    }

    [Serializable]
    public partial class PermissionsQuery : esPermissionsQuery
    {
        /// <summary>
        /// Alias constructor passes joinAlias to the base unchanged.
        /// </summary>
        public PermissionsQuery()
        {
        }

        public PermissionsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
