/*
 * Locates mechanical systems inside rack elevations drawn in a VectorDraw document and draws those
 * rack elevations. A rack is a text tagged WC_MECH_LOCATION_RACK whose extended data holds its row
 * count, slot count and a top-down flag. FindLocationInfo matches an insert to the rack whose area
 * holds its insertion point, and ReadLocationInfo parses that rack's data. The two locate methods
 * then turn the vertical offset into a row number (rows are 1.75 units tall) and search leftward,
 * one slot at a time, for a slot text. RackHashes draws the ticks, labels and slot points the
 * locate methods later read, sharing the SlotCount, ChassisWidth and defaultSlotCount members.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using AldaVio;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.BaseForms;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using AldaVio.Interfaces;
using InputBoxes;
using AldaVio.ES.Common;
using AldaVio.ProjectFile;
using DevExpress.XtraEditors;
using AldaVio.Find;
using System.Drawing;
using VectorDraw.Render;

namespace AldaVio
{
    public partial class Utilities
    {
        #region PublicMethods
        #region MechLocation
        /// <summary>
        /// Gets the mech location from DWG.
        /// </summary>
        /// <param name="SystemToLocate">The system to locate.</param>
        /// <param name="VD">The VD.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Systems GetMechSytemLocationFromDWG(Systems SystemToLocate, vdDocument VD)
        {
            // Stays null unless a slot text is found, so every early exit and a missing
            // MECH_REFERENCE layer yield null.
            Systems retVal = null;

            vdFilterObject filter = new vdFilterObject();
            vdLayout Layout = new vdLayout();

            VD.Selections.FindName("TEMP_SELECT");
            int slot = 0;

            SystemsCollection systems;
            gPoint pt = null;
            //found handle code will just use the handle to return entity no comparison needed
            //if not found, will need to use name to see if in DWG change if so
            if (SystemToLocate.Handle == "")
            {
                // A system with no handle is matched by Sysname against the systems read from the
                // drawing; the first match lends its handle, and with no match the handle stays
                // empty.
                systems = GetSystemsFromDrawing(VD);
                foreach (Systems sys in systems)
                    if (sys.Sysname == SystemToLocate.Sysname)
                    {
                        SystemToLocate.Handle = sys.Handle;
                        break;
                    }
            }

            // All of the work below runs only when the MECH_REFERENCE layer exists; otherwise
            // retVal is returned as null.
            vdLayer layer = VD.Layers.FindName("MECH_REFERENCE");
            if (layer != null)
            {
                layer = null;

                // The handle must resolve to a block insert; any other figure, or none, ends the
                // search with null.
                vdFigure vdINS = (vdFigure)VD.FindFromHandle(new vdHandle(SystemToLocate.Handle), typeof(vdFigure));
                vdInsert ins = new vdInsert();
                if (vdINS == null)
                {
                    return null;
                }

                if (vdINS is vdInsert)
                {
                    ins = (vdInsert)vdINS;
                }
                else
                {
                    //not an insert block found, return nothing
                    return null;
                }

                pt = ins.InsertionPoint;

                // Picks the rack that encloses the insertion point; a null Point means no rack
                // enclosed it.
                CachedEntry block_parameters = FindLocationInfo(pt, VD, ins);

                if (block_parameters.Point == null)
                {
                    return null;
                }

                bool TopDown = block_parameters.IsActive;
                int StartHeight = block_parameters.FirstIndex;
                // Writes the shared SlotCount member, which the slot width below and RackHashes
                // both read.
                SlotCount = block_parameters.SecondIndex;
                double elevStart = 0.0;
                if (TopDown)
                {
                    // Top-down racks count rows from FirstIndex downward. Example: FirstIndex 45
                    // with the insert 17.5 units from the rack point gives 17.5 / 1.75 = 10 rows,
                    // so 45 - 10 = 35.
                    elevStart = StartHeight - Math.Round(Math.Abs((pt.y - block_parameters.Point.y) / 1.75), 0);
                }
                else
                {   //Assume BottomUp  Top Down = false
                    // Bottom-up racks count up from 1: the same 17.5 unit offset gives 10 + 1 =
                    // 11.
                    elevStart = Math.Round(Math.Abs((pt.y - block_parameters.Point.y) / 1.75) + 1,0);
                }

                vdFigure vd = null;
                gPoint t = VD.World2PixelMatrix.Transform(new gPoint(pt.x - 0.6, block_parameters.Point.y));
                System.Drawing.Point t0 = new System.Drawing.Point((int)t.x, (int)t.y);
                vdFilterObject filter1 = new vdFilterObject();
                // Reuses the named selection "SelSlot" across calls, creating it once; RemoveAll
                // clears entities left from an earlier call.
                vdSelection select = VD.Selections.FindName("SelSlot");
                if (select == null)
                {
                    select = VD.Selections.Add("SelSlot");
                }
                select.RemoveAll();
                gPoints cs = new gPoints();
                // Restricts the window selection to text entities, as slot labels are texts.
                filter1.Types.AddItem("VdTgText");
                double Slot;
                do
                {
                    Slot = 19 / SlotCount;
                    Slot = Convert.ToDouble((19.0 / Convert.ToInt32(SlotCount)));
                    // The window spans from 0.4 right of the insert to 0.8 left of it, plus slot
                    // widths to the left, within 0.1 of the rack point's y. With slot 0 it covers
                    // x from pt.x - 0.8 to pt.x + 0.4.
                    cs.Add(new gPoint(pt.x + .4, block_parameters.Point.y - 0.1));
                    cs.Add(new gPoint(pt.x - (slot * Slot + 0.8), block_parameters.Point.y + 0.1));

                    select.Select(RenderSelect.SelectingMode.ModeWindowIn, cs);
                    select.ApplyFilter(filter1);
                    if (select.Count > 0)
                    {
                        if (select[0] is vdText)
                        {
                            // On the first window only a text whose WC_ENTITY-TYPE is
                            // MECH_LOCATION_SLOT is taken; any other text caught here leaves vd
                            // null and the method returns null at the check below.
                            if (select[0].XProperties.Count > 0 && select[0].XProperties.FindName("WC_ENTITY-TYPE").PropValue.ToString() == "MECH_LOCATION_SLOT")
                            {
                                vd = select[0];
                            }
                        }
                    }
                    else
                    {
                        // With nothing in the first window, the search widens leftward one slot
                        // width per step.
                        if (!(vd != null && vd is vdText))
                        {
                            // try again there might be a slot from a previous block over on the right
                            do
                            {
                                slot++;
                                // Gives up after SlotCount + 1 steps; vd may still be null then,
                                // which returns null below.
                                if (slot > SlotCount + 1)
                                    break;
                                // A point pick near the slot position is tried first and kept only
                                // if it is a text.
                                t = VD.World2PixelMatrix.Transform(new gPoint(pt.x - (slot * (Slot) + 0.7), pt.y));
                                t0 = new System.Drawing.Point((int)t.x, (int)t.y);
                                vd = VD.ActiveLayOut.GetEntityFromPoint(t0, 10, false);
                                if (!(vd is vdText))
                                {
                                    vd = null;
                                }
                                select.RemoveAll();
                                cs = new gPoints();
                                // The window grows by one slot width per step, and any text it
                                // catches replaces the point pick; unlike the first window, no
                                // entity-type check is made here.
                                cs.Add(new gPoint(pt.x + .4, block_parameters.Point.y - 0.1));
                                cs.Add(new gPoint(pt.x - (slot * (Slot) + 0.8), block_parameters.Point.y + 0.1));
                                select.Select(RenderSelect.SelectingMode.ModeWindowIn, cs);
                                select.ApplyFilter(filter1);
                                if (select.Count > 0)
                                {
                                    if (select[0] is vdText)
                                    {
                                        vd = select[0];
                                    }
                                }


                            } while (vd == null);
                        }
                    }
                    if (vd == null)
                        return null;
                    else if (vd is vdText)
                    {
                        vdText ent = (vdText)vd;
                        // The system takes the slot text as its Location, while Elevation combines
                        // the row with the number of slot widths stepped.
                        SystemToLocate.Location = ent.TextString;
                        if (slot > 0)
                        {
                            // Example: row 35 found two slots to the left gives "35", then the
                            // project's ElevationSlotDelimeter, then "2".
                            SystemToLocate.Elevation = elevStart.ToString() + workspace.Settings.ProjectSettings.ElevationSlotDelimeter + slot.ToString();
                        }
                        else
                        {
                            SystemToLocate.Elevation = elevStart.ToString();
                        }

                        retVal = SystemToLocate;
                        break; //out of the do loop we are done
                    }
                } while (slot <= SlotCount);

            } // if mech_reference layer exists
            return retVal;
        }

        #region GetMechInsertLocation
        /// <summary>
        /// Gets the mech insert location from DWG.
        /// </summary>
        /// <param name="Insert">The insert.</param>
        /// <param name="VD">The VD.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Systems GetMechInsertLocationFromDWG(vdInsert Insert, vdDocument VD)
        {

            // Unlike the method above, a missing MECH_REFERENCE layer returns at once.
            vdLayer layer = VD.Layers.FindName("MECH_REFERENCE");
            if (layer == null)
            {
                return null;
            }

            // Zero widths and slot counts fall back to 19 units wide and 11 slots.
            if (PanelWidth == 0)
                defaultWidth = 19.0;
            if (ChassisWidth == 0)
                ChassisWidth = 19.0;
            if (defaultSlotCount == 0)
                defaultSlotCount = 11;

            vdSelection sels = new vdSelection();

            int slot = 0;
            vdText vd = new vdText();
            vdInsert vdINS = new vdInsert();
            gPoint pt;
            double elevStart = 0.0;
            string name = "";
            // The rack label becomes the system's Location, so an insert outside every rack, which
            // gets no label, returns null.
            CachedEntry block_parameters = FindLocationInfo(Insert.InsertionPoint, VD, Insert);
            name = block_parameters.Label;

            if (string.IsNullOrEmpty(name))
                return null;

            pt = Insert.InsertionPoint;
            // When Point is null the row is 0; otherwise the same 1.75 unit rows apply as above,
            // top-down from FirstIndex or bottom-up from 1.
            if (block_parameters.IsActive)
            {
                if (block_parameters.Point == null)
                    elevStart = 0;
                else
                    elevStart = block_parameters.FirstIndex - Math.Round(Math.Abs((pt.y - block_parameters.Point.y) / 1.75), 0);
            }
            else//Assume Bottom Up
            {
                if (block_parameters.Point == null)
                    elevStart = 0;
                else
                    elevStart = Math.Round(Math.Abs((pt.y - block_parameters.Point.y) / 1.75) + 1, 0);
            }

            SlotCount = block_parameters.SecondIndex;

            // Probes a pixel point 0.6 left of the insert at the rack point's height, using the
            // document's pick size.
            gPoint t = VD.World2PixelMatrix.Transform(new gPoint(pt.x - 0.6 , block_parameters.Point.y));
            System.Drawing.Point t0 = new System.Drawing.Point((int)t.x, (int)t.y);


            vdFigure vD = VD.ActiveLayOut.GetEntityFromPoint(t0, VD.GlobalRenderProperties.PickSize);


            // The system record comes from the insert itself; a null result ends the method.
            Systems system = GetSystemFromInsert(Insert, VD);
            if (system == null)
                return null;

            
            // Width of one slot. Example: ChassisWidth 19 and 11 slots give about 1.727 units per
            // slot.
            double ChassisSlot =  ChassisWidth / Convert.ToInt32(SlotCount);

            do
            {
                // With nothing at the first pick, the scan restarts at slot 1 and probes 0.6 plus
                // one slot width further left on each step until it hits a text or passes
                // SlotCount + 1.
                if (vD == null)
                {
                    slot = 0;
                    do
                    {
                        slot++;
                        if (slot > SlotCount + 1)
                            break;

                        t = VD.World2PixelMatrix.Transform(new gPoint(pt.x - (slot * ChassisSlot + 0.6), block_parameters.Point.y));
                        t0 = new System.Drawing.Point((int)t.x, (int)t.y);
                        vD = VD.ActiveLayOut.GetEntityFromPoint(t0, 10);

                    } while (!(vD is vdText));

                }

                // A found text ends the loop. A non-text pick with slot still within SlotCount is
                // cleared, which forces the leftward scan on the next pass; past SlotCount it
                // returns null.
                if (vD == null)
                    return null;
                else if (vD is vdText)
                {
                    break;
                }
                else
                {
                    if (slot > SlotCount)
                        return null;
                    else
                        vD = null;
                }

            } while (true);
            // Location is the rack label, not the text found; the scan only fixes the slot number.
            system.Location = name;
            if (slot > 0)
            {
                // Both parts are padded to two digits: row 5 at slot 3 gives "05/03", and with no
                // slot step just "05".
                system.Elevation = elevStart.ToString().PadLeft(2,'0') + "/" + slot.ToString().PadLeft(2, '0');
            }
            else
            {
                system.Elevation = elevStart.ToString().PadLeft(2, '0');
            }

            return system;

        }

        /// <summary>
        /// Finds the rack location info for an insert.
        /// </summary>
        /// <param name="InsertPoint">The insert point.</param>
        /// <param name="VD">The VD.</param>
        /// <param name="Insert">The insert.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CachedEntry FindLocationInfo(gPoint InsertPoint, vdDocument VD, vdInsert Insert)
        {
            // Gathers candidate rack texts from every layer; a null set returns the empty entry
            // created below.
            vdSelection foundEnities = RetreiveFilteredSelectSetFromAllLayers(new string[] { "WC_MECH_LOCATION_RACK" }, VD, false, false, null);

            // Returned as is when no rack encloses the insert, with no fields set here, so callers
            // test Point for null.
            CachedEntry block_parameters = new CachedEntry();

            defaultWidth = 19.0;

            if (foundEnities == null)
                return block_parameters;

            vdText LocationText = new vdText();
            gPoint pt = null;
            gPoint ptInsert = null;
            ptInsert = Insert.InsertionPoint;
            // Scans in selection order and stops at the first rack whose area contains the
            // insertion point.
            foreach (vdFigure ent in foundEnities)
            {

                if (ent is vdText)
                {
                    if (ent.Deleted)
                        continue;
                    string type = XDataFunctions.GetWCEntity_Type(ent);
                    if (string.IsNullOrEmpty(type))
                        continue;
                    if (type.ToUpper() == "WC_MECH_LOCATION_RACK")
                    {
                        // A rack text without a row count is skipped; RackHashes writes empty
                        // values on its numbered row labels, so only rack name labels pass this
                        // test.
                        string count = XDataFunctions.GetWCDB_REF_1(ent);
                        if (string.IsNullOrEmpty(count))
                            continue;
                        // Unparsable or zero row counts fall back to 45 rows.
                        double panelHeight = 45;
                        double.TryParse(count, out panelHeight);
                        if (panelHeight == 0)
                            panelHeight = 45;
                        
                        LocationText = (vdText)ent;
                        pt = LocationText.InsertionPoint;
                        
                        // The rack area starts at the text's insertion point and runs PanelWidth
                        // across and panelHeight * 1.75 up. Example: 45 rows make it 78.75 units
                        // tall.
                        if (ptInsert.x >= pt.x && ptInsert.x <= pt.x + PanelWidth && ptInsert.y >= pt.y && ptInsert.y <= pt.y + panelHeight * 1.75)
                        {
                            block_parameters = ReadLocationInfo(LocationText);
                            break;
                        }
                    }
                }
            }
            return block_parameters;
        }
        /// <summary>
        /// Builds a CachedEntry from a rack label text: Label and Point from the text, FirstIndex
        /// as the row count, SecondIndex as the slot count, IsActive as the top-down flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CachedEntry ReadLocationInfo(vdText LocationText)
        {

            CachedEntry block_parameters = new CachedEntry();
            block_parameters.Label = LocationText.TextString;
            block_parameters.Point = LocationText.InsertionPoint;

            // Each value falls back when it does not parse: 45 rows, 11 slots, bottom-up.
            string prop = XDataFunctions.GetWCDB_REF_1(LocationText);
            int count;
            if (!int.TryParse(prop, out count))
            { count = 45; }
            prop = XDataFunctions.GetWCDB_REF_2(LocationText);
            int slots;
            if (!int.TryParse(prop, out slots))
            { slots = 11; }
            prop = XDataFunctions.GetWCDB_REF_3(LocationText);
            bool top;
            if (!bool.TryParse(prop, out top))
            { top = false; }

            block_parameters.SecondIndex = slots;
            block_parameters.FirstIndex = count;
            block_parameters.IsActive = top;

            return block_parameters;
        }
        #endregion GetMechInsertLocation
        #endregion MechLocation

        /// <summary>
        /// Gets the mech location base pt from DWG.
        /// </summary>
        /// <param name="Location">The location.</param>
        /// <param name="VD">The VD.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public gPoint GetLocationBasePtFromDWG(string Location, vdDocument VD)
        {
            // Looks up the rack whose label text equals Location exactly (case-sensitive) and
            // returns null when none does.
            vdSelection foundEnities = RetreiveFilteredSelectSetFromAllLayers(new string[] { "WC_MECH_LOCATION_RACK" }, VD, false, false, null);
            if (foundEnities == null)
                return null;

            gPoint pt = null;
            gPoint ptInsert = null;
            bool found = false;
            foreach (vdFigure ent in foundEnities)
            {
                if (ent is vdText)
                {
                    //if deleted, we aren't insterested
                    if (ent.Deleted)
                        continue;

                    string type = XDataFunctions.GetWCEntity_Type(ent);
                    if (string.IsNullOrEmpty(type))
                        continue;
                    if (type.ToUpper() == "WC_MECH_LOCATION_RACK")
                    {
                        vdText text = (vdText)ent;
                        // The first matching text wins; later duplicates are ignored.
                        if (Location == text.TextString)
                        {
                            pt = text.InsertionPoint;
                            found = true;
                            break;
                        }
                    }
                }
            }
            if (!found)
            {
                return null;
            }

            // Returns a new point half a unit to the right of the label's insertion point, not the
            // label's own point.
            ptInsert = new gPoint(pt.x + .5, pt.y);
            return ptInsert;
        }

        /// <summary>
        /// Racks the hashes.
        /// </summary>
        /// <param name="VD">The VD.</param>
        /// <param name="InsertionPt">The insertion pt.</param>
        /// <param name="Height">The height.</param>
        /// <param name="LocationName">Name of the location.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RackHashes(vdDocument VD, gPoint InsertionPt, double Height, string LocationName)
        {
            // This overload always draws bottom-up.
            bool TopDown = false;
            RackHashes(VD, InsertionPt, Height, LocationName, TopDown);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RackHashes(vdDocument VD, gPoint InsertionPt, double Height, string LocationName,bool TopDown)
        {
            int UA = Convert.ToInt32(Height / 1.75);
            vdLine l = new vdLine();
            vdText text = new vdText();
            vdPoint p = new vdPoint();
            vdLayer layer = new vdLayer();
            // Creates the RACK_HASH layer if it is missing and unlocks it, though each entity
            // below is assigned the layer that FindName returns for its own name.
            layer = VD.Layers.FindName("RACK_HASH");
            if (layer == null)
            {
                layer = VD.Layers.Add("RACK_HASH");
            }
            layer.Lock = false;

            if (TopDown)
            {
                // Top-down draws from the highest row to row 0, so the rack label at row 0 is
                // added last among the labels.
                for (int i = (UA); i >= 0; i--)
                {
                    // Each tick is 0.5 units long and ends at InsertionPt.x, at the row's height.
                    l = new vdLine(new gPoint(InsertionPt.x - .5, InsertionPt.y + i * 1.75), new gPoint(InsertionPt.x, InsertionPt.y + i * 1.75));
                    l.SetUnRegisterDocument(VD);
                    l.setDocumentDefaults();
                    l.PenColor.ColorIndex = 0;
                    l.Layer = VD.Layers.FindName("RACK_HASH_LINE");
                    VD.ActiveLayOut.Entities.AddItem(l);
                    l.Invalidate();
                    // Row 0 gets the location name, right-justified 0.1 left of the tick.
                    if (i == 0)
                    {
                        text = new vdText();
                        text.SetUnRegisterDocument(VD);
                        text.setDocumentDefaults();
                        text.VerJustify = VdConstVerJust.VdTextVJHalign;
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                        text.PenColor.ColorIndex = 5;
                        text.InsertionPoint = new gPoint(l.StartPoint.x - .1, l.StartPoint.y);
                        text.TextString = LocationName;
                        text.Height = 0.25;
                        text.Layer = VD.Layers.FindName("RACK_HASH_TEXT");
                        VD.ActiveLayOut.Entities.AddItem(text);
                        // Tags the name with WC_MECH_LOCATION_RACK plus the row count,
                        // defaultSlotCount and TopDown as strings; the rack lookups above select
                        // texts by this type and parse these values.
                        XDataFunctions.SetWCXD(text,"WC_MECH_LOCATION_RACK", UA.ToString(), defaultSlotCount.ToString(), TopDown.ToString(),"", "", "", "",workspace.AppVersion);

                        text.Invalidate();
                    }
                    else
                    {
                        text = new vdText();
                        text.SetUnRegisterDocument(VD);
                        text.setDocumentDefaults();
                        text.VerJustify = VdConstVerJust.VdTextVJHalign;
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                        text.PenColor.ColorIndex = 5;
                        text.InsertionPoint = new gPoint(l.StartPoint.x - .1, l.StartPoint.y);
                        // Top-down row labels count down from the top. Example: Height 78.75 at i
                        // = 1 gives 45 - 1 = 44, shown as "44".
                        double value = Height / 1.75 - i;
                        text.TextString = value.ToString().PadLeft(2, '0');
                        text.Height = 0.25;
                        text.Layer = VD.Layers.FindName("RACK_HASH_TEXT");
                        VD.ActiveLayOut.Entities.AddItem(text);
                        text.Invalidate();
                        text.Invalidate();
                    }
                    text = null;
                    l = null;
                    //Now draw the slots if any
                    for (int j = 1; j <= (int)SlotCount; j++)
                    {
                        // Draws SlotCount slot points to the right of the insertion point, j slot
                        // widths out. Example: 19 wide with 11 slots puts the last point 19 units
                        // to the right.
                        p = new vdPoint();
                        p.SetUnRegisterDocument(VD);
                        p.setDocumentDefaults();
                        p.InsertionPoint = new gPoint(InsertionPt.x + (j * (ChassisWidth / SlotCount)), InsertionPt.y + i * 1.75);
                        p.Layer = VD.Layers.FindName("MECH_CHASSIS_SLOT");
                        p.PenColor.ColorIndex = 0;
                        p.Invalidate();
                        p.Update();
                        VD.ActiveLayOut.Entities.AddItem(p);
                    }
                }
                //next i
            }
            else//Assume Bottom Up   Top Down = false
            {
                // Bottom-up loops over the same rows as UA, from 0 upward.
                for (int i = 0; i <= Convert.ToInt32(Height / 1.75); i++)
                {
                    l = new vdLine(new gPoint(InsertionPt.x - .5, InsertionPt.y + i * 1.75), new gPoint(InsertionPt.x, InsertionPt.y + i * 1.75));
                    l.SetUnRegisterDocument(VD);
                    l.setDocumentDefaults();
                    l.PenColor.ColorIndex = 0;
                    l.Layer = VD.Layers.FindName("RACK_HASH_LINE");
                    VD.ActiveLayOut.Entities.AddItem(l);
                    l.Invalidate();
                    if (i == 0)
                    {
                        text = new vdText();
                        text.SetUnRegisterDocument(VD);
                        text.setDocumentDefaults();
                        text.VerJustify = VdConstVerJust.VdTextVJHalign;
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                        text.PenColor.ColorIndex = 5;
                        text.InsertionPoint = new gPoint(l.StartPoint.x - .1, l.StartPoint.y);
                        text.TextString = LocationName;
                        text.Height = 0.25;
                        text.Layer = VD.Layers.FindName("RACK_HASH_TEXT");
                        VD.ActiveLayOut.Entities.AddItem(text);
                        XDataFunctions.SetWCXD(text, "WC_MECH_LOCATION_RACK", UA.ToString(), defaultSlotCount.ToString(), TopDown.ToString(), "", "", "", "", workspace.AppVersion);

                        text.Invalidate();
                    }
                    else
                    {
                        text = new vdText();
                        text.SetUnRegisterDocument(VD);
                        text.setDocumentDefaults();
                        text.VerJustify = VdConstVerJust.VdTextVJHalign;
                        text.HorJustify = VdConstHorJust.VdTextHorRight;
                        text.PenColor.ColorIndex = 5;
                        text.InsertionPoint = new gPoint(l.StartPoint.x - .1, l.StartPoint.y);
                        // Bottom-up labels show i + 1, so row 1 reads "2".
                        text.TextString = (i + 1).ToString();
                        text.Height = 0.25;
                        text.Layer = VD.Layers.FindName("RACK_HASH_TEXT");
                        VD.ActiveLayOut.Entities.AddItem(text);

                        // Row labels carry the rack type with empty values, which FindLocationInfo
                        // skips because their row count is empty.
                        XDataFunctions.SetWCXD(text, "WC_MECH_LOCATION_RACK", "", "", "", "", "", "", "", workspace.AppVersion);
                     
                        
                        text.Invalidate();
                        text.Invalidate();
                    }
                    text = null;
                    l = null;
                    //Now draw the slots if any
                    for (int j = 1; j <= (int)SlotCount; j++)
                    {
                        p = new vdPoint();
                        p.SetUnRegisterDocument(VD);
                        p.setDocumentDefaults();
                        // Same slot spacing as the top-down branch.
                        p.InsertionPoint = new gPoint(InsertionPt.x + (j * (ChassisWidth / SlotCount)), InsertionPt.y + i * 1.75);
                        p.Layer = VD.Layers.FindName("MECH_CHASSIS_SLOT");
                        p.PenColor.ColorIndex = 0;
                        p.Invalidate();
                        p.Update();
                        VD.ActiveLayOut.Entities.AddItem(p);
                    }
                }
                //next i
            }

            // Changes point display for the whole document after drawing, so the slot points
            // become visible.
            VD.PointStyleMode = 3;
            VD.PointStyleSize = 0.125;
            layer = VD.Layers.FindName("MECH_CHASSIS_SLOT");
            layer = null;
        }
        #endregion
        /// <summary>
        /// Zooms the show W C entity.
        /// </summary>
        /// <param name="Handle">The handle.</param>
        /// <param name="drawing">The drawing.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ZoomShowWCEntity(string Handle, Drawings drawing)
        {
            // Opens the drawing by path first; the handle is then looked up through
            // workspace.ActiveDrawing, read only after the open call.
            Commands.OpenDrawing(workspace, drawing.DrawingPath, false);
            ZoomShowWCEntity(Handle, workspace.ActiveDrawing);
        }
    }
}
