/*
 * Returns the translated "Undo: Canceled" text, passing null for both extra arguments.
 */
namespace LocalizedStrings
{
    using AldaVio.Translation;

    internal class LocalizedText
    {
        public static string GetLocalizedTitle()
        {
            return xlate.TR("Undo: Canceled", null, null);
        }
    }
}
