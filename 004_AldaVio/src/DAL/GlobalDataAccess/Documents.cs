// The global library database's table Documents, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class DocumentsMetadata : esMetadata
    {
        /// <summary>
        /// The key column is named PKDoc. Six FK columns give a document links to rows in other
        /// tables.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// PKDoc is the primary key, flagged in the constructor.
            /// </summary>
            public const string PKDoc = "PKDoc";
            public const string CreatedBy = "CreatedBy";
            public const string Description = "Description";
            /// <summary>
            /// DocumentBlob holds the document content itself, as bytes.
            /// </summary>
            public const string DocumentBlob = "DocumentBlob";
            /// <summary>
            /// Each FK column is typed Guid, the same type as the CableTypeGUID and ConnectorGUID
            /// keys in the other tables.
            /// </summary>
            public const string FKCableTypes = "FKCableTypes";
            public const string FKCables = "FKCables";
            public const string FKConnectors = "FKConnectors";
            public const string FKEquipment = "FKEquipment";
            public const string FKManufacturers = "FKManufacturers";
            public const string FKSystems = "FKSystems";
            public const string Name = "Name";
            public const string Origin = "Origin";
        }

        /// <summary>
        /// The single shared metadata instance serves every Documents entity and query.
        /// </summary>
        private static readonly DocumentsMetadata meta = new DocumentsMetadata();

        /// <summary>
        /// The constructor is private. It registers twelve columns for the table "Documents", and
        /// only PKDoc is flagged as key.
        /// </summary>
        private DocumentsMetadata()
            : base("Documents")
        {
            AddColumn(ColumnNames.PKDoc, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CreatedBy, typeof(string));
            AddColumn(ColumnNames.Description, typeof(string));
            // The blob is registered as byte[], so the content lives in the row itself, unlike
            // Connectors, which keeps only a file name.
            AddColumn(ColumnNames.DocumentBlob, typeof(byte[]));
            AddColumn(ColumnNames.FKCableTypes, typeof(Guid));
            AddColumn(ColumnNames.FKCables, typeof(Guid));
            AddColumn(ColumnNames.FKConnectors, typeof(Guid));
            AddColumn(ColumnNames.FKEquipment, typeof(Guid));
            AddColumn(ColumnNames.FKManufacturers, typeof(Guid));
            AddColumn(ColumnNames.FKSystems, typeof(Guid));
            AddColumn(ColumnNames.Name, typeof(string));
            AddColumn(ColumnNames.Origin, typeof(string));
        }

        /// <summary>
        /// This returns the shared instance rather than a new one.
        /// </summary>
        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esDocuments : esEntity
    {
        /// <summary>
        /// The override hands the base entity this table's shared metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return DocumentsMetadata.Meta(); }
        }

        /// <summary>
        /// This field stays null until Query is first read.
        /// </summary>
        private DocumentsQuery query;

        /// <summary>
        /// The query is built and passed to InitQuery on the first read. Later reads return the
        /// same object, so settings made on it persist for this entity.
        /// </summary>
        public DocumentsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DocumentsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// The key is Guid?, so it reads null until it has been assigned.
        /// </summary>
        public virtual Guid? PKDoc
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.PKDoc); }
            set { SetColumn(DocumentsMetadata.ColumnNames.PKDoc, value); }
        }

        /// <summary>
        /// CreatedBy, Description, Name and Origin are plain string columns read through GetString.
        /// </summary>
        public virtual string CreatedBy
        {
            get { return GetString(DocumentsMetadata.ColumnNames.CreatedBy); }
            set { SetColumn(DocumentsMetadata.ColumnNames.CreatedBy, value); }
        }

        public virtual string Description
        {
            get { return GetString(DocumentsMetadata.ColumnNames.Description); }
            set { SetColumn(DocumentsMetadata.ColumnNames.Description, value); }
        }

        /// <summary>
        /// GetBytes returns an array, a reference type, so no Nullable wrapper is needed and null
        /// can stand for a row without content.
        /// </summary>
        public virtual byte[] DocumentBlob
        {
            get { return GetBytes(DocumentsMetadata.ColumnNames.DocumentBlob); }
            set { SetColumn(DocumentsMetadata.ColumnNames.DocumentBlob, value); }
        }

        /// <summary>
        /// Each FK property is Guid?, so any of the six links may be null. Nothing in this class
        /// requires exactly one of them to be set.
        /// </summary>
        public virtual Guid? FKCableTypes
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKCableTypes); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKCableTypes, value); }
        }

        public virtual Guid? FKCables
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKCables); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKCables, value); }
        }

        public virtual Guid? FKConnectors
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKConnectors); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKConnectors, value); }
        }

        public virtual Guid? FKEquipment
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKEquipment); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKEquipment, value); }
        }

        public virtual Guid? FKManufacturers
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKManufacturers); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKManufacturers, value); }
        }

        /// <summary>
        /// FKSystems follows the same nullable Guid pattern as the other five links.
        /// </summary>
        public virtual Guid? FKSystems
        {
            get { return GetNullable<Guid>(DocumentsMetadata.ColumnNames.FKSystems); }
            set { SetColumn(DocumentsMetadata.ColumnNames.FKSystems, value); }
        }

        /// <summary>
        /// Name and Origin are free strings with no rule on their content in this code.
        /// </summary>
        public virtual string Name
        {
            get { return GetString(DocumentsMetadata.ColumnNames.Name); }
            set { SetColumn(DocumentsMetadata.ColumnNames.Name, value); }
        }

        public virtual string Origin
        {
            get { return GetString(DocumentsMetadata.ColumnNames.Origin); }
            set { SetColumn(DocumentsMetadata.ColumnNames.Origin, value); }
        }
    }

    [Serializable]
    public partial class Documents : esDocuments
    {
    }

    [Serializable]
    public abstract partial class esDocumentsCollection : esCollectionBaseCommon<Documents>
    {
        /// <summary>
        /// The constructors are protected, so instances come through DocumentsCollection below.
        /// </summary>
        protected esDocumentsCollection()
        {
        }

        /// <summary>
        /// This overload passes an explicit esConnectionElement on to the base.
        /// </summary>
        protected esDocumentsCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private DocumentsQuery query;

        /// <summary>
        /// This is the collection's own lazily created query, initialised once by InitQuery and
        /// then reused.
        /// </summary>
        public DocumentsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new DocumentsQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class DocumentsCollection : esDocumentsCollection
    {
        public DocumentsCollection()
        {
        }

        public DocumentsCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esDocumentsQuery : esDynamicQuery
    {
        protected esDocumentsQuery()
        {
        }

        /// <summary>
        /// The alias names this table apart from others when it is joined.
        /// </summary>
        protected esDocumentsQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>
        /// The query uses the same metadata instance as the entity.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return DocumentsMetadata.Meta(); }
        }

        /// <summary>
        /// Each getter creates a new esQueryItem bound to this query, with its column name and
        /// type. All twelve columns have an item.
        /// </summary>
        public esQueryItem PKDoc
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.PKDoc, typeof(Guid)); }
        }

        public esQueryItem CreatedBy
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.CreatedBy, typeof(string)); }
        }

        public esQueryItem Description
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Description, typeof(string)); }
        }

        /// <summary>
        /// The blob column also has a query item, typed byte[].
        /// </summary>
        public esQueryItem DocumentBlob
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.DocumentBlob, typeof(byte[])); }
        }

        /// <summary>
        /// The FK query items are typed Guid, so comparisons take Guid values such as a
        /// CableTypeGUID.
        /// </summary>
        public esQueryItem FKCableTypes
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKCableTypes, typeof(Guid)); }
        }

        public esQueryItem FKCables
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKCables, typeof(Guid)); }
        }

        public esQueryItem FKConnectors
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKConnectors, typeof(Guid)); }
        }

        public esQueryItem FKEquipment
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKEquipment, typeof(Guid)); }
        }

        public esQueryItem FKManufacturers
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKManufacturers, typeof(Guid)); }
        }

        public esQueryItem FKSystems
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKSystems, typeof(Guid)); }
        }

        public esQueryItem Name
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Name, typeof(string)); }
        }

        public esQueryItem Origin
        {
            get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Origin, typeof(string)); }
        }
    }

    [Serializable]
    public partial class DocumentsQuery : esDocumentsQuery
    {
        /// <summary>
        /// This is the concrete query built by the Query properties above.
        /// </summary>
        public DocumentsQuery()
        {
        }

        /// <summary>
        /// This overload gives the table an alias for use in joins.
        /// </summary>
        public DocumentsQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
