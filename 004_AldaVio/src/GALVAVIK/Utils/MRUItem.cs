// The program's own missing class: one entry of the list of recently opened projects.
using System;
using System.IO;

namespace GALVAVIK.Utils
{
    [Serializable]
    public class MRUItem
    {
        public MRUItem()
        {
        }

        public MRUItem(string filePath)
        {
            FilePath = filePath;
        }

        /// <summary>
        /// The full path of the project file.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The file name without its folder; the list finds its entries by it.
        /// </summary>
        public string FileName
        {
            get { return Path.GetFileName(FilePath ?? string.Empty); }
        }

        /// <summary>
        /// Whether the file is still there.
        /// </summary>
        public bool Exists
        {
            get { return !string.IsNullOrEmpty(FilePath) && File.Exists(FilePath); }
        }

        public override string ToString()
        {
            return FilePath;
        }
    }
}
