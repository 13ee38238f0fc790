// Stand-in for VectorDraw (VectorDraw.Professional.Control, VectorDraw.Professional.Components): the
// drawing control - a Windows Forms control that paints the active layout's figures plainly, turns
// mouse positions into drawing points, hands clicks and Esc to the waiting user request and raises
// the mouse, key and drawing events the program handles - and the document component.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.Control
{
    public delegate void AfterModifyObjectEventHandler(object sender, string propertyname);
    public delegate void AfterNewDocumentEventHandler(object sender);
    public delegate void AfterOpenDocumentEventHandler(object sender);
    public delegate void ActionLayoutActivatedEventHandler(object sender, vdLayout deactivated, vdLayout activated);
    public delegate void MouseMoveAfterEventHandler(MouseEventArgs e);
    public delegate void DrawOverAllEventHandler(object sender, vdRender render, ref bool cancel);
    public delegate void MouseUpEventHandler(MouseEventArgs e, ref bool handled);
    public delegate void MouseDownEventHandler(MouseEventArgs e, ref bool handled);
    public delegate void KeyDownEventHandler(KeyEventArgs e, ref bool handled);
    public delegate void DragEnterEventHandler(DragEventArgs e, ref bool handled);
    public delegate void DragOverEventHandler(DragEventArgs e, ref bool handled);
    public delegate void DragDropEventHandler(DragEventArgs e, ref bool handled);
    public delegate void GripSelectionModifiedEventHandler(object sender, vdLayout layout, vdSelection selection);
    public delegate void FigureDrawGripsEventHandler(object sender, vdRender render, ref bool cancel);
    public delegate void EraseObjectEventHandler(object sender, ref bool cancel);
    public delegate void AfterAddItemEventHandler(object sender);
    public delegate void ActionEndEventHandler(object sender, string actionName);

    public class VectorDrawBaseControl : UserControl
    {
        private vdDocument document;
        private OsnapPoint hoverSnap;

        public VectorDrawBaseControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.Black;
        }

        public event AfterModifyObjectEventHandler AfterModifyObject;
        public event AfterNewDocumentEventHandler AfterNewDocument;
        public event AfterOpenDocumentEventHandler AfterOpenDocument;
        public event ActionLayoutActivatedEventHandler ActionLayoutActivated;
        public event MouseMoveAfterEventHandler MouseMoveAfter;
        public event DrawOverAllEventHandler DrawOverAll;
        public event MouseUpEventHandler vdMouseUp;
        public event MouseDownEventHandler vdMouseDown;
        public event KeyDownEventHandler vdKeyDown;
        public event DragEnterEventHandler vdDragEnter;
        public event DragOverEventHandler vdDragOver;
        public event DragDropEventHandler vdDragDrop;
        public event GripSelectionModifiedEventHandler GripSelectionModified;
        public event FigureDrawGripsEventHandler FigureDrawGrips;
        public event EraseObjectEventHandler EraseObject;
        public event AfterAddItemEventHandler AfterAddItem;
        public event ActionEndEventHandler ActionEnd;

        public bool EnableAutoGripOn { get; set; }
        public bool DisableVdrawDxf { get; set; }

        /// <summary>The document shown; one is made on first use.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public vdDocument ActiveDocument
        {
            get { CreateDocument(); return document; }
        }
        /// <summary>The control starts with a new empty drawing: its handlers hear of it once, here or
        /// when the window is made, whichever comes first (so before a file is opened into it).</summary>
        public void EnsureDocument()
        {
            CreateDocument();
            if (started) return;
            started = true;
            if (AfterNewDocument != null) AfterNewDocument(document);
        }
        private void CreateDocument()
        {
            if (document != null) return;
            document = new vdDocument();
            document.ActionControl = this;
            document.OnAfterModifyObject += (s, p) => { if (AfterModifyObject != null) AfterModifyObject(s, p); };
            document.OnAfterAddItem += o => { if (AfterAddItem != null) AfterAddItem(o); };
            // The new or opened document is the events' source.
            document.AfterNew += (s, e) => { if (AfterNewDocument != null) AfterNewDocument(document); Invalidate(); };
            document.AfterOpen += (s, e) => { if (AfterOpenDocument != null) AfterOpenDocument(document); Invalidate(); };
            document.LayoutActivated += (o, n) => { if (ActionLayoutActivated != null) ActionLayoutActivated(this, o, n); Invalidate(); };
            // Each figure about to be erased goes to the EraseObject handlers (the figure as source); true cancels.
            document.EraseCancelled = f => { bool cancel = false; if (EraseObject != null) EraseObject(f, ref cancel); return cancel; };
            document.ActionFinish += (s, a) => { if (ActionEnd != null) ActionEnd(this, ((VectorDraw.Actions.BaseAction)a).Name); };
        }

        private bool started;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureDocument();
        }

        /// <summary>The figures of the layout picked with the grips on.</summary>
        public vdSelection GetGripSelection() { return ActiveDocument.Selections.Add(ActiveDocument.GripSelectionName); }

        public void Redraw() { Invalidate(); }

        private gPoint ToWorld(Point p)
        {
            vdRender r = ActiveDocument.ActiveRender;
            r.Width = Math.Max(1, ClientSize.Width); r.Height = Math.Max(1, ClientSize.Height);
            return r.PixelToWorld(p.X, p.Y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            vdDocument doc = ActiveDocument;
            vdRender r = doc.ActiveRender;
            r.Attach(e.Graphics, ClientSize.Width, ClientSize.Height);
            e.Graphics.Clear(doc.Palette.Background);
            if (doc.GridMode && VectorDraw.Professional.ActionUtilities.vdActionUtility.SnapSpacing >= 5 * r.PixelSize)
            {
                // The grid: a dot at each node of the snap spacing, while the nodes are 5 pixels apart or more.
                double g = VectorDraw.Professional.ActionUtilities.vdActionUtility.SnapSpacing;
                gPoint a = r.PixelToWorld(0, ClientSize.Height), b = r.PixelToWorld(ClientSize.Width, 0);
                for (double x = Math.Ceiling(Math.Min(a.x, b.x) / g) * g; x <= Math.Max(a.x, b.x); x += g)
                    for (double y = Math.Ceiling(Math.Min(a.y, b.y) / g) * g; y <= Math.Max(a.y, b.y); y += g)
                    {
                        PointF px = r.WorldToPixel(new gPoint(x, y, 0));
                        e.Graphics.FillRectangle(Brushes.Gray, px.X, px.Y, 1, 1);
                    }
            }
            r.DrawEntities(doc.ActiveLayOut.Entities);
            vdSelection grips = doc.Selections.FindName(doc.GripSelectionName);
            if (grips != null && grips.Count > 0)
            {
                // Each figure's grips: its handlers (the figure as source) may draw them their own way.
                int s = doc.GlobalRenderProperties.GripSize;
                using (Pen p = new Pen(doc.GlobalRenderProperties.GripColor))
                    foreach (vdFigure f in grips)
                    {
                        bool cancel = false;
                        if (FigureDrawGrips != null) FigureDrawGrips(f, r, ref cancel);
                        doc.RaiseFigureDrawGrips(f, r, ref cancel);
                        if (cancel) continue;
                        foreach (gPoint g in f.GetGripPoints()) { PointF px = r.WorldToPixel(g); e.Graphics.DrawRectangle(p, px.X - s / 2f, px.Y - s / 2f, s, s); }
                    }
            }
            VectorDraw.Actions.BaseAction action = doc.RunningActions[doc.RunningActions.Count - 1];
            if (action.Kind != VectorDraw.Actions.ActionKind.Idle)
            {
                // The waiting request: its rubber line from the reference point, then its draw handlers.
                if (action.ReferencePoint != null)
                    using (Pen p = new Pen(vdRender.OnBackground(doc.GlobalRenderProperties.RubberBandColor, doc.Palette.Background)))
                        e.Graphics.DrawLine(p, r.WorldToPixel(action.ReferencePoint), r.WorldToPixel(doc.CCS_CursorPos()));
                bool success = true;
                doc.RaiseActionDraw(action, ref success);
                if (hoverSnap != null && action.Kind == VectorDraw.Actions.ActionKind.Point)
                {
                    // The snap marker: the handlers draw around (0,0), moved to the snap point.
                    bool cancel = false;
                    Matrix at = new Matrix(); at.TranslateMatrix(hoverSnap.x, hoverSnap.y, hoverSnap.z);
                    r.PushMatrix(at);
                    doc.RaiseActionDrawOsnap(hoverSnap.Mode, r, ref cancel);
                    r.PopMatrix();
                    int s = doc.GlobalRenderProperties.OsnapSize;
                    PointF px = r.WorldToPixel(hoverSnap);
                    if (!cancel) using (Pen p = new Pen(doc.GlobalRenderProperties.OsnapColor)) e.Graphics.DrawRectangle(p, px.X - s / 2f, px.Y - s / 2f, s, s);
                }
            }
            doc.RaiseDrawAfter(r);
            bool c2 = false;
            if (DrawOverAll != null) DrawOverAll(this, r, ref c2);
            r.graphics = null;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            vdRender r = ActiveDocument.ActiveRender;
            r.Width = Math.Max(1, ClientSize.Width); r.Height = Math.Max(1, ClientSize.Height);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            vdDocument doc = ActiveDocument;
            doc.CursorWorld = ToWorld(e.Location);
            // While a point is asked for, the snap under the cursor is found (and shown) as the mouse moves.
            System.Collections.Generic.List<VectorDraw.Actions.BaseAction> running = doc.RunningActions;
            VectorDraw.Actions.BaseAction current = running[running.Count - 1];
            hoverSnap = current.Kind == VectorDraw.Actions.ActionKind.Point ? doc.ActionUtility.FindSnap(doc.CursorWorld) : null;
            // A request waiting for a point holds the point under the cursor as its value until it is picked
            // (a move after the pick leaves the picked point, snapped as the modes say).
            if (current.WaitingPoint && !current.Finished) current.Value = doc.CCS_CursorPos();
            if (running.Count > 1) Invalidate();
            if (MouseMoveAfter != null) MouseMoveAfter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            bool handled = false;
            if (vdMouseDown != null) vdMouseDown(e, ref handled);
            if (handled) return;
            vdDocument doc = ActiveDocument;
            gPoint world = ToWorld(e.Location);
            doc.CursorWorld = world;
            if (e.Button == MouseButtons.Right) { doc.ActionUtility.Deliver(""); return; }
            if (e.Button != MouseButtons.Left) return;
            if (doc.ActionUtility.DeliverPoint(world)) return;
            // Idle: a click picks the figure under the cursor into the grip selection, or clears it.
            vdSelection grips = GetGripSelection();
            vdFigure f = doc.ActiveLayOut.FigureAt(world, doc.ActiveRender.PixelSize * doc.GlobalRenderProperties.PickSize);
            if (f == null) grips.RemoveAll();
            else if (EnableAutoGripOn && !grips.Contains(f)) grips.Add(f);
            if (GripSelectionModified != null) GripSelectionModified(this, doc.ActiveLayOut, grips);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool handled = false;
            if (vdMouseUp != null) vdMouseUp(e, ref handled);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            vdLayout l = ActiveDocument.ActiveLayOut;
            gPoint at = ToWorld(e.Location);
            double f = e.Delta > 0 ? ActiveDocument.MouseWheelZoomScale : 1.0 / ActiveDocument.MouseWheelZoomScale;
            l.ViewCenter = new gPoint(at.x + (l.ViewCenter.x - at.x) * f, at.y + (l.ViewCenter.y - at.y) * f, l.ViewCenter.z);
            l.ViewSize *= f;
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Escape || base.IsInputKey(keyData); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool handled = false;
            if (vdKeyDown != null) vdKeyDown(e, ref handled);
            if (handled) return;
            vdDocument doc = ActiveDocument;
            if (e.KeyCode == Keys.Escape)
            {
                if (!doc.ActionUtility.CancelActive()) { GetGripSelection().RemoveAll(); Invalidate(); }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter) doc.ActionUtility.Deliver("");
            else if (e.KeyCode == Keys.Delete)
            {
                vdSelection grips = GetGripSelection();
                if (grips.Count > 0) doc.CommandAction.CmdErase(grips);
            }
        }

        protected override void OnDragEnter(DragEventArgs e) { bool h = false; if (vdDragEnter != null) vdDragEnter(e, ref h); if (!h) base.OnDragEnter(e); }
        protected override void OnDragOver(DragEventArgs e) { bool h = false; if (vdDragOver != null) vdDragOver(e, ref h); if (!h) base.OnDragOver(e); }
        protected override void OnDragDrop(DragEventArgs e) { bool h = false; if (vdDragDrop != null) vdDragDrop(e, ref h); if (!h) base.OnDragDrop(e); }
    }
}

namespace VectorDraw.Professional.Components
{
    /// <summary>A document that lives without a control (batch work on drawing files).</summary>
    public class vdDocumentComponent : Component
    {
        private vdDocument document;
        public vdDocumentComponent() { }
        public vdDocumentComponent(IContainer container) { if (container != null) container.Add(this); }
        public vdDocument Document { get { if (document == null) document = new vdDocument(); return document; } }
    }
}

namespace vdScrollableControl
{
    /// <summary>The engine's drawing control with its scroll bars: the plain control, docked.</summary>
    public class vdScrollableControl : UserControl
    {
        public vdScrollableControl()
        {
            BaseControl = new VectorDraw.Professional.Control.VectorDrawBaseControl { Dock = DockStyle.Fill };
            Controls.Add(BaseControl);
        }
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl { get; private set; }
        /// <summary>
        /// Only stored in this stub, which shows no layout tabs or layout menu; in VectorDraw this
        /// setting decides whether the popup menu of the layout tabs is shown.
        /// </summary>
        public bool ShowLayoutPopupMenu { get; set; }
    }
}
