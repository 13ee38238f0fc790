// The program's own file extensions (AldaVio.AppStrings), which no file held. The main form lowers
// a command-line argument before comparing, so each is written in lower case. The drawing
// extensions are the five the project explorer opens as drawings; the project and report-layout
// extensions are the ones new projects and reports are saved with.
namespace AldaVio
{
    public static class AppStrings
    {
        public const string DataStoreFileExtension = ".vdml";
        public const string DataStoreFileExtensionX = ".vdcx";
        public const string DataStoreFileExtension12 = ".vdf";
        public const string DataStoreFileExtension14 = ".vdfx";
        public const string DataStoreFileExtension16 = ".vdw";
        public const string ProjectFileExtension = ".wcproj";
        public const string ReportLayoutExtension = ".repx";
    }
}
