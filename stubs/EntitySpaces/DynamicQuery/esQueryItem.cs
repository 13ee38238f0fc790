// Stand-in for the EntitySpaces ORM (EntitySpaces.DynamicQuery): query columns, comparisons,
// order-by items and joins that esDynamicQuery turns into parameterised SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace EntitySpaces.DynamicQuery
{
    public enum esConjunction
    {
        Unassigned,
        And,
        Or,
        AndNot,
        OrNot
    }

    public enum esOrderByDirection
    {
        Ascending,
        Descending
    }

    public enum esComparisonOperand
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Like,
        NotLike,
        In,
        NotIn,
        IsNull,
        IsNotNull,
        Between
    }

    /// <summary>Collects the parameter values while a query is written as SQL.</summary>
    public class esSqlWriter
    {
        private readonly EntitySpaces.Interfaces.IDataProvider provider;
        private readonly List<object> values = new List<object>();

        public esSqlWriter(EntitySpaces.Interfaces.IDataProvider provider)
        {
            this.provider = provider;
        }

        public EntitySpaces.Interfaces.IDataProvider Provider
        {
            get { return provider; }
        }

        public List<object> Values
        {
            get { return values; }
        }

        /// <summary>Adds a value and returns its parameter marker.</summary>
        public string Parameter(object value)
        {
            values.Add(ToDbValue(value));
            return provider.ParameterMarker(values.Count - 1);
        }

        public static object ToDbValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Enum)
                return Convert.ToInt32(value);
            return value;
        }

        public static string Quote(string identifier)
        {
            // Every provider gets square brackets here, unlike EntitySpaces, where each data
            // provider quotes names with its own delimiters.
            return "[" + identifier + "]";
        }

        /// <summary>The item as compared, grouped or ordered: a text column takes the provider's collation.</summary>
        public string Compared(esQueryItem item)
        {
            return item.ToSql() + (item.Type == typeof(string) ? provider.TextCollation : string.Empty);
        }
    }

    /// <summary>A column of a query, with an optional function and alias.</summary>
    public class esQueryItem
    {
        private readonly esDynamicQuerySerializable query;
        private readonly string columnName;
        private readonly Type type;
        private readonly List<string> functions = new List<string>();
        private string alias;

        public esQueryItem(esDynamicQuerySerializable query, string columnName, Type type)
        {
            this.query = query;
            this.columnName = columnName;
            this.type = type;
        }

        private esQueryItem WithFunction(string name)
        {
            esQueryItem item = new esQueryItem(query, columnName, type);
            item.functions.AddRange(functions);
            item.functions.Add(name);
            item.alias = alias;
            return item;
        }

        public string ColumnName
        {
            get { return columnName; }
        }

        public Type Type
        {
            get { return type; }
        }

        /// <summary>The name the value has in the result (alias, else the column name).</summary>
        public string ResultName
        {
            get { return alias ?? columnName; }
        }

        internal bool HasAlias
        {
            get { return alias != null; }
        }

        public string ToSql()
        {
            string sql = query.ColumnPrefix + esSqlWriter.Quote(columnName);
            foreach (string name in functions)
                sql = name + "(" + sql + ")";
            return sql;
        }

        internal object Convert(object value)
        {
            if (value == null || value is DBNull || type == null || value is esQueryItem)
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            try
            {
                if (target == typeof(Guid))
                    return value is string ? new Guid((string)value) : value;
                if (target.IsEnum)
                    return value;
                if (value is IConvertible && functions.Count == 0)
                    return System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
            catch (OverflowException)
            {
            }
            return value;
        }

        // Comparisons
        public static esComparison operator ==(esQueryItem item, object value)
        {
            return item.Equal(value);
        }

        public static esComparison operator !=(esQueryItem item, object value)
        {
            return item.NotEqual(value);
        }

        public static esComparison operator >(esQueryItem item, object value)
        {
            return item.GreaterThan(value);
        }

        public static esComparison operator >=(esQueryItem item, object value)
        {
            return item.GreaterThanOrEqual(value);
        }

        public static esComparison operator <(esQueryItem item, object value)
        {
            return item.LessThan(value);
        }

        public static esComparison operator <=(esQueryItem item, object value)
        {
            return item.LessThanOrEqual(value);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public esComparison Equal(object value)
        {
            return value == null || value is DBNull ? IsNull() : new esComparison(this, esComparisonOperand.Equal, Convert(value));
        }

        public esComparison NotEqual(object value)
        {
            return value == null || value is DBNull ? IsNotNull() : new esComparison(this, esComparisonOperand.NotEqual, Convert(value));
        }

        public esComparison GreaterThan(object value)
        {
            return new esComparison(this, esComparisonOperand.GreaterThan, Convert(value));
        }

        public esComparison GreaterThanOrEqual(object value)
        {
            return new esComparison(this, esComparisonOperand.GreaterThanOrEqual, Convert(value));
        }

        public esComparison LessThan(object value)
        {
            return new esComparison(this, esComparisonOperand.LessThan, Convert(value));
        }

        public esComparison LessThanOrEqual(object value)
        {
            return new esComparison(this, esComparisonOperand.LessThanOrEqual, Convert(value));
        }

        public esComparison Like(object value)
        {
            return new esComparison(this, esComparisonOperand.Like, value);
        }

        public esComparison NotLike(object value)
        {
            return new esComparison(this, esComparisonOperand.NotLike, value);
        }

        public esComparison IsNull()
        {
            return new esComparison(this, esComparisonOperand.IsNull, null);
        }

        public esComparison IsNotNull()
        {
            return new esComparison(this, esComparisonOperand.IsNotNull, null);
        }

        public esComparison Between(object start, object end)
        {
            return new esComparison(this, esComparisonOperand.Between, new object[] { Convert(start), Convert(end) });
        }

        public esComparison In(params object[] values)
        {
            return new esComparison(this, esComparisonOperand.In, Flatten(values));
        }

        public esComparison NotIn(params object[] values)
        {
            return new esComparison(this, esComparisonOperand.NotIn, Flatten(values));
        }

        private object[] Flatten(object[] values)
        {
            List<object> list = new List<object>();
            foreach (object v in values)
            {
                if (v is IEnumerable && !(v is string))
                {
                    foreach (object x in (IEnumerable)v)
                        list.Add(Convert(x));
                }
                else
                    list.Add(Convert(v));
            }
            return list.ToArray();
        }

        // Order by
        public esOrderByItem Ascending
        {
            get { return new esOrderByItem(this, esOrderByDirection.Ascending); }
        }

        public esOrderByItem Descending
        {
            get { return new esOrderByItem(this, esOrderByDirection.Descending); }
        }

        // Functions and aggregates
        public esQueryItem ToUpper()
        {
            return WithFunction("UPPER");
        }

        public esQueryItem ToLower()
        {
            return WithFunction("LOWER");
        }

        public esQueryItem Trim()
        {
            return WithFunction("TRIM");
        }

        public esQueryItem LTrim()
        {
            return WithFunction("LTRIM");
        }

        public esQueryItem RTrim()
        {
            return WithFunction("RTRIM");
        }

        public esQueryItem Count()
        {
            return WithFunction("COUNT");
        }

        public esQueryItem Sum()
        {
            return WithFunction("SUM");
        }

        public esQueryItem Min()
        {
            return WithFunction("MIN");
        }

        public esQueryItem Max()
        {
            return WithFunction("MAX");
        }

        public esQueryItem Avg()
        {
            return WithFunction("AVG");
        }

        public esQueryItem As(string alias)
        {
            esQueryItem item = new esQueryItem(query, columnName, type);
            item.functions.AddRange(functions);
            item.alias = alias;
            return item;
        }

        public override string ToString()
        {
            return columnName;
        }

        /// <summary>The column's name, as grids index their columns by it.</summary>
        public static implicit operator string(esQueryItem item)
        {
            return item.columnName;
        }
    }

    /// <summary>A condition, or an and/or group of conditions, of a Where or a join's On.</summary>
    public class esComparison
    {
        private readonly esQueryItem item;
        private readonly esComparisonOperand operand;
        private readonly object value;
        private readonly esComparison left;
        private readonly esComparison right;
        private readonly bool isOr;
        private bool not;

        public esComparison(esQueryItem item, esComparisonOperand operand, object value)
        {
            this.item = item;
            this.operand = operand;
            this.value = value;
        }

        private esComparison(esComparison left, esComparison right, bool isOr)
        {
            this.left = left;
            this.right = right;
            this.isOr = isOr;
        }

        public static esComparison operator &(esComparison left, esComparison right)
        {
            return new esComparison(left, right, false);
        }

        public static esComparison operator |(esComparison left, esComparison right)
        {
            return new esComparison(left, right, true);
        }

        public static esComparison operator !(esComparison comparison)
        {
            esComparison c = comparison.left != null ? new esComparison(comparison.left, comparison.right, comparison.isOr) : new esComparison(comparison.item, comparison.operand, comparison.value);
            c.not = !comparison.not;
            return c;
        }

        // Neither true nor false, so that && and || build both sides through & and |.
        public static bool operator true(esComparison comparison)
        {
            return false;
        }

        public static bool operator false(esComparison comparison)
        {
            return false;
        }

        public string ToSql(esSqlWriter writer)
        {
            string sql;
            if (left != null)
                sql = "(" + left.ToSql(writer) + (isOr ? " OR " : " AND ") + right.ToSql(writer) + ")";
            else
                sql = LeafSql(writer);
            return not ? "NOT (" + sql + ")" : sql;
        }

        private string Operand(esSqlWriter writer, object v)
        {
            esQueryItem other = v as esQueryItem;
            return !ReferenceEquals(other, null) ? other.ToSql() : writer.Parameter(v);
        }

        private string LeafSql(esSqlWriter writer)
        {
            string column = writer.Compared(item);
            switch (operand)
            {
                case esComparisonOperand.Equal:
                    return column + " = " + Operand(writer, value);
                case esComparisonOperand.NotEqual:
                    return column + " <> " + Operand(writer, value);
                case esComparisonOperand.GreaterThan:
                    return column + " > " + Operand(writer, value);
                case esComparisonOperand.GreaterThanOrEqual:
                    return column + " >= " + Operand(writer, value);
                case esComparisonOperand.LessThan:
                    return column + " < " + Operand(writer, value);
                case esComparisonOperand.LessThanOrEqual:
                    return column + " <= " + Operand(writer, value);
                case esComparisonOperand.Like:
                    return column + " LIKE " + Operand(writer, value);
                case esComparisonOperand.NotLike:
                    return column + " NOT LIKE " + Operand(writer, value);
                case esComparisonOperand.IsNull:
                    return column + " IS NULL";
                case esComparisonOperand.IsNotNull:
                    return column + " IS NOT NULL";
                case esComparisonOperand.Between:
                    object[] range = (object[])value;
                    return column + " BETWEEN " + Operand(writer, range[0]) + " AND " + Operand(writer, range[1]);
                default:
                    object[] list = (object[])value;
                    if (list.Length == 0)
                        return operand == esComparisonOperand.In ? "1 = 0" : "1 = 1";
                    StringBuilder sb = new StringBuilder();
                    foreach (object v in list)
                        sb.Append(sb.Length == 0 ? "" : ", ").Append(Operand(writer, v));
                    return column + (operand == esComparisonOperand.In ? " IN (" : " NOT IN (") + sb + ")";
            }
        }
    }

    public class esOrderByItem
    {
        private readonly esQueryItem item;
        private readonly esOrderByDirection direction;

        public esOrderByItem(esQueryItem item, esOrderByDirection direction)
        {
            this.item = item;
            this.direction = direction;
        }

        public string ToSql(esSqlWriter writer)
        {
            string column = item.HasAlias ? esSqlWriter.Quote(item.ResultName) : writer.Compared(item);
            return column + (direction == esOrderByDirection.Descending ? " DESC" : " ASC");
        }
    }

    /// <summary>A join waiting for its On condition.</summary>
    public class esJoinItem
    {
        private readonly esDynamicQuerySerializable owner;
        private readonly esDynamicQuerySerializable joined;
        private readonly string kind;
        private esComparison condition;

        internal esJoinItem(esDynamicQuerySerializable owner, esDynamicQuerySerializable joined, string kind)
        {
            this.owner = owner;
            this.joined = joined;
            this.kind = kind;
        }

        public esDynamicQuerySerializable On(params object[] items)
        {
            foreach (object o in items)
            {
                esComparison c = o as esComparison;
                if (c != null)
                    condition = condition == null ? c : condition & c;
            }
            return owner;
        }

        internal string ToSql(esSqlWriter writer)
        {
            string sql = " " + kind + " JOIN " + joined.FromSql();
            if (condition != null)
                sql += " ON " + condition.ToSql(writer);
            return sql;
        }
    }
}
