/*
 * Hosts a VectorDraw drawing control together with a right-hand strip holding a vertical scroll
 * bar and view buttons, a bottom strip holding a horizontal scroll bar and one tab per layout, and
 * a ruler along the top and left edges. All event wiring happens when the drawing control loads,
 * not in the constructor. Document events (new, open, object modified, layout activated) flow into
 * UpdateScrollExtends, which turns the drawing and visible areas into pixel ranges on both bars.
 * User scrolling flows the other way through scroll, which pans the view. The shared
 * freezescrollchange flag keeps these two directions from feeding back into each other. The ruler
 * is painted into a cached bitmap after each redraw, and a band marking the cursor position is
 * drawn over it on mouse moves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.ActionUtility;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;

namespace wcControls
{ 
	public partial class wcScrollableControl : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// True while a user scroll is being turned into a pan, and while UpdateScrollExtends runs.
        /// UpdateScrollExtends returns at once when it is set, so the view change caused by a pan
        /// does not reset the bar the user is dragging.
        /// </summary>
        private bool freezescrollchange;
        private wcRuler rulerObject;
        public wcRuler RulerObject { get { return rulerObject; } }

        /// <summary>
        /// Offscreen buffer the size of this whole control (not of BaseControl). DrawOverAll
        /// recreates it whenever the control size differs. DrawRulerMousePos draws only while its
        /// size matches the control.
        /// </summary>
        private Bitmap mRullerBitmap;
        private Graphics mRullerGraphics;

        public wcScrollableControl()
        {
            // Only builds the child controls; handlers are attached later in
            // vectorDrawBaseControl1_Load, once BaseControl has loaded.
            InitializeComponent();
        }
        ~wcScrollableControl()
        {
            // Detaches the handlers attached in vectorDrawBaseControl1_Load; a handler added there
            // should get a matching removal here.
            BaseControl.AfterModifyObject -= new AfterModifyObjectEventHandler(vDBaseControl_AfterModifyObject);
            BaseControl.AfterNewDocument -= new AfterNewDocumentEventHandler(vDBaseControl_AfterNewDocument);
            BaseControl.AfterOpenDocument -= new AfterOpenDocumentEventHandler(vDBaseControl_AfterOpenDocument);
            BaseControl.ActionLayoutActivated -= new ActionLayoutActivatedEventHandler(vDBaseControl_ActionLayoutActivated);
            ucLayouts.xtraTabControl1.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            this.LookAndFeel.StyleChanged -= new EventHandler(LookAndFeel_StyleChanged);

            ucLayouts.hScrollBar1.Scroll -= new ScrollEventHandler(hScrollBar1_Scroll);
            vScroll1.vScrollBar1.Scroll -= new ScrollEventHandler(vScrollBar_Scroll);

             
            vScroll1.sb1.Click -= sb1_Click;
            vScroll1.sb2.Click -= sb2_Click;
            vScroll1.sb3.Click -= sb3_Click;
            vScroll1.sb4.Click -= sb4_Click;
            vScroll1.sbMinus.Click -= sbMinus_Click;
            vScroll1.sbPlus.Click -= sbPlus_Click;


            BaseControl.MouseMove -= BaseControl_MouseMove;
            BaseControl.DrawOverAll -= BaseControl_DrawOverAll;
        }

        private void vectorDrawBaseControl1_Load(object sender, EventArgs e)
        {
            BaseControl.AfterModifyObject += new AfterModifyObjectEventHandler(vDBaseControl_AfterModifyObject);
            BaseControl.AfterNewDocument += new AfterNewDocumentEventHandler(vDBaseControl_AfterNewDocument);
            BaseControl.AfterOpenDocument += new AfterOpenDocumentEventHandler(vDBaseControl_AfterOpenDocument);
            BaseControl.ActionLayoutActivated += new ActionLayoutActivatedEventHandler(vDBaseControl_ActionLayoutActivated);
            ucLayouts.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            this.LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);

            ucLayouts.hScrollBar1.Scroll += new ScrollEventHandler(hScrollBar1_Scroll);
            vScroll1.vScrollBar1.Scroll += new ScrollEventHandler(vScrollBar_Scroll);



            vScroll1.sb1.Click += sb1_Click;
            vScroll1.sb2.Click += sb2_Click;
            vScroll1.sb3.Click += sb3_Click;
            vScroll1.sb4.Click += sb4_Click;
            vScroll1.sbMinus.Click += sbMinus_Click;
            vScroll1.sbPlus.Click += sbPlus_Click;



            // The document must exist before ActiveDocument is dereferenced on the next line.
            BaseControl.EnsureDocument();
            BaseControl.ActiveDocument.OnAfterAddItem += this.ActiveDocument_OnAfterAddItem;


            // Scroll ranges are set before the ruler exists; UpdateScrollExtends does not touch
            // rulerObject.
            UpdateScrollExtends();

            

            // Created only here, so rulerObject is null until this Load handler has run;
            // SetRuleLookandFeel below dereferences it and must stay after this line.
            this.rulerObject = new wcRuler(this);
            if (this.rulerObject != null)
                this.rulerObject.SelectControl(BaseControl);
            BaseControl.MouseMove += BaseControl_MouseMove;
            BaseControl.DrawOverAll += BaseControl_DrawOverAll;

            SetRuleLookandFeel();
        }

        private void sbPlus_Click(object sender, EventArgs e)
        {
            // The factor 1.2 and sbMinus's 0.8 are not reciprocals, so one plus click followed by
            // one minus click gives 1.2 × 0.8 = 0.96, not 1.
            BaseControl.ActiveDocument.CommandAction.Zoom("s", 1.2, null);
        }

        private void sbMinus_Click(object sender, EventArgs e)
        {
            BaseControl.ActiveDocument.CommandAction.Zoom("s", 0.8, null);
        }

        private void sb1_Click(object sender, EventArgs e)
        {
            BaseControl.ActiveDocument.CommandAction.Pan();
        }

        private void sb4_Click(object sender, EventArgs e)
        {
            // Zooms to the drawing extents, then forces a full redraw so the new view shows at
            // once.
            BaseControl.ActiveDocument.CommandAction.Zoom("E", null, null);
            BaseControl.ActiveDocument.Redraw(true);
        }

        private void sb3_Click(object sender, EventArgs e)
        {
            // Flips ruler visibility and reapplies the palette colours to the ruler.
            RulerObject.Visible = !RulerObject.Visible;
            SetRuleLookandFeel();
        }

        private void sb2_Click(object sender, EventArgs e)
        {
            // Starts the magnifier action on the active document.
            ActionMagnifier.getUserMagnifierPoint(BaseControl.ActiveDocument, 3, 210, 16);
        }

        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            SetRuleLookandFeel();
        }

        void BaseControl_DrawOverAll(object sender, VectorDraw.Render.vdRender render,ref bool cancel)
        {
            // Runs after the drawing has been rendered. It skips all work when the ruler is hidden
            // or has zero width.
            if (this.rulerObject != null && this.rulerObject.Visible && this.rulerObject.Width != 0)
            {
                if (mRullerBitmap == null
                    || mRullerGraphics == null
                    || mRullerBitmap.Width != this.Width
                    || mRullerBitmap.Height != this.Height)
                {
                    // Frees the old buffer before allocating one at the new size, so a resize does
                    // not leave the previous GDI objects alive.
                    DisposeRulerResources();

                    mRullerBitmap = new Bitmap(this.Width, this.Height);
                    mRullerGraphics = Graphics.FromImage(mRullerBitmap);
                    VectorDraw.Render.vdRender.PrepareGraphicsHighSpeed(mRullerGraphics);
                }

                // The ruler is redrawn into the buffer on every repaint, so it follows the current
                // view.
                rulerObject.DrawRuler(mRullerGraphics);


                // Copies the buffer onto a fresh Graphics for this control, then draws the cursor
                // band. refreshruler is false because the ruler was just copied.
                Graphics graph = this.CreateGraphics();
                VectorDraw.Render.vdRender.PrepareGraphicsHighSpeed(graph);
                rulerObject.Refresh(graph, mRullerBitmap);

                DrawRulerMousePos(graph, false);

                graph.Dispose();
            }
        }
       
        private void BaseControl_MouseMove(object sender, MouseEventArgs e)
        {
            // With DrawInRealTime, this runs only while no button is pressed. With DrawEveryMove,
            // it runs only while the left button is held. In any other mode it runs on every move.
            if (vdDocument.MouseLogic != vdDocument.MouseLogicEnum.DrawInRealTime ||
                e.Button == System.Windows.Forms.MouseButtons.None)
            {
                if (vdDocument.MouseLogic != vdDocument.MouseLogicEnum.DrawEveryMove ||
                    e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // A null Graphics makes DrawRulerMousePos create its own. A true refresh
                    // recopies the ruler first, which erases the previous band before the new one
                    // is drawn.
                    DrawRulerMousePos(null, true);
                }
            }
        }
        
        void ActiveDocument_OnAfterAddItem(object obj)
        {
            // Adding a layout rebuilds every tab and reselects the tab of the active layout.
            if (obj is vdLayout)
            {
                AddTabPages();
                SetCurrentTab();
            }
        }
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // With no selected page, the model becomes the active layout, and the method returns
            // before SetRuleLookandFeel.
            if (e.Page == null)
            {
                this.BaseControl.ActiveDocument.ActiveLayOut = BaseControl.ActiveDocument.Model;
                return;
            }
            else
                this.BaseControl.ActiveDocument.ActiveLayOut = BaseControl.ActiveDocument.LayOuts.FindName(e.Page.Text);
            SetRuleLookandFeel();
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Raises the flag around the pan, so the UpdateScrollExtends calls it triggers return
            // at once.
            freezescrollchange = true;
            scroll(sender, e);
            freezescrollchange = false;
        }

        private void vDBaseControl_ActionLayoutActivated(object sender, vdLayout deactivated, vdLayout activated)
        {
            // A new active layout has its own view and extents, so both bar ranges are recomputed.
            UpdateScrollExtends();
        }

        private void vDBaseControl_AfterOpenDocument(object sender)
        {
            // Order matters: tabs are rebuilt before SetCurrentTab looks for the active layout's
            // tab.
            UpdateScrollExtends();
            AddTabPages();
            SetCurrentTab();
        }

        private void vDBaseControl_AfterNewDocument(object sender)
        {
            UpdateScrollExtends();
            AddTabPages();
            SetCurrentTab();
        }

        private void vDBaseControl_AfterModifyObject(object sender, string propertyname)
        {
            if (!string.IsNullOrEmpty(propertyname))
            {
                // Only view position and size changes affect scroll ranges; other property changes
                // skip the recompute.
                if (propertyname == "ViewCenter" || propertyname == "ViewSize")
                {
                    if (sender==null)
                        return;
                    // Recomputes only when the changed layout or viewport owns the active render;
                    // changes to views not on screen leave the bars alone.
                    if (sender is vdLayout && object.ReferenceEquals(BaseControl.ActiveDocument.ActiveRender, ((vdLayout)sender).Render)
                        || sender is vdViewport && object.ReferenceEquals(BaseControl.ActiveDocument.ActiveRender, ((vdViewport)sender).Render))
                    {
                        UpdateScrollExtends();
                    }
                }
            }
            // A change to the layout collection rebuilds the tabs; the selection is not restored
            // here.
            if (sender is vdLayouts)
            {
                AddTabPages();
            }
        }

        /// <summary>
        /// Converts a bar event into a signed step d, in the pixel units UpdateScrollExtends set
        /// the ranges in. It then pans by d times PixelSize. For example, with LargeChange 600, a
        /// LargeIncrement pans by 600 × PixelSize.
        /// </summary>
        private void scroll(object sender, ScrollEventArgs e)
        {
            ScrollBarBase ctrl = sender as ScrollBarBase;
            if (ctrl == null)
                return;
            if (sender == null)
                return;
            // Moves focus to the drawing so later keyboard and wheel input goes to it rather than
            // to the bar.
            this.BaseControl.Focus();
            int d = 0;
            switch (e.Type)
            {
                case ScrollEventType.LargeDecrement:
                    d = -ctrl.LargeChange;
                    break;
                case ScrollEventType.SmallDecrement:
                    d = -ctrl.SmallChange;
                    break;
                case ScrollEventType.LargeIncrement:
                    d = ctrl.LargeChange;
                    break;
                case ScrollEventType.SmallIncrement:
                    d = ctrl.SmallChange;
                    break;
                case ScrollEventType.ThumbPosition:
                case ScrollEventType.ThumbTrack:
                    // A thumb drag moves one SmallChange per event toward the new value, however
                    // far the thumb jumped.
                    if (e.NewValue >= ctrl.Value)
                        d = ctrl.SmallChange;
                    else
                        d = -ctrl.SmallChange;
                    break;
                // d stays 0, so the method returns after the log line below.
                case ScrollEventType.EndScroll:
                    break;
                // Other event types, such as First and Last, cause no pan.
                default:
                    return;
            }

            Console.WriteLine(String.Format("ds:{0} - new:{1} - old: {2} - or: {3} - type: {4}", d, e.NewValue, e.OldValue, e.ScrollOrientation, e.Type));

            if (d == 0)
                return;
            // The two bars share this method and are told apart by control name.
            if (ctrl.Name == "vScrollBar1")
            {
                if (vScroll1.vScrollBar1.Maximum == e.NewValue || vScroll1.vScrollBar1.Minimum == e.NewValue)
                {
                    // A track event that reaches either end of the range is ignored.
                    if (e.Type == ScrollEventType.ThumbTrack)
                        return;
                }
                // The vertical step is negated before panning; the horizontal one below is passed
                // as is.
                BaseControl.ActiveDocument.ScrollActiveActionRenderView(0, BaseControl.ActiveDocument.ActiveActionRender.PixelSize * d * -1, false);
            }
            else
            {
                if (ucLayouts.hScrollBar1.Maximum == e.NewValue || ucLayouts.hScrollBar1.Minimum == e.NewValue)
                {
                    if (e.Type == ScrollEventType.ThumbTrack)
                        return;
                }
                BaseControl.ActiveDocument.ScrollActiveActionRenderView(BaseControl.ActiveDocument.ActiveActionRender.PixelSize * d, 0, false);
            }
        }
        /// <summary>
        /// Maps the visible area and the drawing extents into pixel space, then sets each bar's
        /// range, page size and position from them. It returns without changes while a scroll is in
        /// progress or redraw is disabled.
        /// </summary>
        public void UpdateScrollExtends()
        {
            if (freezescrollchange)
                return;
            if (BaseControl.ActiveDocument.DisableRedraw)
                return;
            // Set so that any nested call made while the properties below change returns at once.
            freezescrollchange = true;

            // Refreshes the render before its clip bounds and matrices are read below.
            BaseControl.ActiveDocument.ActiveRender.UpdateProperties();
            VectorDraw.Geometry.Box clientBound = new VectorDraw.Geometry.Box(new VectorDraw.Geometry.gPoint(BaseControl.ActiveDocument.ActiveRender.ClipBounds.Xmin
                                                                                , BaseControl.ActiveDocument.ActiveRender.ClipBounds.Ymin)
                                                                                , new VectorDraw.Geometry.gPoint(BaseControl.ActiveDocument.ActiveRender.ClipBounds.Xmax
                                                                                , BaseControl.ActiveDocument.ActiveRender.ClipBounds.Ymax));
            // The entity bounding box is stored as the render's drawing extents. An empty drawing
            // falls back to the layout limits, so a blank sheet still gets a range.
            BaseControl.ActiveDocument.ActiveRender.DrawingExtents = BaseControl.ActiveDocument.ActionLayout.Entities.GetBoundingBox(true, false);             
            VectorDraw.Geometry.Box drawingBound = new VectorDraw.Geometry.Box(BaseControl.ActiveDocument.ActiveRender.DrawingExtents);
            if (drawingBound.IsEmpty)
            {
                drawingBound = new VectorDraw.Geometry.Box(BaseControl.ActiveDocument.ActionLayout.Limits);
            }

            // Brought into the same space as clientBound before the widths are compared.
            drawingBound.TransformBy(BaseControl.ActiveDocument.ActiveRender.CurrentMatrix);


            VectorDraw.Geometry.Box box1, box2;
            double position;
            double min, max;
            double largechange, smallchange;
            bool forward = false;
            // box1 is always the wider of the two boxes and box2 the narrower, so box2's width
            // becomes the page size.
            if (drawingBound.Width > clientBound.Width)
            {
                forward = false;
                box1 = new VectorDraw.Geometry.Box(drawingBound);
                box2 = new VectorDraw.Geometry.Box(clientBound);
            }
            else
            {
                forward = true;
                box2 = new VectorDraw.Geometry.Box(drawingBound);
                box1 = new VectorDraw.Geometry.Box(clientBound);
            }
            box1.TransformBy(BaseControl.ActiveDocument.ActiveRender.View2PixelMatrix);
            box2.TransformBy(BaseControl.ActiveDocument.ActiveRender.View2PixelMatrix);

            // The range spans both boxes in pixels. The page is box2's width, at least 4, and a
            // small step is one twelfth of a page.
            min = Math.Min(box1.Left, box2.Left);
            max = Math.Max(box1.Right, box2.Right);
            largechange = Math.Max(4, box2.Width);
            smallchange = largechange / 12;

            // Example: client 0..600 and a narrower drawing 100..300 give min 0, max 600, page
            // 200, small step 16 after the cast, and position 0 + (600 − 300) = 300.
            if (forward)
            {
                position = min + (max - box2.Right);
            }
            else
            {
                position = box2.Left;
            }
            // Clamped into [min, max] before the cast to int.
            position = Math.Max(min, position);
            position = Math.Min(max, position);

            // The bar is updated only when the range fits in an int and spans at most 65536 pages;
            // otherwise it keeps its old settings.
            if ((min > Int32.MinValue) && (max < Int32.MaxValue) && ((max - min) / largechange <= 65536))
            {
                try
                {
                    ucLayouts.hScrollBar1.Minimum = (int)min;
                    ucLayouts.hScrollBar1.Maximum = (int)max;
                    ucLayouts.hScrollBar1.LargeChange = (int)largechange;
                    ucLayouts.hScrollBar1.SmallChange = (int)smallchange;
                    ucLayouts.hScrollBar1.Value = (int)position;
                }
                catch { }
            }


            // Same computation as above for the vertical bar, using heights, Bottom as min and Top
            // as max.
            if (drawingBound.Height > clientBound.Height)
            {
                forward = false;
                box1 = new VectorDraw.Geometry.Box(drawingBound);
                box2 = new VectorDraw.Geometry.Box(clientBound);
            }
            else
            {
                forward = true;
                box2 = new VectorDraw.Geometry.Box(drawingBound);
                box1 = new VectorDraw.Geometry.Box(clientBound);
            }
            box1.TransformBy(BaseControl.ActiveDocument.ActiveRender.View2PixelMatrix);
            box2.TransformBy(BaseControl.ActiveDocument.ActiveRender.View2PixelMatrix);


            min = Math.Min(box1.Bottom, box2.Bottom);
            max = Math.Max(box1.Top, box2.Top);
            largechange = Math.Max(4, box2.Height);
            smallchange = largechange / 12;
            
            if (forward)
            {
                position = min + (max - box2.Top);
            }
            else
            {
                position = box2.Bottom; 
            }
            position = Math.Max(min, position);
            position = Math.Min(max, position);

            // Same guard, but the vertical bar allows up to 1048576 pages.
            if ((min > Int32.MinValue) && (max < Int32.MaxValue) && ((max - min) / largechange <= 1048576))
            {
                try
                {
                    vScroll1.vScrollBar1.Minimum = (int)min;
                    vScroll1.vScrollBar1.Maximum = (int)max;
                    vScroll1.vScrollBar1.LargeChange = (int)largechange;
                    vScroll1.vScrollBar1.SmallChange = (int)smallchange;
                    vScroll1.vScrollBar1.Value = (int)position;
                }
                catch { }
            }
            // Cleared only here, so scroll events and later document events can update the bars
            // again.
            freezescrollchange = false;
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Same flag guard as hScrollBar1_Scroll, for the vertical bar.
            freezescrollchange = true;
            scroll(sender, e);  
            freezescrollchange = false;
        }

        private void sbExtents_Click(object sender, EventArgs e)
        {
            // Same action as sb4_Click: zoom to extents, then force a redraw.
            this.BaseControl.ActiveDocument.CommandAction.Zoom("E", null, null);
            this.BaseControl.ActiveDocument.Redraw(true);
        }

        private void sb1to1_Click(object sender, EventArgs e)
        {
            // Same action as sb3_Click: toggles the ruler and reapplies its colours.
            RulerObject.Visible = !RulerObject.Visible;
            SetRuleLookandFeel();
        }

        public void AddTabPages()
        {
            // Does nothing while the tab control is still loading.
            if (ucLayouts.xtraTabControl1.IsLoading) return;
            // Detached so the Clear and Add calls below do not change the document's active layout
            // through the page-changed handler.
            ucLayouts.xtraTabControl1.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            ucLayouts.xtraTabControl1.TabPages.Clear();
            // The Model tab is always first, with image 0. Each layout gets image 1, and n starts
            // at 1 to skip the Model tab.
            ucLayouts.xtraTabControl1.TabPages.Add("Model");
            ucLayouts.xtraTabControl1.TabPages[0].ImageIndex = 0;
            int n = 1;
            foreach (vdLayout lay in BaseControl.ActiveDocument.LayOuts)
            {
                ucLayouts.xtraTabControl1.TabPages.Add(lay.Name);
                ucLayouts.xtraTabControl1.TabPages[n++].ImageIndex = 1;
            }
            // Reattached only after all tabs exist; the selection is left to SetCurrentTab.
            ucLayouts.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
        }

        public void SetCurrentTab()
        {
            // Names are compared case-insensitively. If several tabs match, the last one wins.
            // With no match, the selection stays unchanged.
            foreach (DevExpress.XtraTab.XtraTabPage page in ucLayouts.xtraTabControl1.TabPages)
            {
                if (page.Text.ToLower() == BaseControl.ActiveDocument.ActiveLayOut.Name.ToLower())
                {
                    // The page-changed handler is attached at this point, so this selection sets
                    // ActiveLayOut again from the tab text.
                    ucLayouts.xtraTabControl1.SelectedTabPage = page;
                }
            }
        }

        public bool ShowLayoutTabs
        {
            get
            {
                // ResizeBaseControl reads this visibility to decide whether to reserve the bottom
                // strip.
                return ucLayouts.Visible;
            }
            set
            {
                ucLayouts.Visible = value;
            }
        }
        public bool ShowVerticalScrollbar
        {
            get
            {
                // ResizeBaseControl reads this visibility to decide whether to reserve the right
                // strip.
                return vScroll1.Visible;
            }
            set
            {
                vScroll1.Visible = value;
            }
        }

        private void DisposeRulerResources()
        {
            // The Graphics is disposed before the bitmap it draws on. Both fields are nulled so
            // DrawOverAll allocates new ones.
            if (mRullerGraphics != null)
                mRullerGraphics.Dispose();
            mRullerGraphics = null;
            if (mRullerBitmap != null)
                mRullerBitmap.Dispose();
            mRullerBitmap = null;
        }

        private void DrawRulerMousePos(Graphics graph, bool refreshruler)
        {
            // Draws only when the buffer matches the current control size. The cursor colour must
            // also be visible and differ from the ruler background; comparing ToArgb values makes
            // a named colour equal to the same ARGB colour.
            if (this.rulerObject != null
                && this.rulerObject.Visible
                && this.rulerObject.Width != 0
                && BaseControl.ActiveDocument != null
                && mRullerBitmap != null
                && mRullerGraphics != null
                && mRullerBitmap.Width == this.Width
                && mRullerBitmap.Height == this.Height
                && this.rulerObject.CursorColor != System.Drawing.Color.Empty
                && this.rulerObject.CursorColor != System.Drawing.Color.Transparent
                && this.rulerObject.CursorColor.ToArgb() != this.rulerObject.BackColor.ToArgb())
            {
                Graphics graph1 = graph;

                // Without a caller's Graphics, one is created here and disposed at the end; a
                // Graphics passed in is left to the caller.
                if (graph == null)
                {
                    graph1 = this.CreateGraphics();
                    VectorDraw.Render.vdRender.PrepareGraphicsHighSpeed(graph1);
                }

                // Refresh the ruler
                //
                if (refreshruler)
                    rulerObject.Refresh(graph1, mRullerBitmap);

                // Cursor position in this control's coordinates, where the ruler strips start at
                // 0. BaseControl is offset by the ruler width.
                Point mpos = this.PointToClient(Cursor.Position);
                // Each band is PanelWidth thick and centred on the cursor. For example, PanelWidth
                // 10 and cursor (200,150) give r1 at (0,145) across the left strip and r2 at
                // (195,0) across the top strip.
                Point p1 = new Point(0, mpos.Y - rulerObject.PanelWidth / 2);
                Point p2 = new Point(mpos.X - rulerObject.PanelWidth / 2, 0);
                Rectangle r1 = new Rectangle(p1, new Size(rulerObject.Width, rulerObject.PanelWidth));
                Rectangle r2 = new Rectangle(p2, new Size(rulerObject.PanelWidth, rulerObject.Width));
                Pen p = new Pen(Color.FromArgb(255, rulerObject.TextColor));

                // Filled with the cursor colour at half alpha (128), so the ruler marks show
                // through, then outlined in opaque text colour.
                SolidBrush sb = new SolidBrush(
                    System.Drawing.Color.FromArgb(128, rulerObject.CursorColor));

                graph1.FillRectangle(sb, r1);
                graph1.FillRectangle(sb, r2);

                graph1.DrawRectangle(p, r1);
                graph1.DrawRectangle(p, r2);

                if (graph == null)
                    graph1.Dispose();
            }
        }
        
        /// <summary>
        /// Reserves a strip the ruler's width at the top and left, and leaves the scroll strip at the
        /// right and the layout tabs at the bottom uncovered.
        /// </summary>
        internal void ResizeBaseControl()
        {
            // Example: client 661×360 with both strips visible (29 each) and ruler width 20 gives
            // BaseControl 612×311 at (20,20).
            int w = this.ClientSize.Width - (vScroll1.Visible ? vScroll1.Width : 0);
            int h = this.ClientSize.Height - (ucLayouts.Visible ? ucLayouts.Height : 0);
            int d = 0;
            if (rulerObject != null && rulerObject.Visible)
                d = rulerObject.Width;

            BaseControl.Width = w - d;
            BaseControl.Height = h - d;
            BaseControl.Location = new Point(d, d);
        }
        
        private void wcScrollableControl_Resize(object sender, EventArgs e)
        {
            ResizeBaseControl();
        }

        private void wcScrollableControl_StyleChanged(object sender, EventArgs e)
        {
            // The style can change before Load has created the ruler, so a null ruler is skipped
            // here.
            if (rulerObject != null)
                SetRuleLookandFeel();
        }

        public void SetRuleLookandFeel()
        {
            #region LookAndFeel

            // Copies the document palette's background and foreground colours to the ruler.
            // rulerObject is not checked, so callers must run after Load has created it.
            rulerObject.BackColor =BaseControl.ActiveDocument.Palette.Background;
            rulerObject.TextColor =BaseControl.ActiveDocument.Palette.Forground;
            #endregion
        }

    }




}
