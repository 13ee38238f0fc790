// The program's own missing class: turns a path on a mapped network drive into its UNC form
// (\\server\share\...), so that the project explorer, the drawing commands and the new-project
// dialog compare and store paths the same way from every machine.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AldaVio
{
    public static class Pathing
    {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int length);

        /// <summary>
        /// A path on a mapped drive letter comes back as \\server\share followed by the rest of the
        /// path. Any other path (a UNC path already, a local drive, or a system with no mapped
        /// drives) comes back unchanged.
        /// </summary>
        public static string GetUNCPath(string path)
        {
            if (string.IsNullOrEmpty(path) || path.Length < 2 || path[1] != ':')
                return path;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return path;
            try
            {
                StringBuilder remote = new StringBuilder(512);
                int length = remote.Capacity;
                if (WNetGetConnection(path.Substring(0, 2), remote, ref length) != 0)
                    return path;
                return Path.Combine(remote.ToString(), path.Substring(2).TrimStart('\\', '/'));
            }
            catch (Exception)
            {
                return path;
            }
        }
    }
}
