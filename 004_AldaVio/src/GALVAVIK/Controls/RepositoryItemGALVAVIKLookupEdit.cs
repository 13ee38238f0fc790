// The program's own missing class: the settings of GALVAVIKLookupEdit, with the grid that its
// popup shows.
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace GALVAVIK.Controls
{
    [UserRepositoryItem("RegisterGALVAVIKLookupEdit")]
    public class RepositoryItemGALVAVIKLookupEdit : RepositoryItemPopupContainerEdit
    {
        ucLookUpGrid grid;
        PopupContainerControl pop;

        static RepositoryItemGALVAVIKLookupEdit() { RegisterGALVAVIKLookupEdit(); }

        public RepositoryItemGALVAVIKLookupEdit()
            : base()
        {
            pop = new PopupContainerControl();
            grid = new ucLookUpGrid(pop);
            pop.Controls.Add(grid);
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupControl = pop;
            this.QueryCloseUp += new CancelEventHandler(OnQueryCloseUp);
        }

        /// <summary>
        /// The grid the popup shows.
        /// </summary>
        [Browsable(false)]
        public ucLookUpGrid Grid
        {
            get { return grid; }
        }

        /// <summary>
        /// The rows to pick from.
        /// </summary>
        public object ListDataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>
        /// The column whose text goes into the editor.
        /// </summary>
        public string DisplayColumn
        {
            get { return grid.DisplayColumn; }
            set { grid.DisplayColumn = value; }
        }

        /// <summary>
        /// The row picked last, or null while none has been picked.
        /// </summary>
        [Browsable(false)]
        public object SelectedObject
        {
            get { return grid.SelectedObjectValue; }
        }

        /// <summary>
        /// When the popup closes after a pick, the picked row's text becomes the editor value.
        /// </summary>
        void OnQueryCloseUp(object sender, CancelEventArgs e)
        {
            if (pop.OwnerEdit != null && grid.SelectedObjectDisplayText != null)
            {
                pop.OwnerEdit.EditValue = grid.SelectedObjectDisplayText;
            }
        }

        public static void RegisterGALVAVIKLookupEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo("CustomGALVAVIKLookupEdit", typeof(GALVAVIKLookupEdit), typeof(RepositoryItemGALVAVIKLookupEdit), typeof(ButtonEditViewInfo),
                new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get { return "CustomGALVAVIKLookupEdit"; }
        }
    }
}
