/*
 * Manages the workspace's file-menu commands: it builds the command list from a CommandMap.csv in
 * the user data folder and adds plugin commands to it, opens and creates drawings in frmDraw MDI
 * windows, and runs viewport, project-packaging, status-bar and progress commands. Opening a
 * drawing takes this path: a frmDraw is created and shown, its document's GenericError event is
 * hooked, the file is opened, and then the project database is queried for a matching drawing row.
 * FindDrawingsItem must set the form's DrawingsItem before CheckOutDrawing runs, because
 * CheckOutDrawing reads and writes that row. The static members share the cachedValue field, which
 * holds the error text read back after a failed open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.Translation;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using EntitySpaces.DynamicQuery;
using System.IO;
using DevExpress.XtraTreeList.Nodes;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraReports.UI;
using AldaVio.ProjectFile.DAL;
using AldaVio.CommonPaths;
using AldaVio.Properties;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public partial class Commands
    {
        /// <summary>
        /// Returns the live list rather than a copy, so RegisterCommand's Add goes straight into
        /// the list that LoadCommandInfos filled.
        /// </summary>
        public List<CommandInfo> CommandInfos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return commandInfoList; }
        }
       
        /// <summary>
        /// Processes all the commands in the CommandMap
        /// </summary>
        /// <returns>True if the CommandMap was read successfully</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool LoadCommandInfos()
        {
            // The list is replaced before the file check, so a missing file leaves an empty list
            // and a false result.
            commandInfoList = new List<CommandInfo>();

            string plugPath = String.Format(@"{0}\CommandMap.csv",Paths.GetUserDataDir());

            if (!File.Exists(plugPath))
                return false;

            using (StreamReader sr = new StreamReader(plugPath))
            {
                string line = null;
                string[] s = null;

                try
                {
                    // Load from CommandMap.csv. Create a command info
                    // for each valid command map line. Add it to the
                    // command info list.
                    do
                    {
                        line = sr.ReadLine();
                        // A line is kept only if it is non-empty, is not a # comment, and has a
                        // comma after its first character; a line that starts with a comma is
                        // skipped.
                        if (!String.IsNullOrEmpty(line) && !line.StartsWith(@"#") && line.IndexOf(',') > 0)
                        {
                            s = line.Split(',');
                            // Only lines with exactly six comma-separated fields become commands,
                            // so "a,b,c,d,e,f" is kept and a five-field line is dropped.
                            // CommandInfo receives the whole line, not the split parts.
                            if (s.Length == 6)
                            {
                                CommandInfo ci = new CommandInfo(line);
                                CommandInfos.Add(ci);
                            }
                            s = null;
                        }
                    } while (!sr.EndOfStream);
                    sr.Close();
                }
                catch (Exception)
                {
                    sr.Close();
                    // Any read or parse failure returns false, but entries added before the
                    // failure stay in the list.
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Called by plugins at runtime to register a command
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommandInfo RegisterCommand(AldaVio.Plugins.PluginInfo pi)
        {
            // The new entry is filled from the plugin's names, method and assembly path, so the
            // duplicate test below compares a complete CommandInfo.
            CommandInfo ci = new CommandInfo();
            ci.NameSpaceAndClass = pi.NameSpaceDotClass1;
            ci.ShortCut = pi.CommandLineShortName;
            ci.MethodName = pi.StaticMethodName;
            ci.CommandLongName = pi.CommandLineLongName;
            ci.CommandAlt = pi.CommandLineAlt;
            ci.Assembly = pi.AssemblyNameAndPath;

            // If this command is already in the list, just return it.
            if (workspace.Commands.CommandInfos.Contains(ci))
            {
                // An equal entry is detected by CommandInfo's equality, and the list is neither
                // changed nor saved; the caller gets the new object, not the stored one.
                return ci;
            }


            workspace.Commands.CommandInfos.Add(ci);

            // Saving happens only when a new entry was added, so re-registering the same plugin
            // command does not rewrite the list.
            workspace.Commands.SaveCommandList();
            return ci;
        }


        /// <summary>
        /// Open a new drawing using dialog interface
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool OpenDrawingDialog(Workspace ws)
        {
            // This first form exists only to supply a document whose GetOpenFileNameDlg can show
            // the open dialog; it is disposed before any file opens.
            frmDraw frm = new frmDraw(ws);
            frm.MdiParent = ws.MainForm;
            frm.Show();

            // Presents a dialog with open file options and returns array of filenames, or one filename
            string IntialDir = @"";
            // With an active project, the dialog starts in the project's drawings subfolder;
            // otherwise the initial directory is empty.
            if (Commands.IsActiveProject(ws,false))
            {
                IntialDir = System.IO.Path.Combine(ws.CurrentProjectLocation.ProjectPath,DefaultSubFolders.Drawings);
            }
            VectorDraw.Professional.vdObjects.vdDocument doc = frm.vdScrollableControl1.BaseControl.ActiveDocument;
            object oFiles = doc.GetOpenFileNameDlg((short)0, IntialDir, (short)1);
            // A null result means the dialog was cancelled, so no drawing window is left behind.
            if (oFiles == null)
            {
                frm.Dispose();
                return false;
            }

            // Create array of filenames.
            string[] FileNames = null; 
            // The dialog returns a string array for several selections and a single string for
            // one, so both cases become an array.
            if (oFiles is Array)
            {
                FileNames = (string[])oFiles;
            }
            else
            {
                FileNames = new string[] { oFiles as string };
            }
            frm.Dispose();
                        
            foreach (string FileName in FileNames)
            {
                frm = new frmDraw(ws);
                frm.MdiParent = ws.MainForm;
                frm.Show();


                doc = frm.vdScrollableControl1.BaseControl.ActiveDocument;
                doc.GenericError += new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(OnGenericError);
                string Filename = FileName;

                if (ws.CurrentProjectLocation != null)
                {
                    string projectDrawingsFolder = Pathing.GetUNCPath(System.IO.Path.Combine(ws.CurrentProjectLocation.ProjectPath, DefaultSubFolders.Drawings));

                    // Drawings outside the project's drawings folder trigger a Yes/No/Cancel
                    // prompt. Cancel stops the whole loop and returns false, and files already
                    // opened earlier in the loop stay open.
                    if (!ProjectFileFunctions.ProjectFileOperations.IsFileInProjectDrawingsFolder(projectDrawingsFolder, Filename))
                    {
                        DialogResult dNotInProject = XtraMessageBox.Show(ws.MainForm, xlate.TR(Resources.DrawingNotInProjectDirectory_MoveQuestion), xlate.TR(Resources.DrawingNotInProjectDirectory_Move), MessageBoxButtons.YesNoCancel);
                        switch (dNotInProject)
                        {
                            case System.Windows.Forms.DialogResult.Cancel:
                                frm.Dispose();
                                return false;
                            case System.Windows.Forms.DialogResult.Yes:
                                string DestFolder = Path.Combine(ws.CurrentProjectLocation.ProjectPath, DefaultSubFolders.Drawings);
                                string NewFileName = Path.Combine(DestFolder, System.IO.Path.GetFileName(Filename));
                                try
                                {
                                    // File.Copy without overwrite throws if a file of that name
                                    // already exists in the drawings folder, and that case is
                                    // reported the same way as any other copy failure.
                                    System.IO.File.Copy(Filename, NewFileName);
                                }
                                catch (Exception efcopy)
                                {
                                    XtraMessageBox.Show(ws.MainForm, String.Format(xlate.TR(Resources.DrawingNotInProjectDirectory_CouldNotMove), efcopy.Message)
                                        ,xlate.TR(Resources.UnableToMoveDrawingFile));
                                    frm.Dispose();
                                    return false;
                                }
                                // From here on the copy is used, so C:\Temp\a.vdml becomes
                                // <project>\<drawings subfolder>\a.vdml, and that path is the one
                                // opened and looked up in the project.
                                Filename = NewFileName;
                                break;
                            case System.Windows.Forms.DialogResult.No:
                            default:
                                break;
                        }
                    }
                    
                }
               
                // cachedValue is cleared before opening so that, after a failure, only text
                // produced during this open is added to the error message.
                cachedValue = null;
                bool res = doc.Open(Filename);
                if (!res)
                {
                    if (string.IsNullOrEmpty(cachedValue))
                        XtraMessageBox.Show(Resources.ERROR_READING_THE_FILE + Filename, "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        XtraMessageBox.Show(Resources.ERROR_READING_THE_FILE + Filename
                                            + "\r" + cachedValue, "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    doc.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(OnGenericError); 
                    frm.Dispose();
                    return false;
                }

                if (ws.CurrentProjectLocation != null)
                {
                    // Syncing the project's drawing list before the lookup lets a file that was
                    // just copied in be found as a drawing row.
                    ProjectFileFunctions.ProjectFileOperations.ScanforAndAddDrawings(Path.Combine(ws.CurrentProjectLocation.ProjectPath, DefaultSubFolders.Drawings), ws);
                    ProjectFileFunctions.ProjectFileOperations.RemoveMissingDrawings(ws);
                    // A matching row is checked out; with no match, the form's DrawingsItem is set
                    // to null.
                    if (FindDrawingsItem(ws, Filename, frm))
                    {
                        CheckOutDrawing(frm, ws);                        
                    }
                    else
                    {
                        frm.DrawingsItem = null;
                    }
                }

                
                doc.Redraw(false);
            }
            doc.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(OnGenericError); 

            // After the loop, frm and doc refer to the last file opened, so the block editor and
            // settings refresh are applied to that window.
            ws.MainForm.AddBlockListToBlockEditor(frm);

            frm.SettingsChanged();

            return true;
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowAppSettings(Workspace ws)
        {
            // Non-administrators get no feedback; the method simply returns.
            if (!ws.IsAdministrator) return;
            frmAppSetupWiz frm = new frmAppSetupWiz(ws);
            frm.ShowDialog();
        }


        // Opens a drawing, and sets it to checked out if a project is opened, and the drawing is in the project
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool OpenDrawing(Workspace ws, string fname, bool isReadOnly)
        {
            // First check if read only
            ProjectInfoCollection pic;
            // The first ProjectInfo row's CheckedOut flag forces every drawing opened through this
            // method to read-only while it is set.
            if (ws.CurrentProjectConnection != null)
            {
                pic = new ProjectInfoCollection(ws.CurrentProjectConnection);
                pic.LoadAll();
                if (pic[0].CheckedOut.Value == true)
                {
                    isReadOnly = true;
                }
            }
          
            foreach (Form frm in ws.MainForm.MdiChildren)
            {
                if (frm is frmDraw)
                {
                    frmDraw wfrm = (frmDraw)frm;
                    // File names are compared without regard to case. A drawing that is already
                    // open is focused and made active instead of being opened a second time, and
                    // it still returns true.
                    if (wfrm.vdScrollableControl1.BaseControl.ActiveDocument.FileName.ToLower() == fname.ToLower())
                    {
                        frm.Focus();
                        ws.ActiveDrawing = wfrm.vdScrollableControl1.BaseControl.ActiveDocument;
                        return true;
                    }
                }
            }

            frmDraw f = new frmDraw(ws);

            if (!isReadOnly)
            {
                // A caller asking for edit access gets read-only when the user lacks edit
                // permission on "Drawings". The title gets the read-only suffix here, and again at
                // the end of the method, because isReadOnly is now true.
                if (!UserPermissions.CanEdit(ws, "Drawings"))
                {
                    isReadOnly = true;
                    f.Text = f.Text + xlate.TR(Resources.ReadOnly);
                    
                }
            }
            

            f.MdiParent = ws.MainForm;
            f.IsReadOnly = isReadOnly;
            f.Show();
            VectorDraw.Professional.vdObjects.vdDocument _drw = f.vdScrollableControl1.BaseControl.ActiveDocument;
            
            // Add handler for opening\saving errors
            _drw.GenericError += new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(OnGenericError);

            bool res = false;
            try
            {
                // Exceptions thrown by Open are swallowed and leave res false, so they take the
                // same failure path as a false return.
                res = _drw.Open(fname);
            }
            catch 
            {
                
            }
            
            _drw.GenericError -= new VectorDraw.Professional.vdObjects.vdDocument.GenericErrorEventHandler(OnGenericError);
            

            if (!res)
            {
                // The error shown is whatever cachedValue holds; this method does not clear it
                // before opening.
                MessageBox.Show(cachedValue, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                f.Dispose();
                return false;
            }

            // Check out this drawing if it is not read only


            if (!isReadOnly)
            {
                // Check-out is attempted only for editable drawings that have a row in the project
                // database.
                if (FindDrawingsItem(ws, fname, f))
                {
                    CheckOutDrawing(f, ws);
                }
            }
            else
            {
                f.Text = f.Text + xlate.TR(Resources.ReadOnly);
            }
            _drw.Redraw(false);

            ws.ActiveDrawing = f.vdScrollableControl1.BaseControl.ActiveDocument;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckOutDrawing(frmDraw f, Workspace ws)
        {
            // The owner key is "machine\user", as check-in and closing the project compare it, so
            // the same user on another machine counts as a different owner.
            string checkedOutBy = string.Format(@"{0}\{1}", Environment.MachineName, Environment.UserName);
            if (f.DrawingsItem.CheckedOut.GetValueOrDefault() && f.DrawingsItem.CheckedOut.HasValue)
            {
                if (f.DrawingsItem.CheckedOutBy != checkedOutBy)
                {
                    f.IsReadOnly = true;
                    f.Text = f.Text + xlate.TR(Resources.Status_ReadOnlyNotOwner);
                }
            }
            else
            {
                f.DrawingsItem.CheckedOut = true;
                f.DrawingsItem.CheckedOutBy = checkedOutBy;
                f.DrawingsItem.GetCollection().Save();
            }
            
            // The refresh runs in both branches, so other views see the current check-out state.
            ws.DataAccess.EmitNeedsRefresh();
            ws.MainForm.TheProjectExplorer.RefreshNodes();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FindDrawingsItem(Workspace ws, string fname, frmDraw f)
        {
            // With no project open, false is returned and f.DrawingsItem is not touched.
            if (ws.CurrentProjectConnection == null)
                return false;
            using (DrawingsCollection drwCol = new DrawingsCollection())
            {
                // The collection is pointed at the current project's connection by name, so the
                // query runs against that project's database.
                drwCol.es.Connection.Name = ws.CurrentProjectConnection.Name;
                DrawingsQuery drwColQ = new DrawingsQuery();
                // The path must equal fname as the database compares strings; when several rows
                // match, the first loaded row is used.
                drwColQ.Where(drwColQ.DrawingPath == fname);
                if (drwCol.Load(drwColQ))
                {
                    f.DrawingsItem = drwCol[0];
                    return true;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProgress(int value)
        {
            try
            {
                // The value is taken as-is as the bar's value; any exception, such as a missing
                // main form, is ignored.
                workspace.MainForm.progressBar.EditValue = value;
                workspace.MainForm.progressBar.Refresh();
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProgress(int max, int val)
        {
            try
            {
                // Integer percentage: val 3 of max 8 gives 300 / 8 = 37. A max of 0 raises a
                // divide-by-zero that the catch swallows, leaving the bar as it was.
                workspace.MainForm.progressBar.EditValue = (val * 100) / max;
                workspace.MainForm.progressBar.Refresh();
                // DoEvents lets the bar repaint while a long-running loop holds the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStatusBarText(string status)
        {
            // An empty or null status shows "MACHINE / user" instead, for example "PC01 / jsmith".
            if(string.IsNullOrEmpty(status))
                workspace.MainForm.stNumbers.Caption = Environment.MachineName + @" / " + Environment.UserName;
            else
                workspace.MainForm.stNumbers.Caption = status;
            workspace.MainForm.stNumbers.Refresh();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetStatusBarText(string status, Workspace ws)
        {
            // Same behaviour as the instance overload, for callers that have only a Workspace.
            if (string.IsNullOrEmpty(status))
                ws.MainForm.stNumbers.Caption = Environment.MachineName + @" / " + Environment.UserName;
            else
                ws.MainForm.stNumbers.Caption = status;
            ws.MainForm.stNumbers.Refresh();
        }

        /// <summary>
        /// Starts a wizard for creating new drawings - can select a template from the templates folder, etc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewDrawing(Workspace ws)
        {
            // Passing false means the user setting decides whether the wizard is shown.
            NewDrawingWithWiz(ws, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewDrawingWithWiz(Workspace ws, bool noWiz)
        {
            // noWiz skips the setting entirely and applies the V0 table-style file, which differs
            // from the V2 file used on the no-wizard path below.
            if (noWiz)
            {
                frmDraw f = new frmDraw(ws);
                f.MdiParent = ws.MainForm;
                // EnsureDocument runs before New so that ActiveDocument exists when New is called
                // on it.
                f.vdScrollableControl1.BaseControl.EnsureDocument();
                f.vdScrollableControl1.BaseControl.ActiveDocument.New();
                f.GenerateUniqueTitle();
                // Defaults are applied before Show, so the window first appears with the
                // table-style settings already loaded.
                ValidateDwg.EnsureAldaVioDefaults(f.vdScrollableControl1.BaseControl.ActiveDocument, Paths.GetAppDataDir() + "\\Defaults\\Compatibility\\EN-GB-Imperial_or_Metric_Compatible_Flat_File_Table_Style_Settings_V0.trg");
                f.Show();
                return;
            }

            // When the wizard is shown, the wizard form does the drawing creation; this method
            // opens no frmDraw itself on that path.
            if (ws.Settings.UserSettings.ShowNewDrawingWiz)
            {
                using (frmNewDrawingWizard frm = new frmNewDrawingWizard(ws))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                frmDraw f = new frmDraw(ws);
                f.MdiParent = ws.MainForm;
                f.vdScrollableControl1.BaseControl.EnsureDocument();
                f.vdScrollableControl1.BaseControl.ActiveDocument.New();
                f.GenerateUniqueTitle();

                ValidateDwg.EnsureAldaVioDefaults(f.vdScrollableControl1.BaseControl.ActiveDocument, Paths.GetAppDataDir() + @"\Defaults\Compatibility\EN-GB-Imperial_or_Metric_or_Temperature_Table_Style_Settings_V2.trg");

                f.Show();
            }

        }


        /// <summary>
        /// Loads an object into the properties grid
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadDocProperties(object obj)
        {
            // Clearing the grid first makes it rebind even when obj is the object already shown.
            workspace.MainForm.devGridNavBar1.SelectedObject = null;
            workspace.MainForm.devGridNavBar1.SelectedObject = obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowAbout()
        {
            LicenseInfo.LicenseInfoForm frm = new LicenseInfo.LicenseInfoForm(workspace);
            frm.ShowDialog();
        }

        // Executes a command
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CommandExecute(string command)
        {
            // Commands run by name, such as those in the CommandMap, go through CommandRouter.
            CommandRouter(command);
        }

        #region File Menu Commands

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateViewport(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;
            // The layout name and the translated model-layout name are compared lowercased.
            // Viewports are refused on the model layout.
            if (ws.ActiveDrawing.ActiveLayOut.Name.ToLower() == xlate.TR(Resources.CMD_STR_MODEL_LAYOUT).ToLower())
            {
                MessageBox.Show(xlate.TR(Resources.MODEL_LAYUOT_WONT_SUPPORT_VPORTS));
                return;
            }
            ws.ActiveDrawing.Prompt(xlate.TR(Resources.CLICK_LOC_OF_VPORT));
            gPoint tmpPoint = new gPoint();
            // Returns quietly if the user cancels the point pick; the prompt text is left as it
            // is.
            if (StatusCode.Success != ws.ActiveDrawing.ActiveLayOut.ActionUtility.getUserPoint(out tmpPoint))
            {
                return;
            }
            ws.ActiveDrawing.Prompt(xlate.TR(Resources.SELECT_SIZE_OF_VPORT));
            // The rectangle comes back as a Vector whose y and z hold the signed width and height
            // from the first corner; null means the pick was cancelled.
            Vector minpoint = (Vector)ws.ActiveDrawing.ActiveLayOut.ActionUtility.getUserRect(tmpPoint);
            if (minpoint == null)
            {
                ws.ActiveDrawing.Prompt(""); 
                return;
            }
            ws.ActiveDrawing.Prompt("");
            vdViewport vport = new vdViewport();
            // The viewport is tied to the document and given its defaults before its size is set
            // and it is added to the layout's entities.
            vport.SetUnRegisterDocument(ws.ActiveDrawing);
            vport.setDocumentDefaults();

            double width = Math.Abs(minpoint.y);
            double height = Math.Abs(minpoint.z);
            vport.Height = height;
            vport.Width = width;
            // The centre is the first corner plus half the signed extents. A click at (10,20) with
            // y = -6 and z = 4 gives width 6, height 4 and centre (7,22), so dragging in any
            // direction works.
            vport.Center = new gPoint((minpoint.y / 2) + tmpPoint.x, (minpoint.z / 2) + tmpPoint.y);
            ws.ActiveDrawing.ActiveLayOut.Entities.AddItem(vport);

            vport.Update();
            vport.Invalidate();
            // ZoomExtents runs after Update so the new viewport shows the whole model within its
            // bounds.
            vport.ZoomExtents();
            vport.Invalidate();
            ws.ActiveDrawing.Prompt(null);
            ws.MainForm.CommandLine.AppendHistory(string.Format(xlate.TR(Resources.VPORT_ADDED_START_COORD),tmpPoint.ToString()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateViewport(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;
            if (ws.ActiveDrawing.ActiveLayOut.Name.ToLower() == xlate.TR(Resources.CMD_STR_MODEL_LAYOUT).ToLower())
            {
                MessageBox.Show(xlate.TR(Resources.MODEL_LAYOUT_WONT_SUPPORT_VPORTS_ACTIVATE));
                return;
            }
            ws.ActiveDrawing.Prompt(xlate.TR(Resources.SELECT_VPORT_ACTIVATE));
            vdFigure fig;
            gPoint pick;
            // A cancelled pick returns without clearing the prompt.
            if (StatusCode.Success != ws.ActiveDrawing.ActiveLayOut.ActionUtility.getUserEntity(out fig, out pick))
            {
                return;
            }
            // Picking anything other than a viewport clears the prompt and changes nothing.
            vdViewport vport = fig as vdViewport;
            if (vport == null)
            {
                ws.ActiveDrawing.Prompt("");
                return;
            }
            ws.ActiveDrawing.Prompt("");
            ws.ActiveDrawing.ActiveLayOut.ActiveViewPort = vport;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseAllDrawings(Workspace ws)
        {
            // MdiChildren returns an array, so closing forms inside the loop does not change the
            // sequence being iterated.
            foreach (Form frm in ws.MainForm.MdiChildren)
            {
                if (frm is frmDraw)
                {
                    frmDraw wfrm = (frmDraw)frm;
                    // Only drawing windows are closed; each has QuickQuit set before its Close
                    // call.
                    wfrm.QuickQuit = true;
                    wfrm.Close();
                }
            }
            ws.MainForm.TheProjectExplorer.RefreshNodes();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseDrawing(Workspace ws)
        {
            // The form that hosts the active drawing's action control is the window that gets
            // closed.
            frmDraw frm = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
            if (frm == null) return;
            frm.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowNamedPathsGrid(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;
            // Only one named-paths grid is kept; an existing one is focused instead of opening
            // another.
            foreach (Form frm in ws.MainForm.MdiChildren)
            {
                if (frm is frmNamedPathsGrid)
                {
                    frm.Focus();
                    return;
                }
            }
            frmNamedPathsGrid grid = new frmNamedPathsGrid(ws);
            grid.MdiParent = ws.MainForm;
            grid.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ScanDrawingsForCables(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;
            Utilities util = new Utilities(ws);
            // Status-bar and progress events from the scan are routed to this workspace's handlers
            // only while the scan runs, then detached.
            util.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
            util.Progress += new ProgressHandler(ws.Commands.util_Progress);
            util.ScanDrawingsForCables();
            ws.MainForm.CommandLine.AppendHistory(Resources.SCAN_DRAWINGS_FOR_CABLES);
            util.SBMessage -= new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
            util.Progress -= new ProgressHandler(ws.Commands.util_Progress);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RecoverCablesFromDB(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;
            // Recovery needs both an open project, as the data source, and an active drawing to
            // receive the cables.
            if (!IsActiveDrawing(ws, true)) return;
            Utilities util = new Utilities(ws);
            util.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
            util.Progress += new ProgressHandler(ws.Commands.util_Progress);
            util.RecoverCablesFromDatabseIntoDrawing(ws.ActiveDrawing);
            util.SBMessage -= new AldaVio.Delegates.WCGenericEventHandler(ws.Commands.util_SBMessage);
            util.Progress -= new ProgressHandler(ws.Commands.util_Progress);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckInProject(Workspace ws)
        {
            if (!IsActiveProject(ws, true)) return;
            using (frmUnPack frm = new frmUnPack(ws))
            {
                // Check-in and unpack share frmUnPack; IsCheckIn selects the mode, and check-in
                // requires an open project.
                frm.IsCheckIn = true;
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Exit(Workspace ws)
        {
            ws.MainForm.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PackUp(Workspace ws)
        {
            // Packing up works only on an open project.
            if (!IsActiveProject(ws, true)) return;
            using (frmPackUp frm = new frmPackUp(ws))
            {
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UnPack(Workspace ws)
        {
            // Unpacking is refused while any project is open, the reverse of the check-in rule.
            if (IsActiveProject(ws, false))
            {
                XtraMessageBox.Show(Resources.UNPACK_PROJECT_OPEN);
                return;
            }
            using (frmUnPack frm = new frmUnPack(ws))
            {
                frm.IsCheckIn = false;
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearSelection(Workspace ws)
        {
            if (!IsActiveDrawing(ws, false)) return;
            // Selection is cleared only when the active MDI child is a drawing window, even if an
            // active drawing exists.
            if (!(ws.MainForm.ActiveMdiChild is frmDraw)) return;
            frmDraw frm = (frmDraw)ws.MainForm.ActiveMdiChild;
            frm.ClearSelection();
        }


#endregion

    }
}
