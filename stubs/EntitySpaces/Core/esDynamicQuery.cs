// Stand-in for the EntitySpaces ORM (EntitySpaces.Core): a query that loads itself into the
// entity or collection it belongs to (entity.Query / collection.Query), or into a DataTable.
using System;
using System.Data;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public abstract class esDynamicQuery : esDynamicQuerySerializable
    {
        internal esEntity ownerEntity;
        internal esEntityCollectionBase ownerCollection;

        protected esDynamicQuery()
        {
        }

        protected esDynamicQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        /// <summary>The same options as es; callers name the query's connection through either.</summary>
        public esQueryProperties es2
        {
            get { return es; }
        }

        internal esConnectionElement GetConnection()
        {
            if (ownerCollection != null)
                return ownerCollection.GetConnection();
            if (ownerEntity != null)
                return ownerEntity.GetConnection();
            return esConfigSettings.Resolve(es.Connection.Name);
        }

        /// <summary>Loads the owner (entity: first row; collection: all rows); true when a row came back.</summary>
        public bool Load()
        {
            if (ownerCollection != null)
                return ownerCollection.Load(this);
            if (ownerEntity != null)
                return ownerEntity.Load(this);
            throw new InvalidOperationException("EntitySpaces: this query belongs to no entity or collection");
        }

        public DataTable LoadDataTable()
        {
            return esDataAccess.FillDataTable(GetConnection(), this);
        }

        public T ExecuteScalar<T>()
        {
            DataTable table = LoadDataTable();
            if (table.Rows.Count == 0 || table.Columns.Count == 0)
                return default(T);
            return (T)esDataAccess.ConvertValue(table.Rows[0][0], typeof(T));
        }

        public object ExecuteScalar()
        {
            DataTable table = LoadDataTable();
            return table.Rows.Count == 0 || table.Columns.Count == 0 || table.Rows[0][0] is DBNull ? null : table.Rows[0][0];
        }
    }
}
