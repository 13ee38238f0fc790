/*
 * Reads and writes a wcGlobalRenderProperties object as XML in RenderGlobes.xml, inside the
 * per-user settings folder that ApplicationPaths returns for AldaVioVersionNumber.TalsaRen. Both
 * methods build the same path, so LoadFromUserFile reads back what SaveAsUserSetting wrote. Most
 * failures are absorbed rather than thrown: loading yields null, and saving prints the exception
 * message to the console.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace AldaVio
{
    public static class GlobalRenderPropertiesFileOperations
    {
        /// <summary>
        /// load the current render settings from the user settings file
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static wcGlobalRenderProperties LoadFromUserFile()
        {
            var strSettingsPath = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
            strSettingsPath = Path.Combine(strSettingsPath, "RenderGlobes.xml");
            // A missing file returns null, so callers must treat null as meaning there are no
            // saved settings.
            if (!File.Exists(strSettingsPath))
            {
                return null;
            }

            XmlSerializer xmlS = new XmlSerializer(typeof(wcGlobalRenderProperties));
            // The reader is opened before the try, so an error while opening the file reaches the
            // caller instead of producing null.
            TextReader txR = new StreamReader(strSettingsPath);
            try
            {
                // Malformed or incompatible XML makes Deserialize throw. The catch turns that into
                // null, and the finally closes the reader on that path too.
                var result = (wcGlobalRenderProperties)xmlS.Deserialize(txR);
                txR.Close();
                return result;
            }
            catch { return null; }
            finally { txR.Close(); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveAsUserSetting(wcGlobalRenderProperties item)
        {

            var strSettingsPath = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
            strSettingsPath = Path.Combine(strSettingsPath, "RenderGlobes.xml");
            try
            {
                XmlSerializer xmlS = new XmlSerializer(typeof(wcGlobalRenderProperties));
                // StreamWriter replaces any existing file. Errors here or while serializing go to
                // the outer catch, so the caller is never told that the save failed.
                TextWriter txW = new StreamWriter(strSettingsPath);
                try
                {
                    xmlS.Serialize(txW, item);
                    txW.Close();
                }
                finally
                {
                    txW.Close();
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

    }
}
