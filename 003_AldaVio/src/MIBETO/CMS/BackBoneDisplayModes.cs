// The CMS part's own backbone display modes (AldaVio.MIBETO.CMS.BackBoneDisplayModes), which no
// file held: how the backbone grid draws the chosen backbones (CMSSettings keeps the choice).
namespace AldaVio.MIBETO.CMS
{
    public enum BackBoneDisplayModes
    {
        RiserDiagram,
        LayeredDigraph,
        FlatAllTo,
        FlatAllFrom
    }
}
