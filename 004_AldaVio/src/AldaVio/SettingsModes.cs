// The program's own settings choices, which no file held: the database kind of the global,
// security and permissions databases (ApplicationSettings), the auto-contribute choice of the
// setup wizard, and the subnet mask kind of a project's systems (ProjectSettings).
namespace AldaVio
{
    public enum DatabaseModes
    {
        VISTA,
        SQL
    }

    public enum AutoContributeModes
    {
        AutoContributeMyWork,
        OnlyAfterICheckTheApprovedBoxforEachRecord,
        NoThanks,
        FirmYes
    }

    public enum SubnetMaskModes
    {
        None,
        IPv4,
        IPv6
    }
}
