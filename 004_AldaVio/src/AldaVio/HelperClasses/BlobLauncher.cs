// The program's own missing class: opens a document stored in a library or project record (the
// Documents tables' DocumentBlob) with the program the machine associates with its file name, as
// the grids' "open document" buttons ask.
using System;
using System.Diagnostics;
using System.IO;

namespace AldaVio.HelperClasses
{
    public static class BlobLauncher
    {
        /// <summary>
        /// A document of the global library.
        /// </summary>
        public static void LaunchBlob(AldaVio.GlobalDataAccess.Documents doc)
        {
            LaunchBlob(doc.Name, doc.DocumentBlob);
        }

        /// <summary>
        /// A document of the open project.
        /// </summary>
        public static void LaunchBlob(AldaVio.ProjectFile.DAL.Documents doc)
        {
            LaunchBlob(doc.Name, doc.DocumentBlob);
        }

        /// <summary>
        /// Writes the bytes to a file of that name in a folder of its own under the temp folder,
        /// so two documents of the same name don't overwrite each other, and opens it. A record
        /// with no bytes opens nothing.
        /// </summary>
        private static void LaunchBlob(string name, byte[] blob)
        {
            if (blob == null || blob.Length == 0)
                return;
            string fileName = string.IsNullOrEmpty(name) ? "document" : Path.GetFileName(name);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName);
            File.WriteAllBytes(path, blob);
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
