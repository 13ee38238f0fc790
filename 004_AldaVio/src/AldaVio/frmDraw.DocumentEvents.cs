/*
 * Connects the drawing form to its VectorDraw document and control, and keeps the main form's
 * command line and property panel in step with it. WireDocumentEvents subscribes the form's
 * handlers to the active document and control, extends the document's support path, translates the
 * form and its bars, applies user settings and only then sets LoadedFlag. At run time, keystrokes
 * are passed to the command line as WM_KEYDOWN messages, with some function keys first toggling
 * drawing modes. Selection changes highlight the selected figures and load their properties. MDI
 * deactivation and activation detach and reattach the command line and the properties.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Utilities;
using DevExpress.XtraGrid;
using System.Linq;
using AldaVio.CommonPaths;
using System.Windows.Forms.VisualStyles;
using AldaVio;
using AldaVio.Interfaces;
using wcControls;
using System.Drawing.Text;
using DevExpress.Utils;
using DevExpress.XtraBars;
using VectorDraw.Professional;
using VectorDraw.Render;
using DevExpress.XtraEditors;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;


namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Sends keys only when the overall active action accepts key events and the main form's
        /// command line exists and is visible. Handled is never assigned here.
        /// </summary>
        private void ForwardKeyToCommandLine(System.Windows.Forms.KeyEventArgs e, ref bool Handled)
        {
            BaseAction overAllAction = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.OverAllActiveAction;
            if (!overAllAction.SendKeyEvents) return;

            //before send keydowns to the complete command window cotrol check if cmd window is visible
            if (mainForm == null) return;
            var cmdWindow = mainForm.CommandLine;
            if (!cmdWindow.Visible) return;
            // Up and Down return before the switch, so they neither toggle anything nor reach the
            // command line.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                return;
            Message m = new Message();
            m.HWnd = cmdWindow.Handle;
            m.Msg = 0x0100; //WM_KEYDOWN
            // e.KeyCode carries no modifier bits, so Shift, Ctrl or Alt are not part of the
            // forwarded WParam.
            m.WParam = new IntPtr((Int32)e.KeyCode);
            // After the switch the message is still forwarded for every key, toggled ones
            // included. Only Space can change the key that is sent.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete routes "EraseAll" only while the command action has no open loops, so
                    // it does not act in the middle of a running command.
                    if (vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.OpenLoops == 0) application.Commands.CommandRouter("EraseAll");
                    break;
                case Keys.F10:
                    vdScrollableControl1.BaseControl.ActiveDocument.PolarTrack = !vdScrollableControl1.BaseControl.ActiveDocument.PolarTrack;
                    break;
                case Keys.F3:
                    ToggleExtensionSnap();
                    break;
                case Keys.F7:
                    vdScrollableControl1.BaseControl.ActiveDocument.GridMode = !vdScrollableControl1.BaseControl.ActiveDocument.GridMode;
                    break;
                case Keys.F8:
                    vdScrollableControl1.BaseControl.ActiveDocument.OrthoMode = !vdScrollableControl1.BaseControl.ActiveDocument.OrthoMode;
                    break;
                case Keys.F9:
                    vdScrollableControl1.BaseControl.ActiveDocument.SnapMode = !vdScrollableControl1.BaseControl.ActiveDocument.SnapMode;
                    break;
                case Keys.Space:
                    // At zero open loops with SpaceBarIsEnterKey set, Space (Keys value 32) is
                    // sent as Keys.Return (13), so the command line sees Enter.
                    if (SpaceBarIsEnterKey && vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.OpenLoops == 0) { m.WParam = new IntPtr((Int32)Keys.Return); }
                    break;
            }
            cmdWindow.vdProcessKeyMessage(ref m);
        }

        /// <summary>
        /// Clears SelectionHighlightAllowed before doing any work, so later calls return at once
        /// until other code sets the flag true again.
        /// </summary>
        private void HandleSelectionHighlight(object sender, vdLayout layout, vdSelection selection)
        {
            if (IgnoreGripFlag) return;
            if (!SelectionHighlightAllowed) return;
            SelectionHighlightAllowed = false;
            // An empty selection clears the highlight on every entity of the layout and loads the
            // document's own properties instead of a selection's.
            if (selection.Count == 0)
            {
                foreach (vdFigure fig in layout.Entities)
                {
                    fig.HighLight = false;
                    fig.Invalidate();
                }

                application.Commands.LoadDocProperties(vdScrollableControl1.BaseControl.ActiveDocument);
                return;
            }

            // Only selected figures are set to highlighted here. Figures highlighted earlier but
            // not in this selection keep their state.
            foreach (vdFigure fig in selection)
            {
                fig.HighLight = true;
                fig.Invalidate();
            }
            application.Commands.LoadDocProperties(selection);
        }

        /// <summary>
        /// Layout is suspended before the parent check. When the MDI parent is frmMain, the command
        /// line is given no document and the properties are loaded with null before the base
        /// handler runs.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            SuspendLayout();
            frmMain parentForm = this.MdiParent as frmMain;
            if (parentForm == null) return;
            application.MainForm.CommandLine.SelectDocument(null);
            LoadDocumentProperties(null);
            base.OnDeactivate(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            // Active again, the drawing gets back what OnDeactivate took and only its Load gave.
            if (this.MdiParent is frmMain)
            {
                // ResumeLayout here pairs with the SuspendLayout in OnDeactivate, and only under a
                // frmMain parent.
                application.MainForm.CommandLine.SelectDocument(vdScrollableControl1.BaseControl.ActiveDocument);
                LoadDocumentProperties(vdScrollableControl1.BaseControl.ActiveDocument);
                ResumeLayout();
            }
            base.OnActivated(e);
        }

        /// <summary>
        /// Returns false for every key without calling the base method, so the form handles no
        /// command keys itself and each key goes on to normal key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return false;
        }

        /// <summary>
        /// Subscriptions bind to whichever document is active at the time of the call.
        /// </summary>
        private void WireDocumentEvents(object sender, EventArgs e)
        {
            // Pushes false onto the document's FreezeEntityDrawEvents stack, so false is on top
            // while this entry remains.
            vdScrollableControl1.BaseControl.ActiveDocument.FreezeEntityDrawEvents.Push(false);
            vdScrollableControl1.BaseControl.ActiveDocument.OnUndoStoreValue += ActiveDocument_ActionRawValueChanged;
            vdScrollableControl1.BaseControl.ActiveDocument.OnProgress += OnProgressChanged;
            vdScrollableControl1.BaseControl.MouseMoveAfter += new VectorDraw.Professional.Control.MouseMoveAfterEventHandler(UpdateCoordinateDisplay);
            dynamicDrawHelper.Document = vdScrollableControl1.BaseControl.ActiveDocument;
            vdScrollableControl1.BaseControl.ActiveDocument.BackupOnSave = true;
            // The open-file and save-file filter events share the PreprocessCommand handler.
            vdScrollableControl1.BaseControl.ActiveDocument.OnGetOpenFileFilterFormat += new VectorDraw.Professional.vdObjects.vdDocument.GetOpenFileFilterFormatEventHandler(PreprocessCommand);
            vdScrollableControl1.BaseControl.ActiveDocument.OnGetSaveFileFilterFormat += new VectorDraw.Professional.vdObjects.vdDocument.GetSaveFileFilterFormatEventHandler(PreprocessCommand);
            vdScrollableControl1.BaseControl.ActiveDocument.OnActionDraw += new VectorDraw.Professional.vdObjects.vdDocument.ActionDrawEventHandler(HandleRefPointDraw);
            vdScrollableControl1.BaseControl.MouseDown += HandleMouseDown;
            vdScrollableControl1.BaseControl.ActiveDocument.OnFigureDrawGrips += OnRenderEntity;

            vdScrollableControl1.BaseControl.ActiveDocument.OnActionDrawOsnap += new VectorDraw.Professional.vdObjects.vdDocument.ActionDrawOsnapEventHandler(DrawOsnapMarker);
            vdScrollableControl1.BaseControl.ActiveDocument.OnFilterOsnap += new VectorDraw.Professional.vdObjects.vdDocument.FilterOsnapEventHandler(OnFilterOsnap);

            vdScrollableControl1.BaseControl.FigureDrawGrips += DrawPolylineVertexLabels;
            vdScrollableControl1.BaseControl.DoubleClick += EditEntityUnderCursor;
            vdScrollableControl1.BaseControl.ActiveDocument.OnActionJobLoop += new VectorDraw.Professional.vdObjects.vdDocument.ActionJobLoopEventHandler(OnActionFinished);


            vdScrollableControl1.BaseControl.vdDragEnter += new VectorDraw.Professional.Control.DragEnterEventHandler(HandleDragDrop);
            vdScrollableControl1.BaseControl.vdDragDrop += new VectorDraw.Professional.Control.DragDropEventHandler(HandleDragOver);
            vdScrollableControl1.BaseControl.vdDragOver+=new VectorDraw.Professional.Control.DragOverEventHandler(HandleDragEnter);

            vdScrollableControl1.BaseControl.ActiveDocument.ActionError += new vdDocument.ActionErrorEventHandler(ShowActionValue);
            vdScrollableControl1.BaseControl.ActionLayoutActivated += new VectorDraw.Professional.Control.ActionLayoutActivatedEventHandler(OnActiveLayoutChanged);
            vdScrollableControl1.BaseControl.ActiveDocument.OnAfterModifyObject += new vdDocument.AfterModifyObjectEventHandler(HandleCommand);
            vdScrollableControl1.BaseControl.ActiveDocument.GenericError += SetStatusMessage;
            vdScrollableControl1.BaseControl.AfterAddItem += new VectorDraw.Professional.Control.AfterAddItemEventHandler(HandleFigureInserted);
            vdScrollableControl1.BaseControl.EraseObject += new VectorDraw.Professional.Control.EraseObjectEventHandler(ConfirmFigureDeletion);
            vdScrollableControl1.BaseControl.ActiveDocument.OnDrawAfter += HandleDrawAfter;
            // TextStyle is created before DrawWatermarkIfNeeded is attached to DrawOverAll.
            TextStyle = new grTextStyle("PixelFont1");
            vdScrollableControl1.BaseControl.DrawOverAll += DrawWatermarkIfNeeded;
            vdScrollableControl1.BaseControl.ActiveDocument.OnNoFileFind += HandleNoFileFind;

            string supportPath = Paths.GetUserDataDir();
            // The assembly path follows "\Support" as a separate ";"-delimited entry.
            supportPath = supportPath + @"\Support;" + ApplicationPaths.GetAssemblyPath();
            // With a user data dir X and an assembly path Y, the entry is "X\Support;Y". Contains
            // checks that whole string, so the same two entries in another order or position do
            // not count as present and are appended again.
            if (!vdScrollableControl1.BaseControl.ActiveDocument.SupportPath.Contains(supportPath))
            {
                // An empty support path is replaced outright, so it never starts with ";". A
                // non-empty one gets ";" and then the new entries.
                if (vdScrollableControl1.BaseControl.ActiveDocument.SupportPath == "")
                {
                    vdScrollableControl1.BaseControl.ActiveDocument.SupportPath = supportPath;
                }
                else
                {
                    vdScrollableControl1.BaseControl.ActiveDocument.SupportPath += @";" + supportPath;
                }
            }

            AldaVio.Translation.xlate.xLateForm(this);
            AldaVio.Translation.xlate.xLateBarManager(barManager1);
            SetBarsEnabled(ReadOnlyFlag);

            ApplyUserSettings();

            // Set last, after wiring, translation, bar state and user settings are done.
            LoadedFlag = true;
        }

        /// <summary>
        /// Writes the translated not-found text, formatted with the missing path, into the command
        /// line history. Path and throwError are left as they came in.
        /// </summary>
        private void HandleNoFileFind(object sender, ref string path, ref bool throwError)
        {
            application.MainForm.CommandLine.AppendHistory(
                string.Format(
                    AldaVio.Translation.xlate.TR("frmDraw.vdDocument.NOT_FOUND"),
                        path
                )
            );
        }

        private void HandleDrawAfter(object sender, vdRender R)
        {
            // ENTERPRISE, PRO and XLT modes return here, so no watermark is drawn after a draw in
            // those modes.
            if (application.AppMode == AppModes.ENTERPRISE || application.AppMode == AppModes.PRO || application.AppMode == AppModes.XLT) return;

            // Only a printing render in Shade or ShadeOn display gets DrawWatermark. Screen
            // rendering and other print display modes are left unchanged by this handler.
            if (R.IsPrinting)
            {
                if ((R.Display == vdRender.DisplayMode.Shade || R.Display == vdRender.DisplayMode.ShadeOn))
                {
                    DrawWatermark(R);
                }
            }
        }
    }
}
