// Stand-in for VectorDraw (VectorDraw.Professional.vdObjects, vdPrimaries, vdCollections): the drawing
// model as plain data - the document with its layouts, layers, blocks, styles, line types, selections,
// handles and extended data - with only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdObjects
{
    /// <summary>An object's handle: a number unique in its document.</summary>
    public class vdHandle
    {
        public ulong Value;

        public vdHandle() { }
        public vdHandle(ulong value) { Value = value; }
        public vdHandle(long value) { Value = (ulong)value; }
        public vdHandle(string text) { Value = Parse(text); }

        public static ulong Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            ulong v;
            return ulong.TryParse(text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v) ? v : 0;
        }
        public override string ToString() { return Value.ToString("X", CultureInfo.InvariantCulture); }
        public string ToStringValue() { return ToString(); }
        public override bool Equals(object obj) { vdHandle h = obj as vdHandle; return h != null && h.Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public static implicit operator ulong(vdHandle h) { return h == null ? 0 : h.Value; }
    }

    /// <summary>One piece of extended data stored on an object.</summary>
    public class vdXProperty
    {
        public enum TransformationType { None = 0, Point = 1, Distance = 2, Angle = 3 }

        public string Name;
        public object PropValue;
        public TransformationType TransformID;

        public vdXProperty() { }
        public vdXProperty(string name) { Name = name; }
        public void SetUnRegisterDocument(vdDocument doc) { }
        public void setDocumentDefaults() { }
        public object Clone() { return new vdXProperty(Name) { PropValue = PropValue, TransformID = TransformID }; }
    }

    public class vdXProperties : List<vdXProperty>
    {
        public vdXProperty FindName(string name)
        {
            foreach (vdXProperty p in this) if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) return p;
            return null;
        }
        public vdXProperty Add(string name)
        {
            vdXProperty p = FindName(name);
            if (p == null) { p = new vdXProperty(name); base.Add(p); }
            return p;
        }
        public bool AddItem(vdXProperty p) { if (p == null) return false; base.Add(p); return true; }
        public void RemoveItem(vdXProperty p) { Remove(p); }
        public void RemoveAll() { Clear(); }
    }

    /// <summary>Base of every object the document holds.</summary>
    public class vdBaseObject : VectorDraw.Professional.UndoRedo.ISupportUndoStream
    {
        private vdDocument document;
        private vdHandle handle = new vdHandle();
        private vdXProperties xproperties = new vdXProperties();

        public vdDocument Document { get { return document; } set { document = value; } }
        public vdHandle Handle { get { return handle; } set { handle = value ?? new vdHandle(); } }
        public vdXProperties XProperties { get { return xproperties; } }
        public bool Deleted { get; set; }
        public vdUndoHistory UndoHistory { get { return document != null ? document.UndoHistory : null; } }

        /// <summary>Joins the object to a document; it gets a handle there.</summary>
        public virtual void SetUnRegisterDocument(vdDocument doc)
        {
            document = doc;
            if (doc != null && handle.Value == 0) handle = doc.NewHandle();
        }
        public virtual void setDocumentDefaults() { }
        public virtual void Update() { }
        public virtual void Invalidate() { if (document != null) document.Invalidate(); }
        public virtual void MatchProperties(vdPrimary other, vdDocument doc) { }
        public virtual void MatchProperties(vdPrimary other) { MatchProperties(other, document); }

        /// <summary>A copy for the given document: same data and extended data, a new handle there.</summary>
        public virtual vdBaseObject Clone(vdDocument doc)
        {
            vdBaseObject copy = (vdBaseObject)MemberwiseClone();
            copy.handle = new vdHandle();
            copy.xproperties = new vdXProperties();
            foreach (vdXProperty p in xproperties) copy.xproperties.AddItem(new vdXProperty(p.Name) { PropValue = p.PropValue, TransformID = p.TransformID });
            copy.CopyDeep(this);
            copy.SetUnRegisterDocument(doc);
            return copy;
        }
        /// <summary>Deep-copies the owned parts after the memberwise copy (overridden where needed).</summary>
        protected virtual void CopyDeep(vdBaseObject source) { }
    }

    public class vdArgumentException : ArgumentException
    {
        public vdArgumentException(string message) : base(message) { }
    }

    public class vdPrimary : vdBaseObject
    {
        /// <summary>The filter type name of polylines.</summary>
        public const string cdbPolyline = "VDPOLYLINE";
        public string Label { get; set; }
        public vdPrimary Owner { get; set; }
    }

    public class vdBaseObjectExpandableObjectConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public static bool IsPropertiesReadOnly { get; set; }
    }

    public class vdFilterObject
    {
        public enum TYPE { INSERT, POLYLINE, LINE, TEXT, MTEXT, CIRCLE, ARC, RECT, POINT, IMAGE, ATTRIB }

        public vdFilterObjectStrings Types = new vdFilterObjectStrings();
        public vdFilterObjectStrings Layers = new vdFilterObjectStrings();
        public vdFilterObjectStrings LayOuts = new vdFilterObjectStrings();
        public bool NestedObjects;
        /// <summary>-1: visible figures only; 0 or 1: invisible figures too.</summary>
        public int Visible;

        /// <summary>Whether the figure passes: its type (by class or drawing-file name), layer and layout.</summary>
        public bool Matches(vdFigure fig, vdLayout layout)
        {
            if (Types.Count > 0)
            {
                string cls = fig.GetType().Name.ToUpperInvariant();
                string bare = cls.StartsWith("VD") ? cls.Substring(2) : cls;
                bool ok = false;
                // An item may list several types, "Text,MText": any of them matches.
                foreach (string t in string.Join(",", Types).Split(','))
                {
                    string u = t.Trim().ToUpperInvariant();
                    if (u.StartsWith("VDOBJ_")) u = "VD" + u.Substring(6).TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                    // The engine's wires: the program reads them as its cables, which are polylines.
                    if (u == "VDWIRE") u = "VDPOLYLINE";
                    if (u == cls || u == bare || u == "LW" + bare) { ok = true; break; }
                }
                if (!ok) return false;
            }
            if (Layers.Count > 0 && (fig.Layer == null || !Layers.Contains(fig.Layer.Name, StringComparer.OrdinalIgnoreCase))) return false;
            if (LayOuts.Count > 0 && layout != null && !LayOuts.Contains(layout.Name, StringComparer.OrdinalIgnoreCase)) return false;
            if (Visible < 0 && !fig.Visible) return false;
            return true;
        }
    }

    public class vdFilterObjectStrings : List<string>
    {
        public void AddItem(object item) { Add(item == null ? "" : item.ToString()); }
        public void RemoveAll() { Clear(); }
        public bool Contains(string s, IEqualityComparer<string> cmp) { foreach (string x in this) if (cmp.Equals(x, s)) return true; return false; }
    }

    /// <summary>The 256-colour index palette, with the background and foreground colours of the view.</summary>
    public class vdPalette : List<vdColor>
    {
        public vdPalette()
        {
            Color[] std = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.White, Color.Gray, Color.Silver };
            // The index colours are computed rather than taken from a fixed table, so they only
            // come close to the standard index palette. For example, index 255 comes out as grey
            // 251 (51 + 5 × 40), where the standard palette gives white, and the odd hue indexes
            // here are simply half saturation.
            for (int i = 0; i < 256; i++)
            {
                if (i < std.Length) Add(new vdColor(std[i]));
                else if (i >= 250) { int g = 51 + (i - 250) * 40; Add(new vdColor(Color.FromArgb(g, g, g))); }
                else
                {
                    // Hue steps of 15 degrees, five shades each, as the index palette runs.
                    double hue = ((i - 10) / 10) * 15.0;
                    double v = 1.0 - ((i % 10) / 2) * 0.15;
                    Add(new vdColor(FromHsv(hue, (i % 2 == 0) ? 1.0 : 0.5, v)));
                }
            }
            Background = Color.Black;
            Forground = Color.White;
        }

        private static Color FromHsv(double h, double s, double v)
        {
            int hi = (int)(h / 60) % 6; double f = h / 60 - Math.Floor(h / 60);
            int V = (int)(v * 255), p = (int)(v * (1 - s) * 255), q = (int)(v * (1 - f * s) * 255), t = (int)(v * (1 - (1 - f) * s) * 255);
            switch (hi)
            {
                case 0: return Color.FromArgb(V, t, p);
                case 1: return Color.FromArgb(q, V, p);
                case 2: return Color.FromArgb(p, V, t);
                case 3: return Color.FromArgb(p, q, V);
                case 4: return Color.FromArgb(t, p, V);
                default: return Color.FromArgb(V, p, q);
            }
        }

        public Color Background { get; set; }
        public Color Forground { get; set; }
    }

    /// <summary>A pen colour: by layer, by block, an index of the palette or a true colour.</summary>
    public class vdColor
    {
        public enum ColorType { ByLayer = 0, ByBlock = 1, ctBYCOLOR = 2, ctByColor = 2, Grey = 3, White = 4, Black = 5 }

        private ColorType type = ColorType.ByLayer;
        private Color color = Color.White;
        private short index = -1;

        public vdColor() { }
        public vdColor(Color c) { SystemColor = c; }
        public vdColor(ColorType t)
        {
            type = t;
            if (t == ColorType.Grey) { type = ColorType.ctBYCOLOR; color = Color.Gray; }
            else if (t == ColorType.White) { type = ColorType.ctBYCOLOR; color = Color.White; }
            else if (t == ColorType.Black) { type = ColorType.ctBYCOLOR; color = Color.Black; }
        }

        // Not written with the colour: a saved colour read back would add the palette's 256 colours to a new one's.
        [System.Xml.Serialization.XmlIgnore]
        public vdPalette Palette { get; set; }
        public ColorType ColorFlag { get { return type; } set { type = value; } }
        public bool ByLayer { get { return type == ColorType.ByLayer; } set { if (value) { type = ColorType.ByLayer; index = -1; } else if (type == ColorType.ByLayer) type = ColorType.ctBYCOLOR; } }
        public bool ByBlock { get { return type == ColorType.ByBlock; } set { if (value) { type = ColorType.ByBlock; index = -1; } else if (type == ColorType.ByBlock) type = ColorType.ctBYCOLOR; } }
        public Color SystemColor
        {
            get { return color; }
            set { color = value; type = ColorType.ctBYCOLOR; index = -1; }
        }
        public short ColorIndex
        {
            get { return index; }
            set
            {
                index = value; type = ColorType.ctBYCOLOR;
                vdPalette p = Palette ?? DefaultPalette;
                if (value >= 0 && value < p.Count) color = p[value].SystemColor;
            }
        }
        public byte Red { get { return color.R; } set { color = Color.FromArgb(color.A, value, color.G, color.B); type = ColorType.ctBYCOLOR; index = -1; } }
        public byte Green { get { return color.G; } set { color = Color.FromArgb(color.A, color.R, value, color.B); type = ColorType.ctBYCOLOR; index = -1; } }
        public byte Blue { get { return color.B; } set { color = Color.FromArgb(color.A, color.R, color.G, value); type = ColorType.ctBYCOLOR; index = -1; } }
        public byte AlphaBlending { get { return color.A; } set { color = Color.FromArgb(value, color.R, color.G, color.B); } }
        public bool IsForGround { get { return type == ColorType.ctBYCOLOR && index == 7; } set { if (value) ColorIndex = 7; } }
        public bool IsBackGround { get { return type == ColorType.ctBYCOLOR && index == 0; } set { if (value) ColorIndex = 0; } }

        internal static readonly vdPalette DefaultPalette = new vdPalette();

        public void FromSystemColor(Color c) { SystemColor = c; }
        public void FromInt32(int argb) { SystemColor = Color.FromArgb(argb); }
        public int ToInt32() { return color.ToArgb(); }
        public Color AsSystemColor() { return color; }
        public void CopyFrom(vdColor other)
        {
            if (other == null) return;
            type = other.type; color = other.color; index = other.index; Palette = other.Palette;
        }
        public vdColor Clone() { vdColor c = new vdColor(); c.CopyFrom(this); return c; }

        /// <summary>Reads "ByLayer", "ByBlock", an index ("3"), a packed red-green-blue number ("16711935", as the settings keep the grip colour), "r,g,b" or a colour name.</summary>
        public bool FromString(string s)
        {
            if (s == null) return false;
            string t = s.Trim();
            if (t.Equals("ByLayer", StringComparison.OrdinalIgnoreCase)) { ByLayer = true; return true; }
            if (t.Equals("ByBlock", StringComparison.OrdinalIgnoreCase)) { ByBlock = true; return true; }
            short idx;
            if (short.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out idx)) { ColorIndex = idx; return true; }
            int packed;
            if (int.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out packed)) { SystemColor = Color.FromArgb(255, Color.FromArgb(packed)); return true; }
            string[] parts = t.Trim('(', ')').Split(',');
            if (parts.Length >= 3)
            {
                byte r, g, b;
                if (byte.TryParse(parts[0].Trim(), out r) && byte.TryParse(parts[1].Trim(), out g) && byte.TryParse(parts[2].Trim(), out b))
                {
                    SystemColor = Color.FromArgb(r, g, b);
                    return true;
                }
                return false;
            }
            Color named = Color.FromName(t);
            if (named.IsKnownColor) { SystemColor = named; return true; }
            return false;
        }

        public override string ToString()
        {
            if (type == ColorType.ByLayer) return "ByLayer";
            if (type == ColorType.ByBlock) return "ByBlock";
            if (index >= 0) return index.ToString(CultureInfo.InvariantCulture);
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", color.R, color.G, color.B);
        }
    }

}

namespace VectorDraw.Professional.vdPrimaries
{
    using VectorDraw.Professional.vdObjects;

    /// <summary>Base of every drawable figure.</summary>
    public class vdFigure : vdPrimary
    {
        private vdColor penColor = new vdColor();
        public enum VisibilityEnum { Visible = 0, Invisible = 1 }

        private bool visible = true;

        public vdColor PenColor { get { return penColor; } set { penColor = value ?? new vdColor(); } }
        public double PenWidth { get; set; }
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_BYLAYER;
        public vdLayer Layer { get; set; }
        public string ToolTip { get; set; }
        public bool HighLight { get; set; }
        public bool ShowGrips { get; set; }
        public bool Visible { get { return visible; } set { visible = value; } }
        public VisibilityEnum visibility { get { return visible ? VisibilityEnum.Visible : VisibilityEnum.Invisible; } set { visible = value == VisibilityEnum.Visible; } }
        public double Thickness { get; set; }

        public override void setDocumentDefaults()
        {
            vdDocument doc = Document;
            if (doc == null) return;
            if (Layer == null) Layer = doc.ActiveLayer;
            if (LineType == null) LineType = doc.LineTypes.FindName("BYLAYER");
        }

        /// <summary>Extents of the figure in world coordinates.</summary>
        public virtual Box BoundingBox { get { Box b = new Box(); foreach (gPoint p in GetGripPoints()) b.AddPoint(p); return b; } }
        /// <summary>The figure's grip (key) points.</summary>
        public virtual gPoints GetGripPoints() { return new gPoints(); }
        /// <summary>Moves the grips of the given indexes by an offset.</summary>
        public virtual void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz) { }
        /// <summary>The figure broken into simpler figures (copies); null when it has no parts.</summary>
        public virtual vdEntities Explode() { return null; }
        /// <summary>Applies the matrix to the figure's geometry.</summary>
        public virtual void Transformby(Matrix mat) { }
        /// <summary>Draws the figure with the render.</summary>
        public virtual void Draw(vdRender render) { }
        /// <summary>Points where the figure meets another figure.</summary>
        public bool IntersectWith(vdFigure other, VdConstInters mode, gPoints result)
        {
            // This stub intersects only the straight segments that GetSegmentsPoints returns for
            // both figures. Any figure that doesn't override that method is therefore matched by
            // its bounding rectangle, whereas VectorDraw intersects the figures' true curves.
            gPoints a = GetSegmentsPoints(); gPoints b = other.GetSegmentsPoints();
            bool extendThis = mode == VdConstInters.VdIntExtendThis || mode == VdConstInters.VdIntExtendBoth;
            bool extendOther = mode == VdConstInters.VdIntExtendArg || mode == VdConstInters.VdIntExtendBoth;
            int found = 0;
            for (int i = 1; i < a.Count; i++)
                for (int j = 1; j < b.Count; j++)
                {
                    gPoint r = new gPoint();
                    if (!Globals.IntersectionLL2D(a[i - 1], a[i], b[j - 1], b[j], r)) continue;
                    bool onA = extendThis || Globals.PointOnLine(a[i - 1], a[i], r, 1e-6);
                    bool onB = extendOther || Globals.PointOnLine(b[j - 1], b[j], r, 1e-6);
                    if (onA && onB) { result.Add(r); found++; }
                }
            return found > 0;
        }
        /// <summary>The figure as a chain of straight segments (for intersections and picking).</summary>
        public virtual gPoints GetSegmentsPoints()
        {
            // A figure type that doesn't override this method gets the closed outline of its
            // bounding box: the four corners with the first repeated, for five points. Picking,
            // fence selection and IntersectWith all read this chain, so for such figures they
            // behave as if the figure were that rectangle.
            Box b = BoundingBox; gPoints r = new gPoints();
            if (b.IsEmpty) return r;
            r.Add(b.LowerLeft); r.Add(b.LowerRight); r.Add(b.UpperRight); r.Add(b.UpperLeft); r.Add(b.LowerLeft);
            return r;
        }

        protected override void CopyDeep(vdBaseObject source)
        {
            penColor = ((vdFigure)source).penColor.Clone();
        }

        /// <summary>Takes the other figure's layer, colour, line type and weight (the document's entries of
        /// the same names when the other lies in another document).</summary>
        public override void MatchProperties(vdPrimary other, vdDocument doc)
        {
            vdFigure o = other as vdFigure;
            if (o == null) return;
            Layer = o.Layer == null || doc == null || o.Layer.Document == doc ? o.Layer : doc.Layers.Add(o.Layer.Name);
            LineType = o.LineType == null || doc == null || o.LineType.Document == doc ? o.LineType : doc.LineTypes.Add(o.LineType.Name);
            PenColor = o.PenColor.Clone();
            LineWeight = o.LineWeight;
        }
    }

    /// <summary>A named table entry (layer, text style, line type, block...).</summary>
    public class vdNamedPrimary : vdPrimary
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Name; }
    }

    public class vdLayer : vdNamedPrimary
    {
        [NeedRedraw] public vdColor PenColor { get; set; } = new vdColor(Color.White);
        [NeedRedraw] public vdLineType LineType { get; set; }
        [NeedRedraw] public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_DEFAULT;
        [NeedRedraw] public bool Frozen { get; set; }
        public bool Lock { get; set; }
        [NeedRedraw] public bool _LayerOn { get; set; } = true;
        public bool Plot { get; set; } = true;
        public vdEntities Entities
        {
            get
            {
                // The figures that lie on this layer, in model space.
                vdEntities r = new vdEntities();
                if (Document != null) foreach (vdFigure f in Document.Model.Entities) if (f.Layer == this) r.Add(f);
                return r;
            }
        }
        public override void MatchProperties(vdPrimary other, vdDocument doc)
        {
            vdLayer l = other as vdLayer;
            if (l == null) return;
            PenColor = l.PenColor.Clone(); LineType = l.LineType; LineWeight = l.LineWeight; Frozen = l.Frozen; Lock = l.Lock; _LayerOn = l._LayerOn;
        }
    }

    public class vdTextstyle : vdNamedPrimary
    {
        [NeedRedraw] public string FontFile { get; set; } = "Arial";
        [NeedRedraw] public double Height { get; set; }
        [NeedRedraw] public double WidthFactor { get; set; } = 1.0;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
    }

    public class vdLineType : vdNamedPrimary
    {
        public DoubleArray Segments { get; set; } = new DoubleArray();
        public grLineType GetgrLineType() { return new grLineType(Segments); }
    }

    public class vdDimstyle : vdNamedPrimary
    {
        public double TextHeight { get; set; } = 1.0;
    }

    public class vdImageDef : vdNamedPrimary
    {
        public string FileName { get; set; }
        public Image Bitmap { get; set; }
    }

    public class vdHatchPattern : vdNamedPrimary { }

    public class vdBlock : vdNamedPrimary
    {
        private vdEntities entities = new vdEntities();
        public vdEntities Entities { get { return entities; } set { entities = value ?? new vdEntities(); entities.Owner = Document; } }
        public gPoint Origin { get; set; } = new gPoint();
        public bool IsXref { get; set; }
        public bool VisibleOnForms { get; set; } = true;

        public Box BoundingBox() { return entities.GetBoundingBox(true, false); }
        public override void Update() { foreach (vdFigure f in entities) f.Update(); }
        public override void SetUnRegisterDocument(vdDocument doc)
        {
            base.SetUnRegisterDocument(doc);
            entities.Owner = doc;
            foreach (vdFigure f in entities) f.SetUnRegisterDocument(doc);
        }
        protected override void CopyDeep(vdBaseObject source)
        {
            entities = new vdEntities { Owner = ((vdBlock)source).entities.Owner };
            foreach (vdFigure f in ((vdBlock)source).entities) entities.AddItem((vdFigure)f.Clone(null));
            Origin = ((vdBlock)source).Origin.Clone();
        }
    }

    /// <summary>A layout: model space or a paper space, with its figures and its view.</summary>
    public class vdLayout : vdNamedPrimary
    {
        private vdEntities entities = new vdEntities();
        private vdRender render;

        public vdEntities Entities { get { return entities; } set { entities = value ?? new vdEntities(); entities.Owner = Document; entities.ReportsAdditions = true; } }
        public bool IsModel { get { return Document != null && Document.Model == this; } }
        private gPoint viewCenter = new gPoint();
        private double viewSize = 100.0;
        /// <summary>The view's centre and height; a change is reported as a modification of the layout
        /// (the drawing itself stays unmodified).</summary>
        public gPoint ViewCenter { get { return viewCenter; } set { viewCenter = value; if (Document != null) Document.RaiseViewChanged(this, "ViewCenter"); } }
        public double ViewSize { get { return viewSize; } set { viewSize = value; if (Document != null) Document.RaiseViewChanged(this, "ViewSize"); } }
        public vdPrint Printer { get; } = new vdPrint();
        public vdViewport ActiveViewPort { get; set; }
        public Box Limits { get; set; } = new Box(new gPoint(0, 0), new gPoint(420, 297));
        public vdDocument ActiveDocument { get { return Document; } }
        public vdRender Render { get { if (render == null) render = new vdRender(this); return render; } }
        public vdActionUtility ActionUtility { get { return Document.ActionUtility; } }
        /// <summary>The actions running on the layout: the idle command loop first, then each waiting request.</summary>
        public List<BaseAction> OverAllActiveActions { get { return Document.RunningActions; } }
        public BaseAction OverAllActiveAction { get { List<BaseAction> a = OverAllActiveActions; return a[a.Count - 1]; } }
        public BaseAction ActiveAction { get { return OverAllActiveAction; } }

        public void Redraw() { if (Document != null) Document.Redraw(true); }
        public override void Invalidate() { Redraw(); }
        public override void Update() { foreach (vdFigure f in entities) f.Update(); }

        public void ZoomExtents()
        {
            Box b = entities.GetBoundingBox(true, false);
            if (b.IsEmpty) { ViewCenter = new gPoint(); ViewSize = 100.0; return; }
            ViewCenter = b.MidPoint;
            double aspect = Render.AspectRatio;
            ViewSize = Math.Max(b.Height, b.Width / aspect) * 1.05;
            if (ViewSize <= 0) ViewSize = 1.0;
        }

        /// <summary>The topmost figure within the pick size (pixels) of the pixel point.</summary>
        public vdFigure GetEntityFromPoint(Point pixel, int pickSize, bool nested)
        {
            // The nested argument is ignored here, so the result is always a top-level figure of
            // the layout. In VectorDraw, nested picking can instead return a figure that lies
            // inside a block insert.
            return FigureAt(Render.PixelToWorld(pixel.X, pixel.Y), Render.PixelSize * pickSize);
        }
        public vdFigure GetEntityFromPoint(Point pixel, int pickSize) { return GetEntityFromPoint(pixel, pickSize, false); }
        internal vdFigure FigureAt(gPoint world, double tolerance)
        {
            for (int i = entities.Count - 1; i >= 0; i--)
            {
                vdFigure f = entities[i];
                if (!f.Visible || f.Deleted) continue;
                if (vdEntities.FigureNear(f, world, tolerance)) return f;
            }
            return null;
        }
        /// <summary>The figures' key points within the pick size (pixels) of the pixel point, nearest first.</summary>
        public OsnapPoints GetOsnapPoints(Point pixel, int pickSize, gPoint viewPoint, object filter, OsnapMode mode, object exclude, bool nested)
        {
            // The stub ignores viewPoint, filter, mode, exclude and nested. It only yields grip
            // points tagged END and attribute insertion points tagged INS, whereas VectorDraw
            // returns the snap kinds the mode asks for, such as midpoints, centres or
            // intersections.
            return OsnapPointsNear(Render.PixelToWorld(pixel.X, pixel.Y), Render.PixelSize * pickSize);
        }
        /// <summary>The figures' grip points and the insertion points of the inserts' attributes within
        /// the distance of the world point, nearest first.</summary>
        internal OsnapPoints OsnapPointsNear(gPoint world, double tolerance)
        {
            OsnapPoints r = new OsnapPoints();
            foreach (vdFigure f in entities)
            {
                if (f.Deleted || !f.Visible) continue;
                foreach (gPoint g in f.GetGripPoints()) if (g.Distance2D(world) <= tolerance) r.Add(new OsnapPoint(g, OsnapMode.END));
                vdInsert ins = f as vdInsert;
                if (ins != null) foreach (vdAttrib a in ins.Attributes) if (a.InsertionPoint.Distance2D(world) <= tolerance) r.Add(new OsnapPoint(a.InsertionPoint, OsnapMode.INS));
            }
            r.Sort((a, b) => a.Distance2D(world).CompareTo(b.Distance2D(world)));
            return r;
        }
        /// <summary>Draws the layout's figures into the graphics, fitted to its size.</summary>
        public void RenderToGraphics(Graphics g, Box extents, int width, int height)
        {
            vdRender r = new vdRender(this);
            // The picture is fitted to its own box: the layout's view is left as it was.
            gPoint center = ViewCenter; double size = ViewSize;
            r.Attach(g, width, height);
            if (extents != null && !extents.IsEmpty) r.FitTo(extents); else r.FitTo(entities.GetBoundingBox(true, false));
            r.DrawEntities(entities);
            ViewCenter = center; ViewSize = size;
        }
        public void RefreshGraphicsControl(System.Windows.Forms.Control c) { if (c != null) c.Invalidate(); }

        public override void SetUnRegisterDocument(vdDocument doc)
        {
            base.SetUnRegisterDocument(doc);
            entities.Owner = doc;
            entities.ReportsAdditions = true;
            foreach (vdFigure f in entities) f.SetUnRegisterDocument(doc);
        }
    }
}

namespace VectorDraw.Professional.vdCollections
{
    using VectorDraw.Professional.vdObjects;

    /// <summary>An ordered list of figures (a layout's or a block's).</summary>
    public class vdEntities : List<vdFigure>
    {
        /// <summary>The document of the layout or block holding the list (null for a loose list).</summary>
        internal vdDocument Owner;
        /// <summary>Set on a layout's list: additions are reported to the document.</summary>
        internal bool ReportsAdditions;

        public bool AddItem(vdFigure fig)
        {
            if (fig == null) return false;
            if (Owner != null && (fig.Document == null || fig.Handle.Value == 0)) fig.SetUnRegisterDocument(Owner);
            Add(fig);
            if (ReportsAdditions && Owner != null) Owner.RaiseAfterAddItem(fig);
            return true;
        }
        public bool RemoveItem(vdFigure fig) { return Remove(fig); }
        public void RemoveAll() { Clear(); }
        public bool FindItem(vdFigure fig) { return Contains(fig); }
        public void ChangeOrder(vdFigure fig, bool moveToBack)
        {
            if (!Remove(fig)) return;
            if (moveToBack) Insert(0, fig); else Add(fig);
        }
        public Box GetBoundingBox(bool visibleOnly, bool ignoreLayers)
        {
            Box b = new Box();
            foreach (vdFigure f in this)
                if (!f.Deleted && (!visibleOnly || f.Visible)) b.AddBox(f.BoundingBox);
            return b;
        }
        public Box GetBoundingBox() { return GetBoundingBox(true, false); }

        internal static bool FigureNear(vdFigure f, gPoint p, double tolerance)
        {
            gPoints seg = f.GetSegmentsPoints();
            if (seg.Count == 1) return seg[0].Distance2D(p) <= tolerance;
            for (int i = 1; i < seg.Count; i++)
            {
                gPoint n;
                if (Globals.DistancePointSegment(seg[i - 1], seg[i], p, out n) <= tolerance) return true;
            }
            Box b = f.BoundingBox; b.AddWidth(tolerance);
            return (f is vdInsert || f is vdText) && b.PointInBox(p);
        }
    }

    /// <summary>A named selection set of figures.</summary>
    public class vdSelection : vdEntities
    {
        public enum AddItemCheck { Nochecking = 0, RemoveInVisibleEntities = 1, IsLocked = 2, NotAlreadyIn = 3 }

        public string Name { get; set; }
        public bool FreezeEvents { get; set; }
        public vdDocument Document { get; set; }

        public vdSelection() { }
        public vdSelection(string name) { Name = name; }

        /// <summary>The figure at the index; null past the end, as callers test an empty set's [0] with "is".</summary>
        public new vdFigure this[int index] { get { return index >= 0 && index < Count ? base[index] : null; } set { base[index] = value; } }

        public bool AddItem(vdFigure fig, bool checkExisting, AddItemCheck check)
        {
            if (fig == null) return false;
            if ((checkExisting || check == AddItemCheck.NotAlreadyIn) && Contains(fig)) return false;
            if (check == AddItemCheck.RemoveInVisibleEntities && !fig.Visible) return false;
            if (check == AddItemCheck.IsLocked && fig.Layer != null && fig.Layer.Lock) return false;
            Add(fig);
            return true;
        }
        /// <summary>
        /// The raiseEvents flag is ignored, so no selection events are raised from this stub,
        /// unlike VectorDraw, which raises them when the flag is set.
        /// </summary>
        public bool AddItem(vdFigure fig, bool checkExisting, AddItemCheck check, bool raiseEvents) { return AddItem(fig, checkExisting, check); }
        public void SetUnRegisterDocument(vdDocument doc) { Document = doc; }

        /// <summary>Fills the set from the active layout by the selecting mode and points (world).</summary>
        private bool selected;

        public void Select(RenderSelect.SelectingMode mode, gPoints points)
        {
            if (Document == null) return;
            selected = true;
            vdLayout layout = Document.ActiveLayOut;
            Clear();
            switch (mode)
            {
                case RenderSelect.SelectingMode.All:
                    foreach (vdFigure f in layout.Entities) if (!f.Deleted) Add(f);
                    break;
                case RenderSelect.SelectingMode.Last:
                case RenderSelect.SelectingMode.LastAdded:
                case RenderSelect.SelectingMode.LastToPrev:
                    if (layout.Entities.Count > 0) Add(layout.Entities[layout.Entities.Count - 1]);
                    break;
                case RenderSelect.SelectingMode.Fence:
                    if (points == null) return;
                    foreach (vdFigure f in layout.Entities)
                    {
                        if (f.Deleted) continue;
                        gPoints seg = f.GetSegmentsPoints();
                        bool hit = false;
                        for (int i = 1; i < points.Count && !hit; i++)
                            for (int j = 1; j < seg.Count && !hit; j++)
                            {
                                gPoint r = new gPoint();
                                hit = Globals.IntersectionLL2D(points[i - 1], points[i], seg[j - 1], seg[j], r)
                                      && Globals.PointOnLine(points[i - 1], points[i], r, 1e-6) && Globals.PointOnLine(seg[j - 1], seg[j], r, 1e-6);
                            }
                        if (hit) Add(f);
                    }
                    break;
                case RenderSelect.SelectingMode.BySingleEntity:
                    // With no point, the single figure is the one added last.
                    if (points == null || points.Count == 0) goto case RenderSelect.SelectingMode.Last;
                    vdFigure pick = layout.FigureAt(points[0], layout.Render.PixelSize * Document.GlobalRenderProperties.PickSize);
                    if (pick != null) Add(pick);
                    break;
                default:
                    if (points == null || points.Count < 2) return;
                    // Every window and polygon mode falls through to this branch and tests against
                    // the axis-aligned box around all the given points. A polygon pick therefore
                    // also takes figures that lie outside the polygon but inside its box, whereas
                    // VectorDraw tests the polygon's own outline.
                    Box area = new Box(); area.AddPoints(points);
                    bool inside = mode == RenderSelect.SelectingMode.Window || mode == RenderSelect.SelectingMode.WindowingInside
                                  || mode == RenderSelect.SelectingMode.ModeWindowIn || mode == RenderSelect.SelectingMode.polygonin;
                    foreach (vdFigure f in layout.Entities)
                    {
                        if (f.Deleted) continue;
                        Box fb = f.BoundingBox;
                        if (inside ? area.BoxInBox(fb) : area.IsIntersect(fb)) Add(f);
                    }
                    break;
            }
        }

        /// <summary>Right after Select, keeps the selected figures that pass the filter; otherwise fills
        /// the set with the figures of the filter's layouts (the active one by default) that pass it.</summary>
        public void ApplyFilter(vdFilterObject filter)
        {
            vdLayout active = Document != null ? Document.ActiveLayOut : null;
            if (selected) RemoveAll(f => !filter.Matches(f, active));
            else
            {
                Clear();
                if (Document == null) return;
                foreach (vdLayout layout in Document.AllLayouts())
                {
                    bool wanted = filter.LayOuts.Count > 0 ? filter.LayOuts.Contains(layout.Name, StringComparer.OrdinalIgnoreCase) : layout == active;
                    if (!wanted) continue;
                    foreach (vdFigure f in layout.Entities) if (!f.Deleted && filter.Matches(f, layout)) Add(f);
                }
            }
            selected = false;
        }
        public new void RemoveAll() { selected = false; Clear(); }
        /// <summary>Fills the set with every figure of the document's layouts that passes the filter.</summary>
        public void FilterSelect(vdFilterObject filter)
        {
            Clear();
            if (Document == null) return;
            foreach (vdLayout layout in Document.AllLayouts())
                foreach (vdFigure f in layout.Entities)
                    if (!f.Deleted && filter.Matches(f, layout)) Add(f);
        }
    }

    /// <summary>A table of named entries (layers, styles, blocks, layouts...).</summary>
    public class vdNamedCollection<T> : List<T> where T : vdNamedPrimary, new()
    {
        internal vdDocument document;

        public T FindName(string name)
        {
            if (name == null) return null;
            foreach (T item in this) if (string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase)) return item;
            return null;
        }
        /// <summary>The entry of that name, created when there is none.</summary>
        public T Add(string name)
        {
            T item = FindName(name);
            if (item != null) return item;
            item = new T();
            item.Name = name;
            item.SetUnRegisterDocument(document);
            item.setDocumentDefaults();
            base.Add(item);
            return item;
        }
        public bool AddItem(T item)
        {
            if (item == null || FindName(item.Name) != null) return false;
            if (document != null) item.SetUnRegisterDocument(document);
            base.Add(item);
            return true;
        }
        public bool RemoveItem(T item) { return Remove(item); }
        public void RemoveAll() { Clear(); }
        public string[] GetNames() { List<string> r = new List<string>(); foreach (T i in this) r.Add(i.Name); return r.ToArray(); }
        /// <summary>Removes the entries no figure refers to, keeping the named ones.</summary>
        protected int PurgeUnused(Func<vdFigure, vdNamedPrimary> use, string[] keep)
        {
            if (document == null) return 0;
            HashSet<vdNamedPrimary> used = new HashSet<vdNamedPrimary>();
            foreach (vdFigure f in document.AllFigures()) { vdNamedPrimary u = use(f); if (u != null) used.Add(u); }
            return RemoveAll(t => !used.Contains(t) && Array.IndexOf(keep, (t.Name ?? "").ToUpperInvariant()) < 0);
        }
    }

    public class vdLayers : vdNamedCollection<vdLayer>
    {
        /// <summary>Removes the layers no figure uses (layer "0" stays).</summary>
        public int Purge()
        {
            if (document == null) return 0;
            HashSet<vdLayer> used = document.UsedLayers();
            return RemoveAll(l => l.Name != "0" && !used.Contains(l) && l != document.ActiveLayer);
        }
    }

    public class vdTextstyles : vdNamedCollection<vdTextstyle>
    {
        public int Purge()
        {
            if (document == null) return 0;
            HashSet<vdTextstyle> used = new HashSet<vdTextstyle>();
            foreach (vdFigure f in document.AllFigures()) { vdText t = f as vdText; if (t != null && t.Style != null) used.Add(t.Style); }
            return RemoveAll(s => !string.Equals(s.Name, "Standard", StringComparison.OrdinalIgnoreCase) && !used.Contains(s) && s != document.ActiveTextStyle);
        }
    }

    public class vdLineTypes : vdNamedCollection<vdLineType>
    {
        public vdLineType Solid { get { return Add("CONTINUOUS"); } }
        public vdLineType DPIDash { get { vdLineType t = FindName("DPIDASH"); if (t == null) { t = Add("DPIDASH"); t.Segments.Add(0.5); t.Segments.Add(-0.25); } return t; } }
        public int Purge() { return PurgeUnused(f => f.LineType, new[] { "BYLAYER", "BYBLOCK", "CONTINUOUS" }); }
    }
    /// <summary>
    /// This stub's Purge removes every dimension style except "Standard", whether or not a figure
    /// uses it. A VectorDraw purge removes only the entries nothing refers to.
    /// </summary>
    public class vdDimstyles : vdNamedCollection<vdDimstyle> { public int Purge() { return RemoveAll(d => !string.Equals(d.Name, "Standard", StringComparison.OrdinalIgnoreCase)); } }
    public class vdImages : vdNamedCollection<vdImageDef> { public int Purge() { return PurgeUnused(f => f is vdImage ? ((vdImage)f).ImageDefinition : null, new string[0]); } }
    /// <summary>
    /// Purge here empties the whole table and returns how many entries it held, so patterns still
    /// in use are removed as well, unlike a VectorDraw purge, which keeps referenced entries.
    /// </summary>
    public class vdHatchPatterns : vdNamedCollection<vdHatchPattern> { public int Purge() { int n = Count; Clear(); return n; } }
    public class vdLayouts : vdNamedCollection<vdLayout> { }

    public class vdBlocks : vdNamedCollection<vdBlock>
    {
        /// <summary>Reads a drawing file into a block named after the file; an existing block of that
        /// name is kept unless redefine is set. Null when the file can't be read.</summary>
        public vdBlock AddFromFile(string fileName, bool redefine)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            vdBlock existing = FindName(name);
            if (existing != null && !redefine) return existing;
            vdDocument src = new vdDocument();
            if (!src.Open(fileName)) return null;
            vdBlock blk = existing ?? Add(name);
            blk.Entities.Clear();
            foreach (vdFigure f in src.Model.Entities)
            {
                vdFigure copy = (vdFigure)f.Clone(document);
                copy.Layer = document.Layers.Add(f.Layer != null ? f.Layer.Name : "0");
                vdText t = copy as vdText;
                if (t != null && t.Style != null) t.Style = document.TextStyles.Add(t.Style.Name);
                vdInsert ins = copy as vdInsert;
                if (ins != null && ins.Block != null)
                {
                    vdBlock nested = document.Blocks.FindName(ins.Block.Name);
                    if (nested == null) { nested = (vdBlock)ins.Block.Clone(document); document.Blocks.AddItem(nested); }
                    ins.Block = nested;
                }
                blk.Entities.AddItem(copy);
            }
            return blk;
        }
        /// <summary>Removes the blocks no insert uses.</summary>
        public int Purge()
        {
            if (document == null) return 0;
            HashSet<vdBlock> used = new HashSet<vdBlock>();
            foreach (vdFigure f in document.AllFigures()) { vdInsert i = f as vdInsert; if (i != null && i.Block != null) used.Add(i.Block); }
            return RemoveAll(b => !used.Contains(b));
        }
    }

    /// <summary>The document's named selection sets.</summary>
    public class vdSelections : List<vdSelection>
    {
        internal vdDocument document;

        public vdSelection FindName(string name)
        {
            foreach (vdSelection s in this) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }
        public vdSelection Add(string name)
        {
            vdSelection s = FindName(name);
            if (s != null) return s;
            s = new vdSelection(name) { Document = document };
            base.Add(s);
            return s;
        }
        public bool AddItem(vdSelection s) { if (s == null) return false; s.Document = document; base.Add(s); return true; }
        public bool RemoveItem(vdSelection s) { return Remove(s); }
    }
}
