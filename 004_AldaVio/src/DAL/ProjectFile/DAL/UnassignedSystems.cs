// The project database's table UnassignedSystems, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class UnassignedSystemsMetadata : esMetadata
    {
        /// <summary>
        /// Column names shared by the metadata, the entity properties and the query items. One
        /// constant per column keeps all three on the same string.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The key column, the only one registered with isInPrimaryKey.
            /// </summary>
            public const string UnassignedSystemGUID = "UnassignedSystemGUID";
            public const string EntityType = "EntityType";
            public const string EquipmentName = "EquipmentName";
            public const string FKDrawing = "FKDrawing";
            public const string FigureHandle = "FigureHandle";
            public const string Manufacturer = "Manufacturer";
        }

        /// <summary>
        /// The single instance, made when the class is first used. The private constructor allows
        /// no other, so all entities and queries of this table share it.
        /// </summary>
        private static readonly UnassignedSystemsMetadata meta = new UnassignedSystemsMetadata();

        /// <summary>
        /// Passes the table name to the base, then registers 6 columns: two Guid columns (the key
        /// and FKDrawing) and four strings.
        /// </summary>
        private UnassignedSystemsMetadata()
            : base("UnassignedSystems")
        {
            AddColumn(ColumnNames.UnassignedSystemGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.EntityType, typeof(string));
            AddColumn(ColumnNames.EquipmentName, typeof(string));
            // Registered as Guid, so its entity property is Guid? and its query item is typed
            // Guid.
            AddColumn(ColumnNames.FKDrawing, typeof(Guid));
            AddColumn(ColumnNames.FigureHandle, typeof(string));
            AddColumn(ColumnNames.Manufacturer, typeof(string));
        }

        /// <summary>
        /// Returns the same instance every time. The entity and query Meta overrides both call it.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esUnassignedSystems : esEntity
    {
        /// <summary>
        /// Hands back the shared metadata, so the entity's columns and key come from the
        /// constructor above.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return UnassignedSystemsMetadata.Meta(); }
        }

        /// <summary>
        /// Null until Query is first read.
        /// </summary>
        private UnassignedSystemsQuery query;

        /// <summary>
        /// The first read creates the query and passes it to InitQuery. Later reads return the same
        /// object, so conditions set on it persist for this entity.
        /// </summary>
        public UnassignedSystemsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UnassignedSystemsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Nullable, so an empty key column reads as null. The setter forwards a Guid?, null
        /// included, to SetColumn.
        /// </summary>
        public virtual Guid? UnassignedSystemGUID
        {
            get { return GetNullable<Guid>(UnassignedSystemsMetadata.ColumnNames.UnassignedSystemGUID); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.UnassignedSystemGUID, value); }
        }

        /// <summary>
        /// A string column: GetString reads it, SetColumn writes it, both keyed by the same
        /// constant.
        /// </summary>
        public virtual string EntityType
        {
            get { return GetString(UnassignedSystemsMetadata.ColumnNames.EntityType); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.EntityType, value); }
        }

        public virtual string EquipmentName
        {
            get { return GetString(UnassignedSystemsMetadata.ColumnNames.EquipmentName); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.EquipmentName, value); }
        }

        /// <summary>
        /// Guid? like the key, so a row without a value here reads as null.
        /// </summary>
        public virtual Guid? FKDrawing
        {
            get { return GetNullable<Guid>(UnassignedSystemsMetadata.ColumnNames.FKDrawing); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.FKDrawing, value); }
        }

        public virtual string FigureHandle
        {
            get { return GetString(UnassignedSystemsMetadata.ColumnNames.FigureHandle); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.FigureHandle, value); }
        }

        public virtual string Manufacturer
        {
            get { return GetString(UnassignedSystemsMetadata.ColumnNames.Manufacturer); }
            set { SetColumn(UnassignedSystemsMetadata.ColumnNames.Manufacturer, value); }
        }
    }

    [Serializable]
    public partial class UnassignedSystems : esUnassignedSystems
    {
    }

    [Serializable]
    public abstract partial class esUnassignedSystemsCollection : esCollectionBaseCommon<UnassignedSystems>
    {
        /// <summary>
        /// The base's type argument makes this a collection of UnassignedSystems. No connection is
        /// passed on.
        /// </summary>
        protected esUnassignedSystemsCollection()
        {
        }

        /// <summary>
        /// Passes the given connection to the base unchanged.
        /// </summary>
        protected esUnassignedSystemsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private UnassignedSystemsQuery query;

        /// <summary>
        /// Built lazily and passed to InitQuery once, like the entity's Query, but owned by the
        /// collection.
        /// </summary>
        public UnassignedSystemsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new UnassignedSystemsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class UnassignedSystemsCollection : esUnassignedSystemsCollection
    {
        public UnassignedSystemsCollection()
        {
        }

        public UnassignedSystemsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esUnassignedSystemsQuery : esDynamicQuery
    {
        protected esUnassignedSystemsQuery()
        {
        }

        /// <summary>
        /// The alias goes to the base, for when this query takes part in a join.
        /// </summary>
        protected esUnassignedSystemsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// Same shared metadata as the entity, so query items and properties agree on column names.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return UnassignedSystemsMetadata.Meta(); }
        }

        /// <summary>
        /// Every read creates a new esQueryItem bound to this query, with the column name and the
        /// Guid type from the metadata.
        /// </summary>
        public esQueryItem UnassignedSystemGUID
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.UnassignedSystemGUID, typeof(Guid)); }
        }

        /// <summary>
        /// The string type matches this column's AddColumn registration.
        /// </summary>
        public esQueryItem EntityType
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.EntityType, typeof(string)); }
        }

        public esQueryItem EquipmentName
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.EquipmentName, typeof(string)); }
        }

        public esQueryItem FKDrawing
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.FKDrawing, typeof(Guid)); }
        }

        public esQueryItem FigureHandle
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.FigureHandle, typeof(string)); }
        }

        public esQueryItem Manufacturer
        {
            get { return new esQueryItem(this, UnassignedSystemsMetadata.ColumnNames.Manufacturer, typeof(string)); }
        }
    }

    [Serializable]
    public partial class UnassignedSystemsQuery : esUnassignedSystemsQuery
    {
        public UnassignedSystemsQuery()
        {
        }

        /// <summary>
        /// The public alias constructor forwards to the base.
        /// </summary>
        public UnassignedSystemsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
