/*
 * Provides a DevExpress popup editor for an integer rotation angle in degrees. The repository item
 * owns a knob control hosted in a popup container. Knob changes and popup close both copy the knob
 * value into Rotation, whose setter writes it as an int into the owning editor's EditValue. The
 * view info picks up int edit values as AssignedRotation. The painter draws a circle with a red
 * needle at that angle, then draws the text 30 pixels to the right. Static constructors on both
 * the item and the editor register the editor, item, view info and painter together under one
 * name.
 */
using System;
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
    /// The attribute names the static registration method below, which ties this item to its
    /// editor, view info and painter.
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKRotationEdit")]
    public class RepositoryItemGALVAVIKRotationEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The knob shown in the popup; its Value is what every rotation write-back reads.
        /// </summary>
        GALVAVIKKnobControl m_galvavikKnob;
        PopupContainerControl defControl;
        public RepositoryItemGALVAVIKRotationEdit()
        {
            m_galvavikKnob = new GALVAVIKKnobControl();
            // The knob covers a full circle from 0 to 359 degrees and steps 45 degrees on a large
            // change.
            m_galvavikKnob.SweepAngle = 360;
            m_galvavikKnob.StartAngle = 0;
            m_galvavikKnob.LargeChange = 45;
            m_galvavikKnob.Minimum = 0;
            m_galvavikKnob.Maximum = 359;

            defControl = new PopupContainerControl();
            defControl.Controls.Add(m_galvavikKnob);
            m_galvavikKnob.Dock = DockStyle.Fill;
            // Once the container is the popup, its OwnerEdit is the editor that opened it, and the
            // handlers below use it to reach that editor.
            PopupControl = defControl;
            defControl.Height = 90;
            defControl.MinimumSize = new Size(0, 0);
            m_galvavikKnob.PropertyChanged += new PropertyChangedEventHandler(M_galvavik_PropertyChanged);
            QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemVIZLTypeEdit_QueryPopUp);
            QueryCloseUp += new CancelEventHandler(RepositoryItemGALVAVIKRotationEdit_QueryCloseUp);
        }

        /// <summary>
        /// Before the popup opens, loads the editor's current angle into the knob. Only an int
        /// EditValue is taken; any other value leaves the knob where it was.
        /// </summary>
        void RepositoryItemVIZLTypeEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (defControl.OwnerEdit != null && defControl.OwnerEdit.EditValue is int)
            {
                int i = 0;
                if (int.TryParse(defControl.OwnerEdit.EditValue.ToString(), out i))
                {
                    m_galvavikKnob.Value = i;
                }
            }
        }
        /// <summary>
        /// Fires on any knob property change, so the editor value follows the knob live while the
        /// popup is open.
        /// </summary>
        private void M_galvavik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Rotation = m_galvavikKnob.Value;
        }

        /// <summary>
        /// Copies the knob value once more when the popup closes, so the last position is
        /// committed.
        /// </summary>
        void RepositoryItemGALVAVIKRotationEdit_QueryCloseUp(object sender, CancelEventArgs e)
        {
            Rotation = m_galvavikKnob.Value;
        }
        /// <summary>
        /// Registration runs the first time this type is used; the editor's static constructor does
        /// the same, so using either type triggers it.
        /// </summary>
        static RepositoryItemGALVAVIKRotationEdit()
        {
            RegisterGALVAVIKRotationEdit();
        }
        public static void RegisterGALVAVIKRotationEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKRotationEdit",
               typeof(GALVAVIKRotationEdit), typeof(RepositoryItemGALVAVIKRotationEdit), typeof(GALVAVIKRotationEditViewInfo),
               new GALVAVIKRotationEditPainter(), true, null));
        }

        public override string EditorTypeName { get { return "GALVAVIKRotationEdit"; } }

        /// <summary>
        /// Copies the base settings and, when the source is this same item type, its Rotation.
        /// EndUpdate sits in finally, so it runs on the early return and when base.Assign throws.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKRotationEdit source = item as RepositoryItemGALVAVIKRotationEdit;
                if (source == null) return;
                Rotation = source.Rotation;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so a rotation is never written into form code. The
        /// setter pushes the value to the owning editor as a boxed int.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float Rotation
        {
            get
            {
                return m_SelectedObject;
            }
            set
            {

                // The cast to int truncates toward zero, so a rotation of 45.9 reaches the editor
                // as 45 while this property keeps 45.9.
                m_SelectedObject = value;
                if (defControl.OwnerEdit != null)
                    defControl.OwnerEdit.EditValue = (int)value;
            }
        }

        float m_SelectedObject;

    }
    [ToolboxBitmap(typeof(GALVAVIKRotationEdit), "MyColorEdit.bmp")]
    public class GALVAVIKRotationEdit: PopupContainerEdit
    {
        static GALVAVIKRotationEdit()
        {
            RepositoryItemGALVAVIKRotationEdit.RegisterGALVAVIKRotationEdit();
        }

        public GALVAVIKRotationEdit()
        {

        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKRotationEdit"; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKRotationEdit Properties
        {
            get { return base.Properties as RepositoryItemGALVAVIKRotationEdit; }
        }
    }
    /// <summary>
    /// Holds the angle the painter reads; it is filled from the editor value, not from the
    /// repository item.
    /// </summary>
    public class GALVAVIKRotationEditViewInfo : ButtonEditViewInfo
    {
        public new RepositoryItemGALVAVIKRotationEdit MyRepositoryItem
        {
            get { return Item as RepositoryItemGALVAVIKRotationEdit; }
        }
        public GALVAVIKRotationEditViewInfo(RepositoryItem item)
            : base(item)
        {
            AssignedRotation = 0;
        }
        /// <summary>
        /// Copies AssignedRotation along with the base state, so a copied view info paints the same
        /// needle.
        /// </summary>
        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
            GALVAVIKRotationEditViewInfo info1 = info as GALVAVIKRotationEditViewInfo;
            AssignedRotation = info1.AssignedRotation;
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
                // Only int values update the angle; any other value, null included, keeps the
                // previous one.
                if (value is int)
                {
                    AssignedRotation = (int)value;
                }
            }
        }
        float m_rotation;
        public float AssignedRotation { get { return m_rotation; } set { m_rotation = value; } }
    }
    public class GALVAVIKRotationEditPainter : ButtonEditPainter
    {
        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            // Draws the dial first, then draws the text in bounds moved 30 pixels right and
            // narrowed by 30, so the text starts after the dial.
            drawRotationNode(info);
            Rectangle rr = new Rectangle(bounds.Left + 30, bounds.Top, bounds.Width - 30, bounds.Height);
            base.DrawString(info, rr, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {

            base.DrawContent(info);
        }
        void drawRotationNode(ControlGraphicsInfoArgs info)
        {
            int angle = 0;
            GALVAVIKRotationEditViewInfo galvavikInfo = info.ViewInfo as GALVAVIKRotationEditViewInfo;
            int.TryParse(galvavikInfo.AssignedRotation.ToString(), out angle);

            // The catch below is empty, so a failure while drawing the dial is swallowed and the
            // text is still drawn afterwards.
            try
            {
                Rectangle Content = info.ViewInfo.ContentRect;
                // The dial is a square whose side is the content height minus 5, placed 10 pixels
                // in and 2 down; a 20 pixel content height gives a 15 by 15 circle.
                Rectangle r = new Rectangle(Content.Left + 10, info.ViewInfo.ContentRect.Top + 2, info.ViewInfo.ContentRect.Height - 5, info.ViewInfo.ContentRect.Height - 5);
                Pen p = new Pen(info.ViewInfo.PaintAppearance.ForeColor);
                info.Graphics.DrawEllipse(p, r);

                Point center = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
                int radius = r.Width / 2;
                // Degrees become radians and are negated because screen Y grows downward, so
                // positive angles turn counterclockwise. For 90, radian is -pi/2, cos is 0 and sin
                // is -1, so the needle ends one radius straight above the center.
                double radian = -galvavikInfo.AssignedRotation * Math.PI / 180;

                PointF pt = new PointF(0, 0);
                pt.X = center.X + (float)((double)radius * Math.Cos(radian));
                pt.Y = center.Y + (float)((double)radius * Math.Sin(radian));
                info.Graphics.DrawLine(new Pen(Brushes.Red, 1), center, pt);
                p.Dispose();
            }
            catch
            {

            }
         }
    }
}
