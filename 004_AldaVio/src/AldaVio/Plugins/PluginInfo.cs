// The program's own plug-in descriptor (AldaVio.Plugins.PluginInfo), which no file held: what a
// ".plugin" file says about a plug-in: the assembly to load, the command it registers and the
// button that starts it. PluginSerializer reads and writes it as XML; the plug-in manager lists it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace AldaVio.Plugins
{
    [Serializable]
    public class PluginInfo
    {
        public PluginInfo()
        {
            ButtonSite = ButtonSites.Default;
        }

        public string Name { get; set; }

        /// <summary>
        /// The plug-in assembly, relative to the program's folder or rooted.
        /// </summary>
        public string AssemblyNameAndPath { get; set; }

        /// <summary>
        /// Namespace and class of the plug-in command's static method.
        /// </summary>
        public string NameSpaceDotClass1 { get; set; }
        public string StaticMethodName { get; set; }
        public string CommandLineLongName { get; set; }
        public string CommandLineShortName { get; set; }
        public string CommandLineAlt { get; set; }

        /// <summary>
        /// The button's caption; a plug-in without one gets no button.
        /// </summary>
        public string Caption { get; set; }
        public string ToolTip { get; set; }

        /// <summary>
        /// Bar and submenus of the button, separated by backslashes, e.g. "Tools\Cables".
        /// </summary>
        public string ButtonPath { get; set; }
        public ButtonSites ButtonSite { get; set; }

        /// <summary>
        /// The plug-in's source solution, which the plug-in manager can open.
        /// </summary>
        public string SolutionPath { get; set; }

        [XmlIgnore]
        public Bitmap ButtonBitmap { get; set; }

        /// <summary>
        /// ButtonBitmap as PNG bytes, the form it takes in the descriptor file.
        /// </summary>
        [Browsable(false)]
        public byte[] ButtonBitmapData
        {
            get
            {
                if (ButtonBitmap == null)
                    return null;
                using (MemoryStream ms = new MemoryStream())
                {
                    ButtonBitmap.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    ButtonBitmap = null;
                    return;
                }
                using (MemoryStream ms = new MemoryStream(value))
                using (Image image = Image.FromStream(ms))
                {
                    ButtonBitmap = new Bitmap(image);
                }
            }
        }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
