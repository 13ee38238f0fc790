/*
 * Builds a riser drawing for one campus and building. It lists the building's floors, draws a
 * labelled dashed marker for each floor, and places one equipment block per system on that floor
 * in a grid whose rows wrap at MaxColumns. While placing blocks it gathers the backbone cables
 * that leave from or arrive at each system, keeps only those whose signal type is in SignalTypes,
 * and gives each block matching input and output ports. Once every floor is laid out,
 * RatsNestRiser indexes the connection points of all inserted blocks through FillPtsLookUp and
 * draws each cable between its two ends, inserting a terminal block when only one end is on the
 * sheet. Jumps, a title block and a modal report of unresolved cables follow; theDocument must be
 * set before DoRiser runs, and the IOPts table and probs report are instance state shared by these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CSScriptLibrary;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;

namespace AldaVio.MIBETO.CMS
{
    #region Enums
    /// <summary>
    /// Nine anchor positions, numbered 0 to 8 in declaration order. BuildTitleBlock switches on one
    /// of them to decide where the title sits relative to the drawing's bounding box.
    /// </summary>
    public enum ObjectPositions : int
    {
        TopLeft, MiddleTop, TopRight, MiddleRight, BottomRight, BottomCenter, BottomLeft, MiddleLeft, MiddleCenter
    }
    #endregion

    /// <summary>
    /// Holds layout settings as properties, which the constructor fills with defaults. It also
    /// holds the per-run state, the problem report and the connection point table, used while
    /// DoRiser draws a riser into theDocument.
    /// </summary>
    class RiserBuilder
    {
        #region Variables
        Workspace workSpace;
        /// <summary>
        /// Supplies the project-level settings that BuildTitleBlock reads for the title format,
        /// text height, timestamp switch and position.
        /// </summary>
        CMSSettings cmsSettings;
        Dictionary<string, BackboneStatsItem> backBoneStatsList = new Dictionary<string, BackboneStatsItem>();
        Dictionary<string, vdColor> signalTypeColors = new Dictionary<string, vdColor>();
        /// <summary>
        /// Collects one line per cable that could not be drawn. DoRiser replaces it at the start of
        /// each run and shows it in the status report at the end.
        /// </summary>
        StringBuilder probs = new StringBuilder();
        #endregion

        #region Public Property & Functions
        /// <summary>
        /// Raised with status messages during layout and wiring. Every raise is guarded by a null
        /// check, so having no subscriber is allowed.
        /// </summary>
        public event ProgressHandler Progress;

        /// <summary>
        /// Get/Set VectorDraw Document object for the Drawing
        /// </summary>
        public vdDocument theDocument { get; set; }

        public vdColor LocationMarkerColor { get; set; }
        /// <summary>
        /// Passed through MathEx.DivideByOneHundred before it becomes the floor label's text
        /// height. The constructor does not set it, so it stays 0 unless the caller assigns it.
        /// </summary>
        public int LocationTextHeight { get; set; }
        public int LocationMarkerPenWidth { get; set; }
        public string LocationMarkerLinetypeName { get; set; }
        public VdConstLineWeight LocationMarkerLineWeight { get; set; }

        #region Title Block Settings
        /// <summary>
        /// Added to the anchor point chosen in BuildTitleBlock, so it shifts the title away from
        /// the edge or centre of the drawing's bounding box.
        /// </summary>
        public gPoint TitleBlockOffset { get; set; }
        /// <summary>
        /// BuildTitleBlock draws nothing unless this is true.
        /// </summary>
        public bool ShowTitleBlock { get; set; }
        public ObjectPositions TitleBlockPosition { get; set; }
        public int TitleBlockTextHeight { get; set; }
        public bool ShowTitleTimeStamp { get; set; }
        public string TitleText { get; set; }        
        #endregion

        #region Backbone Formatting
        /// <summary>
        /// When true, RatsNestRiser colours each drawn cable from the colour stored for its signal
        /// type; otherwise every cable gets BackboneColor.
        /// </summary>
        public bool ColorBySignalType { get; set; }
        public vdColor BackboneColor { get; set; }
        #endregion

        /// <summary>
        /// Set by CancelCurrentOperation and checked once per cable in RatsNestRiser. Nothing shown
        /// sets it back to false, so a later run also stops at its first cable until the property
        /// is cleared.
        /// </summary>
        public bool bCancelCurrentOperation { get; set; }

        /// <summary>
        /// Number of systems per row on a floor. DoRiser starts a new row when a system's index on
        /// the floor is a non-zero multiple of this value, and a value of zero makes that modulo
        /// throw DivideByZeroException. It also sets each floor marker's length as MaxColumns *
        /// ColumnSpacing.
        /// </summary>
        public int MaxColumns { get; set; }
        /// <summary>
        /// Horizontal distance between block columns. With the default 25, column 2 starts 50 units
        /// to the right of column 0.
        /// </summary>
        public int ColumnSpacing { get; set; }
        /// <summary>
        /// Lower bound for a row's height. A row grows only when a block's bounding box height plus
        /// RowPadding exceeds it.
        /// </summary>
        public int MinimumRowHeight { get; set; }
        public int RowPadding { get; set; }
        /// <summary>
        /// Scaled with MathEx.DivideByOneHundred in two places. It widens every block's left
        /// margin, and it sets how far a generated terminal block sits from the cable's known end.
        /// </summary>
        public double TerminalOffset { get; set; }
        /// <summary>
        /// Shared display settings passed to every block. DoRiser overwrites BodyWidth with 400
        /// before each block, so any BodyWidth set by the caller is not kept.
        /// </summary>
        public DisplayPropertyInfo BlockDisplayProperties { get; set; }
        public bool ApplyJumps { get; set; }
        public bool AvoidOtherCables { get; set; }
        public bool ShowTerminals { get; set; }
        /// <summary>
        /// Format arguments for the project's title text. When this is null, BuildTitleBlock
        /// replaces it with a two-element array of nulls, which format as empty strings.
        /// </summary>
        public string[] TitleBlockVar { get; set; }
        /// <summary>
        /// When true, DoRiser ends by showing the unresolved-cable report in a modal dialog.
        /// </summary>
        public bool ShowUnresolvedRoutes { get; set; }
        /// <summary>
        /// Added to a floor marker's start point to place its label. The default (0, -1) puts the
        /// label one unit below the start of the line.
        /// </summary>
        public gPoint LocationMarkerTextOffset { get; set; }
        /// <summary>
        /// Only backbone cables whose signal type appears in this list are collected, given block
        /// ports and drawn. The default empty list therefore yields blocks with no ports and no
        /// cables.
        /// </summary>
        public List<string> SignalTypes { get; set; }

        Dictionary<string, gPoint> LocationOrigins = new Dictionary<string, gPoint>();
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Creates the settings reader for the workspace and assigns defaults. LocationMarkerColor,
        /// LocationTextHeight, BackboneColor, the title properties and theDocument are left for the
        /// caller to set.
        /// </summary>
        public RiserBuilder(Workspace ws)
        {
            workSpace = ws;
            cmsSettings = new CMSSettings(ws);

            //Set some defaults
            MaxColumns = 10;
            ColumnSpacing = 25;
            MinimumRowHeight = 10;
            RowPadding = 2;
            TerminalOffset = 400;
            BlockDisplayProperties = new DisplayPropertyInfo(PresetModes.AldaVioDefaults);
            LocationMarkerPenWidth = 10;
            LocationMarkerLinetypeName = "dashed";
            ApplyJumps = true;
            AvoidOtherCables = true;
            ShowTerminals = true;
            LocationMarkerLineWeight = VdConstLineWeight.LW_BYLAYER;
            ShowUnresolvedRoutes = true;
            LocationMarkerTextOffset = new gPoint(0, -1);
            SignalTypes = new List<string>();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Draws one floor marker: a line from sp to ep, styled with the LocationMarker properties
        /// and carrying the floor name as its tooltip, plus a label justified left and bottom at sp
        /// shifted by LocationMarkerTextOffset. Both entities go straight into the model entities.
        /// </summary>
        void PlaceLocationMarker(gPoint sp, gPoint ep, string locationName)
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(-1, -1,
                    String.Format("Placing Location {0}", locationName)));
            }
            gPoint p1 = sp;
            gPoint p2 = ep;

            vdLine locationLine = new vdLine(p1, p2);
            // Attaches the entity to theDocument before setDocumentDefaults, which reads its
            // defaults from that document. The explicit settings that follow then override those
            // defaults.
            locationLine.SetUnRegisterDocument(theDocument);
            locationLine.setDocumentDefaults();
            locationLine.PenColor = LocationMarkerColor;
            locationLine.LineWeight = LocationMarkerLineWeight;
            // The line type is looked up by name in the document's line-type table, so the named
            // type ("dashed" by default) must exist there.
            locationLine.LineType = theDocument.LineTypes.FindName(LocationMarkerLinetypeName);
            locationLine.ToolTip = locationName;
            theDocument.Model.Entities.AddItem(locationLine);
            locationLine.Invalidate();
            locationLine.Update();

            //Create Location text
            vdText locationText = new vdText();
            locationText.SetUnRegisterDocument(theDocument);
            locationText.setDocumentDefaults();
            locationText.TextString = locationName;
            locationText.Height = MathEx.DivideByOneHundred(this.LocationTextHeight);
            // The label is anchored at the line's start, so each label shares its marker's left
            // end.
            locationText.InsertionPoint = p1 + LocationMarkerTextOffset;
            locationText.HorJustify = VdConstHorJust.vdTextHorLeft;
            locationText.VerJustify = VdConstVerJust.vdTextVerBottom;
            theDocument.Model.Entities.AddItem(locationText);
        }

        /// <summary>
        /// Create a Blank Riser sheet for the selected campus and building
        /// </summary>
        /// <param name="campusName">Campus Name</param>
        /// <param name="buildingName">Buildign Name</param>
        /// 
        public void DoRiser(string campusName, string buildingName)
        {
            // Starts a fresh problem report for this run. RatsNestRiser appends to it, and the end
            // of this method displays it.
            probs = new StringBuilder();
            // Every drawing step writes into theDocument, so the run refuses to start without it.
            if (theDocument == null)
                throw new NullReferenceException("Set theDocument before calling this function");
            BackboneHelper bbHelper = new BackboneHelper(workSpace);

            //Get The List of the required Locations
            CablesCollection backboneCables = new CablesCollection();
            
            // Loads the locations of the chosen campus and building, sorted by campus, building
            // and floor. Only their floor names are used below.
            LocationsCollection locColl = new LocationsCollection(workSpace.CurrentProjectConnection);
            LocationsQuery locq = locColl.Query;
            locq.Where(locq.Campus == campusName &&
                locq.Building == buildingName);
            locq.OrderBy(locq.Campus.Ascending);
            locq.OrderBy(locq.Building.Ascending);
            locq.OrderBy(locq.Floor.Ascending);

            // No matching location means there is nothing to draw. A progress message is raised
            // and the run ends before any entity is added.
            if (locColl.Query.Load() == false)
            {
                if (Progress != null )
                {
                    Progress(this, new ProgressEventArgs(0, 0, "No location found"));
                }
                return;
            }
            List<string> floors = new List<string>();

            // Builds the list of distinct, non-empty floor names in query order. Blank floors are
            // dropped and a repeated floor is skipped, so locations on floors 1, 1, 2 and one with
            // no floor give [1, 2].
            foreach (Locations locItem in locColl)
            {
                if (!String.IsNullOrEmpty(locItem.Floor) &&  !floors.Contains(locItem.Floor))
                    floors.Add(locItem.Floor);
                
            }
            LocationOrigins.Clear();            
            //Build the Location Strings
            List<string> allLocations = new List<string>();
            StringBuilder s = new StringBuilder();
            List<string> backboneIOList = new List<string>();
            double top, left;

            // top is the y value where the current floor band or row begins, and it grows as
            // floors and rows are added. left stays 0, so every floor marker starts at x = 0.
            top = 0;
            left = 0;
            // Each floor forms one band. Its marker is drawn at the band's start, its systems fill
            // rows from there, and top then moves past the band's last row.
            for (int f = 0; f <= floors.Count - 1; f++)
            {
                string curFloor = floors[f];
                // With the default settings the marker runs from x = 0 to x = 10 * 25 = 250.
                PlaceLocationMarker(new gPoint(left, top),
                    new gPoint(left + (MaxColumns * ColumnSpacing), top), curFloor);

                // Each floor begins with the minimum row height, and blocks taller than that raise
                // it.
                double curRowHeight = this.MinimumRowHeight;
                // Starts at -1 because it is incremented before each system is placed, so the
                // first system lands in column 0.
                int column = -1;
                SystemsCollection systemCollection = new SystemsCollection(workSpace.CurrentProjectConnection);
                // Matches every system whose Location is "Campus.Building.Floor" or starts with
                // "Campus.Building.Floor.". For example "Main.B1.2.%".
                string whereLocationLike = string.Format("{0}.{1}.{2}.%",
                    campusName, buildingName, curFloor);
                // Exact form of the floor's location, so systems located on the floor itself match
                // as well as those in sub-locations caught by the LIKE pattern.
                string whereLocationExact = string.Format("{0}.{1}.{2}",
                    campusName, buildingName, curFloor);
                systemCollection.Query.Where(systemCollection.Query.Location.Like (whereLocationLike) ||
                    systemCollection.Query.Location == whereLocationExact);
                systemCollection.Query.OrderBy(systemCollection.Query.Sysname.Ascending);
                
                // A floor with no systems still gets its marker and advances top by
                // MinimumRowHeight.
                if (systemCollection.Query.Load())
                {
                    for (int x = 0; x <= systemCollection.Count - 1; x++)
                    {
                        column = column + 1;
                        Systems currentSys = systemCollection[x];
                        s.AppendLine(currentSys.ToString());

                        // Resolves the system's manufacturer and equipment in the global equipment
                        // database. If either lookup fails it throws ArgumentException, which
                        // aborts the whole riser and leaves the entities drawn so far in the
                        // document.
                        ManufacturersCollection mc = new ManufacturersCollection(workSpace.GlobalEquipmentConnection);
                        EquipmentCollection eq = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
                        mc.Query.Where(mc.Query.ManufacturerName == currentSys.Manufacturer);
                        if (mc.Query.Load() == false)
                        {
                            throw new ArgumentException(string.Format("Cannot find the manufacturer: {0}",
                                currentSys.Manufacturer));
                        }
                        // Equipment is matched by manufacturer key plus equipment name, using the
                        // first manufacturer that matched by name.
                        eq.Query.Where(eq.Query.FKManufacturer == mc[0].ManuGUID &&
                            eq.Query.EquipmentName == currentSys.EquipmentName);
                        if (eq.Query.Load() == false)
                        {
                            throw new ArgumentException(string.Format("Cannot find the equipment: {0} - {1}",
                               currentSys.Manufacturer,
                                currentSys.EquipmentName));
                        }
                        //Get Inputs and Outputs
                        List<Inputs> inputs = new List<Inputs>();
                        List<Outputs> outputs = new List<Outputs>();

                        // Each cable for which this system is the source becomes an output port
                        // named by the cable's source pin and connector. Each accepted cable is
                        // also added once to backboneCables for later wiring.
                        List<Cables> backbones = bbHelper.GetBackboneSourcesWithPortRanges(currentSys);
                        foreach (Cables bbCable in backbones)
                        {
                            if (SignalTypes.Contains(bbCable.SignalType))
                            {
                                // The duplicate check compares source and destination system, pin
                                // and location. A cable reached again from its other end is
                                // therefore kept only once.
                                if (!this.CablesCollectionContains(backboneCables, bbCable))
                                    backboneCables.AttachEntity(bbCable);
                                Outputs newOutItem = new Outputs();
                                newOutItem.Name = bbCable.SRCPin;
                                newOutItem.Conn = bbCable.SRCConn;
                                newOutItem.Type = bbCable.SignalType;
                                newOutItem.PinType = "Normal";
                                newOutItem.IsSelected = true;
                                outputs.Add(newOutItem);
                            }
                        }
                        s.AppendLine("-------------------------------");
                        // Same as above from the other side: cables that end at this system become
                        // input ports, using the destination pin and connector.
                        backbones = bbHelper.GetBackboneDestinationsWithPortRanges(currentSys);
                        foreach (Cables bbCable in backbones)
                        {
                            if (SignalTypes.Contains(bbCable.SignalType))
                            {
                                if (!CablesCollectionContains(backboneCables, bbCable))
                                    backboneCables.AttachEntity(bbCable);
                                Inputs iinput = new Inputs();
                                iinput.Name = bbCable.DestPin;
                                iinput.Conn = bbCable.DestConn;
                                iinput.Type = bbCable.SignalType;
                                iinput.PinType = "Normal";
                                iinput.IsSelected = true;
                                inputs.Add(iinput);
                            }
                        }
                        BlockCreator bc = new BlockCreator(workSpace);
                        bc.Document = theDocument;
                        bc.IsRackBuilder =  true;
                        if (Progress != null)
                        {
                            Progress(this,
                                new ProgressEventArgs(0,0, 
                                    String.Format("Creating Block for {0}", currentSys.ToString()
                                    )));

                        }
                        
                        // Ports are sorted with these comparers before the block is built, so the
                        // block's port order comes from the comparers and not from the order of
                        // the cable query.
                        InputsComparer iComparer = new InputsComparer();
                        OutputsComparer oComparer = new OutputsComparer();
                        outputs.Sort(oComparer);
                        inputs.Sort(iComparer);

                        if (mc.Count > 0 && eq.Count > 0)
                        {
                            this.BlockDisplayProperties.BodyWidth = 400;
                            // Row wrap: when this system's index on the floor is a non-zero
                            // multiple of MaxColumns, a new row starts. With MaxColumns 10, index
                            // 10 resets column to 0, advances top by the finished row's height and
                            // resets that height to the minimum.
                            if (((x % this.MaxColumns) == 0) && x != 0)
                            {
                                column = 0;
                                top = top + curRowHeight;
                                curRowHeight = this.MinimumRowHeight;
                            }
                            // Block x is column * ColumnSpacing plus a left margin of RowPadding +
                            // scaled TerminalOffset + 4, which leaves room for a terminal to the
                            // left of column 0. Block y is the row's top plus RowPadding.
                            double left2 = (column * this.ColumnSpacing + (this.RowPadding + MathEx.DivideByOneHundred(this.TerminalOffset) + 4));
                            double top2 = top + this.RowPadding;
                            vdInsert block = bc.CreateBlockInDrawing(true, new gPoint(left2, top2),
                                              null, false, BlockDisplayProperties,
                                              currentSys,
                                              eq[0],
                                              inputs, outputs);
                            // The view is zoomed and redrawn after every block, not once per
                            // floor.
                            theDocument.ZoomExtents();
                            theDocument.Redraw(true);

                            // The row height becomes the tallest block's height plus RowPadding,
                            // because the test reduces to BB.Height + RowPadding > curRowHeight.
                            // With MinimumRowHeight 10, RowPadding 2 and a block 12 high, the row
                            // becomes 14.
                            Box BB = block.BoundingBox;
                            if ((top + BB.Height + RowPadding) > (top + curRowHeight))
                                curRowHeight = BB.Height + RowPadding;
                        }

                    }
                }
                // Moves past the floor's last row so the next floor's marker begins beyond it.
                top = top + curRowHeight;
            }

            // Wiring runs only after all floors are placed, because RatsNestRiser finds cable ends
            // by scanning the blocks already in the drawing. A cable whose far end sits on a later
            // floor would otherwise not be found.
            RatsNestRiser(theDocument, backboneCables, ShowTerminals);
            // Jumps are computed after every cable exists, so all crossings are present when they
            // are applied.
            if (ApplyJumps)
                ApplyJumpsToAllCables();
            this.BuildTitleBlock();
            Utilities utils = new Utilities(workSpace);            
            theDocument.ZoomExtents();
            theDocument.Redraw(true);

            // The report is shown modally only when ShowUnresolvedRoutes is set. An empty report
            // is replaced with a success line, so the dialog never shows blank text.
            frmStatusReport fs = new frmStatusReport(workSpace);
            if (ShowUnresolvedRoutes)
            {
                fs.Text = "Unresolved Backbones";
                if (probs.Length == 0)
                    probs.AppendLine("Completed Successfully");
                fs.StatusText = probs.ToString();
                fs.ShowDialog();
            }
        }

        /// <summary>
        /// Adds the title as multi-line text around the current drawing extents, then underlines
        /// it. Text height, format string, timestamp switch and position come from the
        /// project-level settings, while TitleBlockOffset and TitleBlockVar come from this object.
        /// </summary>
        public void BuildTitleBlock()
        {
            if (this.ShowTitleBlock)
            {

                // The extents are taken before the title is added, so the title is placed relative
                // to the drawing alone.
                Box bbox = theDocument.Model.Entities.GetBoundingBox(true, true);
                gPoint insPt = new gPoint(0, 0);
                vdMText titleText = new VectorDraw.Professional.vdFigures.vdMText();
                titleText.SetUnRegisterDocument(theDocument);
                titleText.setDocumentDefaults();
                VdConstHorJust horJustl = VdConstHorJust.vdTextHorLeft;
                VdConstVerJust verJust = VdConstVerJust.vdTextVerTop;
                var bbInsPt = new gPoint(0, 0);
                titleText.HorJustify = horJustl;
                titleText.VerJustify = verJust;
                // These first justification and origin settings give the text a bounding box, and
                // the height of that box is used in the position cases below.
                titleText.InsertionPoint = insPt;
                titleText.Height = MathEx.DivideByOneHundred(cmsSettings.ProjectLevelSettings.cmscktTitleTextHeight);
                if (TitleBlockVar == null)
                    TitleBlockVar = new string[2];
                // TitleBlockVar fills the placeholders of the project's title format, so format
                // "Riser {0} {1}" with {"Main", "B1"} gives "Riser Main B1". A placeholder index
                // past the end of the array makes string.Format throw FormatException.
                string textString = string.Format(
                    cmsSettings.ProjectLevelSettings.cmsbbTitleText, TitleBlockVar);
                // When enabled, the timestamp is today's long date on its own line below the
                // title.
                if (cmsSettings.ProjectLevelSettings.cmscktShowTimeStamp)
                {
                    textString = textString + "\n" + DateTime.Now.ToLongDateString();
                }
                titleText.TextString = textString;


                //Now Set the Position of the title
                switch (cmsSettings.ProjectLevelSettings.cmsbbTitleBlockPosition)
                {
                    // The three top positions place the anchor one text height above the bounding
                    // box top, so the title clears the drawing. The other cases use the box's side
                    // midpoints (Top - Height / 2), its bottom edge or its centre.
                    case ObjectPositions.TopLeft:
                        horJustl = VdConstHorJust.vdTextHorLeft;
                        verJust = VdConstVerJust.vdTextVerTop;
                        insPt = new gPoint(bbox.Left, bbox.Top + titleText.BoundingBox.Height) + TitleBlockOffset;

                        break;

                    case ObjectPositions.MiddleTop:
                        horJustl = VdConstHorJust.vdTextHorCenter;
                        verJust = VdConstVerJust.vdTextVerTop;
                        insPt = new gPoint(bbox.Left + bbox.Width / 2,
                            bbox.Top + titleText.BoundingBox.Height) + TitleBlockOffset;
                        break;

                    case ObjectPositions.TopRight:
                        horJustl = VdConstHorJust.vdTextHorLeft;
                        verJust = VdConstVerJust.vdTextVerBottom;
                        insPt = new gPoint(bbox.Right, bbox.Top + titleText.BoundingBox.Height) + TitleBlockOffset;
                        break;

                    case ObjectPositions.MiddleLeft:
                        horJustl = VdConstHorJust.vdTextHorRight;
                        verJust = VdConstVerJust.vdTextVerMiddle;
                        insPt = new gPoint(bbox.Left, bbox.Top - bbox.Height / 2) + TitleBlockOffset;
                        break;

                    case ObjectPositions.MiddleCenter:
                        horJustl = VdConstHorJust.vdTextHorCenter;
                        verJust = VdConstVerJust.vdTextVerBaseLine;
                        insPt = bbox.MidPoint + TitleBlockOffset;
                        break;

                    case ObjectPositions.MiddleRight:
                        horJustl = VdConstHorJust.vdTextHorLeft;
                        verJust = VdConstVerJust.vdTextVerMiddle;
                        insPt = new gPoint(bbox.Right, bbox.Top - bbox.Height / 2) + TitleBlockOffset;
                        break;

                    case ObjectPositions.BottomLeft:
                        horJustl = VdConstHorJust.vdTextHorLeft;
                        verJust = VdConstVerJust.vdTextVerBottom;
                        insPt = new gPoint(bbox.Left, bbox.Bottom) + TitleBlockOffset;
                        break;

                    case ObjectPositions.BottomCenter:
                        horJustl = VdConstHorJust.vdTextHorCenter;
                        verJust = VdConstVerJust.vdTextVerBottom;
                        insPt = new gPoint(bbox.Left + bbox.Width / 2, bbox.Bottom) + TitleBlockOffset;
                        break;

                    case ObjectPositions.BottomRight:
                        horJustl = VdConstHorJust.vdTextHorRight;
                        verJust = VdConstVerJust.vdTextVerBottom;
                        insPt = new gPoint(bbox.Right, bbox.Bottom) + TitleBlockOffset;
                        break;
                }

                // The final justification and point are applied only after the switch, because the
                // switch reads a bounding box computed from the earlier settings.
                titleText.HorJustify = horJustl;
                titleText.VerJustify = verJust;
                titleText.InsertionPoint = insPt;


                theDocument.Model.Entities.AddItem(titleText);

                //Now draw a line
                vdLine titleLine = new vdLine();
                titleLine.SetUnRegisterDocument(theDocument);
                titleLine.setDocumentDefaults();
                // The underline spans the text's width 0.25 units above the top of its bounding
                // box, drawn with line weight LW_100.
                titleLine.StartPoint = new gPoint(titleText.BoundingBox.Left, titleText.BoundingBox.Top + 0.25);
                titleLine.EndPoint = new gPoint(titleText.BoundingBox.Right, titleText.BoundingBox.Top + .25);
                titleLine.LineWeight = VdConstLineWeight.LW_100;
                theDocument.Model.Entities.AddItem(titleLine);
            }
        }
        /// <summary>
        /// Replaces the vertex list of every polyline in the model layout with the result of
        /// JumpCables.CreateJumps, so the crossings drawn by RatsNestRiser gain jumps.
        /// </summary>
        void ApplyJumpsToAllCables()
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(0, 0,
                    String.Format("Applying Cable Jumps")));
            }
            // Reuses a document-level named selection and creates it on first use.
            vdSelection JumpSel = theDocument.Selections.FindName("JumpSel");
            if (JumpSel == null)
                JumpSel = theDocument.Selections.Add("JumpSel");
            vdFilterObject JumpFilter = new vdFilterObject();
            vdLayout modelLayOut = new vdLayout();
            // Makes the model layout active so the selection below works on model space.
            modelLayOut  = theDocument.LayOuts.FindName("MODEL");
            theDocument.ActiveLayOut = modelLayOut;
            // Nested polylines are included. The type check in the loop keeps only vdPolyline
            // items after the filter has run.
            JumpFilter.NestedObjects = true;
            JumpFilter.Types.AddItem("vdPolyline");
            JumpSel.Select(RenderSelect.SelectingMode.All, null);
            JumpSel.ApplyFilter(JumpFilter);
            foreach (vdPrimary item in JumpSel)
            {
                if (item is vdPolyline)
                {
                    vdPolyline jumpItem = (vdPolyline)item;
                    Vertexes initialVertexes = (Vertexes)jumpItem.VertexList.Clone();
                    // The polyline is updated and invalidated after its vertices change, so its
                    // new shape is drawn.
                    jumpItem.VertexList = JumpCables.CreateJumps(jumpItem, theDocument);
                    jumpItem.Update();
                    jumpItem.Invalidate();

                }
            }
        }
        /// <summary>
        /// Draws every collected backbone cable between connection points found on the sheet. A
        /// cable needs a non-empty source system and pin and a non-empty destination system and
        /// pin, otherwise it is skipped without being reported. If exactly one end is missing and
        /// ShowTerminalsIfEndNotFound is true, a terminal block is inserted beside the known end. A
        /// cable with both ends resolved is drawn, labelled and coloured, and one still missing an
        /// end is written to probs.
        /// </summary>
        void RatsNestRiser(vdDocument doc,
            CablesCollection col,
            bool ShowTerminalsIfEndNotFound)
        {
            List<string> pngs = new List<string>();
            gPoint srcPoint, destPoint;
            // A local flag, separate from the ShowTerminals property. It is set when a terminal is
            // inserted for a cable and controls the bubble text rework done after that cable is
            // drawn.
            bool ShowTerminals = false;
            vdPolyline JumpFix;
            vdText eText;
            vdCircle charCircle;
            Utilities u = new Utilities(workSpace);
            
            int count = 0;
            // Rebuilds the connection point table from all blocks now in the drawing. Every end
            // lookup below depends on it.
            FillPtsLookUp(doc, false);

            bool IsSDReversed;
            foreach (Cables cbl in col)
            {
                if (Progress != null)
                {
                    // The progress total is col.Count - 1 and the position is count, which only
                    // advances for cables that were drawn.
                    Progress(this, new ProgressEventArgs(col.Count - 1, count,
                        String.Format("Wiring Backbone {0}", cbl.CableNoPrefix)));
                }
                IsSDReversed = cbl.IsSDReversed ?? false;
                
                // Cancellation is checked before each cable, and cables already drawn stay in the
                // document.
                if (bCancelCurrentOperation)
                    return;
                if (!String.IsNullOrEmpty(cbl.SRCSys)
                    && !String.IsNullOrEmpty(cbl.SRCPin))
                {
                    // The source end is tried first as an input point, then as an output point;
                    // the destination below tries output first, then input. A null result means no
                    // block on the sheet has that system, pin and connector.
                    srcPoint = IOPtFromList(cbl.SRCSys, cbl.SRCPin, cbl.SRCConn, true);
                    if (srcPoint == null)
                        srcPoint = IOPtFromList(cbl.SRCSys, cbl.SRCPin, cbl.SRCConn, false);

                    if (!String.IsNullOrEmpty(cbl.DestSys)
                        && !String.IsNullOrEmpty(cbl.DestPin))
                    {

                        destPoint = IOPtFromList(cbl.DestSys, cbl.DestPin, cbl.DestConn, false);
                        if (destPoint == null)
                            destPoint = IOPtFromList(cbl.DestSys, cbl.DestPin, cbl.DestConn, true);


                        if (ShowTerminalsIfEndNotFound)
                        {
                            // Terminal block files are taken from the support path resolved for
                            // %BLOCKS%, in its AldaVio Terminals\Terminals subfolder.
                            string termPath = AldaVio.CommonPaths.Paths.GetSupportPath("%BLOCKS%");
                            termPath = Path.Combine(termPath, "AldaVio Terminals\\Terminals");
                            // Only a cable with exactly one known end gets a terminal. If both
                            // ends are missing, neither branch runs and the cable is reported
                            // below.
                            if (srcPoint == null || destPoint == null)
                            {

                                // Missing source: a source terminal is inserted the scaled
                                // TerminalOffset to the left of the destination point, and its
                                // insertion point becomes the source.
                                if (srcPoint == null && destPoint != null)
                                {
                                    //Figure out if the block is on there
                                    if (IsSDReversed)
                                    {
                                        termPath = Path.Combine(termPath, "WC3JBox_S.DWG");
                                        srcPoint = PlaceTerminalOffsetFromPoint(termPath, cbl.SRCSys, cbl.SRCLoc, cbl.SRCAlias, cbl.SRCPin, cbl.SRCConn, cbl.SignalType, (-(MathEx.DivideByOneHundred(this.TerminalOffset))), destPoint);
                                        ShowTerminals = true;
                                    }
                                    else
                                    {
                                        termPath = Path.Combine(termPath, "WC3JBox_S.DWG");
                                        srcPoint = PlaceTerminalOffsetFromPoint(termPath, cbl.SRCSys, cbl.SRCLoc, cbl.SRCAlias, cbl.SRCPin, cbl.SRCConn, cbl.SignalType, (-(MathEx.DivideByOneHundred(this.TerminalOffset))), destPoint);
                                        ShowTerminals = true;
                                    }
                                }

                                // Missing destination: a destination terminal is inserted the same
                                // distance to the right of the source point.
                                if (destPoint == null && srcPoint != null)
                                {
                                    //Figure out if the block is on there
                                    if (IsSDReversed)
                                    {

                                        termPath = Path.Combine(termPath, "WC3JBox_D.DWG");
                                        destPoint = PlaceTerminalOffsetFromPoint(termPath, cbl.DestSys, cbl.DestLoc, cbl.DSTAlias, cbl.DestPin, cbl.DestConn, cbl.SignalType, (MathEx.DivideByOneHundred(this.TerminalOffset)), srcPoint);
                                        ShowTerminals = true;
                                    }
                                    else
                                    {
                                        termPath = Path.Combine(termPath, "WC3JBox_D.DWG");
                                        destPoint = PlaceTerminalOffsetFromPoint(termPath, cbl.DestSys, cbl.DestLoc, cbl.DSTAlias, cbl.DestPin, cbl.DestConn, cbl.SignalType, (MathEx.DivideByOneHundred(this.TerminalOffset)), srcPoint);
                                        ShowTerminals = true;
                                    }
                                }
                            }
                        }

                        // Both ends are known, so the cable is drawn with no dependents, with
                        // bubbles at both ends and with its length as mid-cable text in the form
                        // "{0} ft".
                        if (!(srcPoint == null || destPoint == null))
                        {
                            DrawCableFunctions dcf = new DrawCableFunctions(workSpace);
                            DrawCableInfo dInfo = new DrawCableInfo();
                            dInfo.CableRelationship = DrawCableInfo.CableRelationships.NoDependents;
                            dInfo.AuxTextVar = DrawCableInfo.AuxTextVariables.CableLength;
                            dInfo.AuxTextLocation = DrawCableInfo.CableTextLocations.MidCable;
                            dInfo.AuxTextFormat = "{0} ft";


                            if (cbl.IsSDReversed != null && cbl.IsSDReversed != null)
                            {
                                if ((bool)cbl.IsSDReversed)
                                {
                                    dInfo.StartPoint = srcPoint;
                                    dInfo.EndPoint = destPoint;
                                }
                                else
                                {
                                    dInfo.StartPoint = srcPoint;
                                    dInfo.EndPoint = destPoint;
                                }
                            }
                            else
                            {
                                dInfo.StartPoint = srcPoint;
                                dInfo.EndPoint = destPoint;
                            }

                            dInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Both;
                            dInfo.SignalType = cbl.SignalType;
                            dInfo.AvoidOtherCables = this.AvoidOtherCables;
                            // DrawCableEx builds the polyline for the cable number. The next call
                            // writes the cable length into its auxiliary text over the full vertex
                            // range, from vertex 0 to the last vertex.
                            vdPolyline vdPL = dcf.DrawCableEx(cbl.CableNo, dInfo, null, null, doc);
                            dcf.UpdateAuxCableTextAt(doc, vdPL, dInfo, cbl.Length.ToString(), 0, vdPL.VertexList.Count - 1);

                            // When one end is a generated terminal, the bubble-only texts are
                            // removed and the remaining cable texts are recentred on the
                            // polyline's horizontal midpoint.
                            if (ShowTerminals)
                            {
                                vdSelection eTextColl = dcf.GetCableBubbleTexts(theDocument, vdPL, dInfo, GripsToInclude.BubbleOnly);
                                // Only the first one or two entries of each selection are handled,
                                // and nothing changes unless the first entry is a vdText.
                                if (eTextColl[0] is vdText)
                                {

                                    theDocument.Model.Entities.RemoveItem(eTextColl[0]);
                                    if (eTextColl.Count == 2)
                                        theDocument.Model.Entities.RemoveItem(eTextColl[1]);
                                    eTextColl.RemoveAll();                                    
                                }
                                
                                eTextColl = dcf.GetCableBubbleTexts(theDocument, vdPL, dInfo, GripsToInclude.CableOnly);
                                if (eTextColl[0] is vdText)
                                {
                                    eText = (vdText)eTextColl[0];
                                    // Only x changes: the text keeps its y and moves to the centre
                                    // of the polyline's bounding box.
                                    eText.InsertionPoint = new gPoint((vdPL.BoundingBox.MidPoint.x),
                                        eText.InsertionPoint.y);
                                    eText.HorJustify = VdConstHorJust.vdTextHorCenter;                                    
                                    eText.Update();
                                    eText.Invalidate();
                                    if (eTextColl.Count == 2)
                                    {
                                        eText = (vdText)eTextColl[1];
                                        eText.InsertionPoint = new gPoint((vdPL.BoundingBox.MidPoint.x),
                                            eText.InsertionPoint.y);
                                        eText.HorJustify = VdConstHorJust.vdTextHorCenter;
                                        eText.Update();
                                        eText.Invalidate();
                                    }
                                }     
                            }

                            // The colour comes from the global signal types table. If the type is
                            // not found or its colour string is empty, the polyline keeps the
                            // colour DrawCableEx gave it.
                            if (this.ColorBySignalType)
                            {

                                var sigColl = new SignalTypesCollection(workSpace.GlobalEquipmentConnection);
                                sigColl.Query.Where(sigColl.Query.Type == cbl.SignalType);
                                if (sigColl.Query.Load())
                                {
                                    vdColor c = new vdColor();
                                    string cStr = sigColl[0].Color;
                                    if (!String.IsNullOrEmpty(cStr))
                                    {
                                        c = ColorHelper.FromStringOrInt(cStr);
                                        vdPL.PenColor = c;
                                    }
                                }
                            }
                            else
                            {
                                vdPL.PenColor = this.BackboneColor;
                            }
                             
                            vdPL.Update();                            
                            // The polyline is added to the active layout, which FillPtsLookUp set
                            // to MODEL.
                            doc.ActiveLayOut.Entities.AddItem(vdPL);
                            count = count + 1;

                            doc.ZoomExtents();
                            doc.Redraw(true);
                            // Cleared so the next cable's bubble texts are left alone unless it
                            // also gets a terminal.
                            ShowTerminals = false;
                        }
                        else
                        {
                            // An unresolved cable gives a line such as "Cable:12 FROM Sw1@Rack1>P1
                            // TO Sw2@Rack2>P3". These lines form the status report that DoRiser
                            // shows.
                            probs.AppendLine(String.Format("Cable:{0} FROM {1}@{2}>{3} TO {4}@{5}>{6}",
                                cbl.CableNo, cbl.SRCSys, cbl.SRCLoc, cbl.SRCPin,
                                cbl.DestSys, cbl.DestLoc, cbl.DestPin));
                        }
                    }//if !String.IsNullorEmpty (cbl.DestSys) ...
                }//if !String.IsNullOrEmpty(cbl.SRCSys)...
            }//foreach (Cable cbl in col)..
        }
        #region IOPts
        /// <summary>
        /// Connection point table keyed by each IOPt's ToString(). FillPtsLookUp fills it and
        /// IOPtFromList reads it.
        /// </summary>
        Dictionary<string, IOPt> IOPts = new Dictionary<string, IOPt>();

        /// <summary>
        /// Scans every block insert in the model layout, nested ones included, and records one IOPt
        /// per connection attribute. Tags containing CP_IN become inputs, and tags containing
        /// CP_OU, CP_LO or CP_BR become outputs. Each point is the attribute's first grip point,
        /// with name and connector taken from the attribute value and the system from the block's
        /// SysName attribute; the table is cleared first and returned.
        /// </summary>
        public Dictionary<string, IOPt> FillPtsLookUp(vdDocument VD, bool IncludePointers)
        {
            IOPts.Clear();
            Utilities u = new Utilities(workSpace);
            vdSelection mysel = new vdSelection();
            vdFilterObject FOb = new vdFilterObject();
            vdAttrib att = new vdAttrib();
            vdInsert sbl = new vdInsert();
            string OldRole = string.Empty;

            vdLayout modelLayOut = new vdLayout();
            modelLayOut = VD.LayOuts.FindName("MODEL");
            VD.ActiveLayOut = modelLayOut;
            FOb.NestedObjects = true;
            FOb.Types.AddItem("vdInsert");
            mysel = VD.Selections.FindName("MySel");
            if (mysel == null)
                mysel = VD.Selections.Add("MySel");

            // Fills the reusable "MySel" selection with every insert that passes the filter.
            mysel.FilterSelect(FOb);
            for (int j = 0; j <= mysel.Count - 1; j++)
            {
                if (mysel[j] is vdInsert)
                {
                    sbl = (vdInsert)mysel[j];
                    for (int e = 0; e <= sbl.Attributes.Count - 1; e++)
                    {
                        att = sbl.Attributes[e];
                        if (sbl.Attributes[e].TagString.Contains("CP_IN"))
                        {
                            // The attribute value is split on '|': part 0 is the port name and
                            // part 1 the connector, so "P1|A|Video" gives name P1 and connector A.
                            // A value with no '|' makes ConnpartStr[1] throw
                            // IndexOutOfRangeException.
                            string[] ConnpartStr = att.ValueString.Split('|');
                            IOPt newOPt = new IOPt();
                            newOPt.IsInput = true;
                            newOPt.pt = att.GetGripPoints()[0];
                            newOPt.sName = ConnpartStr[0];
                            newOPt.Conn = ConnpartStr[1];
                            newOPt.SysName = u.SafeGetAttributeValueFromTagString(sbl, "SysName");
                            try
                            {
                                // A duplicate key makes Add throw, and the exception is swallowed,
                                // so the first point found for a key is the one kept.
                                IOPts.Add(newOPt.ToString(), newOPt);
                            }
                            catch
                            {
                            }
                        }
                        // Output tags are matched by substring, so CP_OUT and any tag containing
                        // CP_LO or CP_BR all become output points.
                        if (sbl.Attributes[e].TagString.Contains("CP_OU")
                             || sbl.Attributes[e].TagString.Contains("CP_LO")
                            || sbl.Attributes[e].TagString.Contains("CP_BR"))
                        {
                            string[] ConnpartStr = att.ValueString.Split('|');
                            IOPt newOPt = new IOPt();
                            newOPt.IsInput = false;
                            newOPt.pt = att.GetGripPoints()[0];
                            newOPt.sName = ConnpartStr[0];
                            newOPt.Conn = ConnpartStr[1];
                            newOPt.SysName = u.SafeGetAttributeValueFromTagString(sbl, "SysName");
                            try
                            {
                                IOPts.Add(newOPt.ToString(), newOPt);
                            }
                            catch
                            {
                            }
                        }
                        if (IncludePointers && OldRole.ToLower() == "pointer")
                        {
                                string sysname = "";
                                string portName = "";
                                if (!string.IsNullOrEmpty(u.SafeGetAttributeValueFromTagString(sbl, "Sysnam")))
                                {
                                    sysname = u.SafeGetAttributeValueFromTagString(sbl, "Sysnam");
                                    portName = u.SafeGetAttributeValueFromTagString(sbl, "D");
                                    IOPt newOPt = new IOPt();
                                    newOPt.IsInput = true;
                                    newOPt.pt = sbl.GetGripPoints()[0];
                                    newOPt.sName = portName;
                                    newOPt.SysName = sysname;
                                    IOPts.Add(newOPt.ToString(), newOPt);
                                }
                                else if (!string.IsNullOrEmpty(u.SafeGetAttributeValueFromTagString(sbl, "SSysnam")))
                                {
                                    sysname = u.SafeGetAttributeValueFromTagString(sbl, "SSysnam");
                                    portName = u.SafeGetAttributeValueFromTagString(sbl, "S");
                                    IOPt newOPt = new IOPt();
                                    newOPt.IsInput = true;
                                    newOPt.pt = sbl.GetGripPoints()[0];
                                    newOPt.sName = portName;
                                    newOPt.SysName = sysname;
                                    IOPts.Add(newOPt.ToString(), newOPt);
                                }
                        }
                    }
                }
            }
            return IOPts;
        }

        /// <summary>
        /// Inserts a terminal block offsetX units along x from OffsetFrom and fills its attributes
        /// so it carries both an input and an output point for the given port. It returns the
        /// insertion point, or null when the block file cannot be found or the last entity is not a
        /// block insert.
        /// </summary>
        gPoint PlaceTerminalOffsetFromPoint(string blockPath, string sysName, string location,
            string alias,
            string portName, string conn, string type,
            double offsetX, gPoint OffsetFrom)
        {
            // The block is identified by its file name without extension, so ...\WC3JBox_S.DWG
            // gives WC3JBox_S. It is loaded from disk only when the document has no block of that
            // name.
            string BlockName = Path.GetFileNameWithoutExtension(blockPath);
            vdBlock blk = theDocument.Blocks.FindName(BlockName);
            Utilities u = new Utilities(workSpace);           
            if (blk == null)
            {
                // If the file is missing, a small note naming the block is placed at OffsetFrom
                // and null is returned, so the cable end stays unresolved and is reported.
                if (!File.Exists(blockPath))
                {
                    vdText text = new vdText(theDocument);
                    text.setDocumentDefaults();
                    text.TextString = String.Format("Path to block {0}\n not found", BlockName);
                    text.Height = .25;
                    text.InsertionPoint = OffsetFrom;
                    theDocument.Model.Entities.AddItem(text);
                    theDocument.ZoomExtents();
                    theDocument.Redraw(true);                    
                    return null;
                }
                theDocument.Blocks.AddFromFile(blockPath, true);
            }
            // The block is inserted at unit scale with no rotation, and its y equals the known
            // end's y, so the terminal sits level with that end.
            theDocument.CommandAction.CmdInsert(BlockName,
                                        new gPoint(OffsetFrom.x + offsetX, OffsetFrom.y),
                                        1.0,
                                        1.0, 0.0);
                vdSelection mysel = theDocument.Selections.FindName("MySel");
                if (mysel == null)
                    theDocument.Selections.Add("MySel");
                vdInsert newBlock = null;

                // The insert command does not return the entity, so it is taken as the last entity
                // added to the document.
                mysel.RemoveAll();
                mysel.Select(RenderSelect.SelectingMode.LastEntity, null);
                if (mysel[0] is vdInsert)
                    newBlock = (vdInsert)mysel[0];

                if (newBlock == null)
                    return null;

                u.SafeSetAttributeValue(newBlock, "SysName", sysName);
                u.SafeSetAttributeValue(newBlock, "Alias", String.IsNullOrEmpty(alias) ? string.Empty : alias);                
                u.SafeSetAttributeValue(newBlock, "Location", location);
                u.SafeSetAttributeValue(newBlock, "OUTPUT_CONN", conn);
                u.SafeSetAttributeValue(newBlock, "OUTPUT_NAME", portName);
                // CP_OUT and CP_IN both hold "port|conn|type", the format FillPtsLookUp parses, so
                // the terminal can serve as either end of a cable.
                u.SafeSetAttributeValue(newBlock, "CP_OUT",
                    String.Format("{0}|{1}|{2}", portName, conn, type));
                u.SafeSetAttributeValue(newBlock, "INPUT_CONN", conn);
                u.SafeSetAttributeValue(newBlock, "INPUT_NAME", portName);
                u.SafeSetAttributeValue(newBlock, "CP_IN",
                    String.Format("{0}|{1}|{2}", portName, conn, type));
                // Tags the terminal as an equipment block, with the workspace's application
                // version in its extended data.
                XDataFunctions.SetWCXD (newBlock, "EquipmentBlock", "", "", 
                    "", "", "", "", "", 
                    workSpace.AppVersion);
                // The block's insertion point is returned rather than an attribute grip point, so
                // the cable attaches at the block's origin.
                return newBlock.InsertionPoint;


        }
        /// <summary>
        /// Linear scan that compares source and destination system, pin and location with ==; cable
        /// number and connectors are ignored. Each call walks the whole collection, so collecting n
        /// cables costs on the order of n² comparisons.
        /// </summary>
        bool CablesCollectionContains(CablesCollection collection,
            Cables itemToTestFor)
        {
            foreach (Cables item in collection)
            {
                if (item.SRCSys == itemToTestFor.SRCSys &&
                    item.SRCPin == itemToTestFor.SRCPin &&
                    item.SRCLoc == itemToTestFor.SRCLoc &&
                    item.DestSys == itemToTestFor.DestSys &&
                    item.DestPin == itemToTestFor.DestPin &&
                    item.DestLoc == itemToTestFor.DestLoc)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the lookup key from the text of the direction flag followed by system, port and
        /// connector, so input for system Sw1, port P1 and connector A gives "TrueSw1P1A". It
        /// returns the stored point, or null when no entry has that key, which RatsNestRiser treats
        /// as an end that is not on the sheet.
        /// </summary>
        public gPoint IOPtFromList(string SysName, string IOName, string conn,
            bool IsInput)
        {
            string key = IsInput.ToString() + SysName + IOName + conn;
            if (IOPts.ContainsKey(key))
            {
                return IOPts[key].pt;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region CancelCurrentOperation
        /// <summary>
        /// Setting the flag to true, sets the operation to be cancelled
        /// </summary>
        public void CancelCurrentOperation()
        {
            // Only raises the flag; RatsNestRiser reads it before each cable.
            bCancelCurrentOperation = true;
            return;
        }
        #endregion


        #endregion

    }
}
