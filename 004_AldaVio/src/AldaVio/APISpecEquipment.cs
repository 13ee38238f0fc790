// The program's own missing texts of the equipment library's delete commands
// (AldaVio.APISpecEquipment, read by frmEquipmentLibrary.SearchAndRows.cs).
namespace AldaVio
{
    internal static class APISpecEquipment
    {
        public const string NOT_AUTHO_DELETE = "You are not authorised to delete equipment.";
        /// <summary>The caption of the delete confirmation.</summary>
        public const string INSERT_EQUIP = "Equipment library";
    }
}
