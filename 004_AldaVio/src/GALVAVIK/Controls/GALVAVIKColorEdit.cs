/*
 * Defines a DevExpress popup editor whose drop-down hosts a ColorPicker ColorEditor and whose
 * value is a VectorDraw vdColor object. When the popup opens, the repository item loads the
 * owner's current vdColor into the picker. Picking a color closes the popup, and the close-up
 * handler reads the picker's color into SelectedColor, whose setter writes it to the owner's
 * EditValue. The view-info mirrors any vdColor EditValue into AssignedColor. The painter draws a
 * small swatch of the value over a checkerboard, then the color's text to its right. Registration
 * with the DevExpress editor registry happens from the static constructors.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdObjects;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ColorPicker;
namespace GALVAVIK.Controls
{
    [UserRepositoryItem("RegisterGALVAVIKColorEdit")]
    public class RepositoryItemGALVAVIKColorEdit : RepositoryItemPopupContainerEdit
    {




        /// <summary>
        /// Registers on first use of the type so DevExpress can resolve the editor by name.
        /// </summary>
        static RepositoryItemGALVAVIKColorEdit()
        {
            RegisterGALVAVIKColorEdit();
        }

        /// <summary>
        /// The picker and the popup container that hosts it are created once per repository item,
        /// in its constructor, and reused on every popup.
        /// </summary>
        ColorEditor pc;
        PopupContainerControl pcc;


        GALVAVIKColorEditViewInfo GALVAVIKColorEdit;
        bool isOpenned;
        public RepositoryItemGALVAVIKColorEdit()
        {
            pcc = new PopupContainerControl();
            // The picker starts on ByLayer with a fresh palette until a real value is loaded when
            // the popup opens.
            VectorDraw.Professional.vdObjects.vdColor theColor = new VectorDraw.Professional.vdObjects.vdColor(VectorDraw.Professional.vdObjects.vdColor.ColorType.ByLayer);
            theColor.Palette = new vdPalette();
            // Going through the property setter stores the color and, only when the container
            // already has an owner, also pushes it to the owner's EditValue.
            SelectedColor = theColor;




            // The picker is built with no IWindowsFormsEditorService and is hosted directly in the
            // popup container below.
            pc = new ColorEditor(theColor, (IWindowsFormsEditorService)null);

            pcc.Controls.Add(pc);
            pc.SetCurrentColor(SelectedColor);

            pc.Dock = DockStyle.Fill;
            this.PopupControl = pcc;
            // The popup is fixed at 270 wide by 322 high, and the docked picker fills it.
            this.pcc.Height = 322;
            this.pcc.Width = 270;

            this.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemGALVAVIKColorEdit_QueryPopUp);

            this.QueryCloseUp += new CancelEventHandler(RepositoryItemGALVAVIKColorEdit_QueryCloseUp);

            // Selecting a color in the palette grid closes the popup; the chosen color is read
            // from the picker in the QueryCloseUp handler, not from this event.
            pc.ColorSelected += new PaletteControls.PaletteGridControl.ColorIndexHandler(pc_CADColorChanged_);

        }

        /// <summary>
        /// The palette index n is not used; closing the popup is all this handler does.
        /// </summary>
        void pc_CADColorChanged_(int n)
        {
            this.OwnerEdit.ClosePopup();
            
        }

        void RepositoryItemGALVAVIKColorEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            // The handler does not look at e, so every QueryCloseUp copies the picker's current
            // color into SelectedColor and, through its setter, into the owner's EditValue.
            SelectedColor = pc.GetCurrentColor();
        }


        void RepositoryItemGALVAVIKColorEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Only a vdColor EditValue is loaded into the picker; a string or null value leaves
            // the picker showing its previous color.
            if (pcc.OwnerEdit != null && pcc.OwnerEdit.EditValue is VectorDraw.Professional.vdObjects.vdColor)
            {
                pc.SetCurrentColor((VectorDraw.Professional.vdObjects.vdColor)pcc.OwnerEdit.EditValue);
            }
        }







        protected override void RaiseCloseUp(DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {




            base.RaiseCloseUp(e);
        }

        /// <summary>
        /// Maps the editor name to the editor, repository item, view-info and painter types; each
        /// call creates one painter instance.
        /// </summary>
        public static void RegisterGALVAVIKColorEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                typeof(GALVAVIKColorEdit).Name,
                typeof(GALVAVIKColorEdit),
                typeof(RepositoryItemGALVAVIKColorEdit),
                typeof(GALVAVIKColorEditViewInfo),
                new GALVAVIKColorEditPainter(),
                true,
                null));
        }
        public override string EditorTypeName
        {
            get
            {
                return "GALVAVIKColorEdit";
            }
        }
        public override void Assign(RepositoryItem item)
        {
            // Notifications are batched during copying, and EndUpdate still runs on the early
            // return for a source of another type.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKColorEdit source = item as RepositoryItemGALVAVIKColorEdit;
                if (source == null) return;


                // The backing field is set directly, skipping the setter, so Assign never writes
                // to the owner's EditValue; the source's vdColor reference is shared, not copied
                // into a new object.
                _selectedColor = source.SelectedColor;
            }
            finally
            {
                EndUpdate();
            }



        }
        VectorDraw.Professional.vdObjects.vdColor _selectedColor;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VectorDraw.Professional.vdObjects.vdColor SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                _selectedColor = value;
                // Until the container is attached to an editor there is no owner to update, so
                // only the field changes.
                if (pcc.OwnerEdit == null) return;
                pcc.OwnerEdit.EditValue = value;


            }
        }
    }





    [ToolboxBitmap(typeof(GALVAVIKColorEdit), "MyColorEdit.bmp")]
    public class GALVAVIKColorEdit : PopupContainerEdit
    {
        static GALVAVIKColorEdit()
        {
            RepositoryItemGALVAVIKColorEdit.RegisterGALVAVIKColorEdit();
        }



        public GALVAVIKColorEdit()
            : base()
        {
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKColorEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemGALVAVIKColorEdit;
            }
        }
        public override string EditorTypeName
        {
            get
            {
                return typeof(RepositoryItemGALVAVIKColorEdit).Name;
            }
        }
    }

    /// <summary>
    /// View-info that keeps the last vdColor EditValue in AssignedColor.
    /// </summary>
    public class GALVAVIKColorEditViewInfo : ButtonEditViewInfo
    {
        public RepositoryItemGALVAVIKColorEdit MyRepositoryItem { get { return Item as RepositoryItemGALVAVIKColorEdit; } }
        public GALVAVIKColorEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }


        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
            GALVAVIKColorEditViewInfo viewInfo = info as GALVAVIKColorEditViewInfo;


            // The cast result is used without a null check, so info is expected to be this same
            // view-info type.
            AssignedColor = viewInfo.AssignedColor;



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

                // Values that are not vdColor, such as strings, leave AssignedColor at its
                // previous value.
                if (value is VectorDraw.Professional.vdObjects.vdColor)
                {

                    AssignedColor = (VectorDraw.Professional.vdObjects.vdColor)value;


                }
            }
        }

        public VectorDraw.Professional.vdObjects.vdColor AssignedColor { get; set; }



    }
    public class GALVAVIKColorEditPainter : ButtonEditPainter
    {
        Color _selectedColor;
        public Color SelectedColor
        {
            get { return _selectedColor; }
            set { _selectedColor = value; }
        }



        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, DevExpress.Utils.AppearanceObject appearance)
        {
            // The swatch is drawn first at the left of the content area, and the text is then
            // shifted right to clear it.
            DrawColorBox(info);


            // Text starts 35 px in, past the swatch, which spans 6 to 26 px from the content's
            // left edge.
            Rectangle displayRectangle = new Rectangle(bounds.Left + 35, bounds.Top, bounds.Width - 30, bounds.Height);
            GALVAVIKColorEditViewInfo vi;
            vi = info.ViewInfo as GALVAVIKColorEditViewInfo;
            VectorDraw.Professional.vdObjects.vdColor color = vi.EditValue as VectorDraw.Professional.vdObjects.vdColor;

            // A vdColor value is shown by its own ToString; otherwise the text supplied by
            // DevExpress is drawn.
            if (color != null)
                base.DrawString(info, displayRectangle, color.ToString() , appearance);
            else
                base.DrawString(info, displayRectangle, text, appearance);


            
           
        }





        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
        }








        private void DrawColorBox(ControlGraphicsInfoArgs e)
        {
            VectorDraw.Professional.vdObjects.vdColor TheColor = null;

            GALVAVIKColorEditViewInfo vi;
            vi = e.ViewInfo as GALVAVIKColorEditViewInfo;

            // A missing or non-vdColor value is replaced by ByLayer and written back to the
            // view-info, so painting itself can change EditValue, and through its setter
            // AssignedColor.
            TheColor = vi.EditValue as VectorDraw.Professional.vdObjects.vdColor;
            if (TheColor == null)
            {
                TheColor = new VectorDraw.Professional.vdObjects.vdColor(VectorDraw.Professional.vdObjects.vdColor.ColorType.ByLayer);

                TheColor.Palette = new vdPalette();
                vi.EditValue = TheColor;
            }
            Pen p = null;

            Brush b = null;
            SolidBrush bd = null;

            try
            {
                Rectangle r = e.ViewInfo.ContentRect;

                // The swatch is 20 px wide, inset 6 px from the left and 2 px from the top, and 5
                // px shorter than the content; a content height of 21 gives a swatch 16 px tall.
                Rectangle rc = new Rectangle(r.Left + 6, e.ViewInfo.ContentRect.Top + 2,
                    20, e.ViewInfo.ContentRect.Height - 5);

                p = new Pen(e.ViewInfo.PaintAppearance.ForeColor);

                ////transparency panel
                b = new HatchBrush(HatchStyle.SmallCheckerBoard, e.ViewInfo.PaintAppearance.ForeColor, e.ViewInfo.PaintAppearance.BackColor);
                // The checkerboard goes down first, so a partly transparent SystemColor lets the
                // pattern show through the fill drawn next.
                e.Graphics.FillRectangle(b, rc);

                bd = new SolidBrush(TheColor.SystemColor);

                e.Graphics.FillRectangle(bd, rc);
                e.Graphics.DrawRectangle(p, rc);
            }
            catch
            {

            }
            finally
            {
                // Any exception while drawing is swallowed by the empty catch, and every GDI
                // object created so far is disposed here in either case.
                if (p != null) p.Dispose();
                if (bd != null) bd.Dispose();
                if (b != null) b.Dispose();

            }




        }


      




    }
}
