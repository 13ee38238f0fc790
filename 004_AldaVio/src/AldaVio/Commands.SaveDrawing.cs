/*
 * Implements the drawing file commands and several drawing tools of the static Commands class.
 * Save and SaveAs both render a preview image of the active layout, route any error the document
 * raises while saving through OnGenericError into the shared cachedValue field, write the file,
 * and then report the outcome through the command line history, alerts and message boxes. Save
 * falls back to SaveAs when the drawing's file name is empty or names no existing file, and inside
 * a project it first copies the old file into the project's temp folder. After a successful save
 * inside a project, changed electrical systems can be pushed to other drawings, and SaveAs also
 * re-references sheet pointers and registers the new file in the project. Most of the remaining
 * commands check for an active drawing or project and then open a dialog or start a VectorDraw
 * action.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdObjects;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using VectorDraw.Professional.Constants;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using AldaVio.CommonPaths;
using System.Xml.Serialization;
using VectorDraw.Professional.ActionUtility;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using ExtraMethods;
using VectorDraw.Actions;
using AldaVio.HelperClasses;
using AldaVio.Translation;
using AldaVio.BaseForms;
using AldaVio.ProjectFileFunctions;

namespace AldaVio
{
    /// <summary>
    /// This class contains global static methods for each command
    /// </summary>
    public partial class Commands
    {        
        #region Methods

        #region File Operations
        /// <summary>
        /// Saves the drawing and update the project database with the layouts in the drawing
        /// This method is called also as AutoSave
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Save(Workspace ws)
        {
            // Nothing is saved without an active drawing; most commands in this file open with the
            // same guard.
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;
            // The drawing's host form supplies the alert control, the list of systems waiting for
            // an update and the file timestamp written at the end.
            frmDraw childForm = (frmDraw)doc.ActionControl.FindForm();
            // cachedValue is shared by all save commands and set only by OnGenericError, so
            // clearing it before the save means any text found afterwards came from this attempt.
            cachedValue = null;
            // Routes errors the document raises while saving into OnGenericError, which turns them
            // into the message shown on failure.
            doc.GenericError += new vdDocument.GenericErrorEventHandler(OnGenericError);

            // The preview is rendered from the active layout at the document's configured preview
            // size, so a 256 x 192 setting yields a 256 x 192 bitmap, which is handed to the file
            // properties and then disposed.
            Size previewSize=doc.FileProperties.ImagePreviewSize;
            Bitmap preview = new Bitmap(previewSize.Width, doc.FileProperties.ImagePreviewSize.Height);
            Graphics g = Graphics.FromImage(preview);
            doc.ActiveLayOut.RenderToGraphics(g, null, preview.Width, preview.Height);
            doc.FileProperties.SetPreviewImage(preview);
            preview.Dispose();

            // Tells the document to write the stored preview image into the saved file.
            doc.FileProperties.SaveImagePreview = true;
            // An unnamed drawing, either with no file name or with the title a new drawing gets
            // ("Drawing 1WC*", no file of that name), is routed to SaveAs with FileName cleared,
            // and the rest of Save is skipped.
            if (string.IsNullOrEmpty(doc.FileName))//if it is unnamed then save as
            {
                doc.FileName = "";
                SaveAs(ws);
                return;
            }
            // A file name that points to no file on disk, for example a drawing that was never
            // written, is handled the same way as an empty one.
            if (!File.Exists(doc.FileName))//if it is unnamed then save as
            {
                doc.FileName = "";
                SaveAs(ws);
                return;
            }
            // The success alert is prepared up front and is only replaced by an error alert when
            // the save fails.
            DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(xlate.TR("Save Status"),
                    string.Format(xlate.TR("{0} was successfully {1}!"), Path.GetFileName(doc.FileName), xlate.TR("saved")), Properties.Resources.info32);
            // The copy is made before the file is overwritten; tempPath is null when no project is
            // active or the copy cannot be made, and the save goes ahead either way.
            string tempPath = BackupDrawing(ws, doc.FileName);
            bool saved = false;
            // Any exception from the document's SaveAs is swallowed and leaves saved false, so the
            // failure is reported through the messages below instead of propagating.
            try
            {
                saved = doc.SaveAs(doc.FileName);
            }
            catch { }
            if (!saved)
            {
                // Without error text from the document only a generic failure is reported;
                // otherwise the document's message goes to the history and is appended to the
                // message box.
                if (string.IsNullOrEmpty(cachedValue))
                {
                    ws.MainForm.CommandLine.AppendHistory(xlate.TR("Save failed."));
                    info = new DevExpress.XtraBars.Alerter.AlertInfo(xlate.TR("Save Status"),
                    string.Format(xlate.TR("{0} was not saved!"), tempPath), Properties.Resources.error32);
                    childForm.alertControl1.Show(childForm, info);
                    XtraMessageBox.Show(string.Format(xlate.TR("{0} was not saved!"), tempPath),
                        xlate.TR("Save Status"));
                }
                else
                {
                    ws.MainForm.CommandLine.AppendHistory(cachedValue);
                    info = new DevExpress.XtraBars.Alerter.AlertInfo(xlate.TR("Save Status"),
                    string.Format(xlate.TR("{0} was not saved!"), tempPath), Properties.Resources.error32);
                    childForm.alertControl1.Show(childForm, info);
                    XtraMessageBox.Show(string.Format(xlate.TR("{0} was not saved! {1}"), tempPath, cachedValue),
                        xlate.TR("Save Status"));
                }
            }
            else
            {
                childForm.alertControl1.Show(childForm, info);
                // System updates are offered only inside an active project, and only when the
                // drawing form has collected systems whose electrical data changed.
                if (IsActiveProject(ws, false))
                {
                    if (childForm.dynamicDrawHelper.SystemsForUpdate.Count > 0)
                    {
                        StringBuilder dynamicOutput = new StringBuilder();

                        // Builds one line per changed system for the confirmation message.
                        for (int i = 0; i <= childForm.dynamicDrawHelper.SystemsForUpdate.Count - 1; i++)
                        {
                            dynamicOutput.AppendLine(childForm.dynamicDrawHelper.SystemsForUpdate[i].ToString());
                        }

                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, 
                                string.Format(xlate.TR(@"The electrical data of the following systems has changed.{0}{0}"+
                                "Do you want to update the schedules (system list, tag report and wire labels) of libraries using theses systems?{0}{0}"+
                            "This may take a while."), dynamicOutput.ToString()), xlate.TR("Update Database"),MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);

                        // Any answer other than No runs the update across all drawings.
                        if (result != DialogResult.No)
                        {
                            // Status-bar text and progress from Utilities go to the workspace
                            // handlers, which stay attached only while the update runs.
                            Utilities util = new Utilities(ws);
                            util.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                            util.Progress += new ProgressHandler(ws.Commands.util_Progress);

                            StringBuilder output = new StringBuilder();

                            output.Append(util.UpdateSystemInAllDrawings(childForm.dynamicDrawHelper.SystemsForUpdate, null));

                            // The report window opens only when the update returned some text.
                            if (!string.IsNullOrEmpty(output.ToString()))
                            {
                                frmStatusReport formStatus = new frmStatusReport(ws);
                                formStatus.StatusText = output.ToString();
                                //If user uses menu (not mouse) during while alert window 
                                //is visible.. Command window is disappears..
                                //Because dev. Express Alert is topmost...
                                childForm.TopMost = true;
                                formStatus.ShowDialog();
                            }
                            util.SBMessage -= new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                            util.Progress -= new ProgressHandler(ws.Commands.util_Progress);

                            // Marks every pending system entry as deleted once the user has
                            // accepted the update.
                            childForm.dynamicDrawHelper.SystemsForUpdate.MarkAllAsDeleted();
                        }
                    }
                }
            }
            doc.GenericError -= new vdDocument.GenericErrorEventHandler(OnGenericError);

            // Raises the drawing-name notification with the "VectorDraw_Unnamed" key and the
            // current file name; Cancelable is false, so handlers cannot stop anything here.
            AldaVio.Delegates.WCGenericEventArgs _args = new AldaVio.Delegates.WCGenericEventArgs(
                "VectorDraw_Unnamed", doc.FileName);
            _args.Cancelable = false;
            ws.OnValidateNewDrawingName(_args);

            // Stores the timestamp of the file just written on the drawing form.
            childForm.LastWriteTimeUtc = childForm.GetTimeStamp(doc.FileName);
        }

        /// <summary>
        /// Makes a copy of the mentioned file in the project's temp folder
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BackupDrawing(Workspace ws, string path)
        {
            // Backups are made only while a project is active; otherwise null is returned and
            // nothing is copied.
            if (!IsActiveProject(ws,false))
                return null;
            // The backup folder sits in the project root under the name given by TempFolder and is
            // created on first use.
            string folder = Path.Combine(ws.CurrentProjectLocation.ProjectPath, ProjectFileExtensions.TempFolder);

            try
            {
                // A failure to create the folder is shown to the user and ends the backup with
                // null, without stopping the save.
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                } 
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("The system counld not create \"" + folder + "\" folder at project path. "+
                    "This error has nothing to do with your drawing.. Please provide the administrator with the below error.\r\n\r\n" + e.Message);
                return null;
            }

            // The formatted timestamp is put directly in front of the file name with no separator,
            // so stamp S and "Plan.dwg" give "SPlan.dwg" in the temp folder.
            string datestamp = DateTime.Now.ToString(ProjectFileExtensions.TempSavedDrawingNamingConvention);
            
            string tempPath=Path.Combine(folder, datestamp + Path.GetFileName(path));
            try
            {
                // File.Copy without overwrite throws when the target already exists; that and any
                // other failure make the method return null.
                File.Copy(path, tempPath);
                return tempPath;
            }
            catch { return null; }
        }
        /// <summary>
        /// Saves the drawing in a new location and add its associated records 
        /// in the project database
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveAs(Workspace ws)
        {
            // Guards on an active drawing just like Save, which calls this method for unnamed
            // drawings.
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;

            frmDraw childForm = (frmDraw)doc.ActionControl.FindForm();

            // While the form holds changed systems the command stops with a message and nothing is
            // saved.
            if (childForm.dynamicDrawHelper.SystemsForUpdate.Count > 0)
            {
                    XtraMessageBox.Show(xlate.TR("Please select a proper name for your drawing.\r\n\r\nThe drawing name cannot start with systems' name if dynamic change has been occurred."));
                    return;
            }

            // Cleared for the same reason as in Save: text present after the save then comes from
            // this attempt.
            cachedValue = null;
            doc.GenericError += new vdDocument.GenericErrorEventHandler(OnGenericError);
            // util serves both the system update and the sheet-pointer pass; its status and
            // progress events go to the workspace handlers until they are detached at the end of
            // the block.
            Utilities util = new Utilities(ws);
            {
                util.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                util.Progress += new ProgressHandler(ws.Commands.util_Progress);

                string templateTempPath = null;
                // The path before the dialog is kept so that sheet pointers naming the old file
                // can be moved to the new one.
                string oldFullPath = doc.FileName;
                Size previewSize = doc.FileProperties.ImagePreviewSize;
                Bitmap preview = new Bitmap(previewSize.Width, doc.FileProperties.ImagePreviewSize.Height);
                Graphics g = Graphics.FromImage(preview);
                doc.ActiveLayOut.RenderToGraphics(g, null, preview.Width, preview.Height);
                doc.FileProperties.SetPreviewImage(preview);
                preview.Dispose();

                // A drawing without a file name is given the "VectorDraw_Unnamed" value as its old
                // path.
                if (string.IsNullOrEmpty(oldFullPath))
                    oldFullPath = "VectorDraw_Unnamed";
                // The dialog returns the chosen path, or an empty string when cancelled, and may
                // set templateTempPath, which is passed on to the document's SaveAs.
                string fileName = childForm.ShowSaveFileDialog(ref templateTempPath);

                if (!string.IsNullOrEmpty(fileName))
                {
                    // Two cancelable notifications run in order, first on the new name and then on
                    // the save location; a handler setting Cancel in either ends the command
                    // before anything is written.
                    AldaVio.Delegates.WCGenericEventArgs _args = new AldaVio.Delegates.WCGenericEventArgs(
                        "NewDrawingName", fileName);
                    _args.Cancelable = true;
                    _args.Cancel = false;
                    ws.OnValidateNewDrawingName(_args);
                    if (_args.Cancel)
                        return;

                    _args = new AldaVio.Delegates.WCGenericEventArgs(
                        "DrawingSaveLocation",fileName);
                    _args.Cancelable = true;
                    _args.Cancel = false;
                    ws.OnValidateDWGSaveLocation(_args);
                    if (_args.Cancel)
                        return;

                    bool isSaved = doc.SaveAs(fileName, null, templateTempPath);

                    if (!isSaved)
                    {
                        // A failed save is only written to the command line history, using the
                        // document's own error text when one was raised.
                        if (string.IsNullOrEmpty(cachedValue))
                            ws.MainForm.CommandLine.AppendHistory(xlate.TR("Save failed."));
                        else
                            ws.MainForm.CommandLine.AppendHistory(cachedValue);
                    }
                    else
                    {
                        // updateAccepted turns false only when the user declines the system
                        // update; then the project tree refresh, sheet pointers and drawing
                        // registration below are skipped.
                        bool updateAccepted = true;
                        if (childForm.dynamicDrawHelper.SystemsForUpdate.Count > 0)
                        {
                            StringBuilder dynamicOutput = new StringBuilder();

                            for (int i = 0; i <= childForm.dynamicDrawHelper.SystemsForUpdate.Count - 1; i++)
                            {
                                dynamicOutput.AppendLine(childForm.dynamicDrawHelper.SystemsForUpdate[i].ToString());
                            }

                            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, 
                                    string.Format(xlate.TR(@"The electrical data of the following systems has changed.{0}{0}"+
                                    "Do you want to update the schedules (system list, tag report and wire labels) of libraries using theses systems?{0}{0}"+
                                "This may take a while."), dynamicOutput.ToString()), xlate.TR("Update Database"),MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);

                            if (result == DialogResult.No)
                                updateAccepted = false;
                            else
                            {
                                StringBuilder output = new StringBuilder();

                                output.Append(util.UpdateSystemInAllDrawings(childForm.dynamicDrawHelper.SystemsForUpdate, null));

                                if (!string.IsNullOrEmpty(output.ToString()))
                                {
                                    frmStatusReport formStatus = new frmStatusReport(ws);
                                    formStatus.StatusText = output.ToString();
                                    formStatus.ShowDialog();
                                }
                                childForm.dynamicDrawHelper.SystemsForUpdate.MarkAllAsDeleted();
                            }
                        }
                        if (updateAccepted)
                        {
                            ws.MainForm.projectExplorer.RefreshNodes();
                            if (IsActiveProject(ws, false))
                            {
                                if (!string.IsNullOrEmpty(oldFullPath))
                                {
                                    SheetPointerFunctions blocks = new SheetPointerFunctions(ws);
                                    // Sheet pointers are re-referenced only when the drawing
                                    // contains any and the user answers Yes.
                                    if (blocks.DocumentHasPointers(doc) && DialogResult.Yes ==
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, xlate.TR("The drawing seems to have some sheet pointer objects. Do you want to update their file references?"),
                                        xlate.TR("Save Status"), MessageBoxButtons.YesNo))
                                    {
                                        string outputText=null;//output text for status message
                                        using (HourGlass gourglass=new HourGlass())
                                        {
                                            // Only the file names, without folders, are passed to
                                            // the re-referencing pass across all drawings; its
                                            // returned text is shown, or a fallback message when
                                            // it is empty.
                                            string oldFileName = Path.GetFileName(oldFullPath);
                                            string newFileName = Path.GetFileName(doc.FileName);
                                            outputText = util.ReReferencePointersInAllDrawings(oldFileName, newFileName);
                                            if (string.IsNullOrEmpty(outputText))
                                                outputText = xlate.TR("No drawing was found referinging to the sheet pointers block available in the drawing");
                                        }
                                        XtraMessageBox.Show(outputText);
                                    }

                                    // Reloads all system records from the project database using
                                    // the project's location delimiter, then resets the status bar
                                    // text.
                                    SystemsCollection sCollection = new SystemsCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
                                    sCollection.LoadAll();

                                    SetStatusBarText(null, ws);
                                }
                                //Make sure the drawing's content is current..
                                childForm.CheckinDrawing();

                                // If the project does not list the new file, the drawings
                                // subfolders are scanned, entries for missing files are removed
                                // and the lookup is repeated; only a found entry is checked out,
                                // otherwise the user is told the file cannot be found.
                                if (!FindDrawingsItem(ws, doc.FileName,childForm))
                                {
                                    using (HourGlass hg = new HourGlass())
                                    {
                                        ProjectFileOperations.ScanforAndAddDrawings(Path.Combine(ws.CurrentProjectLocation.ProjectPath,
                                        AldaVio.CommonPaths.DefaultSubFolders.Drawings), ws);//Scan all the Drawings Sub Folders
                                        ProjectFileOperations.RemoveMissingDrawings(ws);
                                    }
                                }
                                //Make sure the drawing is added to 'Drawings"
                                if (!FindDrawingsItem(ws, doc.FileName,childForm))
                                    XtraMessageBox.Show(ws.MainForm,xlate.TR("Cannot find the saved file"));
                                else
                                    CheckOutDrawing(childForm, ws);
                            }
                        }
                    }
                }
                // Detaches the handlers attached at the start of the block.
                util.SBMessage -= new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                util.Progress -= new ProgressHandler(ws.Commands.util_Progress);
            }
            doc.GenericError -= new vdDocument.GenericErrorEventHandler(OnGenericError);
            // Runs on the cancelled and failed paths too, using whatever doc.FileName holds at
            // that point.
            childForm.LastWriteTimeUtc = childForm.GetTimeStamp(doc.FileName);
        }

        /// <summary>
        /// Saves the drawing as a template file
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveAsTemplate(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;
            frmDraw childForm = (frmDraw)doc.ActionControl.FindForm();
            // Errors raised while writing the template are captured in cachedValue, as for the
            // other save commands.
            doc.GenericError += new vdDocument.GenericErrorEventHandler(OnGenericError);
            Utilities util = new Utilities(ws);
            cachedValue = null;
            {
                util.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                util.Progress += new ProgressHandler(ws.Commands.util_Progress);

                string templateTempPath = null;
                // The dialog opens in the Templates support folder and may return a template path
                // that is passed to the document's SaveAs.
                string supportpath = Paths.GetSupportPath(DefaultSubFolders.Templates);
                string fileName = childForm.ShowSaveAsDialog(ref templateTempPath, supportpath);

                if (!string.IsNullOrEmpty(fileName))
                {
                    bool isSaved = doc.SaveAs(fileName, null, templateTempPath);
                    // On failure the history receives cachedValue, which holds the document's
                    // error text if it raised one; on success only the project tree is refreshed,
                    // and no project records are written.
                    if (!isSaved)
                        ws.MainForm.CommandLine.AppendHistory(cachedValue);
                    else
                    {
                        ws.MainForm.projectExplorer.RefreshNodes();
                    }
                }
                util.SBMessage -= new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
                util.Progress -= new ProgressHandler(ws.Commands.util_Progress);
            }
            doc.GenericError -= new vdDocument.GenericErrorEventHandler(OnGenericError);
        }

        #endregion

        #region Project Functions

        /// <summary>
        /// Opens the system snapshot form
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SystemSnapshot(Workspace ws)
        {
            // Requires an active project but no open drawing.
            if (!IsActiveProject(ws,true))
                return;
            frmSystemSnapshot form = new frmSystemSnapshot(ws);
            form.ShowDialog();
        }
        #endregion

        #region Drawing Tools

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Magnify(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;
            // Starts the magnifier action on the active drawing with the user's MagX and MagW
            // settings.
            ActionMagnifier.getUserMagnifierPoint(doc, ws.Settings.UserSettings.MagX, ws.Settings.UserSettings.MagW, 16);
        }
        #endregion

        #region HelperMethods

        /// <summary>
        /// Records the error raised by the document while saving
        /// </summary>
        /// <param name="error"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnGenericError(object sender, string error, string instance)
        {
            // The instance fills the first slot and the error text the second, so error "disk
            // full" with instance "Plan.dwg" gives "Could not save Plan.dwg due to the following
            // error message: disk full" before translation; each call overwrites the last, so only
            // the latest error of a save is reported.
            cachedValue = string.Format(AldaVio.Translation.xlate.TR("Could not save {1} due to the following error message: {0}"), error, instance);
        }
        #endregion

        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AutoSaveAll(Workspace ws)
        {
            frmDraw activeDrawingForm;
            // Only MDI children that are drawing forms are auto-saved; read-only drawings are
            // skipped and each form's AutoSaveThis does the actual saving.
            foreach (var item in ws.MainForm.MdiChildren)//iterate through all opened mdi child
            {
                if (item is frmDraw)//if it is a drawing form
                {
                    activeDrawingForm = (frmDraw)item;
                    if (activeDrawingForm.IsReadOnly)//Don't save read only documents
                        continue;
                    activeDrawingForm.AutoSaveThis();
                }
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Writes every command with its alias and shortcut to the command line history
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ListAllCommands(Workspace ws)
        {
            foreach (CommandInfo info in ws.Commands.CommandInfos)
            {
                // Long name "SaveAs", alias "SA" and shortcut "F12" would give the history line
                // "SaveAs(SA) F12".
                ws.MainForm.CommandLine.AppendHistory(info.CommandLongName + "(" + info.CommandAlt + ")" + " " + info.ShortCut);
            }
        }

        #endregion

        /// <summary>
        /// Gets a scale and zooms to scale.
        /// </summary>
        /// <param name="ws"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ZoomScale(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;
            frmDraw childForm = (frmDraw)doc.ActionControl.FindForm();

            frmZoomScale form = new frmZoomScale(ws);
            // Cancelling the scale dialog leaves the view unchanged.
            if (form.ShowDialog() == DialogResult.Cancel)
                return;

            vdViewport curentViewport = doc.ActiveLayOut.ActiveViewPort;

            if (curentViewport == null)//no active viewport
            {
                // The view height becomes the height of the bounding box of all layout entities
                // divided by the scale factor, so a box 200 units high at factor 4 gives a view
                // size of 50; the old center is written back so the view stays in place.
                Box bBox = doc.ActiveLayOut.Entities.GetBoundingBox(false, false);
                double oldHeight = bBox.Height;
                gPoint oldCenter = doc.ActiveLayOut.ViewCenter;
                doc.ActiveLayOut.ViewSize = oldHeight / form.ScaleFactor;
                doc.ActiveLayOut.ViewCenter = oldCenter;
            }
            else//model space view size
            {
                // The viewport's final view size is its own bounding-box height, read before any
                // change, divided by the factor, and the center saved beforehand is restored
                // afterwards.
                Box vBox = curentViewport.BoundingBox;
                curentViewport.ViewSize = curentViewport.ViewSize / form.ScaleFactor;
                double oldHeight = vBox.Height;
                gPoint oldCenter = curentViewport.ViewCenter;
                curentViewport.ViewSize = oldHeight / form.ScaleFactor;
                curentViewport.ViewCenter = oldCenter;
            }
            // Regenerates the drawing so the new view size is drawn.
            doc.CommandAction.RegenAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AutoBlock(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            // Needs both an open drawing and an active project before the form is shown.
            if (!IsActiveProject(ws, true))
                return;
            frmAutoBlock frmAuto = new frmAutoBlock(ws);
            frmAuto.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RatsNest(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            // Same two guards as AutoBlock before the frmRatsNest dialog opens.
            if (!IsActiveProject(ws, true))
                return;
            frmRatsNest frmRN = new frmRatsNest(ws);
            frmRN.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Purge(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            ExtraMethods.frmPurge dialog = new ExtraMethods.frmPurge();
            // The dialog is given the active document and workspace before it is shown.
            dialog.InitializeDialog(ws.ActiveDrawing, ws);
            dialog.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ViewPortFromPolygon(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
                return;
            vdDocument doc = ws.ActiveDrawing;
            // Viewports are only created on a paper layout; model space is refused with a message.
            if (doc.ActiveLayOut.IsModel)
            {
                XtraMessageBox.Show(xlate.TR("Please switch to layout"));
                return;
            }
            doc.Prompt(xlate.TR("Select a circle, rectangle, ellipse or polyline curve..."));
            vdFigure clipperFigure;
            gPoint gpoint;
            // Waits for the user to pick one entity; the prompt is cleared whatever the outcome,
            // and nothing happens unless the pick succeeds.
            StatusCode status = doc.ActionUtility.getUserEntity(out clipperFigure, out gpoint);
            doc.Prompt(null);
            if (status == StatusCode.Success)
            {
                // Rectangles, circles, ellipses and arcs are accepted as they are; a polyline only
                // when its Flag equals PlFlagCLOSE exactly, and any other entity ends the command
                // with a message.
                if (!(clipperFigure is vdRect || clipperFigure is vdCircle
                    || clipperFigure is vdEllipse || clipperFigure is vdArc))
                {
                    if (clipperFigure is vdPolyline)
                    {
                        vdPolyline plinne1 = (vdPolyline)clipperFigure;
                        if (plinne1.Flag != VdConstPlineFlag.PlFlagCLOSE)
                        {
                            XtraMessageBox.Show(xlate.TR("The clipping polyline must be a curved polyline!"));
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(xlate.TR("Clipping entity must be a circle, ellipse, arc or polyline curve!"));
                        return;
                    }
                }
                if (clipperFigure != null)
                {
                    // The new viewport is attached to the document before taking its defaults,
                    // then clipped by the picked curve, zoomed to its extents, given a by-layer
                    // pen and added to the active layout, which is then redrawn.
                    vdViewport ViewPort = new vdViewport();
                    ViewPort.SetUnRegisterDocument(doc);
                    ViewPort.setDocumentDefaults();
                    ViewPort.ShowUCSAxis = false;
                    ViewPort.ClipObj = clipperFigure as vdCurve;
                    ViewPort.ZoomExtents();
                    ViewPort.PenColor.ByLayer = true;
                    doc.ActiveLayOut.Entities.AddItem(ViewPort);
                    doc.Redraw(true);
                }
            }
        }
        #endregion
    }
}
