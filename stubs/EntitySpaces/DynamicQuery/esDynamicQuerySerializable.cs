// Stand-in for the EntitySpaces ORM (EntitySpaces.DynamicQuery): the query builder. A
// generated XQuery class declares one esQueryItem property per column; Where, Select,
// OrderBy, GroupBy and the joins collect the parts, and ToSelectSql writes them as SQL.
using System;
using System.Collections.Generic;
using System.Text;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
    /// <summary>The query's options (query.es).</summary>
    public class esQueryProperties
    {
        private readonly esConnection connection = new esConnection();

        public esConnection Connection
        {
            get { return connection; }
        }

        public bool Distinct { get; set; }
        public esConjunction DefaultConjunction { get; set; } = esConjunction.And;

        /// <summary>Row limit; 0 or less for none.</summary>
        public int Top { get; set; }

        /// <summary>Select only COUNT(*) (named CountAllAlias, "Count" by default).</summary>
        public bool CountAll { get; set; }
        public string CountAllAlias { get; set; }

        /// <summary>Page size and 1-based page number; paging is on when both are positive.</summary>
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        /// <summary>The SQL text of the last run of this query.</summary>
        public string LastQuery { get; set; }

        /// <summary>The alias given at construction, or null.</summary>
        public string JoinAlias { get; internal set; }
    }

    public abstract class esDynamicQuerySerializable
    {
        private readonly esQueryProperties properties = new esQueryProperties();
        private readonly List<object> selects = new List<object>();
        private readonly List<KeyValuePair<esConjunction, esComparison>> wheres = new List<KeyValuePair<esConjunction, esComparison>>();
        private readonly List<esOrderByItem> orderBys = new List<esOrderByItem>();
        private readonly List<esQueryItem> groupBys = new List<esQueryItem>();
        private readonly List<esComparison> havings = new List<esComparison>();
        private readonly List<esJoinItem> joins = new List<esJoinItem>();

        protected esDynamicQuerySerializable()
        {
        }

        protected esDynamicQuerySerializable(string joinAlias)
        {
            properties.JoinAlias = string.IsNullOrEmpty(joinAlias) ? null : joinAlias;
        }

        /// <summary>The table's metadata; a generated query returns its XMetadata.Meta().</summary>
        protected abstract IMetadata Meta { get; }

        internal IMetadata MetaData
        {
            get { return Meta; }
        }

        public esQueryProperties es
        {
            get { return properties; }
        }

        /// <summary>"alias." or "[Table]." before each column of this query.</summary>
        public string ColumnPrefix
        {
            get { return properties.JoinAlias != null ? properties.JoinAlias + "." : esSqlWriter.Quote(Meta.Destination) + "."; }
        }

        public string FromSql()
        {
            return esSqlWriter.Quote(Meta.Destination) + (properties.JoinAlias != null ? " " + properties.JoinAlias : "");
        }

        /// <summary>Adds conditions; they are joined by es.DefaultConjunction, unless an esConjunction item before one names another.</summary>
        public esDynamicQuerySerializable Where(params object[] items)
        {
            esConjunction next = esConjunction.Unassigned;
            foreach (object item in items)
            {
                if (item is esConjunction)
                {
                    next = (esConjunction)item;
                    continue;
                }
                esComparison comparison = item as esComparison;
                if (comparison == null)
                    continue;
                wheres.Add(new KeyValuePair<esConjunction, esComparison>(next, comparison));
                next = esConjunction.Unassigned;
            }
            return this;
        }

        /// <summary>Columns (esQueryItem) or whole queries (all their columns) to select.</summary>
        public esDynamicQuerySerializable Select(params object[] items)
        {
            selects.AddRange(items);
            return this;
        }

        public esDynamicQuerySerializable SelectAll()
        {
            selects.Clear();
            return this;
        }

        /// <summary>esOrderByItem, esQueryItem or column name, each optionally followed by an esOrderByDirection.</summary>
        public esDynamicQuerySerializable OrderBy(params object[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                object item = items[i];
                esOrderByDirection direction = esOrderByDirection.Ascending;
                if (i + 1 < items.Length && items[i + 1] is esOrderByDirection)
                {
                    direction = (esOrderByDirection)items[i + 1];
                    i++;
                }
                if (item is esOrderByItem)
                    orderBys.Add((esOrderByItem)item);
                else if (item is esQueryItem)
                    orderBys.Add(new esOrderByItem((esQueryItem)item, direction));
                else if (item is string)
                    orderBys.Add(new esOrderByItem(new esQueryItem(this, (string)item, null), direction));
            }
            return this;
        }

        public esDynamicQuerySerializable GroupBy(params esQueryItem[] items)
        {
            groupBys.AddRange(items);
            return this;
        }

        public esDynamicQuerySerializable Having(params esComparison[] items)
        {
            havings.AddRange(items);
            return this;
        }

        public esJoinItem InnerJoin(esDynamicQuerySerializable query)
        {
            return AddJoin(query, "INNER");
        }

        public esJoinItem LeftJoin(esDynamicQuerySerializable query)
        {
            return AddJoin(query, "LEFT OUTER");
        }

        public esJoinItem RightJoin(esDynamicQuerySerializable query)
        {
            return AddJoin(query, "RIGHT OUTER");
        }

        public esJoinItem FullJoin(esDynamicQuerySerializable query)
        {
            return AddJoin(query, "FULL OUTER");
        }

        private esJoinItem AddJoin(esDynamicQuerySerializable query, string kind)
        {
            esJoinItem join = new esJoinItem(this, query, kind);
            joins.Add(join);
            return join;
        }

        /// <summary>Writes the SELECT statement; the values go to the writer's parameters.</summary>
        public string ToSelectSql(esSqlWriter writer)
        {
            // The query writes its own SQL here, in only the two dialects this stub knows: bracket
            // quoting, with TOP or LIMIT/OFFSET chosen by the provider's UsesLimit. In
            // EntitySpaces the query class only collects the parts, and each data provider builds
            // the statement in its own dialect.
            StringBuilder sql = new StringBuilder("SELECT ");
            if (properties.Distinct)
                sql.Append("DISTINCT ");
            bool paging = properties.PageSize > 0 && properties.PageNumber > 0;
            if (properties.Top > 0 && !paging && !writer.Provider.UsesLimit)
                sql.Append("TOP ").Append(properties.Top).Append(' ');

            if (properties.CountAll)
                sql.Append("COUNT(*) AS ").Append(esSqlWriter.Quote(properties.CountAllAlias ?? "Count"));
            else if (selects.Count == 0)
                sql.Append(ColumnPrefix).Append('*');
            else
            {
                for (int i = 0; i < selects.Count; i++)
                {
                    if (i > 0)
                        sql.Append(", ");
                    esQueryItem item = selects[i] as esQueryItem;
                    esDynamicQuerySerializable query = selects[i] as esDynamicQuerySerializable;
                    if (!ReferenceEquals(item, null))
                        sql.Append(item.ToSql()).Append(" AS ").Append(esSqlWriter.Quote(item.ResultName));
                    else if (query != null)
                        sql.Append(query.ColumnPrefix).Append('*');
                    else
                        sql.Append(Convert.ToString(selects[i]));
                }
            }

            sql.Append(" FROM ").Append(FromSql());
            foreach (esJoinItem join in joins)
                sql.Append(join.ToSql(writer));

            if (wheres.Count > 0)
            {
                sql.Append(" WHERE ");
                for (int i = 0; i < wheres.Count; i++)
                {
                    esConjunction conjunction = wheres[i].Key == esConjunction.Unassigned ? properties.DefaultConjunction : wheres[i].Key;
                    if (i > 0)
                        sql.Append(conjunction == esConjunction.Or || conjunction == esConjunction.OrNot ? " OR " : " AND ");
                    if (conjunction == esConjunction.AndNot || conjunction == esConjunction.OrNot)
                        sql.Append("NOT ");
                    sql.Append('(').Append(wheres[i].Value.ToSql(writer)).Append(')');
                }
            }

            if (groupBys.Count > 0)
            {
                sql.Append(" GROUP BY ");
                for (int i = 0; i < groupBys.Count; i++)
                    sql.Append(i > 0 ? ", " : "").Append(writer.Compared(groupBys[i]));
            }
            if (havings.Count > 0)
            {
                sql.Append(" HAVING ");
                for (int i = 0; i < havings.Count; i++)
                    sql.Append(i > 0 ? " AND " : "").Append(havings[i].ToSql(writer));
            }

            if (orderBys.Count > 0 && !properties.CountAll)
            {
                sql.Append(" ORDER BY ");
                for (int i = 0; i < orderBys.Count; i++)
                    sql.Append(i > 0 ? ", " : "").Append(orderBys[i].ToSql(writer));
            }
            else if (paging && !writer.Provider.UsesLimit)
                sql.Append(" ORDER BY (SELECT NULL)");

            if (paging)
            {
                int offset = (properties.PageNumber - 1) * properties.PageSize;
                if (writer.Provider.UsesLimit)
                    sql.Append(" LIMIT ").Append(properties.PageSize).Append(" OFFSET ").Append(offset);
                else
                    sql.Append(" OFFSET ").Append(offset).Append(" ROWS FETCH NEXT ").Append(properties.PageSize).Append(" ROWS ONLY");
            }
            else if (properties.Top > 0 && writer.Provider.UsesLimit)
                sql.Append(" LIMIT ").Append(properties.Top);
            return sql.ToString();
        }
    }
}
