// The program's own version names (AldaVio.AldaVioVersionNumber), which no file held. Each name is
// written as it is: into drawing extended data as the version tag (AldaVio6, TalsaRen), into
// command names ("TalsaRen.STARTPAGE"), and as the folder of that version's common and per-user
// files (see ApplicationPaths).
namespace AldaVio
{
    public enum AldaVioVersionNumber
    {
        AldaVio6,
        AldaVio7,
        TalsaRen
    }
}
