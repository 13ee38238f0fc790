// The program's own plug-in descriptor file reader and writer (AldaVio.Plugins.PluginSerializer),
// which no file held: a ".plugin" file is one PluginInfo as XML.
using System.IO;
using System.Xml.Serialization;

namespace AldaVio.Plugins
{
    public static class PluginSerializer
    {
        public static PluginInfo LoadFromFile(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PluginInfo));
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return (PluginInfo)serializer.Deserialize(fs);
            }
        }

        public static void SaveToFile(PluginInfo pluginInfo, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PluginInfo));
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                serializer.Serialize(fs, pluginInfo);
            }
        }
    }
}
