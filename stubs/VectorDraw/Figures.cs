// Stand-in for VectorDraw (VectorDraw.Professional.vdFigures): lines, polylines with their vertexes,
// texts, attributes, circles, arcs, rectangles, points, images and block inserts, holding the
// properties the program sets and reads; grips, bounding boxes and transforms computed plainly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdFigures
{
    public class vdHatchProperties
    {
        public vdHatchProperties() { }
        public vdHatchProperties(VdConstFill mode) { FillMode = mode; }
        public VdConstFill FillMode { get; set; } = VdConstFill.VdFillModeNone;
        public vdColor FillColor { get; set; } = new vdColor();
        public vdColor FillBkColor { get; set; } = new vdColor();
        public string HatchPatternName { get; set; }
        public double HatchScale { get; set; } = 1.0;
        public double HatchAngle { get; set; }
        public void SetUnRegisterDocument(vdDocument doc) { }
        public vdHatchProperties Clone()
        {
            return new vdHatchProperties(FillMode) { FillColor = FillColor.Clone(), FillBkColor = FillBkColor.Clone(), HatchPatternName = HatchPatternName, HatchScale = HatchScale, HatchAngle = HatchAngle };
        }
    }

    /// <summary>A figure with a path (line, polyline, circle, arc, rectangle).</summary>
    public class vdCurve : vdFigure { }

    public class vdLine : vdCurve
    {
        public vdLine() { }
        public vdLine(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdLine(gPoint start, gPoint end) { StartPoint = start; EndPoint = end; }
        public vdLine(vdDocument doc, gPoint start, gPoint end) : this(doc) { StartPoint = start; EndPoint = end; }

        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
        public double Length { get { return StartPoint.Distance3D(EndPoint); } }

        public override gPoints GetGripPoints() { gPoints r = new gPoints(); r.Add(StartPoint); r.Add(StartPoint.MidPoint(EndPoint)); r.Add(EndPoint); return r; }
        public override gPoints GetSegmentsPoints() { gPoints r = new gPoints(); r.Add(StartPoint); r.Add(EndPoint); return r; }
        public override Box BoundingBox { get { return new Box(StartPoint, EndPoint); } }
        public override void Transformby(Matrix mat) { StartPoint = mat.Transform(StartPoint); EndPoint = mat.Transform(EndPoint); }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            foreach (int i in indexes)
            {
                if (i == 0 || i == 1) StartPoint = new gPoint(StartPoint.x + dx, StartPoint.y + dy, StartPoint.z + dz);
                if (i == 2 || i == 1) EndPoint = new gPoint(EndPoint.x + dx, EndPoint.y + dy, EndPoint.z + dz);
            }
        }
        public override void Draw(vdRender render) { render.DrawLine(this, StartPoint, EndPoint); }
        protected override void CopyDeep(vdBaseObject source) { base.CopyDeep(source); StartPoint = StartPoint.Clone(); EndPoint = EndPoint.Clone(); }
    }

    public class vdPolyline : vdCurve
    {
        private Vertexes vertexList = new Vertexes();

        public vdPolyline() { }
        public vdPolyline(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdPolyline(vdDocument doc, Vertexes vertexes) : this(doc) { VertexList = vertexes; }

        public Vertexes VertexList { get { return vertexList; } set { vertexList = value ?? new Vertexes(); } }
        public VdConstPlineFlag Flag { get; set; } = VdConstPlineFlag.PlFlagOPEN;
        public vdHatchProperties HatchProperties { get; set; }
        public bool IsClosed { get { return (Flag & VdConstPlineFlag.PlFlagCLOSE) != 0; } }
        public double Length() { return GetSegmentsPoints().Length(); }
        public bool HasBulges() { return vertexList.HasBulges(); }

        /// <summary>The index of the segment (its first vertex) that passes nearest the point.</summary>
        public int SegmentIndexFromPoint(gPoint p, double tolerance)
        {
            int best = -1; double dist = double.MaxValue;
            for (int i = 1; i < vertexList.Count; i++)
            {
                gPoint n;
                double d = Globals.DistancePointSegment(vertexList[i - 1], vertexList[i], p, out n);
                if (d < dist) { dist = d; best = i - 1; }
            }
            return dist <= tolerance ? best : -1;
        }
        public int SegmentIndexFromPoint(gPoint p) { return SegmentIndexFromPoint(p, double.MaxValue); }
        /// <summary>Rounds the corner at the vertex with an arc of the radius (the vertex becomes two with a bulge).
        /// A closed polyline's first and last vertices are corners too.</summary>
        public bool FilletRadiusAtIndex(double radius, int index)
        {
            int n = vertexList.Count;
            if (n < 3 || (!IsClosed && (index <= 0 || index >= n - 1)) || radius <= 0) return false;
            Vertex a = vertexList[(index + n - 1) % n], b = vertexList[index], c = vertexList[(index + 1) % n];
            // Only a corner between two straight segments is rounded: an arc on either side (a fillet made before) has none.
            if (a.Bulge != 0 || b.Bulge != 0) return false;
            double a1 = Globals.GetAngle(b, a), a2 = Globals.GetAngle(b, c);
            double half = Math.Abs(Math.Atan2(Math.Sin(a2 - a1), Math.Cos(a2 - a1))) / 2.0;
            // A reversal or a straight run has no corner to round.
            if (half < 1e-9 || Math.Abs(half - Math.PI / 2) < 1e-9) return false;
            double t = radius / Math.Tan(half);
            if (t > b.Distance2D(a) || t > b.Distance2D(c)) return false;
            Vertex p1 = new Vertex(b.Polar(a1, t)), p2 = new Vertex(b.Polar(a2, t));
            double sweep = Math.PI - 2 * half;
            double cross = (b.x - a.x) * (c.y - b.y) - (b.y - a.y) * (c.x - b.x);
            p1.Bulge = Math.Tan(sweep / 4.0) * (cross < 0 ? -1 : 1);
            vertexList.RemoveAt(index);
            vertexList.Insert(index, p2);
            vertexList.Insert(index, p1);
            return true;
        }
        /// <summary>Rounds every corner with the radius; radius 0 makes each arc between two straight
        /// segments a sharp corner again, where the two meet.</summary>
        public bool FilletRadius(double radius)
        {
            bool any = false;
            if (radius == 0)
            {
                for (int i = vertexList.Count - 1; i >= 0; i--)
                {
                    int n = vertexList.Count;
                    if (i >= n || vertexList[i].Bulge == 0 || (!IsClosed && (i == 0 || i + 2 >= n))) continue;
                    Vertex a = vertexList[(i + n - 1) % n], b = vertexList[(i + 1) % n], c = vertexList[(i + 2) % n];
                    gPoint corner = new gPoint();
                    if (a.Bulge != 0 || b.Bulge != 0 || !Globals.IntersectionLL2D(a, vertexList[i], b, c, corner)) continue;
                    vertexList[i] = new Vertex(corner);
                    vertexList.RemoveAt((i + 1) % n);
                    any = true;
                }
                return any;
            }
            for (int i = vertexList.Count - (IsClosed ? 1 : 2); i >= (IsClosed ? 0 : 1); i--) any |= FilletRadiusAtIndex(radius, i);
            return any;
        }
        /// <summary>Puts the point in after the vertex at the index, inside the segment that starts there.</summary>
        public void InsertVertex(int index, gPoint p) { vertexList.InsertAt(index + 1, p); }
        /// <summary>The polyline's segments as lines, and as arcs where a vertex has a bulge: the tangent of a
        /// quarter of the arc's sweep from that vertex to the next, counter-clockwise when positive.</summary>
        public override vdEntities Explode()
        {
            vdEntities r = new vdEntities();
            gPoints pts = GetSegmentsPoints();
            for (int i = 1; i < pts.Count; i++)
            {
                vdCurve part;
                gPoint a = pts[i - 1], b = pts[i];
                double bulge = vertexList[i - 1].Bulge, chord = a.Distance2D(b);
                if (bulge == 0 || chord == 0) part = new vdLine(Document, a.Clone(), b.Clone());
                else
                {
                    // The centre lies off the chord's middle, to its left by half the chord over the tangent of half the sweep.
                    double sweep = 4.0 * Math.Atan(bulge), h = chord / 2.0 / Math.Tan(sweep / 2.0);
                    vdArc arc = new vdArc(Document);
                    arc.Center = new gPoint((a.x + b.x) / 2.0 - (b.y - a.y) / chord * h, (a.y + b.y) / 2.0 + (b.x - a.x) / chord * h, a.z);
                    arc.Radius = chord / 2.0 / Math.Abs(Math.Sin(sweep / 2.0));
                    arc.StartAngle = Globals.GetAngle(arc.Center, bulge > 0 ? a : b);
                    arc.EndAngle = Globals.GetAngle(arc.Center, bulge > 0 ? b : a);
                    part = arc;
                }
                part.Layer = Layer; part.PenColor = PenColor.Clone();
                r.Add(part);
            }
            return r;
        }
        public void AddVertex(gPoint p) { vertexList.Add(p); }
        public void RemoveVertex(int index) { vertexList.RemoveAt(index); }

        public override gPoints GetGripPoints() { return vertexList.ToGPoints(); }
        public override gPoints GetSegmentsPoints()
        {
            gPoints r = vertexList.ToGPoints();
            if (IsClosed && r.Count > 1) r.Add(r[0]);
            return r;
        }
        public override Box BoundingBox { get { return vertexList.GetBox(); } }
        public override void Transformby(Matrix mat) { vertexList.TransformBy(mat); }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            foreach (int i in indexes)
                if (i >= 0 && i < vertexList.Count)
                {
                    Vertex v = vertexList[i];
                    v.x += dx; v.y += dy; v.z += dz;
                }
        }
        public override void Draw(vdRender render) { render.DrawPolyline(this, GetSegmentsPoints(), HatchProperties); }
        protected override void CopyDeep(vdBaseObject source)
        {
            base.CopyDeep(source);
            vertexList = new Vertexes(vertexList);
            if (HatchProperties != null) HatchProperties = HatchProperties.Clone();
        }
    }

    public class vdText : vdFigure
    {
        public vdText() { }
        public vdText(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }

        private string textString = "";
        /// <summary>The text. Changed on a figure its document holds, it marks the document modified; a text being built or read does not.</summary>
        public string TextString
        {
            get { return textString; }
            set { bool changed = textString != value; textString = value; if (changed && Document != null && Document.AllFigures().Contains(this)) Document.RaiseAfterModify(this, "TextString"); }
        }
        private gPoint insertionPoint = new gPoint();
        /// <summary>The text's point; none given (an invisible pin attribute of a functional block) places it at the origin.</summary>
        public gPoint InsertionPoint { get { return insertionPoint; } set { insertionPoint = value ?? new gPoint(); } }
        public double Height { get; set; } = 1.0;
        public double Rotation { get; set; }
        public double WidthFactor { get; set; } = 1.0;
        public VdConstHorJust HorJustify { get; set; } = VdConstHorJust.VdTextHorLeft;
        public VdConstVerJust VerJustify { get; set; } = VdConstVerJust.VdTextVerBaseLine;
        public vdTextstyle Style { get; set; }
        public gPoint AlignmentPoint { get; set; }
        public bool InVisibleMode { get; set; }

        public override void setDocumentDefaults()
        {
            base.setDocumentDefaults();
            if (Document != null && Style == null) Style = Document.ActiveTextStyle;
            if (Style != null && Style.Height > 0) Height = Style.Height;
        }

        /// <summary>Text width by a plain rule: each character is 0.8 of the height.</summary>
        public double TextWidth { get { return (TextString ?? "").Length * Height * 0.8 * WidthFactor; } }

        public override Box BoundingBox
        {
            get
            {
                double w = TextWidth, h = Height;
                double dx = HorJustify == VdConstHorJust.VdTextHorCenter ? -w / 2 : HorJustify == VdConstHorJust.VdTextHorRight ? -w : 0;
                double dy = VerJustify == VdConstVerJust.VdTextVerTop ? -h : VerJustify == VdConstVerJust.VdTextVerCen ? -h / 2 : 0;
                Matrix m = new Matrix();
                m.RotateZMatrix(Rotation);
                m.TranslateMatrix(InsertionPoint.x, InsertionPoint.y, InsertionPoint.z);
                Box b = new Box();
                b.AddPoint(m.Transform(new gPoint(dx, dy))); b.AddPoint(m.Transform(new gPoint(dx + w, dy)));
                b.AddPoint(m.Transform(new gPoint(dx, dy + h))); b.AddPoint(m.Transform(new gPoint(dx + w, dy + h)));
                return b;
            }
        }
        public override gPoints GetGripPoints() { gPoints r = new gPoints(); r.Add(InsertionPoint); return r; }
        public override void Transformby(Matrix mat)
        {
            gPoint dir = mat.Transform(InsertionPoint.Polar(Rotation, 1.0));
            InsertionPoint = mat.Transform(InsertionPoint);
            Height *= mat.ScaleFactor;
            Rotation = Globals.GetAngle(InsertionPoint, dir);
            if (AlignmentPoint != null) AlignmentPoint = mat.Transform(AlignmentPoint);
        }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            if (indexes.Contains(0)) InsertionPoint = new gPoint(InsertionPoint.x + dx, InsertionPoint.y + dy, InsertionPoint.z + dz);
        }
        public override void Draw(vdRender render) { if (!InVisibleMode) render.DrawText(this); }
        protected override void CopyDeep(vdBaseObject source) { base.CopyDeep(source); InsertionPoint = InsertionPoint.Clone(); }
        /// <summary>Takes the other text's string, size, rotation, style and justification; the position stays.</summary>
        public override void MatchProperties(vdPrimary other, vdDocument doc)
        {
            base.MatchProperties(other, doc);
            vdText o = other as vdText;
            if (o == null) return;
            TextString = o.TextString; Height = o.Height; Rotation = o.Rotation; WidthFactor = o.WidthFactor;
            HorJustify = o.HorJustify; VerJustify = o.VerJustify;
            Style = o.Style == null || doc == null || o.Style.Document == doc ? o.Style : doc.TextStyles.Add(o.Style.Name);
        }
    }

    public class vdMText : vdText
    {
        public vdMText() { }
        public vdMText(vdDocument doc) : base(doc) { }
    }

    /// <summary>An attribute definition in a block: the tag, its default value and prompt.</summary>
    public class vdAttribDef : vdText
    {
        public vdAttribDef() { }
        public vdAttribDef(vdDocument doc) : base(doc) { }
        public string TagString { get; set; } = "";
        public string ValueString { get { return TextString; } set { TextString = value; } }
        public VdConstAttribDefFlag Flag { get; set; }
        public override void Draw(vdRender render) { }
    }

    /// <summary>An attribute of an insert: tag and value.</summary>
    public class vdAttrib : vdText
    {
        public vdAttrib() { }
        public vdAttrib(vdDocument doc) : base(doc) { }
        public string TagString { get; set; } = "";
        public string ValueString { get { return TextString; } set { TextString = value; } }
        public vdInsert Insert { get; internal set; }
        public void DrawGrips(vdRender render) { }
    }

    public class vdAttribs : List<vdAttrib>
    {
        public vdAttrib FindTagName(string tag)
        {
            foreach (vdAttrib a in this) if (string.Equals(a.TagString, tag, StringComparison.OrdinalIgnoreCase)) return a;
            return null;
        }
        public void AddItem(vdAttrib a) { Add(a); }
        public void RemoveItem(vdAttrib a) { Remove(a); }
        public void RemoveAll() { Clear(); }
    }

    public class vdCircle : vdCurve
    {
        public vdCircle() { }
        public vdCircle(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdCircle(vdDocument doc, gPoint center, double radius) : this(doc) { Center = center; Radius = radius; }

        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        public vdHatchProperties HatchProperties { get; set; }

        public override Box BoundingBox { get { return new Box(new gPoint(Center.x - Radius, Center.y - Radius), new gPoint(Center.x + Radius, Center.y + Radius)); } }
        public override gPoints GetGripPoints()
        {
            gPoints r = new gPoints(); r.Add(Center);
            for (int i = 0; i < 4; i++) r.Add(Center.Polar(i * Math.PI / 2, Radius));
            return r;
        }
        public override gPoints GetSegmentsPoints()
        {
            gPoints r = new gPoints();
            for (int i = 0; i <= 36; i++) r.Add(Center.Polar(i * Math.PI / 18, Radius));
            return r;
        }
        public override void Transformby(Matrix mat) { Center = mat.Transform(Center); Radius *= mat.ScaleFactor; }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            if (indexes.Contains(0)) Center = new gPoint(Center.x + dx, Center.y + dy, Center.z + dz);
        }
        public override void Draw(vdRender render) { render.DrawPolyline(this, GetSegmentsPoints(), HatchProperties); }
        protected override void CopyDeep(vdBaseObject source) { base.CopyDeep(source); Center = Center.Clone(); if (HatchProperties != null) HatchProperties = HatchProperties.Clone(); }
    }

    public class vdArc : vdCircle
    {
        public vdArc() { }
        public vdArc(vdDocument doc) : base(doc) { }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        private double Sweep { get { double s = EndAngle - StartAngle; while (s <= 0) s += Globals.VD_TWOPI; return s; } }
        public gPoint StartPoint { get { return Center.Polar(StartAngle, Radius); } }
        public gPoint EndPoint { get { return Center.Polar(EndAngle, Radius); } }
        public override gPoints GetGripPoints()
        {
            gPoints r = new gPoints(); r.Add(StartPoint); r.Add(Center.Polar(StartAngle + Sweep / 2, Radius)); r.Add(EndPoint); r.Add(Center);
            return r;
        }
        public override gPoints GetSegmentsPoints()
        {
            gPoints r = new gPoints();
            for (int i = 0; i <= 24; i++) r.Add(Center.Polar(StartAngle + Sweep * i / 24, Radius));
            return r;
        }
        public override Box BoundingBox { get { return GetSegmentsPoints().GetBox(); } }
        public override void Transformby(Matrix mat)
        {
            gPoint s = mat.Transform(StartPoint), e = mat.Transform(EndPoint);
            base.Transformby(mat);
            bool mirrored = mat.A00 * mat.A11 - mat.A01 * mat.A10 < 0;
            StartAngle = Globals.GetAngle(Center, mirrored ? e : s);
            EndAngle = Globals.GetAngle(Center, mirrored ? s : e);
        }
    }

    /// <summary>
    /// Adds nothing to vdCircle in this stub, so an ellipse here has only a centre and radius.
    /// VectorDraw's vdEllipse has its own major and minor axis lengths and axis angle.
    /// </summary>
    public class vdEllipse : vdCircle
    {
    }

    public class vdRect : vdCurve
    {
        public vdRect() { }
        public vdRect(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }

        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }
        public double Rotation { get; set; }
        public vdHatchProperties HatchProperties { get; set; }

        public override gPoints GetGripPoints()
        {
            gPoints r = new gPoints();
            gPoint p = InsertionPoint;
            r.Add(p); r.Add(p.Polar(Rotation, Width)); r.Add(p.Polar(Rotation, Width).Polar(Rotation + Math.PI / 2, Height)); r.Add(p.Polar(Rotation + Math.PI / 2, Height));
            return r;
        }
        public override gPoints GetSegmentsPoints() { gPoints r = GetGripPoints(); r.Add(r[0]); return r; }
        public override void Transformby(Matrix mat)
        {
            gPoint x = mat.Transform(InsertionPoint.Polar(Rotation, Width));
            gPoint y = mat.Transform(InsertionPoint.Polar(Rotation + Math.PI / 2, Height));
            InsertionPoint = mat.Transform(InsertionPoint);
            Width = InsertionPoint.Distance2D(x); Height = InsertionPoint.Distance2D(y);
            Rotation = Globals.GetAngle(InsertionPoint, x);
        }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            if (indexes.Contains(0)) InsertionPoint = new gPoint(InsertionPoint.x + dx, InsertionPoint.y + dy, InsertionPoint.z + dz);
        }
        public override void Draw(vdRender render) { render.DrawPolyline(this, GetSegmentsPoints(), HatchProperties); }
        protected override void CopyDeep(vdBaseObject source) { base.CopyDeep(source); InsertionPoint = InsertionPoint.Clone(); if (HatchProperties != null) HatchProperties = HatchProperties.Clone(); }
    }

    public class vdPoint : vdFigure
    {
        public vdPoint() { }
        public vdPoint(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public override gPoints GetGripPoints() { gPoints r = new gPoints(); r.Add(InsertionPoint); return r; }
        public override gPoints GetSegmentsPoints() { return GetGripPoints(); }
        public override Box BoundingBox { get { return new Box(InsertionPoint, InsertionPoint); } }
        public override void Transformby(Matrix mat) { InsertionPoint = mat.Transform(InsertionPoint); }
        public override void Draw(vdRender render) { render.DrawPoint(this, InsertionPoint); }
        protected override void CopyDeep(vdBaseObject source) { base.CopyDeep(source); InsertionPoint = InsertionPoint.Clone(); }
    }

    public class vdImage : vdRect
    {
        public vdImage() { }
        public vdImage(vdDocument doc) : base(doc) { }
        public vdImageDef ImageDefinition { get; set; }
        public VdConstImg Display { get; set; }
        public override void Draw(vdRender render) { render.DrawImage(this); }
    }

    /// <summary>A block reference: the block drawn at a point, scaled and rotated, with its attributes.</summary>
    public class vdInsert : vdFigure
    {
        private vdAttribs attributes = new vdAttribs();

        public vdInsert() { }
        public vdInsert(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }

        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Xscale { get; set; } = 1.0;
        public double Yscale { get; set; } = 1.0;
        public double Zscale { get; set; } = 1.0;
        public double Rotation { get; set; }
        public vdAttribs Attributes { get { return attributes; } }

        /// <summary>Block to world: scale, rotate about the block origin, then move to the insertion point.</summary>
        public Matrix BlockMatrix
        {
            get
            {
                Matrix m = new Matrix();
                gPoint o = Block != null ? Block.Origin : new gPoint();
                m.TranslateMatrix(-o.x, -o.y, -o.z);
                m.ScaleMatrix(Xscale, Yscale, Zscale);
                m.RotateZMatrix(Rotation);
                m.TranslateMatrix(InsertionPoint.x, InsertionPoint.y, InsertionPoint.z);
                return m;
            }
        }

        /// <summary>Makes an attribute for each attribute definition of the block, placed in world coordinates.</summary>
        public void CreateDefaultAttributes()
        {
            attributes.Clear();
            if (Block == null) return;
            Matrix m = BlockMatrix;
            foreach (vdFigure f in Block.Entities)
            {
                vdAttribDef def = f as vdAttribDef;
                if (def == null) continue;
                vdAttrib a = new vdAttrib();
                a.SetUnRegisterDocument(Document);
                a.TagString = def.TagString; a.ValueString = def.ValueString;
                a.Height = def.Height; a.Style = def.Style; a.HorJustify = def.HorJustify; a.VerJustify = def.VerJustify;
                a.Layer = def.Layer; a.PenColor = def.PenColor.Clone(); a.InVisibleMode = def.InVisibleMode; a.Rotation = def.Rotation;
                a.InsertionPoint = def.InsertionPoint.Clone();
                a.Transformby(m);
                a.Insert = this;
                attributes.Add(a);
            }
        }
        /// <summary>Sets the value of the attribute with the tag; false when the insert has none.</summary>
        public bool SetAttribValue(string tag, string value)
        {
            vdAttrib a = attributes.FindTagName(tag);
            if (a == null) return false;
            a.ValueString = value;
            return true;
        }

        /// <summary>The block's figures, transformed to world coordinates (copies).</summary>
        public override vdEntities Explode()
        {
            vdEntities r = new vdEntities();
            if (Block == null) return r;
            Matrix m = BlockMatrix;
            foreach (vdFigure f in Block.Entities)
            {
                if (f is vdAttribDef) continue;
                vdFigure c = (vdFigure)f.Clone(Document);
                c.Transformby(m);
                if (c.Layer == null || c.Layer.Name == "0") c.Layer = Layer;
                r.Add(c);
            }
            foreach (vdAttrib a in attributes) { vdText t = new vdText(); t.SetUnRegisterDocument(Document); t.TextString = a.ValueString; t.InsertionPoint = a.InsertionPoint.Clone(); t.Height = a.Height; t.Rotation = a.Rotation; t.Style = a.Style; t.Layer = a.Layer; r.Add(t); }
            return r;
        }

        public override Box BoundingBox
        {
            get
            {
                Box b = new Box();
                if (Block != null)
                {
                    Box bb = Block.BoundingBox();
                    if (!bb.IsEmpty) { bb.TransformBy(BlockMatrix); b.AddBox(bb); }
                }
                foreach (vdAttrib a in attributes) if (!a.InVisibleMode) b.AddBox(a.BoundingBox);
                if (b.IsEmpty) b.AddPoint(InsertionPoint);
                return b;
            }
        }
        public override gPoints GetGripPoints() { gPoints r = new gPoints(); r.Add(InsertionPoint); return r; }
        public override void Transformby(Matrix mat)
        {
            gPoint dir = mat.Transform(InsertionPoint.Polar(Rotation, 1.0));
            double s = mat.ScaleFactor;
            bool mirrored = mat.A00 * mat.A11 - mat.A01 * mat.A10 < 0;
            InsertionPoint = mat.Transform(InsertionPoint);
            // A mirror turns the block's X axis round: the X scale changes sign and the rotation
            // follows the axis' new direction.
            Rotation = Globals.GetAngle(InsertionPoint, dir) + (mirrored ? Math.PI : 0.0);
            if (Rotation >= Globals.VD_TWOPI) Rotation -= Globals.VD_TWOPI;
            Xscale *= mirrored ? -s : s; Yscale *= s; Zscale *= s;
            foreach (vdAttrib a in attributes) a.Transformby(mat);
        }
        public override void MoveGripPointsAt(Int32Array indexes, double dx, double dy, double dz)
        {
            if (!indexes.Contains(0)) return;
            Matrix m = new Matrix(); m.TranslateMatrix(dx, dy, dz);
            Transformby(m);
        }
        public override void Draw(vdRender render) { render.DrawInsert(this); }
        /// <summary>The insert's place among the figures of its document's active layout (-1 when not there).</summary>
        public int Index { get { return Document == null ? -1 : Document.ActiveLayOut.Entities.IndexOf(this); } }
        public override void SetUnRegisterDocument(vdDocument doc)
        {
            base.SetUnRegisterDocument(doc);
            foreach (vdAttrib a in attributes) a.SetUnRegisterDocument(doc);
        }
        protected override void CopyDeep(vdBaseObject source)
        {
            base.CopyDeep(source);
            InsertionPoint = InsertionPoint.Clone();
            attributes = new vdAttribs();
            foreach (vdAttrib a in ((vdInsert)source).attributes) { vdAttrib c = (vdAttrib)a.Clone(null); c.Insert = this; attributes.Add(c); }
        }
    }

    public class vdViewport : vdFigure
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }
        public gPoint ViewCenter { get; set; } = new gPoint();
        public double ViewSize { get; set; } = 100.0;
        public bool ShowUCSAxis { get; set; }
        public vdFigure ClipObj { get; set; }
        public void ZoomExtents()
        {
            if (Document == null) return;
            Box b = Document.Model.Entities.GetBoundingBox(true, false);
            if (b.IsEmpty) return;
            ViewCenter = b.MidPoint; ViewSize = Math.Max(b.Height, Width > 0 && Height > 0 ? b.Width * Height / Width : b.Width);
        }
        public override Box BoundingBox
        {
            get { return new Box(new gPoint(Center.x - Width / 2, Center.y - Height / 2), new gPoint(Center.x + Width / 2, Center.y + Height / 2)); }
        }
        public override void Transformby(Matrix mat) { Center = mat.Transform(Center); }
        /// <summary>The viewport's frame, drawn and picked (the model view inside it is the renderer's).</summary>
        public override gPoints GetSegmentsPoints()
        {
            Box b = BoundingBox;
            return new gPoints(new[] { b.LowerLeft, b.LowerRight, b.UpperRight, b.UpperLeft, b.LowerLeft });
        }
        public override void Draw(vdRender render) { render.DrawPolyline(this, GetSegmentsPoints(), null); }
        public vdRender Render { get { return Document != null ? Document.ActiveRender : null; } }
    }
}
