/*
 * Lays out a rack elevation drawing in a VectorDraw document for a collection of systems, and
 * separately checks those systems before any drawing is done. The build method first fills the
 * shared cachedEntries field with one labelled base point per location. Each point is taken from
 * the drawing when found there, or else placed in a new column beside the insertion point. It then
 * walks the systems, turns each system's elevation text into an insertion point, and either
 * inserts the equipment block through CreateBlock or leaves a failure text, building a summary
 * string as it goes. Both methods report through messageHandler and progressHandler and stop early
 * when bCancelCurrentOperation is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdCollections;
using AldaVio.Delegates;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.CommonPaths;

using AldaVio.Translation;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Returns a summary with one line per system that got no block (no equipment, or no usable
        /// block), or the no-systems line. The drawing is changed in place, and the property grid,
        /// cursor, progress, message and cancel flag are all restored on the normal and the cancel
        /// path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BuildMECHProjectSystemsInDrawing(SystemsCollection sysCol, vdDocument VD, int RackSpacing, bool IncludeRackHashes, int HeightInRackUnits, MechanicalViewRules viewRule, bool textIfNoCreate, bool dummyRack, bool gradientFill, vdColor FillColor, vdColor GradColor2, vdColor AttribColor, double AttribHeight, bool TopDown, gPoint InsertionPoint, List<string> Locations)
        {
            // The form hosting the action control must be a frmDraw, or this cast throws. Its
            // property grid stays frozen during the bulk entity creation until just before the
            // return.
            frmDraw frm = (frmDraw)VD.ActionControl.FindForm();
            frm.FreezePropertyGridUpdate = true;

            string Summary = string.Empty;
            vdText NewText = new vdText();

            // cachedEntries is class state, and its Count sets each new column's x offset, so
            // entries from an earlier call would shift every new column.
            cachedEntries.Clear();

            double HorPt = 0;
            double VerPt = 0;


            if (messageHandler != null) messageHandler(this, new WCGenericEventArgs("GenericProgressUpdateEvent", xlate.TR("Determining Locations...")));
            gPoint TmpBasePoint;
            CachedEntry TmpCT;
            CachedEntry tmpCT;
            // add locations and generated names
            foreach (Systems sys in sysCol)
            {
                // Only systems with no Sysname contribute their Location, once per location. The
                // Locations list can still cache a location again. Each copy gets a
                // label, generated copies take their own column, and placement below uses the
                // first match.
                if (string.IsNullOrEmpty(sys.Sysname) && !cachedEntries.Any(c => string.Equals(c.Label, sys.Location, StringComparison.OrdinalIgnoreCase))) //Systems without a user assigned 4 wire name (Generated)
                {
                    // A null result means the location has no base point in the drawing, so a new
                    // column is made for it. Otherwise the drawing's own point is reused as it
                    // stands.
                    TmpBasePoint = GetLocationBasePtFromDWG(sys.Location, VD);
                    if (TmpBasePoint == null)
                    {
                        TmpCT = new CachedEntry();
                        TmpCT.Label = sys.Location;
                        TmpCT.Point = new gPoint();
                        // Columns advance by RackSpacing per cached entry. For example, insertion
                        // x = 10, RackSpacing = 30 and two entries already cached gives x = 70.
                        TmpCT.Point.x = InsertionPoint.x + cachedEntries.Count * RackSpacing;
                        TmpCT.Point.y = InsertionPoint.y;
                        cachedEntries.Add(TmpCT);
                        if (IncludeRackHashes)
                        {
                            // Rack height is 1.75 units per rack unit, so 42 RU draws hashes 73.5
                            // units tall.
                            RackHashes(VD, TmpCT.Point, HeightInRackUnits * 1.75, sys.Location, TopDown);
                        }
                    }
                    else
                    {
                        tmpCT = new CachedEntry();
                        tmpCT.Label = sys.Location;
                        tmpCT.Point = TmpBasePoint;
                        cachedEntries.Add(tmpCT);
                    }
                }

            }
            // add locations without systems in them
            CachedEntry LocationPointAdd;
            CachedEntry TmpLocationAdd;
            // An empty list only raises a warning. Locations already cached from the systems above
            // still get labels and equipment.
            if (Locations.Count > 0)
            {
                // Each listed location is added without checking the cache, so its column index
                // continues from the systems' entries.
                foreach (string loc in Locations)
                {
                    TmpBasePoint = GetLocationBasePtFromDWG(loc, VD);
                    if (TmpBasePoint == null)
                    {
                        LocationPointAdd = new CachedEntry();
                        LocationPointAdd.Label = loc;
                        LocationPointAdd.Point = new gPoint();
                        LocationPointAdd.Point.x = InsertionPoint.x + cachedEntries.Count * RackSpacing;
                        LocationPointAdd.Point.y = InsertionPoint.y;
                        cachedEntries.Add(LocationPointAdd);

                        if (IncludeRackHashes)
                        {
                            RackHashes(VD, LocationPointAdd.Point, HeightInRackUnits * 1.75, loc, TopDown);
                        }


                    }
                    else
                    {
                        TmpLocationAdd = new CachedEntry();
                        TmpLocationAdd.Label = loc;
                        TmpLocationAdd.Point = TmpBasePoint;

                        cachedEntries.Add(TmpLocationAdd);
                    }
                }
            }
            else
            {
                if (messageHandler != null) messageHandler(this, new WCGenericEventArgs("WarningMessage", xlate.TR("No locations defined, cannot place any equipment.")));
            }

            // add names
            vdText Name;
            // Each cached entry gets a label 8 units below its base point. Cancelling here jumps
            // to BreakLoop, skipping all equipment placement but still running the cleanup.
            foreach (CachedEntry TempCt in cachedEntries)
            {
                if (bCancelCurrentOperation) goto BreakLoop;

                //Name
                Name = new vdText();
                // The text is bound to the document and given its defaults before it is added to
                // the layout. Its position is set afterwards, and Update applies it.
                Name.SetUnRegisterDocument(VD);
                Name.setDocumentDefaults();
                Name.TextString = TempCt.Label;
                Name.PenColor.ColorIndex = 0;
                Name.Height = 1;
                VD.ActiveLayOut.Entities.AddItem(Name);
                Name.Invalidate();
                Name.InsertionPoint.x = TempCt.Point.x;
                Name.InsertionPoint.y = TempCt.Point.y - 8.0;
                Name.Update();
            }

            // One CreateBlock instance serves every system. Document and IsRackBuilder are set
            // again on each pass.
            CreateBlock CB = new CreateBlock(workspace);
            // With no systems only the summary line is written; the location labels above are
            // still drawn.
            if (sysCol.Count == 0)
            {

                Summary += xlate.TR("No Systems Found.\r\n");
            }
            else
            {
                VD.ActionControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // p starts at -1 and is post-incremented, so the progress reports run -1, 0, 1, …
                // against a maximum of Count - 1.
                int p = -1;
                foreach (Systems sys in sysCol)
                {
                    if (bCancelCurrentOperation) break;
                    // Systems without equipment only get a summary line. Nothing is drawn for
                    // them.
                    Equipment eq = GetEquipmentFromSystem(sys);
                    //No Equipment Assigned
                    if (eq == null)
                    {
                        Summary += string.Format(xlate.TR("Sys [{0}]\tAssign Equipment\r\n"), sys.Sysname);
                        continue;
                    }

                    //find base point for current system
                    HorPt = 0;
                    VerPt = 0;
                    foreach (CachedEntry Ct in cachedEntries)
                    {
                        if (bCancelCurrentOperation) goto BreakLoop;

                        // Case-insensitive match where the first matching entry wins. Without a
                        // match, HorPt and VerPt stay 0.
                        if (sys.Location.ToUpper() == Ct.Label.ToUpper())
                        {
                            HorPt = Ct.Point.x;
                            VerPt = Ct.Point.y;
                            break;
                        }
                    }

                    // The active layer is set before each block is created, so new entities land
                    // on that layer if FindName finds it.
                    VD.ActiveLayer = VD.Layers.FindName("L-WIRESUP2");
                    if (progressHandler != null) progressHandler(this, new ProgressEventArgs(sysCol.Count - 1, p++, null));


                    CB.Document = VD;
                    CB.IsRackBuilder = true;

                    // D carries the creation mode, resolved block path and view rule into
                    // CreateBlockInDrawing. The path is left unset when the equipment has no
                    // BlockRef.
                    DisplayPropertyInfo D = new DisplayPropertyInfo(PresetModes.DefaultValues);
                    D.CreationMode = CreationModes.MechanicalFrontElevation;
                    if (!string.IsNullOrEmpty(eq.BlockRef))
                    {
                        D.BlockReferecePath = Paths.GetFullPathFromSupportPath(eq.BlockRef);
                    }
                    D.MechanicalViewRule = viewRule;

                    // Width of one slot across a rack column. For example, a SlotCount of 10 gives
                    // 1.75 per slot.
                    double SlotHeight = 17.5 / SlotCount;
                    //Base location on RU description
                    if (viewRule == MechanicalViewRules.CreateFromDimensionIfNotFound || viewRule == MechanicalViewRules.CreateFromDimensions || viewRule == 0 && !string.IsNullOrEmpty(eq.BlockRef))
                    {
                        // This branch is reached for either dimension rule, or for rule 0 with a
                        // BlockRef, because && binds before ||. A numeric elevation with no slot
                        // delimiter is read as a plain rack unit.
                        if (vbReplacementFunctions.IsNumeric(sys.Elevation) && !sys.Elevation.Contains(SlotDelimiter))
                        {
                            //PART 1 - Without Dimensions can't continue
                            if (!double.TryParse(sys.Elevation, out double SysElevatioTemp)) SysElevatioTemp = 0;
                            double insy2Result = 0;
                            // An unparsable or zero elevation is replaced by the location's y and
                            // then used as a rack-unit count in the formulas below.
                            if (SysElevatioTemp == 0)
                            {
                                SysElevatioTemp = VerPt;
                            }


                            // Vertical position comes from the location's base point (VerPt).
                            // Top-down counts RUs from the top: with 42 RU, RU 1 gives
                            // y + 71.75. Bottom-up RU 1 gives y + 0 and RU 3 gives y + 3.5.
                            if (TopDown)
                            {
                                insy2Result = VerPt + (HeightInRackUnits - SysElevatioTemp) * 1.75;
                            }
                            else
                            {
                                insy2Result = VerPt + (SysElevatioTemp - 1) * 1.75;
                            }

                            // Under rule 0, a block path that does not exist on disk gives a
                            // failure text at the computed spot instead of a block. The continue
                            // also skips the point-style settings at the end of the loop. For the
                            // other rules the file check is skipped by short-circuit.
                            if (viewRule == 0 && !System.IO.File.Exists(D.BlockReferecePath))
                            {
                                NewText = new vdText();
                                NewText.SetUnRegisterDocument(VD);
                                NewText.setDocumentDefaults();
                                NewText.TextString = string.Format(xlate.TR("[{0}] Failed! (Block found but no dimensions)"), sys.Sysname);
                                NewText.InsertionPoint = new gPoint(HorPt, insy2Result);
                                VD.ActiveLayOut.Entities.AddItem(NewText);
                                NewText.Height = 0.5;
                                NewText.PenColor.ColorIndex = 0;
                                NewText.Invalidate();
                                // Tags the failure text with "dwgtext" extended data and the
                                // application version.
                                XDataFunctions.SetWCXD(NewText, "dwgtext", "", "", "", "", "", "", "", workspace.AppVersion);
                                NewText.ToolTip = xlate.TR("Create Equipment Block Failed");
                                Summary += string.Format(xlate.TR("Sys [{0}]\tManf Block found but no dimensions\r\n"), sys.Sysname);
                                continue;
                            }
                            else
                            {
                                // Only this branch redraws and pumps window messages after each
                                // block, so the drawing repaints while the loop runs.
                                CB.CreateBlockInDrawing(true, new gPoint(HorPt, insy2Result), null, true, D, sys, eq);
                                VD.Redraw(true);
                                Application.DoEvents();
                            }
                        }
                        else if (!string.IsNullOrEmpty(sys.Elevation) && sys.Elevation.LastIndexOf(SlotDelimiter) > 0)
                        {
                            //Part 2 - Starting Slot
                            string[] SlotInfo = null;
                            // The elevation holds a rack unit and a slot separated by the
                            // delimiter. The delimiter must sit past index 0 to get here. The
                            // first piece is the rack unit and the last piece is the slot.
                            SlotInfo = sys.Elevation.Split(SlotDelimiter.ToCharArray());

                            // A non-numeric rack-unit piece puts the block at the location's base
                            // point, with no vertical offset.
                            if (!vbReplacementFunctions.IsNumeric(SlotInfo[0]))
                            {
                                if (viewRule == 0 && !System.IO.File.Exists(D.BlockReferecePath))
                                {
                                    NewText = new vdText();
                                    NewText.SetUnRegisterDocument(VD);
                                    NewText.setDocumentDefaults();
                                    NewText.TextString = string.Format(xlate.TR("[{0}] Failed! (Block not found)"), sys.Sysname);
                                    NewText.InsertionPoint = new gPoint(HorPt, VerPt);
                                    VD.ActiveLayOut.Entities.AddItem(NewText);
                                    NewText.Height = 0.5;
                                    NewText.PenColor.ColorIndex = 0;
                                    NewText.Invalidate();
                                    XDataFunctions.SetWCXD(NewText, "dwgtext", "", "", "", "", "", "", "", workspace.AppVersion);
                                    NewText.ToolTip = xlate.TR("Create Equipment Block Failed");
                                    Summary += string.Format(xlate.TR("Sys [{0}]\tManf Block not found\r\n"), sys.Sysname);
                                    continue;
                                }
                                else
                                {
                                    // Attribute text height is pushed into the active text style
                                    // just before these block creations. The rack-unit-only and
                                    // slot branches leave it unchanged.
                                    VD.ActiveTextStyle.Height = AttribHeight;
                                    CB.CreateBlockInDrawing(true, new gPoint(HorPt, VerPt), null, true, D, sys, eq);
                                }
                            }
                            else if (vbReplacementFunctions.IsNumeric(SlotInfo[SlotInfo.Length - 1])) // Valid RU and slot for plan view
                            {
                                // The rack-unit piece goes through the same zero fallback and the
                                // same top-down or bottom-up arithmetic as the plain elevation
                                // above.
                                if (!double.TryParse(SlotInfo[0], out double SlotInfoTemp)) SlotInfoTemp = 0;
                                double TempInsY = 0;
                                if (SlotInfoTemp == 0)
                                {
                                    SlotInfoTemp = VerPt;
                                }


                                if (TopDown)
                                {
                                    TempInsY = VerPt + (HeightInRackUnits - SlotInfoTemp) * 1.75;
                                }
                                else
                                {
                                    TempInsY = VerPt + (SlotInfoTemp - 1) * 1.75;
                                }

                                if (viewRule == 0 && !System.IO.File.Exists(D.BlockReferecePath))
                                {
                                    NewText = new vdText();
                                    NewText.SetUnRegisterDocument(VD);
                                    NewText.setDocumentDefaults();

                                    NewText.TextString = string.Format(xlate.TR("[{0}] Failed! (Block not found)"), sys.Sysname);

                                    // The failure text is shifted right by the second piece times
                                    // SlotHeight.
                                    NewText.InsertionPoint = new gPoint(HorPt + System.Convert.ToInt32(SlotInfo[1]) * SlotHeight, TempInsY); ;
                                    VD.ActiveLayOut.Entities.AddItem(NewText);
                                    NewText.Height = 0.5;
                                    NewText.PenColor.ColorIndex = 0;
                                    NewText.Invalidate();
                                    XDataFunctions.SetWCXD(NewText, "dwgtext", "", "", "", "", "", "", "", workspace.AppVersion);
                                    NewText.ToolTip = xlate.TR("Create Equipment Block Failed");
                                    Summary += string.Format(xlate.TR("Sys [{0}]\tManf Block not found\r\n"), sys.Sysname);
                                    continue;
                                }
                                else
                                {
                                    // The slot shifts the block right by slot × SlotHeight. For
                                    // example, slot 3 with SlotHeight 1.75 gives HorPt + 5.25.
                                    // Convert.ToInt32 throws if the piece is numeric but not an
                                    // integer.
                                    CB.CreateBlockInDrawing(true, new gPoint(HorPt + System.Convert.ToInt32(SlotInfo[SlotInfo.Length - 1]) * SlotHeight, TempInsY), null, true, D, sys, eq);
                                }
                            }
                            else //Valid RU but not slot for plan view.
                            {
                                // Numeric rack unit but non-numeric slot: the block goes to the
                                // location's base point without a rack-unit or slot offset.
                                if (viewRule == 0 && !System.IO.File.Exists(D.BlockReferecePath))
                                {
                                    NewText = new vdText();
                                    NewText.SetUnRegisterDocument(VD);
                                    NewText.setDocumentDefaults();
                                    NewText.TextString = string.Format(xlate.TR("[{0}] Failed! (Block not found)"), sys.Sysname);
                                    NewText.InsertionPoint = new gPoint(HorPt, VerPt);
                                    ;
                                    VD.ActiveLayOut.Entities.AddItem(NewText);
                                    NewText.Height = 0.5;
                                    NewText.PenColor.ColorIndex = 0;
                                    NewText.Invalidate();
                                    XDataFunctions.SetWCXD(NewText, "dwgtext", "", "", "", "", "", "", "", workspace.AppVersion);
                                    NewText.ToolTip = xlate.TR("Create Equipment Block Failed");
                                    Summary += string.Format(xlate.TR("Sys [{0}]\tManf Block not found\r\n"), sys.Sysname);
                                    continue;
                                }
                                else
                                {

                                    VD.ActiveTextStyle.Height = AttribHeight;
                                    CB.CreateBlockInDrawing(true, new gPoint(HorPt, VerPt), null, true, D, sys, eq);
                                }
                            }
                        }
                        else
                        {
                            // An empty elevation, or one whose only delimiter is at index 0, also
                            // places the block at the base point.
                            VD.ActiveTextStyle.Height = AttribHeight;
                            CB.CreateBlockInDrawing(true, new gPoint(HorPt, VerPt), null, true, D, sys, eq);
                        }
                    }
                    else // No RU 
                    {
                        // Under any other view rule no block is created. Only a failure text is
                        // drawn and a summary line written.
                        gPoint TempInsertionPoint;
                        if (vbReplacementFunctions.IsNumeric(sys.Elevation))
                        {

                            // Bottom-up offset only, parsed with the current culture. For example,
                            // elevation 5 gives VerPt + 7. TopDown is not applied here.
                            TempInsertionPoint = new gPoint(HorPt, VerPt + (System.Double.Parse(sys.Elevation, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo) - 1) * 1.75);
                        }
                        else
                        {

                            TempInsertionPoint = new gPoint(HorPt, VerPt);
                        }
                        NewText = new vdText();
                        NewText.SetUnRegisterDocument(VD);
                        NewText.setDocumentDefaults();
                        NewText.TextString = string.Format(xlate.TR("[{0}] Equipment Manf Block not Found - Create Failed!"), sys.Sysname);
                        NewText.InsertionPoint = TempInsertionPoint;
                        VD.ActiveLayOut.Entities.AddItem(NewText);
                        NewText.Height = 0.5;
                        NewText.PenColor.ColorIndex = 0;
                        NewText.Invalidate();
                        XDataFunctions.SetWCXD(NewText, "dwgtext", "", "", "", "", "", "", "", workspace.AppVersion);
                        NewText.ToolTip = xlate.TR("Create Equipment Block Failed");
                        Summary += string.Format(xlate.TR("Sys [{0}]\tManf Block not Found\r\n"), sys.Sysname);
                    }
                    // Point style is reset after every system that reached this line; those that
                    // hit continue skip it.
                    VD.PointStyleMode = 3;
                    VD.PointStyleSize = 0.25;
                    HorPt = 0;
                }//end foreach system

            }

        // Reached either by goto on cancel or by normal completion, so cleanup always runs after
        // the placement loop.
        BreakLoop: //Cancel button broke out of loop

            VD.ActionControl.Cursor = System.Windows.Forms.Cursors.Default;
            // The view is zoomed to extents and regenerated once, after all entities exist.
            VD.ZoomExtents();
            VD.CommandAction.RegenAll();

            // Clearing the flag lets the next operation start uncancelled. The progress and
            // message resets clear the status display.
            bCancelCurrentOperation = false;
            if (progressHandler != null) progressHandler(this, new ProgressEventArgs(100, 0, null));
            if (messageHandler != null) messageHandler(this, new WCGenericEventArgs("GenericProgressUpdateEvent", string.Empty));

            frm.FreezePropertyGridUpdate = false;
            return Summary;
        }

        /// <summary>
        /// Makes no change to the drawing. It collects, per system, missing equipment, a missing
        /// block reference, or a block file that cannot be found after support-path resolution.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string PreFlightMECHProjectSystemsInDrawing(SystemsCollection sysCol)
        {
            string Summary = "";
            if (messageHandler != null) messageHandler(this, new WCGenericEventArgs("GenericProgressUpdateEvent", xlate.TR("Pre-Flight Check...")));

            int p = -1;
            foreach (Systems sys in sysCol)
            {
                // A cancel stops the scan early, and whatever was found so far is still returned.
                if (bCancelCurrentOperation) break;
                if (progressHandler != null) progressHandler(this, new ProgressEventArgs(sysCol.Count - 1, p++, null));

                //Process Equipment
                Equipment eq = GetEquipmentFromSystem(sys);
                // Without equipment there is nothing further to check, so the system is skipped
                // after its summary line.
                if (eq == null)
                {
                    Summary += string.Format(xlate.TR("Sys [{0}] - No matching Equipment Assigned.\t\t"), sys.Sysname) + "\r\n";
                    continue;
                }

                // The manufacturer name comes through the equipment's manufacturer relation and
                // labels the entry. The file check is skipped when there is no reference.
                if (string.IsNullOrEmpty(eq.BlockRef))
                {
                    Summary += string.Format(xlate.TR("Equipment [{0} >> {1}] - No Block Reference to the Graphic."), eq.UpToManufacturersByFKManufacturer.ManufacturerName, eq.EquipmentName);
                    continue;
                }

                // The reference is resolved against the support path first. Both an empty result
                // and a missing file count as an invalid path.
                string TempPath = Paths.GetFullPathFromSupportPath(eq.BlockRef);
                if (string.IsNullOrEmpty(TempPath) || !System.IO.File.Exists(TempPath))
                {
                    Summary += string.Format(xlate.TR("Equipment [{0} >> {1}] Invalid File Path in Block Reference to the Graphic"), eq.UpToManufacturersByFKManufacturer.ManufacturerName, eq.EquipmentName);
                }

            }

            // Progress is reset to 100/0 and the status text switches to the done message.
            if (progressHandler != null) progressHandler(this, new ProgressEventArgs(100, 0, null));
            if (messageHandler != null) messageHandler(this, new WCGenericEventArgs("GenericProgressUpdateEvent", xlate.TR("Done Pre-Flight Check")));

            return Summary;
        }

    }
}
