// The program's own missing class (AldaVio.AldaVio_Strings): the command names that the drawing
// window's menu and tool bar items hand to the command router. The router finds a command by its
// long name, short cut, alternate name or method name; the file, properties and erase items name
// the static methods of AldaVio.Commands, which the router registers under their method names.
// Undo, redo and the zooms are the drawing engine's own commands, found through the command map.
namespace AldaVio
{
    public static class AldaVio_Strings
    {
        public const string CL_FILE_CLOSE = "CloseDrawing";
        public const string CL_FILE_PRINT = "ShowPrintDialog";
        public const string CL_FILE_OPEN = "OpenDrawingDialog";
        public const string CL_FILE_SAVE = "Save";
        public const string CL_FILE_PRINT_PREVIEW = "PrintPreviewEx";
        public const string CL_PROPERTIES_SHOW = "ToggleDrawingProperites";
        public const string CL_ERASE = "Erase";
        public const string CL_UNDO = "Undo";
        public const string CL_REDO = "Redo";
        public const string CL_ZOOM = "Zoom";
        public const string CL_ZOOM_ALL = "ZoomAll";
        public const string CL_ZOOM_IN = "ZoomIn";
        public const string CL_ZOOM_OUT = "ZoomOut";
    }
}
