using ConnectorRouting;
using DevExpress.XtraEditors;
using InputBoxes;
using PolylineEditing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.GlobalDataAccess;

namespace AldaVio
{
    /// <summary>
    /// Instance methods share the workspace given to the constructor and the DrawTexts switch. The
    /// static helpers use only their arguments or the application's main workspace.
    /// </summary>
    public class DrawCableFunctions:IDisposable
    {
        /// <summary>
        /// Supplies the owner form for the missing-data message, the SheetPointerFunctions that
        /// link pointers, and the equipment connection and project settings read by SignalizeItem.
        /// When it is null, SignalizeItem leaves every figure untouched.
        /// </summary>
        Workspace workspace;

        private bool drawTexts;
        /// <summary>
        /// When false, CreateCableText and CreateAuxCableText return null at once, so DrawCableEx
        /// still builds all geometry and XProperties but adds no texts to the layout.
        /// </summary>
        public bool DrawTexts
        {
            get { return drawTexts; }
            set { drawTexts = value; }
        }

        /// <summary>
        /// Keeps the workspace reference and starts with text creation turned on.
        /// </summary>
        public DrawCableFunctions(Workspace ws)
        {
            workspace = ws;
            this.DrawTexts = true;

        }
        /// <summary>
        /// Picks the horizontal justification for a cable number at the end of a cable. The default
        /// is right-justified, so the text extends leftwards from the point. When the point lies on
        /// a block and is nearer that block's right edge, left justification makes the text extend
        /// rightwards, away from the block. With no active drawing or no block at the point, the
        /// default is returned.
        /// </summary>
        public static VdConstHorJust GetEndPointCableTextJustification(gPoint pt)
        {
            VdConstHorJust jus = VdConstHorJust.VdTextHorRight;
            // The method is static, so it reads the application's main workspace rather than the
            // workspace field. Without an active drawing there is nothing to search and the
            // default justification stands.
            if (Program.MainWorkSpace.ActiveDrawing ==null)
            {
                return jus;
            }

            // GetSrcDest.GetInsertFromPt looks for a block insert at the point in the active
            // drawing; a null result keeps the default.
            vdInsert ins = GetSrcDest.GetInsertFromPt(pt, Program.MainWorkSpace.ActiveDrawing);
            if (ins != null)
            {
                PointOnSide pos = PointHandSide(ins, pt);
                switch (pos)
                {
                    case PointOnSide.LefthandSide:
                        break;
                    case PointOnSide.RighthandSide:
                        jus = VdConstHorJust.VdTextHorLeft;
                        break;
                    default:
                        break;
                }
            }
            return jus;
        }

        /// <summary>
        /// Start-of-cable counterpart of GetEndPointCableTextJustification. It is left-justified by
        /// default and switches to right-justified when the point is on a block nearer that block's
        /// left edge, so in both methods the number extends away from the block.
        /// </summary>
        public static VdConstHorJust GetStartPointCableTextJustification(gPoint pt)
        {
            VdConstHorJust jus = VdConstHorJust.VdTextHorLeft;
            if (Program.MainWorkSpace.ActiveDrawing == null)
            {
                return jus;
            }

            vdInsert ins = GetSrcDest.GetInsertFromPt(pt, Program.MainWorkSpace.ActiveDrawing);
            if (ins != null)
            {
                PointOnSide pos = PointHandSide(ins, pt);
                switch (pos)
                {
                    case PointOnSide.LefthandSide:
                        jus = VdConstHorJust.VdTextHorRight;
                        break;
                    case PointOnSide.RighthandSide:
                        break;
                    default:
                        break;
                }
            }
            return jus;
        }

        /// <summary>
        /// Classifies a point as nearer the left or the right edge of a figure's bounding box by
        /// horizontal distance only. Each comparison point shares the checked point's y, so
        /// Distance2D reduces to the x difference, and ties count as right. Example: a box spanning
        /// x 0 to 10 gives left for x 3 (3 against 7), right for x 5 (5 against 5), and left for x
        /// -2 (2 against 12), so points outside the box are classified too.
        /// </summary>
        public static PointOnSide PointHandSide(vdFigure Fig, gPoint PtToCheck)
        {

            VectorDraw.Geometry.Box box = Fig.BoundingBox;
            double dist1 = PtToCheck.Distance2D(new gPoint(box.UpperLeft.x, PtToCheck.y));
            double dist2 = PtToCheck.Distance2D(new gPoint(box.LowerRight.x, PtToCheck.y));
            if (dist1 < dist2)
            {
                return PointOnSide.LefthandSide;
            }
            else
            {
                return PointOnSide.RighthandSide;
            }
        }

        /// <summary>
        /// Same left/right test as PointHandSide, applied to the block's own insertion point, which
        /// tells on which side of its extents the block was based.
        /// </summary>
        public static PointOnSide InsertBasePointSide(vdInsert ins)
        {
            VectorDraw.Geometry.Box box = ins.BoundingBox;
            double dist1 = ins.InsertionPoint.Distance2D(new gPoint(box.UpperLeft.x, ins.InsertionPoint.y));
            double dist2 = ins.InsertionPoint.Distance2D(new gPoint(box.LowerRight.x, ins.InsertionPoint.y));
            if (dist1 < dist2)
            {
                return PointOnSide.LefthandSide;
            }
            else
            {
                return PointOnSide.RighthandSide;
            }
        }


        /// <summary>
        /// Draws a polyline representing a cable with specified parameters including text positioning and terminal connections.
        /// </summary>
        /// <param name="CableNumber">The identifier label for the cable.</param>
        /// <param name="cbi">Contains cable drawing parameters such as positioning, styling, and terminal information.</param>
        /// <param name="SrcIns">Source terminal insertion point for cable start.</param>
        /// <param name="DestIns">Destination terminal insertion point for cable end.</param>
        /// <param name="VD">The VectorDraw document for graphics context.</param>
        /// <returns>A vdPolyline representing the drawn cable, or null if drawing fails.</returns>
        public vdPolyline DrawCableEx(string CableNumber, DrawCableInfo cbi, vdInsert SrcIns, vdInsert DestIns, vdDocument VD)
        {
            //Set the new entity as a polyline
            vdPolyline ent = new vdPolyline();
            // DrawCableEx works in phases on one vertex list that starts as [start, end]. The
            // source side (bubble, buss flag, one branch per extra source row) goes in after the
            // start, and the destination side (one branch per extra destination row) goes in
            // before the end. The route between the two tie points is then spliced in after the
            // last source vertex, and the stored indexes are corrected. Outside the pointer branch
            // the polyline is only tied to the document for defaults and is never added to the
            // layout here; the caller receives it unattached.
            ent.SetUnRegisterDocument(VD);
            ent.setDocumentDefaults();
            // The stored indexes are cleared first. SrcYPointIndex is set once the source side is
            // built, and DestYPointIndex only in Normal bubble mode at the end, so other modes
            // return with DestYPointIndex at 0.
            cbi.DestYPointIndex = 0;
            cbi.SrcYPointIndex = 0;
            Vertexes vts = new Vertexes();
            bool overrideDestAuxPos = false;
            // In the main path, index 0 stays the start point and the last index stays the end
            // point, because every later insertion lands between them. That is what lets the code
            // read vts[0] and vts[vts.Count - 1] as the two ends throughout.
            vts.Add(new gPoint(cbi.StartPoint));


            // POS1 is the first XProperty added and holds the fixed text POS2; GetCableBubbleTexts
            // later inspects the total XProperty count.
            DrawCableFunctions.AddXProperty(VD, ent, "POS1", "POS2");
            vts.Add(new gPoint(cbi.EndPoint));

            ent.VertexList = vts;
            // angle is a horizontal distance: in the Middle case with several sources it holds the
            // converted SrcYPointOffset, and branch legs subtract it from tempPt.x to land back on
            // the trunk. yDirectionMultiplier signs the buss-flag y offsets on the source side,
            // and bussYMultiplier signs those on the destination side.
            double angle = 0;
            double yDirectionMultiplier = 1;
            double bussYMultiplier = 1;

            if (cbi.CableRelationship != DrawCableInfo.CableRelationships.OneToOne && cbi.YPointPosition == DrawCableInfo.YpointPositions.Bottom)
            {
                yDirectionMultiplier = 1;
            }
            if (cbi.CableRelationship != DrawCableInfo.CableRelationships.OneToOne && cbi.YPointPosition == DrawCableInfo.YpointPositions.Top)
            {
                yDirectionMultiplier = -1;
            }
            // Multiplier is forced to 1, so every cbi.Multiplier term below offsets in +x. The
            // text methods therefore never take their Multiplier == -1 branch during this call.
            cbi.Multiplier = 1;
            // Auto is replaced by a concrete Top or Bottom below so the source-side switch can use
            // it. The original value is put back after the source side and again before routing,
            // so the serialised cbi keeps the caller's setting.
            DrawCableInfo.YpointPositions originalYPointPos = cbi.YPointPosition;
            switch (cbi.YPointPosition)
            {
                case DrawCableInfo.YpointPositions.Top:
                    yDirectionMultiplier = -1;
                    bussYMultiplier = -1;
                    break;
                case DrawCableInfo.YpointPositions.Bottom:
                    yDirectionMultiplier = 1;
                    bussYMultiplier = 1;
                    break;
                // Auto chooses by the heights of the two ends. A start at or above the end (start
                // y 10, end y 4) gives Bottom with the destination buss sign -1. A start below the
                // end gives Top with the destination buss sign +1.
                case DrawCableInfo.YpointPositions.Auto:
                    if (cbi.StartPoint.y >= cbi.EndPoint.y)
                    {
                        yDirectionMultiplier = 1;
                        bussYMultiplier = -1;
                        cbi.YPointPosition = DrawCableInfo.YpointPositions.Bottom;
                    }
                    else
                    {
                        yDirectionMultiplier = -1;
                        bussYMultiplier = 1;
                        cbi.YPointPosition = DrawCableInfo.YpointPositions.Top;
                    }
                    break;
                default: break;
            };

            vts = null;
            vts = ent.VertexList;
            // Pointer mode for a one-to-one cable draws a short stub at each end instead of a line
            // between the ends. Both stubs are tagged as cables in XData, a pointer block is
            // placed on each stub, and the two pointers are linked.
            if (cbi.ReplaceWithPointers && cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne)
            {
                // Rubberband mode returns the polyline at once, before the data check, with no
                // stubs, texts, pointers or layout entry.
                if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Rubberband)
                {
                    vts.Add(cbi.StartPoint);
                    vts.Add(cbi.EndPoint);
                    ent.VertexList = vts;
                    ent.Update();
                    return ent;
                }

                // The terminal offsets set the stub lengths and the pointer style names the block
                // file. An empty style or a zero offset therefore stops here with a translated
                // message and null, before anything has been added to the document.
                if (string.IsNullOrEmpty(cbi.DefaultPointerStyle) || cbi.SrcTerminalOffset == 0 || cbi.DestTerminalOffset == 0)
                {
                    XtraMessageBox.Show(workspace.MainForm,
                        AldaVio.Translation.xlate.TR("Missing Data - Please check the insert styles settings then try again")
                );

                    return null;
                }

                // The destination stub is a horizontal segment that ends at EndPoint and starts
                // DestTerminalOffset (converted by MathEx.DivideByOneHundred) to its left. With
                // end x 20 and a converted offset of 1.5, it runs from x 18.5 to 20.
                vdPolyline pLineSrcInsLine = new vdPolyline();
                pLineSrcInsLine.SetUnRegisterDocument(VD);
                pLineSrcInsLine.setDocumentDefaults();
                pLineSrcInsLine.VertexList.Add(new gPoint(cbi.EndPoint.x -
                    MathEx.DivideByOneHundred(cbi.DestTerminalOffset), cbi.EndPoint.y));

                pLineSrcInsLine.VertexList.Add(cbi.EndPoint);

                // Each stub gets the full serialised DrawCableInfo in the same XWCDATA_4 record
                // that a normal cable receives at the end of this method.
                XDataFunctions.SetWCXD(pLineSrcInsLine, XDataFunctions.XAppNames.XWCDATA_4, null, null, null, cbi.ToString(), null, null, null, AldaVioVersionNumber.AldaVio6.ToString());

                pLineSrcInsLine.Update();

                SignalizeItem(pLineSrcInsLine, cbi, VD, SignalLayers.BaseLayer);

                // The captions here are the literal tag words, not the cable number. The stub's
                // outer vertex gets a start text (atStart true) and its inner vertex an end text;
                // atStart decides the placement in the Bubble location.
                CreateCableText(VD, cbi, "DestCableTag", pLineSrcInsLine.VertexList[0],
                    VdConstHorJust.VdTextHorLeft, true);

                CreateCableText(VD, cbi, "DestCableTag", pLineSrcInsLine.VertexList[1],
                    VdConstHorJust.VdTextHorRight, false);

                if (cbi.DisplayAuxText)
                {
                    CreateAuxCableText(VD, cbi, "DestAuxCable", pLineSrcInsLine.VertexList[0],
               VdConstHorJust.VdTextHorLeft, true);

                    CreateAuxCableText(VD, cbi, "DestAuxCable", pLineSrcInsLine.VertexList[1],
                   VdConstHorJust.VdTextHorRight, false);
                }

                // The main polyline is reused as the source stub: its vertexes are cleared and
                // replaced by StartPoint and a point SrcTerminalOffset to its right. With start x
                // 10 and a converted offset of 1.5, it spans x 10 to 11.5.
                vts.RemoveAll();
                vts.Add(cbi.StartPoint);
                vts.Add(new gPoint(cbi.StartPoint.x +
                    MathEx.DivideByOneHundred(cbi.SrcTerminalOffset), cbi.StartPoint.y));
                SignalizeItem(ent, cbi, VD, SignalLayers.BaseLayer);

                CreateCableText(VD, cbi, "SrcCableTag", vts[0], VdConstHorJust.VdTextHorLeft, true);
                CreateCableText(VD, cbi, "SrcCableTag", vts[1],
                    VdConstHorJust.VdTextHorRight, false);

                if (cbi.DisplayAuxText)
                {
                    CreateAuxCableText(VD, cbi, "SrcAuxCable", vts[0], VdConstHorJust.VdTextHorLeft, true);
                    CreateAuxCableText(VD, cbi, "SrcAuxCable", vts[1],
                        VdConstHorJust.VdTextHorRight, false);
                }

                XDataFunctions.SetWCXD(ent, XDataFunctions.XAppNames.XWCDATA_4, null, null, null, cbi.ToString(), null, null, null, AldaVioVersionNumber.AldaVio6.ToString());

                // The pointer blocks go at the outer end of each stub: the source pointer at
                // vertex 1 of the source stub, and the destination block at vertex 0 of the
                // destination stub. Both are placed through the document's insert command before
                // the stubs themselves are added to the layout.
                vdInsert srcPointer = DrawCableFunctions._Create_Pointer_Insert(cbi, VD, ent);
                vdInsert destPointer = DrawCableFunctions._Create_Insert(cbi, VD, pLineSrcInsLine);

                VD.ActiveLayOut.Entities.AddItem(pLineSrcInsLine);
                VD.ActiveLayOut.Entities.AddItem(ent);

                SheetPointerFunctions sht = new SheetPointerFunctions(workspace);
                // A pointer style whose name contains "left", in any letter case, reverses both
                // stubs and swaps the arguments to LinkPointers, so the pair is linked from the
                // destination side.
                if (cbi.DefaultPointerStyle.ToLower().Contains("left"))
                {
                    ent.VertexList.Reverse();
                    ent.Update();
                    pLineSrcInsLine.VertexList.Reverse();
                    pLineSrcInsLine.Update();
                    sht.LinkPointers(destPointer, srcPointer, VD, null);
                }
                else
                {
                    sht.LinkPointers(srcPointer, destPointer, VD, null);
                }
                // Pointer mode also returns null after drawing; the stubs and pointers are already
                // in the layout at this point.
                return null;
            }


            // YPointY and tempPt carry the source trunk x and the source tie point through the
            // steps below.
            double YPointY;
            Vertex tempPt;
            tempPt = null;
            int HorizontalVertexes;
            int VerticalVertexes;
            HorizontalVertexes = 0;
            VerticalVertexes = 0;
            // HorizontalVertexes is the number of source rows and VerticalVertexes the number of
            // destination rows. A count of 1 adds no branches on that side. OneToOne and OneToMany
            // are drawn with a Middle tie point, and relationships not listed keep both counts at
            // 0.
            switch (cbi.CableRelationship)
            {
                case DrawCableInfo.CableRelationships.OneToOne:
                    HorizontalVertexes = 1;
                    VerticalVertexes = 1;
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Middle;
                    break;
                case DrawCableInfo.CableRelationships.OneToMany:
                    HorizontalVertexes = 1;
                    VerticalVertexes = cbi.DestCount;
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Middle;
                    break;
                case DrawCableInfo.CableRelationships.ManyToOne:
                    HorizontalVertexes = cbi.SrcCount;
                    VerticalVertexes = 1;
                    break;
                case DrawCableInfo.CableRelationships.ManyToMany:
                    HorizontalVertexes = cbi.SrcCount;
                    VerticalVertexes = cbi.DestCount;
                    break;
                default:
                    break;
            };

            angle = 0;
            if (cbi.ShowBubbles)
            {
                // YPointY is the x of the source trunk, the vertical line that the source rows
                // join: the start x plus twice Hoffset, plus the bubble width when bubbles show.
                // Example: start x 10 with converted Hoffset 0.5 and Width 2 gives 10 + 2 + 1 = 13
                // with bubbles, or 11 without.
                YPointY = cbi.Multiplier * (vts[0].x + MathEx.DivideByOneHundred(cbi.Width) + MathEx.DivideByOneHundred(cbi.Hoffset) * 2);
            }
            else
            {
                YPointY = cbi.Multiplier * (vts[0].x + MathEx.DivideByOneHundred(cbi.Hoffset) * 2);
            }

            // Index after which the source-side vertexes are inserted. It starts at the start
            // point and moves past each bubble, whose helpers return the index of their last
            // inserted vertex.
            int srcHshiftVertxIndex = 0;
            // tempPt is the source tie point where the routed path starts. Top puts it level with
            // the start row, or raised by (rows - 1) × SrcVSpacing plus BussFlagYDist when the
            // buss flag shows. With 3 rows, spacing 1 and flag distance 0.25, that is start y +
            // 2.25.
            switch (cbi.YPointPosition)
            {
                case DrawCableInfo.YpointPositions.Top:
                    if (cbi.ShowBussFlag)
                    {
                        tempPt = new Vertex(YPointY,
                            vts[0].y + (HorizontalVertexes - 1) * MathEx.DivideByOneHundred(cbi.SrcVSpacing) + MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0);
                    }
                    else
                    {
                        tempPt = new Vertex(YPointY,
                            vts[0].y, 0);
                    }
                    break;
                // In the Middle case with one source, the tie point is the start point itself.
                // With several sources it sits at the midpoint of the source rows, SrcYPointOffset
                // right of the trunk. Example: 3 rows, spacing 1 and start y 8 give y 7, and angle
                // takes the same offset so branches step back to the trunk x.
                case DrawCableInfo.YpointPositions.Middle:
                    if(cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne)
                    {
                        tempPt = new Vertex(cbi.StartPoint);
                        angle = 0;
                    }
                    else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                    {
                        tempPt = new Vertex(cbi.StartPoint);
                        angle = 0;
                    }
                    else
                    {
                        tempPt = new Vertex(YPointY + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.SrcYPointOffset),
                        vts[0].y - (HorizontalVertexes - 1) * MathEx.DivideByOneHundred(cbi.SrcVSpacing) / 2.0, 0);
                        angle = MathEx.DivideByOneHundred(cbi.SrcYPointOffset);
                    }
                    break;
                // Bottom puts the tie point at the lowest source row, (rows - 1) × SrcVSpacing
                // below the start, and lowers it further by BussFlagYDist with a buss flag. With 3
                // rows, spacing 1 and start y 8, that is y 6, or 5.75 with a flag distance of
                // 0.25.
                case DrawCableInfo.YpointPositions.Bottom:
                    if (cbi.ShowBussFlag)
                    {
                        tempPt = new Vertex(YPointY, vts[0].y - (HorizontalVertexes - 1) * MathEx.DivideByOneHundred(cbi.SrcVSpacing) - MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0);
                    }
                    else
                    {
                        tempPt = new Vertex(YPointY, vts[0].y - (HorizontalVertexes - 1) * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0);
                    }
                    break;
                default:
                    break;
            }
                        
            // A bubble is drawn only when Height is non-zero. The instance
            // RecDrawCableExSecondPass puts a full bubble right after the start point and returns
            // 10, the index of its last vertex, so the source branches go in after it.
            if (cbi.ShowBubbles)
            {
                if (cbi.Height != 0)//for rectangluar bubbles
                {
                    srcHshiftVertxIndex=RecDrawCableExSecondPass(VD, null, ent, 0, cbi);
                    if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
                    {
                        // Both texts start at the start point with atStart true. In the Bubble
                        // location this centres them inside the start bubble; Over and Under place
                        // them just above or below the start point.
                        CreateCableText(VD, cbi, CableNumber, new gPoint(vts[0]),
                        VdConstHorJust.VdTextHorLeft, true);

                        CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[0]),
                            VdConstHorJust.VdTextHorLeft, true);

                       
                    }
                }
            }
            else
            {

                // Without bubbles, the cable number goes once at the start point, justified away
                // from any block there, for OneToOne, OneToMany, OneToTerminal and TerminalToOne
                // cables and for multi-entry cables. A backwards cable gets no start text here.
                // The remaining many-source cables label the tie point instead.
                if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
                {
                    if ((cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry) ||
                        (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany) ||
                        (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne) ||
                        (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToTerminal) ||
                        (cbi.CableRelationship == DrawCableInfo.CableRelationships.TerminalToOne))
                    {
                        if (!cbi.DrawBackwards)
                        {
                            VdConstHorJust just = DrawCableFunctions.GetStartPointCableTextJustification(vts[0]);
                            CreateCableText(VD, cbi, CableNumber, new gPoint(vts[0]), just, true);
                            CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[0]), just, true);
                        }
                    }
                    else
                    {
                        CreateCableText(VD, cbi, CableNumber, tempPt, VdConstHorJust.VdTextHorLeft, true);
                        CreateAuxCableText(VD, cbi, CableNumber, tempPt, VdConstHorJust.VdTextHorLeft, true);
                    }
                }


                
            }

            //Horizontal vertixes
            if (HorizontalVertexes != 1)
            {
                // For any source count other than 1, the start row is joined to the tie point.
                // Without a flag this takes two vertexes: the trunk at the start row, then tempPt.
                // With a buss flag off Middle it takes three, and the corner is cut diagonally.
                if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                {
                    // The flag jog stops the start row BussFlagXDist short of the trunk, then cuts
                    // diagonally to the trunk BussFlagYDist away from the row, in the direction
                    // set by yDirectionMultiplier, before continuing to tempPt.
                    vts.InsertAt(srcHshiftVertxIndex + 1, new Vertex(YPointY - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.BussFlagXDist), vts[0].y, 0));
                    vts.InsertAt(srcHshiftVertxIndex + 2, new Vertex(YPointY, vts[0].y - yDirectionMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0));
                    vts.InsertAt(srcHshiftVertxIndex + 3, new Vertex(tempPt));
                }
                else
                {
                    vts.InsertAt(srcHshiftVertxIndex + 1, new Vertex(YPointY, vts[0].y, 0));
                    vts.InsertAt(srcHshiftVertxIndex + 2, new Vertex(tempPt));
                }
            }


            if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
            {
                // REFPT records the index where tempPt sits. It is the only name starting with REF
                // that DrawCableEx writes, so it is what GetCableBubbleTexts finds when it scans
                // for that prefix.
                DrawCableFunctions.AddXProperty(VD, ent, "REFPT", vts.FindVertexPoint(tempPt).ToString());
            }
            // startIdx is the insertion cursor for the extra source rows. Each
            // InsertAt(startIdx++) places the next branch vertex and moves the cursor on, keeping
            // the branch vertexes in drawing order.
            int startIdx = srcHshiftVertxIndex + 3;
            //Vertical vertixes
            for (int i = 1; i < HorizontalVertexes; i++)
            {
                // Wind keeps the index of row i's end vertex so the multi-entry text can be placed
                // on it.
                int Wind = 0;
                if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                {
                    vts.InsertAt(startIdx++, new Vertex(YPointY,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing) - yDirectionMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0));
                    vts.InsertAt(startIdx++, new Vertex(YPointY - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.BussFlagXDist),
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));
                }
                else
                {
                    // Without a flag the branch meets the trunk at tempPt.x - angle. angle is 0
                    // for Top and Bottom and equals the Middle offset otherwise, so wherever
                    // branches are drawn this is YPointY.
                    vts.InsertAt(startIdx++, new Vertex(tempPt.x - cbi.Multiplier  * angle,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));
                }


                // With bubbles, RecDrawCableExSecondPass2 draws the lower half heading out and
                // RecDrawCableExHalfBubble draws the upper half heading back, closing one bubble
                // per row. Example without a flag: start x 10, Hoffset 0.5 and Width 2 give trunk
                // x 13. The lower half runs from 12.5 to 10.5 and the upper half from 10.5 to
                // 12.5. The row end is inserted at startIdx without advancing it.
                if (cbi.ShowBubbles)
                {
                    srcHshiftVertxIndex = RecDrawCableExSecondPass2(VD, null, ent, startIdx - 1, cbi);
                    startIdx = srcHshiftVertxIndex + 1;
                    vts.InsertAt(startIdx, new Vertex(vts[0].x,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));
                    Wind = startIdx;
                }
                else
                {
                    Wind = startIdx;
                    vts.InsertAt(startIdx++, new Vertex(vts[0].x,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));
                }

                if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
                {
                    // SREFi stores the index of row i's end vertex. Without bubbles the cursor has
                    // already moved past that vertex, hence startIdx - 1; with bubbles the cursor
                    // was not advanced. These indexes are taken before routing, and some are
                    // extended with the end index later.
                    if (!cbi.ShowBubbles)
                    {
                        int destPtIdx = startIdx - 1;
                        DrawCableFunctions.AddXProperty(VD, ent, "SREF" + i.ToString(), destPtIdx.ToString());
                    }
                    else
                    {
                        DrawCableFunctions.AddXProperty(VD, ent, "SREF" + i.ToString(), startIdx.ToString());
                    }
                }

                // Multi-entry cables also label every source row end, left-justified as a start
                // text.
                if ((cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal) &&
                    (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry))
                {
                    CreateCableText(VD, cbi, CableNumber, new gPoint(vts[Wind]), VdConstHorJust.VdTextHorLeft, true);

                    CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[Wind]), VdConstHorJust.VdTextHorLeft, true);
                }

                // RecDrawCableExHalfBubble returns its ptr unchanged when Height is 0, so the
                // cursor then simply moves past the row end.
                if (cbi.ShowBubbles)
                {
                    srcHshiftVertxIndex = RecDrawCableExHalfBubble(VD, null, ent, startIdx, cbi);
                    startIdx = srcHshiftVertxIndex + 1;
                }
                // The return leg to the trunk at row i mirrors the outbound jog. It is followed by
                // a copy of tempPt, so the next branch, and later the routed path, starts from the
                // tie point.
                if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                {
                    vts.InsertAt(startIdx++, new Vertex(YPointY - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.BussFlagXDist),
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));

                    vts.InsertAt(startIdx++, new Vertex(YPointY,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing) - yDirectionMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0));
                }
                else
                {
                    vts.InsertAt(startIdx++, new Vertex(tempPt.x - cbi.Multiplier * angle,
                        vts[0].y - i * MathEx.DivideByOneHundred(cbi.SrcVSpacing), 0));
                }

                vts.InsertAt(startIdx++, new Vertex(tempPt));
            }



            // The end point is last here, so Count - 2 is the final copy of tempPt, the last
            // source-side vertex. The routed path is later spliced in right after this index,
            // which is also saved into the cable data.
            cbi.SrcYPointIndex = vts.Count - 2;
            cbi.YPointPosition = originalYPointPos;

            //Set the point for the INs to tie to
            Vertex pntInsTie2 = null;
            cbi.Multiplier = 1;
            int endVertxIndex = vts.Count - 1;
            // VSpacing is the horizontal distance from the end point back to the destination
            // trunk: the bubble width plus twice Hoffset. It is changed below when bubbles are
            // off.
            double VSpacing = MathEx.DivideByOneHundred(cbi.Width) + MathEx.DivideByOneHundred(cbi.Hoffset) * 2.0;

            // The destination trunk x depends on bubbles. With bubbles it is the end x minus Width
            // minus twice Hoffset (end x 20, Width 2, Hoffset 0.5 give 17). Without bubbles it is
            // the end x itself for OneToOne, OneToTerminal and TerminalToOne, and otherwise the
            // end x minus twice Hoffset (19).
            if (cbi.ShowBubbles)
            {
                YPointY = vts[endVertxIndex].x - MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Hoffset) * 2;
            }
            else
            {
                if(cbi.CableRelationship == DrawCableInfo.CableRelationships.TerminalToOne || 
                    cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne || 
                    cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToTerminal)
                {
                    YPointY = vts[endVertxIndex].x;
                    // VSpacing 0 keeps the final leg's vertexes at the end's own x for these
                    // relationships.
                    VSpacing = 0;
                }
                else
                {
                    YPointY = vts[endVertxIndex].x - MathEx.DivideByOneHundred(cbi.Hoffset) * 2.0;
                    VSpacing = MathEx.DivideByOneHundred(cbi.Hoffset) * 2.0;
                }

            }



            //set the default pos
            if(originalYPointPos == DrawCableInfo.YpointPositions.Auto)
            {
                if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne)
                {
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Middle;
                }
                else if(cbi.StartPoint.y >= cbi.EndPoint.y)
                {
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Top;
                }
                else
                {
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Bottom;
                }
            }
            // ManyToOne, and TerminalToOne with a buss flag, tie in the Middle on the destination
            // side whatever position was requested.
            if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne ||
                (cbi.CableRelationship == DrawCableInfo.CableRelationships.TerminalToOne && cbi.ShowBussFlag))
            {
                    cbi.YPointPosition = DrawCableInfo.YpointPositions.Middle;
            }
            // pntInsTie2 is the destination tie point where the routed path ends. It is computed
            // like tempPt, but from the end point with DestVSpacing, DestYPointOffset and
            // BussFlagYDist. A position outside the three cases leaves it null, which switches
            // routing to the plain start-to-end form.
            switch (cbi.YPointPosition)
            {
                case DrawCableInfo.YpointPositions.Top:
                    if (cbi.ShowBussFlag)
                    {
                        pntInsTie2 = new Vertex(YPointY, vts[endVertxIndex].y + MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0);
                    }
                    else
                    {
                        pntInsTie2 = new Vertex(YPointY, vts[endVertxIndex].y, 0);
                    }
                    break;
                case DrawCableInfo.YpointPositions.Middle:
                    if (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne)
                    {
                        pntInsTie2 = new Vertex(cbi.EndPoint);
                    }
                    else
                    {
                        // Example: 3 destination rows, DestVSpacing 1 and end y 5 put the Middle
                        // tie point at y 4, DestYPointOffset left of the trunk.
                        pntInsTie2 = new Vertex(YPointY - MathEx.DivideByOneHundred(cbi.DestYPointOffset), vts[endVertxIndex].y - (VerticalVertexes - 1) * MathEx.DivideByOneHundred(cbi.DestVSpacing) / 2.0, 0);
                    }
                    break;
                case DrawCableInfo.YpointPositions.Bottom:
                    if (cbi.ShowBussFlag)
                    {
                        pntInsTie2 = new Vertex(YPointY, vts[endVertxIndex].y - (VerticalVertexes - 1) * MathEx.DivideByOneHundred(cbi.DestVSpacing) - MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0);
                    }
                    else
                    {
                        pntInsTie2 = new Vertex(YPointY, vts[endVertxIndex].y - (VerticalVertexes - 1) * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0);
                    }
                    break;
                default:
                    break;
            }
           
            // For several destination rows, the end side is built with every insert placed just
            // before the end point, so vts[vts.Count - 1] stays the end and each row is measured
            // from it. Rows run from i = rows - 1 down to 0, each an out-and-back branch from the
            // tie point to the end's x and back. Row i lies i × DestVSpacing below the end.
            if (VerticalVertexes != 1)
            {
                // The tie point is inserted first, directly after the last source vertex, so the
                // branches hang off it and routing has a vertex to end at.
                vts.InsertAt(endVertxIndex, new Vertex(pntInsTie2));
                startIdx = srcHshiftVertxIndex;
                for (int i = VerticalVertexes - 1; i >= 0; i--)
                {
                    if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                    {
                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing,
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing) - bussYMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0.0));
                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - (VSpacing - MathEx.DivideByOneHundred(cbi.BussFlagXDist)),
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0.0));
                    }
                    else
                    {
                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing,
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0.0));
                    }

                    // With bubbles, the upper half is drawn heading out from the trunk and the
                    // lower half heading back after the row end. With end x 20, Width 2 and
                    // Hoffset 0.5, the trunk is at 17 and both halves span 17.5 to 19.5.
                    if (cbi.ShowBubbles)
                    {
                        srcHshiftVertxIndex = RecDrawCableExHalfBubble(VD, null, ent, vts.Count - 2, cbi);
                    }

                    // The row end sits at the end point's x; end (20, 5) with DestVSpacing 1 puts
                    // row 2 at (20, 3).
                    vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x,
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0.0));



                    // Multi-entry cables label every destination row end, which is at Count - 2
                    // just after that vertex is inserted.
                    if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
                    {
                        if (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry)
                        {
                            CreateCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 2].VertexPoint), VdConstHorJust.VdTextHorRight, false);
                            CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 2].VertexPoint), VdConstHorJust.VdTextHorRight, false);
                        }
                        else
                        {
                            //only draw at the first one use the YPints attrib location
                            if (overrideDestAuxPos == false)
                            {
                                CreateCableText(VD, cbi, CableNumber, pntInsTie2, VdConstHorJust.VdTextHorRight, false);
                                CreateAuxCableText(VD, cbi, CableNumber, pntInsTie2, VdConstHorJust.VdTextHorRight, false);
                                overrideDestAuxPos = true;
                            }
                        }
                    }


                    // DREFi values have the form "|" followed by the vertex count at this moment,
                    // and they are shifted after routing. ManyToMany only appends to an existing
                    // DREFi entry, and AppendToXProperty does nothing when the name is missing.
                    // OneToMany appends for row 0 and adds a new entry for every other row.
                    if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
                    {
                        if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany)
                        {
                            DrawCableFunctions.AppendToXProperty(VD, ent, "DREF" + i.ToString(), "|" + System.Convert.ToString(vts.Count));
                        }
                        else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                        {
                            if (i == 0)
                            {
                                DrawCableFunctions.AppendToXProperty(VD, ent, "DREF" + i.ToString(), "|" + System.Convert.ToString(vts.Count));
                            }
                            else
                            {
                                DrawCableFunctions.AddXProperty(VD, ent, "DREF" + i.ToString(), "|" + System.Convert.ToString(vts.Count));
                            }
                        }
                    }

                    if (cbi.ShowBubbles)
                    {
                        srcHshiftVertxIndex = RecDrawCableExSecondPass2(VD, null, ent, vts.Count - 2, cbi);
                    }
                    if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                    {
                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing + MathEx.DivideByOneHundred(cbi.BussFlagXDist),
                               vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0.0));

                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing,
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing) - bussYMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0.0));

                        vts.InsertAt(vts.Count - 1, new Vertex(pntInsTie2));
                    }
                    else
                    {
                        vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing,
                            vts[vts.Count - 1].y - i * MathEx.DivideByOneHundred(cbi.DestVSpacing), 0.0));
                        vts.InsertAt(vts.Count - 1, new Vertex(pntInsTie2));
                    }
                }



                //add the first one
                if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
                {
                    // After the loop, the last copy of the tie point is joined through the trunk
                    // to the end's own row and then to the end point. The same diagonal flag cut
                    // is used when a buss flag shows.
                    vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing, vts[vts.Count - 1].y - bussYMultiplier * MathEx.DivideByOneHundred(cbi.BussFlagYDist), 0.0));
                    vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing + MathEx.DivideByOneHundred(cbi.BussFlagXDist), vts[vts.Count - 1].y, 0.0));
                }
                else
                {
                    vts.InsertAt(vts.Count - 1, new Vertex(vts[vts.Count - 1].x - VSpacing, vts[vts.Count - 1].y, 0.0));
                }
            }

            //Add the last vertex to finish the polyline
            if (cbi.ShowBubbles)
            {
                // A full bubble is placed in front of the end point by the three-argument
                // RecDrawCableExSecondPass, which builds leftwards from the vertex it is given;
                // the five-argument overload builds rightwards from the start.
                if (cbi.Height != 0)//rectangular bubbles
                {
                    RecDrawCableExSecondPass(cbi, ent, vts.Count - 1);
                }
            }

            // With a single destination row, the number goes at the end point: justified away from
            // any block there, or left-justified for a backwards cable. OneToMany and ManyToMany
            // cables in default entry mode label the tie point instead.
            if ((VerticalVertexes == 1) && (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal))
            {
                if ((cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry) ||
                    (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne) ||
                    (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne) ||
                    (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToTerminal) ||
                    (cbi.CableRelationship == DrawCableInfo.CableRelationships.TerminalToOne))
                {
                    if (!cbi.DrawBackwards)
                    {
                        VdConstHorJust just = DrawCableFunctions.GetEndPointCableTextJustification(new gPoint(vts[vts.Count - 1].VertexPoint));
                        CreateCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 1].VertexPoint), just, false);
                        CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 1].VertexPoint), just, false);
                    }
                    else
                    {
                        CreateCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 1].VertexPoint), VdConstHorJust.VdTextHorLeft, false);
                        CreateAuxCableText(VD, cbi, CableNumber, new gPoint(vts[vts.Count - 1].VertexPoint),VdConstHorJust.VdTextHorLeft, false);
                    }
                }
                else
                {
                    if (overrideDestAuxPos == false)
                    {
                        CreateCableText(VD, cbi, CableNumber, pntInsTie2, VdConstHorJust.VdTextHorRight, false);
                        CreateAuxCableText(VD, cbi, CableNumber, pntInsTie2, VdConstHorJust.VdTextHorRight, false);
                        overrideDestAuxPos = true;
                    }
                }
            }

            //set it back to what it was so calcs can be correct
            cbi.YPointPosition = originalYPointPos;

            Vertexes routeVts = new Vertexes();
            VectorDraw.Geometry.Box bounds = new VectorDraw.Geometry.Box();
            // ConnectorRouter's clearances are static properties, so they are set from this
            // cable's ARXoffset and ARYoffset before each route.
            ConnectorRouter.HorizontalClearance = MathEx.DivideByOneHundred(cbi.ARXoffset);
            ConnectorRouter.VerticalClearance = MathEx.DivideByOneHundred(cbi.ARYoffset);

            // The route runs between the two tie points when both exist, and otherwise straight
            // from start to end. With AvoidOtherCables, its vertexes are adjusted against the
            // cable's current bounding box. The result is inserted after SrcYPointIndex, between
            // the source and destination sides.
            if ((tempPt != null) && (pntInsTie2 != null))
            {
                ConnectorRouter.RouteBetween(new gPoint(tempPt), new gPoint(pntInsTie2), ref routeVts, VD);
                if (cbi.AvoidOtherCables)
                {
                    bounds = ent.BoundingBox;
                    PolylineEditor.AdjustPolylineVertexes(bounds.LowerRight, bounds.UpperLeft, VD, ref routeVts);
                }
                _Add_Stuff_OEJ_18(ent, routeVts, cbi.SrcYPointIndex);
            }
            else
            {
                routeVts = null;
                ConnectorRouter.RouteBetween(new gPoint(cbi.StartPoint), new gPoint(cbi.EndPoint), ref routeVts, VD);
                if (cbi.AvoidOtherCables)
                {
                    bounds = ent.BoundingBox;
                    PolylineEditor.AdjustPolylineVertexes(bounds.LowerRight, bounds.UpperLeft, VD, ref routeVts);
                }
                _Add_Stuff_OEJ_18(ent, routeVts, cbi.SrcYPointIndex);
            }

            // DREF indexes were recorded before the route was inserted in front of the destination
            // side, so each is moved on by routeVts.Count - 2. A stored "|14" with 5 route
            // vertexes becomes "|17", and the empty first part is kept.
            foreach (vdXProperty Xprop in ent.XProperties)
            {
                if (Xprop.Name.StartsWith("DREF"))
                {
                    string[] arrRefoundKeys3 = Xprop.PropValue.ToString().Split('|');

                    if (arrRefoundKeys3 != null)
                    {
                        if (arrRefoundKeys3.Length == 2)
                        {
                            int destPointIndex = Convert.ToInt32(arrRefoundKeys3[1]);
                            destPointIndex += routeVts.Count - 2;
                            Xprop.PropValue = arrRefoundKeys3[0] + "|" + destPointIndex.ToString();
                        }
                    }
                }
            }

            if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Normal)
            {
                // For ManyToOne and OneToOne cables, the current last index is appended to each
                // SREF entry, making it "row|end", the pair that GetOppositeIndex and
                // GetClosestIndexTo read. For example, "7" becomes "7|42" on a 43-vertex polyline.
                if ((cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne) || (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToOne))
                {
                    foreach (vdXProperty Xprop in ent.XProperties)
                    {
                        if (Xprop.Name.StartsWith("SREF"))
                        {
                            int ind = ent.VertexList.Count - 1;
                            Xprop.PropValue = string.Concat(Xprop.PropValue, "|", ind.ToString());
                            ent.Update();
                        }
                    }
                }

                // DestYPointIndex becomes the position of the destination tie point after routing.
                // The DrawCableInfo, with these indexes and the restored YPointPosition, is then
                // written to XData, only in Normal mode.
                cbi.DestYPointIndex = ent.VertexList.FindVertexPoint(pntInsTie2);
                // The full DrawCableInfo string is stored in the cable's XData, typed as a cable
                // like the stubs above, whatever its relationship and bubbles.
                XDataFunctions.SetWCXD(ent, XDataFunctions.XAppNames.XWCDATA_4, null, null, null, cbi.ToString(), null, null, null, AldaVioVersionNumber.AldaVio6.ToString());
            }

            // The polyline goes on the signal's base layer. SignalizeItem leaves it unchanged in
            // rubberband mode or when the signal type has no match.
            SignalizeItem(ent, cbi, VD, SignalLayers.BaseLayer);

            return ent;

        }

        /// <summary>
        /// Creates and inserts a pointer block that visually indicates connection points for the cable.
        /// </summary>
        /// <param name="cbi">Configuration information for the cable being drawn.</param>
        /// <param name="VD">The active drawing document where the pointer will be inserted.</param>
        /// <param name="pline">The cable polyline that the pointer is attached to.</param>
        /// <returns>A vdInsert object representing the created pointer within the document.</returns>
        private static vdInsert _Create_Pointer_Insert(DrawCableInfo cbi, vdDocument VD, vdPolyline pline)
        {
            vdInsert ret = new vdInsert();
            ret.SetUnRegisterDocument(VD);
            ret.setDocumentDefaults();
            // The block name is the style's file name with only its last extension dropped: a
            // style "Tag.dwg.pointer" gives block "Tag.dwg", read from Pointers/Tag.dwg.pointer
            // under the insert-style support folder.
            string SName = Path.GetFileNameWithoutExtension(cbi.DefaultPointerStyle);
            string PointerPath = AldaVio.CommonPaths.Paths.GetSupportPath(CommandActions.IM_CMD_TITLE_INSERT_STYLE);
            PointerPath = Path.Combine(PointerPath, "Pointers");
            PointerPath = Path.Combine(PointerPath, cbi.DefaultPointerStyle);
            // The file is loaded only when the document has no block of that name and the file
            // exists, so a block already present in the drawing takes precedence over the file.
            if ((VD.Blocks.FindName(SName) == null) && (File.Exists(PointerPath)))
            {
                VD.Blocks.AddFromFile(PointerPath, false);
            }
            // The block is placed through the document's insert command at the outer end of the
            // source stub, and the new entity is then taken from a selection of the last object.
            VD.CommandAction.CmdInsert(SName, pline.VertexList[1], 1.0, 1.0, 0.0);

            // The named selection set is reused across calls and emptied before selecting, so it
            // holds only the newest entity, whose first item is cast to vdInsert.
            vdSelection scol = VD.Selections.FindName("drwF");
            if (scol == null)
            {
                scol = VD.Selections.Add("drwF");
            }

            scol.RemoveAll();
            scol.Select(RenderSelect.SelectingMode.Last, null);
            return (vdInsert)scol[0];
        }

        /// <summary>
        /// Creates an insert operation by finding an existing block or loading it from the support path, then inserting it at the cable's start point.
        /// </summary>
        /// <param name="cbi">DrawCableInfo containing the block style and cable properties.</param>
        /// <param name="VD">The vdDocument to perform the insert operation on.</param>
        /// <param name="pline">The vdPolyline representing the cable geometry.</param>
        /// <returns>A vdInsert object representing the inserted block.</returns>
        private static vdInsert _Create_Insert(DrawCableInfo cbi, vdDocument VD, vdPolyline pline)
        {
            vdInsert ret = new vdInsert();
            ret.SetUnRegisterDocument(VD);
            ret.setDocumentDefaults();
            // Replacing ".dwg.pointer" with ".dwg" names the second block: "Tag.dwg.pointer" gives
            // file Tag.dwg and block "Tag", a different block from the one _Create_Pointer_Insert
            // uses. It is inserted at vertex 0 of the given polyline, and its own selection name
            // keeps it apart from the other insert's set.
            string actualBlockName = cbi.DefaultPointerStyle.Replace(".dwg.pointer", ".dwg");
            string SName = Path.GetFileNameWithoutExtension(actualBlockName);
            string PointerPath = AldaVio.CommonPaths.Paths.GetSupportPath(CommandActions.IM_CMD_TITLE_INSERT_STYLE);
            PointerPath = Path.Combine(PointerPath, "Pointers");
            PointerPath = Path.Combine(PointerPath, actualBlockName);
            if ((VD.Blocks.FindName(SName) == null) && (File.Exists(PointerPath)))
            {
                VD.Blocks.AddFromFile(PointerPath, false);
            }
            VD.CommandAction.CmdInsert(SName, pline.VertexList[0], 1.0, 1.0, 0.0);

            vdSelection scol = VD.Selections.FindName("drwF2");
            if (scol == null)
            {
                scol = VD.Selections.Add("drwF2");
            }

            scol.RemoveAll();
            scol.Select(RenderSelect.SelectingMode.Last, null);
            return (vdInsert)scol[0];
        }

        /// <summary>
        /// Adds a name-value pair as an extended data property to a VectorDraw polyline figure.
        /// </summary>
        /// <param name="VD">the VectorDraw document containing the figure</param>
        /// <param name="pline">the polyline figure to modify</param>
        /// <param name="name">the key name for the XData property</param>
        /// <param name="value">the string value to store</param>
        /// <returns>the created vdXProperty object containing the stored data</returns>
        internal static vdXProperty AddXProperty(vdDocument VD, vdPolyline pline, string name, string value)
        {
            // Every call adds a new entry without checking for an existing name, so repeating a
            // name gives repeated entries. The value is stored with no transformation type.
            vdXProperty ret = new vdXProperty();
            ret.SetUnRegisterDocument(VD);
            ret.TransformID = vdXProperty.TransformationType.None;
            ret.Name = name;
            ret.PropValue = value;
            pline.XProperties.AddItem(ret);
            return ret;
        }

        /// <summary>
        /// Appends a value to an existing X-Data property on a vector draw polyline.
        /// </summary>
        /// <param name="VD">the VectorDraw document containing the polyline</param>
        /// <param name="pline">the polyline to modify</param>
        /// <param name="name">the X-Data property identifier</param>
        /// <param name="value">the string value to append</param>
        /// <returns>the modified vdXProperty object, or null if the property doesn't exist</returns>
        internal static vdXProperty AppendToXProperty(vdDocument VD, vdPolyline pline, string name, string value)
        {
            // Appends to the value of an existing named XProperty by string concatenation; "3"
            // plus "|17" gives "3|17". A missing name returns null and creates nothing, and the
            // polyline is updated after a change.
            vdXProperty ret = new vdXProperty();
            ret = pline.XProperties.FindName(name);
            if (ret == null)
            {
                return null;
            }
            ret.TransformID = vdXProperty.TransformationType.None;
            ret.PropValue = string.Concat(ret.PropValue, value);
            pline.Update();

            return ret;
        }

        /// <summary>
        /// Inserts the vertexes of a rectangular bubble in front of the given vertex of the polyline.
        /// </summary>
        /// <param name="cbi">cable drawing configuration with the bubble sizes</param>
        /// <param name="pline">the polyline to modify</param>
        /// <param name="ptr">the vertex index where the bubble is inserted</param>
        /// <returns>the index of the last inserted vertex</returns>
        private static int RecDrawCableExSecondPass(DrawCableInfo cbi, vdPolyline pline, int ptr)
        {
            // Builds the bubble to the left of the vertex at ptr, which the insertions push
            // forward so it follows the bubble. The first vertex lies Hoffset plus Width left of
            // it. The path runs the lower half, the upper half back to the left side, and then
            // retraces the upper half to the right side, from which the cable continues Hoffset to
            // the vertex. Example: vertex x 20, Hoffset 0.5, Width 2, Shift 0.25 and Height 1 give
            // a bubble from x 17.5 to 19.5, 0.5 above and below the row.
            Vertexes vts = pline.VertexList;
            if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
            {
                // With a buss flag off Middle, the bubble's left side moves right by
                // BussFlagXDist.
                vts.InsertAt(ptr, new Vertex(vts[ptr].x - MathEx.DivideByOneHundred(cbi.Hoffset) - MathEx.DivideByOneHundred(cbi.Width) + MathEx.DivideByOneHundred(cbi.BussFlagXDist),
                    vts[ptr].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            }
            else
            {
                vts.InsertAt(ptr, new Vertex(vts[ptr].x - MathEx.DivideByOneHundred(cbi.Hoffset) - MathEx.DivideByOneHundred(cbi.Width),
                    vts[ptr].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            }
            // Bulges on the segments next to the sides make the corners arcs. The retraced part
            // negates Bulge because it runs the same corners in the opposite direction.
            vts.InsertAt(ptr + 1, new Vertex(vts[ptr].x + MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr].y - MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            vts.InsertAt(ptr + 2, new Vertex(vts[ptr + 1].x + (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 1].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 3, new Vertex(vts[ptr + 2].x + MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 2].y + MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 4, new Vertex(vts[ptr + 3].x - MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 3].y + MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            vts.InsertAt(ptr + 5, new Vertex(vts[ptr + 4].x - (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 4].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 6, new Vertex(vts[ptr].x,
                vts[ptr].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 7, new Vertex(vts[ptr + 5].x,
                vts[ptr + 5].y, 0, 0));
            vts.InsertAt(ptr + 8, new Vertex(vts[ptr + 7].x + (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 7].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 9, new Vertex(vts[ptr + 8].x + MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 8].y - MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            pline.VertexList = vts;
            // Returns ptr + 9, the index of the bubble's last vertex; the original vertex is now
            // at ptr + 10.
            return ptr + 9;
        }

        /// <summary>
        /// Creates and draws a rectangular bubble with dual cable reference points on a VectorDraw polyline at a specified vertex.
        /// </summary>
        /// <param name="VD">the VectorDraw document context</param>
        /// <param name="text">optional text object (unused)</param>
        /// <param name="pline">the polyline to modify with bubble drawing</param>
        /// <param name="ptr">the vertex index after which the bubble is inserted</param>
        /// <param name="cbi">A DrawCableInfo object containing cable drawing configuration parameters like offsets, dimensions, and styling options</param>
        /// <returns>Returns an integer representing the new index position in the vertex list after adding the bubble vertices</returns>
        private int RecDrawCableExSecondPass(vdDocument VD, vdText text, vdPolyline pline, int ptr, DrawCableInfo cbi)
        {
            // Builds a full bubble to the right of the vertex at ptr, starting Hoffset from it and
            // inserting ten vertexes after it, in the same lower half, upper half, retraced upper
            // half order as the three-argument overload. With start x 10, Hoffset 0.5 and Width 2,
            // it spans 10.5 to 12.5 and ends on its right side; the x offsets are scaled by
            // Multiplier.
            Vertexes vts = pline.VertexList;
            vts.InsertAt(ptr + 1, new Vertex(vts[ptr].x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Hoffset)),
                vts[ptr].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 2, new Vertex(vts[ptr + 1].x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Shift)),
                vts[ptr].y - MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            vts.InsertAt(ptr + 3, new Vertex(vts[ptr + 2].x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 2].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 4, new Vertex(vts[ptr + 3].x + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 2].y + MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 5, new Vertex(vts[ptr + 4].x - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 4].y + MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            vts.InsertAt(ptr + 6, new Vertex(vts[ptr + 5].x - cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 5].y, 0, MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 7, new Vertex(vts[ptr + 1].x,
                vts[ptr + 1].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 8, new Vertex(vts[ptr + 6].x,
                vts[ptr + 6].y, 0, 0));
            vts.InsertAt(ptr + 9, new Vertex(vts[ptr + 8].x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 8].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 10, new Vertex(vts[ptr + 9].x + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 9].y - MathEx.DivideByOneHundred(cbi.Height) / 2.0, 0, 0));
            // Returns ptr + 10, the index of the last inserted vertex, after which the caller
            // continues inserting.
            return ptr + 10;
        }

        /// <summary>
        /// Adds curve geometry and positioning vertices to a polyline when cable bubbles are displayed.
        /// </summary>
        /// <param name="VD">the VectorDraw document (unused in logic but passed for context)</param>
        /// <param name="text">the text object (unused in logic but passed for context)</param>
        /// <param name="pline">the polyline to modify</param>
        /// <param name="ptr">the index pointer where to insert new vertices</param>
        /// <param name="cbi">cable bubble configuration object containing visual and sizing parameters</param>
        /// <returns>the new index position in the vertex list after insertion</returns>
        private int RecDrawCableExHalfBubble(vdDocument VD, vdText text, vdPolyline pline, int ptr, DrawCableInfo cbi)
        {
            // With Height 0, nothing is inserted and ptr comes back unchanged. Otherwise four
            // vertexes after ptr draw the upper half heading right: out Hoffset, up Height / 2
            // over Shift, across Width minus twice Shift, and down again. The half ends Hoffset
            // plus Width from the vertex, and the method returns ptr + 4.
            if (cbi.Height == 0)
                return ptr;

            Vertexes vts = pline.VertexList;
            vts.InsertAt(ptr + 1, new Vertex(vts[ptr].x + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Hoffset),
                vts[ptr].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 2, new Vertex(vts[ptr + 1].x + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr].y + MathEx.DivideByOneHundred(cbi.Height) / 2, 0, 0));
            vts.InsertAt(ptr + 3, new Vertex(vts[ptr + 2].x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 2].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 4, new Vertex(vts[ptr + 3].x + cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 2].y - MathEx.DivideByOneHundred(cbi.Height) / 2, 0, 0));
            return ptr + 4;
        }

        /// <summary>
        /// Modifies a polyline by inserting multiple vertices to create a bubble-like shape with specified cable bubble parameters.
        /// </summary>
        /// <param name="VD">VD</param>
        /// <param name="text">text</param>
        /// <param name="pline">pline</param>
        /// <param name="ptr">ptr</param>
        /// <param name="cbi">cbi</param>
        /// <returns>An integer representing the updated index pointer to the polyline vertex list.</returns>
        private int RecDrawCableExSecondPass2(vdDocument VD, vdText text, vdPolyline pline, int ptr, DrawCableInfo cbi)
        {
            // Mirror of RecDrawCableExHalfBubble: four vertexes after ptr draw the lower half
            // heading left. Without a flag it starts Hoffset left of the vertex, or Hoffset less
            // BussFlagXDist with a buss flag off Middle, and spans Width. Height 0 inserts nothing
            // and returns ptr.
            if (cbi.Height == 0)
                return ptr;

            Vertexes vts = pline.VertexList;
            if ((cbi.ShowBussFlag) && (cbi.YPointPosition != DrawCableInfo.YpointPositions.Middle))
            {
                vts.InsertAt(ptr + 1, new Vertex(vts[ptr].x - cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Hoffset) - MathEx.DivideByOneHundred(cbi.BussFlagXDist)),
              vts[ptr].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            }
            else
            {
                vts.InsertAt(ptr + 1, new Vertex(vts[ptr].x - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Hoffset),
                vts[ptr].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            }

            vts.InsertAt(ptr + 2, new Vertex(vts[ptr + 1].x - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
               vts[ptr].y - MathEx.DivideByOneHundred(cbi.Height) / 2, 0, 0));
            vts.InsertAt(ptr + 3, new Vertex(vts[ptr + 2].x - cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Width) - MathEx.DivideByOneHundred(cbi.Shift) * 2.0),
                vts[ptr + 2].y, 0, -MathEx.DivideByOneHundred(cbi.Bulge)));
            vts.InsertAt(ptr + 4, new Vertex(vts[ptr + 3].x - cbi.Multiplier * MathEx.DivideByOneHundred(cbi.Shift),
                vts[ptr + 2].y + MathEx.DivideByOneHundred(cbi.Height) / 2, 0, 0));
            return ptr + 4;
        }

        /// <summary>
        /// Inserts the given vertexes in order directly after position index: the first goes to
        /// index + 1, the next to index + 2, and so on. Three vertexes after index 7 occupy 8 to
        /// 10, and everything after shifts by three. The polyline is updated once at the end.
        /// </summary>
        private static void _Add_Stuff_OEJ_18(vdPolyline pline, Vertexes vertexes, int index)
        {
            int i = 1;
            foreach (Vertex item in vertexes)
            {
                pline.VertexList.InsertAt(index + i, item);
                i++;
            }
            pline.Update();
        }

        /// <summary>
        /// Draws a cable reference bubble text based on the specified parameters.
        /// </summary>
        /// <param name="VD">The document containing the layout and entities.</param>
        /// <param name="cbi">Contains cable drawing information like text visibility and circle positions.</param>
        /// <param name="caption">The text to be displayed in the bubble.</param>
        /// <param name="pt">Specifies the position of the text within the bubble.</param>
        /// <param name="just">Defines the horizontal justification of the text.</param>
        /// <param name="atStart">Indicates whether the text is placed at the start side of the cable.</param>
        /// <returns>Returns a vdText object representing the newly created text bubble or null if conditions are not met.</returns>
        internal vdText CreateCableText(vdDocument VD, DrawCableInfo cbi, string caption, gPoint pt, VdConstHorJust just, bool atStart)
        {
            //don't draw circle refs when drag and drop
            if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Rubberband)
                return null;

            // A cleared DrawTexts suppresses every cable number text, whatever the mode.
            if (DrawTexts == false) return null;

            vdText text = null;

            // An empty or null caption gives null, so nothing is added.
            if (string.IsNullOrEmpty(caption))
                return text;
            // Over places the text 0.1 above the point, and Under places it 0.1 below with bottom
            // vertical justification. The search windows in FindTextHandle and UpdateCableTextAt
            // (0.5 above or below the vertex) cover these positions. Multiplier -1 forces right
            // justification in both cases.
            switch (cbi.CableTextLocation)
            {
                case DrawCableInfo.CableTextLocations.Over:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    text.InsertionPoint = new gPoint(pt.x,pt.y+0.1);
                    text.Height = MathEx.DivideByOneHundred(cbi.CableTextHeight);
                    if (cbi.Multiplier == -1)
                    {
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                    }
                    else
                    {
                        text.HorJustify = just;
                    }
                    text.TextString = caption;
                    VD.ActiveLayOut.Entities.AddItem(text);
                    break;
                case DrawCableInfo.CableTextLocations.Under:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    text.InsertionPoint = new gPoint(pt.x, pt.y - 0.1);
                    text.Height = MathEx.DivideByOneHundred(cbi.CableTextHeight);
                    text.TextString = caption;
                    if (cbi.Multiplier == -1)
                    {
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                    }
                    else
                    {
                        text.HorJustify = just;
                    }
                    text.VerJustify = VdConstVerJust.VdTextVerBottom;
                    VD.ActiveLayOut.Entities.AddItem(text);
                    break;
                // Without bubbles, the Bubble location puts the text 0.1 above the point,
                // top-aligned, left-justified at the start and right-justified at the end. With
                // bubbles, the text is centred in the bubble: Hoffset + Width/2 to the right at
                // the start (start x 10, Hoffset 0.5, Width 2 give 11.5, the middle of 10.5 to
                // 12.5), and the same distance to the left at the end (end x 20 gives 18.5).
                case DrawCableInfo.CableTextLocations.Bubble:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    if (atStart == true)
                    {
                        if (cbi.ShowBubbles == false)
                        {
                            text.InsertionPoint = new gPoint(pt.x, pt.y + 0.1);
                            text.HorJustify = VdConstHorJust.VdTextHorLeft;
                            text.VerJustify = VdConstVerJust.VdTextVerTop;
                        }
                        else
                        {
                            text.InsertionPoint = new gPoint(pt.x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Hoffset) +
                                MathEx.DivideByOneHundred(cbi.Width) / 2), pt.y);
                            text.HorJustify = VdConstHorJust.VdTextHorCenter;
                            text.VerJustify = VdConstVerJust.VdTextVerMid;
                        }
                    }
                    else
                    {
                        if (cbi.ShowBubbles == false)
                        {
                            text.InsertionPoint = new gPoint(pt.x, pt.y + 0.1);
                            text.HorJustify = VdConstHorJust.VdTextHorRight;
                            text.VerJustify = VdConstVerJust.VdTextVerTop;
                        }
                        else
                        {
                            text.InsertionPoint = new gPoint(pt.x - MathEx.DivideByOneHundred(cbi.Hoffset) - MathEx.DivideByOneHundred(cbi.Width) / 2.0, pt.y);
                            text.HorJustify = VdConstHorJust.VdTextHorCenter;
                            text.VerJustify = VdConstVerJust.VdTextVerMid;
                        }

                    }
                    text.Height = MathEx.DivideByOneHundred(cbi.CableTextHeight);
                    text.TextString = caption;
                    VD.ActiveLayOut.Entities.AddItem(text);
                    break;
            }

            // Every cable number text takes this named text style. The text then goes on the
            // signal's _BL layer, since SignalLayers.CableNO maps there, and receives WCTEXT
            // XData.
            text.Style = VD.TextStyles.FindName("IntelliCAD");

            SignalizeItem(text, cbi, VD, SignalLayers.CableNO);

            XDataFunctions.SetWCXD(text, XDataFunctions.XAppNames.WCTEXT, null, null, null, null, null, null, null, AldaVioVersionNumber.AldaVio6.ToString());


            text.Update();

            return text;
        }

        /// <summary>
        /// Draws secondary text based on the specified justification and configuration details on a vectordraw document.
        /// </summary>
        /// <param name="VD">the VectorDraw document to add text to</param>
        /// <param name="cbi">a cable bubble drawing configuration object</param>
        /// <param name="caption">the text passed by the caller; only an empty value suppresses the drawing</param>
        /// <param name="pt">a gPoint specifying the position for text placement</param>
        /// <param name="just">a VdConstHorJust controlling horizontal text justification</param>
        /// <param name="atStart">a boolean determining the direction of text placement</param>
        /// <returns>a vdText object representing the newly created text element</returns>
        internal vdText CreateAuxCableText(vdDocument VD, DrawCableInfo cbi, string caption, gPoint pt, VdConstHorJust just, bool atStart)
        {
            // Besides DrawTexts, this also needs DisplayAuxText. The caption only decides whether
            // anything is drawn; the text shown is cbi.AuxTextString.
            if (DrawTexts == false) return null;
            if (cbi.DisplayAuxText == false) return null;
            if (cbi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Rubberband)
                return null;
            vdText text = null;

            if (string.IsNullOrEmpty(caption))
                return text;
            switch (cbi.AuxTextLocation)
            {
                case DrawCableInfo.CableTextLocations.Over:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    text.InsertionPoint = new gPoint(pt.x, pt.y + 0.1);
                    // A zero AuxTextHeight is replaced by 25 and an empty AuxTextString by a
                    // translated placeholder, both written back into cbi. The defaults therefore
                    // stay in the cable data that DrawCableEx serialises afterwards.
                    if (cbi.AuxTextHeight == 0)
                    {
                        cbi.AuxTextHeight = 25;
                    }
                    text.Height = MathEx.DivideByOneHundred(cbi.AuxTextHeight);
                    if (cbi.Multiplier == -1)
                    {
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                    }
                    else
                    {
                        text.HorJustify = just;
                    }
                    if (string.IsNullOrEmpty(cbi.AuxTextString))
                    {
                        cbi.AuxTextString = AldaVio.Translation.xlate.TR("Add Aux Text Here");
                    }
                    text.TextString = cbi.AuxTextString;
                    break;
                case DrawCableInfo.CableTextLocations.Under:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    text.InsertionPoint = new gPoint(pt.x, pt.y - 0.1);
                    if (cbi.AuxTextHeight == 0)
                    {
                        cbi.AuxTextHeight = 25;
                    }
                    text.Height = MathEx.DivideByOneHundred(cbi.AuxTextHeight);
                    if (string.IsNullOrEmpty(cbi.AuxTextString))
                    {
                        cbi.AuxTextString = AldaVio.Translation.xlate.TR("Add Aux Text Here");
                    }
                    text.TextString = cbi.AuxTextString;
                    if (cbi.Multiplier == -1)
                    {
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                    }
                    else
                    {
                        text.HorJustify = just;
                    }
                    text.VerJustify = VdConstVerJust.VdTextVerBottom;
                    break;
                case DrawCableInfo.CableTextLocations.Bubble:
                    text = new vdText();
                    text.SetUnRegisterDocument(VD);
                    text.setDocumentDefaults();
                    if (cbi.AuxTextHeight == 0)
                    {
                        cbi.AuxTextHeight = 25;
                    }
                    if (string.IsNullOrEmpty(cbi.AuxTextString))
                    {
                        cbi.AuxTextString = AldaVio.Translation.xlate.TR("Add Aux Text Here");
                    }

                    // The placement matches CreateCableText's Bubble case, so in that location the
                    // aux text and the cable number share a position.
                    if (atStart == true)
                    {
                        if (cbi.ShowBubbles == false)
                        {
                            text.InsertionPoint = new gPoint(pt.x, pt.y + 0.1);
                            text.HorJustify = VdConstHorJust.VdTextHorLeft;
                            text.VerJustify = VdConstVerJust.VdTextVerTop;
                        }
                        else
                        {
                            text.InsertionPoint = new gPoint(pt.x + cbi.Multiplier * (MathEx.DivideByOneHundred(cbi.Hoffset) + MathEx.DivideByOneHundred(cbi.Width) / 2), pt.y);
                            text.HorJustify = VdConstHorJust.VdTextHorCenter;
                            text.VerJustify = VdConstVerJust.VdTextVerMid;
                        }
                    }
                    else
                    {
                        if (cbi.ShowBubbles == false)
                        {
                            text.InsertionPoint = new gPoint(pt.x, pt.y + 0.1);
                            text.HorJustify = VdConstHorJust.VdTextHorRight;
                            text.VerJustify = VdConstVerJust.VdTextVerTop;
                        }
                        else
                        {
                            text.InsertionPoint = new gPoint(pt.x - MathEx.DivideByOneHundred(cbi.Hoffset) - MathEx.DivideByOneHundred(cbi.Width) / 2, pt.y);
                            text.HorJustify = VdConstHorJust.VdTextHorCenter;
                            text.VerJustify = VdConstVerJust.VdTextVerMid;
                        }
                    }
                    text.Height = MathEx.DivideByOneHundred(cbi.AuxTextHeight);
                    text.TextString = cbi.AuxTextString;
                    break;
            }
            // The aux text uses the WCTEXT style and is added to the layout only after signalling,
            // whereas the cable number text is added before.
            text.Style = VD.TextStyles.FindName("WCTEXT");

            SignalizeItem(text, cbi, VD, SignalLayers.CableNO);

            VD.ActiveLayOut.Entities.AddItem(text);

            XDataFunctions.SetWCXD(text, XDataFunctions.XAppNames.WCTEXT, null, null, null, null, null, null, null, AldaVioVersionNumber.AldaVio6.ToString());


            text.Update();


            return text;
        }

        /// <summary>
        /// Retrieves all cable bubble text selections (Vector 1 and Vector 2 attributes) from the drawing document for the specified polyline.
        /// </summary>
        /// <param name="VD">The Vector Draw document containing the drawing.</param>
        /// <param name="pline">The polyline object whose extended properties contain the cable bubble references.</param>
        /// <param name="cbi">Cable display information including relationship type and display settings.</param>
        /// <param name="gripsToInclude">Specifies which grip points (start or end) to include in the search.</param>
        /// <returns>A selection collection containing all matching cable bubble text objects found.</returns>
        public vdSelection GetCableBubbleTexts(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, GripsToInclude gripsToInclude)
        {
            // sset1 is a scratch selection cleared before each window search, and sset2
            // ("PLineBubs") collects the result. Both are named document selections reused across
            // calls, so the next call empties the returned set.
            vdSelection sset1 = VD.Selections.FindName("sset1");
            if (sset1 == null)
            {
                sset1 = VD.Selections.Add("sset1");
            }
            sset1.RemoveAll();
            vdSelection sset2 = VD.Selections.FindName("PLineBubs");
            if (sset2 == null)
            {
                sset2 = VD.Selections.Add("PLineBubs");
            }
            sset2.RemoveAll();
            // The filter keeps only Text and MText entities after each crossing selection, and
            // only the first item per window is taken.
            vdFilterObject fobj = new vdFilterObject();
            fobj.Types.AddItem("Text,MText");
            Vertex vert = null;
            Vertex vert2 = null;
            gPoints pts = new gPoints();
            List <int> cbvertIndexToCheck = new List<int>();

            vdText cabHandle = null;
            string[] arrPlineProp = null;

            //Process incase there are no Vector 1 or Vector 2 properties in this polyline
            //This occurs with Auto and Center Y Points and OEJ's
            // Such a cable holds DrawCableEx's POS1 and REFPT beside its 9 WC entries.
            if (pline.XProperties.Count == 11)
            {
                // Only the two ends are searched, using the cable number windows.
                vert = pline.VertexList[0];
                vert2 = pline.VertexList[pline.VertexList.Count - 1];

                cabHandle =  FindTextHandle(VD, cbi, sset1, sset2, fobj, vert, vert2, pts, cabHandle);
                return sset2;
            }

            // Otherwise each XProperty whose name starts with REF supplies a "source|destination"
            // index pair. A one-part value skips the destination lookup and the whole search
            // below.
            foreach (vdXProperty propIn in pline.XProperties)
            {
                vert = null;
                vert2 = null;
                sset1.RemoveAll();

                if (propIn.Name.StartsWith("REF"))
                {
                    arrPlineProp = ((string)propIn.PropValue).Split('|');
                    //check if change is required at the start
                    if ((gripsToInclude == GripsToInclude.StartGrip) || (gripsToInclude == GripsToInclude.Both))
                    {
                        // For many-row relationships in default entry mode, the start vertex is
                        // the source tie point (SrcYPointIndex), which is ignored when beyond the
                        // last vertex. Otherwise it is the first stored index, falling back to
                        // vertex 0 when that index is not below the last.
                        if ((cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany) || (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne) || (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany))
                        {
                            if (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.Default)
                            {
                                cbvertIndexToCheck.Add(cbi.SrcYPointIndex);
                                if (cbi.SrcYPointIndex <= pline.VertexList.Count - 1)
                                {
                                    vert = pline.VertexList[cbi.SrcYPointIndex];
                                }
                            }
                            else
                            {
                                cbvertIndexToCheck.Add(Convert.ToInt32(arrPlineProp[0]));
                                if (pline.VertexList.Count - 1 > Convert.ToInt32(arrPlineProp[0]))
                                {
                                    vert = pline.VertexList[Convert.ToInt32(arrPlineProp[0])];
                                }
                                else
                                {
                                    vert = pline.VertexList[0];
                                }
                            }
                        }
                        else
                        {
                            // For the other relationships, cbvertIndexToCheck keeps the list of
                            // indexes already handled across XProperties.
                            if (arrPlineProp.Length == 2)
                            {
                                if (!cbvertIndexToCheck.Contains(Convert.ToInt32(arrPlineProp[1])))
                                {
                                    cbvertIndexToCheck.Add(Convert.ToInt32(arrPlineProp[0]));
                                    vert = pline.VertexList[Convert.ToInt32(arrPlineProp[0])];
                                }
                            }
                            else
                            {
                                if (!cbvertIndexToCheck.Contains(0))
                                {
                                    cbvertIndexToCheck.Add(0);
                                    vert = pline.VertexList[0];
                                }
                            }
                        }
                    }

                    if (arrPlineProp.Length != 1)
                    {
                        //check if change is required at the end
                        if ((gripsToInclude == GripsToInclude.EndGrip) || (gripsToInclude == GripsToInclude.Both))
                        {

                            // The end side mirrors the start: DestYPointIndex in default entry
                            // mode, otherwise the second stored index, each used only when it lies
                            // within the vertex list.
                            if ((cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany) || (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne) ||(cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany))
                            {
                                if (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.Default)
                                {
                                    cbvertIndexToCheck.Add(cbi.DestYPointIndex);
                                    if (cbi.DestYPointIndex <= pline.VertexList.Count - 1)
                                    {
                                        vert2 = pline.VertexList[cbi.DestYPointIndex];
                                    }
                                }
                                else
                                {
                                    cbvertIndexToCheck.Add(Convert.ToInt32(arrPlineProp[1]));
                                    if (Convert.ToInt32(arrPlineProp[1]) <= pline.VertexList.Count - 1)
                                    {
                                        vert2 = pline.VertexList[Convert.ToInt32(arrPlineProp[1])];
                                    }
                                }
                            }
                            else
                            {
                                if (cbvertIndexToCheck.Contains(Convert.ToInt32(arrPlineProp[1])) == false)
                                {
                                    cbvertIndexToCheck.Add(Convert.ToInt32(arrPlineProp[1]));
                                    if (Convert.ToInt32(arrPlineProp[1]) <= pline.VertexList.Count - 1)
                                    {
                                        vert2 = pline.VertexList[Convert.ToInt32(arrPlineProp[1])];
                                    }
                                }
                            }
                        }
                        // FindTextHandle searches the cable number windows at both vertexes and
                        // adds any text found to sset2.
                        cabHandle = FindTextHandle(VD, cbi, sset1, sset2, fobj, vert, vert2, pts, cabHandle);

                        //Fine Secondary text as well
                        if (cbi.DisplayAuxText)
                        {
                            // The aux text is searched with the same windows as the cable number,
                            // chosen by AuxTextLocation instead of CableTextLocation.
                            switch (cbi.AuxTextLocation)
                            {
                                case DrawCableInfo.CableTextLocations.Over:
                                    sset1.RemoveAll();
                                    pts.RemoveAll();
                                    if (vert != null)
                                    {
                                        pts.Add(vert.x - 0.5, vert.y, 0);
                                        pts.Add(vert.x + 0.5, vert.y + 0.5, 0);
                                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                        CheckPoints(pts, VD);
                                        sset1.ApplyFilter(fobj);
                                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                                        {
                                            cabHandle = (vdText)sset1[0];
                                            sset2.AddItem(cabHandle, true,
                vdSelection.AddItemCheck.NotAlreadyIn);
                                        }
                                    }

                                    cabHandle = null;
                                    if (vert2 != null)
                                    {
                                        sset1.RemoveAll();
                                        pts.RemoveAll();
                                        pts.Add(vert2.x - 0.5, vert2.y, 0);
                                        pts.Add(vert2.x + 0.5, vert2.y + 0.5, 0);
                                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                        CheckPoints(pts, VD);
                                        sset1.ApplyFilter(fobj);
                                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                                        {
                                            cabHandle = (vdText)sset1[0];
                                            sset2.AddItem(cabHandle, true,
                vdSelection.AddItemCheck.NotAlreadyIn);
                                        }
                                    }
                                    break;
                                case DrawCableInfo.CableTextLocations.Under:
                                    sset1.RemoveAll();
                                    pts.RemoveAll();
                                    if (vert != null)
                                    {
                                        pts.Add(vert.x - 0.5, vert.y - 0.5, 0);
                                        pts.Add(vert.x + 0.5, vert.y, 0);
                                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                        CheckPoints(pts, VD);
                                        sset1.ApplyFilter(fobj);
                                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                                        {
                                            cabHandle = (vdText)sset1[0];
                                            sset2.AddItem(cabHandle, true,
                                                vdSelection.AddItemCheck.NotAlreadyIn);
                                        }
                                    }

                                    cabHandle = null;
                                    if (vert2 != null)
                                    {
                                        sset1.RemoveAll();
                                        pts.RemoveAll();
                                        pts.Add(vert2.x - 0.5, vert2.y - 0.5, 0);
                                        pts.Add(vert2.x + 0.5, vert2.y, 0);
                                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                        CheckPoints(pts, VD);
                                        sset1.ApplyFilter(fobj);
                                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                                        {
                                            cabHandle = (vdText)sset1[0];
                                            sset2.AddItem(cabHandle, true,
                                                vdSelection.AddItemCheck.NotAlreadyIn);
                                        }
                                    }

                                    break;
                                case DrawCableInfo.CableTextLocations.Bubble:
                                    sset1.RemoveAll();
                                    pts.RemoveAll();
                                    if (vert != null)
                                    {
                                        if (cbi.DisplayAuxText == true)
                                        {

                                            // Bubble windows are 1 wide and 0.4 tall, centred
                                            // Multiplier × (Hoffset + Width/2) from the vertex,
                                            // using Hoffset and Width as stored: to the right at
                                            // the start and to the left at the end.
                                            pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert.y - 0.2, 0);
                                            pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert.y + 0.2, 0);
                                            sset1.RemoveAll();

                                            sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                            sset1.ApplyFilter(fobj);
                                            CheckPoints(pts, VD);
                                            //attach secondary text
                                            if ((sset1.Count > 0) && (sset1[0] is vdText))
                                            {
                                                cabHandle = (vdText)sset1[0];
                                                sset2.AddItem(cabHandle, true,
                                                    vdSelection.AddItemCheck.NotAlreadyIn);
                                            }

                                        }
                                    }

                                    sset1.RemoveAll();
                                    pts.RemoveAll();
                                    if (vert2 != null)
                                    {
                                        if (cbi.DisplayAuxText == true)
                                        {
                                            pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert2.y - 0.2, 0);
                                            pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert2.y + 0.2, 0);
                                            sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                                            sset1.ApplyFilter(fobj);
                                            CheckPoints(pts, VD);
                                            if ((sset1.Count > 0) && (sset1[0] is vdText))
                                            {
                                                cabHandle = (vdText)sset1[0];
                                                sset2.AddItem(cabHandle, true,
                                                    vdSelection.AddItemCheck.NotAlreadyIn);
                                            }
                                            //attach secondary text
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }


                        }


                    }
                }
            }
            return sset2;
        }



        /// <summary>
        /// Searches the windows for CableTextLocation at vert and then at vert2, skipping either
        /// when null, and adds each text found to sset2. The Over window spans x ±0.5 from the
        /// vertex up to 0.5 above it; the Under window spans from 0.5 below up to the vertex.
        /// Returns the text found at vert2, or null when there is none; in the Bubble case the vert
        /// result, or the handle passed in, is returned when vert2 finds nothing.
        /// </summary>
        private vdText FindTextHandle( vdDocument VD,DrawCableInfo cbi, vdSelection sset1, vdSelection sset2, vdFilterObject fobj, Vertex vert, Vertex vert2, gPoints pts, vdText cabHandle)
        {
            switch (cbi.CableTextLocation)
            {
                case DrawCableInfo.CableTextLocations.Over:
                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y, 0);
                        pts.Add(vert.x + 0.5, vert.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y, 0);
                        pts.Add(vert2.x + 0.5, vert2.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }
                    break;
                case DrawCableInfo.CableTextLocations.Under:
                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y - 0.5, 0);
                        pts.Add(vert.x + 0.5, vert.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y - 0.5, 0);
                        pts.Add(vert2.x + 0.5, vert2.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }
                    break;
                case DrawCableInfo.CableTextLocations.Bubble:
                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert != null)
                    {
                        pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert.y - 0.2, 0);
                        pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert.y + 0.2, 0);
                        sset1.RemoveAll();
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        sset1.ApplyFilter(fobj);
                        CheckPoints(pts, VD);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }
                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert2 != null)
                    {
                        pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert2.y - 0.2, 0);
                        pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert2.y + 0.2, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            sset2.AddItem(cabHandle, true,
                                vdSelection.AddItemCheck.NotAlreadyIn);
                        }
                    }
                    break;
                default:
                    break;
            }
            return cabHandle;
        }

        /// <summary>
        /// Rewrites the cable number in the texts found beside the source and destination vertexes
        /// and refreshes the polyline's tooltip. A srcindex or destIndex of -1 means the first or
        /// last vertex; other values are used as given.
        /// </summary>
        public void UpdateCableTextAt(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, string CableNumber, int srcindex, int destIndex)
        {
            vdText cabHandle = null;
            Vertex vert = null;
            Vertex vert2 = null;

            //code below checks whether these are valid grip indexes
            if (destIndex == -1)
            {
                vert2 = pline.VertexList[pline.VertexList.Count - 1];
            }
            else
            {
                vert2 = pline.VertexList[destIndex];
            }

            //code below checks whether these are valid grip indexes
            if (srcindex == -1)
            {
                vert = pline.VertexList[0];
            }
            else
            {
                vert = pline.VertexList[srcindex];
            }

            // In default entry mode, the stored tie-point indexes replace the grip vertexes for
            // many-row relationships, because DrawCableEx labels those cables at a tie point.
            // ManyToMany falls back to the ends when an index is out of range.
            if (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.Default)
            {
                if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne)
                {
                    vert = pline.VertexList[cbi.SrcYPointIndex];
                }
                else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                {
                    vert2 = pline.VertexList[cbi.DestYPointIndex];
                }
                else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany)
                {

                    if (cbi.SrcYPointIndex < pline.VertexList.Count)
                    {
                        vert = pline.VertexList[cbi.SrcYPointIndex];
                    }
                    else
                    {
                        vert = pline.VertexList[0];
                    }

                    if (cbi.DestYPointIndex < pline.VertexList.Count)
                    {
                        vert2 = pline.VertexList[cbi.DestYPointIndex];
                    }
                    else
                    {
                        vert2 = pline.VertexList[pline.VertexList.Count - 1];
                    }
                }
                // The tooltip shows the cable number in default entry mode; other entry modes get
                // a fixed translated hint.
                pline.ToolTip = string.Format(AldaVio.Translation.xlate.TR( "Cable - {0} (Double click to edit)"), CableNumber);
            }
            else
            {
                pline.ToolTip = AldaVio.Translation.xlate.TR("Cable - Right Click to access jumpering/deleting functions");

            }

            vdFilterObject fobj = new vdFilterObject();
            fobj.Types.AddItem("Text,MText");
            vdSelection sset1 = VD.Selections.FindName("UpdSet");
            if (sset1 == null)
            {
                sset1 = VD.Selections.Add("UpdSet");
            }
            sset1.RemoveAll();
            gPoints pts = new gPoints();
            // Each text found gets CableNumber, or a translated "<No Number>" when it is empty, is
            // put back on the signal's _BL layer, and is redrawn. The windows match
            // FindTextHandle's, and in the Bubble case a null vert2 ends the search after the
            // start.
            switch (cbi.CableTextLocation)
            {
                case DrawCableInfo.CableTextLocations.Over:
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y, 0);
                        pts.Add(vert.x + 0.5, vert.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y, 0);
                        pts.Add(vert2.x + 0.5, vert2.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }
                    break;
                case DrawCableInfo.CableTextLocations.Under:
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y - 0.5, 0);
                        pts.Add(vert.x + 0.5, vert.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y - 0.5, 0);
                        pts.Add(vert2.x + 0.5, vert2.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }

                    break;
                case DrawCableInfo.CableTextLocations.Bubble:
                    pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert.y - 0.2, 0);
                    pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert.y + 0.2, 0);
                    sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                    sset1.ApplyFilter(fobj);
                    CheckPoints(pts, VD);
                    if ((sset1.Count > 0) && (sset1[0] is vdText))
                    {
                        cabHandle = (vdText)sset1[0];
                        cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                        this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                        cabHandle.Update();
                        cabHandle.Invalidate();
                    }

                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert2 == null)
                    {
                        break;
                    }
                    pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert2.y - 0.2, 0);
                    pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert2.y + 0.2, 0);
                    sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                    CheckPoints(pts, VD);
                    sset1.ApplyFilter(fobj);
                    if ((sset1.Count > 0) && (sset1[0] is vdText))
                    {
                        cabHandle = (vdText)sset1[0];
                        cabHandle.TextString = string.IsNullOrEmpty(CableNumber) ? AldaVio.Translation.xlate.TR("<No Number>") : CableNumber;
                        this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                        cabHandle.Update();
                        cabHandle.Invalidate();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same search as UpdateCableTextAt, but for the aux text and keyed on AuxTextLocation. A
        /// destIndex past the end is clamped to the last vertex, and no tooltip is set.
        /// </summary>
        public void UpdateAuxCableTextAt(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, string auxText, int srcindex, int destIndex)
        {
            vdText cabHandle = null;
            Vertex vert = null;
            Vertex vert2 = null;

            //code below checks whether these are valid grip indexes
            if (destIndex == -1)
            {
                vert2 = pline.VertexList[pline.VertexList.Count - 1];
            }
            else
            {
                if (destIndex >= pline.VertexList.Count)
                {
                    destIndex = pline.VertexList.Count - 1;
                }
                vert2 = pline.VertexList[destIndex];
            }

            //code below checks whether these are valid grip indexes
            if (srcindex == -1)
            {
                vert = pline.VertexList[0];
            }
            else
            {
                vert = pline.VertexList[srcindex];
            }

            if (cbi.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.Default)
            {
                if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne)
                {
                    vert = pline.VertexList[cbi.SrcYPointIndex];
                }
                else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                {
                    vert2 = pline.VertexList[cbi.DestYPointIndex];
                }
                else if (cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany)
                {
                    vert = pline.VertexList[cbi.SrcYPointIndex];
                    vert2 = pline.VertexList[cbi.DestYPointIndex];
                }
            }
            vdFilterObject fobj = new vdFilterObject();
            fobj.Types.AddItem("Text,MText");
            vdSelection sset1 = VD.Selections.FindName("UpdAuxSet");
            if (sset1 == null)
            {
                sset1 = VD.Selections.Add("UpdAuxSet");
            }

            // An empty AuxTextFormat becomes "{0}" and is stored in cbi. In the Over and Bubble
            // cases the new text goes through string.Format with it, so format "({0})" and text
            // "PSU" give "(PSU)"; the Under case writes the text as given. An empty auxText first
            // becomes a translated "<No Name>".
            if (string.IsNullOrEmpty(cbi.AuxTextFormat))
            {
                cbi.AuxTextFormat = "{0}";
            }

            sset1.RemoveAll();
            gPoints pts = new gPoints();
            switch (cbi.AuxTextLocation)
            {
                case DrawCableInfo.CableTextLocations.Over:
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y, 0);
                        pts.Add(vert.x + 0.5, vert.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.TextString = string.Format(cbi.AuxTextFormat, cabHandle.TextString);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y, 0);
                        pts.Add(vert2.x + 0.5, vert2.y + 0.5, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.TextString = string.Format(cbi.AuxTextFormat, cabHandle.TextString);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }
                    break;
                case DrawCableInfo.CableTextLocations.Under:
                    if (vert != null)
                    {
                        pts.Add(vert.x - 0.5, vert.y - 0.5, 0);
                        pts.Add(vert.x + 0.5, vert.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }

                    cabHandle = null;
                    if (vert2 != null)
                    {
                        sset1.RemoveAll();
                        pts.RemoveAll();
                        pts.Add(vert2.x - 0.5, vert2.y - 0.5, 0);
                        pts.Add(vert2.x + 0.5, vert2.y, 0);
                        sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                        CheckPoints(pts, VD);
                        sset1.ApplyFilter(fobj);
                        if ((sset1.Count > 0) && (sset1[0] is vdText))
                        {
                            cabHandle = (vdText)sset1[0];
                            cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                            this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                            cabHandle.Update();
                            cabHandle.Invalidate();
                        }
                    }
                    break;
                case DrawCableInfo.CableTextLocations.Bubble:
                    pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert.y - 0.2, 0);
                    pts.Add(vert.x + cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert.y + 0.2, 0);
                    sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                    sset1.ApplyFilter(fobj);
                    CheckPoints(pts, VD);
                    if ((sset1.Count > 0) && (sset1[0] is vdText))
                    {
                        cabHandle = (vdText)sset1[0];
                        cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                        cabHandle.TextString = string.Format(cbi.AuxTextFormat, cabHandle.TextString);
                        this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                        cabHandle.Update();
                        cabHandle.Invalidate();
                    }

                    sset1.RemoveAll();
                    pts.RemoveAll();
                    if (vert2 == null)
                    {
                        break;
                    }
                    pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) - 0.5, vert2.y - 0.2, 0);
                    pts.Add(vert2.x - cbi.Multiplier * (cbi.Hoffset + cbi.Width / 2) + 0.5, vert2.y + 0.2, 0);
                    sset1.Select(RenderSelect.SelectingMode.Crossing, pts);
                    sset1.ApplyFilter(fobj);
                    CheckPoints(pts, VD);
                    if ((sset1.Count > 0) && (sset1[0] is vdText))
                    {
                        cabHandle = (vdText)sset1[0];
                        cabHandle.TextString = string.IsNullOrEmpty(auxText) ? AldaVio.Translation.xlate.TR("<No Name>") : auxText;
                        cabHandle.TextString = string.Format(cbi.AuxTextFormat, cabHandle.TextString);
                        this.SignalizeItem(cabHandle, cbi, VD, SignalLayers.CableNO);
                        cabHandle.Update();
                        cabHandle.Invalidate();
                    }
                    break;
                default:
                    break;
            }
        }

        internal void CheckPoints(gPoints pts, vdDocument VD)
        {
        }

        /// <summary>
        /// Puts a figure on a layer derived from its cable's signal type, creating or recolouring
        /// three layers per signal along the way. All signal type rows are loaded from the
        /// workspace's equipment connection on each call, filtered by Type, and the first match is
        /// used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SignalizeItem(vdFigure fig, DrawCableInfo cdi, vdDocument VD, SignalLayers onWhichLayer)
        {
            /*I've created a variant where you can specify the item (in case you are giving the signal to an item that is not yet in the document and yet you want to give it the signal assigned-color looks)*/
            if (workspace == null) return;//if the cable is called from the NameEditingFunctions where the oWorkspace is not initiated yet
            if (cdi == null) return; //if the drawcableinfo is not instantiated for some reason
            if (string.IsNullOrEmpty(cdi.SignalType)) return; //if the signal is empty
            // Rubberband previews are left unchanged.
            if (cdi.CableBubbleDrawMode == DrawCableInfo.CableBubbleDrawModes.Rubberband)
                return;
            SignalTypesCollection stpc = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
            stpc.LoadAll();
            stpc.Filter = stpc.AsQueryable().Where(s => s.Type == cdi.SignalType);
            if (stpc.Count == 0) return;
            SignalTypes st = stpc[0];


            // Layer names come from the signal's OnLayer when it is set, and otherwise from the
            // signal type: a type "24V" without OnLayer uses layers "24V", "24V_BL" and
            // "24V_CABLENO".
            string strColor = st.Color;
            string cableSignal = cdi.SignalType;

            if (!String.IsNullOrEmpty(st.OnLayer))
                cableSignal = st.OnLayer;
            vdLayer dl = VD.Layers.FindName(cableSignal);
            vdLayer dlBL = VD.Layers.FindName(cableSignal + "_BL");
            vdLayer dlCABLENO = VD.Layers.FindName(cableSignal + "_CABLENO");
            vdColor col = new vdColor();
            // With no colour, the method returns before creating or recolouring any layer, and the
            // figure keeps its current layer. The layers are looked up before this check but
            // created only after it.
            if (String.IsNullOrEmpty(st.Color))
                return;

            // ColorHelper.FromStringOrInt turns the stored colour text into a vdColor. Existing
            // layers are recoloured as well as new ones.
            col = ColorHelper.FromStringOrInt(strColor);

            // With the project's IgnoreTextColor setting, the _BL layer, which holds the cable
            // number and aux texts, takes the foreground colour instead of the signal colour.
            bool ignoreTextColor = this.workspace.Settings.ProjectSettings.IgnoreTextColor;

            if (dl == null)
            {
                dl = VD.Layers.Add(cableSignal);
                dl.PenColor = col;
                dl.Update();
            }
            else
            {
                dl.PenColor = col;
                dl.Update();
            }

            if (dlBL == null)
            {
                dlBL = VD.Layers.Add(cableSignal + "_BL");
                if (ignoreTextColor)
                {
                    dlBL.PenColor.IsForGround = true;
                }
                else
                {
                    dlBL.PenColor = col;
                }
                dlBL.Update();
            }
            else
            {
                if (ignoreTextColor)
                {
                    dlBL.PenColor.IsForGround = true;
                }
                else
                {
                    dlBL.PenColor = col;
                }
                dlBL.Update();
            }

            if (dlCABLENO == null)
            {
                dlCABLENO = VD.Layers.Add(cableSignal + "_CABLENO");
                dlCABLENO.PenColor = col;
                dlCABLENO.Update();
            }
            else
            {
                dlCABLENO.PenColor = col;
                dlCABLENO.Update();
            }


            // BaseLayer selects the plain layer, CableNO the _BL layer and Pin the _CABLENO layer.
            // Any other value leaves the layer as it is, but the figure is still updated.
            switch (onWhichLayer)
            {
                case SignalLayers.BaseLayer:
                    fig.Layer = dl;
                    break;
                case SignalLayers.CableNO:
                    fig.Layer = dlBL;
                    break;
                case SignalLayers.Pin:
                    fig.Layer = dlCABLENO;
                    break;
            }

            fig.Update();
        }


        /// <summary>
        /// Finds the vertex paired with a grip index in the SREF and DREF XProperties. An SREF
        /// value "a|b" with a equal to index returns b and leaves index alone; one-part SREF values
        /// are passed over. A DREF value "x|y" with y equal to index sets index to x and returns y,
        /// so "3|17" with index 17 gives index 3 and returns 17. No match gives -1.
        /// </summary>
        public int GetOppositeIndex(vdPolyline pline, ref int index)
        {
            string[] plinePropValue;

            foreach (vdXProperty plp in pline.XProperties)
            {
                if (plp.Name.StartsWith("SREF"))
                {
                    plinePropValue = plp.PropValue.ToString().Split('|');
                    if (Convert.ToInt32(plinePropValue[0]) == index)
                    {
                        if (plinePropValue.Length != 1)
                        {
                            return Convert.ToInt32(plinePropValue[1]);
                        }
                    }
                }
            }
            foreach (vdXProperty plp in pline.XProperties)
            {
                if (plp.Name.StartsWith("DREF"))
                {
                    plinePropValue = plp.PropValue.ToString().Split('|');
                    if (plinePropValue.Length != 1)
                    {
                        if (Convert.ToInt32(plinePropValue[1]) == index)
                        {
                            index = Convert.ToInt32(plinePropValue[0]);
                            return Convert.ToInt32(plinePropValue[1]);
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Collects each distinct index named in the SREF values, both parts, and returns the one
        /// whose vertex is nearest the picked point in 2D. Indexes at or past the last vertex are
        /// skipped, ties go to the later index in collection order, and a point 100000 or more away
        /// matches nothing, giving -1. Example: SREF values "2|9" and "5|9" on a 10-vertex polyline
        /// leave only 2 and 5 as candidates.
        /// </summary>
        public int GetClosestIndexTo(gPoint PickPt, vdPolyline pline, DrawCableInfo cbi)
        {
            double dist = 100000;
            double difDist = 0;
            int outPutIndex=-1;
            List<int> indexes = new List<int>();

            string[] plinePropValue;

            foreach (vdXProperty plp in pline.XProperties)
            {
                if (plp.Name.StartsWith("SREF"))
                {
                    plinePropValue = plp.PropValue.ToString().Split('|');
                    if (indexes.Contains(Convert.ToInt32(plinePropValue[0])) == false)
                    {
                        indexes.Add(Convert.ToInt32(plinePropValue[0]));
                    }
                    if (plinePropValue.Length != 1)
                    {
                        if (indexes.Contains(Convert.ToInt32(plinePropValue[1])) == false)
                        {
                            indexes.Add(Convert.ToInt32(plinePropValue[1]));
                        }
                    }
                }
            }

            foreach (int i in indexes)
            {
                if (i < pline.VertexList.Count - 1)
                {
                    difDist = ((gPoint)pline.VertexList[i]).Distance2D(PickPt);
                    if (difDist <= dist)
                    {
                        dist = difDist;
                        outPutIndex = i;
                    }
                }
            }
            return outPutIndex;
        }

        /// <summary>
        /// Drops vertexes that lie on the straight segment between their neighbours, only between
        /// SrcYPointIndex and DestYPointIndex and only where the vertex and the one before it have
        /// zero bulge, so bubble arcs stay. With SrcYPointIndex 2 and DestYPointIndex 9, only
        /// vertexes 3 to 8 can go, and DestYPointIndex 0 removes nothing. Returns the number
        /// removed; fewer than 3 vertexes returns 0.
        /// </summary>
        public int RemoveInlinePoints(vdPolyline pline, DrawCableInfo cdi)
        {
            Vertexes pts = pline.VertexList;
            int removed = 0;

            if (pts.Count < 3) return 0;
            vdArray<int> tDest = new vdArray<int>();
            for (int i = 0; i < pts.Count - 2; i++)
            {
                //do not remove y points for many entries or destinations
                if ((i + 2) <= cdi.DestYPointIndex &&
                    i >= cdi.SrcYPointIndex &&
                    (pts[i].Bulge == 0 && pts[i + 1].Bulge == 0 &&
                    Globals.PointOnLine3d(pts[i].AsgPoint(), pts[i + 2].AsgPoint(), pts[i + 1].AsgPoint())))
                {
                    // Candidates are collected on the unchanged list, so each middle vertex in a
                    // collinear run is judged against its original neighbours.
                    tDest.AddItem(i + 1);
                }
            }

            // Removal goes from the highest index down, so the indexes still to be removed are not
            // shifted by earlier removals.
            for (int i = tDest.Count - 1; i > -1; i--)
            {
                pts.RemoveAt(tDest[i]);
                removed++;
            }

            return removed;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Squares a cable into alternating horizontal and vertical segments, starting and ending
        /// horizontal. Cables whose stored DrawCableInfo is ManyToMany, ManyToOne or OneToMany are
        /// handed to TidyMulti with their stored tie-point indexes. Any other cable, including one
        /// without stored cable data, takes the path below.
        /// </summary>
        public Vertexes Tidy(vdPolyline pline)
        {
            // The cable settings are read back from the polyline's XData as the string
            // DrawCableInfo serialises to; an empty string goes straight to the general path.
            string cblString = XDataFunctions.GetWCDB_REF_4(pline);
            Vertexes verts;
            if (!String.IsNullOrEmpty(cblString))
            {
                DrawCableInfo _cbi = new DrawCableInfo(cblString);

                if ((_cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany) ||
                    (_cbi.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne) ||
                    (_cbi.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                    )
                {
                    verts = TidyMulti(pline, _cbi.SrcYPointIndex, _cbi.DestYPointIndex);
                    pline.Invalidate();
                    pline.Document.Redraw(true);

                    return verts;
                }
            }

            // The two StoreUndoGroup calls, true here and false at the end, open and close an undo
            // group named Tidy around the edits.
            pline.Document.UndoHistory.StoreUndoGroup(true, "Tidy");

            // Jumps are removed first, then equal and collinear vertexes, so the alternation below
            // starts from a reduced list.
            JumpCables.RemoveJumps(pline);
            pline.VertexList.RemoveEqualPoints();
            pline.VertexList.RemoveInLinePoints();

            pline.Update();
            // The work is done on a clone, which is assigned back to the polyline at the end.
            verts = (Vertexes)pline.VertexList.Clone();
            Vertex lastVert = verts[verts.Count - 1];
            Vertex beforeLastVert = null;
            Vertex firstVert = verts[0];
            Vertex afterFirstVert = null;
            int afterFirstVertIndex = -1;
            int beforeLastVertIndex = -1;

            int value;

            // An odd number of inner vertexes (Count - 2) gets one more, inserted before the
            // second-last vertex at that vertex's x and the last vertex's y, so the first and last
            // segments can both be horizontal. For example, 5 vertexes (3 inner) become 6.
            if ((verts.Count - 2) >= 0)
            {
                Math.DivRem((verts.Count - 2), 2, out value);
                if (value != 0)
                {
                    verts.InsertAt(verts.Count - 2, new Vertex(verts[verts.Count - 2].x, verts[verts.Count - 1].y, 0));
                }

                beforeLastVert = verts[verts.Count - 2];
                beforeLastVertIndex = verts.Count - 2;
            }

            if (verts.Count >= 1)
            {
                afterFirstVert = verts[1];
                afterFirstVertIndex = 1;
            }

            // The vertex before the last is levelled with the last, and the one after the first
            // with the first, so both end segments become horizontal. Each step is skipped when
            // the two vertexes compare equal. Example: the two-vertex cable (0,0)-(5,3) has Count
            // - 2 = 0, so its first vertex counts as "before the last" and takes y 3, while the
            // last is left alone; the result is a horizontal cable at y 3.
            if (beforeLastVert != null)
            {
                if (!beforeLastVert.Equals(afterFirstVert))
                {
                    beforeLastVert.y = lastVert.y;
                }
            }
            if (afterFirstVert != null)
            {
                if (!afterFirstVert.Equals(lastVert))
                {
                    afterFirstVert.y = firstVert.y;
                }
            }

            // Between the ends the segments alternate: from an odd index the next vertex takes its
            // x (a vertical segment), and from an even index it takes its y (a horizontal one).
            // With 6 vertexes, 1→2 is vertical, 2→3 horizontal and 3→4 vertical, while 0→1 and 4→5
            // are already horizontal from the steps above.
            if (verts.Count > 2)
            {
                for (int i = afterFirstVertIndex; i < beforeLastVertIndex; i++)
                {
                    value = 0;
                    Math.DivRem(i, 2, out value);
                    if (value == 0)
                    {
                        verts[i + 1].y = verts[i].y;
                    }
                    else
                    {
                        verts[i + 1].x = verts[i].x;
                    }
                }
            }
            // Snapping can create duplicate and collinear vertexes, so they are removed again
            // before the list goes back on the polyline.
            verts.RemoveEqualPoints();
            verts.RemoveInLinePoints();

            pline.VertexList = verts;

            pline.Update();
            pline.Invalidate();
            pline.Document.Redraw(true);
            pline.Document.UndoHistory.StoreUndoGroup(false, "Tidy");
            return verts;

        }

        public Vertexes TidyMulti(vdPolyline pline, int start, int end)
        {
            
            return null;
        }
    }
}
