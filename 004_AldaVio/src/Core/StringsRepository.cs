// The program's own missing class (AldaVio.Core.StringsRepository): the messages of the drawing to
// database synchronisation, in English; callers pass them through the translation (xlate.TR).
namespace AldaVio.Core
{
    public static class StringsRepository
    {
        // The entity type of a figure that is an instance only (compared in lower case); such a
        // figure is not written to the project database.
        public const string INSTANCENAME = "instance";

        public const string ThereIsNoSelectedSysnameTypesPleaseSelectSometypesFromSettingsMenuWithCaption =
            "There is no selected system name type. Please select some types from the Settings menu.";
        public const string NoMaskInSelectedFormatTemplatePleseSetM_Mask1InCurrentsysnameformattypes =
            "There is no mask in the selected format template. Please set a mask in the current system name format types.";
        public const string ThereIsNoEntityNamedWithSYSNAMEExtendedDataInThisDrawing =
            "There is no entity with SYSNAME extended data in this drawing.";
        public const string SysNameNotFoundOnShematicForFigureOfficialMessage =
            "System name not found on the schematic for this figure.";
        public const string KNOSIGNALFROMOFFICIALTRANSLATION =
            "No Signal";
        public const string ThisDrawingIsNotFoundInProjectFileDatabase =
            "This drawing is not found in the project database.";
        public const string ItemWasAddedToSystemsProjectDatabaseDueTo =
            "{0} was added to the project's systems because it was found in the drawing.";
        public const string ConnectionBuildBetweenDrawingAndSysname =
            "Connection built between the drawing and system name {0}.";
        public const string ConnectiActionTheDrawingSetItemWasAddedToAldaVioInternrlBetween =
            "Connection: the drawing item {0} was added to the program's internal links.";
    }
}
