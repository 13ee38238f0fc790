// The program's own missing names for a project's working files (AldaVio.ProjectFileExtensions):
// the project subfolder that holds the copies made before a drawing is saved over, and the date
// format that prefixes each copy's name (Commands.BackupDrawing).
namespace AldaVio
{
    public static class ProjectFileExtensions
    {
        /// <summary>
        /// The folder inside the project folder that receives the backup copies.
        /// </summary>
        public const string TempFolder = "Temp";

        /// <summary>
        /// DateTime format of the prefix; it resolves to the second, so successive saves of one
        /// drawing get different names.
        /// </summary>
        public const string TempSavedDrawingNamingConvention = "yyyyMMdd_HHmmss_";
    }
}
