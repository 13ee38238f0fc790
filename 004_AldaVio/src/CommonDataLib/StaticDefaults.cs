// The program's own start-up defaults (CommonDataLib.StaticDefaults), which no file held: texts the
// program fills in once at start-up, when the application data folder is known.
namespace CommonDataLib
{
    public static class StaticDefaults
    {
        public static class DefaultTexts
        {
            /// <summary>
            /// Set by Program.RunApplication from the application data folder.
            /// </summary>
            public static string DefaultTextOne { get; set; }
        }
    }
}
