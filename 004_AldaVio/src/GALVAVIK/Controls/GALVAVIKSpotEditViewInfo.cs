/*
 * Layout state for the spot editor: MyRepositoryItem casts the base item to the custom repository
 * type and returns null for any other item type, while AssignedSpot stores one position value.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace GALVAVIK.Controls
{
    public class GALVAVIKSpotEditViewInfo: ButtonEditViewInfo
    {
        public RepositoryItemGALVAVIKSpotEdit MyRepositoryItem { get { return Item as RepositoryItemGALVAVIKSpotEdit; } }

        public GALVAVIKSpotEditViewInfo(RepositoryItem item)
            : base(item) {}

        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
        }

        ObjectPositions secim;
        public ObjectPositions AssignedSpot 
        {
            get { return secim; }
            set {secim=value; }
        }


    }
}
