/*
 * Links and follows pointer block inserts that mark where a cable continues, either inside one
 * drawing or across two drawings. Each pointer is matched to the polyline cable under its
 * insertion point by a small window selection sized from the render pick size. The port at the
 * cable's first or last vertex is then resolved through GetSrcDest. LinkPointers copies each
 * side's port, system and drawing name into the other pointer's attributes and stores each
 * pointer's handle as association xdata on its partner. The static GetOther* methods read that
 * association back, opening the partner's drawing through the project database when needed, and
 * return the partner insert, its cable, its handle or its port.
 */
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    /// <summary>
    /// Holds the workspace and a Utilities built from it for the instance methods; the static
    /// methods each build their own Utilities from the workspace they receive.
    /// </summary>
    public class SheetPointerFunctions
    {
        /// <summary>
        /// Supplies the project connection for drawing-name lookups and the main form that owns
        /// message boxes.
        /// </summary>
        Workspace ws;
        /// <summary>
        /// Created once in the constructor and passed to GetSrcDest and the attribute helpers.
        /// </summary>
        Utilities ut;

        public SheetPointerFunctions(Workspace ws)
        {
            this.ws = ws;
            this.ut = new Utilities(this.ws);
        }

        /// <summary>
        /// p1 lives in VD1; p2 lives in VD2, or in VD1 when VD2 is null. Returns true only when
        /// both cables are found, both ports resolve, both pointers share a connection set and that
        /// set is 2 or at least 3; any other outcome writes no association.
        /// </summary>
        public bool LinkPointers(vdInsert p1, vdInsert p2, vdDocument VD1, vdDocument VD2)
        {
            bool ret = false;
            gPoint c1ipt1;
            gPoint c1ipt2;
            vdPolyline cable1 = null;
            vdPolyline cable2 = null;
            PortDescriptionInfo pdi1;
            PortDescriptionInfo pdi2;

            vdSelection SourceSelect;
            // The named selection is reused across calls, so RemoveAll below clears whatever an
            // earlier pick left in it.
            SourceSelect = VD1.Selections.FindName("WCLINKSELECT");
            if (SourceSelect == null)
                SourceSelect = VD1.Selections.Add("WCLINKSELECT");

            vdFilterObject VDFilter1 = new vdFilterObject();
            VDFilter1.Types.AddItem("VDPOLYLINE");

            // The pick box is built in pixel space around the insertion point and then mapped back
            // to view coordinates for the selection.
            gPoint gIn = VD1.World2PixelMatrix.Transform(p1.InsertionPoint);

            SourceSelect.RemoveAll();
            gPoints gPoints = new gPoints();
            int updown = VD1.ActiveLayOut.Render.GlobalProperties.PickSize;

            // Integer division halves the pick size: with PickSize 8 and gIn at (100.7, 50.2), the
            // corners are (96, 46) and (104, 54). With PickSize 7, the offset is 3 on each side,
            // so the box is 6 pixels wide.
            System.Drawing.Point p = new System.Drawing.Point((int)gIn.x - updown / 2, (int)gIn.y - updown / 2);
            gPoints.Add(VD1.ActiveLayOut.Render.Pixel2View(p));
            p = new System.Drawing.Point((int)gIn.x + updown / 2, (int)gIn.y + updown / 2);
            gPoints.Add(VD1.ActiveLayOut.Render.Pixel2View(p));

            // The filter keeps only polylines, and only the first selected one is used as the
            // cable.
            SourceSelect.Select(RenderSelect.SelectingMode.Window, gPoints);
            SourceSelect.ApplyFilter(VDFilter1);

            // With no polyline under the pointer, the method returns before any attribute is
            // touched.
            if (SourceSelect.Count >= 1)
                if (SourceSelect[0] is vdPolyline)
                    cable1 = (vdPolyline)SourceSelect[0];
                else
                    return false;
            else
                return false;
            // The first pointer uses the cable's first vertex as its source point; the second
            // pointer uses its cable's last vertex as the destination point.
            c1ipt1 = cable1.VertexList[0];

            // do the same as above for the 2nd document
            if (VD2 == null)
            {
                // Same-drawing case: the same named selection in VD1 is cleared and refilled for
                // p2, while cable1 keeps the entity it already picked.
                gIn = VD1.World2PixelMatrix.Transform(p2.InsertionPoint);

                SourceSelect.RemoveAll();
                gPoints = new gPoints();
                updown = VD1.ActiveLayOut.Render.GlobalProperties.PickSize;

                p = new System.Drawing.Point((int)gIn.x - updown / 2, (int)gIn.y - updown / 2);
                gPoints.Add(VD1.ActiveLayOut.Render.Pixel2View(p));
                p = new System.Drawing.Point((int)gIn.x + updown / 2, (int)gIn.y + updown / 2);
                gPoints.Add(VD1.ActiveLayOut.Render.Pixel2View(p));

                SourceSelect.Select(RenderSelect.SelectingMode.Window, gPoints);
                SourceSelect.ApplyFilter(VDFilter1);

                if (SourceSelect.Count >= 1)
                    if (SourceSelect[0] is vdPolyline)
                        cable2 = (vdPolyline)SourceSelect[0];
                    else
                        return false;
                else
                    return false;
                c1ipt2 = cable2.VertexList[cable2.VertexList.Count - 1];
                pdi2 = GetSrcDest.GetDest(c1ipt2, VD1, ut);
            }
            else
            {
                // do the same as above for the currentdocument
                vdSelection SourceSelect1;
                // A separate named selection in VD2 keeps this pick apart from the one stored in
                // VD1.
                SourceSelect1 = VD2.Selections.FindName("WCLINKSELECT1");
                if (SourceSelect1 == null)
                    SourceSelect1 = VD2.Selections.Add("WCLINKSELECT1");

                vdFilterObject VDFilter2 = new vdFilterObject();
                VDFilter2.Types.AddItem("VDPOLYLINE");

                gIn = VD2.World2PixelMatrix.Transform(p2.InsertionPoint);

                SourceSelect1.RemoveAll();
                gPoints = new gPoints();
                updown = VD2.ActiveLayOut.Render.GlobalProperties.PickSize;

                p = new System.Drawing.Point((int)gIn.x - updown / 2, (int)gIn.y - updown / 2);
                gPoints.Add(VD2.ActiveLayOut.Render.Pixel2View(p));
                p = new System.Drawing.Point((int)gIn.x + updown / 2, (int)gIn.y + updown / 2);
                gPoints.Add(VD2.ActiveLayOut.Render.Pixel2View(p));

                SourceSelect1.Select(RenderSelect.SelectingMode.Window, gPoints);
                SourceSelect1.ApplyFilter(VDFilter2);

                if (SourceSelect1.Count >= 1)
                    if (SourceSelect1[0] is vdPolyline)
                        cable2 = (vdPolyline)SourceSelect1[0];
                    else
                        return false;
                else
                    return false;

                c1ipt2 = cable2.VertexList[cable2.VertexList.Count - 1];

                pdi2 = GetSrcDest.GetDest(c1ipt2, VD2, ut);
            }

            // The source port for p1 is resolved only after the second cable has been found.
            pdi1 = GetSrcDest.GetSRC(c1ipt1, VD1, ut);


            // If either port fails to resolve, the result is false and neither pointer is changed.
            if (pdi1 == null || pdi2 == null)
                ret = false;
            else
            {


                string Doc1Name = null;
                string Doc2Name = null;

                // check for drawing names
                AldaVio.ProjectFile.DAL.DrawingsCollection dc = new AldaVio.ProjectFile.DAL.DrawingsCollection(this.ws.CurrentProjectConnection);
                // The display name comes from the project's Drawings table, matched by full path.
                // If no row matches, the bare file name with its extension is used instead.
                dc.Query.Where(dc.Query.DrawingPath == VD1.FileName);
                if (dc.Query.Load())
                    Doc1Name = dc[0].DrawingName;
                else
                    Doc1Name = Path.GetFileName(VD1.FileName);

                // Doc2Name stays null when VD2 is null and is read only in the two-drawing
                // branches below.
                if (VD2 != null)
                {
                    dc = new AldaVio.ProjectFile.DAL.DrawingsCollection(this.ws.CurrentProjectConnection);
                    dc.Query.Where(dc.Query.DrawingPath == VD2.FileName);
                    if (dc.Query.Load())
                        Doc2Name = dc[0].DrawingName;
                    else
                        Doc2Name = Path.GetFileName(VD2.FileName);
                }


                // Only p1 is checked for xdata before the close-set strings of both pointers are
                // parsed.
                if (p1.XProperties.Count == 0)
                    return false;
                // The set number is the last character of the close-set string, so a value ending
                // in "3" gives 3. A last character that is not a digit makes Convert.ToInt16 throw
                // a FormatException.
                int wcSet1 = Convert.ToInt16(XDataFunctions.GetWCCloseSet(p1).Substring(XDataFunctions.GetWCCloseSet(p1).Length - 1));
                int wcSet2 = Convert.ToInt16(XDataFunctions.GetWCCloseSet(p2).Substring(XDataFunctions.GetWCCloseSet(p2).Length - 1));

                // Mismatched sets are reported to the user and leave both pointers unchanged.
                if (wcSet1 != wcSet2)
                {
                    XtraMessageBox.Show(this.ws.MainForm, "Cannot Link Pointers with different connection sets.");
                    ret = false;
                }
                else if (wcSet1 >= 3)
                {
                    // Each pointer records the drawing that holds its partner. p1 sits in VD1, so
                    // it gets Doc2Name; p2 gets Doc1Name. When both are in one drawing, both get
                    // Doc1Name.
                    if (VD2 == null)
                    {
                        p1.SetAttribValue("DocFileName", Doc1Name);
                        p2.SetAttribValue("DocFileName", Doc1Name);
                    }
                    else
                    {
                        p1.SetAttribValue("DocFileName", Doc2Name);
                        p2.SetAttribValue("DocFileName", Doc1Name);
                    }


                    // pointers can still all apply
                    p1.SetAttribValue("WCASSOCPORT", pdi2.ToString());
                    // The attributes are crossed: p1 receives pdi2's name, port, system and
                    // location, and p2 receives pdi1's.
                    p1.SetAttribValue("SRCNAME", pdi2.Name);

                    p2.SetAttribValue("SRCNAME", pdi1.Name);
                    p2.SetAttribValue("WCASSOCPORT", pdi1.ToString());

                    p1.SetAttribValue("WCSYSTEM", pdi2.SystemRecord.Sysname);
                    p2.SetAttribValue("WCSYSTEM", pdi1.SystemRecord.Sysname);

                    p1.SetAttribValue("WCSYSTEMALIAS", pdi2.SystemRecord.Alias);
                    p2.SetAttribValue("WCSYSTEMALIAS", pdi1.SystemRecord.Alias);

                    // The from and to locations are blanked on both pointers whenever a link is
                    // made.
                    p1.SetAttribValue("WCFROMLOC", "");
                    p2.SetAttribValue("WCFROMLOC", "");

                    p1.SetAttribValue("WCTOLOC", "");
                    p2.SetAttribValue("WCTOLOC", "");

                    ut.SafeSetAttributeValue(p1, "WCLOCATION", pdi2.SystemRecord.QualifiedLocation);
                    ut.SafeSetAttributeValue(p2, "WCLOCATION", pdi1.SystemRecord.QualifiedLocation);

                    ret = true;
                }
                else if (wcSet1 == 2)
                {
                    // Set 2 writes DocFileName, SRCNAME and WCSYSTEM plus the blank locations, but
                    // not WCASSOCPORT, WCSYSTEMALIAS or WCLOCATION. A set below 2 matches no
                    // branch, so ret stays false with no message.
                    if (VD2 == null)
                    {
                        p1.SetAttribValue("DocFileName", Doc1Name);
                        p2.SetAttribValue("DocFileName", Doc1Name);
                    }
                    else
                    {
                        p1.SetAttribValue("DocFileName", Doc2Name);
                        p2.SetAttribValue("DocFileName", Doc1Name);
                    }


                    p1.SetAttribValue("SRCNAME", pdi2.Name);

                    p2.SetAttribValue("SRCNAME", pdi1.Name);

                    p1.SetAttribValue("WCSYSTEM", pdi2.SystemRecord.Sysname);
                    p2.SetAttribValue("WCSYSTEM", pdi1.SystemRecord.Sysname);

                    p1.SetAttribValue("WCFROMLOC", "");
                    p2.SetAttribValue("WCFROMLOC", "");

                    p1.SetAttribValue("WCTOLOC", "");
                    p2.SetAttribValue("WCTOLOC", "");
                    ret = true;
                }

                // The handles are exchanged only after a successful branch. GetWCASSOC reads these
                // handles in the GetOther* methods to find the partner.
                if (ret)
                {
                    XDataFunctions.SetWCASSOC(p1, p2.Handle.ToStringValue());
                    XDataFunctions.SetWCASSOC(p2, p1.Handle.ToStringValue());
                }
            }

            return ret;
        }

        /// <summary>
        /// Finds the pointer named by pdiLeft.Handle in VD1 and locates its partner in the drawing
        /// recorded on it. It then selects the cable at the partner and returns the port at that
        /// cable's last vertex. On the success path, it reopens the drawing that was active on
        /// entry.
        /// </summary>
        public static PortDescriptionInfo GetOtherSide(PortDescriptionInfo pdiLeft, vdDocument VD1, Workspace ws)
        {
            PortDescriptionInfo ret = null;
            Utilities ut = new Utilities(ws);
            // The entry drawing is reopened only on the final path; early returns after
            // OpenDrawing leave the partner's drawing active.
            string currentDoc = ws.ActiveDrawing.FileName;
            vdInsert ins1 = (vdInsert)VD1.FindFromHandle(new vdHandle(pdiLeft.Handle), typeof(vdInsert));

            if (ins1 == null)
                return null;

            string doc1Name = string.Empty;
            // For a set ending in "3", the partner drawing is read from DocFileName, which
            // LinkPointers writes; for any other set it is read from LAYFILENAME.
            if (XDataFunctions.GetWCCloseSet(ins1).EndsWith("3"))
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "DocFileName");
            else
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "LAYFILENAME");
            // "unkn1" and "unkn2", compared case-insensitively, count as having no partner
            // drawing, just like an empty value.
            if (string.IsNullOrEmpty(doc1Name) || doc1Name.ToLower() == "unkn1" || doc1Name.ToLower() == "unkn2")
                return null;

            AldaVio.ProjectFile.DAL.Drawings dr1 = null;
            // The comparison is a case-sensitive suffix test on the path. When VD1's path ends
            // with the stored name, the partner is taken to be in VD1, and no drawing is opened.
            if (!VD1.FileName.EndsWith(doc1Name))
            {
                AldaVio.ProjectFile.DAL.DrawingsCollection dmcCol = new ProjectFile.DAL.DrawingsCollection();
                // The collection is bound by connection name here, whereas LinkPointers passes the
                // connection object itself.
                dmcCol.es.Connection.Name = ws.CurrentProjectConnection.Name;
                dmcCol.Query.Where(dmcCol.Query.DrawingName == doc1Name);
                if (dmcCol.Query.Load())
                    dr1 = dmcCol[0];
                if (dr1 == null)
                    return null;
                // Every lookup after this point goes through ws.ActiveDrawing, so it searches
                // whichever drawing is active after this call.
                Commands.OpenDrawing(ws, dr1.DrawingPath, false);
            }
            // The stored handle string is turned into a vdHandle to look up the partner insert.
            string pointer2 = XDataFunctions.GetWCASSOC(ins1);

            if (string.IsNullOrEmpty(pointer2))
                return null;

            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(pointer2), typeof(vdInsert));


            if (ins2 == null)
                return null;

            vdFilterObject VDFilter1 = new vdFilterObject();
            VDFilter1.Types.AddItem("VDPOLYLINE");

            gPoint gIn = ws.ActiveDrawing.World2PixelMatrix.Transform(ins2.InsertionPoint);

            // This named selection is separate from the "PTRSELECT2" selection that GetOtherCable
            // uses.
            vdSelection SourceSelect = ws.ActiveDrawing.Selections.FindName("PTRSELECT");
            if (SourceSelect == null)
                SourceSelect = ws.ActiveDrawing.Selections.Add("PTRSELECT");

            SourceSelect.RemoveAll();
            gPoints gPoints = new gPoints();
            int updown = ws.ActiveDrawing.ActiveLayOut.Render.GlobalProperties.PickSize;

            System.Drawing.Point p = new System.Drawing.Point((int)gIn.x - updown / 2, (int)gIn.y - updown / 2);
            gPoints.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p));
            p = new System.Drawing.Point((int)gIn.x + updown / 2, (int)gIn.y + updown / 2);
            gPoints.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p));

            SourceSelect.Select(RenderSelect.SelectingMode.Window, gPoints);
            SourceSelect.ApplyFilter(VDFilter1);

            if (SourceSelect.Count == 0)
                return null;

            // The polyline filter ensures the first selected entity can be cast to a polyline.
            vdPolyline cable = (vdPolyline)SourceSelect[0];

            if (cable == null)
                return null;

            // As for the second cable in LinkPointers, the last vertex is resolved as a
            // destination port.
            ret = GetSrcDest.GetDest(cable.VertexList[cable.VertexList.Count - 1], ws.ActiveDrawing, ut);

            // The drawing is reopened by the file name recorded on entry, which makes it active
            // again.
            Commands.OpenDrawing(ws, currentDoc, false);
            return ret;
        }

        /// <summary>
        /// Follows the same path as GetOtherSide but returns the partner's cable itself. It does
        /// not reopen the entry drawing, so the partner's drawing may stay active after the call.
        /// </summary>
        public static vdPolyline GetOtherCable(PortDescriptionInfo pdiLeft, vdDocument VD1, Workspace ws)
        {
            Utilities ut = new Utilities(ws);

            vdInsert ins1 = (vdInsert)VD1.FindFromHandle(new vdHandle(pdiLeft.Handle), typeof(vdInsert));

            if (ins1 == null)
                return null;

            string doc1Name = string.Empty;
            if (XDataFunctions.GetWCCloseSet(ins1).EndsWith("3"))
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "DocFileName");
            else
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "LAYFILENAME");

            if (string.IsNullOrEmpty(doc1Name) || doc1Name.ToLower() == "unkn1" || doc1Name.ToLower() == "unkn2")
                return null;

            AldaVio.ProjectFile.DAL.Drawings dr1 = null;
            if (!VD1.FileName.EndsWith(doc1Name))
            {
                AldaVio.ProjectFile.DAL.DrawingsCollection dmcCol = new ProjectFile.DAL.DrawingsCollection();
                dmcCol.es.Connection.Name = ws.CurrentProjectConnection.Name;
                dmcCol.Query.Where(dmcCol.Query.DrawingName == doc1Name);
                if (dmcCol.Query.Load())
                    dr1 = dmcCol[0];
                if (dr1 == null)
                    return null;
                Commands.OpenDrawing(ws, dr1.DrawingPath, false);
            }
            string pointer2 = XDataFunctions.GetWCASSOC(ins1);

            if (string.IsNullOrEmpty(pointer2))
                return null;

            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(pointer2), typeof(vdInsert));


            if (ins2 == null)
                return null;

            vdFilterObject VDFilter1 = new vdFilterObject();
            VDFilter1.Types.AddItem("VDPOLYLINE");

            gPoint gIn = ws.ActiveDrawing.World2PixelMatrix.Transform(ins2.InsertionPoint);

            vdSelection SourceSelect = ws.ActiveDrawing.Selections.FindName("PTRSELECT2");
            if (SourceSelect == null)
                SourceSelect = ws.ActiveDrawing.Selections.Add("PTRSELECT2");

            SourceSelect.RemoveAll();
            gPoints gPoints = new gPoints();
            int updown = ws.ActiveDrawing.ActiveLayOut.Render.GlobalProperties.PickSize;

            System.Drawing.Point p = new System.Drawing.Point((int)gIn.x - updown / 2, (int)gIn.y - updown / 2);
            gPoints.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p));
            p = new System.Drawing.Point((int)gIn.x + updown / 2, (int)gIn.y + updown / 2);
            gPoints.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p));

            SourceSelect.Select(RenderSelect.SelectingMode.Window, gPoints);
            SourceSelect.ApplyFilter(VDFilter1);

            if (SourceSelect.Count == 0)
                return null;

            vdPolyline cable = (vdPolyline)SourceSelect[0];

            if (cable == null)
                return null;

            return cable;
        }
        /// <summary>
        /// Takes the pointer insert directly and returns its partner's handle as a string. For set
        /// 3 it falls back to WCAUTODOCNAMERIGHT when DocFileName is empty or unknown. It is the
        /// only variant that tells the user when the named drawing is not in the project.
        /// </summary>
        public static string GetOtherInsertHandleString(vdInsert ins1, vdDocument VD1, Workspace ws)
        {
            Utilities ut = new Utilities(ws);

            string doc1Name = string.Empty;
            if (XDataFunctions.GetWCCloseSet(ins1).EndsWith("3"))
            {
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "DocFileName");
                if (string.IsNullOrEmpty(doc1Name) || doc1Name.ToLower() == "unkn1" || doc1Name.ToLower() == "unkn2")
                    doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "WCAUTODOCNAMERIGHT");
            }
            else
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "LAYFILENAME");

            if (string.IsNullOrEmpty(doc1Name) || doc1Name.ToLower() == "unkn1" || doc1Name.ToLower() == "unkn2")
                return null;

            AldaVio.ProjectFile.DAL.Drawings dr1 = null;
            if (!VD1.FileName.EndsWith(doc1Name))
            {
                AldaVio.ProjectFile.DAL.DrawingsCollection dmcCol = new ProjectFile.DAL.DrawingsCollection();
                dmcCol.es.Connection.Name = ws.CurrentProjectConnection.Name;
                dmcCol.Query.Where(dmcCol.Query.DrawingName == doc1Name);
                if (dmcCol.Query.Load())
                    dr1 = dmcCol[0];

                if (dr1 == null)
                {
                    XtraMessageBox.Show(ws.MainForm, string.Format("Unable to find \"{0}\" in the current project, make sure this drawing is loaded into the project and can't view it's pointer.", doc1Name));
                    return null;
                }
                Commands.OpenDrawing(ws, dr1.DrawingPath, false);
                // Pending window messages are processed after the drawing opens and before the
                // partner is looked up in it.
                Application.DoEvents();
            }
            string pointer2 = XDataFunctions.GetWCASSOC(ins1);

            if (string.IsNullOrEmpty(pointer2))
                return null;

            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(pointer2), typeof(vdInsert));


            if (ins2 == null)
                return null;

            // The handle is returned as text rather than as the insert, so callers can keep it
            // after the active drawing changes.
            return ins2.Handle.ToStringValue();
        }

        /// <summary>
        /// Returns the partner insert, or null when the partner drawing or association is missing.
        /// It also returns null when the stored handle no longer matches an insert. The partner's
        /// drawing may be left active after the call.
        /// </summary>
        public static vdInsert GetOtherInsert(vdInsert ins1, vdDocument VD1, Workspace ws)
        {
            Utilities ut = new Utilities(ws);

            string doc1Name = string.Empty;
            if (XDataFunctions.GetWCCloseSet(ins1).EndsWith("3"))
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "DocFileName");
            else
                doc1Name = ut.SafeGetAttributeValueFromTagString(ins1, "LAYFILENAME");

            if (string.IsNullOrEmpty(doc1Name) || doc1Name.ToLower() == "unkn1" || doc1Name.ToLower() == "unkn2")
                return null;

            AldaVio.ProjectFile.DAL.Drawings dr1 = null;
            if (!VD1.FileName.EndsWith(doc1Name))
            {
                AldaVio.ProjectFile.DAL.DrawingsCollection dmcCol = new ProjectFile.DAL.DrawingsCollection();
                dmcCol.es.Connection.Name = ws.CurrentProjectConnection.Name;
                dmcCol.Query.Where(dmcCol.Query.DrawingName == doc1Name);
                if (dmcCol.Query.Load())
                    dr1 = dmcCol[0];
                if (dr1 == null)
                    return null;
                Commands.OpenDrawing(ws, dr1.DrawingPath, false);
            }
            string pointer2 = XDataFunctions.GetWCASSOC(ins1);

            if (string.IsNullOrEmpty(pointer2))
                return null;

            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(pointer2), typeof(vdInsert));

            return ins2;
        }


        /// <summary>
        /// Relinks a pointer with its stored partner and then makes Doc1 active again. The partner
        /// is passed as living in ws.ActiveDrawing, so LinkPointers always takes its two-drawing
        /// branch here, even when that drawing is Doc1 itself.
        /// </summary>
        public bool UpdatePointers(vdInsert pointer1, vdDocument Doc1, Workspace ws)
        {
            // Doc1's form is captured before GetOtherInsert, which may open and activate another
            // drawing.
            frmDraw fm1 = (frmDraw)Doc1.ActionControl.FindForm();


            vdInsert ins1 = GetOtherInsert(pointer1, Doc1, ws);

            if (ins1 == null)
                return false;

            // When the partner's drawing was opened, ws.ActiveDrawing is that drawing at this
            // point, which is where ins1 was found.
            bool ret = LinkPointers(pointer1, ins1, Doc1, ws.ActiveDrawing);

            // Focus and the active drawing are restored whether or not the link succeeded.
            fm1.Focus();
            ws.ActiveDrawing = Doc1;

            return ret;
        }

        /// <summary>
        /// Scans the model entities and stops at the first one that is not deleted, has xdata and
        /// has an entity type containing "pointer" in any case. An empty model gives false.
        /// </summary>
        public bool DocumentHasPointers(vdDocument doc)
        {
            bool ret = false;

            foreach (VectorDraw.Professional.vdPrimaries.vdFigure ent in doc.Model.Entities)
            {
                // Entities without xdata are skipped before their entity type is read.
                if (!ent.Deleted && ent.XProperties.Count > 0)
                {
                    string val = XDataFunctions.GetWCEntity_Type(ent);

                    if (!string.IsNullOrEmpty(val) && val.ToLower().Contains("pointer"))
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }
    }
}
