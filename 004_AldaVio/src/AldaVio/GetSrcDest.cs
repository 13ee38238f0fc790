/*
 * Finds the drawing insert under a picked point and turns it into a port description for a cable's
 * source or destination end. GetInsertFromPt finds the insert with a pick window around the point.
 * GetSRC and GetDest then read the insert's close-set xdata. When its last digit is 3 or more,
 * they read an SC attribute found by GetSrc. Otherwise the block name decides which attributes
 * fill the port or whether the point is rejected with null. The GetCPPointFromAttrib overloads go
 * the other way: from a tag or a port value to that attribute's grip point in an insert.
 */
using System;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using AldaVio.ES.Common;
using System.Data;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using System.Drawing;
using AttributeSelection;

namespace AldaVio
{
    public class GetSrcDest
    {
        /// <summary>
        /// These public static fields hold one value for the whole process, shared by every caller,
        /// and none of the methods below reads or writes them.
        /// </summary>
        public static string CbleNo;
        public static string NewCableID;
        public static bool Dump;
        public static string OptionCableNo;
        public static bool MyMultiCore;
        // this flag is used to see if we are in a multicore
        public static bool CalledByMulticore;
        public static string myParentno;
        public static string SRCType;
        public static Int32 DB_Ref;

        /// <summary>
        /// Returns null when no insert lies at the point, when the insert has no close-set xdata,
        /// when no SC attribute sits at the point, or for the +section, MOXA2L-ggg, BlockWireLabel
        /// and BlockLink blocks; any other unlisted block name returns a port with only
        /// SystemRecord set.
        /// </summary>
        public static PortDescriptionInfo GetSRC(gPoint SrcPoint, vdDocument VD, Utilities ut)
        {
            PortDescriptionInfo psrc = null;
            vdInsert SrcInsert = new vdInsert();
            vdAttrib SrcCPAttrib = new vdAttrib();


            SrcInsert = GetInsertFromPt(SrcPoint, VD);
            if (SrcInsert == null)
            {
                return null;
            }

            psrc = new PortDescriptionInfo();
            // SystemRecord is filled before the close-set test, so it is set on every non-null
            // result, whichever branch fills the other fields.
            psrc.SystemRecord = ut.GetSystemFromInsert(SrcInsert, VD);

            string s = XDataFunctions.GetWCCloseSet(SrcInsert);
            if (String.IsNullOrEmpty(s))  return null;

            // Only the last character of the close-set string is read as a number; "...3" gives 3
            // and takes the SC-attribute path, below 3 or no digit (the program's own blocks,
            // "TALSAREN") the block name decides.
            if (Char.IsDigit(s, s.Length - 1) && Convert.ToInt16(XDataFunctions.GetWCCloseSet(SrcInsert).Substring((int)XDataFunctions.GetWCCloseSet(SrcInsert).Length - 1)) >= 3)
            {
                // The SC attribute must have its insertion point within 0.1 of the picked point,
                // so on an insert with several ports the port nearest the pick is the one used.
                SrcCPAttrib = GetSrc(SrcPoint, SrcInsert, VD);
                if (SrcCPAttrib == null)
                {
                    return null;
                }
                if (SrcCPAttrib.TagString.Substring(0, 2) != "SC")
                {
                    return null;
                }

                // The start, middle and end parts of the attribute value fill Name, Type and Conn,
                // the same order that ToString and the vdAttrib constructor of PortDescriptionInfo
                // use.
                psrc.Name = AttributeLookup.SplitTextPart(SrcCPAttrib.ValueString, AttributeLookup.TextPart.Start);
                psrc.Type = AttributeLookup.SplitTextPart(SrcCPAttrib.ValueString, AttributeLookup.TextPart.Middle);
                psrc.Conn = AttributeLookup.SplitTextPart(SrcCPAttrib.ValueString, AttributeLookup.TextPart.End);
            }
            else
            {
                switch (SrcInsert.Block.Name)
                {
                    case "+conn":
                    case "+term":
                    case "+connss":
                    case "+jbox":
                        // The name joins signal and pin with a dash, so signal "A1" and pin "3"
                        // give "A1-3"; the connector comes from the reference attribute.
                        psrc.Name = ut.SafeGetAttributeValueFromTagString(SrcInsert, "signal") + "-" + ut.SafeGetAttributeValueFromTagString(SrcInsert, "pin");
                        psrc.Conn = ut.SafeGetAttributeValueFromTagString(SrcInsert, "reference");
                        psrc.Type = string.Empty;
                        // An empty alias falls back to the system name and is also written into
                        // the insert's Alias attribute, so the drawing keeps it for later reads.
                        if (string.IsNullOrEmpty(psrc.SystemRecord.Alias))
                        {
                            psrc.SystemRecord.Alias = psrc.SystemRecord.Sysname;
                            ut.SafeSetAttributeValue(SrcInsert, "Alias", psrc.SystemRecord.Alias);
                        }
                        break;

                    case "+section":
                        return null;

                    // This block is refused as a source, but GetDest accepts it as a destination
                    // and treats it like the connector blocks.
                    case "MOXA2L-ggg":
                        return null;

                    case "BlockGrpIIDesc":
                        // Here the system name comes from the block's own System attribute and
                        // replaces the one GetSystemFromInsert returned; the alias default is set
                        // only in memory, not written back to the insert.
                        psrc.SystemRecord.Sysname = ut.SafeGetAttributeValueFromTagString(SrcInsert, "System");
                        psrc.Name = ut.SafeGetAttributeValueFromTagString(SrcInsert, "Title1");
                        psrc.Conn = string.Empty;
                        psrc.Type = string.Empty;
                        if (String.IsNullOrEmpty(psrc.SystemRecord.Alias))
                        {
                            psrc.SystemRecord.Alias = psrc.SystemRecord.Sysname;
                        }
                        break;

                    case "BlockWireLabel":
                        return null;

                    case "BlockSCChannel":
                    case "BlockSubSCChannel":
                    case "BlockSCComp":
                    case "BlockSubSCComp":
                        // The name joins both titles with a bar, so Title1 "PLC" and Title2 "CH4"
                        // give "PLC|CH4", and Conn repeats Title2.
                        psrc.Name = ut.SafeGetAttributeValueFromTagString(SrcInsert, "Title1") + "|" + ut.SafeGetAttributeValueFromTagString(SrcInsert, "Title2");
                        psrc.Conn = ut.SafeGetAttributeValueFromTagString(SrcInsert, "Title2");
                        psrc.Type = "";
                        if (string.IsNullOrEmpty(psrc.SystemRecord.Alias))
                        {
                            psrc.SystemRecord.Alias = psrc.SystemRecord.Sysname;
                            ut.SafeSetAttributeValue(SrcInsert, "Alias", psrc.SystemRecord.Alias);
                        }
                        break;
                    case "BlockLink":
                        return null;
                } /* End of Select Block */
            } /* End of No Statc Attribute Value*/

            return psrc;

        }

        /// <summary>
        /// Works like GetSRC but allocates the result first and records the insert handle; it
        /// returns null for +section, BlockGrpIIDesc, BlockWireLabel and BlockLink, and any
        /// unlisted block name returns a port holding only Handle and SystemRecord.
        /// </summary>
        public static PortDescriptionInfo GetDest(gPoint DestPoint, vdDocument VD, Utilities ut)
        {
            PortDescriptionInfo pdest = new PortDescriptionInfo();
            vdInsert DestInsert=null;
            vdAttrib DestCPAttrib=null;
            DestInsert = GetInsertFromPt(DestPoint, VD);
            if (DestInsert == null)
            {
                return null;
            }
            // Only destination ports carry the insert handle; GetSRC leaves Handle unset.
            pdest.Handle = DestInsert.Handle.ToStringValue();
            pdest.SystemRecord = ut.GetSystemFromInsert(DestInsert, VD);


            string s = XDataFunctions.GetWCCloseSet(DestInsert);
            if (String.IsNullOrEmpty(s)) return null;
            // The same close-set test as in GetSRC picks the SC-attribute path or the block-name
            // path.
            if (Char.IsDigit(s, s.Length - 1) && Convert.ToInt16(XDataFunctions.GetWCCloseSet(DestInsert).Substring((int)XDataFunctions.GetWCCloseSet(DestInsert).Length - 1)) >= 3)
            {
                DestCPAttrib = GetSrc(DestPoint, DestInsert, VD);
                if (DestCPAttrib == null)
                {
                    return null;
                }
                if (DestCPAttrib.TagString.Substring(0, 2) != "SC")
                {
                    return null;
                }

                pdest.Name = AttributeLookup.SplitTextPart(DestCPAttrib.ValueString, AttributeLookup.TextPart.Start);
                pdest.Type = AttributeLookup.SplitTextPart(DestCPAttrib.ValueString, AttributeLookup.TextPart.Middle);
                pdest.Conn = AttributeLookup.SplitTextPart(DestCPAttrib.ValueString, AttributeLookup.TextPart.End);
            }
            else
            {
                switch (DestInsert.Block.Name)
                {
                    case "+conn":
                    case "+term":
                    case "+connss":
                    case "+jbox":
                    // No alias default is applied in this branch, unlike the same blocks in
                    // GetSRC.
                    case "MOXA2L-ggg":
                        pdest.Name = ut.SafeGetAttributeValueFromTagString(DestInsert, "signal") + "-" + ut.SafeGetAttributeValueFromTagString(DestInsert, "pin");
                        pdest.Conn = ut.SafeGetAttributeValueFromTagString(DestInsert, "reference");
                        pdest.Type = string.Empty;
                        break;

                    case "+section":
                        return null;

                    case "BlockGrpIIDesc":
                        return null;
                    case "BlockWireLabel":
                        return null;
                    case "BlockLink":
                        return null;
                    case "BlockSCChannel":
                    case "BlockSubSCChannel":
                    case "BlockSCComp":
                    case "BlockSubSCComp":

                        // For SC channel and component blocks, the destination is read the way
                        // GetSRC reads BlockGrpIIDesc: system name from the System attribute, name
                        // from Title1, and an alias default kept only in memory.
                        pdest.SystemRecord.Sysname = ut.SafeGetAttributeValueFromTagString(DestInsert, "System");
                        pdest.Name = ut.SafeGetAttributeValueFromTagString(DestInsert, "Title1");
                        pdest.Conn = string.Empty;

                        pdest.Type = string.Empty;
                        if (string.IsNullOrEmpty(pdest.SystemRecord.Alias))
                        {
                            pdest.SystemRecord.Alias = pdest.SystemRecord.Sysname;
                        }
                        break;
                }
            }//  Cp attribs
            return pdest;

        }

        /// <summary>
        /// Gets the SC attribute of the insert about a particular point
        /// </summary>
        internal static vdAttrib GetSrc(gPoint aPt, vdInsert insert, vdDocument doc)
        {

            gPoint SrcPoint;
            vdAttrib attribs = null;

            // Scans the attributes in order and returns the first one whose tag starts with "SC"
            // and whose insertion point is within 0.1 of aPt; it returns null when none match,
            // including an insert with no attributes.
            for (Int32 i = 0; i <= insert.Attributes.Count - 1; i++)
            {
                attribs = insert.Attributes[i];
                // Each attribute checked before the match, and the match itself, has its grips
                // shown, drawn on the active layout and invalidated, so this search also changes
                // what the user sees.
                attribs.ShowGrips = true;
                attribs.DrawGrips(doc.ActiveLayOut.Render);
                attribs.Invalidate();
                SrcPoint = attribs.InsertionPoint;
                if (SrcPoint.AreEqual(aPt, 0.1))
                {
                    if (attribs.TagString.StartsWith("SC"))
                    {
                        return attribs;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Gets the grip point of the attribute whose tag matches the given tag string
        /// </summary>        
        public static gPoint GetCPPointFromAttrib(String CPTagString, vdInsert Insert)
        {
            vdAttrib Attrib = new vdAttrib();
            gPoint Pt = null;

            // Tags are compared ignoring case, and the first grip point of the first match is
            // returned; null means no tag matched.
            for (Int32 i = 0; i <= Insert.Attributes.Count - 1; i++)
            {
                if (Insert.Attributes[i].TagString.ToLower() == CPTagString.ToString().ToLower())
                {
                    Pt = Insert.Attributes[i].GetGripPoints()[0];
                    break;
                }
            }
            return Pt;
        }
        /// <summary>
        /// Gets the grip point of the attribute whose value matches the given port description
        /// </summary>        
        public static gPoint GetCPPointFromAttrib(PortDescriptionInfo CP, vdInsert Insert)
        {
            vdAttrib Attrib = new vdAttrib();
            gPoint Pt = null;

            for (Int32 i = 0; i <= Insert.Attributes.Count - 1; i++)
            {
                // The port is compared through its ToString form ignoring case, so Name "AI1",
                // Type "4-20" and Conn "X1" match an attribute value "ai1|4-20|x1".
                if (Insert.Attributes[i].ValueString.ToLower() == CP.ToString().ToLower())
                {
                    Pt = Insert.Attributes[i].GetGripPoints()[0];
                    break;
                }
            }
            return Pt;
        }

        /// <summary>
        /// Used to get the insert from a partciular point on the vectordraw sheet 
        /// whether the insert is a block or an xref
        /// </summary>
        /// <param name="pt">point on the vector draw sheet</param>
        /// <param name="VD">the vectordraw sheet</param>


        public static vdInsert GetInsertFromPt(gPoint pt, vdDocument VD)
        {
            // One named selection, "WCEDIT", is reused: it is created on first use and emptied on
            // each call, so afterwards it holds only the latest pick.
            vdSelection sel = VD.Selections.FindName("WCEDIT");
            // The filter keeps only inserts on the Model layout, so items on other layouts are
            // never returned.
            vdFilterObject Filter = new vdFilterObject();
            Filter.LayOuts.AddItem(VD.Model.Name.ToString());
            Filter.Types.AddItem("vdInsert");
            // The world point is moved to pixels so the pick window can be sized in screen pixels,
            // then converted back to view coordinates for Select.
            gPoint ss1 = VD.World2PixelMatrix.Transform(pt);
            if (sel == null)
                sel = VD.Selections.Add("WCEDIT");

            sel.RemoveAll();

            gPoints myPts = new gPoints();
            // The window is a square of PickSize pixels centred on the point; with PickSize 6 at
            // pixel (100,200) its corners are (97,197) and (103,203), and integer halving makes
            // PickSize 5 give a 4-pixel square.
            int i = VD.ActiveLayOut.Render.GlobalProperties.PickSize;
            System.Drawing.Point p1 = new System.Drawing.Point((Int32)ss1.x - (int)(i / 2), (Int32)ss1.y - (int)(i / 2));
            System.Drawing.Point p2 = new System.Drawing.Point((Int32)ss1.x + (int)(i / 2), (Int32)ss1.y + (int)(i / 2));
            myPts.Add(VD.ActiveLayOut.Render.Pixel2View(p1));
            myPts.Add(VD.ActiveLayOut.Render.Pixel2View(p2));
            // A crossing window also catches inserts that only touch the window, so the
            // bounding-box test below decides which insert the point really hits.
            sel.Select(VectorDraw.Render.RenderSelect.SelectingMode.CrossingWindowRectangle, myPts);
            sel.ApplyFilter(Filter);

            if (sel.Count == 0)
            {

                return null;
            }

            // Loop the selection of inserts made and check if the point of selection is within the bounding box
            // If yes return the insert else continue looping
            foreach (vdInsert f in sel)
            {
                vdInsert e = (vdInsert)f;

                if (e != null)
                {
                    Box aBox = e.BoundingBox;
                    if (aBox.PointInBox(pt))
                    {
                        vdInsert returnInsert = e;
                        return returnInsert;
                    }
                }
            }
            return null;
        }
    }
}
