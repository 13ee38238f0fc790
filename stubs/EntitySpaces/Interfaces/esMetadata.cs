// Stand-in for the EntitySpaces ORM (EntitySpaces.Interfaces): table and column metadata that
// each generated table class declares once (see the header of Core/esEntity.cs).
using System;
using System.Collections;
using System.Collections.Generic;

namespace EntitySpaces.Interfaces
{
    public class esColumnMetadata
    {
        public esColumnMetadata(string name, int ordinal, Type type)
        {
            Name = name;
            PropertyName = name;
            Alias = name;
            Ordinal = ordinal;
            Type = type;
            IsNullable = true;
        }

        /// <summary>Column name in the database.</summary>
        public string Name { get; set; }

        /// <summary>Name of the entity property that holds the column.</summary>
        public string PropertyName { get; set; }

        /// <summary>Name shown to a user (filters, grids).</summary>
        public string Alias { get; set; }

        public int Ordinal { get; set; }

        /// <summary>The .NET type of the value (string, int, Guid, DateTime...; not nullable).</summary>
        public Type Type { get; set; }

        public bool IsInPrimaryKey { get; set; }
        public bool IsAutoIncrement { get; set; }
        public bool IsNullable { get; set; }
        public bool IsComputed { get; set; }
        public long CharacterMaxLength { get; set; }
        public int NumericPrecision { get; set; }
        public int NumericScale { get; set; }
        public string Default { get; set; }
        public string Description { get; set; }

        public bool HasDefault
        {
            get { return !string.IsNullOrEmpty(Default); }
        }
    }

    public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
    {
        private readonly List<esColumnMetadata> columns = new List<esColumnMetadata>();
        private Dictionary<string, esColumnMetadata> byColumnName;
        private Dictionary<string, esColumnMetadata> byPropertyName;

        public int Count
        {
            get { return columns.Count; }
        }

        public esColumnMetadata this[int index]
        {
            get { return columns[index]; }
        }

        public esColumnMetadata this[string columnName]
        {
            get { return FindByColumnName(columnName); }
        }

        public void Add(esColumnMetadata column)
        {
            columns.Add(column);
            byColumnName = null;
            byPropertyName = null;
        }

        private static esColumnMetadata Lookup(ref Dictionary<string, esColumnMetadata> index, List<esColumnMetadata> columns, Func<esColumnMetadata, string> key, string name)
        {
            if (index == null)
            {
                Dictionary<string, esColumnMetadata> built = new Dictionary<string, esColumnMetadata>(StringComparer.OrdinalIgnoreCase);
                foreach (esColumnMetadata column in columns)
                    if (key(column) != null && !built.ContainsKey(key(column)))
                        built[key(column)] = column;
                index = built;
            }
            esColumnMetadata found;
            return name != null && index.TryGetValue(name, out found) ? found : null;
        }

        public esColumnMetadata FindByColumnName(string columnName)
        {
            return Lookup(ref byColumnName, columns, c => c.Name, columnName);
        }

        public esColumnMetadata FindByPropertyName(string propertyName)
        {
            return Lookup(ref byPropertyName, columns, c => c.PropertyName, propertyName);
        }

        /// <summary>The column named so, by column name or else by property name.</summary>
        public esColumnMetadata Find(string name)
        {
            return FindByColumnName(name) ?? FindByPropertyName(name);
        }

        public List<esColumnMetadata> PrimaryKeys
        {
            get { return columns.FindAll(c => c.IsInPrimaryKey); }
        }

        public IEnumerator<esColumnMetadata> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>What a table class tells the ORM: its table name and its columns.</summary>
    public interface IMetadata
    {
        esColumnMetadataCollection Columns { get; }

        /// <summary>The table (or view) name.</summary>
        string Destination { get; }
    }

    /// <summary>
    /// A ready IMetadata: a generated XMetadata class derives from it, passes the table name
    /// to the constructor and declares each column with AddColumn, in table order.
    /// </summary>
    public class esMetadata : IMetadata
    {
        private readonly esColumnMetadataCollection columns = new esColumnMetadataCollection();
        private readonly string destination;

        public esMetadata(string destination)
        {
            this.destination = destination;
        }

        public esColumnMetadataCollection Columns
        {
            get { return columns; }
        }

        public string Destination
        {
            get { return destination; }
        }

        /// <summary>Declares the next column. type is the plain value type (typeof(int), not int?).</summary>
        protected esColumnMetadata AddColumn(string name, Type type, bool isInPrimaryKey = false, bool isAutoIncrement = false, long characterMaxLength = 0, bool isNullable = true)
        {
            esColumnMetadata column = new esColumnMetadata(name, columns.Count, type);
            column.IsInPrimaryKey = isInPrimaryKey;
            column.IsAutoIncrement = isAutoIncrement;
            column.CharacterMaxLength = characterMaxLength;
            column.IsNullable = isNullable && !isInPrimaryKey;
            columns.Add(column);
            return column;
        }
    }
}
