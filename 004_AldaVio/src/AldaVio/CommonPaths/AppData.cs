// The program's own data file names (AldaVio.CommonPaths.AppData), which no file held: the file in
// a project folder that keeps the draw-cable panel's settings for that project.
namespace AldaVio.CommonPaths
{
    public static class AppData
    {
        /// <summary>
        /// Written and read with CableDrawingInfoFileOperations (XML) by the draw-cable panel when a
        /// project closes and opens.
        /// </summary>
        public const string CableDrawSettingsFile = "CableDrawSettings.xml";
    }
}
