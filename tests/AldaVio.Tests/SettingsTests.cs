using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using AldaVio;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>The render settings: colours kept as text (XMLSerializerHelper), and every setting carried between drawing and settings file; the program's version and support paths.</summary>
    public class SettingsTests
    {
        [Fact]
        public void RenderSettingColoursReadBackAsWritten()
        {
            Assert.Equal("Named:Red", XMLSerializerHelper.ColorToString(Color.Red));
            Assert.Equal(Color.Red, XMLSerializerHelper.StringToColor("Named:Red"));
            Color custom = Color.FromArgb(255, 0, 128, 255);
            Assert.Equal("ARGB:255:0:128:255", XMLSerializerHelper.ColorToString(custom));
            Assert.Equal(custom.ToArgb(), XMLSerializerHelper.StringToColor("ARGB:255:0:128:255").ToArgb());
            Assert.Equal(Color.Empty, XMLSerializerHelper.StringToColor("ARGB:0:0:0:0"));
        }

        /// <summary>The settings the user edits (the Xml-named ones only carry them into the file).</summary>
        private static IEnumerable<PropertyInfo> Settings()
        {
            return typeof(wcGlobalRenderProperties).GetProperties()
                .Where(p => p.CanRead && p.CanWrite && !p.Name.StartsWith("Xml", StringComparison.Ordinal));
        }

        private static object Edited(object value, Type type)
        {
            if (type == typeof(int)) return (int)value + 7;
            if (type == typeof(double)) return (double)value + 0.5;
            if (type == typeof(bool)) return !(bool)value;
            if (type == typeof(string)) return "Edited";
            if (type == typeof(Color)) return Color.FromArgb(255, 1, 2, 3);
            if (type == typeof(Font)) return new Font(FontFamily.GenericSansSerif, 13f);
            if (type == typeof(Point)) return new Point(3, 4);
            return Enum.GetValues(type).Cast<object>().First(v => !v.Equals(value));
        }

        [Fact]
        public void TheProgramsVersionIsTheNumberTheUpdateCheckCompares()
        {
            // frmCheckForUpdates reads Application.ProductVersion, the program's informational version, as a Version:
            // the four-part version About shows, so a feed of that version is not newer.
            string version = typeof(Workspace).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            Assert.Equal(typeof(Workspace).Assembly.GetName().Version, new Version(version));
        }

        [Fact]
        public void AFirstStartReadsTheCommandMapItSeeds()
        {
            // The start seeds the user's settings from DefaultSettings (RWMain), then its commands read the map there.
            Assert.True(SettingsUtilities.CreatePathsAndFilesIfNotFound());
            Assert.Contains(new Commands(TestWorkspace.Bare()).CommandInfos, c => c.CommandLongName == "Cmd_NEWPROJ");
        }

        [Fact]
        public void TheSetupWizardsSupportPathIsInTheSupportPathTable()
        {
            // The setup wizard's Finish (frmAppSetupWiz.SaveSettings) sets this path in the table
            // the program writes.
            Assert.True(SettingsUtilities.CreatePathsAndFilesIfNotFound());
            CadSettingsExport.SettingsExporter.funcCreateSupportPathFile();
            string folder = AldaVio.CommonPaths.Paths.GetSupportPath(ProgramAppName.CommonPathAutoContributeEmailOutBox);
            Assert.True(Directory.Exists(folder));
            AldaVio.CommonPaths.Paths.SetSupportPath(ProgramAppName.CommonPathAutoContributeEmailOutBox, folder);
        }

        [Fact]
        public void AProjectSettingsFileReadBackAndSavedAgainKeepsItsSize()
        {
            // Each open reads the file and each save writes it (its colours among the keys).
            string file = Path.Combine(Path.GetTempPath(), "AldaVio.ProjSettings." + Guid.NewGuid().ToString("N") + ".config");
            try
            {
                new ProjectSettings(null).WriteKeysToConfig(file);
                long first = new FileInfo(file).Length;
                ProjectSettings read = new ProjectSettings(null);
                read.ReadKeysFromConfig(file);
                read.WriteKeysToConfig(file);
                Assert.Equal(first, new FileInfo(file).Length);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditedRenderSettingsReachTheDrawingAndTheSettingsFile()
        {
            // frmDraw applies the saved settings to a drawing (MatchPropertiesToDoc), or saves a
            // drawing's (MatchPropertiesFromDoc, then RenderGlobes.xml through XmlSerializer).
            wcGlobalRenderProperties edited = new wcGlobalRenderProperties();
            foreach (PropertyInfo p in Settings())
                p.SetValue(edited, Edited(p.GetValue(edited), p.PropertyType));
            vdDocument doc = new vdDocument();
            edited.MatchPropertiesToDoc(doc);
            wcGlobalRenderProperties fromDoc = new wcGlobalRenderProperties();
            fromDoc.MatchPropertiesFromDoc(doc);
            XmlSerializer xml = new XmlSerializer(typeof(wcGlobalRenderProperties));
            StringWriter file = new StringWriter();
            xml.Serialize(file, fromDoc);
            wcGlobalRenderProperties saved = (wcGlobalRenderProperties)xml.Deserialize(new StringReader(file.ToString()));
            foreach (PropertyInfo p in Settings())
            {
                object want = p.GetValue(edited), got = p.GetValue(saved);
                if (want is Color)
                    Assert.True(((Color)want).ToArgb() == ((Color)got).ToArgb(), p.Name);
                else if (want is Font)
                    Assert.True(((Font)want).Size == ((Font)got).Size, p.Name);
                else
                    Assert.True(want.Equals(got), p.Name);
            }
        }
    }
}
