/*
 * Draws a circuit diagram into a VectorDraw document from one circuit's cable records: equipment
 * blocks in a wrapping grid, then cable polylines between matching pins, then an optional title.
 * BuildSystemsInDrawingFromCables draws a source block for ordinal 0, a middle block for each
 * later ordinal and a destination block for the highest ordinal. After each block it hands that
 * segment's far-end pins to the next block as inputs. RatsNestPinout then has FillPtsLookUp index
 * every pin attribute in the model and uses IOPtFromList to find both ends of each cable. Both
 * loops poll a cancel flag that CancelCurrentOperation sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.MIBETO.CMS.GeometryHelpers;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;


namespace AldaVio.MIBETO.CMS
{
    /// <summary>
    /// Holds the workspace, helpers and settings used across one build. theDocument is set only by
    /// the second BuildIt overload, so BuildTitleBlock relies on that overload having run first.
    /// </summary>
    public class CircuitBuilder : ICancelable, IStartable
    {
        /// <summary>
        /// Source of the project and global equipment database connections used by every system and
        /// equipment lookup below.
        /// </summary>
        private Workspace workSpace;
        /// <summary>
        /// Shared helper that resolves the equipment record for a project system during block
        /// building.
        /// </summary>
        private Utilities util;
        // Properties/Fields

        public bool bCancelCurrentOperation { get; set; }
        /// <summary>
        /// Format arguments for the title text and for the progress messages. When it is null, a
        /// two-element array of nulls is used, so {0} and {1} format as empty text.
        /// </summary>
        public string[] TitleBlockVar { get; set; }
        
        /// <summary>
        /// Target drawing of the current build. BuildTitleBlock uses it, and so do the
        /// straight-cable text adjustments in RatsNestPinout.
        /// </summary>
        vdDocument theDocument;
        /// <summary>
        /// Project settings read throughout: body widths, colors, text heights, grid sizes and the
        /// show/hide switches for titles, labels and cable numbers.
        /// </summary>
        CMSSettings cmsSettings;

        // Events

        public event ProgressHandler Progress;

        /// <summary>
        /// Builds the helpers from the given workspace. Nothing is drawn until BuildIt is called.
        /// </summary>
        public CircuitBuilder(Workspace ws)
        {
            workSpace = ws;
            util = new Utilities(workSpace);
            cmsSettings = new CMSSettings(ws);
        }
        // Methods
        public void BuildIt(CablesCollection cablesCol, vdDocument doc,string cktNo)
        {
            // One display profile per block role: source (ordinal 0), middle (every later ordinal)
            // and destination (highest ordinal).
            DisplayPropertyInfo piSrc = new DisplayPropertyInfo(PresetModes.SystemDiagram);
            DisplayPropertyInfo piMid = new DisplayPropertyInfo(PresetModes.SystemDiagram);
            DisplayPropertyInfo piDest = new DisplayPropertyInfo(PresetModes.SystemDiagram);

            // Body widths are later divided by 100 when the grid step is computed, so a width of
            // 300 moves the next column 3 units plus the gap.
            piSrc.BodyWidth = cmsSettings.ProjectLevelSettings.cmscktSRCBodyWidth;
            piMid.BodyWidth = cmsSettings.ProjectLevelSettings.cmscktMidBodyWidth;
            piDest.BodyWidth = cmsSettings.ProjectLevelSettings.cmscktDestBodyWidth;

            // Color settings are stored as text, and ColorHelper.FromStringOrInt turns each one
            // into a color.
            piSrc.BodyColor = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktSRCBodyColorString);
            piMid.BodyColor = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktMidBodyColorString);
            piDest.BodyColor = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktDestBodyColorString);


            // DivideByOneHundred scales the stored setting, so 25 becomes 0.25. The overload below
            // then sets TextHeight again from the unscaled setting.
            piSrc.TextHeight = MathEx.DivideByOneHundred(cmsSettings.ProjectLevelSettings.cmscktTextHt);
            piMid.TextHeight = MathEx.DivideByOneHundred( cmsSettings.ProjectLevelSettings.cmscktTextHt);
            piDest.TextHeight = MathEx.DivideByOneHundred(cmsSettings.ProjectLevelSettings.cmscktTextHt);



            // Starts the grid at the origin and takes the column limit and row spacing from
            // project settings.
            BuildIt(cablesCol, doc, new gPoint(0, 0), cmsSettings.ProjectLevelSettings.cmscktMaxCols, cmsSettings.ProjectLevelSettings.cmscktRowSpacing, piSrc, piMid, piDest,cktNo);
        }

        /// <summary>
        /// Runs the build in a fixed order. Blocks come first, because wiring finds pin positions
        /// by scanning the inserted blocks. Cables come next, and the title block comes last
        /// because it positions itself against the bounding box of everything already drawn.
        /// </summary>
        public void BuildIt(CablesCollection cablesCol, vdDocument doc, gPoint origin, int MaxCols, int Spacing, DisplayPropertyInfo piSrc, DisplayPropertyInfo piMid, DisplayPropertyInfo piDest, string cktNo)
        {
            theDocument = doc;
            // Replaces whatever TextHeight the caller supplied with the raw setting value for all
            // three roles.
            piSrc.TextHeight = cmsSettings.ProjectLevelSettings.cmscktTextHt;
            piMid.TextHeight = cmsSettings.ProjectLevelSettings.cmscktTextHt;
            piDest.TextHeight = cmsSettings.ProjectLevelSettings.cmscktTextHt;


            // Distinct system names from both ends of every cable. Only its count is used
            // downstream, where zero stops block building.
            List<string> systemNames = new List<string>();

            foreach (Cables cable in cablesCol)
            {
                // The Contains check keeps each name once, even when a system appears on both ends
                // of several cables.
                if (!systemNames.Contains(cable.SRCSys)) { systemNames.Add(cable.SRCSys); }
                if (!systemNames.Contains(cable.DestSys)) { systemNames.Add(cable.DestSys); }
            }
            BuildSystemsInDrawingFromCables(systemNames, doc, Spacing, MaxCols, cablesCol, origin, piSrc, piMid, piDest, cktNo);
            // Wiring walks the whole collection; block building resets its Filter to null before
            // returning, so no ordinal filter is left in place.
            RatsNestPinout(doc, cablesCol,cktNo);

            BuildTitleBlock();
        }

        /// <summary>
        /// When the title setting is on, adds the title text and a line above it. It measures the
        /// model's current extents, so it must run after blocks and cables are drawn.
        /// </summary>
        public void BuildTitleBlock()
        {
            if (cmsSettings.ProjectLevelSettings.cmscktShowTitle)
            {
                // Extents of every model entity drawn so far. Each position case anchors the title
                // to this box.
                Box bbox = theDocument.Model.Entities.GetBoundingBox(true, true);

                gPoint startingPoint = new gPoint(0, 0);
                vdMText mtKey = new vdMText();
                mtKey.SetUnRegisterDocument(theDocument);
                mtKey.setDocumentDefaults();

                // These defaults remain in effect when the position setting matches none of the
                // switch cases. In that case the point stays at (0,0) and no offset is added.
                VdConstHorJust horJustify = VdConstHorJust.VdTextAlignLeft;
                VdConstVerJust verJustify = VdConstVerJust.VdTextAlignBaseline;
                gPoint point = new gPoint(0, 0);

                mtKey.HorJustify = horJustify;
                mtKey.VerJustify = verJustify;
                mtKey.InsertionPoint = startingPoint;
                // The title height uses the same divide-by-100 scaling as the other text heights.
                mtKey.Height = MathEx.DivideByOneHundred(cmsSettings.ProjectLevelSettings.cmscktTitleTextHeight);

                if (TitleBlockVar == null)
                {
                    // The two null slots are stored in the property, so later progress messages
                    // reuse them. A title format that refers to {0} or {1} then yields empty text
                    // there; a format that refers to {2} or higher throws a FormatException.
                    TitleBlockVar = new string[2];
                }
                // The string array is passed as the whole argument array, so element 0 fills {0}
                // and element 1 fills {1}.
                string fullText = string.Format(cmsSettings.ProjectLevelSettings.cmscktTitleText, TitleBlockVar);
                if (cmsSettings.ProjectLevelSettings.cmscktShowTimeStamp)
                {
                    // The current date in the machine's long date format is appended as a second
                    // line.
                    fullText = fullText + "\n" + DateTime.Now.ToLongDateString();
                }

                // The text is assigned before the switch, so mtKey.BoundingBox.Height, which the
                // top positions use, already covers the full title including any date line.
                mtKey.TextString = fullText;
                // The offset setting is parsed from text and added to whichever anchor point the
                // chosen case computes.
                gPoint offset = gPointSerializer.ConvertFromString(cmsSettings.ProjectLevelSettings.cmscktTitleOffset);
                switch (cmsSettings.ProjectLevelSettings.cmscktTitleBlockPosition)
                {
                    case ObjectPositions.TopLeft:
                        horJustify = VdConstHorJust.VdTextAlignLeft;
                        verJustify = VdConstVerJust.VdTextAlignBaseline;
                        // The top positions lift the anchor by the title's own height so the text
                        // sits above the drawing. For example, a box top of 10 and a title height
                        // of 1.2 give y 11.2 before the offset is added.
                        point = new gPoint(bbox.Left, bbox.Top + mtKey.BoundingBox.Height) + offset;
                        break;
                    case ObjectPositions.MiddleTop:
                        horJustify = VdConstHorJust.VdTextAlignCenter;
                        verJustify = VdConstVerJust.VdTextAlignBaseline;
                        // The horizontal middle is the box's left edge plus half its width. For
                        // example, Left -2 and Width 40 give x 18.
                        point = new gPoint(bbox.Left + (bbox.Width / 2), bbox.Top + mtKey.BoundingBox.Height) + offset;
                        break;
                    case ObjectPositions.TopRight:
                        horJustify = VdConstHorJust.VdTextAlignLeft;
                        verJustify = VdConstVerJust.VdTextAlignTop;
                        point = new gPoint(bbox.Right, bbox.Top + mtKey.BoundingBox.Height) + offset;
                        break;
                    case ObjectPositions.MiddleLeft:
                        horJustify = VdConstHorJust.VdTextAlignRight;
                        verJustify = VdConstVerJust.VdTextAlignVerCenter;
                        // The middle-left and middle-right rows use the vertical centre of the
                        // extents, the top minus half the height.
                        point = new gPoint(bbox.Left, bbox.Top - (bbox.Height / 2)) + offset;
                        break;
                    case ObjectPositions.MiddleCenter:
                        horJustify = VdConstHorJust.VdTextAlignCenter;
                        verJustify = VdConstVerJust.VdTextAlignBottom;
                        point = bbox.MidPoint + offset;
                        break;
                    case ObjectPositions.MiddleRight:
                        horJustify = VdConstHorJust.VdTextAlignLeft;
                        verJustify = VdConstVerJust.VdTextAlignVerCenter;
                        point = new gPoint(bbox.Right, bbox.Top - (bbox.Height / 2)) + offset;
                        break;
                    case ObjectPositions.BottomLeft:
                        horJustify = VdConstHorJust.VdTextAlignLeft;
                        verJustify = VdConstVerJust.VdTextAlignTop;
                        // The bottom positions hang the title from the bottom edge of the extents,
                        // using top vertical justification.
                        point = new gPoint(bbox.Left, bbox.Bottom) + offset;
                        break;
                    case ObjectPositions.BottomCenter:
                        horJustify = VdConstHorJust.VdTextAlignCenter;
                        verJustify = VdConstVerJust.VdTextAlignTop;
                        point = new gPoint(bbox.Left + (bbox.Width / 2), bbox.Bottom) + offset;
                        break;
                    case ObjectPositions.BottomRight:
                        horJustify = VdConstHorJust.VdTextAlignRight;
                        verJustify = VdConstVerJust.VdTextAlignTop;
                        point = new gPoint(bbox.Right, bbox.Bottom) + offset;
                        break;
                }
                // The justification and point chosen by the switch are applied only now, just
                // before the text is added to the model.
                mtKey.HorJustify = horJustify;
                mtKey.VerJustify = verJustify;
                mtKey.InsertionPoint = point;
                theDocument.Model.Entities.AddItem(mtKey);

                vdLine lineUnderline = new vdLine();
                lineUnderline.SetUnRegisterDocument(theDocument);
                lineUnderline.setDocumentDefaults();
                // The line spans the title's bounding box from left to right, 0.25 units above its
                // top. It is computed after the text has moved to its final position.
                lineUnderline.StartPoint = new gPoint(mtKey.BoundingBox.Left, mtKey.BoundingBox.Top + 0.25);
                lineUnderline.EndPoint = new gPoint(mtKey.BoundingBox.Right, mtKey.BoundingBox.Top + 0.25);
                // The line weight is set explicitly instead of taking the document default applied
                // just above.
                lineUnderline.LineWeight = VdConstLineWeight.WT100;
                theDocument.Model.Entities.AddItem(lineUnderline);
            }
        }

        /// <summary>
        /// Places one block per circuit ordinal, from 0 up to the ordinal of the last cable, in a
        /// grid that wraps after the column limit. The y value grows positive but blocks are
        /// inserted at -y, so rows run downward. Blocks are linked only through InputList: after
        /// each block, the current segment's far-end pins are collected there and become the next
        /// block's inputs.
        /// </summary>
        private bool BuildSystemsInDrawingFromCables(List<string> sysNamesList, vdDocument VD, int GridSpacing, int MaxCols, CablesCollection cablesCol, gPoint StartingPoint, DisplayPropertyInfo piSrc, DisplayPropertyInfo piMid, DisplayPropertyInfo piDest, string cktNo)
        {
            bool flag = false;
            Box box = new Box();
            vdSelection selection = new vdSelection();
            // Every block role gets zero vertical padding and a pin width of 150. Descriptor
            // positions come from the per-role settings.
            piSrc.VerticalPadding = 0.0;
            piSrc.PinWidth = 150.0;
            piSrc.DescriptorLocations = cmsSettings.ProjectLevelSettings.cmscktPiSrcDecriptorString;

            piMid.VerticalPadding = 0.0;
            piMid.PinWidth = 150.0;
            piMid.DescriptorLocations = cmsSettings.ProjectLevelSettings.cmscktPiMidDecriptorString; ;

            piDest.VerticalPadding = 0.0;
            piDest.PinWidth = 150.0;
            piDest.DescriptorLocations = cmsSettings.ProjectLevelSettings.cmscktPiDestDecriptorString; ;

            InputsCollection inputCol = new InputsCollection();
            OutputsCollection outputCol = new OutputsCollection();

            List<Inputs> InputList = new List<Inputs>();
            List<Outputs> outputList = new List<Outputs>();

            // Left edge of the grid, restored whenever a new row starts.
            double startingX = 0.0;
            BlockCreator bc = new BlockCreator(workSpace);

            double x, y;
            int width = 0;
            int gridSpacing = 0;
            // width is the fixed horizontal gap between blocks. gridSpacing is the row height,
            // which may grow, while GridSpacing keeps the caller's value for the wrap test.
            width = GridSpacing;
            gridSpacing = GridSpacing;

            // A null StartingPoint puts the grid at the origin.
            if (StartingPoint != null)
            {
                x = Convert.ToDouble(StartingPoint.x);
                y = Convert.ToDouble(StartingPoint.y);
            }
            else
            {
                x = 0.0;
                y = 0.0;
            }
            startingX = x;

            // An empty name list means there were no cables, so nothing is drawn and false is
            // returned.
            if (sysNamesList.Count == 0) { flag = false;}
            else
            {
                // The last cable in collection order is taken to carry the highest ordinal. The
                // name list is non-empty, so at least one cable exists here; a null ordinal on
                // that cable throws at .Value.
                Int32? max = cablesCol[cablesCol.Count - 1].CktOrdinal;
                int totalSegments = max.Value;
                SystemsCollection SysCol = null;
                Equipment eq = null;
                vdInsert insert = null;
                // The loop is inclusive. For example, a last ordinal of 3 gives four passes: a
                // source block, three middle blocks, and a destination block drawn in the same
                // pass as the third middle block, provided every ordinal has cables.
                for (int i = 0; i <= totalSegments; i++)
                {
                    
                    // Pumps the UI message queue so a cancel request can be handled between
                    // passes. The flag is checked right after.
                    System.Windows.Forms.Application.DoEvents();
                    if (bCancelCurrentOperation)
                    {
                        break;
                    }
                    if (Progress != null)
                    {
                        // Reports the pass index against totalSegments - 1. The message takes its
                        // {0} from the first element of TitleBlockVar.
                        Progress(this, new ProgressEventArgs(totalSegments - 1, i, string.Format("Building circuit {0} blocks",TitleBlockVar ?? new string[2])));
                    }
                    // Ordinal 0 draws the source block, whose only pins are outputs. Cables with
                    // ordinal 0 must exist, because cablesCol[0] is read without a count check.
                    if (i == 0)
                    {
                        InputList.Clear();
                        outputList.Clear();
                        // The Filter is cleared and then replaced by a query for this ordinal
                        // sorted by source pin. Indexing and foreach below see only those cables.
                        cablesCol.Filter = null;
                        cablesCol.Filter = cablesCol.AsQueryable().Where(o => o.CktOrdinal == i).OrderBy(n => n.SRCPin);
                        
                        SysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
                        Systems sys = null;
                        // A name wrapped in brackets refers to equipment directly rather than to a
                        // project system. It must contain exactly one '~' to split into
                        // manufacturer and model.
                        if (cablesCol[0].SRCSys.StartsWith("[") && cablesCol[0].SRCSys.EndsWith("]"))
                        {
                            string[] names = cablesCol[0].SRCSys.Split('~');
                            if (names.Length == 2)
                            {
                                // The brackets are stripped after splitting, so [Maker~Model]
                                // gives the manufacturer Maker and the model Model.
                                string manu = names[0];
                                string modelpn = names[1];
                                modelpn = modelpn.Replace("]", "");
                                manu = manu.Replace("[", "");
                                // The equipment is looked up by manufacturer and equipment name in
                                // the global equipment data, and the first match is used.
                                EquipmentCollection tempEquipment = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                                EquipmentQuery eqQuery = tempEquipment.Query;
                                eqQuery.Where(eqQuery.ManufacturerID == manu && eqQuery.EquipmentName == modelpn);
                                if (eqQuery.Load())
                                {
                                    eq = tempEquipment[0];
                                    // Bracketed names have no project system row, so a new Systems
                                    // object is filled from the cable's own name, alias and
                                    // location.
                                    sys = new Systems();
                                    sys.Sysname = cablesCol[0].SRCSys;
                                    sys.Alias = cablesCol[0].SRCAlias;
                                    sys.Location = cablesCol[0].SRCLoc;

                                }
                                else
                                {
                                    // A failed lookup shows a message and breaks out of the pass
                                    // loop, so no further blocks are drawn. Wiring and the title
                                    // still run afterward.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0}-{1} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", manu, modelpn));

                                    flag = false;
                                    break;
                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a formatting error in the source or destination equipment name. The preview will not be properly displayed"));
                                flag = false;
                                break;
                            }
                            
                        }
                        else
                        {
                            // Plain names are matched against the project's systems by both name
                            // and location, and the first match is used.
                            SystemsQuery sq = SysCol.Query;
                            sq.Where(sq.Sysname == cablesCol[0].SRCSys && sq.Location == cablesCol[0].SRCLoc);
                            // When no system matches, the pass ends with continue. No source block
                            // is drawn and InputList stays empty for the next ordinal.
                            if (sq.Load())
                            {
                                sys = SysCol[0];
                                eq = util.GetEquipmentFromSystem(SysCol[0]);
                                if (eq == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));

                                    flag = false;

                                    break;
                                }
                            }
                            else { continue; }
                        }

                        //build the first set of grid items***************************************
                        foreach (Cables col in cablesCol)
                        {
                            // Each ordinal-0 cable contributes its source connector and pin as an
                            // output. CktOrdinal and CktStrandNumber must be non-null, or .Value
                            // throws.
                            Outputs output = new Outputs();
                            output.Conn = col.SRCConn;
                            output.Type = col.SignalType;
                            output.Name = col.SRCPin;
                            output.IsSelected = true;
                            output.PinType = "Normal";
                            output.CktOrdinal = col.CktOrdinal.Value;
                            output.CktStrand = col.CktStrandNumber.Value;

                            outputList.Add(output);
                        }




                        // A new BlockCreator is made for each block, set to rack building on this
                        // document and tagged with the circuit number.
                        bc = new BlockCreator(workSpace);
                        bc.Document = VD;
                        bc.IsRackBuilder = true;
                        bc.CurrentCircuit = cktNo;
                        bc.MergeAndCenter = cmsSettings.ProjectLevelSettings.cmscktMergeAndCenter;
                        // The block is inserted at (x, -y). InputList is empty here because it was
                        // cleared at the start of this pass.
                        insert = bc.CreateBlockInDrawing(true, new gPoint(x, -y), "", true, piSrc, sys, eq, InputList, outputList);


                        // The block records the system's GUID and a CKT_NO property. FillPtsLookUp
                        // later reads CKT_NO so that pins of this circuit get their own lookup
                        // keys.
                        XDataFunctions.SetWCDB_REF_2(insert, sys.SysNameGUID.ToString());
                        vdXProperty xprop = insert.XProperties.Add("CKT_NO");
                        xprop.PropValue = cktNo;

                        if (insert != null)
                        {
                            // If insert is null, box keeps the previous block's extents.
                            box = insert.BoundingBox;
                        }
                        // Problem when height of block drawn is greater than gridSpacing.
                        // This will move down to next row if the height is greater than row spacing and distance from next block is minimal.
                        // We need to add a little bit of space to compensate.
                        if (box.Height > GridSpacing && (box.Height + 5) > gridSpacing)
                        {
                            // Row height only ever grows, to the tallest block plus 5 after
                            // truncating the height to an int. For example, GridSpacing 10 and a
                            // block 12.4 tall give 17, which then applies to every later row.
                            gridSpacing = (int)box.Height + 5;
                        }
						
                        if (cmsSettings.ProjectLevelSettings.cmscktShowAttenuationLabels)
                        {
                            // Attenuation labels for the ordinal-0 cables stack upward from a
                            // point 6 units left of the block's insertion point and 0.5 units
                            // above it.
                            PlaceAttenuationLabels(VD, cablesCol, new gPoint(insert.InsertionPoint.x - 6, insert.InsertionPoint.y + .5), VdConstHorJust.VdTextAlignRight);
                        }
                        // The wrap test uses the caller's GridSpacing, while each step adds the
                        // body width divided by 100 plus the gap. For example, with start 0,
                        // MaxCols 3, GridSpacing 10 and BodyWidth 300, blocks land at x 0, 13 and
                        // 26, and since 26 is at least 20 a new row starts.
                        if (x >= startingX + ((MaxCols - 1) * GridSpacing))
                        {
                            // A new row moves down by the possibly enlarged gridSpacing and
                            // returns to the starting column.
                            y += gridSpacing;
                            if (StartingPoint != null)
                            {
                                x = Convert.ToDouble(StartingPoint.x);
                            }
                            else
                            {
                                x = 0.0;
                            }
                        }
                        else
                        {
                            x = x + MathEx.DivideByOneHundred(piSrc.BodyWidth) + width;
                        }



                        //build second half of the grid items*************************************
                        InputList.Clear();
                        // The destination pins of ordinal 0 become the inputs of the next block
                        // drawn, normally the middle block for ordinal 1.
                        foreach (Cables col in cablesCol)
                        {
                            Inputs input = new Inputs();
                            input.Conn = col.DestConn;
                            input.Type = col.SignalType;
                            input.Name = col.DestPin;
                            input.IsSelected = true;
                            input.PinType = "Normal";
                            input.CktOrdinal = col.CktOrdinal.Value;
                            input.CktStrand = col.CktStrandNumber.Value;
                            InputList.Add(input);
                        }

                    }
                    // Each later ordinal draws a middle block. Its inputs come from the previous
                    // segment and its outputs from this segment.
                    if (i != 0)
                    {
                        outputList.Clear();
                        cablesCol.Filter = null;
                        cablesCol.Filter = cablesCol.AsQueryable().Where(o => o.CktOrdinal == i).OrderBy(n => n.SRCPin);
                        // An ordinal with no cables is skipped and InputList is left as it is, so
                        // the next non-empty ordinal inherits it. If this is the last ordinal, no
                        // destination block is drawn either.
                        if (cablesCol.Count == 0) { continue; }
                        bool sdR = true;
                        // sdR is true unless the first cable is flagged as reversed, and a null
                        // flag counts as not reversed. Only the first cable decides which end
                        // names this block's system.
                        if (cablesCol[0].IsSDReversed != null && cablesCol[0].IsSDReversed != null) { sdR = !cablesCol[0].IsSDReversed.Value; } else { sdR = true; }
                        Systems sys = null;
                        // When the first cable is not reversed, the block represents this
                        // segment's source system.
                        if (sdR)
                        {
                            if (cablesCol[0].SRCSys.StartsWith("[") && cablesCol[0].SRCSys.EndsWith("]"))
                            {
                                string[] names = cablesCol[0].SRCSys.Split('~');
                                if (names.Length == 2)
                                {
                                    string manu = names[0];
                                    string modelpn = names[1];
                                    modelpn = modelpn.Replace("]", "");
                                    manu = manu.Replace("[", "");
                                    EquipmentCollection tempEquipment = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                                    EquipmentQuery eqQuery = tempEquipment.Query;
                                    eqQuery.Where(eqQuery.ManufacturerID == manu && eqQuery.EquipmentName == modelpn);
                                    if (eqQuery.Load())
                                    {
                                        eq = tempEquipment[0];
                                        sys = new Systems();
                                        sys.Sysname = cablesCol[0].SRCSys;
                                        sys.Alias = cablesCol[0].SRCAlias;
                                        sys.Location = cablesCol[0].SRCLoc;

                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));

                                        flag = false;
                                        break;
                                    }

                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));
                                    flag = false;
                                    break;
                                }
                            }
                            else
                            {
                                SysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
                                SystemsQuery sq = SysCol.Query;
                                sq.Where(sq.Sysname == cablesCol[0].SRCSys && sq.Location == cablesCol[0].SRCLoc);
                                if (sq.Load())
                                {
                                    sys = SysCol[0];
                                    eq = util.GetEquipmentFromSystem(SysCol[0]);
                                    if (eq == null)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));

                                        flag = false;
                                        break;
                                    }

                                }
                                else { continue; }
                            }
                        }
                        else
                        {
                            // When the first cable is reversed, the block represents the
                            // destination system, resolved the same two ways as the source side.
                            if (cablesCol[0].DestSys.StartsWith("[") && cablesCol[0].DestSys.EndsWith("]"))
                            {
                                string[] names = cablesCol[0].DestSys.Split('~');
                                if (names.Length == 2)
                                {
                                    string manu = names[0];
                                    string modelpn = names[1];
                                    modelpn = modelpn.Replace("]", "");
                                    manu = manu.Replace("[", "");
                                    EquipmentCollection tempEquipment = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                                    EquipmentQuery eqQuery = tempEquipment.Query;
                                    eqQuery.Where(eqQuery.ManufacturerID == manu && eqQuery.EquipmentName == modelpn);
                                    if (eqQuery.Load())
                                    {
                                        eq = tempEquipment[0];
                                        sys = new Systems();
                                        sys.Sysname = cablesCol[0].DestSys;
                                        sys.Alias = cablesCol[0].DSTAlias;
                                        sys.Location = cablesCol[0].DestLoc;

                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].DestSys));

                                        flag = false;

                                        break;
                                    }

                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].DestSys));
                                    flag = false;
                                    break;
                                }

                            }
                            else
                            {
                                SysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
                                if (cablesCol[0].IsSDReversed != null && cablesCol[0].IsSDReversed != null)
                                {
                                    if (cablesCol[0].IsSDReversed.Value)
                                    {
                                        SystemsQuery sq = SysCol.Query;
                                        // Reversed cables put this block on the destination side,
                                        // so the destination name and location are matched.
                                        sq.Where(sq.Sysname == cablesCol[0].DestSys && sq.Location == cablesCol[0].DestLoc);
                                        if (sq.Load())
                                        {
                                            sys = SysCol[0];
                                            eq = util.GetEquipmentFromSystem(SysCol[0]);
                                            if (eq == null)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].DestSys));

                                                flag = false;
                                                break;
                                            }

                                        }
                                        else { continue; }
                                    }
                                    else
                                    {
                                        SystemsQuery sq = SysCol.Query;
                                        sq.Where(sq.Sysname == cablesCol[0].SRCSys && sq.Location == cablesCol[0].SRCLoc);
                                        if (sq.Load())
                                        {
                                            sys = SysCol[0];
                                            eq = util.GetEquipmentFromSystem(SysCol[0]);
                                            if (eq == null)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));

                                                flag = false;
                                                break;
                                            }

                                        }
                                        else { continue; }
                                    }
                                }
                                else
                                {
                                    SystemsQuery sq = SysCol.Query;
                                    sq.Where(sq.Sysname == cablesCol[0].SRCSys && sq.Location == cablesCol[0].SRCLoc);
                                    if (sq.Load())
                                    {
                                        sys = SysCol[0];
                                        eq = util.GetEquipmentFromSystem(SysCol[0]);
                                        if (eq == null)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].SRCSys));

                                            flag = false;
                                            break;
                                        }

                                    }
                                    else { continue; }
                                }
                            }
                        }
                        //build the first set of grid items***************************************
                        foreach (Cables col in cablesCol)
                        {
                            // Each cable is checked on its own. A reversed cable contributes its
                            // destination connector and pin as an output, a normal one its source
                            // end, and the continue skips the normal case.
                            if (col.IsSDReversed != null && col.IsSDReversed != null)
                            {
                                if (col.IsSDReversed.Value)
                                {
                                    Outputs output = new Outputs();
                                    output.Conn = col.DestConn;
                                    output.Type = col.SignalType;
                                    output.Name = col.DestPin;
                                    output.IsSelected = true;
                                    output.PinType = "Normal";
                                    output.CktOrdinal = col.CktOrdinal.Value;
                                    output.CktStrand = col.CktStrandNumber.Value;
                                    outputList.Add(output);
                                    continue;
                                }
                            }

                            {
                                Outputs output = new Outputs();
                                output.Conn = col.SRCConn;
                                output.Type = col.SignalType;
                                output.Name = col.SRCPin;
                                output.IsSelected = true;
                                output.PinType = "Normal";
                                output.CktOrdinal = col.CktOrdinal.Value;
                                output.CktStrand = col.CktStrandNumber.Value;
                                outputList.Add(output);

                            }
                        }
                        // The same BlockCreator setup is used as for the source block.
                        bc = new BlockCreator(workSpace);
                        bc.Document = VD;
                        bc.IsRackBuilder = true;
                        bc.CurrentCircuit = cktNo;
                        bc.MergeAndCenter = cmsSettings.ProjectLevelSettings.cmscktMergeAndCenter;
                        // Middle blocks use the middle profile, with inputs from the previous
                        // segment and outputs from this segment.
                        insert = bc.CreateBlockInDrawing(true, new gPoint(x, -y), "", true, piMid, sys, eq, InputList, outputList);

                        XDataFunctions.SetWCDB_REF_2(insert, sys.SysNameGUID.ToString());
                        vdXProperty xprop = insert.XProperties.Add("CKT_NO");
                        xprop.PropValue = cktNo;

                        if (insert != null)
                        {
                            box = insert.BoundingBox;
                        }
                        // Problem when height of block drawn is greater than gridSpacing.
                        // This will move down to next row if the height is greater than row spacing and distance from next block is minimal.
                        // We need to add a little bit of space to compensate.
                        if (box.Height > GridSpacing && (box.Height + 5) > gridSpacing)
                        {
                            gridSpacing = (int)box.Height + 5;
                        }



                        if (x >= startingX + ((MaxCols - 1) * GridSpacing))
                        {
                            y += gridSpacing;
                            if (StartingPoint != null)
                            {
                                x = Convert.ToDouble(StartingPoint.x);
                            }
                            else
                            {
                                x = 0.0;
                            }
                        }
                        else
                        {
                            // Middle blocks step across by their own body width divided by 100
                            // plus the gap.
                            x = x + MathEx.DivideByOneHundred(piMid.BodyWidth) + width;
                        }
                        //build second half of the grid items*************************************
                        InputList.Clear();

                        cablesCol.Filter = null;
                        // The collection is re-filtered to the same ordinal, sorted by destination
                        // pin, so the next block's inputs come out in that order.
                        cablesCol.Filter = cablesCol.AsQueryable().Where(o => o.CktOrdinal == i).OrderBy(n => n.DestPin);
                        if (cablesCol.Count == 0) { continue; }
                        foreach (Cables col in cablesCol)
                        {
                            // This mirrors the output rule. A reversed cable's source end becomes
                            // the next block's input; for a normal cable, it is the destination
                            // end.
                            if (col.IsSDReversed != null && col.IsSDReversed != null)
                            {
                                if (col.IsSDReversed.Value)
                                {
                                    Inputs input = new Inputs();
                                    input.Conn = col.SRCConn;
                                    input.Type = col.SignalType;
                                    input.Name = col.SRCPin;
                                    input.IsSelected = true;
                                    input.PinType = "Normal";
                                    input.CktOrdinal = col.CktOrdinal.Value;
                                    input.CktStrand = col.CktStrandNumber.Value;
                                    InputList.Add(input);
                                    continue;
                                }
                            }
                            
                            {
                                Inputs input = new Inputs();
                                input.Conn = col.DestConn;
                                input.Type = col.SignalType;
                                input.Name = col.DestPin;
                                input.IsSelected = true;
                                input.PinType = "Normal";
                                input.CktOrdinal = col.CktOrdinal.Value;
                                input.CktStrand = col.CktStrandNumber.Value;
                                InputList.Add(input);
                            }

                        }
                    }
                    // The last ordinal also gets a destination block in the same pass, after its
                    // middle block. With a single ordinal 0, the destination block follows the
                    // source block directly.
                    if (i == totalSegments)
                    {
                        // The destination block has inputs only. Its InputList holds the pins
                        // collected just above, or at ordinal 0.
                        outputList.Clear();
                        cablesCol.Filter = null;
                        cablesCol.Filter = cablesCol.AsQueryable().Where(o => o.CktOrdinal == i).OrderBy(n => n.DestPin);
                        SysCol = new SystemsCollection(workSpace.CurrentProjectConnection);
                        // The query is only prepared here. It targets the source system for a
                        // reversed first cable and the destination system otherwise or when the
                        // flag is null. It runs below only for names without brackets.
                        if (cablesCol[0].IsSDReversed != null && cablesCol[0].IsSDReversed != null)
                        {
                            if (cablesCol[0].IsSDReversed.Value)
                            {
                                SystemsQuery sq = SysCol.Query;
                                sq.Where(sq.Sysname == cablesCol[0].SRCSys && sq.Location == cablesCol[0].SRCLoc);
                            }
                            else
                            {
                                SystemsQuery sq = SysCol.Query;
                                sq.Where(sq.Sysname == cablesCol[0].DestSys && sq.Location == cablesCol[0].DestLoc);
                            }
                        }
                        else
                        {
                            SystemsQuery sq = SysCol.Query;
                            sq.Where(sq.Sysname == cablesCol[0].DestSys && sq.Location == cablesCol[0].DestLoc);
                        }
                        Systems sys = null;
                        // A bracketed destination name is resolved through the equipment data
                        // whatever the reversed flag says.
                        if (cablesCol[0].DestSys.StartsWith("[") && cablesCol[0].DestSys.EndsWith("]"))
                        {
                            string[] names = cablesCol[0].DestSys.Split('~');
                            if (names.Length == 2)
                            {
                                string manu = names[0];
                                string modelpn = names[1];
                                modelpn = modelpn.Replace("]", "");
                                manu = manu.Replace("[", "");
                                EquipmentCollection tempEquipment = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                                EquipmentQuery eqQuery = tempEquipment.Query;
                                eqQuery.Where(eqQuery.ManufacturerID == manu && eqQuery.EquipmentName == modelpn);
                                if (eqQuery.Load())
                                {
                                    eq = tempEquipment[0];
                                    sys = new Systems();
                                    sys.Sysname = cablesCol[0].DestSys;
                                    sys.Alias = cablesCol[0].DSTAlias;
                                    sys.Location = cablesCol[0].DestLoc;

                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].DestSys));
                                    flag = false;

                                    break;
                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", cablesCol[0].DestSys));
                                flag = false;
                                break;
                            }

                        }
                        else
                        {
                            // Runs the query prepared above. When nothing matches, the destination
                            // block is skipped.
                            if (SysCol.Query.Load())
                            {
                                sys = SysCol[0];
                                eq = util.GetEquipmentFromSystem(SysCol[0]);
                                if (eq == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("There is a problem in the Equipment List.\n{0} is missing an equipment Manufacturer or Model/PN\nYou will need to fix this before the Preview can be generated.", sys.Sysname));
                                    flag = false;
                                    break;
                                }

                            }
                            else { continue; }
                        }
                        
                        bc = new BlockCreator(workSpace);
                        bc.Document = VD;
                        bc.IsRackBuilder = true;
                        bc.CurrentCircuit = cktNo;
                        bc.MergeAndCenter = cmsSettings.ProjectLevelSettings.cmscktMergeAndCenter;
                        // The destination block uses the destination profile, inputs from the last
                        // segment and an empty output list.
                        insert = bc.CreateBlockInDrawing(true, new gPoint(x, -y), "", true, piDest, sys, eq, InputList, outputList);
                        XDataFunctions.SetWCDB_REF_2(insert, sys.SysNameGUID.ToString());
                        vdXProperty xprop = insert.XProperties.Add("CKT_NO");
                        xprop.PropValue = cktNo;



                        if (insert != null)
                        {
                            box = insert.BoundingBox;
                        }
                        // Problem when height of block drawn is greater than gridSpacing.
                        // This will move down to next row if the height is greater than row spacing and distance from next block is minimal.
                        // We need to add a little bit of space to compensate.
                        if (box.Height > GridSpacing && (box.Height + 5) > gridSpacing)
                        {
                            gridSpacing = (int)box.Height + 5;
                        }
                        if (cmsSettings.ProjectLevelSettings.cmscktShowAttenuationLabels)
                        {
                            // Attenuation labels go to the block's right, the body width divided
                            // by 100 plus 3 units past the insertion point. For example, BodyWidth
                            // 400 places them 7 units to the right.
                            PlaceAttenuationLabels(VD, cablesCol, new gPoint(insert.InsertionPoint.x + MathEx.DivideByOneHundred(piDest.BodyWidth) + 3, insert.InsertionPoint.y + .5), VdConstHorJust.VdTextAlignRight);
                        }
                        if (x >= startingX + ((MaxCols - 1) * GridSpacing))
                        {
                            y += gridSpacing;
                            if (StartingPoint != null)
                            {
                                x = Convert.ToDouble(StartingPoint.x);
                            }
                            else
                            {
                                x = 0.0;
                            }
                        }
                        else
                        {
                            x = x + MathEx.DivideByOneHundred(piMid.BodyWidth) + width;
                        }




                        flag = true;
                    }
                    // Zooming to the extents and redrawing after every pass lets the user watch
                    // the diagram grow.
                    VD.CommandAction.Zoom("E", null, null);
                    VD.Redraw(false);
                }
                // This is reached whenever the loop ends, including after a cancel or a lookup
                // error. A non-empty name list therefore returns true unless an exception escapes.
                flag = true;
            }
            // The cancel flag is cleared before RatsNestPinout runs, so a cancel during block
            // building does not stop the wiring stage.
            bCancelCurrentOperation = false;
            VD.CommandAction.Zoom("E", null, null);
            VD.Redraw(false);
            // Clearing the filter restores the full collection for RatsNestPinout, which iterates
            // every cable.
            cablesCol.Filter = null;
            return flag;
        } 

        /// <summary>
        /// Places attenuation labels to the right of the specified location at a specified height
        /// </summary>
        /// <param name="doc">Document to place the text</param>
        /// <param name="col">Cables Collection containing the attenuation information</param>
        /// <param name="origin">Origin location of the labels</param>
        /// <param name="just">VDConstHorizontal justification(VdTextAlignLeft or VdTextAlignRight)</param>
        private void PlaceAttenuationLabels(vdDocument doc, CablesCollection col, gPoint origin, VdConstHorJust just)
        {

            // Labels stack upward one drawing unit per cable, in the collection's current filtered
            // order.
            int heightPadding = 0;
            foreach (Cables item in col)
            {
                // Each cable gets a small "dB" text and a 3-unit line that starts at the text's
                // insertion point and runs to the right.
                vdText dB = new vdText(doc);
                dB.Height = .25;
                dB.HorJustify = just;
                dB.InsertionPoint = new gPoint(origin.x , origin.y + heightPadding);

                dB.TextString = "dB";
                vdLine l1 = new vdLine(doc);
                l1.StartPoint = dB.InsertionPoint;
                l1.EndPoint = new gPoint(dB.InsertionPoint.x + 3, dB.InsertionPoint.y);

                
                // The entities go to the document's active layout rather than explicitly to the
                // model.
                doc.ActiveLayOut.Entities.AddItem(dB);
                doc.ActiveLayOut.Entities.AddItem(l1);
                heightPadding++;
            }
        }

        /// <summary>
        /// Draws a "Length" caption hanging below the given point, with a 3-unit line centred on it
        /// 0.1 units above. RatsNestPinout calls it once per system pair for backbone, jumper and
        /// horizontal cables.
        /// </summary>
        private void PlaceJumperBBLabels(vdDocument doc, gPoint origin, VdConstHorJust just)
        {
            vdText dB = new vdText(doc);
            dB.Height = .25;
            dB.HorJustify = just;
            dB.InsertionPoint = origin;
            dB.TextString = "Length";
            dB.VerJustify = VdConstVerJust.VdTextAlignTop;
            vdLine l1 = new vdLine(doc);
            l1.StartPoint = new gPoint(dB.InsertionPoint.x-1.5, dB.InsertionPoint.y+.1);
            l1.EndPoint = new gPoint(dB.InsertionPoint.x+1.5, dB.InsertionPoint.y+.1);
            doc.ActiveLayOut.Entities.AddItem(dB);
            doc.ActiveLayOut.Entities.AddItem(l1);
        }

        /// <summary>
        /// Draws one polyline per cable whose two end pins are both found in the pin index. Cables
        /// missing a system name, a pin name or a located end are skipped without any message.
        /// </summary>
        private void RatsNestPinout(vdDocument doc, CablesCollection col, string cktNo)
        {
            // System pairs, source name plus destination name, that already have a length caption.
            // Backbone, jumper and horizontal cables share it, so each pair gets at most one
            // caption.
            List<string> BBLabels = new List<string>();
            vdPolyline line = new vdPolyline();
            vdText cktText = new vdText();
            vdCircle cktBackpointer = new vdCircle();



            // Start in on creating the interconnects...
            Utilities Utils = new Utilities(workSpace);

            gPoint gpStart, gpEnd;
            int i = 0;
            // Indexes every pin in the model before any lookup; pointer entries are left out.
            FillPtsLookUp(doc, false);
            foreach (Cables cable in col)
            {
                if (Progress != null)
                {
                    // Progress counts only cables actually drawn, because i advances only after a
                    // polyline is added.
                    Progress(this, new ProgressEventArgs(col.Count - 1, i, string.Format("Wiring circuit {0}",TitleBlockVar ?? new string[2])));
                }
                // "-1" matches the default FillPtsLookUp stores for pins without strand or ordinal
                // properties, so such pins still pair up.
                string ckt_strand = "-1";
                string ckt_ord = "-1";
                if (cable.CktOrdinal != null && cable.CktOrdinal != null)
                {
                    ckt_ord = cable.CktOrdinal.ToString();
                }
                if (cable.CktStrandNumber != null && cable.CktStrandNumber != null)
                {
                    ckt_strand = cable.CktStrandNumber.ToString();
                }
                // Unlike the block loop, this loop returns with the flag still set.
                if (bCancelCurrentOperation == true)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(cable.SRCSys) && !string.IsNullOrEmpty(cable.SRCPin))
                {
                    // A reversed cable's source end was drawn as an input pin of the next block,
                    // so its start is looked up with IsInput true. A normal cable's source end is
                    // an output pin.
                    if (cable.IsSDReversed != null && cable.IsSDReversed != null && cable.IsSDReversed.Value)
                    {
                        gpStart = IOPtFromList(cable.SRCSys, cable.SRCPin, cable.SRCConn, true, ckt_strand, ckt_ord,cktNo);
                    }
                    else
                    {
                        gpStart = IOPtFromList(cable.SRCSys, cable.SRCPin, cable.SRCConn, false, ckt_strand, ckt_ord, cktNo);
                    }
                    if (gpStart != null)
                    {
                        if (!string.IsNullOrEmpty(cable.DestSys) && !string.IsNullOrEmpty(cable.DestPin))
                        {
                            // The destination end takes the opposite side: an output for a
                            // reversed cable, an input for a normal one.
                            if (cable.IsSDReversed != null && cable.IsSDReversed != null && cable.IsSDReversed.Value)
                            {
                                gpEnd = IOPtFromList(cable.DestSys, cable.DestPin, cable.DestConn, false, ckt_strand, ckt_ord, cktNo);
                            }
                            else
                            {
                                gpEnd = IOPtFromList(cable.DestSys, cable.DestPin, cable.DestConn, true, ckt_strand, ckt_ord, cktNo);
                            }
                            if (gpEnd != null)
                            {
                                DrawCableFunctions dcf = new DrawCableFunctions(workSpace);
                                DrawCableInfo info = new DrawCableInfo();
                                info.CableRelationship = DrawCableInfo.CableRelationships.FromSourceToDestination;

                                
                                // The cable's auxiliary text shows the total length formatted as
                                // "{0} ft" at the middle-left, visible only when the length
                                // setting is on.
                                info.AuxTextVar = DrawCableInfo.AuxTextVariables.TotalCableLength;
                                info.AuxTextLocation = DrawCableInfo.CableTextLocations.MiddleLeft;
                                info.AuxTextFormat = "{0} ft";
                                info.DisplayAuxText = cmsSettings.ProjectLevelSettings.cmscktShowLength;
                                
                                if (cable.IsSDReversed != null && cable.IsSDReversed != null && cable.IsSDReversed.Value)
                                {
                                    // Swapping the ends of reversed cables makes every polyline
                                    // start at its output-side pin and end at its input-side pin.
                                    info.StartPoint = gpEnd;
                                    info.EndPoint = gpStart;
                                }
                                else
                                {
                                    info.StartPoint = gpStart;
                                    info.EndPoint = gpEnd;
                                }
                                info.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.AddSectionNumbers;
                                info.SignalType = cable.SignalType;
                                info.AvoidOtherCables = cmsSettings.ProjectLevelSettings.cmscktAvoidOtherCables;
                                info.AuxTextHeight = cmsSettings.ProjectLevelSettings.cmscktTextHt;
                                info.CableTextHeight = cmsSettings.ProjectLevelSettings.cmscktTextHt;


                                // The cable's name is its cable number and fiber mode joined by a
                                // dot, so cable 12 with mode MM is named "12.MM".
                                vdPolyline polyline = dcf.DrawCableEx(cable.CableNo + "." + cable.FiberMode, info, null, null, doc);
                                // Writes the cable's length as auxiliary text across the whole
                                // polyline, from the first vertex to the last.
                                dcf.UpdateAuxCableTextAt(doc, polyline, info, cable.Length.ToString(), 0, polyline.VertexList.Count - 1);
                                // Ends at the same height mean a straight run. Its length text is
                                // removed from the model, and the cable information text is
                                // centred over the line.
                                if (gpStart.y == gpEnd.y)
                                {

                                    // Up to two auxiliary text entities are removed, and only the
                                    // first element's type is checked before doing so.
                                    vdSelection bubbleTexts = dcf.GetCableBubbleTexts(theDocument, polyline, info, GripsToInclude.AuxText);
                                    if (bubbleTexts[0] is vdText)
                                    {
                                        theDocument.Model.Entities.RemoveItem(bubbleTexts[0]);
                                        if (bubbleTexts.Count == 2)
                                        {
                                            theDocument.Model.Entities.RemoveItem(bubbleTexts[1]);
                                        }
                                        bubbleTexts.RemoveAll();
                                    }
                                    bubbleTexts = dcf.GetCableBubbleTexts(theDocument, polyline, info, GripsToInclude.CableInformation);
                                    if (bubbleTexts[0] is vdText)
                                    {
                                        vdText text1 = (vdText)bubbleTexts[0];

                                        // Centring keeps each text's own y and moves it to the
                                        // polyline's middle x.
                                        text1.InsertionPoint = new gPoint(polyline.BoundingBox.MidPoint.x, text1.InsertionPoint.y);
                                        text1.HorJustify = VdConstHorJust.VdTextAlignCenter;
                                        text1.Update();
                                        text1.Invalidate();

                                        if (bubbleTexts.Count == 2)
                                        {
                                            text1 = (vdText)bubbleTexts[1];
                                            text1.InsertionPoint = new gPoint(polyline.BoundingBox.MidPoint.x, text1.InsertionPoint.y);
                                            text1.HorJustify = VdConstHorJust.VdTextAlignCenter;
                                            text1.Update();
                                            text1.Invalidate();
                                        }
                                    }
                                }

                                // Styling precedence is backbone, then jumper, then horizontal, so
                                // a cable with several flags gets only the first matching style.
                                // Null flags count as false.
                                if (cable.IsBackbone != null && cable.IsBackbone != null && cable.IsBackbone.Value)
                                {

                                    vdColor backbone = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktBackboneColorString);
                                    // Backbones get their own color and a pen width of 0.1.
                                    polyline.PenColor = backbone;
                                    polyline.PenWidth = .1;
                                    if (cmsSettings.ProjectLevelSettings.cmscktShowBackboneLenLabels)
                                    {
                                        if (!BBLabels.Contains(cable.SRCSys + cable.DestSys))
                                        {
                                            // The caption sits at the polyline's middle x and a
                                            // fixed y of -2, whichever row the cable is in.
                                            PlaceJumperBBLabels(doc, new gPoint(polyline.BoundingBox.MidPoint.x, -2), VdConstHorJust.VdTextAlignCenter);
                                            BBLabels.Add(cable.SRCSys + cable.DestSys);
                                        }
                                    }
                                    // With numbers switched off, the cable's bubble entities stay
                                    // in the drawing but are made invisible.
                                    if (!cmsSettings.ProjectLevelSettings.cmscktShowBackBoneNumbers)
                                    {
                                        vdSelection bubbleTexts = dcf.GetCableBubbleTexts(doc, polyline, info, GripsToInclude.BubbleInformation);
                                        foreach (vdFigure item in bubbleTexts)
                                        {
                                            item.visibility = vdFigure.VisibilityEnum.Invisible;
                                            item.Invalidate();
                                        }
                                    }
                                }
                                else
                                {
                                    if (cable.IsJumper != null && cable.IsJumper != null && cable.IsJumper.Value)
                                    {
                                        vdColor jumper = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktJumperColorString);
                                        polyline.PenColor = jumper;
                                        // Jumpers use the document's line type named "Dashed".
                                        polyline.LineType = doc.LineTypes.FindName("Dashed");
                                        if (cmsSettings.ProjectLevelSettings.cmscktShowJumperLenLabels)
                                        {
                                            if (!BBLabels.Contains(cable.SRCSys + cable.DestSys))
                                            {
                                                PlaceJumperBBLabels(doc, new gPoint(polyline.BoundingBox.MidPoint.x, -2), VdConstHorJust.VdTextAlignCenter);
                                                BBLabels.Add(cable.SRCSys + cable.DestSys);
                                            }
                                        }
                                        if (!cmsSettings.ProjectLevelSettings.cmscktShowJumperNumbers)
                                        {
                                            vdSelection bubbleTexts = dcf.GetCableBubbleTexts(doc, polyline, info, GripsToInclude.BubbleInformation);
                                            foreach (vdFigure item in bubbleTexts)
                                            {
                                                item.visibility = vdFigure.VisibilityEnum.Invisible;
                                                item.Invalidate();
                                            }

                                        }

                                    }
                                    else
                                    {
                                        // Horizontal cables follow the jumper settings for
                                        // captions and numbers but use their own color.
                                        if (cable.IsHorizontal != null && cable.IsHorizontal != null && cable.IsHorizontal.Value)
                                        {
                                            vdColor horizontalCable = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmscktHCableColorString);
                                            polyline.PenColor = horizontalCable;
                                            polyline.LineType = doc.LineTypes.FindName("Dashed");
                                            if (cmsSettings.ProjectLevelSettings.cmscktShowJumperLenLabels)
                                            {
                                                
                                                if (!BBLabels.Contains(cable.SRCSys + cable.DestSys))
                                                {
                                                    PlaceJumperBBLabels(doc, new gPoint(polyline.BoundingBox.MidPoint.x, -2), VdConstHorJust.VdTextAlignCenter);
                                                    BBLabels.Add(cable.SRCSys + cable.DestSys);
                                                }
                                            }
                                            if (!cmsSettings.ProjectLevelSettings.cmscktShowJumperNumbers)
                                            {
                                                vdSelection bubbleTexts = dcf.GetCableBubbleTexts(doc, polyline, info, GripsToInclude.BubbleInformation);
                                                foreach (vdFigure item in bubbleTexts)
                                                {
                                                    item.visibility = vdFigure.VisibilityEnum.Invisible;
                                                    item.Invalidate();
                                                }

                                            }


                                        }

                                    }
                                }

                                // The polyline is recomputed after the style changes and then
                                // added to the active layout, which FillPtsLookUp set to the
                                // model.
                                polyline.Update();
                                
                                doc.ActiveLayOut.Entities.AddItem(polyline);

                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pin index shared by FillPtsLookUp, which fills it, and IOPtFromList, which reads it.
        /// Keys are IOPt.ToString() values and must equal the key IOPtFromList builds.
        /// </summary>
        private Dictionary<string, IOPt> IOPts = new Dictionary<string, IOPt>();
        /// <summary>
        /// Rebuilds the pin index from every block insert in the model, including nested ones, and
        /// returns the same dictionary instance.
        /// </summary>
        public Dictionary<string, IOPt> FillPtsLookUp(vdDocument VD, bool IncludePointers)
        {
            IOPts.Clear();
            Utilities Utils = new Utilities(workSpace);

            vdSelection vs_All = new vdSelection();
            vdFilterObject filterObject = new vdFilterObject();
            vdAttrib att = new vdAttrib();
            vdInsert bd_block = new vdInsert();
            string backpointerType = string.Empty;
            vdXProperty cktStrand = null;
            vdXProperty cktOrd = null;
            vdXProperty cktNo = null;

            vdLayout Layout = new vdLayout();
            // Switches the document to the model layout, so entities later added to ActiveLayOut,
            // such as the cables from RatsNestPinout, land in the model.
            Layout = VD.LayOuts.FindName("MODEL");
            VD.ActiveLayOut = Layout;
            filterObject.NestedObjects = true;
            filterObject.Types.AddItem("vdInsert");
            // A named selection "MySel" is reused if present and created otherwise. FilterSelect
            // then fills it with every vdInsert.
            vs_All = VD.Selections.FindName("MySel");
            if (vs_All == null)
            {
                vs_All = VD.Selections.Add("MySel");
            }
            vs_All.FilterSelect(filterObject);
            for (int i = 0; i <= (vs_All.Count - 1); i++)
            {
                if (vs_All[i] is vdInsert)
                {
                    // The circuit number comes from the block's CKT_NO property set during block
                    // building. Blocks without it store "-1".
                    bd_block = (vdInsert)vs_All[i];
                    // Grip points for Circuit Number
                    cktNo = bd_block.XProperties.FindName("CKT_NO");
                    for (int j = 0; j <= (bd_block.Attributes.Count - 1); j++)
                    {
                        att = bd_block.Attributes[j];



                        // Attribute tags containing CP_IN mark input pins.
                        if (bd_block.Attributes[j].TagString.Contains("CP_IN"))
                        {
                            cktStrand = null;
                            cktOrd = null;
                            // Strand and ordinal come from the attribute's own properties. Both
                            // are reset first, so values never carry over from an earlier
                            // attribute.
                            if (att.XProperties.Count > 0)
                            {
                                cktStrand = att.XProperties.FindName("CKT_STRAND");
                                cktOrd = att.XProperties.FindName("CKT_ORD");
                            }
                            IOPt Value1 = new IOPt();
                            Value1.IsInput = true;
                            // The attribute's first grip point is used as the wire end.
                            Value1.pt = att.GetGripPoints()[0];
                            // ValueString holds the pin name and connector separated by '|'. A
                            // value without '|' makes props1[1] throw, and any fields after the
                            // second are ignored.
                            string[] props1 = att.ValueString.Split('|');
                            Value1.sName = props1[0];
                            Value1.Conn = props1[1];
                            Value1.SysName = Utils.SafeGetAttributeValueFromTagString(bd_block, "SysName");
                            if (cktStrand != null)
                            {
                                Value1.Strand = cktStrand.PropValue.ToString();
                            }
                            else
                            {
                                Value1.Strand = "-1";
                            }
                            if (cktOrd != null)
                            {
                                Value1.Ordinal = cktOrd.PropValue.ToString();
                            }
                            else
                            {
                                Value1.Ordinal = "-1";
                            }
                            if (cktNo != null)
                            {
                                Value1.CktNo = cktNo.PropValue.ToString();
                            }
                            else
                            {
                                Value1.CktNo = "-1";
                            }
                            try
                            {
                                // A duplicate key throws and the exception is swallowed, so the
                                // first pin found keeps the key.
                                IOPts.Add(Value1.ToString(), Value1);
                            }
                            catch
                            {
                                // ignore
                            }
                        }
                        // Tags containing CP_OU, CP_LO or CP_BR all count as output pins.
                        if (bd_block.Attributes[j].TagString.Contains("CP_OU") || bd_block.Attributes[j].TagString.Contains("CP_LO") || bd_block.Attributes[j].TagString.Contains("CP_BR"))
                        {
                            cktStrand = null;
                            cktOrd = null;
                            if (att.XProperties.Count > 0)
                            {
                                cktStrand = att.XProperties.FindName("CKT_STRAND");
                                cktOrd = att.XProperties.FindName("CKT_ORD");
                            }
                            // Problem when block is saved and reopened, the text label appends the connection type. The ValueString is storing an extra '|' with the connection type. 
                            // This will cause a problem with the lookup below. We need to split the value string, pull the pieces and re-build the value string. This will work no matter
                            // how many times it's saved 
                            IOPt Value1 = new IOPt();
                            Value1.IsInput = false;
                            Value1.pt = att.GetGripPoints()[0];
                            string[] props1 = att.ValueString.Split('|');
                            // Output names, connectors and the system name are trimmed.
                            // IOPtFromList trims its system, pin and connector too, so surrounding
                            // spaces don't stop a match.
                            Value1.sName = props1[0].Trim();
                            Value1.Conn = props1[1].Trim();
                            Value1.SysName = Utils.SafeGetAttributeValueFromTagString(bd_block, "SysName");
                            Value1.SysName = Value1.SysName.Trim();
                            if (cktStrand != null)
                            {
                                Value1.Strand = cktStrand.PropValue.ToString();
                            }
                            else
                            {
                                Value1.Strand = "-1";
                            }
                            if (cktOrd != null)
                            {
                                Value1.Ordinal = cktOrd.PropValue.ToString();
                            }
                            else
                            {
                                Value1.Ordinal = "-1";
                            }
                            if (cktNo != null)
                            {
                                Value1.CktNo = cktNo.PropValue.ToString();
                            }
                            else
                            {
                                Value1.CktNo = "-1";
                            }

                            try
                            {
                                // As with inputs, a duplicate output key is dropped and the first
                                // entry stays.
                                IOPts.Add(Value1.ToString(), Value1);
                            }
                            catch
                            {
                                // ignore
                            }
                        }
                        if (IncludePointers)
                        {
                            if (backpointerType.ToLower() == "pointer")
                            {
                                if (!string.IsNullOrEmpty(Utils.SafeGetAttributeValueFromTagString(bd_block, "Sysnam")))
                                {

                                    string sysName = Utils.SafeGetAttributeValueFromTagString(bd_block, "Sysnam");
                                    string attName = Utils.SafeGetAttributeValueFromTagString(bd_block, "D");

                                    IOPt Value1 = new IOPt();
                                    Value1.IsInput = true;
                                    Value1.pt = bd_block.GetGripPoints()[0];

                                    Value1.sName = attName;
                                    Value1.SysName = sysName;

                                    IOPts.Add(Value1.ToString(), Value1);
                                }
                                else if (!string.IsNullOrEmpty(Utils.SafeGetAttributeValueFromTagString(bd_block, "SSysnam")))
                                {
                                    string sysName = Utils.SafeGetAttributeValueFromTagString(bd_block, "SSysnam");
                                    string attName = Utils.SafeGetAttributeValueFromTagString(bd_block, "S");

                                    IOPt Value1 = new IOPt();
                                    Value1.IsInput = true;
                                    Value1.pt = bd_block.GetGripPoints()[0];

                                    Value1.sName = attName;
                                    Value1.SysName = sysName;

                                    IOPts.Add(Value1.ToString(), Value1);
                                }
                            }
                        }
                    }
                }
            }
            return IOPts;
        }

        /// <summary>
        /// Builds the key from the IsInput text, the trimmed system, pin and connector, then
        /// strand, ordinal and circuit number, with no separators. For example, false, "AMP1",
        /// "OUT", "XLR", "2", "1" and "C5" give "FalseAMP1OUTXLR21C5". Returns null when no indexed
        /// pin has that key, so FillPtsLookUp must run first.
        /// </summary>
        public gPoint IOPtFromList(string SysName, string IOName, string conn, bool IsInput, string strand, string ordinal, string cktNo)
        {
            string key = IsInput.ToString() + SysName.Trim() + IOName.Trim() + conn.Trim() + strand + ordinal + cktNo;
            if (IOPts.ContainsKey(key))
            {
                return IOPts[key].pt;
            }

            return null;

        }
        /// <summary>
        /// Only sets the flag. The block loop checks it after each DoEvents and the wiring loop
        /// before each cable.
        /// </summary>
        public void CancelCurrentOperation()
        {
            bCancelCurrentOperation = true;
        }
        public void StartOperation()
        {
        }
    }
}
