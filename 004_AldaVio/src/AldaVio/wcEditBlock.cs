/*
 * Re-edits an equipment block already placed in a VectorDraw drawing and then reconnects the wires
 * that were attached to it. EditBlock first collects the block's system, its equipment, its
 * displayed inputs and outputs and its attached cables. It then opens the equipment library form
 * modally in edit-in-place mode. If that form hands back a finished insert, the old insert is
 * deleted, and the new one is moved so that its connection point lands where the old one's was.
 * redirectCables then reroutes each cable polyline and moves its label texts. It reads the
 * connection points that getBlockConnectionPoints collects into the shared gp_Connection_Points
 * list. Drawing must be set before EditBlock is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraReports;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    public class wcEditBlock
    {
        private AldaVio.GlobalDataAccess.InputsCollection inputsToEdit_;
        private AldaVio.GlobalDataAccess.OutputsCollection outputsToEdit_;

        private string srcPrefix_;
        private string destPrefix_;


        /// <summary>
        /// Created anew at the start of each EditBlock call. getBlockConnectionPoints uses it, so
        /// the cable methods only work after EditBlock has set it.
        /// </summary>
        private Utilities Utils;
        /// <summary>
        /// Connection point of the insert returned by the dialog, used as the origin of the move.
        /// </summary>
        private gPoint savedBasePoint_;
        /// <summary>
        /// Connection point of the original insert, captured before the dialog opens. It is the
        /// target of the move, so the new block's pin ends up where the old pin was.
        /// </summary>
        private gPoint savedInsertionPoint_;
        private vdDocument vd_;
        private CablesCollection attachedCables_;
        public vdInsert FinishedInsert = new vdInsert();
        private AldaVio.ProjectFile.DAL.Systems systemToEdit_;

        /// <summary>
        /// Supplies the equipment library form, the main form and the ortho toggle that the methods
        /// below read.
        /// </summary>
        Workspace ws_;

        public wcEditBlock(Workspace ws)
        {
            ws_ = ws;
        }

        /// <summary>
        /// Must be set before EditBlock, which throws NullReferenceException when this is null.
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument Drawing
        {
            get
            {
                return vd_;
            }
            set
            {
                vd_ = value;
            }
        }

        /// <summary>
        /// Filled from the original insert during EditBlock. When it is null, no cable handling or
        /// message happens.
        /// </summary>
        public CablesCollection AttachedCables
        {
            get
            {
                return attachedCables_;
            }
            set
            {
                attachedCables_ = value;
            }
        }

        public AldaVio.ProjectFile.DAL.Systems SystemToEdit
        {
            get
            {
                return systemToEdit_;
            }
            set
            {
                systemToEdit_ = value;
            }
        }

        /// <summary>
        /// Convenience overload that always reroutes attached wires.
        /// </summary>
        public vdInsert EditBlock(vdInsert Ent)
        {
            bool ignoreWires = false;
            return EditBlock(Ent, ignoreWires);
        }


        /// <summary>
        /// Returns the insert produced by the dialog. Returns null when no system is resolved for
        /// the insert, when no equipment is found, or when the dialog closes without a finished
        /// insert. Throws when Drawing is unset or its action control has no form.
        /// </summary>
        public vdInsert EditBlock(vdInsert Ent, bool ignoreWires)
        {
            vdInsert edited = new vdInsert();

            Utils = new Utilities(ws_);

            if (this.Drawing == null)
            {
                throw new System.NullReferenceException("The VD was not set for Block editor");
            }

            // The host form is cast to frmDraw because its ForceDeletion flag is toggled around
            // deleting the old insert below.
            frmDraw f = (frmDraw)this.Drawing.ActionControl.FindForm();

            if (f == null)
            {
                throw new System.NullReferenceException("The VD's FORM could not be obtained");
            }

            edited = Ent;
            frmEquipmentLibrary frmEqpLib = null;

            // Any existing library form is disposed, and the null and IsDisposed checks below then
            // create a fresh one, so each edit starts from a new form instance.
            if (ws_.EquipmentLibrary != null)
            {
                ws_.EquipmentLibrary.Dispose();
            }
            Application.DoEvents();

            if (ws_.EquipmentLibrary == null)
            {
                ws_.EquipmentLibrary = new frmEquipmentLibrary(ws_);
            }
            if (ws_.EquipmentLibrary.IsDisposed)
            {
                ws_.EquipmentLibrary = new frmEquipmentLibrary(ws_);
            }



            frmEqpLib = (frmEquipmentLibrary)(ws_.EquipmentLibrary);

            // Cleared before the dialog so that, after ShowDialog, a non-null value can only come
            // from this edit session.
            frmEqpLib.FinishedEditedInsert = null;
            frmEqpLib.EditMode = frmEquipmentLibrary.EquipmentLibraryEditModes.EditBlockInPlace;
            // When no system is found, the method returns before the dialog opens or the drawing
            // changes.
            SystemToEdit = Utils.GetSystemFromInsert(edited, this.Drawing); //Will return a Systems object

            if (SystemToEdit == null)
            {
                return null;
            }

            AldaVio.GlobalDataAccess.Equipment eqToEdit = Utils.GetEquipmentFromSystem(SystemToEdit); //Will return a GlobalDataAccess.Equipment object

            if (eqToEdit == null)
            {
                XtraMessageBox.Show("The Equipment Library could not be found.");
                return null;
            }

            frmEqpLib.EquipmentToEdit = eqToEdit;
            frmEqpLib.SysInfoToEdit = SystemToEdit;

            // Inputs and outputs are looked up by the original insert's handle string.
            frmEqpLib.InputsToEdit = Utils.DisplayedSystemInputs(Drawing, edited.Handle.ToStringValue());
            frmEqpLib.OutputsToEdit = Utils.DisplayedSystemOuputs(Drawing, edited.Handle.ToStringValue());

            // Taken from the original insert before it is deleted. The BINSRC point is preferred
            // and the BINDEST point is the fallback, as getCpPointFromInsert shows.
            savedInsertionPoint_ = getCpPointFromInsert(edited);
            // Captured now because the original insert is marked deleted once the edit is
            // accepted.
            AttachedCables = Utils.GetwcCablesListFromInsert(edited, Drawing);

            frmEqpLib.PrepareEdit(edited);
            frmEqpLib.Visible = false;
            // Modal, so everything below runs only after the user closes the form. The form is
            // then reset to Standard mode.
            frmEqpLib.ShowDialog();

            frmEqpLib.EditMode = frmEquipmentLibrary.EquipmentLibraryEditModes.Standard;

            if (frmEqpLib.FinishedEditedInsert != null)
            {
                savedBasePoint_ = getCpPointFromInsert(frmEqpLib.FinishedEditedInsert);

                // Opens an undo group. The closing call after this block runs whether or not an
                // insert came back.
                Drawing.UndoHistory.StoreUndoGroup(true, "Edit Block Started");

                // The flag is raised only for the deletion of the old insert and lowered
                // immediately afterwards.
                f.ForceDeletion = true;
                ((VectorDraw.Professional.vdObjects.vdPrimary)edited).Deleted = true;
                ((VectorDraw.Professional.vdPrimaries.vdFigure)edited).Invalidate();
                f.ForceDeletion = false;

                // The named selection is reused or created, then emptied so that it holds only the
                // new insert, and CmdMove moves that insert alone.
                vdSelection entSet1 = Drawing.Selections.FindName("SELSET2");
                if (entSet1 == null)
                {
                    entSet1 = Drawing.Selections.Add("SELSET2");
                }

                entSet1.RemoveAll();
                entSet1.AddItem(frmEqpLib.FinishedEditedInsert, false, vdSelection.AddItemCheck.Nochecking);

                // Moves by the vector from the new connection point to the old one. For example, a
                // new point of (2,3) and an old point of (10,5) shift the block by (8,2).
                Drawing.CommandAction.CmdMove(entSet1, savedBasePoint_, savedInsertionPoint_);


                frmEqpLib.FinishedEditedInsert.Invalidate();

                if (AttachedCables != null)
                {
                    // When ignoreWires is set, nothing is rerouted and every attached cable is
                    // listed. The header text alone makes the message non-empty, so it is always
                    // shown. Otherwise redirectCables returns an empty string when every wire was
                    // handled, and no message appears.
                    string NotFinished = "";
                    if (!ignoreWires)
                    {
                        NotFinished = redirectCables(frmEqpLib.FinishedEditedInsert, AttachedCables);
                    }
                    else
                    {
                        NotFinished = "There were the following errors relinking the attached wires:\n\n";
                        foreach (AldaVio.ProjectFile.DAL.Cables c in AttachedCables)
                        {
                            NotFinished = NotFinished + string.Format("Cable {0} from {1}-{2} to {3}-{4} \n", c.CableNo, c.SRCSys, c.SRCPin, c.DestSys, c.DestPin);
                        }

                    }

                    if (!string.IsNullOrEmpty(NotFinished))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ws_.MainForm, NotFinished);
                    }
                }

            }

            Drawing.UndoHistory.StoreUndoGroup(false, "Edit Block Ended");

            // The result may be null when the dialog produced nothing. The form is then disposed,
            // and a fresh one is created so that ws_.EquipmentLibrary is left usable.
            edited = frmEqpLib.FinishedEditedInsert;
            frmEqpLib.Dispose();

            if (ws_.EquipmentLibrary == null)
            {
                ws_.EquipmentLibrary = new frmEquipmentLibrary(ws_);
            }
            if (ws_.EquipmentLibrary.IsDisposed)
            {
                ws_.EquipmentLibrary = new frmEquipmentLibrary(ws_);
            }
            return edited;
        }


        /// <summary>
        /// Returns the point held by the insert's BINSRC attribute, falls back to BINDEST, and
        /// returns null when neither gives a point.
        /// </summary>
        private gPoint getCpPointFromInsert(vdInsert i)
        {
            gPoint returnValue = GetSrcDest.GetCPPointFromAttrib("BINSRC", i);

            if (returnValue != null)
            {
                return returnValue;
            }

            returnValue = GetSrcDest.GetCPPointFromAttrib("BINDEST", i);

            return returnValue;
        }


        /// <summary>
        /// Offsets a by the signed per-axis distance from b to c, which equals a + (c - b). For
        /// example, a=(10,10), b=(1,1) and c=(4,0) give magx 1 and magy -1, so the result is
        /// (13,9).
        /// </summary>
        private gPoint buildVector(gPoint a, gPoint b, gPoint c)
        {
            gPoint retVal = new gPoint();
            int magx = 0;
            int magy = 0;

            if (b.x <= c.x)
            {
                magx = 1;
            }
            else
            {
                magx = -1;
            }

            if (b.y <= c.y)
            {
                magy = 1;
            }
            else
            {
                magy = -1;
            }

            retVal.x = a.x + magx * (System.Math.Abs(c.x - b.x));
            retVal.y = a.y + magy * (System.Math.Abs(c.y - b.y));
            return retVal;
        }

        /// <summary>
        /// One pin of a block: its name, whether it came from a BINSRC attribute, its first grip
        /// point, and the block's BGUID value.
        /// </summary>
        private struct CableEndpoint
        {
            public string PinName;
            public bool IsSource;
            public gPoint Position;
            public string SystemValue;
        }

        /// <summary>
        /// Shared state: getBlockConnectionPoints clears and refills this list, and redirectCables
        /// reads it straight after.
        /// </summary>
        List<CableEndpoint> gp_Connection_Points = new List<CableEndpoint>();

        /// <summary>
        /// Each attribute whose tag starts with BINSRC or BINDEST adds one endpoint. The pin name
        /// is the text before the first '|', so "A1|x" gives "A1", and text without '|' is used
        /// whole. Every endpoint gets the same block BGUID.
        /// </summary>
        private void getBlockConnectionPoints(vdInsert editedBlock)
        {
            vdAttrib at = new vdAttrib();
            string[] sfx_sfx = null;
            gp_Connection_Points.Clear();

            for (int i = 0; i <= editedBlock.Attributes.Count - 1; i++)
            {
                if (editedBlock.Attributes[i].TagString.StartsWith("BINSRC", StringComparison.Ordinal))
                {
                    at = editedBlock.Attributes[i];

                    sfx_sfx = at.TextString.Split('|');

                    CableEndpoint sourcePoint;
                    sourcePoint.IsSource = true;
                    sourcePoint.Position = ((VectorDraw.Professional.vdPrimaries.vdFigure)at).GetGripPoints()[0];
                    sourcePoint.PinName = sfx_sfx[0];
                    sourcePoint.SystemValue = Utils.SafeGetAttributeValueFromTagString(editedBlock, "BGUID");

                    gp_Connection_Points.Add(sourcePoint);

                }
                if (editedBlock.Attributes[i].TagString.StartsWith("BINDEST", StringComparison.Ordinal))
                {
                    at = editedBlock.Attributes[i];

                    sfx_sfx = at.TextString.Split('|');
                    CableEndpoint destPoint;
                    destPoint.IsSource = false;
                    destPoint.Position = ((VectorDraw.Professional.vdPrimaries.vdFigure)at).GetGripPoints()[0];
                    destPoint.PinName = sfx_sfx[0];
                    destPoint.SystemValue = Utils.SafeGetAttributeValueFromTagString(editedBlock, "BGUID");

                    gp_Connection_Points.Add(destPoint);
                }
            }
        }

        /// <summary>
        /// Reroutes each attached cable polyline to the edited block's pins and moves its label
        /// texts. Returns the accumulated problem messages, or an empty string when every cable was
        /// found and matched.
        /// </summary>
        private string redirectCables(vdInsert editedBlock, CablesCollection wcCables)
        {
            string retVal = "";
            vdPolyline foundPoly = new vdPolyline();
            gPoint newCablePt;
            gPoint CableRootPt;

            string notFoundMsgs = "";
            Vertexes newVtx = new Vertexes();

            vdText txt_ = new vdText();

            getBlockConnectionPoints(editedBlock);

            Box bx;
            bool isStart;
            foreach (Cables c in wcCables)
            {
                // Cables are located by stored handle. A missing polyline is recorded and skipped.
                foundPoly = (vdPolyline)Drawing.FindFromHandle(new vdHandle(c.Handle), typeof(vdPolyline));
                if (foundPoly == null)
                {
                    notFoundMsgs = notFoundMsgs + "A wire could not be found!\r";
                    continue;
                }

                // The bounding box is widened by 0.25 to decide which end of the wire touches the
                // block. If the first vertex is inside, it is the start end. In every other case,
                // including when neither end is inside, the end vertex is treated as the attached
                // one.
                bx = editedBlock.BoundingBox;
                bx.AddWidth(0.25);
                isStart = false;

                if (bx.PointInBox((gPoint)foundPoly.VertexList[0]))
                {
                    isStart = true;
                }
                else if (bx.PointInBox((gPoint)foundPoly.VertexList[foundPoly.VertexList.Count - 1]))
                {
                    isStart = false;
                }

                newCablePt = null;
                CableRootPt = null;


                // A SRCPin matching a BINDEST pin moves the start, but only when the start is at
                // the block. A DestPin matching a BINSRC pin moves the end, but only when the end
                // is at the block. The first match ends the loop, so at most one end is set.
                foreach (CableEndpoint gp in gp_Connection_Points)
                {
                    if (gp.PinName == c.SRCPin && gp.IsSource == false)
                    {
                        if (isStart == true)
                        {
                            newCablePt = gp.Position;
                            break;
                        }
                    }

                    if (gp.PinName == c.DestPin && gp.IsSource == true)
                    {
                        if (isStart == false)
                        {
                            CableRootPt = gp.Position;
                            break;
                        }
                    }

                }

                // When neither end matched, the wire keeps its old vertices and is given the "===
                // Missing Wire ===" line type so that it stands out.
                if (newCablePt == null && CableRootPt == null)
                {
                    notFoundMsgs = notFoundMsgs + string.Format(xlate.TR("Wire could not be recreated - is from {0}-{1} to {2}-{3}" + "\n"), c.SRCSys, c.SRCPin, c.DestSys, c.DestPin);
                    foundPoly.LineType = Drawing.LineTypes.FindName("=== Missing Wire ===");
                    foundPoly.Update();
                    foundPoly.Invalidate();

                    continue;
                }


                gPoint oldStart = foundPoly.VertexList[0];
                gPoint oldEnd = foundPoly.VertexList[foundPoly.VertexList.Count - 1];

                // The unmatched end keeps its old vertex, so only the end at the block moves.
                if (newCablePt == null)
                {
                    newCablePt = foundPoly.VertexList[0];
                }

                if (CableRootPt == null)
                {
                    CableRootPt = foundPoly.VertexList[foundPoly.VertexList.Count - 1];
                }


                // Builds the new vertex list between the two ends. When the ortho toggle is down,
                // the vertices are adjusted afterwards.
                ConnectorRouting.ConnectorRouter.RouteAround(newCablePt, CableRootPt, ref newVtx, Drawing, null, null, false);

                if (ws_.MainForm.orthoCheckItem.Down)
                    global::PolylineEditing.PolylineEditor.AdjustPolylineVertexes(newCablePt, CableRootPt, Drawing, ref newVtx);

                DrawCableFunctions clsCd = new DrawCableFunctions(ws_);

                DrawCableInfo c_info = null;

                // Cable drawing settings come from the polyline's CableInfo XProperty string, and
                // defaults are used when it is absent.
                vdXProperty xp_CableTypeProps = foundPoly.XProperties.FindName("CableInfo");

                if (xp_CableTypeProps == null)
                {
                    c_info = new DrawCableInfo();
                }
                else
                {
                    c_info = new DrawCableInfo(xp_CableTypeProps.PropValue.ToString());
                }

                vdSelection txtSet = null;

                if (isStart == true)
                {
                    txtSet = clsCd.GetCableBubbleTexts(Drawing, foundPoly, c_info, GripsToInclude.StartGrip);
                }
                else
                {
                    txtSet = clsCd.GetCableBubbleTexts(Drawing, foundPoly, c_info, GripsToInclude.EndGrip);
                }

                // When bubble texts are found, the set is moved by the offset that brings the
                // first text's insertion point to the new start. At the end, the texts move only
                // vertically, to the root point's y.
                if (txtSet.Count > 0)
                {
                    if (isStart == true)
                    {
                        txt_ = (vdText)txtSet[0];

                        Drawing.CommandAction.CmdMove(txtSet, txt_.InsertionPoint, new gPoint(newCablePt.x, newCablePt.y));
                    }
                    else
                    {
                        txt_ = (vdText)txtSet[0];

                        Drawing.CommandAction.CmdMove(txtSet, txt_.InsertionPoint, new gPoint(txt_.InsertionPoint.x, CableRootPt.y));
                    }
                }
                else
                {
                    // Fallback: a crossing window from (x-0.5,y) to (x+0.5,y+0.5) around the old
                    // endpoint, filtered to vdText. For example, an old end of (10,4) searches
                    // (9.5,4) to (10.5,4.5). Any texts found move with their first text placed on
                    // the new endpoint.
                    gPoints gs = new gPoints();

                    gPoint searchPt = oldStart;

                    vdFilterObject fo = new vdFilterObject();
                    fo.Types.AddItem("vdText");

                    if (isStart == true)
                    {
                        txtSet.RemoveAll();
                        gs.RemoveAll();

                        if (searchPt != null)
                        {
                            gs.Add(searchPt.x - 0.5, searchPt.y, 0);
                            gs.Add(searchPt.x + 0.5, searchPt.y + 0.5, 0);

                            txtSet.Select(RenderSelect.SelectingMode.CrossingWindowRectangle, gs);

                            txtSet.ApplyFilter(fo);

                            if (txtSet.Count > 0)
                            {
                                if (txtSet[0] is vdText)
                                {
                                    txt_ = (vdText)txtSet[0];

                                    Drawing.CommandAction.CmdMove(txtSet, txt_.InsertionPoint, new gPoint(newCablePt.x, newCablePt.y));
                                }//end if is vdText
                            }//Texts Found
                        }//SearchPt != nothing
                    } //Start is true
                    else
                    {
                        gPoint endSearchPt = oldEnd;

                        txtSet.RemoveAll();
                        gs.RemoveAll();

                        gs.Add(endSearchPt.x - 0.5, endSearchPt.y, 0);
                        gs.Add(endSearchPt.x + 0.5, endSearchPt.y + 0.5, 0);

                        txtSet.Select(RenderSelect.SelectingMode.CrossingWindowRectangle, gs);

                        txtSet.ApplyFilter(fo);

                        if (txtSet.Count > 0) //Texts Found
                        {
                            if (txtSet[0] is vdText)
                            {
                                txt_ = (vdText)txtSet[0];

                                Drawing.CommandAction.CmdMove(txtSet, txt_.InsertionPoint, new gPoint(CableRootPt.x, CableRootPt.y));
                            }//end if is vdText
                        }
                    }
                }// count = 0


                // The routed vertices replace the old ones, then Update and Invalidate refresh the
                // polyline.
                foundPoly.VertexList = newVtx;
                foundPoly.Update();
                foundPoly.Invalidate();

                if (foundPoly.XProperties.Count < 1)
                {
                    continue;
                }

            }
            retVal = notFoundMsgs;
            return retVal;
        }
    }
}
