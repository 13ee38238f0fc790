/*
 * Provides the command-line panel of a drawing workspace: a text box for typed commands, a history
 * list of messages, and an optional preview thumbnail of the active drawing that can steer the
 * main view. Pressing Enter either feeds the text to a running VectorDraw action on the selected
 * document or resolves it through the workspace command set and routes it; Escape cancels the
 * running action and clears selection grips. SelectDocument hooks the document's prompt and
 * action-finish events, so prompts become the caption beside the text box and finished actions are
 * logged to the history. ParentWorkspace must be assigned before InitCommandLine, the Enter and
 * Escape paths, or the preview methods are used. In the preview, a click toggles tracking; while
 * tracking, the mouse position and the zoom track bar set the main view's center and size.
 */
namespace AldaVio
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Actions;
    using VectorDraw.Geometry;
    using VectorDraw.Render;
    using VectorDraw.Generics;
    using System.Drawing;
    using AldaVio.Delegates;

    public class ucCommandLine : DevExpress.XtraEditors.XtraUserControl
    {
        #region vars

        IContainer components;
        #region public vars
        #endregion

        #region private vars

        /// <summary>
        /// Owning workspace, which supplies the command set, LastCommand and ActiveDrawing; it is
        /// dereferenced without null checks throughout.
        /// </summary>
        internal Workspace ParentWorkspace;
        /// <summary>
        /// Document whose OnPrompt and ActionFinish events are currently hooked; it is only
        /// replaced through SelectDocument, which unhooks the previous one first.
        /// </summary>
        private vdDocument aDocument;
        /// <summary>
        /// Backing delegate for HideButtonClick; simpleButton1_Click falls back to hiding this
        /// control when it has no subscribers.
        /// </summary>
        private EventHandler HideButtonClickEvent;
        /// <summary>
        /// Backing value for ShowPreview; UpdatePictureBox does nothing while it is false.
        /// </summary>
        private bool ShowPictureBox;
        #endregion

        #endregion
        #region UI controls

        public event EventHandler HideButtonClick
        {
            add { HideButtonClickEvent += value; }
            remove { HideButtonClickEvent -= value; }
        }

        public ucCommandLine()
        {
            //
            // This call is required by the Windows.Forms Designer.
            //
            InitializeComponent();

            // Starts with the preview area, its splitter and the zoom controls hidden.
            this.ShowPreview = false;
        }

        public void SetFocus()
        {
            txtCommandLine.Focus();
        }

        public bool HasFocus
        {
            get { return txtCommandLine.Focused; }
        }

        /// <summary>
        /// Writes the event as "key :: value" into the history, and is also called directly when a
        /// typed command name is not found.
        /// </summary>
        void WorkSpaceError_CommandRouterError(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            this.AppendHistory(e.Key + " :: " + e.Value);
        }

        public bool LoadCommands(string CommandFilePath)
        {
            return false;
        }

        /// <summary>
        /// Converts every forward slash to a backslash and closes then reopens a p tag at each line
        /// break before adding the text as a new history item, then scrolls to that last item.
        /// Because of the slash conversion, a message such as "/cancelled/" appears with
        /// backslashes.
        /// </summary>
        public void AppendHistory(string History)
        {
            string str = History.Replace(@"/", @"\");

            str = str.Replace(Environment.NewLine, @"</p>" + Environment.NewLine + @"<p>");

            this.lbHistory.Items.Add(str);

            this.lbHistory.Refresh();
            this.lbHistory.MakeItemVisible(this.lbHistory.Items.Count - 1);

            this.lbHistory.Refresh();
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is fully handled in txtCommandLine_KeyDown; this only swallows the
            // carriage-return character so the text box does not process it.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void barSubItem2_ClearHistory_Click(object sender, EventArgs e)
        {
            this.lbHistory.Items.Clear();
        }

        public void SetCommandText(string commandText)
        {
            this.lblCommandLine.Text = AldaVio.Translation.xlate.TR(commandText);
        }

        public void ResetCommandText()
        {
            this.lblCommandLine.Text = AldaVio.Translation.xlate.TR("Command :");
        }

        /// <summary>
        /// Only places the text in the box; lookup and routing happen when Enter is pressed in
        /// txtCommandLine_KeyDown.
        /// </summary>
        public void ExecuteCommand(string commandNameOrShortcut)
        {
            this.txtCommandLine.Text = commandNameOrShortcut;
        }

        /// <summary>
        /// Subscribes to the workspace command router's error and message events and logs a start
        /// line. Each call adds another pair of handlers, so it is meant to run once per instance
        /// after ParentWorkspace is set.
        /// </summary>
        public void InitCommandLine()
        {

            this.ParentWorkspace.Commands.CommandRouterError += new AldaVio.Delegates.WCGenericEventHandler(WorkSpaceError_CommandRouterError);
            this.ParentWorkspace.Commands.Message += new AldaVio.Delegates.WCGenericEventHandler(Commands_Message);

            this.AppendHistory(AldaVio.Translation.xlate.TR("Command line service is begin...."));
        }

        private void Applicationideal_CthisIdle(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike router errors, key and value are joined with no separator.
        /// </summary>
        void Commands_Message(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            AppendHistory(e.Key + e.Value);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Redirects a keyboard message aimed elsewhere to the command text box, so typing while
        /// another window has focus still lands here. Returns false without touching the message
        /// when this control is hidden or the message already targets the text box; otherwise
        /// rewrites msg.HWnd through the ref parameter, translates and dispatches a copy through
        /// the VectorDraw message manager, and returns true to tell the caller it was consumed.
        /// </summary>
        public bool vdProcessKeyMessage(ref Message msg)
        {
            if (!this.Visible)
                return false;
            if (msg.HWnd == this.txtCommandLine.Handle)
                return false;
            msg.HWnd = this.txtCommandLine.Handle;
            VectorDraw.WinMessages.MessageManager.MSG msg2 = new VectorDraw.WinMessages.MessageManager.MSG();
            msg2.hwnd = this.txtCommandLine.Handle;
            msg2.lParam = msg.LParam;
            msg2.message = msg.Msg;
            msg2.wParam = msg.WParam;
            VectorDraw.WinMessages.MessageManager.TranslateMessage(ref msg2);
            VectorDraw.WinMessages.MessageManager.DispatchMessage(ref msg2);
            return true;
        }

        /// <summary>
        /// Anything that is not a vdDocument, including null, leaves no document selected. Handlers
        /// are removed from the old document before the swap so that reselecting a document never
        /// subscribes it twice.
        /// </summary>
        public void SelectDocument(object Document)
        {

            vdDocument tmpDocument = Document as vdDocument;

            if (this.aDocument != null)
            {
                this.aDocument.OnPrompt -= new VectorDraw.Professional.vdObjects.vdDocument.PromptEventHandler(aDocument_OnPrompt);
                this.aDocument.ActionFinish -= new VectorDraw.Professional.vdObjects.vdDocument.ActionFinishEventHandler(Document_ActionFinish);
            }

            this.aDocument = tmpDocument;

            this.ResetCommandLine();

            if (this.aDocument != null)
            {
                this.aDocument.OnPrompt += new VectorDraw.Professional.vdObjects.vdDocument.PromptEventHandler(aDocument_OnPrompt);
                this.aDocument.ActionFinish += new VectorDraw.Professional.vdObjects.vdDocument.ActionFinishEventHandler(Document_ActionFinish);
                // Shows the default prompt right away; it arrives back through aDocument_OnPrompt
                // and becomes the caption.
                this.aDocument.CommandAction.Prompt(AldaVio.Translation.xlate.TR("Command :"));
            }
        }

        /// <summary>
        /// Logs the current prompt caption followed by either the cancelled marker (when the action
        /// was cancelled or produced no value) or the value formatted in the document's linear and
        /// angular units.
        /// </summary>
        private void Document_ActionFinish(object Sender, object baProp1)
        {
            BaseAction aActiveAction = baProp1 as BaseAction;
            vdDocument tmpDocument = Sender as vdDocument;

            string s = "";

            if (aActiveAction.Cancelled || (aActiveAction.Value == null))
            {
                s = AldaVio.Translation.xlate.TR("/cancelled/");
            }
            else
            {
                s = aActiveAction.GetValueString(tmpDocument.lunits, tmpDocument.aunits);
            }

            this.AppendHistory(lblCommandLine.Text + " : " + s);
        }

        private void aDocument_OnPrompt(object tmpObj, ref string tmpMessage)
        {

            // Messages beginning with "?Info?" are informational: they go to the history unchanged
            // and leave the caption as it is.
            if ((tmpMessage != null) && tmpMessage.StartsWith("?Info?"))
            {
                this.AppendHistory(tmpMessage);
                return;
            }

            string s = string.Empty;

            // A null or empty prompt restores the default "Command :" caption.
            if (String.IsNullOrEmpty(tmpMessage))
            {
                s = AldaVio.Translation.xlate.TR("Command :");
            }
            else
            {
                s = AldaVio.Translation.xlate.TR(tmpMessage);
            }

            this.lblCommandLine.Text = s;
            // Update repaints the caption immediately, so it refreshes even while an action keeps
            // the UI thread busy.
            this.lblCommandLine.Update();
        }

        private void ResetCommandLine()
        {
            this.txtCommandLine.Text = "";
        }

        private void txtCommandLine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                string CmdName = txtCommandLine.Text;
                CmdName = CmdName.Trim();

                // With more than one active action on the layout, the typed text is treated as
                // input to the running action, not as a command name; the box is cleared before it
                // is sent.
                if ((this.aDocument != null) && (this.aDocument.ActiveLayOut.OverAllActiveActions != null) && (this.aDocument.ActiveLayOut.OverAllActiveActions.Count > 1))
                {
                    ResetCommandLine();
                    this.aDocument.SendCommandActionString(CmdName);
                }
                else if (String.IsNullOrEmpty(CmdName))
                {
                    if (this.ParentWorkspace.LastCommand != null)
                    {
                        if (!this.ParentWorkspace.Commands.CommandRouter(this.ParentWorkspace.LastCommand))
                        {
                            this.AppendHistory(AldaVio.Translation.xlate.TR("Error while command is repeating : LastCommand is invalid"));
                        }
                    }
                }
                else
                {
                    // Otherwise the text is looked up by long name or shortcut; an unknown name is
                    // reported as "Command is not available :: name".
                    var tmpcmd = this.ParentWorkspace.Commands.GetCommandInfoByNameOrShortCut(CmdName);

                    if (tmpcmd != null)
                    {
                        this.txtCommandLine.Text = "";

                        if (!this.ParentWorkspace.Commands.CommandRouter(tmpcmd))
                        {
                            this.AppendHistory(String.Format(AldaVio.Translation.xlate.TR("Error while routing is executing : '{0}' "), tmpcmd.CommandLongName));
                        }
                    }
                    else
                    {
                        this.WorkSpaceError_CommandRouterError(
                            this,
                            new AldaVio.Delegates.WCGenericEventArgs(AldaVio.Translation.xlate.TR("Command is not available"), CmdName));
                    }
                }
                // Every Enter path ends with an empty box and the default caption, whatever the
                // branch did.
                this.txtCommandLine.Text = "";
                this.ResetCommandText();

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (this.aDocument != null)
                {
                    // OpenLoops above zero means an action is waiting for input, so the log
                    // records the prompt and the partial entry; otherwise only an abort line is
                    // logged and the caption is reset.
                    if (this.aDocument.CommandAction.OpenLoops > 0)
                    {
                        this.AppendHistory(String.Format(AldaVio.Translation.xlate.TR("{0} /cancelled/ : {1}"), lblCommandLine.Text, txtCommandLine.Text));
                    }
                    else
                    {
                        lblCommandLine.Text = AldaVio.Translation.xlate.TR("Command : ");
                        this.AppendHistory(AldaVio.Translation.xlate.TR("Command has been aborted..."));
                    }

                    ResetCommandLine();

                    this.aDocument.CommandAction.Cancel1();

                    // After cancelling, grips and highlighting are cleared on every entity of the
                    // workspace's active drawing, which may differ from the document selected
                    // through SelectDocument.
                    foreach (vdFigure fig in this.ParentWorkspace.ActiveDrawing.ActiveLayOut.Entities)
                    {
                        fig.ShowGrips = false;
                        fig.HighLight = false;
                        fig.Invalidate();
                    }

                    // The action control's form is cast to frmDraw unconditionally so its dynamic
                    // draw helper can be reset.
                    frmDraw frmdw = (frmDraw)this.ParentWorkspace.ActiveDrawing.ActionControl.FindForm();
                    frmdw.dynamicDrawHelper.ResetProcs();
                }

                // SuppressKeyPress keeps the Escape character from reaching the text box.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        #endregion

        #region Old Command Viewer

        public bool ShowPreview
        {
            get { return this.ShowPictureBox; }
            set
            {
                // Shows or hides together the items hosting the preview box, the prompt button and
                // the zoom track bar, plus the splitter beside them.
                bool ProcessVal = value;
                this.layoutControlItem14.ContentVisible = ProcessVal;
                this.layoutControlItem10.ContentVisible = ProcessVal;
                this.layoutControlItem13.ContentVisible = ProcessVal;


                if (ProcessVal)
                {
                    this.splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.ShowPictureBox = value;
            }
        }

        /// <summary>
        /// Renders the active layout's entity extents into a fresh bitmap the size of the preview
        /// box. With no active drawing the image is removed; with empty extents or Clear set, the
        /// bitmap is filled with the palette background. A rendering exception leaves the bitmap as
        /// created.
        /// </summary>
        public void UpdatePictureBox(bool Clear)
        {
            if (!ShowPictureBox)
                return;

            vdDocument doc = ParentWorkspace.ActiveDrawing;

            if (doc == null)
            {
                previewBox.Image = null;
                previewBox.Update();
                return;
            }

            Box ext = doc.ActiveLayOut.Entities.GetBoundingBox(true, false);

            System.Drawing.Image image = new Bitmap(previewBox.Width, previewBox.Height);

            Graphics img = Graphics.FromImage(image);

            if (ext.IsEmpty || Clear)
                img.Clear(doc.Palette.Background);
            else
            {
                try
                {
                    doc.ActiveLayOut.RenderToGraphics(img, ext, image.Width, image.Height);
                }
                catch { }
            }

            previewBox.Image = image;
            previewBox.Update();
        }

        /// <summary>
        /// Height in preview pixels of the red view rectangle and of the area zoomed to; the zoom
        /// track bar overwrites it with a value between 10 and 60.
        /// </summary>
        int PictureWidth = 20;

        /// <summary>
        /// Tracking flag toggled by each click on the preview; mouse moves zoom the main view only
        /// while it is true.
        /// </summary>
        bool Draw = false;


        /// <summary>
        /// Last tracked preview position; -1 means none yet, which makes DrawRect return without
        /// drawing.
        /// </summary>
        public int PrevX = -1;
        public int PrevY = -1;


        private void TestScene_SizeChanged(object sender, EventArgs e)
        {
            UpdatePictureBox(false);
        }

        /// <summary>
        /// Maps a preview pixel to a world point and sets it as the main view's center. Y is
        /// flipped because preview pixels grow downward while world Y grows upward. The view size
        /// becomes PictureWidth pixels times the world units per pixel: with a factor of 1.3125 and
        /// PictureWidth 20, ViewSize is 26.25.
        /// </summary>
        private void ZoomWnd(vdDocument doc, double X, double Y)
        {
            Box bbox = doc.ActiveLayOut.Entities.GetBoundingBox(true, false);

            double pX = X;
            double pY = previewBox.Height - Y;

            gPoint center = null;
            double Factor = this.CalculateFactor(bbox, previewBox.Width, previewBox.Height, ref pX, ref pY, out center);

            doc.ActiveLayOut.ViewCenter = new gPoint(center);
            doc.ActiveLayOut.ViewSize = PictureWidth * Factor;

            doc.Redraw(true);
        }

        private void TestScene_MouseMove(object sender, MouseEventArgs e)
        {
            // A missing preview image is rendered once on demand; if it is still missing, for
            // example while the preview is hidden, nothing is tracked.
            if (previewBox.Image == null)
                UpdatePictureBox(false);
            if (previewBox.Image == null)
                return;

            if (!Draw)
                return;

            vdDocument aDocument = ParentWorkspace.ActiveDrawing;

            if (aDocument == null)
                return;

            ZoomWnd(aDocument, e.X, e.Y);

            this.PrevX = e.Location.X;
            this.PrevY = e.Location.Y;

            // Rectangle width follows the main view's aspect ratio in integer arithmetic:
            // PictureWidth 20 on an 800 by 400 control gives 40, so a 40 by 20 rectangle is
            // centered on the cursor.
            int dx = PictureWidth * aDocument.ActionControl.Width / aDocument.ActionControl.Height;

            Rectangle myRect = new Rectangle(new Point(e.Location.X - dx / 2, e.Location.Y - PictureWidth / 2), new Size(dx, PictureWidth));

            Graphics gg = previewBox.CreateGraphics();

            // Draws onto the control surface over the cached image, so each move erases the
            // previous rectangle without changing previewBox.Image.
            gg.DrawImage(previewBox.Image, new Point(0, 0));
            gg.DrawRectangle(new Pen(Color.Red), myRect);

            gg.Dispose();
        }

        /// <summary>
        /// Calculates the world units per preview pixel and the world point shown at the given preview pixel.
        /// </summary>
        /// <param name="pWindowBox">The bounding box of the drawing in world units.</param>
        /// <param name="pWidth"> The picture width in pixel size</param>
        /// <param name="pHeight"> The picture height in pixel size</param>
        /// <param name="pX">The X value of the pixel</param>
        /// <param name="pY">The Y value of the pixel</param>
        /// <param name="PickPoint">Returns the world point under the pixel.</param>
        /// <returns>The world units per pixel.</returns>
        private double CalculateFactor(Box pWindowBox, double pWidth, double pHeight, ref double pX, ref double pY, out gPoint PickPoint)
        {
            // Fits the box into the picture with the smaller pixels-per-unit ratio, then adds two
            // pixels of margin to the height. Example: box 100 by 50 at origin, picture 200 by 40:
            // ratios 2 and 0.8, fRatio 0.8, height 40/0.8 + 2/0.8 = 52.5, Factor 1.3125, center
            // (50, 25). Pixel (140, 20) is 40 right of the middle, giving PickPoint (102.5, 25).
            double Width = pWindowBox.Width;
            double Height = pWindowBox.Height;
            double yRatio = pWidth / Width;
            double xRatio = pHeight / Height;
            double fRatio = Math.Min(yRatio, xRatio);

            double hWinHieght = (pHeight / fRatio) + (2.0 / fRatio);
            double Factor = hWinHieght / pHeight;
            double xCenter = (Width / 2.0) + pWindowBox.Left;
            double yCenter = (Height / 2.0) + pWindowBox.Bottom;

            double dx = pWidth / 2.0f;
            double dy = pHeight / 2.0f;

            double ddx = pX - dx;
            double ddy = pY - dy;

            PickPoint = new gPoint(xCenter + (ddx * Factor), yCenter + (ddy * Factor));

            return Factor;
        }

        /// <summary>
        /// Inverse of CalculateFactor: converts the world point center into preview pixels, or
        /// returns -1, -1 when the box has zero width or height. With the same numbers, (102.5, 25)
        /// gives pX = 52.5/1.3125 + 100 = 140 and pY = 40 - 0 - 20 = 20. The flip uses
        /// previewBox.Height, not the height argument.
        /// </summary>
        public void CalculatePictureCenter(Box bbox, double width, double height, ref double pX, ref double pY, gPoint center)
        {
            double yRatio = width / bbox.Width;
            double xRatio = height / bbox.Height;


            if (bbox.Width == 0 || bbox.Height == 0)
            {
                pX = -1;
                pY = -1;
                return;
            }

            double iRatio = Math.Min(yRatio, xRatio);

            double hWinHieght = (height / iRatio) + (2.0 / iRatio);
            double Factor = hWinHieght / height;
            double xCenter = (bbox.Width / 2.0) + bbox.Left;
            double yCenter = (bbox.Height / 2.0) + bbox.Bottom;

            double dx = width / 2.0f;
            double dy = height / 2.0f;

            double ddx = (center.x - xCenter) / Factor;
            double ddy = (center.y - yCenter) / Factor;

            pX = ddx + dx;
            pY = previewBox.Height - ddy - dy;
        }

        /// <summary>
        /// Redraws the view rectangle at the last tracked position, using the same sizing as
        /// TestScene_MouseMove.
        /// </summary>
        public void DrawRect()
        {
            if (previewBox.Image == null)
                UpdatePictureBox(false);
            if (previewBox.Image == null)
                return;

            if ((this.PrevX == -1) || (this.PrevY == -1))
                return;

            vdDocument aDocument = ParentWorkspace.ActiveDrawing;

            if (aDocument == null)
                return;

            int dx = PictureWidth * aDocument.ActionControl.Width / aDocument.ActionControl.Height;

            Rectangle myRect = new Rectangle(new Point(this.PrevX - dx / 2, this.PrevY - PictureWidth / 2), new Size(dx, PictureWidth));

            Graphics gg = previewBox.CreateGraphics();

            gg.DrawImage(previewBox.Image, new Point(0, 0));
            gg.DrawRectangle(new Pen(Color.Red), myRect);

            gg.Dispose();
        }

        private void TestScene_MouseClick(object sender, MouseEventArgs e)
        {
            Draw = !Draw;
        }

        /// <summary>
        /// Applies the new rectangle height and re-zooms around the last tracked position, then
        /// redraws the rectangle.
        /// </summary>
        private void zoomTrackBarControl1_EditValueChanged(object sender, System.EventArgs e)
        {
            vdDocument aDocument = ParentWorkspace.ActiveDrawing;

            if (aDocument == null)
                return;

            this.PictureWidth = zoomTrackBarControl1.Value;
            ZoomWnd(aDocument, this.PrevX, this.PrevY);

            DrawRect();
        }

        private void zoomTrackBarControl1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The track bar's up and down buttons run the workspace zoom commands and leave
            // PictureWidth unchanged.
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Up:
                    this.ParentWorkspace.Commands.CommandExecute("cmdZoomIn");
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Down:
                    this.ParentWorkspace.Commands.CommandExecute("cmdZoomOut");
                    break;
            }
        }

        void ucCommandLine_SmoothResize_SmoothResized(object sender, EventArgs e)
        {
            this.UpdatePictureBox(false);
        }

        private void ucCommandLine_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Delete-kind button of comboBoxEdit2; it copies that editor's text into the
        /// command box without running it.
        /// </summary>
        void CommandPromptButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.txtCommandLine.Text = this.comboBoxEdit2.Text;
            }
        }

        /// <summary>
        /// Lets the host decide how to hide the panel; with no subscriber the control hides itself.
        /// </summary>
        private void simpleButton1_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (HideButtonClickEvent != null)
                HideButtonClickEvent(this, new EventArgs());
            else
                this.Hide();
        }

        private void CommandPromptButton1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.UpdatePictureBox(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ListBoxControl lbHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.Windows.Forms.TextBox txtCommandLine;
        /// <summary>
        /// Layout item that hosts txtCommandLine; its Text is the prompt caption shown beside the
        /// box, set by the prompt and reset methods.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblCommandLine;
        /// <summary>
        /// Preview thumbnail, visible only while ShowPreview is true.
        /// </summary>
        internal System.Windows.Forms.PictureBox previewBox;
        private DevExpress.XtraEditors.CalcEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ButtonEdit simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its Plus button re-renders the preview through CommandPromptButton1_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit CommandPromptButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        /// <summary>
        /// This call is required by the designer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject commandPromptButton_Appereance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject searchLookUpEdit1View_preview_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();

            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.txtCommandLine = new System.Windows.Forms.TextBox();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.CommandPromptButton = new DevExpress.XtraEditors.ButtonEdit();
            this.lbHistory = new DevExpress.XtraEditors.ListBoxControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTrackBarControl1 = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lblCommandLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();


            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simpleButton1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandPromptButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHistory)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommandLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.txtCommandLine);
            this.layoutControl1.Controls.Add(this.previewBox);
            this.layoutControl1.Controls.Add(this.CommandPromptButton);
            this.layoutControl1.Controls.Add(this.lbHistory);
            this.layoutControl1.Controls.Add(this.zoomTrackBarControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(615, 75);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(8, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.simpleButton1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.simpleButton1.Size = new System.Drawing.Size(22, 21);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.simpleButton1_Click);
            //
            // comboBoxEdit2
            //
            this.comboBoxEdit2.Location = new System.Drawing.Point(445, 47);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            commandPromptButton_Appereance.Options.UseTextOptions = true;
            commandPromptButton_Appereance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            toolTipTitleItem1.Text = "/راهنمایی/\r\n          برای اجرای دستور روی آیکن اجرای دستور در سمت راست کلیک کن" +
                "ید";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipTitleItem2.Text = "بازگرداندن دستور قبلی";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "/راهنمایی/" +
                        "\r\n          برای اجرای دستور روی آیکن اجرای دستور در سمت راست کلیک کنید",
                        -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), commandPromptButton_Appereance, "", null, superToolTip1, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "بازگرداندن دستور قبلی", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), searchLookUpEdit1View_preview_Appearance, "", null, superToolTip2, false)}
            );
            this.comboBoxEdit2.Properties.ShowCloseButton = true;
            this.comboBoxEdit2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CommandPromptButton_ButtonClick);
            this.comboBoxEdit2.Size = new System.Drawing.Size(154, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 13;
            // 
            // txtCommandLine
            // 
            this.txtCommandLine.Location = new System.Drawing.Point(64, 47);
            this.txtCommandLine.Name = "txtCommandLine";
            this.txtCommandLine.Size = new System.Drawing.Size(321, 20);
            this.txtCommandLine.TabIndex = 12;
            this.txtCommandLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommandLine_KeyDown);
            this.txtCommandLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // previewBox
            // 
            this.previewBox.Location = new System.Drawing.Point(609, 8);
            this.previewBox.Name = "textPreview";
            this.previewBox.Size = new System.Drawing.Size(0, 37);
            this.previewBox.TabIndex = 11;
            this.previewBox.TabStop = false;
            this.previewBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TestScene_MouseMove);
            this.previewBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TestScene_MouseClick);
            this.previewBox.SizeChanged += new System.EventHandler(this.ucCommandLine_SizeChanged);
            // 
            // CommandPromptButton
            // 
            this.CommandPromptButton.Location = new System.Drawing.Point(609, 49);
            this.CommandPromptButton.MaximumSize = new System.Drawing.Size(24, 0);
            this.CommandPromptButton.Name = "CommandPromptButton";
            this.CommandPromptButton.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.CommandPromptButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CommandPromptButton.Size = new System.Drawing.Size(0, 19);
            this.CommandPromptButton.StyleController = this.layoutControl1;
            this.CommandPromptButton.TabIndex = 15;
            this.CommandPromptButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CommandPromptButton1_ButtonClick);
            // 
            // lbHistory
            // 
            this.lbHistory.ContextMenuStrip = this.contextMenuStrip1;
            this.lbHistory.HotTrackItems = true;
            this.lbHistory.Items.AddRange(new object[] {
                "این قسمت محلی است که دستورات بارگذاری شده، دستوراتی را که قبلا به کار برده ای",
                "تاریخچه اجرای دستورات را نمایش می دهد"});
            this.lbHistory.Location = new System.Drawing.Point(34, 8);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbHistory.Size = new System.Drawing.Size(565, 35);
            this.lbHistory.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "تاریخچه دستورات";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem1);
            this.lbHistory.SuperTip = superToolTip3;
            this.lbHistory.TabIndex = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearHistoryToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
            // 
            // clearHistoryToolStripMenuItem
            // 
            this.clearHistoryToolStripMenuItem.Name = "clearHistoryToolStripMenuItem";
            this.clearHistoryToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.clearHistoryToolStripMenuItem.Text = "پاک کردن تاریخچه";
            this.clearHistoryToolStripMenuItem.Click += new System.EventHandler(this.barSubItem2_ClearHistory_Click);
            // 
            // zoomTrackBarControl1
            // 
            this.zoomTrackBarControl1.EditValue = 35;
            this.zoomTrackBarControl1.Location = new System.Drawing.Point(610, 49);
            this.zoomTrackBarControl1.Name = "zoomTrackBarControl1";
            this.zoomTrackBarControl1.Properties.LargeChange = 10;
            this.zoomTrackBarControl1.Properties.Maximum = 60;
            this.zoomTrackBarControl1.Properties.Minimum = 10;
            this.zoomTrackBarControl1.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControl1.Properties.SmallChange = 10;
            this.zoomTrackBarControl1.Size = new System.Drawing.Size(0, 18);
            this.zoomTrackBarControl1.StyleController = this.layoutControl1;
            this.zoomTrackBarControl1.TabIndex = 10;
            this.zoomTrackBarControl1.Value = 35;
            this.zoomTrackBarControl1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.zoomTrackBarControl1_ButtonClick);
            this.zoomTrackBarControl1.EditValueChanged += new System.EventHandler(this.zoomTrackBarControl1_EditValueChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.splitterItem1,
            this.lblCommandLine,
            this.layoutControlItem8,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.layoutControlItem10});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(615, 75);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lbHistory;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(26, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(569, 39);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.zoomTrackBarControl1;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem13.Location = new System.Drawing.Point(602, 41);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1, 22);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.previewBox;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(601, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(2, 41);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(595, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 63);
            // 
            // lblCommandLine
            // 
            this.lblCommandLine.Control = this.txtCommandLine;
            this.lblCommandLine.CustomizationFormText = "layoutControlItem7";
            this.lblCommandLine.Location = new System.Drawing.Point(0, 39);
            this.lblCommandLine.Name = "layoutControlItem7";
            this.lblCommandLine.Size = new System.Drawing.Size(381, 24);
            this.lblCommandLine.Text = "layoutControlItem7";
            this.lblCommandLine.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboBoxEdit2;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(381, 39);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButton1;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(26, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(26, 1);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(26, 18);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(26, 21);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.CommandPromptButton;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem10.Location = new System.Drawing.Point(601, 41);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(28, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem10.Name = "layoutControlItem3";
            this.layoutControlItem10.Size = new System.Drawing.Size(1, 22);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem3";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // ucCommandLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucCommandLine";
            this.Size = new System.Drawing.Size(615, 75);
            this.Load += new System.EventHandler(this.Applicationideal_CthisIdle);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simpleButton1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandPromptButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbHistory)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommandLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; document event handlers attached in
            // SelectDocument stay attached.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
