// The program's own missing class: the base of the settings classes (application, user, project
// and the CMS settings). It keeps the public properties of the derived class as keys of an XML
// configuration file, <configuration><appSettings><add key="..." value="..."/></appSettings>.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace GALVAVIK.Utils
{
    [Serializable]
    public class GALVAVIKAppConfiguration
    {
        private readonly bool publicPropertiesOnly;

        /// <summary>
        /// publicPropertiesOnly: true keeps only the public properties as keys; false takes the
        /// non-public instance properties too.
        /// </summary>
        public GALVAVIKAppConfiguration(bool publicPropertiesOnly)
        {
            this.publicPropertiesOnly = publicPropertiesOnly;
        }

        /// <summary>
        /// Sets every key found in the file on the property of the same name. A missing file leaves
        /// every property as it is; a key without a property, or a value that does not convert,
        /// is skipped.
        /// </summary>
        public void ReadKeysFromConfig(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            Dictionary<string, PropertyInfo> props = GetKeyProperties();
            foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
            {
                PropertyInfo pi;
                if (!props.TryGetValue(add.GetAttribute("key"), out pi))
                    continue;
                try
                {
                    pi.SetValue(this, FromText(pi.PropertyType, add.GetAttribute("value")), null);
                }
                catch (Exception)
                {
                    // a value written by another version stays at its default
                }
            }
        }

        /// <summary>
        /// Writes every key to the file, creating its folder when needed.
        /// </summary>
        public void WriteKeysToConfig(string fileName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement settings = doc.CreateElement("appSettings");
            doc.AppendChild(doc.CreateElement("configuration")).AppendChild(settings);
            foreach (PropertyInfo pi in GetKeyProperties().Values)
            {
                string text;
                if (!TryToText(pi.PropertyType, pi.GetValue(this, null), out text))
                    continue;
                XmlElement add = doc.CreateElement("add");
                add.SetAttribute("key", pi.Name);
                add.SetAttribute("value", text);
                settings.AppendChild(add);
            }
            doc.Save(fileName);
        }

        /// <summary>
        /// The readable and writable instance properties without [XmlIgnore], by name.
        /// </summary>
        private Dictionary<string, PropertyInfo> GetKeyProperties()
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            if (!publicPropertiesOnly)
                flags |= BindingFlags.NonPublic;
            Dictionary<string, PropertyInfo> props = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo pi in GetType().GetProperties(flags))
            {
                if (!pi.CanRead || !pi.CanWrite || pi.GetIndexParameters().Length > 0)
                    continue;
                if (pi.IsDefined(typeof(XmlIgnoreAttribute), true) || props.ContainsKey(pi.Name))
                    continue;
                props.Add(pi.Name, pi);
            }
            return props;
        }

        /// <summary>
        /// Values are written through their type converter, else as XML; a type that neither
        /// can write (a reference to another settings object, a form) is not a key.
        /// </summary>
        private static bool TryToText(Type type, object value, out string text)
        {
            text = null;
            if (value == null)
                return false;
            TypeConverter conv = TypeDescriptor.GetConverter(type);
            if (conv.CanConvertTo(typeof(string)) && conv.CanConvertFrom(typeof(string)))
            {
                text = conv.ConvertToInvariantString(value);
                return true;
            }
            try
            {
                XmlSerializer ser = new XmlSerializer(type);
                using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
                {
                    ser.Serialize(sw, value);
                    text = sw.ToString();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static object FromText(Type type, string text)
        {
            TypeConverter conv = TypeDescriptor.GetConverter(type);
            if (conv.CanConvertTo(typeof(string)) && conv.CanConvertFrom(typeof(string)))
                return conv.ConvertFromInvariantString(text);
            using (StringReader sr = new StringReader(text))
                return new XmlSerializer(type).Deserialize(sr);
        }
    }
}
