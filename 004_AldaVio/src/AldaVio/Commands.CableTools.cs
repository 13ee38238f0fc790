/*
 * Holds the cable-drawing, system-name, rack-builder and erase commands of the Commands class.
 * Nearly every static command takes a Workspace, returns at once when there is no active drawing,
 * and finds the frmDraw form that hosts the document's action control. Selection-based commands
 * first take entities already selected in the layout. When none are selected, they show a prompt,
 * run CmdSelect so the user can pick, and read the picked set back from the document's named
 * selections. They then hand the polyline, insert or whole selection to frmDraw, its utilities
 * object or a DrawCableFunctions instance, which do the actual editing. The jump commands and the
 * selected-sysname reset wrap that work in an undo group, and most commands clear the prompt
 * before returning.
 */
using System;
using System.Linq;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraEditors;
using AldaVio.Translation;
using VectorDraw.Actions;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using System.Windows.Forms;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Serialize;
using Microsoft.VisualBasic;
namespace AldaVio
{
    public partial class Commands
    {
        #region Drawing Tools
        /// <summary>
        /// This functicion adds a circle to the selection point and makes lets you make a polyline out of this point
        /// This is designed mainly for jumps on cabling diagrams
        /// </summary>
        /// <param name="ws"></param>
        public static void AddCableJumps(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            VectorDraw.Professional.vdFigures.vdPolyline cpl = new vdPolyline();

            // Passing true to IsActiveDrawing is shared by every command here; on a false result
            // nothing in the document is touched.
            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            // The cast expects the document's action control to sit on a frmDraw. All jump editing
            // is delegated to that form, so this lookup must come before either selection branch.
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            // A non-empty layout selection skips the prompt entirely. The interactive branch below
            // runs only when nothing was selected beforehand.
            vdSelection sel = GetLayoutSelection(true, doc);
            if (sel.Count > 0)
            {
                // Only the first entity of the selection is checked and used. With three polylines
                // selected, jumps are created on sel[0] alone and the other two are left as they
                // are.
                if (!(sel[0] is vdPolyline))
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(64));
                    return;
                }
                cpl = null;
                cpl = (vdPolyline)sel[0];
                if (cpl == null)
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(65));
                    return;
                }
                // The open and close calls bracket CreateJumps so that all the edits it makes are
                // recorded as one undo step with a translated description.
                doc.UndoHistory.StoreUndoGroup(true, xlate.TR(Common.GetAppMessageString(66)));
                fdraw.CreateJumps(cpl);
                doc.UndoHistory.StoreUndoGroup(false);
            }
            else
            {
                // The prompt stays visible while CmdSelect waits for the pick. After a successful
                // pick, the entities are looked up among the document's named selections under a
                // name taken from the message table.
                doc.Prompt(xlate.TR(Common.GetAppMessageString(67)));

                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(68)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(69));
                    // If no selection with that name exists, the command ends here with no change
                    // to the drawing.
                    if (sel == null) { return; }
                    if (sel.Count > 0)
                    {
                        if (!(sel[0] is vdPolyline))
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(70));
                            return;
                        }

                        cpl = null;
                        cpl = (vdPolyline)sel[0];
                        if (cpl == null)
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(71));
                            return;
                        }
                        doc.UndoHistory.StoreUndoGroup(true, xlate.TR(Common.GetAppMessageString(72)));
                        fdraw.CreateJumps(cpl);
                        doc.UndoHistory.StoreUndoGroup(false);
                    }

                }
            }

            // Clears the prompt set in the picking branch. This call also runs after the
            // preselection branch, where it has no prompt to remove.
            doc.Prompt(null);
        }

        /// <summary>
        /// Uses the same selection flow as AddCableJumps but calls RemoveJumps. Here the closing
        /// StoreUndoGroup call also receives a translated description.
        /// </summary>
        public static void RemoveCableJumps(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            VectorDraw.Professional.vdFigures.vdPolyline cpl = new vdPolyline();

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            // Only sel[0] is considered, so the removal applies to a single polyline even when
            // more are selected.
            vdSelection sel = GetLayoutSelection(true, doc);
            if (sel.Count > 0)
            {
                if (!(sel[0] is vdPolyline))
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(73));
                    return;
                }
                cpl = null;
                cpl = (vdPolyline)sel[0];
                if (cpl == null)
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(74));
                    return;
                }
                // The undo group brackets RemoveJumps so that the removal can be undone in one
                // step.
                doc.UndoHistory.StoreUndoGroup(true, xlate.TR(Common.GetAppMessageString(75)));
                fdraw.RemoveJumps(cpl);
                doc.UndoHistory.StoreUndoGroup(false, xlate.TR(Common.GetAppMessageString(76)));
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(77)));

                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(78)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(79));
                    if (sel == null) { return; }
                    if (sel.Count > 0)
                    {
                        if (!(sel[0] is vdPolyline))
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(80));
                            return;
                        }

                        cpl = null;
                        cpl = (vdPolyline)sel[0];
                        if (cpl == null)
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(81));
                            return;
                        }
                        doc.UndoHistory.StoreUndoGroup(true, xlate.TR(Common.GetAppMessageString(82)));
                        fdraw.RemoveJumps(cpl);
                        doc.UndoHistory.StoreUndoGroup(false, xlate.TR(Common.GetAppMessageString(83)));
                    }

                }
            }

            doc.Prompt(null);
        }


        /// <summary>
        /// Uses the same two-branch selection as the jump commands. This method opens no undo group
        /// around FilletCable.
        /// </summary>
        public static void FilletCable(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            VectorDraw.Professional.vdFigures.vdPolyline cpl = new vdPolyline();

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            // A preselected polyline is filleted straight away. Any other first entity shows a
            // message and ends the command.
            vdSelection sel = GetLayoutSelection(true, doc);
            if (sel.Count > 0)
            {
                if (!(sel[0] is vdPolyline))
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(84));
                    return;
                }
                cpl = null;
                cpl = (vdPolyline)sel[0];
                if (cpl == null)
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(85));
                    return;
                }
                fdraw.FilletCable(cpl);
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(86)));

                // CmdSelect returning false, which is the case when the pick does not succeed,
                // skips the lookup, and the method falls through to clear the prompt.
                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(87)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(88));
                    if (sel == null) { return; }
                    if (sel.Count > 0)
                    {
                        if (!(sel[0] is vdPolyline))
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(89));
                            return;
                        }

                        cpl = null;
                        cpl = (vdPolyline)sel[0];
                        if (cpl == null)
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(90));
                            return;
                        }
                        fdraw.FilletCable(cpl);
                    }

                }
            }

            doc.Prompt(null);
        }

        /// <summary>
        /// Mirrors FilletCable but calls RemoveFillets on the first selected polyline. No undo
        /// group is opened in this method either.
        /// </summary>
        public static void RemoveCableFillets(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            VectorDraw.Professional.vdFigures.vdPolyline cpl = new vdPolyline();

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            vdSelection sel = GetLayoutSelection(true, doc);
            if (sel.Count > 0)
            {
                if (!(sel[0] is vdPolyline))
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(91));
                    return;
                }
                cpl = null;
                cpl = (vdPolyline)sel[0];
                if (cpl == null)
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(92));
                    return;
                }
                // Only the first selected entity reaches RemoveFillets, after the type check above
                // has passed.
                fdraw.RemoveFillets(cpl);
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(93)));

                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(94)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(95));
                    if (sel == null) { return; }
                    if (sel.Count > 0)
                    {
                        if (!(sel[0] is vdPolyline))
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(96));
                            return;
                        }

                        cpl = null;
                        cpl = (vdPolyline)sel[0];
                        if (cpl == null)
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(97));
                            return;
                        }
                        fdraw.RemoveFillets(cpl);
                    }

                }
            }

            doc.Prompt(null);
        }
        //Adds a vertex
        public static void AddVertex(Workspace ws)
        {
            // Unlike the cable commands, this one reads no selection and passes nothing on. The
            // call to frmDraw.AddVertex takes no arguments.
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            fdraw.AddVertex();
        }

        //Removes a vertex
        public static void RemoveVertex(Workspace ws)
        {
            // Reads no selection, just like AddVertex, and the parameterless RemoveVertex call is
            // the only work done.
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;
            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            fdraw.RemoveVertex();

        }


        /// <summary>
        /// Accepts only a polyline as the first selected entity. Instead of calling a method on
        /// frmDraw, it hands the polyline to DrawCableFunctions.
        /// </summary>
        public static void TidyCable(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;

            frmDraw fdraw = null;
            VectorDraw.Professional.vdFigures.vdPolyline cpl = new vdPolyline();

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            vdSelection sel = GetLayoutSelection(true, doc);
            if (sel.Count > 0)
            {
                if (!(sel[0] is vdPolyline))
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(98));
                    return;
                }
                cpl = null;
                cpl = (vdPolyline)sel[0];
                if (cpl == null)
                {
                    XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(99));
                    return;
                }
                // A new DrawCableFunctions is built from the workspace on every run, right before
                // Tidy is called on the polyline.
                DrawCableFunctions DrawFunctions = new DrawCableFunctions(ws);

                DrawFunctions.Tidy(cpl);
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(100)));

                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(101)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(102));
                    if (sel == null) { return; }
                    if (sel.Count > 0)
                    {
                        if (!(sel[0] is vdPolyline))
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(103));
                            return;
                        }

                        cpl = null;
                        cpl = (vdPolyline)sel[0];
                        if (cpl == null)
                        {
                            XtraMessageBox.Show(ws.MainForm, Common.GetAppMessageString(104));
                            return;
                        }
                        // The picked branch repeats the construction so that Tidy receives the
                        // polyline chosen at the prompt.
                        DrawCableFunctions DrawFunctions = new DrawCableFunctions(ws);

                        DrawFunctions.Tidy(cpl);
                    }

                }
            }

            doc.Prompt(null);

        }
        #endregion

        #region SysName Tools

        /// <summary>
        /// Works on the whole selection rather than its first entity and applies no type check, so
        /// mixed selections reach DeAssignSysName unchanged.
        /// </summary>
        public static void DeAssignSysNames(Workspace ws)
        {
             VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


           

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
           fdraw = (frmDraw)doc.ActionControl.FindForm();
            VectorDraw.Professional.vdCollections.vdSelection Sel = GetLayoutSelection(true, doc);

           
            if (Sel.Count > 0)
            {
                // The preselected set is passed as it is, with no prompt shown.
                fdraw.DeAssignSysName(Sel);
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(106)));

                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(107)))
                {
                    Sel = doc.Selections.FindName(Common.GetAppMessageString(108));
                    if (Sel == null) { return; }
                    if (Sel.Count > 0)
                    {
                        fdraw.DeAssignSysName(Sel);
                        
                    }

                }
            }
            doc.Prompt(null);
            // RegenAll runs after the sysnames are removed so that the drawing is regenerated. It
            // is skipped on the early return when the named selection is missing.
            doc.CommandAction.RegenAll();
        }

        /// <summary>
        /// This function empties the cable number of all selected polylines
        /// </summary>
        /// <param name="ws"></param>
        public static void DeAssignCableNumbers(Workspace ws)
        {
            // Follows the same pattern as DeAssignSysNames: the whole selection goes to
            // DeAssignCable with no type check, and no regeneration follows.
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;

            

            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            VectorDraw.Professional.vdCollections.vdSelection sel = GetLayoutSelection(true, doc);
           

            // With a preselection, every selected entity goes to DeAssignCable in one call.
            if (sel.Count > 0)
            {
                
                fdraw.DeAssignCable(sel);
            }
            else
            {
                doc.Prompt(xlate.TR(Common.GetAppMessageString(109)));
                if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(110)))
                {
                    sel = doc.Selections.FindName(Common.GetAppMessageString(111));
                    if (sel == null) { return; }
                    // An empty picked set leaves the drawing unchanged and only clears the prompt.
                    if (sel.Count > 0)
                    {
                        fdraw.DeAssignCable(sel);
                    }
                }

            }
            doc.Prompt(null);
        }



        
        /// <summary>
        /// Assigns sysnames to terminal inserts. The preselection is filtered by type first, and
        /// the user is prompted only when no usable insert was selected.
        /// </summary>
        public static void AssignTerminals(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            VectorDraw.Professional.vdCollections.vdSelection Sel = GetLayoutSelection(true, doc);
            // The filter keeps only the entity type named by the message-table entry and is
            // applied to the preselection in place.
            vdFilterObject fobj = new vdFilterObject();
            fobj.Types.AddItem(Common.GetAppMessageString(112));
            Sel.ApplyFilter(fobj);
            // The loop body runs at most once. It either passes the selection on and returns, or
            // shows a message and empties the selection, which brings the count to zero. Example:
            // a preselection of three inserts passes the sel[0] check, and all three go to
            // AssignSysNameToTerminal together.
            while (Sel.Count > 0)
            {

                if (Sel[0] is vdInsert)
                {
                    // The whole filtered selection is passed, not only sel[0], so every remaining
                    // entity is handled in one call.
                    fdraw.AssignSysNameToTerminal(Sel);
                    doc.Prompt(null);
                    return;
                }
                else
                {
                    XtraMessageBox.Show(ws.MainForm, xlate.TR(Common.GetAppMessageString(113)));
                    Sel.RemoveAll();
                }
            }
            // Reached when nothing was preselected or the first entity was not an insert,
            // including the case where the filter removed every entity.
            doc.Prompt(xlate.TR(Common.GetAppMessageString(114)));
            if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(115)))
            {
                Sel = doc.Selections.FindName(Common.GetAppMessageString(116));
                if (Sel == null) { return; }
                // An empty pick ends the command. The same filter is then applied again, so picked
                // entities of other types are dropped before the first-entity check.
                if (Sel.Count < 1) return;
                Sel.ApplyFilter(fobj);
                if (Sel.Count > 0 && Sel[0] is vdInsert)
                {
                    fdraw.AssignSysNameToTerminal(Sel);
                }

            }
            doc.Prompt(null);
        }

        /// <summary>
        /// The single-terminal variant. It filters the preselection the same way as
        /// AssignTerminals, but passes only the first insert.
        /// </summary>
        public static void AssignTerminal(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            VectorDraw.Professional.vdCollections.vdSelection Sel = GetLayoutSelection(true, doc);
            vdFilterObject fobj = new vdFilterObject();
            fobj.Types.AddItem(Common.GetAppMessageString(117));
            Sel.ApplyFilter(fobj);
            while (Sel.Count > 0)
            {

                if (Sel[0] is vdInsert)
                {
                    // The overload that takes one vdInsert is used here, so any other inserts in
                    // the filtered selection are ignored.
                    VectorDraw.Professional.vdFigures.vdInsert vdIn = (vdInsert)Sel[0];
                    fdraw.AssignSysNameToTerminal(vdIn);
                    doc.Prompt(null);
                    return;
                }
                else
                {
                    // Emptying the selection ends the while loop, and the command continues to the
                    // interactive pick.
                    XtraMessageBox.Show(ws.MainForm, xlate.TR(Common.GetAppMessageString(118)));
                    Sel.RemoveAll();
                }
            }
            doc.Prompt(xlate.TR(Common.GetAppMessageString(119)));
            if (doc.CommandAction.CmdSelect(Common.GetAppMessageString(120)))
            {
                Sel = doc.Selections.FindName(Common.GetAppMessageString(121));
                if (Sel == null) { return; }
                if (Sel.Count < 1) return;
                // Unlike AssignTerminals, the picked set is not filtered here. The command acts
                // only if the first picked entity is itself an insert.
                if (Sel[0] is vdInsert)
                {
                    VectorDraw.Professional.vdFigures.vdInsert vdIn = (vdInsert)Sel[0];
                    fdraw.AssignSysNameToTerminal(vdIn);
                }

            }
            doc.Prompt(null);
        }

        /// <summary>
        /// This function resets the cable numbering on the drawing
        /// </summary>
        /// <param name="ws"></param>
        public static void ResetCableNumbers(Workspace ws)
        {
            // Resets cable numbering across the whole document once the user confirms.
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            // Only a No answer cancels. Because the box offers just Yes and No, the reset runs on
            // Yes.
            if (DialogResult.No == XtraMessageBox.Show(ws.MainForm, xlate.TR(Common.GetAppMessageString(122)), xlate.TR(Common.GetAppMessageString(127)),MessageBoxButtons.YesNo)) return;
            
            // The reset covers the whole document through the form's utilities object, and no undo
            // group is opened here.
            fdraw.utilities.ResetDrawingCables(doc);

        }

        public static void ResetSysNames(Workspace ws)
        {
            // Confirms first, then resets system names across the whole document in one call.
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            // As with the cable reset, only No stops the command, and nothing is reset before the
            // answer is given.
            if (DialogResult.No == XtraMessageBox.Show(ws.MainForm, xlate.TR(Common.GetAppMessageString(128)), xlate.TR(Common.GetAppMessageString(168)), MessageBoxButtons.YesNo)) return;
            
            fdraw.utilities.ResetDrawingSystems(doc);

        }


        /// <summary>
        /// The confirmation comes before any selection is gathered, so the user confirms before
        /// knowing which entities will be affected.
        /// </summary>
        public static void ResetSelectedSysNames(Workspace ws)
        {
            VectorDraw.Professional.vdObjects.vdDocument doc = null;
            frmDraw fdraw = null;


            if (!IsActiveDrawing(ws, true)) return;
            doc = ws.ActiveDrawing;
            fdraw = (frmDraw)doc.ActionControl.FindForm();
            if (DialogResult.No == XtraMessageBox.Show(ws.MainForm, xlate.TR(Common.GetAppMessageString(169)), xlate.TR(Common.GetAppMessageString(180)), MessageBoxButtons.YesNo)) return;

            // Uses the form's grip selection rather than GetLayoutSelection, which is the source
            // the other commands use for entities chosen beforehand.
            vdSelection sel = fdraw.GetGripSelection(true);
            if (sel.Count == 0)
            {
                doc.Prompt(Common.GetAppMessageString(181));

                // The current, empty grip selection is passed to getUserSelection, and whatever
                // the user picks replaces it.
                sel = doc.ActionUtility.getUserSelection(sel);
                // An empty or cancelled (null) pick ends the command without opening an undo group.
                if (sel == null || sel.Count == 0) return;

            }
            // Opening the undo group after the selection step means a cancelled pick leaves no
            // empty group behind. ResetSelectedSysNames then runs inside it as a single undo step.
            doc.UndoHistory.StoreUndoGroup(true, Common.GetAppMessageString(182));

            fdraw.utilities.ResetSelectedSysNames(sel);
            doc.UndoHistory.StoreUndoGroup(false);
            doc.Prompt(null);

            // Redraws with false after the undo group is closed and the prompt cleared.
            doc.Redraw(false);

        }


        #endregion

        #region Rack Builder

        /// <summary>
        /// Shows the rack builder as a modal dialog and reopens it until the user closes it with OK
        /// or Cancel.
        /// </summary>
        public static void RackBuilder(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;
            // One dialog instance is created and reused for every round, so values typed into it
            // stay in place while the user picks points.
            frmRackBuilder fBuilder = new frmRackBuilder(ws);

            fBuilder.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dlgResult = DialogResult.None;
            // Any result other than OK or Cancel shows the dialog again. Ignore is the only result
            // that does any work in between.
            do
            {
                fBuilder.ShowDialog(ws);
                dlgResult = fBuilder.DialogResult;
                VectorDraw.Actions.StatusCode Reply;
                VectorDraw.Geometry.gPoint ptn = new VectorDraw.Geometry.gPoint();
                switch (dlgResult)
                {

                    // Ignore closes the dialog so the user can click an origin in the drawing.
                    // That point is written into originEdit before the loop reopens the dialog.
                    case DialogResult.Ignore:

                        // If no drawing is active at this point, the command returns without
                        // reopening the dialog.
                        if (ws.ActiveDrawing == null) return;
                        ws.ActiveDrawing.Prompt(Common.GetAppMessageString(183));
                        Reply = ws.ActiveDrawing.ActionUtility.getUserPoint(out ptn);
                        ws.ActiveDrawing.Prompt(null);
                        // A cancelled or failed point pick leaves originEdit as it was, and the
                        // dialog simply reappears.
                        if (Reply == VectorDraw.Actions.StatusCode.Success)
                            fBuilder.originEdit.EditValue = ptn;
                        break;



                }
            }
            while (dlgResult!=DialogResult.OK && dlgResult!=DialogResult.Cancel);
            // Runs after both OK and Cancel so that the active drawing is repainted once the
            // builder is closed.
            ws.ActiveDrawing.Invalidate();
        }


        #endregion
        
        /// <summary>
        /// An instance method, unlike the static commands. It uses the workspace field and adds the
        /// text to the main form's command-line history.
        /// </summary>
        public void AppendHistory(string History)
        {
            workspace.MainForm.CommandLine.AppendHistory(History);
        }

        public static void Erase(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true)) return;
            VectorDraw.Professional.vdObjects.vdDocument doc = ws.ActiveDrawing;
            // The form is needed here only to switch its property-grid and ApplyToAll flags around
            // the erase.
            frmDraw fDraw = (frmDraw)doc.ActionControl.FindForm();
            vdSelection Sel = GetLayoutSelection(true, doc);


            // Property-grid updates are frozen for the whole erase and released afterwards, on
            // both branches.
            fDraw.FreezePropertyGridUpdate = true;
            // Preselected entities are erased directly and the view is redrawn. Without a
            // preselection, CmdErase receives a message string instead of a selection, and the
            // erase command obtains the entities itself.
            if (Sel.Count > 0)
            {
                doc.CommandAction.CmdErase(Sel);
                doc.Redraw(true);
            }
            else
                doc.CommandAction.CmdErase(Common.GetAppMessageString(184));

            // ApplyToAll is reset after every erase, whichever branch ran, before the property
            // grid is unfrozen.
            fDraw.ApplyToAll = false;
            fDraw.FreezePropertyGridUpdate = false;
        }


    }

}
