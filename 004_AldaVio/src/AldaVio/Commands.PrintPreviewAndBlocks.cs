/*
 * Holds the workspace commands behind the print, block, check and help menu entries. Each public
 * static method takes the Workspace, usually returns early unless a drawing (and for project work,
 * a project) is active, and then acts on ws.ActiveDrawing. The print preview keeps its dialog
 * settings as extended properties on the first entity of a paper-space layout, reading them before
 * the dialog opens and writing them back afterwards. RefreshBlockInserts rebuilds every IO_STATION
 * insert so it picks up the current block definition. IncrementDrawing writes a new location into
 * the project database inside one transaction. GetLayoutSelection supplies the per-layout
 * selection set that Copy works on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AldaVio.BaseForms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Dialogs;
using System.Data;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.ProjectFile.DAL;
using System.Diagnostics;
using System.Media;
using VectorDraw.Professional.vdCollections;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.Utilities;
using EntitySpaces.Interfaces;
using VectorDraw.Actions;
using System.Runtime.CompilerServices;
using InputBoxes;

namespace AldaVio
{
    public partial class Commands
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintPreviewExEx(Workspace ws)
        {
            // The second argument to IsActiveDrawing is true here and in every other call in this
            // file.
            if (!IsActiveDrawing(ws, true)) { return; }

            ws.ActiveDrawing.ActiveLayOut.Printer.DisplayStatusDialog = true;

            frmPrintManager2 dialog = new frmPrintManager2();
            DialogResult res = DialogResult.None;
            vdPrint prn = ws.ActiveDrawing.ActiveLayOut.Printer;
            prn.SetLayout(ws.ActiveDrawing.ActiveLayOut);

            vdXProperty xProp = null;
            // The dialog is handed the layout's printer before the stored settings are applied, so
            // the values set below override whatever InitializeExtra sets up.
            dialog.InitializeExtra(ws.ActiveDrawing.ActiveLayOut.Printer);
            // With no entities on the layout, none of the four dialog fields is assigned here, and
            // the dialog keeps its own initial values.
            if (ws.ActiveDrawing.ActiveLayOut.Entities.Count > 0)
            {
                // Only paper-space layouts hold stored settings; their first entity acts as the
                // store.
                if (!ws.ActiveDrawing.ActiveLayOut.IsModel)
                {
                    vdFigure fig = ws.ActiveDrawing.ActiveLayOut.Entities[0];
                    bool value = false;
                    xProp = fig.XProperties.FindName("_isPartial");
                    if (xProp != null && xProp.PropValue != null)
                    {
                        // bool.TryParse writes false to the out value when parsing fails, so a
                        // stored "True" gives true, but an unreadable value such as "abc" gives
                        // false, not the default.
                        bool.TryParse(xProp.PropValue.ToString(), out value);
                        dialog.mPartial = value;
                    }
                    else
                    {
                        dialog.mPartial = true;
                    }
                    xProp = null;

                    xProp = fig.XProperties.FindName("_ScaleToFit");
                    // This assignment is overwritten by the TryParse call whenever the property
                    // exists; it has no effect on the other path.
                    value = true;
                    if (xProp != null && xProp.PropValue != null)
                    {
                        bool.TryParse(xProp.PropValue.ToString(), out value);
                        dialog.mScaleToFit = value;
                    }
                    else
                    {
                        dialog.mScaleToFit = true;
                    }
                    xProp = null;

                    xProp = fig.XProperties.FindName("_UnitType");
                    value = true;
                    if (xProp != null && xProp.PropValue != null)
                    {
                        bool.TryParse(xProp.PropValue.ToString(), out value);
                        dialog.IsMM = value;
                    }
                    else
                    {
                        dialog.IsMM = true;
                    }
                    xProp = null;

                    // A stored true maps to printing the extents and false to printing a window,
                    // which is the reverse of the mapping used when saving below.
                    xProp = fig.XProperties.FindName("_doPrintArea");
                    value = true;
                    if (xProp != null && xProp.PropValue != null)
                    {
                        bool.TryParse(xProp.PropValue.ToString(), out value);
                        if (value) { dialog.Area = frmPrintManager2.PrintArea.Extends; }
                        else { dialog.Area = frmPrintManager2.PrintArea.Window; }
                    }
                    else
                    {
                        dialog.Area = frmPrintManager2.PrintArea.Extends;
                    }
                }
                else
                {
                    // Model space never stores settings, so it always opens with partial,
                    // millimetres, extents and scale-to-fit.
                    dialog.mPartial = true;
                    dialog.IsMM = true;
                    dialog.Area = frmPrintManager2.PrintArea.Extends;
                    dialog.mScaleToFit = true;
                }
            }
            dialog.LoadDialog();

            // The dialog is shown again after each Ignore result, so the user can pick a window
            // and come back to the same dialog. Only OK or Cancel ends the loop.
            do
            {
                VdrawDialogs.ShowDialog(dialog, ws.ActiveDrawing, ws.ActiveDrawing.ActionControl);
                res = dialog.DialogResult;
                // Ignore is the dialog's request to pick a print window on screen.
                if (res == DialogResult.Ignore)
                {
                    Box box = null;
                    ws.ActiveDrawing.Prompt("Enter window area");
                    // The rectangle is taken in view coordinates. On any status other than
                    // Success, the previous PrintWindow and Area stay as they were.
                    StatusCode status = ws.ActiveDrawing.ActionUtility.getUserRectViewCS(null, out box);
                    ws.ActiveDrawing.Prompt(null);
                    if (status == StatusCode.Success)
                    {
                        ws.ActiveDrawing.ActiveLayOut.Printer.PrintWindow = box;
                        dialog.Area = frmPrintManager2.PrintArea.Window;
                        // Redraws the dialog's preview picture so it shows the window just picked.
                        dialog.UpdatePicture();
                    }
                }
            } while (res != DialogResult.OK && res != DialogResult.Cancel);

            // The settings are written back whether the loop ended with OK or with Cancel.
            if (!ws.ActiveDrawing.ActiveLayOut.IsModel)
            {
                if (ws.ActiveDrawing.ActiveLayOut.Entities.Count == 0) { return; }

                vdFigure fig = ws.ActiveDrawing.ActiveLayOut.Entities[0];
                // A first entity on the LAYOUT layer is moved to a VIEWPORT layer, and that layer
                // is created if it does not exist. Entities on other layers keep their layer.
                if (fig.Layer == ws.ActiveDrawing.Layers.FindName("LAYOUT"))
                {
                    vdLayer lay = ws.ActiveDrawing.Layers.FindName("VIEWPORT");
                    if (lay == null) { lay = ws.ActiveDrawing.Layers.Add("VIEWPORT"); }
                    fig.Layer = lay;
                    fig.Update();
                }

                xProp = fig.XProperties.FindName("_isPartial");
                if (xProp == null) { xProp = fig.XProperties.Add("_isPartial"); }
                xProp.PropValue = dialog.mPartial;
                // Each property is looked up first and added only if missing, so repeated runs
                // reuse one property for each name.
                xProp.SetUnRegisterDocument(ws.ActiveDrawing);

                xProp = null;
                xProp = fig.XProperties.FindName("_ScaleToFit");
                if (xProp == null) { xProp = fig.XProperties.Add("_ScaleToFit"); }
                xProp.PropValue = dialog.mScaleToFit;
                xProp.SetUnRegisterDocument(ws.ActiveDrawing);

                xProp = null;
                xProp = fig.XProperties.FindName("_UnitType");
                if (xProp == null) { xProp = fig.XProperties.Add("_UnitType"); }
                xProp.PropValue = dialog.IsMM;
                xProp.SetUnRegisterDocument(ws.ActiveDrawing);

                xProp = null;
                xProp = fig.XProperties.FindName("_doPrintArea");
                if (xProp == null) { xProp = fig.XProperties.Add("_doPrintArea"); }
                // Extends is stored as true and Window as false, matching the reading code above.
                if (dialog.Area == frmPrintManager2.PrintArea.Extends)
                {
                    xProp.PropValue = true;
                }
                else
                {
                    xProp.PropValue = false;
                }
                xProp.SetUnRegisterDocument(ws.ActiveDrawing);

                // Update is called after all four properties are written, so the figure is
                // refreshed once.
                fig.Update();

            }
            ws.ActiveDrawing.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintPreviewEx(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            // Hands off to the drawing's built-in print dialog command; none of the stored layout
            // settings above take part.
            ws.ActiveDrawing.CommandAction.CmdPrintDialog("PRINTEX", null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawingCableErrorCheck(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            if (!IsActiveProject(ws, true)) { return; }

            // The check form is given the workspace and shown modally, so the command returns only
            // after it closes.
            frmDrawingErrorCheck frm = new frmDrawingErrorCheck(ws);
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawingSysNameErrorCheck(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            if (!IsActiveProject(ws, true)) { return; }

            frmSysNameErrorCheck frm = new frmSysNameErrorCheck(ws);
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EditBlockInPlace(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            if (!IsActiveProject(ws, true)) { return; }

            frmDraw df = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
            wcEditBlock ed = new wcEditBlock(ws);
            ed.Drawing = ws.ActiveDrawing;

            // The edit runs only when exactly one grip-selected entity is a block insert. Any
            // other selection does nothing, without a message.
            vdSelection sel = df.GetGripSelection(false);
            if (sel.Count == 1 && sel[0] is vdInsert)
            {
                vdInsert insert = sel[0] as vdInsert;
                // The false argument is the only difference from EditBlockInPlaceIgnoreCables,
                // which passes true.
                ed.EditBlock(insert, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EditBlockInPlaceIgnoreCables(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            if (!IsActiveProject(ws, true)) { return; }

            frmDraw df = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
            wcEditBlock ed = new wcEditBlock(ws);
            ed.Drawing = ws.ActiveDrawing;

            vdSelection sel = df.GetGripSelection(false);
            if (sel.Count == 1 && sel[0] is vdInsert)
            {
                vdInsert insert = sel[0] as vdInsert;
                ed.EditBlock(insert, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Copy(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            vdDocument drawing = ws.ActiveDrawing;

            bool goOn = true;
            // The layout's own selection set is used first, and it is created if missing. When it
            // is empty, the user is asked to select, and the result is read from the drawing's
            // SELECTION1 set.
            vdSelection sel = GetLayoutSelection(true, drawing);
            if (sel.Count < 1)
            {
                drawing.Prompt("Select objects to copy: ");
                // If the interactive select fails, the prompt is cleared before returning.
                if (!drawing.CommandAction.CmdSelect("SELECT ALL")) { drawing.Prompt(""); return; }
                sel = drawing.Selections.FindName("SELECTION1");
            }

            if (sel == null || sel.Count < 1) { return; }

            drawing.Prompt("Select base point: ");
            gPoint p2 = drawing.ActionUtility.getUserPoint() as gPoint;
            // A cancelled or non-point pick returns null, and the command stops before any undo
            // group is opened.
            if (p2 == null) { drawing.Prompt(""); return; }

            int count = 0;
            // All copies made in the loop below share one undo group, so one undo removes them
            // all.
            drawing.UndoHistory.StoreUndoGroup(true, AldaVio.Translation.xlate.TR("Copy"));
            // CmdCopy is called again for as long as it returns true, so the user can place
            // several copies from the same base point. For example, placing two copies and then
            // cancelling gives three calls and count 2.
            while (goOn)
            {
                goOn = drawing.CommandAction.CmdCopy(sel, p2, "");
                // When the very first copy fails, the undo group is still closed before returning,
                // so an open group is not left behind.
                if ((count == 0) && !goOn) { drawing.UndoHistory.StoreUndoGroup(false, AldaVio.Translation.xlate.TR("Copy")); drawing.Prompt(""); return; }
                count++;
            }
            drawing.UndoHistory.StoreUndoGroup(false, AldaVio.Translation.xlate.TR("Copy"));
            drawing.Prompt("");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshBlockInserts(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            vdDocument doc = ws.ActiveDrawing;
            string blockname = "IO_STATION";
            // The command does nothing, without a message, if the drawing has no IO_STATION block.
            vdBlock blk = ws.ActiveDrawing.Blocks.FindName(blockname);
            if (blk != null)
            {
                List<vdInsert> inserts = new List<vdInsert>();

                // Inserts are gathered into a list first, so the entity collections are not
                // changed while they are being iterated. The list covers every layout and the
                // model.
                foreach (vdLayout lay in ws.ActiveDrawing.LayOuts)
                {
                    foreach (vdFigure fig in lay.Entities)
                    {
                        if (fig is vdInsert)
                        {
                            vdInsert ins = (vdInsert)fig;
                            if (ins.Block.Name == blk.Name)
                            {
                                inserts.Add(ins);
                            }
                        }
                    }
                }

                foreach (vdFigure fig in ws.ActiveDrawing.Model.Entities)
                {
                    if (fig is vdInsert)
                    {
                        vdInsert ins = (vdInsert)fig;
                        if (ins.Block.Name == blk.Name)
                        {
                            inserts.Add(ins);
                        }
                    }
                }

                int ctr = 0;

                vdSelection sel = ws.ActiveDrawing.Selections.FindName("SELECTION1");
                // Each gathered insert is checked against each layout, so an insert is removed and
                // rebuilt only in the layout that holds it.
                foreach (vdLayout lay in ws.ActiveDrawing.LayOuts)
                {
                    foreach (vdInsert ins in inserts)
                    {
                        if (lay.Entities.FindItem(ins))
                        {
                            lay.Entities.RemoveItem(ins);
                            sel.RemoveAll();
                            // The old insert is removed first, and then a new insert of the same
                            // block is made with the old point, scales and rotation.
                            if (ws.ActiveDrawing.CommandAction.CmdInsert(blk.Name, ins.InsertionPoint,
                                            ins.Xscale, ins.Yscale, ins.Rotation))
                            {
                                // The new insert is read as the first entry of SELECTION1 after
                                // the single-entity select, and its attributes are then filled by
                                // matching tag names.
                                sel.Select(VectorDraw.Render.RenderSelect.SelectingMode.BySingleEntity, null);
                                vdInsert newIns = sel[0] as vdInsert;
                                foreach (vdAttrib attrib in ins.Attributes)
                                {
                                    vdAttrib newAttrib = newIns.Attributes.FindTagName(attrib.TagString);
                                    (newAttrib as vdText).TextString = (attrib as vdText).TextString;
                                }
                                // ctr counts only the inserts whose CmdInsert succeeded. It covers
                                // layouts and model together and is reported in the message below.
                                ctr++;
                            }
                        }
                    }
                }

                // This repeats the layout pass for inserts held in the model's entity list.
                foreach (vdInsert ins in inserts)
                {
                    if (ws.ActiveDrawing.Model.Entities.FindItem(ins))
                    {
                        ws.ActiveDrawing.Model.Entities.RemoveItem(ins);
                        sel.RemoveAll();
                        if (ws.ActiveDrawing.CommandAction.CmdInsert(blk.Name, ins.InsertionPoint,
                                                    ins.Xscale, ins.Yscale, ins.Rotation))
                        {
                            sel.Select(VectorDraw.Render.RenderSelect.SelectingMode.BySingleEntity, null);
                            vdInsert newIns = sel[0] as vdInsert;
                            foreach (vdAttrib attrib in ins.Attributes)
                            {
                                vdAttrib newAttrib = newIns.Attributes.FindTagName(attrib.TagString);
                                (newAttrib as vdText).TextString = (attrib as vdText).TextString;
                            }
                            ctr++;
                        }
                    }
                }

                // One redraw after all replacements, not one for each insert.
                ws.ActiveDrawing.Redraw(true);

                MessageBox.Show(string.Format("{0} block(s) updated", ctr.ToString()));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AldaVioifyBlock(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            // A fresh Utilities object is created for each call; it keeps no state between
            // commands.
            Utilities util = new Utilities(ws);
            util.AldaVioifyABlock(ws.ActiveDrawing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddConnectionPoint(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            Utilities util = new Utilities(ws);
            // Progress events from the Utilities object are relayed through the static forwarder
            // below, so the main workspace's handler receives them.
            util.Progress += new ProgressHandler(ForwardUtilitiesProgress);
            util.AddConnectionPoint(ws.ActiveDrawing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ForwardUtilitiesProgress(object sender, ProgressEventArgs e)
        {
            // A static method cannot reach an instance handler directly, so events are passed to
            // the Commands instance of Program.MainWorkSpace.
            Program.MainWorkSpace.Commands.util_Progress(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EmptyWorkspaceHook(Workspace ws)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void IncrementDrawing(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) { return; }
            if (!IsActiveProject(ws, true)) { return; }

            Utilities util = new Utilities(ws);

            // The input box opens with IS_A filled in. An empty or cancelled entry returns before
            // any database work.
            InputBoxes.InputBoxes box = new InputBoxes.InputBoxes();
            box.DefaultValue = "IS_A";
            box.Description = "Enter new value for the Location! This will trigger an update for all\r\n" +
                "the systems of this drawing. The result will be reflected on all assigned\r\n" +
                "connections in this drawing.";
            box.Caption = "Location Update";
            string location = box.GetUserStringInput();
            if (string.IsNullOrEmpty(location)) { return; }

            // All existing systems are loaded up front, so duplicate sysname/location pairs can be
            // detected in memory.
            SystemsCollection ic = new SystemsCollection(ws.CurrentProjectConnection);
            ic.LoadAll();

            // All changes are made in one transaction: Complete is reached only after Save
            // returns.
            using (esTransactionScope scope = new esTransactionScope(esTransactionScopeOption.Required))
            {
                foreach (vdFigure fig in ws.ActiveDrawing.ActiveLayOut.Entities)
                {
                    // Only block inserts on the active layout are considered; other layouts in the
                    // drawing are not changed.
                    vdInsert ins = fig as vdInsert;
                    if (ins != null)
                    {
                        Systems sy = util.GetSystemFromInsert(ins, ws.ActiveDrawing);
                        // Systems with an empty name, or named none in any letter case, are
                        // skipped.
                        if (sy != null && !string.IsNullOrEmpty(sy.Sysname) && sy.Sysname.ToLower() != "none")
                        {
                            sy.Location = location;
                            util.UpdateSystemInDrawing(ws.ActiveDrawing, sy);
                            // A system is added to the collection only when its sysname/location
                            // pair is not already present, so running twice with the same location
                            // adds nothing new.
                            if (ic.FindSysNameLocationPair(sy.Sysname, sy.Location) == null)
                            {
                                ic.Add(sy);
                            }
                        }
                    }
                }
                ic.Save();
                scope.Complete();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void testSomething(Workspace ws)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static vdSelection GetLayoutSelection(bool create, vdDocument doc)
        {
            // The set name joins the layout handle with the active viewport handle, when there is
            // one, so each layout and viewport pair gets its own selection set.
            string name = string.Concat("SELECTION_", doc.ActiveLayOut.Handle.ToStringValue(), doc.ActiveLayOut.ActiveViewPort != null ? doc.ActiveLayOut.ActiveViewPort.Handle.ToStringValue() : "");
            frmDraw fd = (frmDraw)doc.ActionControl.FindForm();
            vdSelection sel = doc.ActiveLayOut.Document.Selections.FindName(name);
            // With create false and no matching set, sel stays null; the callers in this file pass
            // true.
            if (create && sel == null)
            {
                sel = doc.ActiveLayOut.Document.Selections.Add(name);
            }

            // Walking backwards keeps the remaining indices valid while deleted entities are
            // removed.
            for (int i = sel.Count - 1; i >= 0; i--)
            {
                if (sel[i].Deleted)
                {
                    sel.RemoveAt(i);
                }
            }
            return sel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PromptAndPostCommand(Workspace ws, string prompt, string cmd)
        {
            #region code
            if (!IsActiveDrawing(ws, true)) { return; }
            vdDocument drawing = ws.ActiveDrawing;
            drawing.Prompt(prompt);
            // The command string is posted to the action control and then the code waits for user
            // input. The string returned by getUserString is discarded, and the prompt is cleared
            // only after it returns.
            drawing.PostCommandActionString(drawing.ActionControl, cmd);
            drawing.ActionUtility.getUserString();
            drawing.Prompt(null); 
            #endregion
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleProjectExplorer(Workspace ws)
        {
            ws.MainForm.TogglePanel(ws.MainForm.ProjectPanel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleDrawingProperites(Workspace ws)
        {
            ws.MainForm.TogglePanel(ws.MainForm.PropertiesPanel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleDrawCables(Workspace ws)
        {
            // The draw-cables tool sits in front of the project explorer, in the project panel.
            if (ws.MainForm.drawCablesControl.Visible)
                ws.MainForm.drawCablesControl.Visible = false;
            else
            {
                // The project panel is shown first, so the cable toolbar is brought forward on a
                // visible panel.
                ws.MainForm.ProjectPanel.Show();
                ws.MainForm.drawCablesControl.BringToFrontCableToolBar();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleCommandLine(Workspace ws)
        {
            // Only the menu item's checked state is flipped; whatever is bound to that item shows
            // or hides the command line.
            ws.MainForm.showCommandLineItem.Checked = !ws.MainForm.showCommandLineItem.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowStartPage(Workspace ws)
        {
            // An existing start page is focused instead of opening a second one, so at most one
            // start page is created by this command.
            foreach (Form currentChildForm in ws.MainForm.MdiChildren)
            {
                if (currentChildForm is frmStartUp)
                {
                    currentChildForm.Focus();
                    return;
                }
            }
            frmStartUp form = new frmStartUp(ws);
            form.MdiParent = ws.MainForm;
            form.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void About(Workspace ws)
        {
            LicenseInfo.LicenseInfoForm frm = new LicenseInfo.LicenseInfoForm(ws);
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUpdates(Workspace ws)
        {
            frmCheckForUpdates frm = new frmCheckForUpdates(ws);
            frm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HelpContents(Workspace ws)
        {
            string s = String.Empty;
            // The help file is expected in the Resources\Help folder under the application data
            // directory.
            s = ws.GetApplicationDataDirectory() + "\\Resources\\Help\\wmhelp.chm";
            Help.ShowHelp(ws.MainForm, s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AldaVioOnTheWeb(Workspace ws)
        {
            // Passes a web address to Process.Start to open it with the system's default handler.
            Process.Start("http://www.vendor-site.example");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ControlSoftwareActivation(Workspace ws)
        {
            ws.ShowRegistrationForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowIDE(Workspace ws)
        {
            // The IDE is first looked for in a fixed Resources subfolder of the application data
            // directory.
            string idepath = Path.Combine(ws.GetApplicationDataDirectory(), @"Resources\InteractiveSDA\InteractiveSDA.exe");
            bool gohead = false;
            if (!string.IsNullOrEmpty(idepath) && File.Exists(idepath))
            {
                gohead = true;
                // The found path is stored in the settings but not saved here; only the manual
                // path below is saved.
                ws.Settings.ApplicationSettings.SDAPath = idepath;
            }

            if (!gohead)
            {
                string msg = AldaVio.Translation.xlate.TR("The IDE cannot be located on your local drive. Would you like to\r\n"+
                    "perform a manual find and continue?");
                // Only Yes leads to the file dialog. No and Cancel both end the command without
                // starting anything.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(ws.MainForm, msg,
                    AldaVio.Translation.xlate.TR("Editor"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Multiselect = false;
                    dlg.RestoreDirectory = true;
                    // The filter only lists files named InteractiveSDA.exe.
                    dlg.Filter = "InteractiveSDA (InteractiveSDA.exe) | InteractiveSDA.exe";
                    if (dlg.ShowDialog() == DialogResult.Cancel) { return; }

                     // The chosen path is saved before the program starts, so later calls can use
                     // it.
                     ws.Settings.ApplicationSettings.SDAPath = dlg.FileName;
                     ws.Settings.SaveApplicationSettings();
                     Process.Start(dlg.FileName);
                }
            }
            else
            {
                Process.Start(idepath);
            }

        }

    }
}
