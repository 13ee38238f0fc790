// The global library database's table Preferences, in the plain style of the EntitySpaces code generator:
// its metadata, entity, collection and query classes (the program's own data layer, written
// on the EntitySpaces stand-in from the columns its callers use).
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    public partial class PreferencesMetadata : esMetadata
    {
        /// <summary>
        /// Only the key column is defined, so entities and queries of Preferences expose nothing
        /// but PrefGUID.
        /// </summary>
        public static class ColumnNames
        {
            public const string PrefGUID = "PrefGUID";
        }

        /// <summary>
        /// The one metadata object for the table, built once and returned by Meta().
        /// </summary>
        private static readonly PreferencesMetadata meta = new PreferencesMetadata();

        /// <summary>
        /// The base receives the table name "Preferences". PrefGUID is registered as its sole
        /// column, typed Guid and marked as the primary key.
        /// </summary>
        private PreferencesMetadata()
            : base("Preferences")
        {
            AddColumn(ColumnNames.PrefGUID, typeof(Guid), isInPrimaryKey: true);
        }

        public static IMetadata Meta()
        {
            return meta;
        }
    }

    [Serializable]
    public abstract partial class esPreferences : esEntity
    {
        protected override IMetadata Meta
        {
            get { return PreferencesMetadata.Meta(); }
        }

        /// <summary>
        /// Stays null until Query is first read, then holds the cached query.
        /// </summary>
        private PreferencesQuery query;

        /// <summary>
        /// The query is created once, passed to InitQuery, cached and returned on every later read.
        /// </summary>
        public PreferencesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PreferencesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Typed Guid?, so an unset key can be shown as null. The getter uses
        /// GetNullable&lt;Guid&gt; and the setter SetColumn, both under the PrefGUID constant.
        /// </summary>
        public virtual Guid? PrefGUID
        {
            get { return GetNullable<Guid>(PreferencesMetadata.ColumnNames.PrefGUID); }
            set { SetColumn(PreferencesMetadata.ColumnNames.PrefGUID, value); }
        }
    }

    [Serializable]
    public partial class Preferences : esPreferences
    {
    }

    [Serializable]
    public abstract partial class esPreferencesCollection : esCollectionBaseCommon<Preferences>
    {
        /// <summary>
        /// Protected constructors, so only PreferencesCollection can be created. The second
        /// forwards a connection element to the base.
        /// </summary>
        protected esPreferencesCollection()
        {
        }

        protected esPreferencesCollection(esConnectionElement connection)
            : base(connection)
        {
        }

        /// <summary>
        /// The collection's own cached query, separate from any entity's.
        /// </summary>
        private PreferencesQuery query;

        public PreferencesQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PreferencesQuery();
                    InitQuery(query);
                }
                return query;
            }
        }
    }

    [Serializable]
    public partial class PreferencesCollection : esPreferencesCollection
    {
        public PreferencesCollection()
        {
        }

        public PreferencesCollection(esConnectionElement connection)
            : base(connection)
        {
        }
    }

    [Serializable]
    public abstract partial class esPreferencesQuery : esDynamicQuery
    {
        protected esPreferencesQuery()
        {
        }

        protected esPreferencesQuery(string joinAlias)
            : base(joinAlias)
        {
        }

        protected override IMetadata Meta
        {
            get { return PreferencesMetadata.Meta(); }
        }

        /// <summary>
        /// The only query item, built anew on each read with the Guid type registered for PrefGUID.
        /// </summary>
        public esQueryItem PrefGUID
        {
            get { return new esQueryItem(this, PreferencesMetadata.ColumnNames.PrefGUID, typeof(Guid)); }
        }
    }

    [Serializable]
    public partial class PreferencesQuery : esPreferencesQuery
    {
        /// <summary>
        /// The parameterless constructor serves the Query properties. The alias form forwards
        /// joinAlias.
        /// </summary>
        public PreferencesQuery()
        {
        }

        public PreferencesQuery(string joinAlias)
            : base(joinAlias)
        {
        }
    }
}
