// The program's own additions to the generated DrawingsCollection: finding a loaded drawing by
// its file path, and use in a using block.
using System;
using System.IO;

namespace AldaVio.ProjectFile.DAL
{
    public partial class DrawingsCollection : IDisposable
    {
        /// <summary>The loaded drawing whose path is this file (compared as full paths, ignoring case), or null.</summary>
        public Drawings GetFromFilePath(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return null;
            foreach (Drawings drawing in this)
            {
                if (string.IsNullOrEmpty(drawing.DrawingPath))
                    continue;
                if (string.Equals(Normalize(drawing.DrawingPath), Normalize(filePath), StringComparison.OrdinalIgnoreCase))
                    return drawing;
            }
            return null;
        }

        /// <summary>A collection holds no open connection or file (each load and save opens its own), so there is nothing to release; its rows stay usable.</summary>
        public void Dispose()
        {
        }

        private static string Normalize(string path)
        {
            try
            {
                return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
            }
            catch (Exception)
            {
                return path;
            }
        }
    }
}
