// The program's own missing name of a project's database folder (AldaVio.ProjectFile.Globals):
// the subfolder of the project folder that the new-project dialog creates for the project
// database, which ProjectFileOperations points a moved project's locator at again.
namespace AldaVio.ProjectFile
{
    public static class Globals
    {
        public const string DatabaseFileName = "Database";
    }
}
