/*
 * Sets up the drawing window when it loads, keeps the status bar in step with the cursor, pushes
 * user and project settings into the active drawing document, and runs the save and check-in
 * sequence when the window closes. On load the document is bound to the command line, its
 * properties and block list are filled in, object snap is set and the toolbar checks are synced.
 * ApplyUserSettings ends by restoring the saved toolbar layout through LoadBarStates, which reads
 * the file that SaveBarStates writes. While closing, a local checkIn flag tracks whether
 * CheckinDrawing still has to run once the save outcome is known. ShowSaveAsDialog returns the
 * chosen path and hands back a format code through its ref argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Interfaces;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraTreeList.Nodes;
using System.IO;
using DevExpress.XtraBars;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Actions;
using AldaVio.BaseForms;
using AldaVio.Enums;
using AldaVio.Translation;
using VectorDraw.Professional.Utilities;
using Contracts;
using DrawingFileIO;
namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
    {
        private void OnDrawingLoad(object sender, EventArgs e)
        {
            // Setup only runs when this form is an MDI child of frmMain; any other parent returns
            // at once, so the block list, snap mode and timer are left untouched.
            frmMain frmMain = this.MdiParent as frmMain;
            if (frmMain == null)
            {
                return;
            }
            application.MainForm.CommandLine.SelectDocument(vdScrollableControl1.BaseControl.ActiveDocument);
            application.Commands.LoadDocProperties(this.vdScrollableControl1.BaseControl.ActiveDocument);
            RefreshBlockList();

            // Snap is forced to endpoint plus midpoint before UpdateOsnapChecks runs, so the check
            // items read this value rather than the one stored in the document.
            vdScrollableControl1.BaseControl.ActiveDocument.osnapMode = OsnapMode.END | OsnapMode.MID;
            mainForm = this.MdiParent as frmMain;

            UpdateOsnapChecks();
            RefreshToggleStates();
            SyncGripItemChecks();
            // Preserve is turned on only after the snap mode and the check items have been set
            // above.
            drawingDocument.OsnapModePreserve = true;
           this.ResumeLayout();
           // The timer is enabled last, once the document, block list and toolbar states are
           // ready.
           TimerB.Enabled = true;
           vdScrollableControl1.SetRuleLookandFeel();
        }
        
        /// <summary>
        /// call this function whenever a new block gets inserted
        /// </summary>
        internal void RefreshBlockList()
        {
            // BeginUpdate/EndUpdate batch the clear and the re-adds into one list refresh instead
            // of one per block.
            this.ComboRepository34.BeginUpdate();
            this.ComboRepository34.Items.Clear();
                foreach (vdBlock block in vdScrollableControl1.BaseControl.ActiveDocument.Blocks)
                {
                    this.ComboRepository34.Items.Add(block.ToString());
                }
            // With no blocks the list stays empty and EditItem33 keeps whatever value it had;
            // otherwise the first block name becomes the selection.
            if (this.ComboRepository34.Items.Count > 0)
            {
                this.EditItem33.EditValue = this.ComboRepository34.Items[0].ToString();
            }
            this.ComboRepository34.EndUpdate();
        }

        private void UpdateCoordinateDisplay(MouseEventArgs e)
        {
            frmMain parent = this.MdiParent as frmMain;
            // The cursor is read in the current coordinate system, and each axis is formatted with
            // the document's linear units, giving a caption like "x, y, z".
            gPoint point = vdScrollableControl1.BaseControl.ActiveDocument.CCS_CursorPos();
            double x = point.x;
            double y = point.y;
            double z = point.z;
            string cad = vdScrollableControl1.BaseControl.ActiveDocument.lunits.FormatLength(x) + ", " + vdScrollableControl1.BaseControl.ActiveDocument.lunits.FormatLength(y) + ", " +
                         vdScrollableControl1.BaseControl.ActiveDocument.lunits.FormatLength(z);
            this.lusr4Rc99O.Caption = cad;
            if (parent != null)
            {
                // A null action list returns here, which skips the status bar caption and pixel
                // readout below, so those keep their previous text for this move.
                if (vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.OverAllActiveActions == null)
                {
                    return;
                }
                // More than one action in the stack means a command is running on top of the
                // default one, so the display may switch to polar form.
                if (vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.OverAllActiveActions.Count > 1)
                {

                    VectorDraw.Actions.BaseAction action = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.OverAllActiveAction;
                    // The polar form applies only while the running action waits for a point, has
                    // a reference point, and passes the DISTANCE value check.
                    if (action.WaitingPoint && action.ReferencePoint != null)
                    {
                        if (action.Value.GetType().Equals(BaseAction.valueType.DISTANCE))
                        {
                            // The reference point is converted from world to user coordinates so
                            // it matches the cursor point, which is already in user coordinates.
                            gPoint ref1 = vdScrollableControl1.BaseControl.ActiveDocument.World2UserMatrix.Transform(action.ReferencePoint);
                            double angle = Globals.GetAngle(ref1, point);
                            double dist = point.Distance3D(ref1);
                            x = dist;
                            y = Globals.RadiansToDegrees(angle);
                            z = 0.0;
                            // Replaces the caption with length and angle, for example a cursor 5
                            // units from the reference shows the formatted 5, then "<", then the
                            // formatted angle.
                            cad = vdScrollableControl1.BaseControl.ActiveDocument.lunits.FormatLength(dist) + "<" + vdScrollableControl1.BaseControl.ActiveDocument.aunits.FormatAngle(angle);
                        }
                    }
                }
            }
            // A screen device context is created here and released just below.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            if (parent != null)
            {
                Size size2 = g.MeasureString(cad, parent.lblCoord.Font).ToSize();
            }
            g.Dispose();
            if (parent != null)
            {
                // The main form's status item shows the same text as this form's caption, which
                // may be the polar form.
                parent.statusTextItem.Caption = cad;
            }
            gPoint cursorPixelPos = vdScrollableControl1.BaseControl.ActiveDocument.CursorPos(e.Location);
            // The cursor position is mapped through the world-to-pixel matrix; the int casts
            // truncate toward zero, so 12.7 becomes 12 in the "- PX:" readout.
            gPoint transform = vdScrollableControl1.BaseControl.ActiveDocument.World2PixelMatrix.Transform(cursorPixelPos);
            Point point5 = new System.Drawing.Point((int) transform.x, (int) transform.y);
            cad =
                "- PX: " + point5.X.ToString() + "   PY: " + point5.Y.ToString();
            if (parent != null)
            {
                parent.pixelCoordItem.Caption = cad;
            }
        }

        private void OnBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

    /// <summary>
    /// Called when global drawing settings change; it re-applies every user setting to this
    /// document.
    /// </summary>
    public void SettingsChanged()
    {
        ApplyUserSettings();
    }
    private void ApplyUserSettings()
    {
        try
        {
            // One vdColor bound to the document palette is reused for the background, grip and
            // snap colours, each parsed from its stored string and read back as a system colour.
            VectorDraw.Professional.vdObjects.vdColor vCol = new VectorDraw.Professional.vdObjects.vdColor();
            vCol.Palette = vdScrollableControl1.BaseControl.ActiveDocument.Palette;
            string Col = this.application.Settings.UserSettings.DrawingBackgroundColor;
            vCol.FromString(Col);
            vdScrollableControl1.BaseControl.ActiveDocument.Palette.Background = vCol.SystemColor;
            vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.PickSize = this.application.Settings.UserSettings.DrawingPickSize;
            vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.AxisSize = this.application.Settings.UserSettings.DrawingCrossSize;
            vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.GripSize = this.application.Settings.UserSettings.DrawingGripSize;
            vCol.FromString(this.application.Settings.UserSettings.DrawingGripColor);
            vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.GripColor = vCol.SystemColor;
            vCol.FromString(this.application.Settings.UserSettings.DrawingOSnapColor);
            vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.OsnapColor = vCol.SystemColor;
            vdScrollableControl1.ShowLayoutTabs = this.application.Settings.UserSettings.DrawingShowLayoutTabs;
            ControlKeyCancelsDeleteValidation = this.application.Settings.UserSettings.ControlKeyCancelsDeleteValidation;
            // The cable numbering fields are updated only while a project is active; without one
            // they keep their previous values.
            if (Commands.IsActiveProject(this.application, false))
            {
                StartingCableNumber = this.application.Settings.ProjectSettings.StartingCableNumber.ToString();
                LeadingZeros = this.application.Settings.ProjectSettings.LeadingZeros;
            }
            vdScrollableControl1.BaseControl.ActiveDocument.MouseWheelZoomScale = EnumHelpers.GetMWZoomScaleFromString(this.application.Settings.UserSettings.MWZoomScaleEx);
            vdScrollableControl1.RulerObject.Visible = this.application.Settings.UserSettings.ShowRuler;
            vdScrollableControl1.RulerObject.Width = this.application.Settings.UserSettings.RulerWidth;
            vdScrollableControl1.SetRuleLookandFeel();
            // If no render properties file exists yet, one is built from this document's current
            // values and saved, so later calls load it and push it into the document instead.
            wcGlobalRenderProperties globalRenderProperties = GlobalRenderPropertiesFileOperations.LoadFromUserFile();
            if (globalRenderProperties == null)
            {
                globalRenderProperties = new wcGlobalRenderProperties();
                globalRenderProperties.MatchPropertiesFromDoc(vdScrollableControl1.BaseControl.ActiveDocument);
                GlobalRenderPropertiesFileOperations.SaveAsUserSetting(globalRenderProperties);
            }
            else
            {
                globalRenderProperties.MatchPropertiesToDoc(vdScrollableControl1.BaseControl.ActiveDocument);
            }
            SpaceBarIsEnterKey = application.Settings.UserSettings.SpaceBarIsEnterKey;
            MouseWheelDoubleClickZE = application.Settings.UserSettings.MouseWheelDoubleClickZE;
            this.vdScrollableControl1.SetCurrentTab();
            // Regenerates every entity so the new colours, sizes and render properties show at
            // once.
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.RegenAll();

        }
        catch
        {
        }
        // Runs after the try block, so the toolbar layout is restored even if an earlier step
        // throws and the remaining assignments are skipped.
        LoadBarStates();
    }

        //load
        internal void LoadBarStates()
        {
            // With no saved file the bar manager is left as it is.
            if (File.Exists(BarStatesPath))
            {
                BarStates toolbar = new BarStates();
                toolbar.LoadFromFile(BarStatesPath);
                toolbar.SyncToBarManager(application.MainForm.TheBarManager);
            }
        }

        //save
        internal void SaveBarStates()
        {

            BeginUpdate();
            BarStates toolbar = new BarStates();
            // The snapshot is taken from the main form's bar manager and written to BarStatesPath,
            // the same file LoadBarStates reads.
            toolbar.SyncFromBarManager(application.MainForm.TheBarManager);
            toolbar.SaveToFile(BarStatesPath);

            EndUpdate();

        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // For application exit, task manager close or Windows shutdown there is no prompt: the
            // drawing is checked in and, if it has a file name, saved to that file; an unnamed
            // drawing returns here and skips the settings save below.
            if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.TaskManagerClosing || e.CloseReason == CloseReason.WindowsShutDown)
            {
                CheckinDrawing();
                if (string.IsNullOrEmpty(vdScrollableControl1.BaseControl.ActiveDocument.FileName))
                {
                    return;
                }
                DocumentSaver.SaveDocument(application, vdScrollableControl1.BaseControl.ActiveDocument, vdScrollableControl1.BaseControl.ActiveDocument.FileName);
            }
            // When the MDI parent closes, a modified drawing returns here without a prompt or
            // check-in; an unmodified one is checked in and closing carries on.
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                if (vdScrollableControl1.BaseControl.ActiveDocument.IsModified)
                {
                    return;
                }
                CheckinDrawing();
            }
            // Any running command is cancelled before the ruler state is stored, so it can't stay
            // active during the save prompts.
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Cancel();
            this.application.Settings.UserSettings.ShowRuler = vdScrollableControl1.RulerObject.Visible;
            this.application.Settings.UserSettings.RulerWidth = vdScrollableControl1.RulerObject.Width;
            this.application.Settings.SaveUserSettings();
            
            // Read-only drawings stop here after the user settings are saved, with no save prompt
            // and no check-in.
            if (ReadOnlyFlag)
            {
                return;
            }
            // checkIn means "still needs a check-in at the end"; each branch below clears it once
            // it has checked in, or when the close is cancelled or the save dialog is dismissed.
            bool checkIn = true;
            if (!SilentSave)
            {
                // An unmodified drawing gets no prompt and keeps checkIn true, so it is checked in
                // at the end.
                if (vdScrollableControl1.BaseControl.ActiveDocument.IsModified)
                {
                    string message = string.Format(xlate.TR("Do you wish to save your changes to {0} before closing"), this.Text);
                    DialogResult results = DevExpress.XtraEditors.XtraMessageBox.Show(this, message, MdiParent.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // No discards the changes but still releases the checkout.
                    if (results == DialogResult.No)
                    {
                        CheckinDrawing();
                        checkIn = false;
                    }
                    else if (results == DialogResult.Cancel)
                    {
                        // Cancel stops the window from closing and keeps the checkout.
                        e.Cancel = true;
                        checkIn = false;
                    }
                    else
                    {
                        string saveFilterIndexcs = "";
                        string LastSavedFileName;
                        LastSavedFileName = vdScrollableControl1.BaseControl.ActiveDocument.FileName;
                        // Yes saves in place only when the current file name exists on disk;
                        // otherwise checkIn is still true and the user is asked for a new path
                        // below.
                        if (!string.IsNullOrEmpty(LastSavedFileName) && File.Exists(LastSavedFileName))
                        {
                            string error = DocumentSaver.SaveDocument(application, vdScrollableControl1.BaseControl.ActiveDocument,
                                                                                                 LastSavedFileName);
                            if (!string.IsNullOrEmpty(error))
                            {
                                MessageBox.Show(String.Format(xlate.TR("The {0} drawing cannot be saved because : {1}"), Text, error), MdiParent.Text);
                                // A failed save keeps the window open and the checkout held, so no
                                // work is lost.
                                e.Cancel = true;
                                checkIn = false;
                            }
                            else
                            {
                                CheckinDrawing();
                                checkIn = false;
                            }
                        }
                        if (checkIn)
                        {
                            string result = ShowSaveFileDialog(ref saveFilterIndexcs);
                            if (string.IsNullOrEmpty(result))
                            {
                                // A dismissed dialog clears the flag, so the drawing is not
                                // checked in, though the window still closes.
                                checkIn = false;
                            }
                            else
                            {
                                // After a successful Save As the flag stays true, so the final
                                // block below checks the drawing in.
                                var save = DocumentSaver.SaveDocumentAs(application, vdScrollableControl1.BaseControl.ActiveDocument, result, saveFilterIndexcs);
                                if (!string.IsNullOrEmpty(save))
                                {
                                    MessageBox.Show(String.Format(xlate.TR("The {0} drawing cannot be saved because : {1}"), Text, save), MdiParent.Text);
                                    e.Cancel = true;
                                    checkIn = false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // SilentSave follows the same save-in-place, then Save As, sequence without asking
                // first, and it saves whether or not the drawing was modified.
                string fileName = "";
                string lastSavedFileName = vdScrollableControl1.BaseControl.ActiveDocument.FileName;
                if (!string.IsNullOrEmpty(lastSavedFileName) && File.Exists(lastSavedFileName))
                {
                    var error = DocumentSaver.SaveDocument(application, vdScrollableControl1.BaseControl.ActiveDocument, lastSavedFileName);
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageBox.Show(String.Format(xlate.TR("The {0} drawing cannot be saved because : {1}"), Text, error), MdiParent.Text);
                        e.Cancel = true;
                        checkIn = false;
                    }
                    else
                    {
                        CheckinDrawing();
                        checkIn = false;
                    }
                }
                if (checkIn)
                {
                    string result = ShowSaveFileDialog(ref fileName);
                    if (string.IsNullOrEmpty(result))
                    {
                        checkIn = false;
                    }
                    else
                    {
                        var save = DocumentSaver.SaveDocumentAs(application, vdScrollableControl1.BaseControl.ActiveDocument, result, fileName);
                        if (!string.IsNullOrEmpty(save))
                        {
                            MessageBox.Show(String.Format(xlate.TR("The {0} drawing cannot be saved because : {1}"), Text, save), MdiParent.Text);
                            e.Cancel = true;
                            checkIn = false;
                        }
                    }
                }
            }
            // Reached when the drawing was unmodified or saved through Save As; a second
            // CheckinDrawing call finds the owner field already empty and only emits the refresh
            // again.
            if (checkIn)
            {
                CheckinDrawing();
            }
            // The base handler runs on every path that gets this far, including ones that set
            // e.Cancel.
            base.OnClosing(e);
        }

        /// <summary>
        /// Releases the checkout this machine and user hold on the drawing and refreshes the project view
        /// </summary>
        public void CheckinDrawing()
        {
            // The checkout is cleared only when it is held as "<machine>\<user>" for this machine
            // and login. Checkouts held by anyone else are left untouched. The refresh below is
            // emitted either way.
            if (DrawingsItem != null && DrawingsItem.CheckedOutBy == string.Format("{0}\\{1}", Environment.MachineName, Environment.UserName))
            {
                this.DrawingsItem.CheckedOutBy = string.Empty;
                this.DrawingsItem.CheckedOut = false;
                // The cleared fields are written back by saving the whole collection that owns the
                // item.
                this.DrawingsItem.GetCollection().Save();
            }
            application.DataAccess.EmitNeedsRefresh();
            // QuickQuit skips rebuilding the project explorer nodes, though the data-access
            // refresh above has already been emitted.
            if (!QuickQuit)
            {
                application.MainForm.projectExplorer.RefreshNodes();
            }
        }

        //Builds the file filters for the save dialog
        private string BuildSaveFilter()
        {
            // Filters are built as "description|pattern" pairs joined by "|", with no trailing
            // separator after the last one; the dialog's FilterIndex counts these pairs from 1.
            string filterBackwards = null;
            string filterForwards = null;

            // The first filter is the drawing's own format (FilterIndex 1 is "VDML" in ShowSaveFileDialog).
            filterBackwards += "Drawing File (*.vdml)|*.vdml|";
            filterForwards += "Drawing File (*.vdml)|*.vdml|";

            filterBackwards += "Vectorworks Cabinet|*.blk|";
            filterForwards += "Vectorworks Cabinet (*.blk)|*.blk|";

            filterBackwards += "Vectorworks Macro|*.cmc|";
            filterForwards += "Vectorworks Macro (*.cmc)|*.cmc|";

            filterBackwards += "AutoCad Drawing(*.dwg)|*.dwg|";
            filterForwards += "AutoCad Drawing(*.dwg)|*.dwg|";

            filterBackwards += "AutoCad DXF(*.dxf)|*.dxf|";
            filterForwards += "AutoCad DXF(*.dxf)|*.dxf|";

            filterBackwards += "WMF Files|*.wmf|";
            filterForwards += "WMF Files|*.wmf|";

            filterBackwards += "Comma Field(*.fld)|*.fld|";
            filterForwards += "Comma Field(*.fld)|*.fld|";

            filterBackwards += "TrueType(*.ttf)|*.ttf|";
            filterForwards += "TrueType(*.ttf)|*.ttf|";

            filterBackwards += "Graphic Image (*.jpeg)|*.jpeg|";
            filterForwards += "Graphic Image (*.jpeg)|*.jpeg|";

            filterBackwards += "Graphic Image (*.gif)|*.gif|";
            filterForwards += "Graphic Image (*.gif)|*.gif|";

            filterBackwards += "Graphic Image (*.png)|*.png|";
            filterForwards += "Graphic Image (*.png)|*.png|";

            filterBackwards += "Graphic Image (*.bmp)|*.bmp|";
            filterForwards += "Graphic Image (*.bmp)|*.bmp|";

            filterBackwards += "Graphic Image (*.tif)|*.tif|";
            filterForwards += "Graphic Image (*.tif)|*.tif|";

            filterBackwards += "Graphic Image (*.emf)|*.emf";
            filterForwards += "Graphic Image (*.emf)|*.emf";
            // The dialog receives filterBackwards, whose order matches the FilterIndex cases in
            // ShowSaveAsDialog.
            return filterBackwards;
        }

        //Prompt with a save file dialog for the user
        internal string ShowSaveAsDialog(ref string savefltrindex, string SaveFileName)
        {
            //set your file filters for the save dialog
            System.Windows.Forms.SaveFileDialog openFile = new SaveFileDialog();
            openFile.Filter = BuildSaveFilter();
            string saveDialogFileNameFilter = null;

            //Use the given file name, otherwise the document's file name
            if (string.IsNullOrEmpty(SaveFileName))
            {
                saveDialogFileNameFilter = vdScrollableControl1.BaseControl.ActiveDocument.FileName;
            }
            else
            {
                saveDialogFileNameFilter = SaveFileName;
            }
            // An empty format code defaults to the document's version in upper case; if the dialog
            // is cancelled, the caller's variable keeps this value.
            if (savefltrindex == "")
            {
                savefltrindex = vdScrollableControl1.BaseControl.ActiveDocument.Version.ToUpper();
            }
            string docName = vdScrollableControl1.BaseControl.ActiveDocument.FileName;
            // An unnamed document is offered as "Untitled"; in both cases the extension is removed
            // before it is shown.
            if (docName == "")
            {
                docName = "Untitled";
            }
            openFile.FileName = vdGlobals.GetFileNameWithoutExtension(docName);
            if (!string.IsNullOrEmpty(saveDialogFileNameFilter))
            {
                // When the name's folder does not exist, the start folder falls back to the active
                // project's translated Drawings subfolder; with no active project nothing is set.
                if (Directory.Exists(Path.GetDirectoryName(saveDialogFileNameFilter)))
                {
                    openFile.InitialDirectory = saveDialogFileNameFilter;
                }
                else
                {
                    if (Commands.IsActiveProject(application, false))
                        openFile.InitialDirectory = application.CurrentProjectLocation.ProjectPath + Path.DirectorySeparatorChar + xlate.TR("Drawings");
                }
            }
            else
            {
                if (Commands.IsActiveProject(application, false))
                    openFile.InitialDirectory = application.CurrentProjectLocation.ProjectPath + Path.DirectorySeparatorChar + xlate.TR("Drawings");

            }
            // The stored index counts from zero, so for example a saved 3 preselects the fourth
            // filter, the DWG entry.
            int index = application.Settings.UserSettings.SaveAsIndex;
            //index is zero based, but filters are 1 based
            openFile.FilterIndex = index + 1;
            openFile.RestoreDirectory = true;
            DialogResult results = openFile.ShowDialog(this);
            // Pending window messages are processed so the form repaints after the dialog closes,
            // before the save starts.
            Application.DoEvents();
            // Any result other than OK returns null, which callers treat as "no file chosen".
            if (results != DialogResult.OK) return null;
            // The selected filter is turned into the format code returned through the ref
            // argument; for example choosing the fifth filter gives "DXF", and an index with no
            // case gives an empty string.
            switch (openFile.FilterIndex)
            {
                case 2:
                    savefltrindex = "BLK"; ;
                    break;
                case 3:
                    savefltrindex = "CMC";
                    break;
                case 1:
                    savefltrindex = "DRW";
                    break;
                case 4:
                    savefltrindex = "DWG";
                    break;
                case 5:
                    savefltrindex = "DXF";
                    break;
                case 6:
                    savefltrindex = "WMF";
                    break;
                case 7:
                    savefltrindex = "FLD";
                    break;
                case 8:
                    savefltrindex = "TTF";
                    break;
                case 9:
                    savefltrindex = "JPEG";
                    break;
                case 10:
                    savefltrindex = "GIF";
                    break;
                case 11:
                    savefltrindex = "PNG";
                    break;
                case 12:
                    savefltrindex = "BMP";
                    break;
                default:
                    savefltrindex = "";
                    break;

            }
            // The full path typed or picked in the dialog is returned; the format is carried only
            // by the ref argument.
            return openFile.FileName;
        }
    }
}
