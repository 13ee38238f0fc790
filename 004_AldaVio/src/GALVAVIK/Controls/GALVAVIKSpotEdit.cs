/*
 * Declares the editor control, a popup container edit whose static constructor registers the
 * custom editor classes before any instance exists, so the type name it reports resolves to the
 * custom repository item, view info and painter.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;

namespace GALVAVIK.Controls
{
    [ToolboxBitmap(typeof(GALVAVIKSpotEdit), "MyColorEdit.bmp")]
    public class GALVAVIKSpotEdit: PopupContainerEdit
    {
        static GALVAVIKSpotEdit() { RepositoryItemGALVAVIKSpotEdit.RegisterGALVAVIKSpotEdit(); }

        public GALVAVIKSpotEdit() : base() { }

        public override string EditorTypeName
        {
            // This must equal the name passed to RegisterGALVAVIKSpotEdit.
            get { return "CustomGALVAVIKSpotEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKSpotEdit Properties
        {
            // Yields null if the base properties object is some other repository item type.
            get { return base.Properties as RepositoryItemGALVAVIKSpotEdit; }
        }
    }
}
