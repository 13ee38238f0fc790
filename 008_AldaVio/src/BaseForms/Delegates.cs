/*
 * Finder match modes, find-and-replace dialog outcomes, and a progress-reporting event signature.
 */
namespace AldaVio.BaseForms
{
    public enum FindModes
    {
        Exact,
        MatchCase,
        Contains
    }

    public enum FindAndReplaceResults
    {
        None = 0,
        Cancel = 1,
        FindNext = 2,
        Replace = 3,
        FindAndReplaceAll = 4
    }

    public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
