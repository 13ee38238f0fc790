/*
 * Links two pointer inserts, one per cable end, and later follows that link back to the other end.
 * LinkPointers finds the polyline under each insert with a pickbox-sized crossing selection. It
 * resolves the source port at the start of one polyline and the destination port at the end of the
 * other through GetSrcDest, then writes each insert's partner handle (WCASSOC) and port
 * attributes. The static Get* helpers read TARGET_DOCUMENT and WCASSOC from one insert, look the
 * drawing up in the project database and open it when it is not VD1, and find the partner insert,
 * its polyline or its destination port in ws.ActiveDrawing. They rely on LinkPointers having
 * written those values first.
 */
using System;
using System.IO;
using System.Linq;
using VectorDraw.Generics;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Render;
using VectorDraw.Professional;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using VectorDraw.Professional.Constants;
using DevExpress.XtraEditors;
using InputBoxes;
using AldaVio.ProjectFile.DAL;


namespace AldaVio
{
    /// <summary>
    /// Instance state is used only by LinkPointers; the static helpers take a Workspace and build
    /// their own Utilities from it.
    /// </summary>
    public class modLinkPointers
    {
        /// <summary>
        /// Supplies MainForm as the owner of the close-level mismatch message.
        /// </summary>
        Workspace ws;
        /// <summary>
        /// Built from ws once in the constructor and passed to every GetSrcDest call made by
        /// LinkPointers.
        /// </summary>
        Utilities objUtilities;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public modLinkPointers(Workspace ws)
        {
            this.ws = ws;
            objUtilities = new Utilities(this.ws);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LinkPointers(vdInsert p1, vdInsert p2, vdDocument VD1, vdDocument VD2)
        {
            bool returnval = false;
            gPoint P0;
            gPoint P1;
            vdPolyline vpline1 = null;
            vdPolyline vpline2 = null;

            PortDescriptionInfo pdiLeft;
            PortDescriptionInfo pdiRight;

            // The named selection "DOC1" is reused between calls and emptied with RemoveAll before
            // each pick, so entities from an earlier pick are not counted.
            vdSelection sel = VD1.Selections.FindName("DOC1");
            if (sel == null)
            {
                sel = VD1.Selections.Add("DOC1");
            }
            vdFilterObject filter = new vdFilterObject();

            filter.Types.AddItem("vdPolyline");

            sel.RemoveAll();
            // The insertion point is moved to pixel space so the pick window can be sized in
            // pixels, the unit of PickSize.
            gPoint P = VD1.World2PixelMatrix.Transform(p1.InsertionPoint);

            gPoints S = new gPoints();
            int pickboxSize = VD1.ActiveLayOut.Render.GlobalProperties.PickSize;
            // Example: an insert at pixel (200,150) with PickSize 6 gives corners (197,147) and
            // (203,153). Integer division means PickSize 5 gives a half-width of 2 and a 4-pixel
            // window.
            System.Drawing.Point p1Point = new System.Drawing.Point((int)P.x - pickboxSize / 2, (int)P.y - pickboxSize / 2);
            System.Drawing.Point p2Point = new System.Drawing.Point((int)P.x + pickboxSize / 2, (int)P.y + pickboxSize / 2);
            // The pixel corners are converted to view coordinates, which Select expects for the
            // window.
            S.Add(VD1.ActiveLayOut.Render.Pixel2View(p1Point));
            S.Add(VD1.ActiveLayOut.Render.Pixel2View(p2Point));

            // A crossing window catches anything touching it, and ApplyFilter then keeps only
            // vdPolyline entries. When several polylines cross the window, only the first in
            // selection order is used.
            sel.Select(RenderSelect.SelectingMode.Crossing, S);
            sel.ApplyFilter(filter);

            if (sel.Count < 1)
            {
                returnval = false;
            }
            else
            {
                if (sel[0] is vdPolyline)
                {
                    vpline1 = sel[0] as vdPolyline;
                }
                else
                {
                    return false;
                }
                // The first vertex of the polyline under p1 is kept for GetSRC later, so that
                // cable is treated as starting at its source port.
                P0 = vpline1.VertexList[0];
                // Same-document link: p2 is searched in VD1 with the same selection and filter,
                // after clearing p1's hit.
                if (VD2 == null)
                {
                    P = VD1.World2PixelMatrix.Transform(p2.InsertionPoint);
                    sel.RemoveAll();

                    S = new gPoints();
                    pickboxSize = VD1.ActiveLayOut.Render.GlobalProperties.PickSize;
                    p1Point = new System.Drawing.Point((int)P.x - pickboxSize / 2, (int)P.y - pickboxSize / 2);
                    p2Point = new System.Drawing.Point((int)P.x + pickboxSize / 2, (int)P.y + pickboxSize / 2);
                    S.Add(VD1.ActiveLayOut.Render.Pixel2View(p1Point));
                    S.Add(VD1.ActiveLayOut.Render.Pixel2View(p2Point));

                    sel.Select(RenderSelect.SelectingMode.Crossing, S);
                    sel.ApplyFilter(filter);
                    if (sel.Count < 1)
                    {
                        return false;
                    }

                    if (sel[0] is vdPolyline)
                    {
                        vpline2 = sel[0] as vdPolyline;
                    }
                    else
                    {
                        return false;
                    }

                    // The last vertex of the polyline under p2 is the point where GetDest looks
                    // for the destination port.
                    P1 = vpline2.VertexList[vpline2.VertexList.Count - 1];


                    pdiLeft = GetSrcDest.GetDest(P1, VD1,objUtilities);
                }
                else
                {
                    // Cross-document link: VD2 gets its own "DOC1" selection, matrix and render,
                    // because pixel positions belong to one view and cannot be reused across
                    // documents.
                    vdSelection sel2 = VD2.Selections.FindName("DOC1");
                    if (sel2 == null)
                    {
                        sel2 = VD2.Selections.Add("DOC1");
                    }
                    vdFilterObject filter2 = new vdFilterObject();

                    filter2.Types.AddItem("vdPolyline");

                    P = VD2.World2PixelMatrix.Transform(p2.InsertionPoint);
                    sel2.RemoveAll();

                    S = new gPoints();
                    pickboxSize = VD2.ActiveLayOut.Render.GlobalProperties.PickSize;
                    p1Point = new System.Drawing.Point((int)P.x - pickboxSize / 2, (int)P.y - pickboxSize / 2);
                    p2Point = new System.Drawing.Point((int)P.x + pickboxSize / 2, (int)P.y + pickboxSize / 2);
                    S.Add(VD2.ActiveLayOut.Render.Pixel2View(p1Point));
                    S.Add(VD2.ActiveLayOut.Render.Pixel2View(p2Point));
                    sel2.Select(RenderSelect.SelectingMode.Crossing, S);
                    sel2.ApplyFilter(filter2);
                    if (sel2.Count < 1)
                    {
                        return false;
                    }

                    if (sel2[0] is vdPolyline)
                    {
                        vpline2 = sel2[0] as vdPolyline;
                    }
                    else
                    {
                        return false;
                    }

                    P1 = vpline2.VertexList[vpline2.VertexList.Count - 1];

                    pdiLeft = GetSrcDest.GetDest(P1, VD2, objUtilities);
                }

                // The source port is always looked up in VD1 at the start vertex of p1's cable,
                // whichever branch found p2's port.
                pdiRight = GetSrcDest.GetSRC(P0, VD1, objUtilities);
                if (pdiRight == null || pdiLeft == null)
                {
                    returnval = false;
                }
                else
                {
                    // Each insert stores the other's handle string. GetOther* later reads it with
                    // GetWCASSOC and resolves it with FindFromHandle.
                    modXData.SetWCASSOC(p1, p2.Handle.ToStringValue());
                    modXData.SetWCASSOC(p2, p1.Handle.ToStringValue());

                    if (p1.XProperties.Count == 0)
                    {
                        return false;
                    }

                    // The level is the last character of the close-set string parsed as a number;
                    // a value ending in "3" gives 3. An empty close-set string makes Substring
                    // throw, and a non-digit last character makes Convert.ToInt16 throw a
                    // FormatException.
                    int closeLvl1 = Convert.ToInt16(modXData.GetWCCloseSet(p1).Substring(modXData.GetWCCloseSet(p1).Length - 1));
                    int closeLvl2 = Convert.ToInt16(modXData.GetWCCloseSet(p2).Substring(modXData.GetWCCloseSet(p2).Length - 1));



                    // Both ends must share a level; on a mismatch the user is told and nothing
                    // beyond WCASSOC is written.
                    if (closeLvl1 != closeLvl2)
                    {
                        XtraMessageBox.Show(ws.MainForm, "Source and Destination Close Set Levels do not match! Linking operation canceled!");
                        returnval = false;
                    }
                    else if (closeLvl1 >= 3)
                    {
                        // Level 3 and above use the PORT_1/SYSTEM1 attribute set. TARGET_DOCUMENT
                        // holds only the file name of the document that contains the partner: p1
                        // gets VD2's name and p2 gets VD1's, and both get VD1's name when VD2 is
                        // null.
                        if (VD2 == null)
                        {
                            p1.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                            p2.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                        }
                        else
                        {
                            p1.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD2.FileName));
                            p2.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                        }
                        // The ports cross over: p1 records the destination port found at the end
                        // of p2's cable, and p2 records the source port found at the start of p1's
                        // cable.
                        p1.SetAttribValue("PORT_1", pdiLeft.Name);
                        p2.SetAttribValue("PORT_1", pdiRight.Name);
                        p1.SetAttribValue("SYSTEM1", pdiLeft.SystemRecord.Sysname);
                        p2.SetAttribValue("SYSTEM1", pdiRight.SystemRecord.Sysname);
                        // The left port-spec and second-port attributes are blanked so values from
                        // an earlier link do not remain.
                        p1.SetAttribValue("PS_LEFT", "");
                        p2.SetAttribValue("PS_LEFT", "");
                        p1.SetAttribValue("PORT_2", "");
                        p2.SetAttribValue("PORT_2", "");
                        returnval = true;
                    }
                    else if (closeLvl1 == 2)
                    {
                        // Level 2 sets TARGET_DOCUMENT the same way as the level 3 branch, but
                        // stores ports under FROM/FROMSYSTEM.
                        if (VD2 == null)
                        {
                            p1.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                            p2.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                        }
                        else
                        {
                            p1.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD2.FileName));
                            p2.SetAttribValue("TARGET_DOCUMENT", Path.GetFileName(VD1.FileName));
                        }
                        p1.SetAttribValue("FROM", pdiLeft.Name);
                        p2.SetAttribValue("FROM", pdiRight.Name);
                        p1.SetAttribValue("FROMSYSTEM", pdiLeft.SystemRecord.Sysname);
                        p2.SetAttribValue("FROMSYSTEM", pdiRight.SystemRecord.Sysname);
                        // Only one insert of the pair gets each of these four attributes blanked.
                        p1.SetAttribValue("PS_LEFT", "");
                        p2.SetAttribValue("TOPORTSPEC", "");
                        p1.SetAttribValue("TO", "");
                        p2.SetAttribValue("TOSYSTEM", "");
                        returnval = true;
                    }

                }
            }
            // Matching levels below 2 reach here still false, with WCASSOC already written.
            return returnval;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PortDescriptionInfo GetOtherSide(PortDescriptionInfo pdiLeft, vdDocument VD1, Workspace ws)
        {
            PortDescriptionInfo returnVal = null;
            Utilities objUtilities = new Utilities(ws);

            vdInsert ins1 = (vdInsert)VD1.FindFromHandle(new vdHandle(pdiLeft.Handle), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (ins1 == null)
            {
                return null;
            }
            string drawingName = string.Empty;
            // Both branches read the same TARGET_DOCUMENT tag, so the close-set suffix does not
            // change the result.
            if (modXData.GetWCCloseSet(ins1).EndsWith("2000"))
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }
            else
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }
            // "(null)" and "[empty]", in any letter case, are treated like a missing value.
            if (string.IsNullOrEmpty(drawingName) || drawingName.ToLower() == "(null)" || drawingName.ToLower() == "[empty]")
            {
                return null;
            }

            Drawings d1 = null;
            // TARGET_DOCUMENT holds just a file name, so EndsWith against VD1's full path detects
            // a partner that lives in VD1 itself.
            if (!VD1.FileName.EndsWith(drawingName))
            {   
                DrawingsCollection drawings = new DrawingsCollection();
                drawings.es.Connection.Name = ws.CurrentProjectConnection.Name;
                // The drawing is looked up by name through the current project's connection; the
                // first loaded row is used.
                drawings.Query.Where(drawings.Query.DrawingName == drawingName);
                if (drawings.Query.Load())
                {
                    d1 = drawings[0];
                }
                if (d1 == null)
                {
                    return null;
                }
                // Lookups after this go through ws.ActiveDrawing rather than VD1. The partner is
                // searched in whichever drawing is active after the Open command, including when
                // no drawing had to be opened.
                ws.Commands.CommandRouter("Open", new object[] { d1.DrawingPath });
            }

            string handleString=modXData.GetWCASSOC(ins1);
            if (string.IsNullOrEmpty(handleString))
            { return null; }
            // The stored handle is resolved only as a vdInsert; null means the partner is not in
            // the active drawing.
            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(handleString), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (ins2 == null)
                return null;
            vdFilterObject filter = new vdFilterObject();

            filter.Types.AddItem("vdPolyline");

            // Same pickbox crossing pick as in LinkPointers, but it uses the "SEL1" selection of
            // the active drawing.
            gPoint PT = ws.ActiveDrawing.World2PixelMatrix.Transform(ins2.InsertionPoint);

            vdSelection sel = ws.ActiveDrawing.Selections.FindName("SEL1");
            if (sel == null)
            {
                sel = ws.ActiveDrawing.Selections.Add("SEL1");
            }
            sel.RemoveAll();

            gPoints S = new gPoints();
            int pickboxSize = ws.ActiveDrawing.ActiveLayOut.Render.GlobalProperties.PickSize;
            System.Drawing.Point p1Point = new System.Drawing.Point((int)PT.x - pickboxSize / 2, (int)PT.y - pickboxSize / 2);
            System.Drawing.Point p2Point = new System.Drawing.Point((int)PT.x + pickboxSize / 2, (int)PT.y + pickboxSize / 2);
            S.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p1Point));
            S.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p2Point));

            sel.Select(RenderSelect.SelectingMode.Crossing, S);

            sel.ApplyFilter(filter);
            if (sel.Count == 0)
                return null;

            vdPolyline pline = (vdPolyline)sel[0];
            if (pline == null)
                return null;

            // As for p2 in LinkPointers, the destination port sits at the last vertex of the
            // partner's cable.
            returnVal= GetSrcDest.GetDest(pline.VertexList[pline.VertexList.Count - 1], ws.ActiveDrawing,objUtilities);
            return returnVal;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static vdPolyline GetOtherCable(PortDescriptionInfo pdiLeft, vdDocument VD1, Workspace ws)
        {
            Utilities objUtilities = new Utilities(ws);

            vdInsert ins1 = (vdInsert)VD1.FindFromHandle(new vdHandle(pdiLeft.Handle), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (ins1 == null)
            {
                return null;
            }
            string drawingName = string.Empty;
            if (modXData.GetWCCloseSet(ins1).EndsWith("2000"))
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }
            else
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }

            if (string.IsNullOrEmpty(drawingName) || drawingName.ToLower() == "(null)" || drawingName.ToLower() == "[empty]")
            {
                return null;
            }

            Drawings d1 = null;
            if (!VD1.FileName.EndsWith(drawingName))
            {

                DrawingsCollection drawings = new DrawingsCollection();
                drawings.es.Connection.Name = ws.CurrentProjectConnection.Name;
                drawings.Query.Where(drawings.Query.DrawingName == drawingName);
                if (drawings.Query.Load())
                {
                    d1 = drawings[0];
                }
                if (d1 == null)
                {
                    return null;
                }

                ws.Commands.CommandRouter("Open", new object[] { d1.DrawingPath });
            }
            
            string handleString=modXData.GetWCASSOC(ins1);
            if (string.IsNullOrEmpty(handleString))
            { return null; }
            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(handleString), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (ins2 == null)
                return null;
            vdFilterObject filter = new vdFilterObject();

            filter.Types.AddItem("vdPolyline");

            gPoint PT = ws.ActiveDrawing.World2PixelMatrix.Transform(ins2.InsertionPoint);

            vdSelection sel = ws.ActiveDrawing.Selections.FindName("SEL1");
            if (sel == null)
            {
                sel = ws.ActiveDrawing.Selections.Add("SEL1");
            }
            sel.RemoveAll();

            gPoints S = new gPoints();
            int pickboxSize = ws.ActiveDrawing.ActiveLayOut.Render.GlobalProperties.PickSize;
            System.Drawing.Point p1Point = new System.Drawing.Point((int)PT.x - pickboxSize / 2, (int)PT.y - pickboxSize / 2);
            System.Drawing.Point p2Point = new System.Drawing.Point((int)PT.x + pickboxSize / 2, (int)PT.y + pickboxSize / 2);
            S.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p1Point));
            S.Add(ws.ActiveDrawing.ActiveLayOut.Render.Pixel2View(p2Point));

            sel.Select(RenderSelect.SelectingMode.Crossing, S);

            sel.ApplyFilter(filter);
            if (sel.Count == 0)
                return null;

            vdPolyline pline = (vdPolyline)sel[0];
            if (pline == null)
                return null;

            return pline;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static vdInsert GetOtherInsert(vdInsert ins1, vdDocument VD1, Workspace ws)
        {
            Utilities objUtilities = new Utilities(ws);

            string drawingName=string.Empty;
            if (modXData.GetWCCloseSet(ins1).EndsWith("2000"))
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }
            else
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
            }
            // An unset target means the insert was never linked, so there is no partner drawing to
            // open.
            if (string.IsNullOrEmpty(drawingName) || drawingName.ToLower() == "(null)" || drawingName.ToLower() == "[empty]")
            {
                return null;
            }


            Drawings d1 = null;
            if (!VD1.FileName.EndsWith(drawingName))
            {
                DrawingsCollection drawings = new DrawingsCollection();
                drawings.es.Connection.Name = ws.CurrentProjectConnection.Name;
                drawings.Query.Where(drawings.Query.DrawingName == drawingName);
                if (drawings.Query.Load())
                {
                    d1 = drawings[0];
                }
                if (d1 == null)
                {
                    return null;
                }
                // The partner is resolved afterwards in ws.ActiveDrawing, not in VD1.
                ws.Commands.CommandRouter("Open", new object[] { d1.DrawingPath });
            }
            
            string handleString=modXData.GetWCASSOC(ins1);
            if (string.IsNullOrEmpty(handleString))
            { return null; }
            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(handleString), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            return ins2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetOtherInsertHandleString(vdInsert ins1, vdDocument VD1, Workspace ws)
        {
            Utilities objUtilities = new Utilities(ws);

            string drawingName = string.Empty;
            // For close sets ending in "2000", an unset TARGET_DOCUMENT falls back to PC_DRAWING;
            // every other close set reads PJ_DRAWING instead.
            if (modXData.GetWCCloseSet(ins1).EndsWith("2000"))
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "TARGET_DOCUMENT");
                if (string.IsNullOrEmpty(drawingName) || drawingName.ToLower() == "(null)" || drawingName.ToLower() == "[empty]")
                {
                    drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "PC_DRAWING");
                }
            }
            else
            {
                drawingName = objUtilities.SafeGetAttributeValueFromTagString(ins1, "PJ_DRAWING");
            }
            if (string.IsNullOrEmpty(drawingName) || drawingName.ToLower() == "(null)" || drawingName.ToLower() == "[empty]")
            {
                return null;
            }
            

            Drawings d1 = null;
            if (!VD1.FileName.EndsWith(drawingName))
            {
                DrawingsCollection drawings = new DrawingsCollection();
                drawings.es.Connection.Name = ws.CurrentProjectConnection.Name;
                drawings.Query.Where(drawings.Query.DrawingName == drawingName);
                if (drawings.Query.Load())
                {
                    d1 = drawings[0];
                }
                if (d1 == null)
                {
                    // Unlike the other helpers, a drawing missing from the project database is
                    // reported to the user before returning null.
                    XtraMessageBox.Show(ws.MainForm, string.Format("Project Drawing {0} not found! Please reimport the drawing and try again!", drawingName));
                    return null;
                }
                Commands.OpenDrawing(ws , d1.DrawingPath, false);
                // DoEvents runs pending Windows messages queued by opening the drawing before
                // ws.ActiveDrawing is read for the handle lookup.
                Application.DoEvents();
            }
            string handleString = modXData.GetWCASSOC(ins1);
            if (string.IsNullOrEmpty(handleString))
            { return null; }
            // The handle is re-resolved so that only a handle that still names an insert in the
            // active drawing is returned.
            vdInsert ins2 = (vdInsert)ws.ActiveDrawing.FindFromHandle(new vdHandle(handleString), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (ins2 == null)
                return null;
            return ins2.Handle.ToStringValue();
        }
    }
}
