// The project database's table Customers, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CustomersMetadata : esMetadata
    {
        /// <summary>
        /// Column names are kept as constants so that the metadata registration, the entity's
        /// getters and setters and the query items all use one spelling. Each value equals its
        /// member name, and changing a value changes the column that all three address at once.
        /// </summary>
        public static class ColumnNames
        {
            public const string CustomerGUID = "CustomerGUID";
            public const string CustomerFullName = "CustomerFullName";
            public const string CustomerFirstName = "CustomerFirstName";
            public const string CustomerLastName = "CustomerLastName";
        }

        /// <summary>
        /// One shared instance, built once at type initialization. Because the constructor is
        /// private, no other instance can exist, so every Customers entity and query reads the same
        /// four-column list through Meta().
        /// </summary>
        private static readonly CustomersMetadata meta = new CustomersMetadata();

        private CustomersMetadata()
            : base("Customers")
        {
            // CustomerGUID is the only column flagged as part of the primary key; the three name
            // columns that follow are plain strings.
            AddColumn(ColumnNames.CustomerGUID, typeof(Guid), isInPrimaryKey: true);
            AddColumn(ColumnNames.CustomerFullName, typeof(string));
            AddColumn(ColumnNames.CustomerFirstName, typeof(string));
            AddColumn(ColumnNames.CustomerLastName, typeof(string));
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esCustomers : esEntity
    {
        /// <summary>
        /// Points the entity at the shared Customers column list, against which GetString,
        /// GetNullable and SetColumn below resolve their column names.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return CustomersMetadata.Meta(); }
        }

        private CustomersQuery query;

        /// <summary>
        /// The query is created on first read: the field stays null until then, and the new query
        /// passes through InitQuery before it is returned. Every later read returns that same
        /// object, so conditions set through it build up on one query per entity.
        /// </summary>
        public CustomersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CustomersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Named Id but bound to the CustomerGUID key column. The Guid? type lets the getter yield
        /// null, so check HasValue before treating the value as a key.
        /// </summary>
        public virtual Guid? Id
        {
            get { return GetNullable<Guid>(CustomersMetadata.ColumnNames.CustomerGUID); }
            set { SetColumn(CustomersMetadata.ColumnNames.CustomerGUID, value); }
        }

        public virtual string CustomerFullName
        {
            get { return GetString(CustomersMetadata.ColumnNames.CustomerFullName); }
            set { SetColumn(CustomersMetadata.ColumnNames.CustomerFullName, value); }
        }

        public virtual string CustomerFirstName
        {
            get { return GetString(CustomersMetadata.ColumnNames.CustomerFirstName); }
            set { SetColumn(CustomersMetadata.ColumnNames.CustomerFirstName, value); }
        }

        public virtual string CustomerLastName
        {
            get { return GetString(CustomersMetadata.ColumnNames.CustomerLastName); }
            set { SetColumn(CustomersMetadata.ColumnNames.CustomerLastName, value); }
        }
    }

    [Serializable]
    public partial class Customers : esCustomers
    {
    }

    [Serializable]
    public abstract partial class esCustomersCollection : esCollectionBaseCommon<Customers>
    {
        protected esCustomersCollection()
        {
        }

        /// <summary>
        /// Hands the connection to the base collection; the parameterless constructor above leaves
        /// the choice of connection to the base.
        /// </summary>
        protected esCustomersCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        private CustomersQuery query;

        /// <summary>
        /// Same lazy pattern as the entity's Query, but with one query per collection, created and
        /// run through InitQuery on first read.
        /// </summary>
        public CustomersQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CustomersQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class CustomersCollection : esCustomersCollection
    {
        public CustomersCollection()
        {
        }

        public CustomersCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esCustomersQuery : esDynamicQuery
    {
        protected esCustomersQuery()
        {
        }

        protected esCustomersQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return CustomersMetadata.Meta(); }
        }

        /// <summary>
        /// Each read builds a new esQueryItem bound to this query, carrying the column name and the
        /// CLR type Guid, which matches the type registered for that column in CustomersMetadata.
        /// </summary>
        public esQueryItem CustomerGUID
        {
            get { return new esQueryItem(this, CustomersMetadata.ColumnNames.CustomerGUID, typeof(Guid)); }
        }

        public esQueryItem CustomerFullName
        {
            get { return new esQueryItem(this, CustomersMetadata.ColumnNames.CustomerFullName, typeof(string)); }
        }

        public esQueryItem CustomerFirstName
        {
            get { return new esQueryItem(this, CustomersMetadata.ColumnNames.CustomerFirstName, typeof(string)); }
        }

        public esQueryItem CustomerLastName
        {
            get { return new esQueryItem(this, CustomersMetadata.ColumnNames.CustomerLastName, typeof(string)); }
        }
    }

    [Serializable]
    public partial class CustomersQuery : esCustomersQuery
    {
        public CustomersQuery()
        {
        }

        /// <summary>
        /// Passes the alias unchanged to the base query; the parameterless constructor passes none.
        /// </summary>
        public CustomersQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
