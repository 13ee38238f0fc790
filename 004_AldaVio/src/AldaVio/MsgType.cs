// The program's own missing class (MsgType, in the global namespace, as both the wire router and
// the database packer name it without a using): the names and messages they share. The support
// database is the global library database, which lies in the support path entry of the same name.
public static class MsgType
{
    public const string PROJECT_LANGDESC = "Global.vdb";
    public const string DATABASEFILENAME = "Global.vdb";
    public const string SUPPORTDATABASEFILE_NOT_FOUND = "The support database file was not found.";
    public const string DATABASEFILESIZE_BEFOREPACK = "Database file size before packing: ";
    public const string DATABASEFILESIZE_AFTERPACK = "Database file size after packing: ";

    public const string SELECTION_WIRE_ROUTER = "WIRE_ROUTER";
    public const string INSERTTYPE = "vdInsert";
    public const string UNABLE_ROUTE_WIRE = "Unable to route the wire around the obstacles.";
    public const string WIRE_ROUTING_INFINITE_LOOP_WARNING = "Wire routing is looping; the route is ended.";
}
