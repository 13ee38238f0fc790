using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ShellInterop
{
    internal class ShellFolderNative
    {
        [DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int folder, IntPtr token, int flags, StringBuilder path);

        public static string GetSpecialFolderPath(int folder)
        {
            // 260 characters is the Windows MAX_PATH. The returned HRESULT is not checked, so
            // callers get whatever the buffer holds.
            StringBuilder path = new StringBuilder(260);
            try
            {
                SHGetFolderPath(IntPtr.Zero, folder, IntPtr.Zero, 0, path);
            }
            catch (DllNotFoundException)
            {
                // No shfolder.dll (Mono on Linux): the framework's folder of the same CSIDL number,
                // or the common application data folder where it has none (common documents).
                string framework = Environment.GetFolderPath((Environment.SpecialFolder)folder);
                return framework.Length > 0 ? framework : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            }
            return path.ToString();
        }
    }
}
