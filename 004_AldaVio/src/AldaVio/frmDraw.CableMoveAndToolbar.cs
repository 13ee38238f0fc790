/*
 * Handles toolbar clicks and the end of an entity move on the drawing form. Most toolbar handlers
 * pass a command constant to the application's command router. When the move timer fires, the
 * moved polyline's AldaVio type is read. For a cable, the ports stored before the move are
 * compared with those found at the new end vertices, the old end labels are dragged along, and the
 * user may update or delete the matching cable row in the project database. The move handler
 * relies on dynamicDrawHelper being filled before the tick and calls ResetProcs on each return
 * path. The file also syncs grip-block check items, wraps WM_SETREDRAW, reports dirty state and
 * reads file timestamps.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using DevExpress.XtraEditors;
using AldaVio.Translation;
using DevExpress.XtraBars;
using System.IO;
using AldaVio.ES.Common;
using DevExpress.LookAndFeel;
using wcControls;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
    {
        #region Form Events
        /// <summary>
        /// Each toolbar handler below sends one command constant to CommandRouter. A constant can
        /// be wired to more than one item; CL_FILE_CLOSE is also sent by OnCommandItem6Click.
        /// </summary>
        private void OnCommandItem1Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_CLOSE);
        }

        private void OnCommandItem2Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_PRINT);
        }

        private void OnCommandItem3Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_OPEN);
        }

        private void OnCommandItem4Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_SAVE);
        }

        /// <summary>
        /// Turns selection highlighting back on whenever this refresh event fires.
        /// </summary>
        private void OnNeedsRefreshEvent(object sender, EventArgs e)
        {
            SelectionHighlightAllowed = true;
        }

        /// <summary>
        /// Only switches TimerD off; it does not restart it.
        /// </summary>
        private void DisablePollTimer(object sender, EventArgs e)
        {
            TimerD.Enabled = false;
        }

        /// <summary>
        /// TimerE is disabled first so the tick runs once and does not repeat while the dialogs
        /// raised below are open.
        /// </summary>
        private void OnMoveTimerTick(object sender, EventArgs e)
        {
            TimerE.Enabled = false;
            // Only polylines are processed; any other moved entity goes straight to ResetProcs at
            // the end.
            if (dynamicDrawHelper.MoveEnt is vdPolyline)
            {
                vdPolyline polyline = dynamicDrawHelper.MoveEnt as vdPolyline;
                // Recomputes the polyline so VertexList holds the moved end points that are read
                // below.
                polyline.Update();

                string cableType = XDataFunctions.GetWCEntity_Type(dynamicDrawHelper.MoveEnt);

                // An entity with no AldaVio type gets no label, record or tidy handling.
                if (string.IsNullOrEmpty(cableType))
                {
                    dynamicDrawHelper.ResetProcs();
                    return;
                }
                else
                {
                    // The comparison goes through ToLower, so "Cable" and "CABLE" both match.
                    // Types other than cable and message get no action.
                    if (cableType.ToLower() == "cable")
                    {
                        PortDescriptionInfo oldSRC = dynamicDrawHelper.OldPdiSrc;
                        PortDescriptionInfo oldDest = dynamicDrawHelper.OldPdiDst;

                        // The first vertex is looked up as the source port and the last vertex as
                        // the destination port. Either lookup can yield null when no port lies
                        // there, and that decides which prompt is shown below.
                        PortDescriptionInfo newSRC = GetSrcDest.GetSRC(polyline.VertexList[0], vdScrollableControl1.BaseControl.ActiveDocument, utilities);
                        PortDescriptionInfo newDest = GetSrcDest.GetDest(polyline.VertexList[polyline.VertexList.Count - 1], vdScrollableControl1.BaseControl.ActiveDocument, utilities);

                        // Without points recorded before the move there is nothing to compare
                        // against, so handling stops here without tidying.
                        if (dynamicDrawHelper.OldSrcPoint == null || dynamicDrawHelper.OldDestPoint == null)
                        {
                            dynamicDrawHelper.ResetProcs();
                            return;
                        }

                        // Work is done only when a port changed; a null old port also counts as a
                        // change. For example, moving the start from one pin to another makes
                        // newSRC unequal to oldSRC. If both ends map to equal ports, this block is
                        // skipped and only tidying runs.
                        if (oldSRC == null || !oldSRC.Equals(newSRC) || oldDest == null || !oldDest.Equals(newDest))
                        {
                            // A selection named SELECTION1 is reused or created and then emptied,
                            // so each CmdMove below acts on exactly one label.
                            vdSelection sel = drawingDocument.Selections.FindName("SELECTION1");
                            if (sel == null)
                                sel = drawingDocument.Selections.Add("SELECTION1");
                            sel.RemoveAll();

                            // The source label moves only if the first vertex moved and a label
                            // was recorded. CmdMove shifts it by the vector from OldSrcPoint to
                            // the new vertex; old (0,0) and new (5,2) shift the label by (5,2).
                            if (!dynamicDrawHelper.OldSrcPoint.Equals(polyline.VertexList[0]) && dynamicDrawHelper.OldSrcText != null)
                            {
                                sel.AddItem(dynamicDrawHelper.OldSrcText);

                                gPoint oldSrcPoint = dynamicDrawHelper.OldSrcPoint;
                                gPoint newSrcPoint = polyline.VertexList[0];

                                // Writes both points to the console as trace output.
                                System.Console.WriteLine(oldSrcPoint.ToString());
                                System.Console.WriteLine(newSrcPoint.ToString());

                                vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdMove(sel, dynamicDrawHelper.OldSrcPoint, polyline.VertexList[0]);
                                // Invalidate then Update redraws the label at its new place.
                                dynamicDrawHelper.OldSrcText.Invalidate();
                                dynamicDrawHelper.OldSrcText.Update();
                            }

                            // Emptied again so the source label is not moved a second time along
                            // with the destination label.
                            sel.RemoveAll();
                            if (!dynamicDrawHelper.OldSrcPoint.Equals(polyline.VertexList[polyline.VertexList.Count - 1]) && dynamicDrawHelper.OldDestText != null)
                            {
                                // The destination label is moved by the vector from OldDestPoint
                                // to the last vertex.
                                sel.AddItem(dynamicDrawHelper.OldDestText);

                                vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdMove(sel, dynamicDrawHelper.OldDestPoint, polyline.VertexList[polyline.VertexList.Count - 1]);
                                dynamicDrawHelper.OldDestText.Invalidate();
                                dynamicDrawHelper.OldDestText.Update();
                            }

                            // Database sync happens only for polylines whose XData holds a cable
                            // row reference. That reference is parsed with new Guid below, which
                            // throws if it is not a GUID string.
                            if (!string.IsNullOrEmpty(XDataFunctions.GetWCDB_REF_1(polyline)))
                            {
                                // The check is called with false; if no project is active, an
                                // internal message box is shown instead.
                                if (Commands.IsActiveProject(application, false))
                                {
                                    // At least one end lies on no port, so the user picks one of
                                    // three actions. The order of items must match cases 0, 1 and
                                    // 2 of the switch below.
                                    if (newSRC == null || newDest == null)
                                    {
                                        string[] items = { xlate.TR("Update cable with new destination"), xlate.TR("Update cable with new source"), xlate.TR("Delete cable from table") };
                                        frmInputOption frminputopt = new frmInputOption();

                                        // Any result other than Cancel goes on with the chosen
                                        // index.
                                        if (System.Windows.Forms.DialogResult.Cancel != frminputopt.ShowDialog("Edit cable", "Please select what you which to do with the cable", MessageBoxButtons.OKCancel, items))
                                        {
                                            // Removes the top seven entries from the undo stack
                                            // before the database changes. The count is fixed and
                                            // does not depend on how many labels were moved above.
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();

                                            // Queries only the row whose CableGUID equals the
                                            // polyline's reference. messageCol[0] below assumes
                                            // Load found a row.
                                            AldaVio.ProjectFile.DAL.CablesCollection messageCol = new AldaVio.ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection);
                                            Guid rowGuid = new Guid(XDataFunctions.GetWCDB_REF_1(polyline));
                                            messageCol.Query.Where(messageCol.Query.CableGUID == rowGuid);

                                            // A failed load shows an error and returns, which also
                                            // skips the TidyCables step.
                                            if (!messageCol.Query.Load())
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show("Error loading cable for updating");
                                                dynamicDrawHelper.ResetProcs();
                                                return;
                                            }

                                            switch (frminputopt.SelectedItemStringsIndex)
                                            {
                                                // Resets both ends to translated placeholder values
                                                // and marks the cable Available.
                                                case 0:
                                                    {
                                                        ProjectFile.DAL.Cables cbl = messageCol[0];

                                                        cbl.SRCSys = xlate.TR("St");
                                                        cbl.SRCLoc = xlate.TR("L1");
                                                        cbl.SRCEl = xlate.TR("E1");
                                                        cbl.SRCPin = xlate.TR("P1");
                                                        cbl.SRCConn = xlate.TR("C1");

                                                        cbl.DestSys = xlate.TR("St");
                                                        cbl.DestLoc = xlate.TR("L1");
                                                        cbl.DestEl = xlate.TR("E1");
                                                        cbl.DestPin = xlate.TR("P1");
                                                        cbl.DestConn = xlate.TR("C1");

                                                        cbl.Available = true;

                                                        messageCol.Save();
                                                        break;
                                                    }
                                                // Resets system and pin only on the side whose new
                                                // port is null, and leaves location, elevation and
                                                // connector as they were. For example, a null newSRC
                                                // with a set newDest changes only SRCSys and SRCPin.
                                                case 1:
                                                    {
                                                        ProjectFile.DAL.Cables cbl = messageCol[0];

                                                        if (newSRC == null)
                                                        {
                                                            cbl.SRCSys = xlate.TR("St");
                                                            cbl.SRCPin = xlate.TR("P1");
                                                        }

                                                        if (newDest == null)
                                                        {
                                                            cbl.DestSys = xlate.TR("St");
                                                            cbl.DestPin = xlate.TR("P1");
                                                        }

                                                        cbl.Available = true;

                                                        messageCol.Save();
                                                        break;
                                                    }
                                                // Marks the row deleted; Save then writes the
                                                // deletion.
                                                case 2:
                                                    {
                                                        messageCol[0].MarkAsDeleted();
                                                        messageCol.Save();
                                                        break;
                                                    }
                                                // Any other index changes nothing in the database,
                                                // although the undo entries were already popped.
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {

                                        // Both ends lie on ports here, so the prompt is only yes
                                        // or no. Any answer other than No applies the new
                                        // connection.
                                        if (DialogResult.No != DevExpress.XtraEditors.XtraMessageBox.Show("New cable connection found would you like to update the cable with this new connection", "Update new cable connection?", MessageBoxButtons.YesNo))
                                        {
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();
                                            drawingDocument.UndoHistory.UndoStackCollection.Pop();

                                            AldaVio.ProjectFile.DAL.CablesCollection messageCol = new AldaVio.ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection);
                                            Guid rowGuid = new Guid(XDataFunctions.GetWCDB_REF_1(polyline));

                                            messageCol.Query.Where(messageCol.Query.CableGUID == rowGuid);

                                            // Unlike the option path above, a failed load here is
                                            // silent and nothing is saved.
                                            if (messageCol.Query.Load())
                                            {
                                                ProjectFile.DAL.Cables cbl = messageCol[0];

                                                // Source fields come from the new source port and
                                                // its system record. SignalType is taken from the
                                                // source side only.
                                                cbl.SRCSys = newSRC.SystemRecord.Sysname;
                                                cbl.SRCLoc = newSRC.SystemRecord.Location;
                                                cbl.SRCEl = newSRC.SystemRecord.Elevation;
                                                cbl.SRCPin = newSRC.Name;
                                                cbl.SRCConn = newSRC.Conn;
                                                cbl.SignalType = newSRC.Type;

                                                cbl.DestSys = newDest.SystemRecord.Sysname;
                                                cbl.DestLoc = newDest.SystemRecord.Location;
                                                cbl.DestEl = newDest.SystemRecord.Elevation;
                                                cbl.DestPin = newDest.Name;
                                                cbl.DestConn = newDest.Conn;

                                                // A cable connected at both ends is stored as not
                                                // Available, the reverse of the reset cases above.
                                                cbl.Available = false;

                                                messageCol.Save();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Project not connected????", "internal message");
                                }
                            }
                        }

                        // For cables, tidying runs whether or not ports changed, provided the user
                        // setting is on.
                        if (application.Settings.UserSettings.TidyCables)
                        {
                            DrawCableFunctions dcf = new DrawCableFunctions(application);
                            dcf.Tidy(polyline);
                        }
                    }
                    else if (cableType.ToLower() == "message")
                    {
                        if (application.Settings.UserSettings.TidyCables)
                        {
                            DrawCableFunctions dcf = new DrawCableFunctions(application);
                            dcf.Tidy(polyline);
                        }
                    }
                }
            }

            dynamicDrawHelper.ResetProcs();
        }

        private void OnCommandItem13Click2(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_PROPERTIES_SHOW);
        }

        /// <summary>
        /// Sets Replace mode; SyncGripItemChecks shows this mode as CheckItem186 checked.
        /// </summary>
        private void ClearGripBlock(object sender, ItemClickEventArgs e)
        {
            drawingDocument.GripBlock = vdDocument.VdConstGripBlock.vdGripBlockReplace;
        }

        /// <summary>
        /// Sets Delete mode; SyncGripItemChecks shows this mode as CheckItem187 checked.
        /// </summary>
        private void SetGripBlockOn(object sender, ItemClickEventArgs e)
        {
            drawingDocument.GripBlock = vdDocument.VdConstGripBlock.vdGripBlockDelete;
        }

        /// <summary>
        /// Mirrors drawingDocument.GripBlock onto two check items. Delete checks 187 only, Replace
        /// checks 186 only, and Escape or None clear both. Any other value leaves both unchanged.
        /// </summary>
        private void SyncGripItemChecks()
        {
            switch (drawingDocument.GripBlock)
            {
                case vdDocument.VdConstGripBlock.vdGripBlockDelete:
                    CheckItem187.Checked = true;
                    CheckItem186.Checked = false;
                    break;
                case vdDocument.VdConstGripBlock.vdGripBlockEscape:
                    CheckItem187.Checked = false;
                    CheckItem186.Checked = false;
                    break;
                case vdDocument.VdConstGripBlock.vdGripBlockNone:
                    CheckItem187.Checked = false;
                    CheckItem186.Checked = false;
                    break;
                case vdDocument.VdConstGripBlock.vdGripBlockReplace:
                    CheckItem187.Checked = false;
                    CheckItem186.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void OnCommandItem14Click2(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_PRINT_PREVIEW);
        }
        #endregion
            
        #region WM_SETREDRAW
        /// <summary>
        /// A wParam of 0 sent with this message suspends repainting of the window, and 1 resumes
        /// it.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// Must be paired with EndUpdate; until then the form does not repaint.
        /// </summary>
        public void BeginUpdate()
        {
            SendMessage(this.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
        }
        public void EndUpdate()
        {
            SendMessage(this.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            // Resuming redraw does not repaint by itself, so the parent and its children are
            // invalidated. Parent must not be null here.
            this.Parent.Invalidate(true);
        }
        #endregion             

        /// <summary>
        /// Routes a literal command name rather than an AldaVio_Strings constant.
        /// </summary>
        private void OnCommandItem5Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("CL_MOUSED");
        }

        #region IIsDirtySaveAndClose Members

        public string DirtyObjectDisplayName
        {
            get { return this.Text; }
        }

        /// <summary>
        /// A read-only drawing never reports dirty. Otherwise the result is the active document's
        /// IsModified flag.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if(ReadOnlyFlag)
                    return false;
                return vdScrollableControl1.BaseControl.ActiveDocument.IsModified;
            }
        }

        /// <summary>
        /// A read-only drawing returns without closing. Otherwise SilentSave is set before Close so
        /// the close handling sees it.
        /// </summary>
        public void SaveAndClose()
        {
            if (ReadOnlyFlag)
                return;

            SilentSave = true;
            Close();
        }

        #endregion

        /// <summary>
        /// Returns the window caption, the same text as DirtyObjectDisplayName.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

        /// <summary>
        /// Reverses the vertex order, then refreshes the control so the change is drawn.
        /// </summary>
        private void OnReverseVertexesClick(object sender, ItemClickEventArgs e)
        {
            ReverseVertexes();
            vdScrollableControl1.Refresh();
        }

        private void OnCommandItem6Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_FILE_CLOSE);
        }

        private void OnCommandItem7Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_UNDO );
        }

        private void OnCommandItem8Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_REDO);
        }

        private void OnCommandItem9Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_ERASE);
        }

        private void OnEmptyItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// True only when the file's UTC last write time equals timeStamp exactly. Any exception
        /// yields false, so an unreadable path counts as not current.
        /// </summary>
        private bool IsTimeStampCurrent(DateTime timeStamp, string filePath)
        {
            bool result;
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                result = fileInfo.LastWriteTimeUtc.Equals(timeStamp);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A missing file does not throw here; FileInfo reports a fixed default time instead. Only
        /// exceptions, such as an invalid path, fall back to the current UTC time.
        /// </summary>
        public DateTime GetTimeStamp(string filePath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                return fileInfo.LastWriteTimeUtc;
            }
            catch
            {
                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Uses CommandExecute, not CommandRouter, for CL_ZOOM.
        /// </summary>
        private void OnExecuteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(AldaVio_Strings.CL_ZOOM);
        }

        private void OnCommandItem10Click2(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_ZOOM_ALL);
        }

        /// <summary>
        /// Sends the keystrokes held in a string table entry to the control that has focus.
        /// </summary>
        private void OnSendKeysItemClick(object sender, ItemClickEventArgs e)
        {
            SendKeys.Send(StringLookup.StringTable.Get(54878));
        }

        /// <summary>
        /// Saves the bar layout when the attached event fires.
        /// </summary>
        private void OnSaveBarStates(object sender, EventArgs e)
        {
            SaveBarStates();
        }

        private void OnCommandItem11Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_ZOOM_IN);
        }

        private void OnCommandItem12Click2(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandRouter(AldaVio_Strings.CL_ZOOM_OUT);
        }

        private void OnPlaceholderItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnUnusedItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer Components container is disposed only on an explicit Dispose call; the
            // base form then releases its own resources.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
