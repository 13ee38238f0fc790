// The program's own application facts (AldaVio.AldaVio_App), which no file held: the major version
// that CommonPaths.Paths adds to the application and user data folder names (AldaVio7 is version 7).
namespace AldaVio
{
    public static class AldaVio_App
    {
        public const string AppMajorVersion = "7";
    }
}
