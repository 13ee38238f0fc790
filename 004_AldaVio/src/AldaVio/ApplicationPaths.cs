// The program's own folder lookup (AldaVio.ApplicationPaths), which no file held: the program's
// own folder, the common folder of a version (installed data: scripts, translations, templates)
// and the per-user settings folder of a version. Both version folders end with a separator, since
// callers append bare file names to them (e.g. + @"Scripts\CreateProjectDatabase.sql").
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public static class ApplicationPaths
    {
        /// <summary>
        /// The folder of the program's assembly, without a trailing separator; its DefaultSettings
        /// folder seeds the user settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAssemblyPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// The common (all users) folder of a version, e.g. C:\ProgramData\TalsaRen\. The program
        /// expects it to exist already; it is not created here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCommonAldaVioFolderPath(AldaVioVersionNumber version)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), version.ToString())
                + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The per-user settings folder of a version, e.g. %APPDATA%\TalsaRen\, the folder the
        /// workspace's Settings keeps the user settings and the recent-files list in. It is made
        /// when missing, since callers write their files straight into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserAppSettingsFolderPath(AldaVioVersionNumber version)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), version.ToString());
            Directory.CreateDirectory(folder);
            return folder + Path.DirectorySeparatorChar;
        }
    }
}
