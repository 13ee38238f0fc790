/*
 * Configures the spot editor: each repository item builds its own popup holding a direction picker
 * and keeps the owning editor's value and the picker in step. Picker changes and popup close-up
 * write SelectedDirection into the edit value, and formatting the display text parses that text
 * back into the picker. The static registration ties the type name to the editor, view info and
 * painter classes.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;

namespace GALVAVIK.Controls
{
    [UserRepositoryItem("RegisterGALVAVIKSpotEdit")]
    public class RepositoryItemGALVAVIKSpotEdit: RepositoryItemPopupContainerEdit
    {
        GALVAVIKPortDirection vitrin;
        PopupContainerControl pop;
        /// <summary>
        /// True only while Display_Mycolor sets the picker, so DegisirSecim_PropertyChanged ignores
        /// that change instead of writing it back into the edit value.
        /// </summary>
        bool secimdeovenadon = false;

        static RepositoryItemGALVAVIKSpotEdit() { RegisterGALVAVIKSpotEdit(); }

        public RepositoryItemGALVAVIKSpotEdit()
            : base()
        {
            vitrin = new GALVAVIKPortDirection();
            pop = new PopupContainerControl();
            pop.Controls.Add(vitrin);
            vitrin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupControl = pop;
            // The popup opens 90 pixels high, and the zero minimum size sets no lower bound on its
            // size.
            pop.Height = 90;
            pop.MinimumSize = new System.Drawing.Size(0, 0);
            vitrin.PropertyChanged += new PropertyChangedEventHandler(DegisirSecim_PropertyChanged);

            this.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Display_Mycolor);
            this.QueryCloseUp += new CancelEventHandler(RepositoryItemGALVAVIKSpotEdit_QueryCloseUp);
        }

        /// <summary>
        /// On close-up, copies the picker's choice into the editor that owns the popup; the close
        /// is never cancelled here.
        /// </summary>
        void RepositoryItemGALVAVIKSpotEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            if (pop.OwnerEdit != null)
            {
                pop.OwnerEdit.EditValue = vitrin.SelectedDirection;
            }
        }

        void Display_Mycolor(object sender, CustomDisplayTextEventArgs e)
        {
            // With no value, nothing is synced, so the picker keeps its last choice.
            if (e == null) return;
            if (e.Value == null) return;
            ObjectPositions secim=vitrin.FromString(e.DisplayText);
            secimdeovenadon = true;
            vitrin.SelectedDirection = secim;
            secimdeovenadon = false;
        }

        void DegisirSecim_PropertyChanged(object source, PropertyChangedEventArgs o)
        {
            if (secimdeovenadon) return;
            if (pop.OwnerEdit != null)
            {
                pop.OwnerEdit.EditValue = vitrin.SelectedDirection;
            }
        }

        /// <summary>
        /// Each call creates one painter instance, which is shared by every editor created from
        /// that registration.
        /// </summary>
        public static void RegisterGALVAVIKSpotEdit()
        {
            // The name registered here must match EditorTypeName in both this class and
            // GALVAVIKSpotEdit.
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo("CustomGALVAVIKSpotEdit", typeof(GALVAVIKSpotEdit), typeof(RepositoryItemGALVAVIKSpotEdit), typeof(GALVAVIKSpotEditViewInfo),
                new GALVAVIKSpotEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get
            {
                return "CustomGALVAVIKSpotEdit";
            }
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKSpotEdit source = item as RepositoryItemGALVAVIKSpotEdit;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
