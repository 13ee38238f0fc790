// Stand-in for VectorDraw (VectorDraw.Render): a plain GDI+ render that draws the figures' outlines
// and texts in a view (centre and height in world units) and maps world points to pixels and back.
using System;
using System.Collections.Generic;
using System.Drawing;
using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
using InterpolationMode = System.Drawing.Drawing2D.InterpolationMode;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Render
{
    public class RenderSelect
    {
        public enum SelectingMode
        {
            None = 0, Window = 1, Crossing = 2, WindowingInside = 3, CrossingWindowRectangle = 4, Fence = 5, BySingleEntity = 6,
            All = 7, ssmAll = 7, Last = 8, LastEntity = 8, LastAdded = 9, LastToPrev = 10, ModeWindowIn = 11, polygonin = 12, AcVisibleMove = 13,
        }
    }

    /// <summary>Settings of grips, snaps and cursor that the views use.</summary>
    public class vdRenderGlobalProperties
    {
        [Flags] public enum ActionFlags { None = 0, ShowRubberBand = 1, ShowReferenceCross = 2 }
        public enum TransparentMethod { Real = 0, Pattern = 1 }
        public enum SelectionPreviewFlags { Off = 0, OnAction = 1, OnIdle = 2, All = 3 }

        public SelectionPreviewFlags SelectionPreview { get; set; }
        public vdRender.RenderingQualityMode ActionHighLightQuality { get; set; }
        public ActionFlags ActionProperties { get; set; }
        public Color CursorAxisColor { get; set; } = Color.White;
        public Color CursorPickColor { get; set; } = Color.White;
        public int CurveResolution { get; set; } = 500;
        public string CustomRenderTypeName { get; set; }
        public Color GridColor { get; set; } = Color.Gray;
        public vdRender.RenderingQualityMode LineDrawQualityMode { get; set; }
        public int MappedImageBoundWidth { get; set; }
        public int MaxBmpMemorySize { get; set; }
        public int OsnapSize { get; set; } = 16;
        public bool PickAdd { get; set; } = true;
        public Color ReferenceCrossColor { get; set; } = Color.White;
        public vdRender.RenderingQualityMode RenderingQuality { get; set; }
        public Color RubberBandColor { get; set; } = Color.White;
        public double SceneRotationSpeed { get; set; } = 1.0;
        public bool SectionClipCoverFaces { get; set; }
        public System.Windows.Forms.Keys SelectActionKey { get; set; } = System.Windows.Forms.Keys.Shift;
        public Color SelectingCrossColor { get; set; } = Color.Green;
        public Color SelectingWindowColor { get; set; } = Color.Blue;
        public bool ShowHatches { get; set; } = true;
        public bool StrechText { get; set; } = true;
        public int TimerBreakForDraw { get; set; }
        public TransparentMethod TransparencyMethod { get; set; }
        public bool UseControlWindow { get; set; } = true;
        public bool UseGLDIBBitmap { get; set; }
        public int PickSize { get; set; } = 5;
        public int GripSize { get; set; } = 8;
        public int AxisSize { get; set; } = 20;
        public int CrossSize { get; set; } = 20;
        public Color GripColor { get; set; } = Color.Blue;
        public Color OsnapColor { get; set; } = Color.Yellow;
        public bool ShowCursor { get; set; } = true;
        public bool EnableMiddleGripForPolylines { get; set; }
    }

    /// <summary>A line type's dash pattern as the render uses it.</summary>
    public class grLineType
    {
        public grLineType(DoubleArray segments) { Segments = segments; }
        public DoubleArray Segments { get; private set; }
    }

    public class vdGdiPenStyle
    {
        public vdGdiPenStyle() { }
        public vdGdiPenStyle(Color c, int alpha) { color = Color.FromArgb(alpha, c); }
        public Color color = Color.White;
        public object LineType;
        public float PenWidth = 1f;
    }

    /// <summary>Pixel bounds of a render's clip area, in world units.</summary>
    public class ClipBox
    {
        public double Xmin, Ymin, Xmax, Ymax;
        public Box ToBox() { return new Box(new gPoint(Xmin, Ymin), new gPoint(Xmax, Ymax)); }
    }

    public class vdRender
    {
        public enum DisplayMode { Wire2d = 0, Vector = 1, Shade = 2, ShadeOn = 3, Render = 4, PrintDevice = 5, PrintPreview = 6 }
        public enum RenderingQualityMode { HighSpeed = 0, Default = 1, MaximumQuality = 2 }

        private readonly vdLayout layout;
        private readonly Stack<Matrix> matrices = new Stack<Matrix>();
        private readonly Stack<vdGdiPenStyle> pens = new Stack<vdGdiPenStyle>();
        private gPoint viewCenter;
        private double viewSize;

        public vdRender(vdLayout layout) { this.layout = layout; }

        public Graphics graphics;
        public Point UpperLeft;
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 600;
        public DisplayMode Display { get; set; } = DisplayMode.Wire2d;
        public RenderingQualityMode RenderingQuality { get; set; } = RenderingQualityMode.Default;
        public bool IsPrinting { get; set; }
        public bool IsLock { get; private set; }
        public Box DrawingExtents { get; set; }
        public vdRenderGlobalProperties GlobalProperties
        {
            get { return layout != null && layout.Document != null ? layout.Document.GlobalRenderProperties : defaultProperties; }
        }
        private static readonly vdRenderGlobalProperties defaultProperties = new vdRenderGlobalProperties();

        public gPoint ViewCenter
        {
            get { return layout != null ? layout.ViewCenter : (viewCenter ?? new gPoint()); }
            set { if (layout != null) layout.ViewCenter = value; else viewCenter = value; }
        }
        public double ViewSize
        {
            get { return layout != null ? layout.ViewSize : (viewSize > 0 ? viewSize : 100.0); }
            set { if (layout != null) layout.ViewSize = value; else viewSize = value; }
        }
        public double AspectRatio { get { return Height > 0 ? (double)Width / Height : 1.0; } }
        /// <summary>World units per pixel.</summary>
        public double PixelSize { get { return ViewSize / Math.Max(1, Height); } }

        /// <summary>
        /// In this stub the matrix is always the identity, so only the centre and size set the
        /// pixel mapping. In VectorDraw this matrix carries the view's direction and rotation.
        /// </summary>
        public Matrix World2ViewMatrix { get { return new Matrix(); } }
        public Matrix View2PixelMatrix
        {
            get
            {
                Matrix m = new Matrix();
                gPoint c = ViewCenter;
                m.TranslateMatrix(-c.x, -c.y, 0);
                m.ScaleMatrix(1.0 / PixelSize, -1.0 / PixelSize, 1.0);
                m.TranslateMatrix(UpperLeft.X + Width / 2.0, UpperLeft.Y + Height / 2.0, 0);
                return m;
            }
        }
        public Matrix World2PixelMatrix { get { return View2PixelMatrix; } }
        /// <summary>The object-to-world matrix of what is being drawn.</summary>
        public Matrix CurrentMatrix { get { return matrices.Count > 0 ? matrices.Peek().Clone() : new Matrix(); } }
        public ClipBox ClipBounds
        {
            get
            {
                double ps = PixelSize; gPoint c = ViewCenter;
                return new ClipBox { Xmin = c.x - Width / 2.0 * ps, Xmax = c.x + Width / 2.0 * ps, Ymin = c.y - Height / 2.0 * ps, Ymax = c.y + Height / 2.0 * ps };
            }
        }

        public gPoint PixelToWorld(double px, double py)
        {
            gPoint c = ViewCenter; double ps = PixelSize;
            return new gPoint(c.x + (px - UpperLeft.X - Width / 2.0) * ps, c.y - (py - UpperLeft.Y - Height / 2.0) * ps, 0);
        }
        /// <summary>The view point under a pixel (view and world coincide in the stand-in).</summary>
        public gPoint Pixel2View(Point p) { return PixelToWorld(p.X, p.Y); }
        public PointF WorldToPixel(gPoint p)
        {
            gPoint w = matrices.Count > 0 ? matrices.Peek().Transform(p) : p;
            gPoint r = View2PixelMatrix.Transform(w);
            return new PointF((float)r.x, (float)r.y);
        }

        public void Attach(Graphics g, int width, int height) { graphics = g; Width = Math.Max(1, width); Height = Math.Max(1, height); }
        /// <summary>Sets the view on the box with a small margin.</summary>
        public void FitTo(Box b)
        {
            if (b == null || b.IsEmpty) return;
            ViewCenter = b.MidPoint;
            ViewSize = Math.Max(b.Height, b.Width / AspectRatio) * 1.05;
            if (ViewSize <= 0) ViewSize = 1.0;
        }
        public void UpdateProperties() { }
        public void Init() { }
        /// <summary>
        /// The body is empty and the clear argument is ignored, so nothing is wiped unless Clear is
        /// called. In VectorDraw, StartDraw begins the render's drawing pass and clears the surface
        /// when asked.
        /// </summary>
        public void StartDraw(bool clear) { }
        /// <summary>
        /// The body is empty, so nothing is flushed to the screen at the end of a pass. The figures
        /// are already drawn straight onto the attached Graphics.
        /// </summary>
        public void EndDraw() { }
        public void Clear(Color c) { if (graphics != null) graphics.Clear(c); }
        public void Lock() { IsLock = true; }
        public void UnLock() { IsLock = false; }

        public void PushMatrix(Matrix m)
        {
            Matrix r = m.Clone();
            if (matrices.Count > 0) r.Multiply(matrices.Peek());
            matrices.Push(r);
        }
        public void PushToViewMatrix() { matrices.Push(new Matrix()); }
        public void PopMatrix() { if (matrices.Count > 0) matrices.Pop(); }
        public void PushPenstyle(vdGdiPenStyle pen) { pens.Push(pen); }
        public void PopPenstyle() { if (pens.Count > 0) pens.Pop(); }

        public static void PrepareGraphicsHighSpeed(Graphics g)
        {
            if (g == null) return;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.InterpolationMode = InterpolationMode.Low;
        }
        public static double ColorDistance(Color a, Color b)
        {
            return Math.Sqrt((a.R - b.R) * (a.R - b.R) + (a.G - b.G) * (a.G - b.G) + (a.B - b.B) * (a.B - b.B));
        }

        // --- drawing
        private Color PenColorOf(vdFigure f)
        {
            if (pens.Count > 0) return pens.Peek().color;
            return OnBackground(FigureColorOf(f), layout != null && layout.Document != null ? layout.Document.Palette.Background : Color.Black);
        }
        private static Color FigureColorOf(vdFigure f)
        {
            if (f == null) return Color.White;
            if (f.PenColor.ByLayer && f.Layer != null) return f.Layer.PenColor.SystemColor;
            if (f.PenColor.ByLayer || f.PenColor.ByBlock) return Color.White;
            return f.PenColor.SystemColor;
        }
        /// <summary>A colour as it is drawn on the background: the background's own colour (white figures on the white background the settings give) is drawn in the colour that stands out from it.</summary>
        internal static Color OnBackground(Color c, Color back)
        {
            return c.ToArgb() != back.ToArgb() ? c : back.GetBrightness() > 0.5f ? Color.Black : Color.White;
        }
        private bool Visible(vdFigure f)
        {
            return f == null || (f.Visible && !f.Deleted && (f.Layer == null || (f.Layer._LayerOn && !f.Layer.Frozen)));
        }

        public void DrawEntities(IEnumerable<vdFigure> figures)
        {
            foreach (vdFigure f in figures) if (Visible(f)) f.Draw(this);
        }
        public void DrawLine(vdFigure f, gPoint a, gPoint b)
        {
            if (graphics == null || !Visible(f)) return;
            using (Pen p = new Pen(PenColorOf(f))) graphics.DrawLine(p, WorldToPixel(a), WorldToPixel(b));
        }
        public void DrawPolyline(vdFigure f, gPoints pts, vdHatchProperties hatch)
        {
            if (graphics == null || !Visible(f) || pts.Count < 2) return;
            PointF[] px = new PointF[pts.Count];
            for (int i = 0; i < pts.Count; i++) px[i] = WorldToPixel(pts[i]);
            if (hatch != null && hatch.FillMode == VdConstFill.VdFillModeSolid)
            {
                Color c = hatch.FillColor.ByLayer ? PenColorOf(f) : hatch.FillColor.SystemColor;
                using (Brush b = new SolidBrush(c)) graphics.FillPolygon(b, px);
            }
            using (Pen p = new Pen(PenColorOf(f))) graphics.DrawLines(p, px);
        }
        public void DrawPoint(vdFigure f, gPoint pt)
        {
            if (graphics == null || !Visible(f)) return;
            PointF p = WorldToPixel(pt);
            using (Pen pen = new Pen(PenColorOf(f))) { graphics.DrawLine(pen, p.X - 2, p.Y, p.X + 2, p.Y); graphics.DrawLine(pen, p.X, p.Y - 2, p.X, p.Y + 2); }
        }
        public void DrawText(vdText t)
        {
            if (graphics == null || !Visible(t) || string.IsNullOrEmpty(t.TextString)) return;
            Box b = t.BoundingBox;
            PointF a = WorldToPixel(b.UpperLeft), c = WorldToPixel(b.LowerRight);
            float h = Math.Abs(WorldToPixel(t.InsertionPoint).Y - WorldToPixel(new gPoint(t.InsertionPoint.x, t.InsertionPoint.y + t.Height)).Y);
            if (h < 1f) return;
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Min(h, 500f), GraphicsUnit.Pixel))
            using (Brush br = new SolidBrush(PenColorOf(t)))
                graphics.DrawString(t.TextString, font, br, Math.Min(a.X, c.X), Math.Min(a.Y, c.Y));
        }
        public void DrawImage(vdImage img)
        {
            if (graphics == null || !Visible(img)) return;
            Box b = img.BoundingBox;
            PointF a = WorldToPixel(b.UpperLeft), c = WorldToPixel(b.LowerRight);
            if (img.ImageDefinition != null && img.ImageDefinition.Bitmap != null)
                graphics.DrawImage(img.ImageDefinition.Bitmap, Math.Min(a.X, c.X), Math.Min(a.Y, c.Y), Math.Abs(c.X - a.X), Math.Abs(c.Y - a.Y));
            else DrawPolyline(img, img.GetSegmentsPoints(), null);
        }
        public void DrawInsert(vdInsert ins)
        {
            if (!Visible(ins)) return;
            if (ins.Block != null)
            {
                PushMatrix(ins.BlockMatrix);
                foreach (vdFigure f in ins.Block.Entities) if (!(f is vdAttribDef) && Visible(f)) f.Draw(this);
                PopMatrix();
            }
            foreach (vdAttrib a in ins.Attributes) if (!a.InVisibleMode) a.Draw(this);
        }
        public void DrawSolidBoundBox(object sender, Box box)
        {
            if (graphics == null || box == null || box.IsEmpty) return;
            PointF a = WorldToPixel(box.UpperLeft), c = WorldToPixel(box.LowerRight);
            using (Brush b = new SolidBrush(pens.Count > 0 ? pens.Peek().color : Color.White))
                graphics.FillRectangle(b, Math.Min(a.X, c.X), Math.Min(a.Y, c.Y), Math.Abs(c.X - a.X), Math.Abs(c.Y - a.Y));
        }
        public void DrawString(object sender, grTextStyle style, object extra, string text, Box box)
        {
            if (graphics == null || box == null || box.IsEmpty || string.IsNullOrEmpty(text)) return;
            PointF a = WorldToPixel(box.UpperLeft), c = WorldToPixel(box.LowerRight);
            float h = Math.Max(1f, Math.Abs(c.Y - a.Y));
            using (Font font = new Font(FontFamily.GenericSansSerif, h, GraphicsUnit.Pixel))
            using (Brush b = new SolidBrush(pens.Count > 0 ? pens.Peek().color : Color.White))
                graphics.DrawString(text, font, b, Math.Min(a.X, c.X), Math.Min(a.Y, c.Y));
        }
    }

    public class GDIPlusRender : vdRender
    {
        public GDIPlusRender(vdLayout layout) : base(layout) { }
    }

    /// <summary>A text style as the render uses it: measures a text's box.</summary>
    public class grTextStyle
    {
        public grTextStyle() { }
        public grTextStyle(string fontName) { FontName = fontName; }
        public string FontName { get; set; }
        public grTextStyle(vdTextstyle style) { Height = style != null && style.Height > 0 ? style.Height : 1.0; }
        public double Height { get; set; } = 1.0;
        /// <summary>The box of the text at the origin, one unit tall per line height, 0.8 wide per character.</summary>
        public Box GetBaseTextBox(string text, object extra)
        {
            double w = (text ?? "").Length * Height * 0.8;
            return new Box(new gPoint(0, 0), new gPoint(w, Height));
        }
    }
}
