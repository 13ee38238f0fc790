// Stand-in for VectorDraw (VectorDraw.Actions, VectorDraw.Professional.ActionUtilities,
// VectorDraw.Professional.ActionCollectionObjects): user requests that wait for the next click in the
// drawing control or for the value typed at the program's command line (Esc cancels), and the
// engine's own editing commands done as plain arithmetic on the figures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Actions
{
    /// <summary>A request's outcome: a value given reads as Success, which is also Normal.</summary>
    public enum StatusCode { Success = 0, Cancel = 1, Error = 2, Normal = Success }

    /// <summary>What a running action waits for.</summary>
    public enum ActionKind { Idle, Point, Entity, Selection, Distance, Text, Rect }

    /// <summary>A running user request (or the idle command loop) and its result.</summary>
    public class BaseAction
    {
        [Flags] public enum valueType { NONE = 0, POINT = 1, DISTANCE = 2, STRING = 4, ENTITY = 8, SELECTION = 16, RECT = 32, ANGLE = 64, OTHER = 128 }

        public BaseAction(vdDocument doc, string name) { Document = doc; Name = name; }
        internal BaseAction(vdDocument doc, string name, ActionKind kind, gPoint reference) : this(doc, name) { Kind = kind; ReferencePoint = reference; }

        public vdDocument Document { get; private set; }
        public string Name { get; private set; }
        public ActionKind Kind { get; private set; }
        /// <summary>The kind of value the action waits for.</summary>
        public valueType ValueTypeProp
        {
            get
            {
                return Kind == ActionKind.Point ? valueType.POINT : Kind == ActionKind.Entity ? valueType.ENTITY
                    : Kind == ActionKind.Selection ? valueType.SELECTION : Kind == ActionKind.Distance ? valueType.DISTANCE
                    : Kind == ActionKind.Text ? valueType.STRING : Kind == ActionKind.Rect ? valueType.RECT : valueType.NONE;
            }
        }
        public object Value { get; set; }
        public bool Cancelled { get; private set; }
        public bool Finished { get; private set; }
        public gPoint ReferencePoint { get; set; }
        public gPoint OrthoPoint { get { return OsnapOrthoMouseLocation; } }
        public gPoint OsnapOrthoMouseLocation { get { return Document.CCS_CursorPos(); } }
        public gPoint MouseLocation { get { return Document.CCS_CursorPos(); } }
        public bool WaitingPoint { get { return Kind == ActionKind.Point || Kind == ActionKind.Rect; } }
        public bool SendKeyEvents { get; set; }
        public vdRender Render { get { return Document.ActiveRender; } }

        public void FinishAction() { Finished = true; }
        /// <summary>Ends the action with the value.</summary>
        public void FinishAction(object value) { Value = value; Finished = true; }
        internal void Finish(object value) { Value = value; Finished = true; }
        internal void Cancel() { Cancelled = true; Value = null; Finished = true; }
        /// <summary>Waits (pumping the window messages) until the action has its value or is cancelled.</summary>
        public StatusCode WaitToFinish()
        {
            // The program's main window, the frame holding the drawing windows, may close during the wait (File > Exit,
            // its close box). The quit message that its close posts for the application's own loop is then taken by
            // Mono's DoEvents below, and that loop runs on, whatever other windows are shown; so the quit is posted once
            // more while the closing window's handle still takes it, as the framework's DoEvents passes a quit on.
            Form top = Document.ActionControl == null ? null : Document.ActionControl.TopLevelControl as Form;
            EventHandler quit = delegate { if (!top.RecreatingHandle) Application.ExitThread(); };
            if (top != null && top.IsMdiContainer) top.HandleDestroyed += quit;
            while (!Finished)
            {
                Control c = Document.ActionControl;
                if (c == null || c.IsDisposed || !c.IsHandleCreated) { Cancel(); break; }
                Application.DoEvents();
                // Each turn of the wait is a job loop of the action; a handler may cancel it.
                bool cancel = false;
                if (!Finished) Document.RaiseActionJobLoop(this, ref cancel);
                if (cancel && !Finished) { Cancel(); break; }
                Thread.Sleep(10);
            }
            if (top != null) top.HandleDestroyed -= quit;
            Document.RunningActions.Remove(this);
            OnFinished();
            return Cancelled ? StatusCode.Cancel : StatusCode.Success;
        }
        /// <summary>Called once the action has its value or was cancelled (the engine's own actions do their work here).</summary>
        protected virtual void OnFinished() { }

        internal static BaseAction Create(vdDocument doc, string name, ActionKind kind, gPoint reference)
        {
            return kind == ActionKind.Point && reference != null ? new ActionGetRefPoint(doc, name, reference) : new BaseAction(doc, name, kind, reference);
        }

        public string GetValueString(LUnits lunits, AUnits aunits)
        {
            if (Value == null) return "";
            if (Value is double) return lunits.FormatLength((double)Value);
            return Value.ToString();
        }
    }
}

namespace VectorDraw.Actions
{
    /// <summary>A request for a point from a reference point (the rubber line's start).</summary>
    public class ActionGetRefPoint : BaseAction
    {
        internal ActionGetRefPoint(vdDocument doc, string name, gPoint reference) : base(doc, name, ActionKind.Point, reference) { }
    }
}

namespace VectorDraw.Professional.ActionUtilities
{
    using VectorDraw.Actions;

    /// <summary>The document's user requests: each waits for a click or a typed value.</summary>
    public class vdActionUtility
    {
        private readonly vdDocument document;

        public vdActionUtility(vdDocument doc) { document = doc; }

        private BaseAction Top { get { List<BaseAction> a = document.RunningActions; return a[a.Count - 1]; } }

        private BaseAction Run(string name, ActionKind kind, gPoint reference)
        {
            BaseAction a = BaseAction.Create(document, name, kind, reference);
            document.RunningActions.Add(a);
            try
            {
                a.WaitToFinish();
            }
            finally
            {
                document.RunningActions.Remove(a);
            }
            document.RaiseActionFinish(a);
            document.Redraw(false);
            return a;
        }

        // --- inputs from the control and the command line
        /// <summary>A click in the drawing, in world coordinates. False when no request waits.</summary>
        public bool DeliverPoint(gPoint p)
        {
            BaseAction a = Top;
            switch (a.Kind)
            {
                case ActionKind.Point:
                case ActionKind.Rect:
                    {
                        // The action is drawn once more at the picked point, so what its draw
                        // handlers work out follows the final position.
                        gPoint at = ApplyOrtho(a, p);
                        OsnapPoint snap = a.Kind == ActionKind.Point ? FindSnap(at) : null;
                        if (snap != null) at = new gPoint(snap);
                        document.CursorWorld = at;
                        bool success = true;
                        document.RaiseActionDraw(a, ref success);
                        a.Finish(at);
                        return true;
                    }
                case ActionKind.Distance:
                    a.Finish(a.ReferencePoint != null ? a.ReferencePoint.Distance2D(ApplyOrtho(a, p)) : 0.0);
                    return true;
                case ActionKind.Entity:
                    {
                        vdFigure f = document.ActiveLayOut.FigureAt(p, document.ActiveRender.PixelSize * document.GlobalRenderProperties.PickSize);
                        if (f == null) return true;
                        a.Finish(new object[] { f, p });
                        return true;
                    }
                case ActionKind.Selection:
                    {
                        vdSelection sel = (vdSelection)a.Value;
                        vdFigure f = document.ActiveLayOut.FigureAt(p, document.ActiveRender.PixelSize * document.GlobalRenderProperties.PickSize);
                        if (f != null && !sel.Contains(f)) { sel.Add(f); f.HighLight = true; document.Redraw(false); }
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>With the running snaps on, the nearest snap point within half the snap box that the
        /// FilterOsnap handlers keep; null when there is none.</summary>
        internal OsnapPoint FindSnap(gPoint p)
        {
            OsnapMode mode = document.osnapMode;
            if (mode == OsnapMode.NONE || (mode & OsnapMode.DISABLE) != 0) return null;
            vdLayout l = document.ActiveLayOut;
            foreach (OsnapPoint s in l.OsnapPointsNear(p, l.Render.PixelSize * document.GlobalRenderProperties.OsnapSize / 2.0))
            {
                FilterOsnapEventArgs e = new FilterOsnapEventArgs(s);
                document.RaiseFilterOsnap(e);
                if (!e.Cancel) return s;
            }
            return null;
        }

        /// <summary>The spacing of the snap grid (and of the grid shown), in drawing units.</summary>
        internal const double SnapSpacing = 10.0;
        /// <summary>The step of the polar tracking angles, in degrees.</summary>
        internal const double PolarStep = 15.0;

        /// <summary>A picked point with the drawing's modes on: snap to the snap grid, then from the
        /// reference point polar tracking (the nearest step of the polar angle) or ortho.</summary>
        private gPoint ApplyOrtho(BaseAction a, gPoint p)
        {
            if (document.SnapMode) p = new gPoint(Math.Round(p.x / SnapSpacing) * SnapSpacing, Math.Round(p.y / SnapSpacing) * SnapSpacing, p.z);
            gPoint r = a.ReferencePoint;
            if (r != null && document.PolarTrack && !document.OrthoMode)
            {
                double step = Globals.DegreesToRadians(PolarStep);
                return r.Polar(Math.Round(Globals.GetAngle(r, p) / step) * step, r.Distance2D(p));
            }
            if (!document.OrthoMode || r == null) return p;
            return Math.Abs(p.x - r.x) >= Math.Abs(p.y - r.y) ? new gPoint(p.x, r.y, p.z) : new gPoint(r.x, p.y, p.z);
        }

        /// <summary>Text typed at the command line: "x,y[,z]" or "@dx,dy" for points, a number for
        /// distances, any text for strings; empty text ends a selection.</summary>
        public bool Deliver(string text)
        {
            BaseAction a = Top;
            if (a.Kind == ActionKind.Idle) return false;
            string t = (text ?? "").Trim();
            switch (a.Kind)
            {
                case ActionKind.Point:
                case ActionKind.Rect:
                    {
                        gPoint p = ParsePoint(t, a.ReferencePoint);
                        if (p != null) a.Finish(p); else document.RaiseActionError(t);
                        break;
                    }
                case ActionKind.Distance:
                    {
                        double d;
                        if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) a.Finish(d);
                        else document.RaiseActionError(t);
                        break;
                    }
                case ActionKind.Text:
                    a.Finish(text ?? "");
                    break;
                case ActionKind.Selection:
                    if (t.Length == 0) a.Finish(a.Value);
                    else if (t.Equals("ALL", StringComparison.OrdinalIgnoreCase))
                    {
                        vdSelection sel = (vdSelection)a.Value;
                        foreach (vdFigure f in document.ActiveLayOut.Entities) if (!sel.Contains(f)) sel.Add(f);
                        a.Finish(sel);
                    }
                    break;
                case ActionKind.Entity:
                    if (t.Length == 0) a.Cancel();
                    break;
            }
            return true;
        }

        internal static gPoint ParsePoint(string t, gPoint reference)
        {
            bool relative = t.StartsWith("@");
            string[] parts = (relative ? t.Substring(1) : t).Split(',');
            if (parts.Length < 2) return null;
            double[] v = new double[3];
            for (int i = 0; i < parts.Length && i < 3; i++)
                if (!double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v[i])) return null;
            gPoint p = new gPoint(v[0], v[1], v[2]);
            if (relative && reference != null) p = p + reference;
            return p;
        }

        /// <summary>Cancels the waiting request (Esc). False when none waits.</summary>
        public bool CancelActive()
        {
            BaseAction a = Top;
            if (a.Kind == ActionKind.Idle) return false;
            if (a.Kind == ActionKind.Selection) { foreach (vdFigure f in (vdSelection)a.Value) f.HighLight = false; }
            a.Cancel();
            return true;
        }
        internal int OpenLoops { get { return document.RunningActions.Count - 1; } }

        // --- the requests
        public StatusCode getUserPoint(out gPoint point)
        {
            BaseAction a = Run("GetPoint", ActionKind.Point, null);
            point = a.Value as gPoint;
            return a.Cancelled ? StatusCode.Cancel : StatusCode.Success;
        }
        public object getUserPoint()
        {
            gPoint p;
            return getUserPoint(out p) == StatusCode.Success ? p : null;
        }
        public StatusCode getUserRefPoint(gPoint reference, out gPoint point)
        {
            BaseAction a = Run("GetRefPoint", ActionKind.Point, reference);
            point = a.Value as gPoint;
            return a.Cancelled ? StatusCode.Cancel : StatusCode.Success;
        }
        public object getUserRefPointLine(gPoint reference)
        {
            gPoint p;
            return getUserRefPoint(reference, out p) == StatusCode.Success ? p : null;
        }
        public StatusCode getUserEntity(out vdFigure figure, out gPoint pickPoint)
        {
            BaseAction a = Run("GetEntity", ActionKind.Entity, null);
            object[] r = a.Value as object[];
            figure = r != null ? (vdFigure)r[0] : null;
            pickPoint = r != null ? (gPoint)r[1] : null;
            return a.Cancelled ? StatusCode.Cancel : StatusCode.Success;
        }
        /// <summary>Picks figures one click at a time into the set; Enter ends, Esc cancels (null).</summary>
        public vdSelection getUserSelection(vdSelection selection)
        {
            vdSelection sel = selection ?? document.Selections.Add("USERSELECTION");
            sel.Document = document;
            BaseAction a = new BaseAction(document, "GetSelection", ActionKind.Selection, null) { Value = sel };
            document.RunningActions.Add(a);
            try { a.WaitToFinish(); } finally { document.RunningActions.Remove(a); }
            foreach (vdFigure f in sel) f.HighLight = false;
            document.RaiseActionFinish(a);
            document.Redraw(false);
            return a.Cancelled ? null : sel;
        }
        /// <summary>The rectangle from the first corner to the opposite one, as a Vector: its width in y
        /// and its height in z, measured from the first corner.</summary>
        public object getUserRect(gPoint firstCorner)
        {
            BaseAction a = Run("GetRect", ActionKind.Rect, firstCorner);
            gPoint p = a.Value as gPoint;
            return p == null ? null : (object)new Vector(0, p.x - firstCorner.x, p.y - firstCorner.y);
        }
        public StatusCode getUserRectViewCS(gPoint firstCorner, out Box box)
        {
            box = null;
            gPoint p1 = firstCorner;
            if (p1 == null && getUserPoint(out p1) != StatusCode.Success) return StatusCode.Cancel;
            BaseAction a = Run("GetRect", ActionKind.Rect, p1);
            if (a.Cancelled) return StatusCode.Cancel;
            box = new Box(p1, (gPoint)a.Value);
            return StatusCode.Success;
        }
        public object getUserDist(gPoint reference)
        {
            gPoint r = reference;
            if (r == null && getUserPoint(out r) != StatusCode.Success) return null;
            BaseAction a = Run("GetDist", ActionKind.Distance, r);
            return a.Cancelled ? null : a.Value;
        }
        public object getUserString()
        {
            BaseAction a = Run("GetString", ActionKind.Text, null);
            return a.Cancelled ? null : a.Value;
        }
    }

}

namespace VectorDraw.Professional.ActionUtilities
{
    using VectorDraw.Actions;
    using VectorDraw.Generics;

    /// <summary>The grip drag: waits for the next point (rubber line from the reference point), then moves,
    /// for each figure of the selection, its grips of the same index in the list by the picked point less
    /// the reference point. Esc leaves them.</summary>
    public class CmdMoveGripPoints : BaseAction
    {
        private readonly vdSelection selection;
        private readonly vdArray<Int32Array> gripIndexes;

        public CmdMoveGripPoints(gPoint refPoint, vdLayout layout, vdSelection selection, vdArray<Int32Array> gripIndexes)
            : base(layout.Document, "CmdMoveGripPoints", ActionKind.Point, refPoint)
        {
            this.selection = selection;
            this.gripIndexes = gripIndexes;
        }

        protected override void OnFinished()
        {
            gPoint to = Value as gPoint;
            if (!Cancelled && to != null)
            {
                double dx = to.x - ReferencePoint.x, dy = to.y - ReferencePoint.y, dz = to.z - ReferencePoint.z;
                for (int i = 0; i < selection.Count && i < gripIndexes.Count; i++)
                {
                    selection[i].MoveGripPointsAt(gripIndexes[i], dx, dy, dz);
                    selection[i].Update();
                    Document.RaiseAfterModify(selection[i], "GripPoints");
                }
            }
            Document.RaiseActionFinish(this);
            Document.Redraw(true);
        }
    }
}

namespace VectorDraw.Professional.ActionUtility
{
    using VectorDraw.Actions;

    /// <summary>A magnifier under the cursor; the stand-in just takes the next point.</summary>
    public static class ActionMagnifier
    {
        public static gPoint getUserMagnifierPoint(vdDocument doc, double magnification, int size, int pickSize)
        {
            gPoint p;
            return doc.ActionUtility.getUserPoint(out p) == StatusCode.Success ? p : null;
        }
    }
}

namespace VectorDraw.Professional.ActionCollectionObjects
{
    using VectorDraw.Actions;

    /// <summary>The engine's commands. Where a command needs figures or points that were not given,
    /// it asks the user through the action utility.</summary>
    public class vdCommandAction
    {
        private readonly vdDocument doc;
        private readonly Stack<KeyValuePair<gPoint, double>> zooms = new Stack<KeyValuePair<gPoint, double>>();

        public vdCommandAction(vdDocument document) { doc = document; }

        public int OpenLoops { get { return doc.ActionUtility.OpenLoops; } }

        public void Prompt(string message) { doc.Prompt(message); }
        public bool Cancel() { return doc.ActionUtility.CancelActive(); }
        public bool Cancel1() { return Cancel(); }
        public void RegenAll() { doc.ActiveLayOut.Update(); doc.Redraw(true); }

        // --- view
        /// <summary>Zoom: "E"/"EXTENTS"/"ALL" to the figures, "S"/"SCALE" by a factor (or to the
        /// points given), "W"/"WINDOW" to two points, "P"/"LASTZOOM"/"PREVIOUS" back. The mode is
        /// read from its text.</summary>
        public bool Zoom(object mode, object p1, object p2)
        {
            vdLayout l = doc.ActiveLayOut;
            string m = (mode == null ? "E" : mode.ToString()).Trim().ToUpperInvariant();
            KeyValuePair<gPoint, double> before = new KeyValuePair<gPoint, double>(l.ViewCenter.Clone(), l.ViewSize);
            if (m == "P" || m == "LASTZOOM" || m == "PREVIOUS")
            {
                if (zooms.Count == 0) return false;
                KeyValuePair<gPoint, double> z = zooms.Pop();
                l.ViewCenter = z.Key; l.ViewSize = z.Value;
                doc.Redraw(true);
                return true;
            }
            if (m.StartsWith("E") || m.StartsWith("ZOOMALL") || m == "A" || m == "ALL") l.ZoomExtents();
            else if ((m.StartsWith("S") || m.StartsWith("W")) && p1 is gPoint && p2 is gPoint)
            {
                Box b = new Box((gPoint)p1, (gPoint)p2);
                l.Render.FitTo(b);
            }
            else if (m.StartsWith("S") && p1 != null)
            {
                double f = Convert.ToDouble(p1, CultureInfo.InvariantCulture);
                if (f <= 0) return false;
                l.ViewSize /= f;
            }
            else if (m.StartsWith("W"))
            {
                Box b;
                if (doc.ActionUtility.getUserRectViewCS(null, out b) != StatusCode.Success) return false;
                l.Render.FitTo(b);
            }
            else return false;
            zooms.Push(before);
            doc.Redraw(true);
            return true;
        }
        /// <summary>Pan: moves the view by the vector between two picked points.</summary>
        public bool Pan()
        {
            gPoint a, b;
            if (doc.ActionUtility.getUserPoint(out a) != StatusCode.Success) return false;
            if (doc.ActionUtility.getUserRefPoint(a, out b) != StatusCode.Success) return false;
            vdLayout l = doc.ActiveLayOut;
            l.ViewCenter = new gPoint(l.ViewCenter.x - (b.x - a.x), l.ViewCenter.y - (b.y - a.y), l.ViewCenter.z);
            doc.Redraw(true);
            return true;
        }
        public static void View3D_VTop(vdDocument doc) { doc.Redraw(true); }
        public static void View3D_VINW(vdDocument doc) { doc.Redraw(true); }
        public static void View3D_Vrot(vdDocument doc) { doc.Redraw(true); }

        // --- helpers for the editing commands
        private vdSelection SelectionOf(object arg)
        {
            vdSelection s = arg as vdSelection;
            if (s != null) return s;
            string name = arg as string;
            if (!string.IsNullOrEmpty(name)) { s = doc.Selections.FindName(name); if (s != null) return s; }
            vdFigure f = arg as vdFigure;
            if (f != null) { s = new vdSelection { Document = doc }; s.Add(f); return s; }
            return doc.ActionUtility.getUserSelection(new vdSelection("USER") { Document = doc });
        }
        private gPoint PointOf(object arg, gPoint reference)
        {
            gPoint p = arg as gPoint;
            if (p != null) return p;
            string s = arg as string;
            if (!string.IsNullOrEmpty(s)) { p = vdActionUtility.ParsePoint(s, reference); if (p != null) return p; }
            if (reference == null) return doc.ActionUtility.getUserPoint(out p) == StatusCode.Success ? p : null;
            return doc.ActionUtility.getUserRefPoint(reference, out p) == StatusCode.Success ? p : null;
        }
        private double? NumberOf(object arg, gPoint reference)
        {
            if (arg is double || arg is int || arg is float) return Convert.ToDouble(arg, CultureInfo.InvariantCulture);
            double d;
            string s = arg as string;
            if (s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            object r = doc.ActionUtility.getUserDist(reference);
            return r is double ? (double?)r : null;
        }
        private void Transform(vdSelection sel, Matrix m)
        {
            foreach (vdFigure f in sel) { f.Transformby(m); f.Update(); }
            doc.RaiseAfterModify(sel, "Transform");
            doc.Redraw(true);
        }

        // --- editing
        public bool CmdMove(object selection, object from, object to)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint a = PointOf(from, null); if (a == null) return false;
            gPoint b = PointOf(to, a); if (b == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(b.x - a.x, b.y - a.y, b.z - a.z);
            Transform(sel, m);
            return true;
        }
        public bool CmdMove(object selection) { return CmdMove(selection, null, null); }
        public bool CmdMove() { return CmdMove(null, null, null); }

        public bool CmdCopy(object selection, object from, object to)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint a = PointOf(from, null); if (a == null) return false;
            gPoint b = PointOf(to, a); if (b == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(b.x - a.x, b.y - a.y, b.z - a.z);
            foreach (vdFigure f in sel)
            {
                vdFigure c = (vdFigure)f.Clone(doc);
                c.Transformby(m);
                doc.ActiveLayOut.Entities.AddItem(c);
            }
            doc.Redraw(true);
            return true;
        }
        public bool CmdCopy() { return CmdCopy(null, null, null); }

        public bool CmdRotate(object selection, object basePoint, object angleDegrees)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint c = PointOf(basePoint, null); if (c == null) return false;
            double? ang;
            if (angleDegrees == null) { gPoint p = PointOf(null, c); if (p == null) return false; ang = Globals.RadiansToDegrees(Globals.GetAngle(c, p)); }
            else ang = NumberOf(angleDegrees, c);
            if (ang == null) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(-c.x, -c.y, 0); m.RotateZMatrix(Globals.DegreesToRadians(ang.Value)); m.TranslateMatrix(c.x, c.y, 0);
            Transform(sel, m);
            return true;
        }
        public bool CmdRotate(object selection) { return CmdRotate(selection, null, null); }
        public bool CmdRotate() { return CmdRotate(null, null, null); }

        public bool CmdScale(object selection, object basePoint, object factor)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint c = PointOf(basePoint, null); if (c == null) return false;
            double? f = NumberOf(factor, c); if (f == null || f.Value == 0) return false;
            Matrix m = new Matrix(); m.TranslateMatrix(-c.x, -c.y, -c.z); m.ScaleMatrix(f.Value, f.Value, f.Value); m.TranslateMatrix(c.x, c.y, c.z);
            Transform(sel, m);
            return true;
        }
        public bool CmdScale(object selection) { return CmdScale(selection, null, null); }
        public bool CmdScale() { return CmdScale(null, null, null); }

        public bool CmdMirror(object selection, object p1, object p2)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint a = PointOf(p1, null); if (a == null) return false;
            gPoint b = PointOf(p2, a); if (b == null || a.AreEqual(b)) return false;
            Matrix m = new Matrix(); m.MirrorMatrix(a, b);
            Transform(sel, m);
            return true;
        }
        public bool CmdMirror(object selection) { return CmdMirror(selection, null, null); }
        public bool CmdMirror() { return CmdMirror(null, null, null); }

        public bool CmdErase(object selection)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null) return false;
            // Erased figures stay in their lists, marked deleted, until ClearEraseItems.
            foreach (vdFigure f in sel) if (doc.EraseCancelled == null || !doc.EraseCancelled(f)) f.Deleted = true;
            sel.RemoveAll();
            doc.RaiseAfterModify(sel, "Erase");
            doc.Redraw(true);
            return true;
        }
        public bool CmdErase() { return CmdErase(null); }

        /// <summary>Replaces each insert by its block's figures and each polyline by its segments.</summary>
        public bool CmdExplode(object selection)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            vdEntities ents = doc.ActiveLayOut.Entities;
            foreach (vdFigure f in new List<vdFigure>(sel))
            {
                vdEntities parts = f.Explode();
                if (parts == null) continue;
                int at = ents.IndexOf(f);
                ents.Remove(f);
                ents.InsertRange(at < 0 ? ents.Count : at, parts);
            }
            sel.RemoveAll();
            doc.RaiseAfterModify(ents, "Explode");
            doc.Redraw(true);
            return true;
        }
        public bool CmdExplode() { return CmdExplode(null); }

        /// <summary>Offset of a line or polyline by a distance, to the side of a picked point.</summary>
        public bool CmdOffset(object distance, object figure, object side)
        {
            double? d = NumberOf(distance, null); if (d == null) return false;
            vdFigure fig = figure as vdFigure; gPoint pick;
            if (fig == null && doc.ActionUtility.getUserEntity(out fig, out pick) != StatusCode.Success) return false;
            gPoint s = PointOf(side, null); if (s == null) return false;
            gPoints pts = fig.GetSegmentsPoints(); if (pts.Count < 2) return false;
            gPoint n; int seg = 0; double best = double.MaxValue;
            for (int i = 1; i < pts.Count; i++) { double dist = Globals.DistancePointSegment(pts[i - 1], pts[i], s, out n); if (dist < best) { best = dist; seg = i; } }
            double cross = (pts[seg].x - pts[seg - 1].x) * (s.y - pts[seg - 1].y) - (pts[seg].y - pts[seg - 1].y) * (s.x - pts[seg - 1].x);
            double off = cross > 0 ? d.Value : -d.Value;
            Vertexes v = new Vertexes();
            for (int i = 0; i < pts.Count; i++)
            {
                // Each vertex moves along the mean normal of its two segments.
                gPoint prev = pts[Math.Max(0, i - 1)], next = pts[Math.Min(pts.Count - 1, i + 1)];
                double a = Globals.GetAngle(prev.AreEqual(pts[i]) ? pts[i] : prev, next.AreEqual(pts[i]) ? pts[i] : next);
                if (i == 0) a = Globals.GetAngle(pts[0], pts[1]);
                if (i == pts.Count - 1) a = Globals.GetAngle(pts[i - 1], pts[i]);
                v.Add(pts[i].Polar(a + Math.PI / 2, off));
            }
            vdFigure result;
            if (fig is vdLine) result = new vdLine(doc, v[0], v[1]);
            else { vdPolyline p = new vdPolyline(doc, v); result = p; }
            result.Layer = fig.Layer; result.PenColor = fig.PenColor.Clone();
            doc.ActiveLayOut.Entities.AddItem(result);
            doc.Redraw(true);
            return true;
        }
        public bool CmdOffset() { return CmdOffset(null, null, null); }

        /// <summary>Trim: cuts the picked end of a line back to its nearest crossing with the cutting edges.</summary>
        public bool CmdTrim(object cuttingEdges) { return MoveLineEnds(cuttingEdges, false, "Trim"); }
        public bool CmdTrim() { return CmdTrim(null); }

        /// <summary>Extend: lengthens the picked end of a line to its nearest crossing with the boundary edges.</summary>
        public bool CmdExtend(object boundaryEdges) { return MoveLineEnds(boundaryEdges, true, "Extend"); }
        public bool CmdExtend() { return CmdExtend(null); }

        /// <summary>For each picked line (until Esc), moves its picked end to the nearest crossing with the edges.</summary>
        private bool MoveLineEnds(object edgesArg, bool extend, string name)
        {
            vdSelection edges = SelectionOf(edgesArg); if (edges == null) return false;
            vdFigure fig; gPoint pick;
            while (doc.ActionUtility.getUserEntity(out fig, out pick) == StatusCode.Success)
            {
                vdLine line = fig as vdLine;
                if (line == null) continue;
                gPoint to = NearestCrossing(line, edges, pick, extend);
                if (to == null) continue;
                if (pick.Distance2D(line.StartPoint) < pick.Distance2D(line.EndPoint)) line.StartPoint = to; else line.EndPoint = to;
                doc.RaiseAfterModify(line, name);
                doc.Redraw(true);
            }
            return true;
        }

        private static gPoint NearestCrossing(vdLine line, vdSelection edges, gPoint pick, bool extend)
        {
            gPoint best = null; double dist = double.MaxValue;
            foreach (vdFigure e in edges)
            {
                if (e == line) continue;
                gPoints r = new gPoints();
                line.IntersectWith(e, extend ? VdConstInters.VdIntExtendThis : VdConstInters.VdIntOnBothOperands, r);
                foreach (gPoint p in r)
                {
                    double d = p.Distance2D(pick);
                    if (d < dist && !p.AreEqual(line.StartPoint, 1e-9) && !p.AreEqual(line.EndPoint, 1e-9)) { dist = d; best = p; }
                }
            }
            return best;
        }

        /// <summary>Break: splits a picked line or polyline at two picked points, dropping the part between.</summary>
        public bool CmdBreak(object selection)
        {
            vdFigure fig; gPoint p1, p2;
            if (doc.ActionUtility.getUserEntity(out fig, out p1) != StatusCode.Success) return false;
            if (doc.ActionUtility.getUserPoint(out p2) != StatusCode.Success) return false;
            vdLine line = fig as vdLine;
            if (line == null) return false;
            gPoint a, b;
            Globals.DistancePointSegment(line.StartPoint, line.EndPoint, p1, out a);
            Globals.DistancePointSegment(line.StartPoint, line.EndPoint, p2, out b);
            if (line.StartPoint.Distance2D(a) > line.StartPoint.Distance2D(b)) { gPoint t = a; a = b; b = t; }
            vdLine second = (vdLine)line.Clone(doc);
            second.StartPoint = b;
            line.EndPoint = a;
            doc.ActiveLayOut.Entities.AddItem(second);
            doc.Redraw(true);
            return true;
        }
        public bool CmdBreak() { return CmdBreak(null); }

        /// <summary>Stretch: moves the grips of the selected figures that lie in a picked window.</summary>
        public bool CmdStretch(object selection)
        {
            Box window;
            if (doc.ActionUtility.getUserRectViewCS(null, out window) != StatusCode.Success) return false;
            gPoint a = PointOf(null, null); if (a == null) return false;
            gPoint b = PointOf(null, a); if (b == null) return false;
            foreach (vdFigure f in doc.ActiveLayOut.Entities)
            {
                gPoints g = f.GetGripPoints();
                Int32Array idx = new Int32Array();
                for (int i = 0; i < g.Count; i++) if (window.PointInBox(g[i])) idx.Add(i);
                if (idx.Count > 0) f.MoveGripPointsAt(idx, b.x - a.x, b.y - a.y, b.z - a.z);
            }
            doc.RaiseAfterModify(window, "Stretch");
            doc.Redraw(true);
            return true;
        }
        public bool CmdStretch() { return CmdStretch(null); }

        /// <summary>Fillet: rounds the corners of a picked polyline with the radius.</summary>
        public bool CmdFilletRadius(object figure, object point, object radius)
        {
            double? r = NumberOf(radius, null); if (r == null) return false;
            vdFigure fig = figure as vdFigure; gPoint pick;
            if (fig == null && doc.ActionUtility.getUserEntity(out fig, out pick) != StatusCode.Success) return false;
            vdPolyline pl = fig as vdPolyline;
            if (pl == null) return false;
            bool done = pl.FilletRadius(r.Value);
            doc.Redraw(true);
            return done;
        }

        /// <summary>Polar array: copies of the selection around a centre, spread over 360 degrees.</summary>
        public bool CmdArrayPolar(object selection, object center, object count)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null || sel.Count == 0) return false;
            gPoint c = PointOf(center, null); if (c == null) return false;
            double? n = NumberOf(count, c); if (n == null || n.Value < 2) return false;
            int total = (int)n.Value;
            for (int k = 1; k < total; k++)
            {
                Matrix m = new Matrix(); m.TranslateMatrix(-c.x, -c.y, 0); m.RotateZMatrix(Globals.VD_TWOPI * k / total); m.TranslateMatrix(c.x, c.y, 0);
                foreach (vdFigure f in sel) { vdFigure copy = (vdFigure)f.Clone(doc); copy.Transformby(m); doc.ActiveLayOut.Entities.AddItem(copy); }
            }
            doc.Redraw(true);
            return true;
        }
        public bool CmdArrayPolar(object selection) { return CmdArrayPolar(selection, null, null); }
        public bool CmdArrayPolar() { return CmdArrayPolar(null, null, null); }

        /// <summary>Area and perimeter of a picked closed figure (polyline with its arcs, circle, rectangle).</summary>
        public bool CmdArea(object figure, object unused, out double area, out double perimeter)
        {
            area = 0; perimeter = 0;
            vdFigure fig = figure as vdFigure; gPoint pick;
            if (fig == null && doc.ActionUtility.getUserEntity(out fig, out pick) != StatusCode.Success) return false;
            vdCircle circle = fig as vdCircle;
            if (circle != null && !(circle is vdArc)) { area = Math.PI * circle.Radius * circle.Radius; perimeter = 2 * Math.PI * circle.Radius; return true; }
            gPoints pts = fig.GetSegmentsPoints();
            if (pts.Count < 3) return false;
            perimeter = pts.Length();
            double s = 0;
            for (int i = 0; i < pts.Count; i++) { gPoint a = pts[i], b = pts[(i + 1) % pts.Count]; s += a.x * b.y - b.x * a.y; }
            // A polyline's bulge stands for the arc from its vertex to the next: the arc's length takes the
            // chord's place, and the circular segment between them counts in the area, signed as the arc turns.
            vdPolyline pl = fig as vdPolyline;
            for (int i = 0; pl != null && i < pts.Count - 1; i++)
            {
                double bulge = pl.VertexList[i].Bulge, chord = pts[i].Distance2D(pts[i + 1]);
                if (bulge == 0 || chord == 0) continue;
                double sweep = 4.0 * Math.Atan(bulge), radius = chord / 2.0 / Math.Abs(Math.Sin(sweep / 2.0));
                perimeter += radius * Math.Abs(sweep) - chord;
                s += radius * radius * (sweep - Math.Sin(sweep));
            }
            area = Math.Abs(s) / 2.0;
            return true;
        }

        /// <summary>Inserts the block (by name, read from a file of that name when the document has none)
        /// at the point, asking for it when none is given.</summary>
        public bool CmdInsert(object blockName, object point, object xscale, object yscale, object rotation)
        {
            string name = blockName as string;
            if (string.IsNullOrEmpty(name)) return false;
            vdBlock blk = doc.Blocks.FindName(System.IO.Path.GetFileNameWithoutExtension(name)) ?? doc.Blocks.FindName(name);
            if (blk == null && System.IO.File.Exists(name)) blk = doc.Blocks.AddFromFile(name, false);
            if (blk == null) { doc.RaiseError("CmdInsert", "Block not found: " + name); return false; }
            gPoint at = PointOf(point, null); if (at == null) return false;
            vdInsert ins = new vdInsert(doc);
            ins.Block = blk;
            ins.InsertionPoint = at.Clone();
            ins.Xscale = xscale == null ? 1.0 : Convert.ToDouble(xscale, CultureInfo.InvariantCulture);
            ins.Yscale = yscale == null ? 1.0 : Convert.ToDouble(yscale, CultureInfo.InvariantCulture);
            ins.Rotation = rotation == null ? 0.0 : Globals.DegreesToRadians(Convert.ToDouble(rotation, CultureInfo.InvariantCulture));
            ins.CreateDefaultAttributes();
            doc.ActiveLayOut.Entities.AddItem(ins);
            doc.Redraw(true);
            return true;
        }

        /// <summary>Draws a polyline from picked points; Enter or Esc ends it.</summary>
        public bool CmdPolyLine(object points)
        {
            gPoints given = points as gPoints;
            Vertexes v = new Vertexes();
            if (given != null) foreach (gPoint p in given) v.Add(p);
            else
            {
                gPoint p, last = null;
                while ((last == null ? doc.ActionUtility.getUserPoint(out p) : doc.ActionUtility.getUserRefPoint(last, out p)) == StatusCode.Success)
                {
                    v.Add(p); last = p;
                }
            }
            if (v.Count < 2) return false;
            vdPolyline pl = new vdPolyline(doc, v);
            doc.ActiveLayOut.Entities.AddItem(pl);
            doc.Redraw(true);
            return true;
        }

        /// <summary>The user picks into the document's "SELECTION1" set (typing ALL takes every figure); the mode
        /// text is not read. The cable and system-name commands read the same set back as "SELECTALL".</summary>
        public bool CmdSelect(string mode)
        {
            vdSelection sel = doc.Selections.Add("SELECTION1");
            sel.RemoveAll();
            if (doc.ActionUtility.getUserSelection(sel) == null) return false;
            vdSelection picks = doc.Selections.Add("SELECTALL");
            picks.RemoveAll();
            foreach (vdFigure f in sel) picks.Add(f);
            return true;
        }

        /// <summary>Undo: the stand-in keeps no undo data, so there is nothing to take back.</summary>
        public bool Undo(string mode) { return false; }

        // --- clipboard: figures are copied as the stand-in's drawing text
        private static List<vdFigure> clipboard = new List<vdFigure>();
        public bool CmdClipCopy(object selection)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null) return false;
            clipboard = new List<vdFigure>();
            foreach (vdFigure f in sel) clipboard.Add((vdFigure)f.Clone(null));
            return true;
        }
        public bool CmdClipCut(object selection)
        {
            vdSelection sel = SelectionOf(selection); if (sel == null) return false;
            CmdClipCopy(sel);
            return CmdErase(sel);
        }
        public bool CmdClipPaste(object point)
        {
            if (clipboard.Count == 0) return false;
            gPoint at = PointOf(point, null); if (at == null) return false;
            Box b = new Box(); foreach (vdFigure f in clipboard) b.AddBox(f.BoundingBox);
            Matrix m = new Matrix(); m.TranslateMatrix(at.x - b.Min.x, at.y - b.Min.y, 0);
            foreach (vdFigure f in clipboard) { vdFigure c = (vdFigure)f.Clone(doc); c.Transformby(m); doc.ActiveLayOut.Entities.AddItem(c); }
            doc.Redraw(true);
            return true;
        }
        public bool CmdClipPaste() { return CmdClipPaste(null); }

        /// <summary>Writes a block to a drawing file of its own.</summary>
        public bool CmdWriteBlock(string blockName, gPoint basePoint, string fileName)
        {
            vdBlock blk = doc.Blocks.FindName(blockName);
            if (blk == null) return false;
            vdDocument d = new vdDocument();
            foreach (vdFigure f in blk.Entities)
            {
                vdFigure c = (vdFigure)f.Clone(d);
                if (basePoint != null) { Matrix m = new Matrix(); m.TranslateMatrix(-basePoint.x, -basePoint.y, -basePoint.z); c.Transformby(m); }
                c.Layer = d.Layers.Add(f.Layer != null ? f.Layer.Name : "0");
                d.Model.Entities.AddItem(c);
            }
            return d.SaveAs(fileName);
        }

        // --- dialogs of the engine: plain stand-ins
        public bool CmdPrintDialog(string mode, object arg) { doc.Prompt("?Info? Printing is not available in this build."); return false; }
        public bool CmdPointStyleDlg() { return VectorDraw.Professional.Dialogs.frmPointStyle.Show(doc) == DialogResult.OK; }
        public bool LayerControl() { return VectorDraw.Professional.Dialogs.frmLayers.Show(doc) == DialogResult.OK; }
        public bool CmdMtextEdit(vdMText text)
        {
            if (text == null) return false;
            object s = doc.ActionUtility.getUserString();
            if (s == null) return false;
            text.TextString = s.ToString();
            doc.Redraw(true);
            return true;
        }
        /// <summary>Edits an insert's attributes: for each, the next typed text becomes its value (Esc stops).</summary>
        public bool EditAttrib(vdInsert insert)
        {
            if (insert == null) return false;
            foreach (vdAttrib a in insert.Attributes)
            {
                doc.Prompt(a.TagString + " <" + a.ValueString + ">");
                object s = doc.ActionUtility.getUserString();
                if (s == null) return false;
                if (s.ToString().Length > 0) a.ValueString = s.ToString();
            }
            doc.Redraw(true);
            return true;
        }
    }
}
