// The program's own folder names (AldaVio.CommonPaths.DefaultSubFolders), which no file held:
// the project subfolder that holds its drawings, and the support path id of the template folder.
namespace AldaVio.CommonPaths
{
    public static class DefaultSubFolders
    {
        /// <summary>
        /// The drawings folder inside a project folder (the one the project explorer scans).
        /// </summary>
        public const string Drawings = "Drawings";

        /// <summary>
        /// The support path id of the templates folder (Paths.GetSupportPath("Templates")).
        /// </summary>
        public const string Templates = "Templates";
    }
}
