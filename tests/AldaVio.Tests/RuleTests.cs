using System;
using System.Data;
using System.IO;
using AldaVio.CustomDXValidationRules;
using CsvImport;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>The rules the jobs rest on: the new project window's fields, the import tool's CSV files, colour strings.</summary>
    public class RuleTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Tests." + Guid.NewGuid().ToString("N"));

        public RuleTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewProjectNameAndFolderRules()
        {
            // frmNewProject's project name (tbProjectName) and project folder (teUNCPath).
            NotEmptyNoIllegalPathAndFileChars name = new NotEmptyNoIllegalPathAndFileChars();
            Assert.True(name.Validate(null, "Plant 1"));
            Assert.False(name.Validate(null, ""));
            Assert.False(name.Validate(null, "Plant" + Path.DirectorySeparatorChar + "1"));
            NotEmptyNoIllegalPathCharsMustExist path = new NotEmptyNoIllegalPathCharsMustExist();
            Assert.True(path.Validate(null, folder));
            Assert.False(path.Validate(null, Path.Combine(folder, "missing")));
        }

        [Fact]
        public void ImportedCsvFilesGiveTheirRowsOrNothing()
        {
            string file = Path.Combine(folder, "systems.csv");
            File.WriteAllLines(file, new[] { "\"Tag\",Location", "AMP1,ROOM1", "AMP2,ROOM2" });
            DataTable rows = CsvReader.ReadCsvToTable(file, true);
            Assert.Equal("Location", rows.Columns[1].ColumnName);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("ROOM2", rows.Rows[1]["Location"]);
            // Without a header the first line is data.
            Assert.Equal(3, CsvReader.ReadCsvToTable(file, false).Rows.Count);
            // A row short of fields makes the file invalid.
            File.AppendAllText(file, "AMP3\n");
            Assert.Null(CsvReader.ReadCsvToTable(file, true));
        }

        [Fact]
        public void ColourStringsReadBackAsWritten()
        {
            // The CMS settings keep colours as ColorHelper writes them and read them back through it.
            vdColor byLayer = new vdColor(vdColor.ColorType.ByLayer);
            vdColor byBlock = new vdColor(vdColor.ColorType.ByBlock);
            Assert.True(ColorHelper.FromStringOrInt(ColorHelper.ColorToStringBuilder(byLayer).ToString()).ByLayer);
            Assert.True(ColorHelper.FromStringOrInt(ColorHelper.ColorToStringBuilder(byBlock).ToString()).ByBlock);
            Assert.Equal(255, ColorHelper.FromStringOrInt(ColorHelper.ColorToStringBuilder(new vdColor(System.Drawing.Color.Blue)).ToString()).Blue);
            // As the colour edits show them: red, green, blue, or an index.
            Assert.Equal(255, ColorHelper.FromStringOrInt("(0, 0, 255)").Blue);
            Assert.Equal(3, ColorHelper.FromStringOrInt("3").ColorIndex);
            // As the program writes new signal types: a colour's name in any case, six hexadecimal digits.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), ColorHelper.FromStringOrInt("RED").ToInt32());
            Assert.Equal(System.Drawing.Color.FromArgb(0x12, 0x34, 0xab).ToArgb(), ColorHelper.FromStringOrInt("1234ab").ToInt32());
        }
    }
}
