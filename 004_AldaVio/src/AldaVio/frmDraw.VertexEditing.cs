/*
 * Edits the vertex lists of drawn polylines while keeping cable bookkeeping in step. It removes
 * jump and inline points, adds or deletes single vertices picked by the user, rounds corners into
 * fillets and turns fillets back into corners. A polyline with a cable reference in its extended
 * data stores a destination index into its vertex list, and some of its extended properties hold a
 * value whose second '|'-separated field is also a vertex index. Each method that changes the
 * vertex count of such a polyline shifts those numbers by the same amount. The interactive
 * AddVertex and RemoveVertex take a polyline from the grip selection or a fresh pick, then call
 * their index-based overloads. FilletCable and RemoveFillets snapshot the vertices first and let
 * RebuildPolyline apply the net count change, placing their edits between two Undo calls.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.BaseForms;
using AldaVio.Enums;
using AldaVio.Interfaces;
using AldaVio.Permissions;
using AldaVio.Translation;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public partial class frmDraw : System.Windows.Forms.Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Removes a cable's jump vertices and then its inline points, and moves the stored
        /// destination index and the indexed extended properties down by the number of vertices
        /// dropped. Example: with 10 vertices and destination index 7, jump removal leaves 8, so
        /// jumps is 2 and the index becomes 5. Inline removal then leaves 7, so count is 3, the
        /// index drops by 1 more to 4, and each matching property's index field falls by 3.
        /// </summary>
        public void RemoveJumps(vdPolyline pline)
        {
            // The copy is taken before any removal so that both differences below are measured
            // against the original vertex count.
            VectorDraw.Geometry.Vertexes vertexes = (VectorDraw.Geometry.Vertexes)pline.VertexList.Clone();
            JumpCables.RemoveJumps(pline);

            // A polyline without a cable reference gets only the jump removal; there is no index
            // bookkeeping to adjust.
            string cableRef = XDataFunctions.GetWCDB_REF_4(pline);
            if (string.IsNullOrEmpty(cableRef))
            {
                return;
            }

            DrawCableInfo cableInfo = new DrawCableInfo(cableRef);
            if (cableInfo == null)
            {
                return;
            }

            DrawCableFunctions cableFunctions = new DrawCableFunctions(this.application);
            // The jumps' vertices are gone already, so the destination Y point has moved down by as
            // many, and the inline points are looked for before it.
            int jumps = vertexes.Count - pline.VertexList.Count;
            cableInfo.DestYPointIndex -= jumps;
            cableFunctions.RemoveInlinePoints(pline, cableInfo);

            // count is the total removed by both steps, so count - jumps is what
            // RemoveInlinePoints alone took out.
            int count = vertexes.Count - pline.VertexList.Count;
            if (count == 0)
            {
                // With no net change the adjusted cableInfo is discarded and the stored extended
                // data is not rewritten.
                return;
            }

            cableInfo.DestYPointIndex -= count - jumps;
            XDataFunctions.SetWCDB_REF_4(pline, cableInfo.ToString());

            // Properties whose name contains the looked-up key hold text split on '|'; values with
            // any other number of fields are skipped, and a non-numeric index field makes
            // Convert.ToInt32 throw.
            foreach (vdXProperty pr in ((vdPrimary)pline).XProperties)
            {
                if (pr.Name.Contains(StringTable.StringLookup.XZMojP307J9(127154)))
                {
                    string[] data = pr.PropValue.ToString().Split(new char[] { '|' });
                    if (data.Length == 2)
                    {
                        Int32 i = Convert.ToInt32(data[1]);
                        i -= count;
                        data[1] = i.ToString();
                        // The value is rebuilt with a looked-up separator string rather than a
                        // literal '|' character.
                        pr.PropValue = data[0] + StringTable.StringLookup.XZMojP307J9(127164) + data[1];
                    }
                }
            }
        }

        #region "Polyline Tools"

        /// <summary>
        /// Interactive vertex insertion: uses the current grip selection if there is one, otherwise
        /// asks the user to select an object, then asks for an existing vertex and for the new
        /// point. It returns the picked polyline whether or not a vertex was added, and null when
        /// the picked entity is not a polyline or nothing was picked.
        /// </summary>
        public vdPolyline AddVertex()
        {
            vdPolyline pline = null;
            this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127170)));
            // Both branches below repeat the same prompt, pick and insert steps; only the source
            // of the selection differs.
            vdSelection selection = this.GetGripSelection(true);

            if (selection.Count > 0)
            {
                if (!(selection[0] is vdPolyline))
                {
                    XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127216)));
                    this.drawingDocument.Prompt(null);
                    return pline;
                }

                pline = new vdPolyline();
                pline = (vdPolyline)selection[0];
                if (null == pline)
                {
                    XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127266)));
                    this.drawingDocument.Prompt(null);
                    return pline;
                }

                this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127316)));
                // A null point ends the command without changes, with the prompt cleared.
                VectorDraw.Geometry.gPoint gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                if (gpoint == null)
                {
                    this.drawingDocument.Prompt(null);
                    return pline;
                }

                // FindVertexPoint gives the index of the vertex at the picked point, or -1 if the
                // point is not on a vertex; the new vertex is inserted at that index, in front of
                // the picked one.
                int n = pline.VertexList.FindVertexPoint(gpoint);
                if (-1 == n)
                {
                    XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127426)));
                    this.drawingDocument.Prompt(null);
                    return pline;
                }

                this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127478)));
                gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                if (gpoint == null)
                {
                    this.drawingDocument.Prompt(null);
                    return pline;
                }

                // Cable rules are applied in the index-based overload, which may decline the
                // insert.
                return this.AddVertex(pline, n, new VectorDraw.Geometry.Vertex(gpoint));
            }

            this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127548)));

            // After the select command succeeds, a selection set is fetched by name; if none is
            // found the method returns null without clearing the prompt.
            if (this.drawingDocument.CommandAction.CmdSelect(StringTable.StringLookup.XZMojP307J9(127594)))
            {
                selection = this.drawingDocument.Selections.FindName(StringTable.StringLookup.XZMojP307J9(127606));
                if (null == selection)
                {
                    return null;
                }

                if (selection.Count > 0)
                {
                    if (!(selection[0] is vdPolyline))
                    {
                        XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127652)));
                        this.drawingDocument.Prompt(null);
                        return pline;
                    }

                    pline = new vdPolyline();
                    pline = (vdPolyline)selection[0];
                    if (null == pline)
                    {
                        XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127702)));
                        this.drawingDocument.Prompt(null);
                        return pline;
                    }

                    this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127752)));
                    VectorDraw.Geometry.gPoint gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                    if (gpoint == null)
                    {
                        this.drawingDocument.Prompt(null);
                        return pline;
                    }

                    int n = pline.VertexList.FindVertexPoint(gpoint);
                    if (-1 == n)
                    {
                        XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(127862)));
                        this.drawingDocument.Prompt(null);
                        return pline;
                    }

                    this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(127914)));
                    gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                    if (gpoint == null)
                    {
                        this.drawingDocument.Prompt(null);
                        return pline;
                    }

                    return this.AddVertex(pline, n, new VectorDraw.Geometry.Vertex(gpoint));
                }
            }

            this.drawingDocument.Prompt(null);

            return pline;
        }

        /// <summary>
        /// Adds a vertex to the selected polyline.
        /// </summary>
        /// <param name="pline">The polyline to add a vertex to.</param>
        public vdPolyline AddVertex(VectorDraw.Professional.vdFigures.vdPolyline pline, int index, VectorDraw.Geometry.Vertex vertToInsert)
        {
            // y is the vertex-count change applied to the cable indices; one inserted vertex moves
            // every stored index by one.
            Int32 y = 1;

            string cableRef = XDataFunctions.GetWCDB_REF_4(pline);
            if (string.IsNullOrEmpty(cableRef))
            {
                pline.VertexList.InsertAt(index, vertToInsert);
            }
            else
            {
                DrawCableInfo cableInfo = new DrawCableInfo(cableRef);
                if (cableInfo == null)
                {
                    pline.VertexList.InsertAt(index, vertToInsert);
                }
                else
                {
                    // On multi-relational cables only indices strictly between the source and
                    // destination indices may take a new vertex. With source 2 and destination 6,
                    // indices 3 to 5 are accepted, while 2 or 6 return the polyline untouched,
                    // without Update or Invalidate.
                    if (cableInfo.IsMultiRelational && index >= cableInfo.DestYPointIndex)
                    {
                        return pline;
                    }

                    if (cableInfo.IsMultiRelational && index <= cableInfo.SrcYPointIndex)
                    {
                        return pline;
                    }

                    pline.VertexList.InsertAt(index, vertToInsert);
                    // The destination index is raised by one on every accepted insert, wherever
                    // the insert falls.
                    cableInfo.DestYPointIndex += y;
                    XDataFunctions.SetWCDB_REF_4(pline, cableInfo.ToString());

                    // Each property whose name contains the key and whose value has exactly two
                    // '|' fields gets its index field raised by the same one.
                    foreach (vdXProperty property in ((vdPrimary)pline).XProperties)
                    {
                        if (property.Name.Contains(StringTable.StringLookup.XZMojP307J9(127984)))
                        {
                            string[] parts = property.PropValue.ToString().Split(new char[] { '|' });
                            if (parts.Length == 2)
                            {
                                Int32 pointIndex = Convert.ToInt32(parts[1]);
                                pointIndex += y;
                                parts[1] = pointIndex.ToString();
                                property.PropValue = parts[0] + StringTable.StringLookup.XZMojP307J9(127994) + parts[1];
                            }
                        }
                    }
                }
            }

            // Update recomputes the polyline's geometry and Invalidate redraws it; plain polylines
            // without a cable reference reach this too.
            pline.Update();
            pline.Invalidate();

            return pline;
        }

        /// <summary>
        /// Installs newVertexes as the polyline's vertex list and shifts the cable destination
        /// index and indexed properties by the net change in vertex count, which may be negative.
        /// Example: fillets that turn 5 vertices into 8 raise both by 3; corners restored from 8
        /// back to 6 lower them by 2. With no change, or no cable reference, it returns after the
        /// assignment without calling Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static vdPolyline RebuildPolyline(vdPolyline pline, VectorDraw.Geometry.Vertexes originalVertexes, VectorDraw.Geometry.Vertexes newVertexes)
        {
            // FilletCable and RemoveFillets pass pline.VertexList itself as newVertexes, so this
            // keeps the already-edited list; the difference is taken against the snapshot in
            // originalVertexes.
            pline.VertexList = newVertexes;

            int count = newVertexes.Count - originalVertexes.Count;
            if (count == 0)
            {
                return pline;
            }

            string cableRef = XDataFunctions.GetWCDB_REF_4(pline);
            if (string.IsNullOrEmpty(cableRef))
            {
                return pline;
            }

            DrawCableInfo cableInfo = new DrawCableInfo(cableRef);
            if (cableInfo == null)
            {
                return pline;
            }

            cableInfo.DestYPointIndex += count;
            XDataFunctions.SetWCDB_REF_4(pline, cableInfo.ToString());

            foreach (vdXProperty property in ((vdPrimary)pline).XProperties)
            {
                if (property.Name.Contains(StringTable.StringLookup.XZMojP307J9(127138)))
                {
                    string[] parts = property.PropValue.ToString().Split(new char[] { '|' });
                    if (parts.Length == 2)
                    {
                        Int32 pointIndex = Convert.ToInt32(parts[1]);
                        pointIndex += count;
                        parts[1] = pointIndex.ToString();
                        property.PropValue = parts[0] + StringTable.StringLookup.XZMojP307J9(127148) + parts[1];
                    }
                }
            }

            pline.Update();
            pline.Invalidate();

            return pline;
        }

        /// <summary>
        /// Interactive vertex removal: like AddVertex, it takes the polyline from the grip
        /// selection or a new pick, but asks only for the vertex to delete. Errors show a message
        /// and fall through to the shared prompt reset at the end; the polyline is returned whether
        /// or not a vertex was removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public vdPolyline RemoveVertex()
        {
            vdPolyline pline = null;
            this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(128000)));
            vdSelection selection = this.GetGripSelection(true);

            if (selection.Count > 0)
            {
                if (!(selection[0] is vdPolyline))
                {
                    XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128046)));
                }
                else
                {
                    pline = new vdPolyline();
                    pline = (vdPolyline)selection[0];
                    if (null == pline)
                    {
                        XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128096)));
                    }
                    else
                    {
                        this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(128146)));
                        VectorDraw.Geometry.gPoint gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                        if (gpoint != null)
                        {
                            // -1 means the picked point is not on any vertex of this polyline.
                            int n = pline.VertexList.FindVertexPoint(gpoint);
                            if (-1 == n)
                            {
                                XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128200)));
                            }
                            else
                            {
                                this.RemoveVertex(pline, n);
                            }
                        }
                    }
                }
            }
            else
            {
                this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(128252)));

                // Reached only when the grip selection is empty.
                if (this.drawingDocument.CommandAction.CmdSelect(StringTable.StringLookup.XZMojP307J9(128298)))
                {
                    selection = this.drawingDocument.Selections.FindName(StringTable.StringLookup.XZMojP307J9(128310));
                    if (null == selection)
                    {
                        return null;
                    }

                    if (selection.Count > 0)
                    {
                        if (!(selection[0] is vdPolyline))
                        {
                            XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128356)));
                        }
                        else
                        {
                            pline = new vdPolyline();
                            pline = (vdPolyline)selection[0];
                            if (null == pline)
                            {
                                XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128406)));
                            }
                            else
                            {
                                this.drawingDocument.Prompt(xlate.TR(StringTable.StringLookup.XZMojP307J9(128456)));
                                VectorDraw.Geometry.gPoint gpoint = (VectorDraw.Geometry.gPoint)this.drawingDocument.ActionUtility.getUserPoint();

                                if (gpoint != null)
                                {
                                    int n = pline.VertexList.FindVertexPoint(gpoint);
                                    if (-1 == n)
                                    {
                                        XtraMessageBox.Show((IWin32Window)this, xlate.TR(StringTable.StringLookup.XZMojP307J9(128510)));
                                    }
                                    else
                                    {
                                        this.RemoveVertex(pline, n);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            this.drawingDocument.Prompt(null);

            return pline;
        }

        /// <summary>
        /// Removes a vertex from the polyline.
        /// </summary>
        /// <param name="pline">The polyline.</param>
        public void RemoveVertex(vdPolyline pline, int index)
        {
            // One removed vertex moves every stored index down by one.
            Int32 y = 1;
            string cableRef = XDataFunctions.GetWCDB_REF_4(pline);
            if (string.IsNullOrEmpty(cableRef))
            {
                pline.VertexList.RemoveAt(index);
            }
            else
            {
                DrawCableInfo cableInfo = new DrawCableInfo(cableRef);
                if (cableInfo == null)
                {
                    pline.VertexList.RemoveAt(index);
                }
                else
                {
                    // The same window as for inserts applies. On a multi-relational cable the
                    // source and destination vertices and anything outside them stay; with source
                    // 2 and destination 6 only 3 to 5 can be removed. A declined removal returns
                    // without redrawing.
                    if (cableInfo.IsMultiRelational && index >= cableInfo.DestYPointIndex)
                    {
                        return;
                    }

                    if (cableInfo.IsMultiRelational && index <= cableInfo.SrcYPointIndex)
                    {
                        return;
                    }

                    pline.VertexList.RemoveAt(index);
                    // The destination index is lowered by one on every accepted removal, and
                    // matching property indices below follow.
                    cableInfo.DestYPointIndex -= y;
                    XDataFunctions.SetWCDB_REF_4(pline, cableInfo.ToString());

                    foreach (vdXProperty property in ((vdPrimary)pline).XProperties)
                    {
                        if (property.Name.Contains(StringTable.StringLookup.XZMojP307J9(128562)))
                        {
                            string[] parts = property.PropValue.ToString().Split(new char[] { '|' });
                            if (parts.Length == 2)
                            {
                                Int32 pointIndex = Convert.ToInt32(parts[1]);
                                pointIndex -= y;
                                parts[1] = pointIndex.ToString();
                                property.PropValue = parts[0] + StringTable.StringLookup.XZMojP307J9(128572) + parts[1];
                            }
                        }
                    }
                }
            }

            pline.Update();
            pline.Invalidate();
        }

        /// <summary>
        /// Rounds the polyline's corners with a fixed fillet radius of 0.25, then lets
        /// RebuildPolyline shift the cable indices by the number of vertices the fillets added.
        /// Which indices are filleted depends on the cable. One-to-many, many-to-one and
        /// many-to-many cables get only the span from the source to the destination index. Other
        /// cables get every index below the original count minus one, and plain polylines get every
        /// index in the list.
        /// </summary>
        public void FilletCable(vdPolyline pline)
        {
            string ServicesMetadata = XDataFunctions.GetWCDB_REF_4(pline);
            // Snapshot of the unfilleted vertices; RebuildPolyline compares the final list against
            // it.
            Vertexes vertexes_original = (VectorDraw.Geometry.Vertexes)pline.VertexList.Clone();

            if (!string.IsNullOrEmpty(ServicesMetadata))
            {
                DrawCableInfo dci = new DrawCableInfo(ServicesMetadata);
                if (dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany
                    || dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne
                    || dci.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                {
                    // The edits of each branch sit between two Undo calls on the command action,
                    // one before and one after.
                    this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128578));

                    int dest = dci.DestYPointIndex;
                    // The loop runs from the source to the destination index inclusive, and each
                    // fillet that returns true raises dest by one so the end of the range follows
                    // the list as it grows. Example: with source 1 and destination 3, if the
                    // fillets at 1 and 2 return true and later ones false, the last index tried is
                    // 5.
                    for (int pt = dci.SrcYPointIndex; pt <= dest; pt++)
                    {
                        if (pline.FilletRadiusAtIndex(0.25, pt))
                        {
                            dest++;
                        }
                    }

                    pline = RebuildPolyline(pline, vertexes_original, pline.VertexList);
                    pline.Update();

                    this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128592));
                    return;
                }

                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128602));

                // Here the bound is fixed by the snapshot's count, so indices past the original
                // range are not visited even when fillets lengthen the list; Update runs after
                // each fillet.
                for (int pt = 0; pt < (vertexes_original.Count - 1); pt++)
                {
                    pline.FilletRadiusAtIndex(0.25, pt);
                    pline.Update();
                }

                pline = RebuildPolyline(pline, vertexes_original, pline.VertexList);
                pline.Update();

                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128616));
            }
            else
            {
                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128626));

                // This bound re-reads the current count each pass, so vertices added by earlier
                // fillets are also visited.
                for (int pt = 0; pt <= pline.VertexList.Count - 1; pt++)
                {
                    pline.FilletRadiusAtIndex(0.25, pt);
                }

                // Without a cable reference RebuildPolyline only assigns the list back.
                pline = RebuildPolyline(pline, vertexes_original, pline.VertexList);
                pline.Update();

                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128640));
            }
        }

        /// <summary>
        /// Replaces each fillet arc with the sharp corner it rounded, then lets RebuildPolyline
        /// lower the cable indices by the number of vertices merged. A polyline with no bulges is
        /// left untouched, with no Undo calls.
        /// </summary>
        public void RemoveFillets(vdPolyline pline)
        {
            Vertexes vertexes_original = (VectorDraw.Geometry.Vertexes)pline.VertexList.Clone();
            if (pline.HasBulges())
            {
                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128650));
                Vertex vertex = null;
                // Vertices are walked from last to first. A fillet's arc runs from a vertex with a
                // nonzero bulge to the next one, and its ends leave it along the straight segments it
                // joins: half its sweep (2 * atan(bulge) each way) off its chord. The lines along those
                // two tangents meet at the corner, which takes the arc's two vertices.
                for (int i = pline.VertexList.Count - 1; i >= 0; i--)
                {
                    vertex = pline.VertexList[i];
                    // The last vertex is skipped, since its bulge has no following vertex to form
                    // an arc with.
                    if (vertex.Bulge != 0.0 && i + 1 < pline.VertexList.Count)
                    {
                        double chord = Globals.GetAngle(pline.VertexList[i], pline.VertexList[i + 1]);
                        // Example: an arc from (0,0) to (1,1) with bulge tan(pi/8) sweeps 90
                        // degrees. The chord is at 45 degrees and half is 45, so Line1 heads along
                        // 0 degrees and Line2 along 90 degrees, and they meet at the corner (1,0).
                        double half = 2.0 * Math.Atan(vertex.Bulge);

                        vdLine Line1 = new vdLine();
                        // The helper lines are built only for the intersection test and are not
                        // added to the drawing.
                        Line1.SetUnRegisterDocument(this.drawingDocument);
                        Line1.StartPoint = pline.VertexList[i];
                        // Each direction line is one unit long; VdIntExtendBoth extends both
                        // lines, so that length does not limit where they meet.
                        Line1.EndPoint = pline.VertexList[i].Polar(chord - half, 1.0);

                        vdLine Line2 = new vdLine();
                        Line2.SetUnRegisterDocument(this.drawingDocument);
                        Line2.StartPoint = pline.VertexList[i + 1];
                        Line2.EndPoint = pline.VertexList[i + 1].Polar(chord + half, 1.0);

                        gPoints corner = new gPoints();
                        // If the lines do not meet, the arc is kept. This happens with parallel
                        // tangents, as for a half circle with bulge 1, where half is 90 degrees
                        // each way.
                        if (Line1.IntersectWith(Line2, VdConstInters.VdIntExtendBoth, corner))
                        {
                            // The corner replaces vertex i as a new vertex built from the point
                            // alone, and the arc's end vertex i+1 is removed. Walking backwards
                            // keeps valid the indices still to be visited, all below i, after this
                            // removal.
                            pline.VertexList[i] = new Vertex(corner[0]);
                            pline.VertexList.RemoveAt(i + 1);
                        }
                    }
                }
                // The net change is negative here, one per merged arc, so the destination index
                // and indexed properties move down.
                pline = RebuildPolyline(pline, vertexes_original, pline.VertexList);
                pline.Update();
                pline.Invalidate();
                this.drawingDocument.CommandAction.Undo(StringTable.StringLookup.XZMojP307J9(128664));
            }
        }

        #endregion
    }
}
