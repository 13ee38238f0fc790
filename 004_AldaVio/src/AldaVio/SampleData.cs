// The program's own missing names of the sample project that the self-test command opens
// (Commands.TestWC): its folder under the common AldaVio folder, and its project file in there.
namespace AldaVio
{
    public static class SampleData
    {
        public const string Directory = "Samples";
        public const string Project = "Sample" + AppStrings.ProjectFileExtension;
    }
}
