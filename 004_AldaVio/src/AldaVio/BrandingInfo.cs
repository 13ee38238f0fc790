// The program's own missing class: the name the program is branded with (AldaVio.BrandingInfo),
// which names the equipment wizard's preview file in the support folder (frmNewEquipmentWizard).
namespace AldaVio
{
    public static class BrandingInfo
    {
        /// <summary>
        /// The product name of the running program (its assembly's product attribute).
        /// </summary>
        public static string WorkspaceProductName
        {
            get { return System.Windows.Forms.Application.ProductName; }
        }
    }
}
