/*
 * Tests that xlate, set up from a VistaDB languages database's StringTable, returns the text in
 * the column for the thread's UI culture, falls back to the English text, and records strings the
 * table lacks along with the calling class. Each test builds its own empty database in a temporary
 * folder, and Dispose restores the UI culture and xlate's static mode and deletes the folder,
 * because xlate's state is shared with every later caller.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using AldaVio.Translation;
using VistaDB.DDA;
using VistaDB.Provider;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>Translations (009): xlate reads a languages database's StringTable, as RWMain starts it.</summary>
    public class TranslationTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance its own folder, and xUnit makes a new instance for
        /// each fact, so tests never share a database file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Tests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before any test changes the culture, so that Dispose can put it back.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public void Dispose()
        {
            // xlate is static: later callers pass strings through again, as before Initialize.
            xlate.TranslationMode = xlate.TranslationModes.Bypass;
            Thread.CurrentThread.CurrentUICulture = culture;
            // The missing-database test never creates the folder, hence the check before deleting.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Opens a fresh connection for each call and returns the first column of the first row as
        /// text; for the CREATE and INSERT batches the result is ignored.
        /// </summary>
        private static string Scalar(string file, string sql)
        {
            using (VistaDBConnection connection = new VistaDBConnection("DataBase=" + file))
            {
                connection.Open();
                using (VistaDBCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return Convert.ToString(command.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void KnownStringsAreTranslatedAndMissingOnesAreKeptForTranslators()
        {
            Directory.CreateDirectory(folder);
            string languages = Path.Combine(folder, "Languages.vdb3");
            // Disposing the new database and the DDA at once leaves an empty file that Scalar can
            // then open by name.
            using (IVistaDBDDA dda = VistaDBEngine.Connections.OpenDDA())
            using (dda.CreateDatabase(languages, false, null, 0, 0, false))
            {
            }
            Scalar(languages, "CREATE TABLE StringTable (KeyString NVARCHAR(255), CalledBy NVARCHAR(255), en NVARCHAR(255), de NVARCHAR(255)); "
                + "INSERT INTO StringTable VALUES ('Save', NULL, 'Save', 'Speichern'); "
                + "INSERT INTO StringTable VALUES ('Open', NULL, 'Open', NULL);");

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            xlate.TranslationMode = xlate.TranslationModes.Run;
            // Culture and mode are set first, so Initialize reads the table for German in Run
            // mode.
            xlate.Initialize(languages);

            Assert.Equal("Speichern", xlate.TR("Save"));
            // No German text: the English one stands.
            Assert.Equal("Open", xlate.TR("Open"));
            // A string the table lacks comes back as it is and is added for the translators.
            Assert.Equal("Close all", xlate.TR("Close all"));
            // CalledBy holds the full name of the calling type, here this test class.
            Assert.Equal(typeof(TranslationTests).FullName, Scalar(languages, "SELECT CalledBy FROM StringTable WHERE KeyString = 'Close all'"));
            // In Warn mode the same untranslated string yields the marker text instead of itself.
            xlate.TranslationMode = xlate.TranslationModes.Warn;
            Assert.Equal("STRING NOT TRANSLATED", xlate.TR("Close all"));
        }

        [Fact]
        public void ALanguageTheTableHasNoColumnForGetsTheEnglishText()
        {
            Directory.CreateDirectory(folder);
            string languages = Path.Combine(folder, "Languages.vdb3");
            using (IVistaDBDDA dda = VistaDBEngine.Connections.OpenDDA())
            using (dda.CreateDatabase(languages, false, null, 0, 0, false))
            {
            }
            Scalar(languages, "CREATE TABLE StringTable (KeyString NVARCHAR(255), CalledBy NVARCHAR(255), en NVARCHAR(255), de NVARCHAR(255)); "
                + "INSERT INTO StringTable VALUES ('Save', NULL, 'Save', 'Speichern');");

            // A user whose language has no column, as a start under LANG=es_ES reads the table.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
            xlate.TranslationMode = xlate.TranslationModes.Run;
            xlate.Initialize(languages);

            Assert.Equal("Save", xlate.TR("Save"));
        }

        [Fact]
        public void AMissingLanguagesDatabaseIsReported()
        {
            // The folder was never created, so the file cannot exist.
            Assert.Throws<FileNotFoundException>(() => xlate.Initialize(Path.Combine(folder, "none.vdb3")));
        }
    }
}
