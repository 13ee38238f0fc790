/*
 * Provides a DevExpress popup editor for two-component values: Point, PointF, Size, SizeF and
 * VectorDraw gPoint. When the popup opens, the repository item loads the editor's current value
 * into an XYInput control, with axis labels and a prompt that match the type. XYInput changes are
 * copied back through SelectedObject into the owning editor. Closing the popup does the same, but
 * only when a supported value was loaded. The view info stores every edit value as AssignedValue,
 * and the painter draws a small glyph from it (one shape for points, another for everything else)
 * before drawing the text 30 pixels to the right. Static constructors on the item and the editor
 * register all four types under one name.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Registrator;


namespace GALVAVIK.Controls
{
    /// <summary>
    /// The attribute names the static registration method below.
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKSizePointEdit")]
    public class RepositoryItemGALVAVIKSizePointEdit : RepositoryItemPopupContainerEdit
    {
        XYInput m_inputControl;
        PopupContainerControl defControl;
        /// <summary>
        /// True only when the value present at popup time was one of the five supported types; it
        /// gates the write-back on close.
        /// </summary>
        bool m_valueLoaded;
        public RepositoryItemGALVAVIKSizePointEdit()
        {
            m_inputControl = new XYInput();
            defControl = new PopupContainerControl();
            defControl.Controls.Add(m_inputControl);
            m_inputControl.Dock = DockStyle.Fill;
            // Once the container is the popup, its OwnerEdit is the editor that opened it, which
            // is how the handlers read and write the edited value.
            PopupControl = defControl;
            defControl.Height = 110;
            defControl.MinimumSize = new Size(0, 0);
            m_inputControl.PropertyChanged += new PropertyChangedEventHandler(M_inputControl_PropertyChanged);
            QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemGALVAVIKSizePointEdit_QueryPopUp);
            QueryCloseUp += new CancelEventHandler(RepositoryItemGALVAVIKSizePointEdit_QueryCloseUp); ;
        }
        void RepositoryItemGALVAVIKSizePointEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object ownerValue = defControl.OwnerEdit != null ? defControl.OwnerEdit.EditValue : null;
            // Computed before any Init call. With no owner, a null value or an unsupported type it
            // is false; a string value, for example, leaves it false, and closing the popup then
            // writes nothing back.
            m_valueLoaded = ownerValue is Point || ownerValue is PointF || ownerValue is Size || ownerValue is SizeF || ownerValue is VectorDraw.Geometry.gPoint;
            if (defControl.OwnerEdit != null)
            {
                // A value's runtime type matches at most one of these checks, so one Init runs for
                // a supported value. Points get X and Y labels, sizes get Width and Height. With
                // no match, XYInput keeps whatever it showed last.
                if (defControl.OwnerEdit.EditValue is Point)
                {
                    m_inputControl.Init((Point)defControl.OwnerEdit.EditValue, "X", "Y");
                    m_inputControl.Description = "Specify Point Value";
                }
                if (defControl.OwnerEdit.EditValue is PointF)
                {
                    m_inputControl.Init((PointF)defControl.OwnerEdit.EditValue, "X", "Y");
                    m_inputControl.Description = "Specify Point Value";
                }
                if (defControl.OwnerEdit.EditValue is Size)
                {
                    m_inputControl.Init((Size)defControl.OwnerEdit.EditValue, "Width", "Height");
                    m_inputControl.Description = "Specify Size Value";
                }
                if (defControl.OwnerEdit.EditValue is SizeF)
                {
                    m_inputControl.Init((SizeF)defControl.OwnerEdit.EditValue, "Width", "Height");
                    m_inputControl.Description = "Specify Size Value";
                }
                if (defControl.OwnerEdit.EditValue is VectorDraw.Geometry.gPoint)
                {
                    m_inputControl.Init((VectorDraw.Geometry.gPoint)defControl.OwnerEdit.EditValue, "X", "Y");
                    m_inputControl.Description = "Specify Point Value";
                }


            }
        }
        /// <summary>
        /// Runs on every XYInput property change and writes back without checking m_valueLoaded, so
        /// edits made in the popup reach the editor immediately.
        /// </summary>
        void M_inputControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SelectedObject = m_inputControl.EditValue;
        }
        /// <summary>
        /// Repeats the write-back on close only when a supported value was loaded, so closing over
        /// an empty or unsupported value leaves the editor's value as it was.
        /// </summary>
        private void RepositoryItemGALVAVIKSizePointEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            if (m_valueLoaded)
                SelectedObject = m_inputControl.EditValue;
        }
        /// <summary>
        /// Registration runs the first time either this type or the editor type is used, since both
        /// static constructors call it.
        /// </summary>
        static RepositoryItemGALVAVIKSizePointEdit()
        {
            RegisterGALVAVIKSizePointEdit();
        }
        /// <summary>
        /// Binds the name that EditorTypeName returns to the editor, item, view info and painter
        /// types; the name strings here and in both EditorTypeName overrides are identical.
        /// </summary>
        public static void RegisterGALVAVIKSizePointEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKSizePointEdit",
               typeof(GALVAVIKSizePointEdit), typeof(RepositoryItemGALVAVIKSizePointEdit), typeof(GALVAVIKSizePointEditViewInfo),
               new GALVAVIKSizePointEditPainter(), true, null));
        }

        public override string EditorTypeName { get { return "GALVAVIKSizePointEdit"; } }

        /// <summary>
        /// Takes the base settings and, from a source of this same type, its SelectedObject.
        /// EndUpdate in finally also runs on the early return.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKSizePointEdit source = item as RepositoryItemGALVAVIKSizePointEdit;
                if (source == null) return;
                SelectedObject = source.SelectedObject;
            }
            finally
            {
                EndUpdate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get
            {
                return m_SelectedObject;
            }
            set
            {

                // Stores the value and passes it on unchanged to the owning editor, whatever its
                // type.
                m_SelectedObject = value;
                if (defControl.OwnerEdit != null)
                    defControl.OwnerEdit.EditValue = value;
            }
        }

        object m_SelectedObject;
    }
    [ToolboxBitmap(typeof(GALVAVIKSizePointEdit), "MyColorEdit.bmp")]
    public class GALVAVIKSizePointEdit: PopupContainerEdit
    {
        static GALVAVIKSizePointEdit()
        {
            RepositoryItemGALVAVIKSizePointEdit.RegisterGALVAVIKSizePointEdit();
        }

        public GALVAVIKSizePointEdit()
        {

        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKSizePointEdit"; }
        }
        /// <summary>
        /// A typed view of the base Properties. Content visibility lets the designer serialize the
        /// item's settings, while SelectedObject itself is marked hidden.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKSizePointEdit Properties
        {
            get { return base.Properties as RepositoryItemGALVAVIKSizePointEdit; }
        }
    }
    /// <summary>
    /// Keeps the last edit value, of any type, for the painter to choose a glyph from.
    /// </summary>
    public class GALVAVIKSizePointEditViewInfo : ButtonEditViewInfo
    {
        public new RepositoryItemGALVAVIKSizePointEdit MyRepositoryItem
        {
            get { return Item as RepositoryItemGALVAVIKSizePointEdit; }
        }
        public GALVAVIKSizePointEditViewInfo(RepositoryItem item)
            : base(item)
        {

        }
        /// <summary>
        /// Carries AssignedValue into a copied view info, so both paint the same glyph.
        /// </summary>
        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
            GALVAVIKSizePointEditViewInfo info1 = info as GALVAVIKSizePointEditViewInfo;
            AssignedValue = info1.AssignedValue ;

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
                // Every value is stored, null included; the painter treats anything that is not a
                // Point or PointF as a size.
                AssignedValue = value;

            }
        }
        object m_assignedvalue;
        public object AssignedValue { get { return m_assignedvalue; } set { m_assignedvalue = value; } }
    }
    public class GALVAVIKSizePointEditPainter : ButtonEditPainter
    {
        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            // Draws the glyph first, then draws the text in bounds moved 30 pixels right and
            // narrowed by 30, so the text clears the glyph.
            drawXYNode(info);
            Rectangle rr = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);
            base.DrawString(info, rr, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {

            base.DrawContent(info);
        }
        void drawXYNode(ControlGraphicsInfoArgs info)
        {
            int pointvalue = 0;
            GALVAVIKSizePointEditViewInfo galvavikInfo = info.ViewInfo as GALVAVIKSizePointEditViewInfo;
            // Only Point and PointF select the point glyph; Size, SizeF, gPoint, null and any
            // other value fall through to the size glyph.
            if (galvavikInfo.AssignedValue is Point || galvavikInfo.AssignedValue is PointF)
                pointvalue = 1;

                // The catch is empty, so an exception anywhere in the glyph drawing is swallowed
                // and the text is still drawn afterwards.
                try
                {
                    Rectangle Content = info.ViewInfo.ContentRect;
                    // The glyph box is a square whose side is the content height minus 5, placed
                    // 10 pixels in and 2 down; a 20 pixel content height gives a side of 15.
                    Rectangle r = new Rectangle(Content.Left + 10, info.ViewInfo.ContentRect.Top + 2, info.ViewInfo.ContentRect.Height - 5, info.ViewInfo.ContentRect.Height - 5);
                    Pen p = new Pen(info.ViewInfo.PaintAppearance.ForeColor);

                    if (pointvalue == 1)
                    {
                        // Point glyph: two axes run from the top-left corner along the top and
                        // left edges, with short ticks at their far ends and a red cross at the
                        // bottom-right corner.
                        info.Graphics.DrawLine(p,r.Location,new Point(r.Right,r.Top));
                        info.Graphics.DrawLine(p, r.Location, new Point (r.Left,r.Bottom));
                        info.Graphics.DrawLine(p, new Point(r.Right, r.Top-2), new Point(r.Right, r.Top+2));
                        info.Graphics.DrawLine(p, new Point(r.Left-2, r.Bottom), new Point(r.Left  + 2,r.Bottom ));

                        info.Graphics.DrawLine(Pens.Red, new Point(r.Right, r.Bottom-2), new Point(r.Right, r.Bottom + 2));
                        info.Graphics.DrawLine(Pens.Red, new Point(r.Right-2, r.Bottom ), new Point(r.Right + 2, r.Bottom));
                    }
                    else
                    {
                        // Size glyph: a left bar, a red line from it to the middle, a middle bar,
                        // top and bottom lines running right, and a red bar at Left plus twice
                        // half the width.
                        info.Graphics.DrawLine(p, new Point(r.Left - 2, r.Top +2), new Point(r.Left- 2, r.Bottom-2));
                        info.Graphics.DrawLine(Pens.Red, new Point(r.Left - 2, r.Top + r.Height/2), new Point(r.Left + r.Width/2, r.Top + r.Height/2));
                        info.Graphics.DrawLine(p, new Point(r.Left + r.Width/2 , r.Top+2), new Point(r.Left + r.Width/2, r.Bottom-2));
                        info.Graphics.DrawLine(p, new Point(r.Left+r.Width/2+2 , r.Top ), new Point(r.Right+2 , r.Top ));
                        info.Graphics.DrawLine(p, new Point(r.Left + r.Width / 2 + 2, r.Bottom ), new Point(r.Right + 2, r.Bottom));
                        // Integer halving puts this bar at the right edge only for even widths; a
                        // width of 15 gives 7 plus 7 = 14, one pixel short of Right.
                        info.Graphics.DrawLine(Pens.Red, new Point(r.Left + r.Width / 2 + r.Width/2, r.Top), new Point(r.Left + r.Width / 2 + r.Width / 2, r.Bottom));

                    }

                    p.Dispose();
                }
                catch
                {

                }
            }
        }
    }
