/*
 * Editing, measuring and toggle commands that act on the workspace's active VectorDraw document,
 * each a static method taking the Workspace. Most commands open with the IsActiveDrawing guard and
 * fetch the layout selection through GetLayoutSelection. When that selection already holds figures
 * they pass it to the matching CommandAction method and redraw. Otherwise they call a form that
 * lets the library ask the user for entities. The drawing form's flags ApplyToAll,
 * IgnoreGripSelModified and FreezePropertyGridUpdate are set and reset around these calls, RArray
 * calls itself once after an interactive selection, and the measuring commands report through
 * PromptAndPostCommand.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using AldaVio.Find;
using AldaVio;
using DevExpress.Data.Filtering;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio
{
    public partial class Commands
    {
        /// <summary>
        /// Clears the layout selection and redraws so that removed grips disappear. Select and
        /// SelectAll both reset ApplyToAll at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Select(Workspace ws)
        {
            // Returns at once when IsActiveDrawing reports no usable drawing; the same guard opens
            // most commands in this class.
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            // The form hosting the document's action control is cast to frmDraw, so the cast
            // throws InvalidCastException if that control sits on a form of another type.
            frmDraw frmdraw = (frmDraw)doc.ActionControl.FindForm();
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);
            Selection.RemoveAll();
            doc.Redraw(true);
            frmdraw.ApplyToAll = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectAll(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            frmDraw frmdraw = (frmDraw)doc.ActionControl.FindForm();
            vdSelection selectionSet = Commands.GetLayoutSelection(true, doc);
            // IgnoreGripSelModified stays raised only while the whole layout is selected and grips
            // are switched on, then drops before the redraw, so the form sees the bulk change as
            // one step; lowering it before the loop would let every grip change through.
            frmdraw.IgnoreGripSelModified = true;
            // ssmAll puts every entity of the layout into the set; the null second argument is
            // passed straight to the library.
            selectionSet.Select(VectorDraw.Render.RenderSelect.SelectingMode.ssmAll, null);
            // Grips are switched on figure by figure so the whole selection shows its handles
            // after the redraw below.
            foreach (vdFigure fig in selectionSet)
            {
                fig.ShowGrips = true;
            }
            frmdraw.IgnoreGripSelModified = false;
            doc.Redraw(true);
            frmdraw.ApplyToAll = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Move(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);
            frmDraw frmdraw = (frmDraw)doc.ActionControl.FindForm();
            // The property grid is frozen for the whole move and unfrozen afterwards in both
            // branches.
            frmdraw.FreezePropertyGridUpdate = true;

            // With figures already selected the move applies to them and a redraw follows; with
            // none, the parameterless CmdMove asks for entities itself and this method does no
            // redraw of its own.
            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdMove(Selection);
                doc.Redraw(true);
                
            }
            else
            {
                doc.CommandAction.CmdMove();
            }

            frmdraw.FreezePropertyGridUpdate = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Scale(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            // Same branching as Move, without the property grid freeze: a non-empty selection is
            // scaled and redrawn, an empty one leaves the picking to CmdScale().
            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdScale(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdScale();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Rotate(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            // Rotation follows the same pattern: the selection if it has figures, otherwise the
            // interactive CmdRotate().
            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdRotate(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdRotate();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Mirror(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdMirror(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdMirror();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClipCopy(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            // Copies the selection to the clipboard when it has figures.
            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdClipCopy(Selection);
                doc.Redraw(true);
                return;
            }

            // Unlike Move or Scale, the empty case calls the same method with a null selection
            // instead of a parameterless overload.
            doc.CommandAction.CmdClipCopy(null);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClipCut(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdClipCut(Selection);
                doc.Redraw(true);
                return;
            }

            // As in ClipCopy, an empty selection is passed on as null.
            doc.CommandAction.CmdClipCut(null);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClipPaste(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }

            vdDocument doc = ws.ActiveDrawing;

            // CmdClipPaste reports success as a bool; either outcome posts a translated message to
            // the command-line history, and the redraw below runs in both cases.
            if (doc.CommandAction.CmdClipPaste(null))
            {                
                ws.MainForm.CommandLine.AppendHistory(AldaVio.Translation.xlate.TR("Clip Paste Complete"));
            }
            else
            {
                ws.MainForm.CommandLine.AppendHistory(AldaVio.Translation.xlate.TR("Clip Paste could'nt complete"));
            }

            doc.Redraw(true);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Stretch(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdStretch(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdStretch();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Explode(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdExplode(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdExplode();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Pan(Workspace ws)
        {
            // Pan tests only for a null ActiveDrawing instead of calling IsActiveDrawing, so it
            // runs whenever any document is active.
            if (ws.ActiveDrawing == null)
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            doc.CommandAction.Pan();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Trim(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdTrim(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdTrim();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Extend(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdExtend(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdExtend();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fillet(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            // All three arguments are null, so the fillet takes its entities and radius from the
            // library's own handling.
            doc.CommandAction.CmdFilletRadius(null, null, null);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Corner(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            // The same call as Fillet but with a radius of 0.0, which joins the two picked
            // entities at a sharp corner instead of an arc.
            doc.CommandAction.CmdFilletRadius(null, null, 0.0);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Offset(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }

            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);
            // Offset always runs the interactive CmdOffset(), whatever the layout selection holds.
            doc.CommandAction.CmdOffset();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Break(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            // Break uses the selection when it has figures, otherwise the interactive CmdBreak().
            if (Selection.Count > 0)
            {
                doc.CommandAction.CmdBreak(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdBreak();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RArray(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }

            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                // Deleted figures are dropped walking from the end so RemoveAt never shifts an
                // entry not yet checked; with three items and index 1 deleted, removing it leaves
                // index 0 still to visit.
                for (int i = Selection.Count - 1; i >= 0; i--)
                {
                    if (((vdFigure)Selection[i]).Deleted)
                        Selection.RemoveAt(i);
                }

                frmRectArray frm = new frmRectArray(ws);
                // Auto focus is switched off before the modal dialog and the point picks run.
                ws.ActiveDrawing.EnableAutoFocus = false;
                frm.Selection = Selection;
                System.Windows.Forms.DialogResult rslt = System.Windows.Forms.DialogResult.None;

                // The dialog is shown again until it returns OK or Cancel; Ignore is taken as a
                // request to measure the array spacing in the drawing, and any other result simply
                // reopens the dialog.
                do
                {
                    rslt = frm.ShowDialog();

                    if (rslt == System.Windows.Forms.DialogResult.Ignore)
                    {
                        doc.Prompt("Pick first point");
                        VectorDraw.Geometry.gPoint p0, p1;
                        frmDraw frmdraw = (frmDraw)ws.ActiveDrawing.ActionControl.FindForm();
                        frmdraw.Focus();
                        // [1] P0 to cancel
                        ws.ActiveDrawing.ActiveLayOut.ActionUtility.getUserPoint(out p0);

                        if (p0 == null)
                        {
                            doc.Prompt(null);
                            continue;
                        }

                        // [2] P1 pick a line
                        doc.Prompt("Pick second point");

                        // getUserRefPointLine rubber-bands from p0 and returns an object that is
                        // cast to gPoint; a null result leaves the dialog fields as they were.
                        p1 = (VectorDraw.Geometry.gPoint)doc.ActiveLayOut.ActionUtility.getUserRefPointLine(p0);

                        doc.Prompt("");

                        if (p0 != null && p1 != null)
                        {
                            // The spacing is the pick offset rounded to four decimals; p0 = (1, 2)
                            // and p1 = (4.123456, 2.5) give Dx "4.1235" and Dy "0.5", formatted in
                            // the current culture.
                            frm.txtDx.Text = Convert.ToString(Math.Round(p1[0] - p0[0], 4));
                            frm.txtDy.Text = Convert.ToString(Math.Round(p1[1] - p0[1], 4));
                        }
                    }
                } while (rslt != System.Windows.Forms.DialogResult.OK && rslt != System.Windows.Forms.DialogResult.Cancel);

                // Reached once the dialog ends with OK or Cancel.
                doc.Redraw(true);
                return;
            }

            // With nothing selected, the user is asked to select objects first.
            doc.Prompt(AldaVio.Translation.xlate.TR("Select objects to Rect Array"));

            // A cancelled selection ends the command here, before the prompt is cleared.
            if (!doc.CommandAction.CmdSelect(null))
                return;

            doc.Prompt(null);

            // The picks are in the set CmdSelect fills; the rerun reads the layout's selection.
            foreach (vdFigure fig in doc.Selections.FindName("SELECTION1"))
                Selection.AddItem(fig, false, vdSelection.AddItemCheck.Nochecking);

            // The rerun takes the dialog branch if at least one picked figure was copied into the
            // selection; if none was, it asks for a selection again.
            RArray(ws);
            // Once the rerun returns, the copied picks are removed from the layout selection so
            // they do not stay selected.
            Selection.RemoveAll();

            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PArray(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            vdSelection Selection = Commands.GetLayoutSelection(true, doc);

            if (Selection.Count > 0)
            {
                // Polar array applies to the selection when it has figures, otherwise the
                // interactive CmdArrayPolar() asks for entities.
                doc.CommandAction.CmdArrayPolar(Selection);
                doc.Redraw(true);
                return;
            }

            doc.CommandAction.CmdArrayPolar();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BringToFront(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }

            vdDocument doc = ws.ActiveDrawing;
            doc.Prompt("Select entity to bring to front...");
            VectorDraw.Professional.vdPrimaries.vdFigure fig;
            VectorDraw.Geometry.gPoint worldPt;
            // The command acts only when the pick ends with Normal status and returns a figure;
            // any other status leaves the drawing untouched.
            VectorDraw.Actions.StatusCode rc = doc.ActionUtility.getUserEntity(out fig, out worldPt);
            doc.Prompt(null);

            if ((rc == VectorDraw.Actions.StatusCode.Normal) && (fig != null))
            {
                // Invalidating before the reorder repaints the old area, and Update plus
                // Invalidate afterwards redraw the figure in its new place in the order; false
                // here and true in SendToBack are the only difference between the two commands.
                fig.Invalidate();
                doc.ActiveLayOut.Entities.ChangeOrder(fig, false);
                fig.Update();
                fig.Invalidate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendToBack(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }

            vdDocument doc = ws.ActiveDrawing;
            doc.Prompt("Select entity to send to the back...");
            VectorDraw.Professional.vdPrimaries.vdFigure fig;
            VectorDraw.Geometry.gPoint worldPt;
            VectorDraw.Actions.StatusCode rc = doc.ActionUtility.getUserEntity(out fig, out worldPt);
            doc.Prompt(null);

            if ((rc == VectorDraw.Actions.StatusCode.Normal) && (fig != null))
            {
                fig.Invalidate();
                // true moves the figure to the opposite end of the entity order from BringToFront.
                doc.ActiveLayOut.Entities.ChangeOrder(fig, true);
                fig.Update();
                fig.Invalidate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Distance(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            doc.Prompt("Pick first point.");
            // getUserDist hands back the distance boxed as an object, or null when the pick is
            // cancelled, so it is unboxed only after the null test.
            object rc = doc.ActionUtility.getUserDist(null);
            doc.Prompt(null);
            if (rc != null)
            {
                double distance = (double)rc;
                // FormatLength writes the distance in the drawing's linear units.
                PromptAndPostCommand(ws, "Distance : ", doc.lunits.FormatLength(distance));
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ID(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            doc.Prompt("Pick the point.");
            VectorDraw.Geometry.gPoint point;
            VectorDraw.Actions.StatusCode rc = doc.ActionUtility.getUserPoint(out point);
            doc.Prompt(null);
            // The picked point is reported only on Normal status, since otherwise it need not hold
            // a pick.
            if (rc == VectorDraw.Actions.StatusCode.Normal)
            {
                PromptAndPostCommand(ws, "Point's Information : ", 
                    "location = (" + doc.lunits.FormatLength(point.x) +", "+ doc.lunits.FormatLength(point.y) +", "+ doc.lunits.FormatLength(point.z));
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Area(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;

            double area = 0;
            double perimeter = 0;

            // With both inputs null the user picks the boundary; the returned bool tells whether
            // anything was measured, and area and perimeter are read only in that case.
            bool selected = doc.CommandAction.CmdArea(null, null, out area, out perimeter);

            if (selected)
            {
                // Both values are formatted with the length formatter of the drawing's units.
                PromptAndPostCommand(ws, "Area : ", doc.lunits.FormatLength(area));
                PromptAndPostCommand(ws, "Perimeter : ", doc.lunits.FormatLength(perimeter));
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleGridMode(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            // Each toggle flips one document flag and leaves redrawing to the document.
            doc.GridMode = !doc.GridMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToggleSnapMode(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            // Flips snap mode on the active document.
            doc.SnapMode = !doc.SnapMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TogglePolarTrackMode(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;
            // Flips polar tracking on the active document.
            doc.PolarTrack = !doc.PolarTrack;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PDFExport(Workspace ws)
        {
            if (!IsActiveDrawing(ws, true))
            {
                return;
            }
            vdDocument doc = ws.ActiveDrawing;

            // The print object is built from the active layout's printer, and its printer name is
            // the drawing's file name with ".pdf" in place of the extension, so "plan.vdml" gives
            // "plan.pdf".
            vdPrint prn = new vdPrint(doc.ActiveLayOut.Printer);
            prn.PrinterName = VectorDraw.Professional.Utilities.vdGlobals.GetFileNameWithoutExtension(doc.FileName) + ".pdf";
            prn.InitializePreviewFormProperties(true, true, false, false);
            // Shows the preview dialog, set up by the call above, for the PDF output.
            prn.DialogPreview();
        }
    }
}
