/*
 * A serializable list of strings that wraps a private List<string> and exposes only indexed
 * reading, add, insert, remove, search, count, clear and enumeration, with no setter on the
 * indexer.
 */
using System;
using System.Collections.Generic;

namespace AldaVio
{
    [Serializable]
    public class wcStringList: IEnumerable<string>
    {
        /// <summary>
        /// The only storage; every member reads or changes this list.
        /// </summary>
        List<string> _list;
        public wcStringList()
        {
            _list = new List<string>();
        }
        public string this[int index]
        {
            get
            {
                return _list[index];
            }            
        }
        public void Add(string s)
        {
            _list.Add(s);
        }
        public void Insert(int index, string s)
        {
            _list.Insert(index, s);
        }
        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }
        public int IndexOf(string s)
        {
            return _list.IndexOf(s);
        }
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }
        /// <summary>
        /// Removes items one at a time from the last index down, so no remaining element has to
        /// shift.
        /// </summary>
        public void Clear()
        {
            for (int i = _list.Count - 1; i >= 0; i--)
                _list.RemoveAt(i);
        }
        #region IEnumerable<string> Members

        /// <summary>
        /// Hands out the inner list's enumerator, so changing the list during a foreach throws
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator<string> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }
}
