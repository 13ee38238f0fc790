// Stand-in for VistaDB (an embedded database), ADO.NET side (VistaDB.Provider): command
// parameters, handed to SQLite when the command runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace VistaDB.Provider
{
    public class VistaDBParameter : DbParameter
    {
        public VistaDBParameter()
        {
        }

        public VistaDBParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.Object;
        }
    }

    public class VistaDBParameterCollection : DbParameterCollection
    {
        private readonly List<VistaDBParameter> items = new List<VistaDBParameter>();

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return items; }
        }

        public VistaDBParameter AddWithValue(string parameterName, object value)
        {
            VistaDBParameter p = new VistaDBParameter(parameterName, value);
            items.Add(p);
            return p;
        }

        public VistaDBParameter Add(VistaDBParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public override int Add(object value)
        {
            items.Add((VistaDBParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as VistaDBParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as VistaDBParameter);
        }

        public override int IndexOf(string parameterName)
        {
            // Names are compared ignoring case but as given, so "id" and "@id" are separate
            // entries here even though the command binds both as "@id".
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (VistaDBParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as VistaDBParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i >= 0)
                items.RemoveAt(i);
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            return i >= 0 ? items[i] : null;
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (VistaDBParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            int i = IndexOf(parameterName);
            // Setting a parameter under a name that is not present appends it instead of failing.
            if (i >= 0)
                items[i] = (VistaDBParameter)value;
            else
                items.Add((VistaDBParameter)value);
        }
    }
}
