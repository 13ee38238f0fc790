// The program's own missing class: the list of recently used items, newest first, kept to a
// maximum count and saved as XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GALVAVIK.Utils
{
    public class MruList<TKey, TItem> where TItem : class
    {
        private int maxCapacity = 6;

        public MruList()
        {
            Items = new List<TItem>();
        }

        /// <summary>
        /// compareFunc tells whether a key names an item; Find uses it.
        /// </summary>
        public MruList(int maxCapacity, Func<TKey, TItem, bool> compareFunc)
            : this()
        {
            this.maxCapacity = maxCapacity;
            CompareFunc = compareFunc;
        }

        [XmlIgnore]
        public Func<TKey, TItem, bool> CompareFunc { get; set; }

        public List<TItem> Items { get; set; }

        /// <summary>
        /// Lowering the capacity drops the oldest items beyond it.
        /// </summary>
        public int MaxCapacity
        {
            get { return maxCapacity; }
            set
            {
                maxCapacity = Math.Max(0, value);
                Trim();
            }
        }

        /// <summary>
        /// Puts the item first; the oldest item goes once the list is full.
        /// </summary>
        public void Add(TItem item)
        {
            Items.Remove(item);
            Items.Insert(0, item);
            Trim();
        }

        /// <summary>
        /// The first item the key names, or null.
        /// </summary>
        public TItem Find(TKey key)
        {
            if (CompareFunc == null)
                return null;
            foreach (TItem item in Items)
            {
                if (CompareFunc(key, item))
                    return item;
            }
            return null;
        }

        public void RemoveItem(TItem item)
        {
            Items.Remove(item);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public List<TItem>.Enumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public void SaveToFile(string fileName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            XmlSerializer ser = new XmlSerializer(typeof(MruList<TKey, TItem>));
            using (StreamWriter sw = new StreamWriter(fileName))
                ser.Serialize(sw, this);
        }

        /// <summary>
        /// The list saved in the file, or null when there is none or it cannot be read; the
        /// caller then builds a new one. CompareFunc is not saved and must be set again.
        /// </summary>
        public static MruList<TKey, TItem> LoadFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return null;
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(MruList<TKey, TItem>));
                using (StreamReader sr = new StreamReader(fileName))
                    return (MruList<TKey, TItem>)ser.Deserialize(sr);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Trim()
        {
            while (Items.Count > maxCapacity)
                Items.RemoveAt(Items.Count - 1);
        }
    }
}
