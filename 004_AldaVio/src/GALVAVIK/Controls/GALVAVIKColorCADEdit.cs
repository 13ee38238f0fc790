/*
 * Defines a DevExpress button editor whose glyph button opens the VectorDraw color dialog and
 * stores the chosen color as text. The repository item registers the editor, view-info and painter
 * types with the DevExpress editor registry from its static constructor, and the editor's static
 * constructor calls the same registration. Clicking the glyph button parses the current text into
 * a vdColor, or starts from ByLayer when the text is empty. It then shows the dialog and, if the
 * dialog is accepted, writes the color back through ColorHelper as a string. The view-info
 * defaults its value to BYLAYER, and the painter passes drawing straight to its base.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdObjects;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.Dialogs;
namespace GALVAVIK.Controls
{
    [UserRepositoryItem("RegisterGALVAVIKColorCADEdit")]
    public class RepositoryItemGALVAVIKColorCADEdit : RepositoryItemButtonEdit
    {




        /// <summary>
        /// Runs registration the first time the type is touched, so the registry entry exists
        /// before DevExpress looks the editor up by name.
        /// </summary>
        static RepositoryItemGALVAVIKColorCADEdit()
        {
            RegisterGALVAVIKColorCADEdit();
        }

        /// <summary>
        /// Holds the most recently shown color dialog; each click creates a new one.
        /// </summary>
        frmColor theFormColor;
        PopupContainerControl pcc;
        bool isOpenned;

        public RepositoryItemGALVAVIKColorCADEdit()
        {

            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RepositoryItemGALVAVIKColorCADEdit_ButtonClick);
            this.CustomDisplayText += new CustomDisplayTextEventHandler(RepositoryItemGALVAVIKColorCADEdit_CustomDisplayText);
        }

        void RepositoryItemGALVAVIKColorCADEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
        }

        void RepositoryItemGALVAVIKColorCADEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only glyph-kind buttons open the dialog; clicks on any other button kind are ignored
            // here.
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) return;

            // Empty text means there is no color yet, so the dialog starts from ByLayer instead of
            // parsing the text.
            if (string.IsNullOrEmpty((string)OwnerEdit.Text))
            {
                VectorDraw.Professional.vdObjects.vdColor theColor = new VectorDraw.Professional.vdObjects.vdColor(VectorDraw.Professional.vdObjects.vdColor.ColorType.ByLayer);
                theColor.Palette = new vdPalette();


                theFormColor = new frmColor(theColor, false, false);
                // Cancel leaves EditValue untouched; otherwise the same theColor object that was
                // passed to the dialog is converted, so the dialog's choice is read back from it.
                if (theFormColor.ShowDialog() == DialogResult.Cancel) return;
                this.OwnerEdit.EditValue = AldaVio.ColorHelper.ColorToStringBuilder(theColor).ToString();
            }
            else
            {
                // Non-empty text is parsed back into a vdColor with ColorHelper, and a fresh
                // vdPalette is attached before the dialog is shown, as in the empty branch.
                VectorDraw.Professional.vdObjects.vdColor theColor = AldaVio.ColorHelper
                    .FromStringOrInt(((string)OwnerEdit.Text));
                vdPalette Pl = new vdPalette();
                theColor.Palette = Pl;

                theFormColor = new frmColor(theColor, false, false);
                if (theFormColor.ShowDialog() == DialogResult.Cancel) return;
                this.OwnerEdit.EditValue = AldaVio.ColorHelper.ColorToStringBuilder(theColor).ToString();

            }



        }







        /// <summary>
        /// Adds one EditorClassInfo that ties the editor name to its editor, repository item,
        /// view-info and painter types; it is called from the static constructors of both the
        /// repository item and the editor.
        /// </summary>
        public static void RegisterGALVAVIKColorCADEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                typeof(GALVAVIKColorCADEdit).Name,
                typeof(GALVAVIKColorCADEdit),
                typeof(RepositoryItemGALVAVIKColorCADEdit),
                typeof(GALVAVIKColorCADViewInfo),
                new GALVAVIKColorCADPainter(),
                true,
                null));
        }
        public override string EditorTypeName
        {
            get
            {
                return "GALVAVIKColorCADEdit";
            }
        }
        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate batch the change notifications raised while base.Assign
            // copies properties; the finally block keeps them balanced if copying throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
            }
            finally
            {
                EndUpdate();
            }



        }

    }





    [ToolboxBitmap(typeof(GALVAVIKColorCADEdit), "MyColorEdit.bmp")]
    public class GALVAVIKColorCADEdit : ButtonEdit
    {
        /// <summary>
        /// Touching the editor type triggers registration, so the editor can be resolved even if
        /// the repository item type has not been used yet.
        /// </summary>
        static GALVAVIKColorCADEdit()
        {
            RepositoryItemGALVAVIKColorCADEdit.RegisterGALVAVIKColorCADEdit();
        }



        public GALVAVIKColorCADEdit()
            : base()
        {
            // New editors start with the text BYLAYER rather than empty, so the first glyph click
            // parses that value instead of taking the empty-text branch.
            this.EditValue = "BYLAYER";
        }
        /// <summary>
        /// Properties is re-typed to the custom repository item; the as-cast yields null if the
        /// base holds another item type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKColorCADEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemGALVAVIKColorCADEdit;
            }
        }
        public override string EditorTypeName
        {
            get
            {
                return typeof(RepositoryItemGALVAVIKColorCADEdit).Name;
            }
        }
    }

    public class GALVAVIKColorCADViewInfo : ButtonEditViewInfo
    {
        public RepositoryItemGALVAVIKColorCADEdit MyRepositoryItem { get { return Item as RepositoryItemGALVAVIKColorCADEdit; } }

        public GALVAVIKColorCADViewInfo(RepositoryItem item)
            : base(item)
        {
            // The view-info also starts its EditValue at BYLAYER, matching the editor's default.
            this.EditValue = "BYLAYER";
        }


        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
        }

        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                base.EditValue = value;


            }
        }



    }
    /// <summary>
    /// Painter that keeps the default button-edit drawing for both the text and the content area.
    /// </summary>
    public class GALVAVIKColorCADPainter : ButtonEditPainter
    {



        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, DevExpress.Utils.AppearanceObject appearance)
        {
            base.DrawString(info, bounds, text, appearance);
        }





        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {

            base.DrawContent(info);
        }



    }



}
