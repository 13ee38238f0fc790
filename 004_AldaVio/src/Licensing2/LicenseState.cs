// The program's own missing enum: the state the licence dialog (LicenseForm) finds the licence in.
namespace Licensing2
{
    public enum LicenseState
    {
        Unlicensed,
        Leased,
        Expired
    }
}
