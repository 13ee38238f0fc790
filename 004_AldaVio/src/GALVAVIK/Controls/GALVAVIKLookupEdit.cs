// The program's own missing control (GALVAVIK.Controls.GALVAVIKLookupEdit): a text editor whose
// popup is a grid of rows to pick from (ucLookUpGrid). Picking a row puts its DisplayColumn text
// into the editor and keeps the row as Properties.SelectedObject. Built like the other GALVAVIK
// editors (GALVAVIKSpotEdit).
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace GALVAVIK.Controls
{
    public class GALVAVIKLookupEdit : PopupContainerEdit
    {
        static GALVAVIKLookupEdit() { RepositoryItemGALVAVIKLookupEdit.RegisterGALVAVIKLookupEdit(); }

        public GALVAVIKLookupEdit() : base() { }

        public override string EditorTypeName
        {
            get { return "CustomGALVAVIKLookupEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKLookupEdit Properties
        {
            get { return base.Properties as RepositoryItemGALVAVIKLookupEdit; }
        }
    }
}
