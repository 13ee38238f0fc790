// The CMS part's own form modes (AldaVio.CMS.MIBETO.Core.FormModes), which no file held:
// frmNewCircuit adds a new circuit or edits CircuitToEdit.
namespace AldaVio.CMS.MIBETO.Core
{
    public enum FormModes
    {
        Add,
        Edit
    }
}
