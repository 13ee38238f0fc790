/*
 * Draws a backbone cable map into a VectorDraw document from project cable records. DoMap is the
 * entry point: it needs theDocument set and picks the cables, either the caller's collection or a
 * database query filtered by SignalTypes. It then calls PlaceLocationMarkers to draw one vertical
 * marker per location and record each marker's top point in LocationOrigins. If ShowCenterLabel is
 * set, it builds per-cable fiber-mode statistics into backBoneStatsList. Each cable is then drawn
 * as a horizontal line on its own row between its source and destination markers, with end dots,
 * labels and an optional title block. Line colours come from signalTypeColors, loaded once in the
 * constructor, and each step reports a message through the Progress event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.MIBETO.CMS
{
    class BackBoneMapper
    {
        /// <summary>
        /// Supplies the project connection for every cable query and the global equipment
        /// connection read in the constructor.
        /// </summary>
        private Workspace workSpace;
        /// <summary>
        /// Maps a trimmed location name to the top point of its vertical marker.
        /// PlaceLocationMarkers fills it and DoMap reads it to find where each cable row starts and
        /// ends; DoMap clears it at the start of every call.
        /// </summary>
        private Dictionary<string, gPoint> LocationOrigins = new Dictionary<string, gPoint>();
        /// <summary>
        /// Per cable prefix, one stats item per distinct fiber mode. Unlike LocationOrigins it
        /// survives between DoMap calls, but each prefix's entry is removed and rebuilt whenever
        /// stats are built for it.
        /// </summary>
        private Dictionary<string, List<BackBoneStatsItemsEx>> backBoneStatsList = new Dictionary<string, List<BackBoneStatsItemsEx>>();
        
        /// <summary>
        /// Filled once by CreateSignalTypeColorsDictionary in the constructor; DoMap looks up a
        /// cable's SignalType here when ColorBySignalType is on.
        /// </summary>
        private Dictionary<string, vdColor> signalTypeColors = new Dictionary<string, vdColor>();

 
        public BackBoneMapper( Workspace ws) 
        {
            // Must be assigned before CreateSignalTypeColorsDictionary runs below, because that
            // method reads workSpace.GlobalEquipmentConnection.
            workSpace = ws;
            LocationMarkerSpacing = 5;
            LocationMarkerColor = new vdColor(System.Drawing.Color.LightGreen);
            LocationTextHeight = 25;
            LocationMarkerPenWidth = 10;
            LocationMarkerLinetypeName = "Solid";
            BackboneTextHeight = 25;
            SysNameTextRotationAngle = 45;
            ShowDotColor = true;
            ShowSysNames = true;
            StatsFormatString = "{0} ({1}\\{2}\\{3})";
            JunctionDotRadius = 12;
            SysNameTextHeight = 25;
            RowSpacing = 1;
            CenterLabelOffset =new gPoint(0d,0d);
            SysNameLabelOffset = new gPoint(0d, 0d);
            TitleBlockOffset = new gPoint(0d, 0d);
            ShowTitleBlock = true;
            TitleBlockPosition = ObjectPositions.BottomLeft;
            TitleBlockTextHeight = 50;
            ShowTitleTimeStamp = true;
            TitleText = "Title Block Goes Here\nAnd Here";
            CreateSignalTypeColorsDictionary();
            ColorBySignalType = true;
            BackboneColor = new vdColor(System.Drawing.Color.Blue);
            IgnoreSameLocations = true;
            // Starts empty, and DoMap draws only cables whose SignalType is in this list, so
            // callers must fill it before a map shows any backbone lines. ShowCenterLabel is not
            // set here and keeps its default of false.
            SignalTypes = new List<string>();
        }


        /// <summary>
        /// Raised with -1, -1 and a status message at each step; every raise first checks for a
        /// null handler.
        /// </summary>
        public event ProgressHandler Progress = null;
        
        /// <summary>
        /// Target of every entity created; DoMap throws if it is null, and PlaceLocationMarkers
        /// also relies on it being set.
        /// </summary>
        public vdDocument theDocument { get; set; }
        
     
        /// <summary>
        /// Horizontal distance between neighbouring location markers: the marker at index n sits at
        /// x = n * spacing.
        /// </summary>
        public double LocationMarkerSpacing{get;set;}
        
        public vdColor LocationMarkerColor{get;set;}
        
        public int LocationTextHeight{get;set;}
        
        public int LocationMarkerPenWidth { get; set; }

        public string LocationMarkerLinetypeName { get; set; }
        
        public int BackboneTextHeight { get; set; }

        int sysNameTextRotationAngle = 0;
        /// <summary>
        /// Clamped to the range 0 to 360 on set, for example 450 is stored as 360 and -30 as 0.
        /// DoMap converts it to radians for the system-name labels.
        /// </summary>
        public int SysNameTextRotationAngle 
        { 
            get
            {
                return sysNameTextRotationAngle;
            }
            set
            {
                if (value >= 360)
                {
                    sysNameTextRotationAngle = 360;
                }
                else if (value <= 0)
                {
                    sysNameTextRotationAngle = 0;
                }
                else
                {
                    sysNameTextRotationAngle = value;
                }
            }
        }
        
        
        public bool ShowDotColor { get; set; }
        
        public bool ShowSysNames { get; set; }
        
        public string StatsFormatString { get; set; }
        
        public int JunctionDotRadius { get; set; }
        
        public int SysNameTextHeight { get; set; }
        
        /// <summary>
        /// Vertical gap between cable rows; DoMap also uses it to size the marker height.
        /// </summary>
        public double RowSpacing { get; set; }
        
        public  gPoint CenterLabelOffset { get; set; }
        
        public  gPoint SysNameLabelOffset { get; set; }
        
        public  gPoint TitleBlockOffset { get; set; }
        
        public bool ShowTitleBlock { get; set; }
        
        public ObjectPositions TitleBlockPosition { get; set; }
        
        public int TitleBlockTextHeight { get; set; }
        
        public bool ShowTitleTimeStamp { get; set; }
        
        public string TitleText { get; set; }
        
        public bool ColorBySignalType { get; set; }
        
        public vdColor BackboneColor { get; set; }
        
        public bool IgnoreSameLocations { get; set; }
        
        public bool ShowCenterLabel { get; set; }
        
        /// <summary>
        /// Chooses which signal types are queried when no cables are selected, and filters which
        /// cables are drawn in every case.
        /// </summary>
        public List<string> SignalTypes { get; set; }



        /// <summary>
        /// Gets the location list either from the caller or by collecting the distinct trimmed
        /// source and destination locations of all backbone cables. It then sorts the list and
        /// draws each location as a vertical line from (x, 0) up to (x, lineHeight), with its name
        /// above the top end and below the bottom end. Only the top point of each marker is stored
        /// in LocationOrigins.
        /// </summary>
        private void PlaceLocationMarkers(int lineHeight, List<string> locList)
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(-1, -1, "Placing Locations"));
            }
            List<string> collectedLocations = null;
            // With no list given, both ends of every backbone cable are gathered so that each
            // location any cable touches gets a marker. The distinct queries run on untrimmed
            // values, so the Contains check on the trimmed name removes duplicates that differ
            // only in surrounding spaces.
            if (locList == null)
            {
                // Build the list of all the CURRENTLY EXISTING locations in the project
                // from the begin and end points.
                CablesCollection cables;
                cables = new CablesCollection(workSpace.CurrentProjectConnection);
                cables.Query.es.Distinct = true;
                cables.Query.Select(cables.Query.SRCLoc);
                cables.Query.Where(cables.Query.IsBackbone == true);
                cables.Query.Load();
                collectedLocations = new List<string>();
                foreach (Cables c in cables)
                {
                    if (!collectedLocations.Contains(c.SRCLoc.Trim()))
                    {
                            collectedLocations.Add(c.SRCLoc.Trim());
                    }
                }

                cables = new CablesCollection(workSpace.CurrentProjectConnection);
                cables.Query.es.Distinct = true;
                cables.Query.Select(cables.Query.DestLoc);
                cables.Query.Where(cables.Query.IsBackbone == true);
                cables.Query.Load();
                foreach (Cables c in cables)
                {
                    if (!collectedLocations.Contains(c.DestLoc.Trim()))
                    {
                        collectedLocations.Add(c.DestLoc.Trim());
                    }
                }
            }
            else
            {
                // The caller's list is used directly, so the Sort below reorders that same list
                // object.
                collectedLocations = locList;
            }

            int locationsCounter = 0;
            double xIncr = 0;
            double yIncr = 0;


            gPoint end = null;
            gPoint start = null;


            // Sorting fixes the left-to-right order, so markers appear alphabetically; for
            // example, with spacing 5 the third name sits at x = 10.
            collectedLocations.Sort();
            
            foreach (string s in collectedLocations)
            {
                if (Progress != null)
                {
                    Progress(this, new ProgressEventArgs(-1, -1, string.Format("Placing Location {0}", s)));
                }
                end = new gPoint(xIncr, yIncr);
                start = new gPoint(xIncr, yIncr + lineHeight);

                // A duplicate name in the list still draws another marker, but only its first
                // position becomes the origin that cables attach to.
                if (!LocationOrigins.Keys.Contains(s))
                {
                    LocationOrigins.Add(s, start);
                }

                vdLine line = new vdLine(end, start);
                line.SetUnRegisterDocument(theDocument);
                line.setDocumentDefaults();
                line.PenColor = LocationMarkerColor;                
                line.PenWidth = MathEx.DivideByOneHundred(LocationMarkerPenWidth);
                line.LineType = theDocument.LineTypes.FindName(LocationMarkerLinetypeName);
                line.ToolTip = s;
                theDocument.Model.Entities.AddItem(line);
                line.Invalidate();
                line.Update();
                vdText text = new vdText();
                text.SetUnRegisterDocument(theDocument);
                text.setDocumentDefaults();
                text.TextString = s;
                text.Height = MathEx.DivideByOneHundred(LocationTextHeight);
                // Bottom-justified at the top point so the name sits just above the marker.
                text.InsertionPoint = start;
                text.HorJustify = VdConstHorJust.VdTextHorCenter;
                text.VerJustify = VdConstVerJust.VdTextVerDown;
                theDocument.Model.Entities.AddItem(text);
                text = new vdText();
                text.SetUnRegisterDocument(theDocument);
                text.setDocumentDefaults();
                text.TextString = s;
                text.Height = MathEx.DivideByOneHundred(LocationTextHeight);
                // Baseline-justified at the bottom point so the second copy of the name labels the
                // lower end of the marker.
                text.InsertionPoint = end;
                text.HorJustify = VdConstHorJust.VdTextHorCenter;
                text.VerJustify = VdConstVerJust.VdTextVerBase;
                theDocument.Model.Entities.AddItem(text);                
                locationsCounter = locationsCounter + 1;
                // Computing x from the counter rather than adding keeps positions exact: the
                // fourth location (counter 3) with spacing 5 is at x = 15.
                xIncr = locationsCounter * LocationMarkerSpacing;
            }
            
        }




        /// <summary>
        /// Builds the full map in one pass. It validates theDocument, resets the origins, chooses
        /// the cable set, draws markers, optionally builds stats, then draws each cable once per
        /// CableNoPrefix. The title block and a zoom to extents come last, so the title is
        /// positioned against everything drawn before it.
        /// </summary>
        public void DoMap(CablesCollection selectedCables, List<string> locList)
        {
            
            if (theDocument == null)
            {
                throw new NullReferenceException("Set theDocument before calling this function");
            }

            // Clear the existing origins since we are re-drawing this time
            LocationOrigins.Clear();
            
            // Check if we are doing the entire "backbone" project.
            // If doing the entire project, then get the distinct list
            // of "fiber cable names" filtered by fiber / relay type
            // sorted by the cable name.


            // If NOT doing the entire project, then we are mapping only
            // from those cables selected, we'll leave the ordering and 
            // distinct selections alone.
            CablesCollection cables = null;
            // With no selection, one row per distinct cable prefix is queried; each signal type
            // adds an IsBackbone-and-type clause, and the Or conjunction lets a prefix match any
            // listed type.
            if (selectedCables == null)
            {
                cables = new CablesCollection(workSpace.CurrentProjectConnection);
                cables.Query.Select(cables.Query.CableNoPrefix);
                cables.Query.es.Distinct = true;
                cables.Query.es.DefaultConjunction = esConjunction.Or;
                foreach (string type in SignalTypes)
                {
                    cables.Query.Where(cables.Query.IsBackbone == true
                                            && cables.Query.SignalType == type);
                }
                cables.Query.OrderBy(cables.Query.CableNoPrefix, esOrderByDirection.Ascending);
                // If the query loads no rows, the method returns before anything is drawn or
                // zoomed.
                if (!cables.Query.Load())
                {
                    return;
                }
            }
            else
            {
                cables = selectedCables;
            }

            // Marker height leaves room for one row per cable plus a margin of 2; for example, 10
            // cables with RowSpacing 1 give 12. The cast truncates, so 3 cables at 1.5 give
            // (int)4.5 + 2 = 6.
            int lineHeight = (int)(cables.Count * RowSpacing) + 2;

            
            // Place the location markers at the very first.
            PlaceLocationMarkers(lineHeight,locList);


            // Build the backbone Stats
            if (ShowCenterLabel)
            {
                // Stats are built per cable in the current set, before any drawing, so the center
                // labels below can read them from backBoneStatsList.
                foreach (Cables cbl in cables)
                {
                    if (Progress != null)
                    {
                        Progress(this, new ProgressEventArgs(-1, -1, string.Format("Building the Stats for: {0}", cbl.CableNoPrefix)));
                    }

                    backBoneStatsList.Remove(cbl.CableNoPrefix);
                    CablesCollection singleStrips = new CablesCollection(workSpace.CurrentProjectConnection);
                    singleStrips.Query.es.Distinct = true;
                    singleStrips.Query.Select(singleStrips.Query.FiberMode);
                    // Finds the distinct fiber modes used by this cable prefix; each mode produces
                    // one stats item.
                    singleStrips.Query.Where(singleStrips.Query.CableNoPrefix == cbl.CableNoPrefix);
                    singleStrips.Query.Load();


                    List<BackBoneStatsItemsEx> stats = null;
                    foreach (Cables st in singleStrips)
                    {
                        
                        backBoneStatsList.TryGetValue(cbl.CableNoPrefix, out stats);

                        // Total counts every record with the prefix regardless of mode, so each
                        // mode's item carries the same total.
                        CablesCollection total = new CablesCollection(workSpace.CurrentProjectConnection);
                        total.Query.Where(total.Query.CableNoPrefix == cbl.CableNoPrefix);
                        total.Query.Load();
                        var totalCount = total.Count;

                        CablesCollection avail = new CablesCollection(workSpace.CurrentProjectConnection);
                        // Available means same prefix and mode, compared case-insensitively, with
                        // no circuit ID assigned.
                        avail.Query.Where(avail.Query.CableNoPrefix == cbl.CableNoPrefix,
                                        avail.Query.FiberMode.ToLower() == st.FiberMode.ToLower(),
                                        avail.Query.CktID.IsNull());
                        avail.Query.Load();
                        var availCount = avail.Count;

                        CablesCollection count = new CablesCollection(workSpace.CurrentProjectConnection);
                        // Dead means same prefix and mode with a status of "dead" in any letter
                        // case.
                        count.Query.Where(count.Query.CableNoPrefix == cbl.CableNoPrefix, 
                                          count.Query.FiberMode.ToLower() == st.FiberMode.ToLower (),
                                          count.Query.Status.ToLower() == "dead");
                        count.Query.Load();
                        var deadcount = count.Count;




                        if (stats == null)
                        {
                            stats = new List<BackBoneStatsItemsEx>();
                        }

                        stats.Add(new BackBoneStatsItemsEx()
                                {
                                    Avail = availCount,
                                    Count = totalCount,
                                    CableNoPrefix = cbl.CableNoPrefix,
                                    Dead = deadcount,
                                    Mode = st.FiberMode.Trim(),
                                    FormatString = this.StatsFormatString
                                });

                        // The list is stored after each mode is added; once the prefix exists this
                        // assignment rewrites the same list, and TryGetValue at the top of the
                        // loop returns it so items accumulate.
                        if (!backBoneStatsList.ContainsKey(cbl.CableNoPrefix))
                        {
                            backBoneStatsList.Add(cbl.CableNoPrefix, stats);
                        }
                        else
                        {
                            backBoneStatsList[cbl.CableNoPrefix] = stats;
                        }
                    }
                }
            }


            // The distinct-prefix query only selected CableNoPrefix, so full backbone records are
            // reloaded here to get locations, systems and signal types. Several records may share
            // a prefix, and the placed list below draws only the first of them.
            if (selectedCables == null)
            {
                cables = new CablesCollection(workSpace.CurrentProjectConnection);
                cables.Query.Where(cables.Query.IsBackbone == true);
                cables.Query.OrderBy(cables.Query.CableNoPrefix, esOrderByDirection.Ascending);
                cables.Query.Load();
            }

            List<string> placed = new List<string>();
            // Row numbers start at 1, so the first cable is drawn RowSpacing below the marker tops
            // rather than on them.
            int drawRow = 1;
            gPoint srcSrtPoint = null;
            gPoint destStrtPoint = null;

            foreach (Cables cbl in cables)
            {
                if (Progress != null)
                {
                    Progress(this, new ProgressEventArgs(-1, -1, string.Format("Placing Backbone {0}", cbl.CableNoPrefix)));
                }

                // A prefix is marked as placed before the skip checks, so a cable skipped for same
                // locations or a missing marker is not retried with another record of that prefix.
                if (!placed.Contains(cbl.CableNoPrefix) 
                    && SignalTypes.Contains(cbl.SignalType))
                {
                    placed.Add(cbl.CableNoPrefix);

                    // Check to see if we are NOT ignorning lines where begin and 
                    // end locs are the same.
                    if (cbl.SRCLoc == cbl.DestLoc && IgnoreSameLocations)
                    {
                        // skip placing this line.
                        // goto next cable
                        continue;
                    }


                    // Get the start and stop points for drawing the line
                    LocationOrigins.TryGetValue(cbl.SRCLoc.Trim(), out srcSrtPoint);
                    // A cable whose location has no marker, for example one missing from a
                    // caller's location list, is skipped and does not use up a row.
                    if (srcSrtPoint == null)
                    {
                       continue;
                    }
                    // Both ends get the same y, so the line is horizontal; for example, with a
                    // marker height of 12, row 3 and RowSpacing 1 give y = 9.
                    srcSrtPoint = new gPoint(srcSrtPoint.x, srcSrtPoint.y + (-drawRow * RowSpacing));

                    LocationOrigins.TryGetValue(cbl.DestLoc.Trim(), out destStrtPoint);
                    if (destStrtPoint == null)
                    {
                        continue;
                    }
                    destStrtPoint = new gPoint(destStrtPoint.x, destStrtPoint.y + (-drawRow * RowSpacing));
                    
                    // Create the line
                    vdLine line = new vdLine(srcSrtPoint, destStrtPoint);
                    line.SetUnRegisterDocument(theDocument);
                    line.setDocumentDefaults();
                    // Falls back to blue when the cable has no signal type or no colour is found
                    // for it.
                    if (ColorBySignalType)
                    {
                        vdColor pencol = new vdColor(System.Drawing.Color.Blue);
                        vdColor typeColor;
                        if (!string.IsNullOrEmpty(cbl.SignalType)
                            && signalTypeColors.TryGetValue(cbl.SignalType, out typeColor))
                        {
                            pencol = typeColor;
                        }
                        line.PenColor = pencol;
                    }
                    else
                    {
                        line.PenColor = BackboneColor;    
                    }
                    
                    // The tooltip gives the cable prefix and the source and destination system and
                    // location across five lines.
                    string toolTipString = string.Format("{0}\n{1} @ {2}\nTo\n{3} @ {4}",
                                                cbl.CableNoPrefix,
                                                cbl.SRCSys,
                                                cbl.SRCLoc,
                                                cbl.DestSys,
                                                cbl.DestLoc);
                    line.ToolTip = toolTipString;
                    theDocument.Model.Entities.AddItem(line);



                    // Draw the dots
                    // Sorce (to) dot
                    vdCircle circle = new vdCircle();
                    circle.SetUnRegisterDocument(theDocument);
                    circle.setDocumentDefaults();
                    circle.Radius = MathEx.DivideByOneHundred(JunctionDotRadius);
                    if (ShowDotColor)
                    {
                        circle.PenColor.SystemColor = System.Drawing.Color.Green;
                        circle.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                        circle.HatchProperties.FillBkColor.SystemColor = System.Drawing.Color.Green;
                    }
                    circle.Center = srcSrtPoint;
                    theDocument.Model.Entities.AddItem(circle);
                    // Dest (from) dot
                    circle = new vdCircle();
                    circle.SetUnRegisterDocument(theDocument);
                    circle.setDocumentDefaults();
                    circle.Radius = MathEx.DivideByOneHundred(JunctionDotRadius);
                    if (ShowDotColor)
                    {
                        circle.PenColor.SystemColor = System.Drawing.Color.Red;
                        circle.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                        circle.HatchProperties.FillBkColor.SystemColor = System.Drawing.Color.Red;
                    }
                    circle.Center = destStrtPoint;
                    theDocument.Model.Entities.AddItem(circle);


                    vdMText text = null;
                    

                    // Center label with Cable Name and stats.
                    if (ShowCenterLabel)
                    {
                        // Stats are present only if they were built earlier in this call or in an
                        // earlier one; without them the label is the bare prefix.
                        List<BackBoneStatsItemsEx> stats = null;
                        backBoneStatsList.TryGetValue(cbl.CableNoPrefix, out stats);

                        text = new vdMText();
                        text.SetUnRegisterDocument(theDocument);
                        text.setDocumentDefaults();
                        StringBuilder labelText = new StringBuilder();
                        labelText.Append(cbl.CableNoPrefix);
                        if (stats != null)
                        {
                            labelText.Append(" ");
                            foreach (BackBoneStatsItemsEx item in stats)
                            {
                                // Each stats item's ToString, which is given StatsFormatString,
                                // goes on its own line after the prefix.
                                labelText.AppendLine(item.ToString());                                
                            }
                        }
                        // Trailing newline characters are trimmed so the last stats line does not
                        // leave an empty line in the label.
                        text.TextString = labelText.ToString().TrimEnd(new char[] { '\n' });
                        text.InsertionPoint = GetMidPoint(line) + CenterLabelOffset;
                        text.HorJustify = VdConstHorJust.VdTextHorCenter;
                        // A multi-line label is centred vertically on the line midpoint; a
                        // single-line label is centred on its baseline.
                        if (text.TextString.Contains("\n"))
                        {
                            text.VerJustify = VdConstVerJust.VdTextVerMiddle;
                        }
                        else
                        {
                            text.VerJustify = VdConstVerJust.VdTextVerBaseMid;
                        }
                        text.Height = MathEx.DivideByOneHundred(BackboneTextHeight);
                        theDocument.Model.Entities.AddItem(text);                        
                    }

                    // SysNameA
                    if (ShowSysNames)
                    {
                        text = new vdMText();
                        text.SetUnRegisterDocument(theDocument);
                        text.setDocumentDefaults();
                        text.TextString = cbl.SRCSys;
                        text.InsertionPoint = srcSrtPoint + SysNameLabelOffset;
                        // Converts degrees to radians; the default 45 gives about 0.785.
                        text.Rotation = (SysNameTextRotationAngle * (Math.PI / 180));
                        text.VerJustify = VdConstVerJust.VdTextVerDown;
                        text.Height = MathEx.DivideByOneHundred(SysNameTextHeight);
                        theDocument.Model.Entities.AddItem(text);

                        // SysNameB
                        text = new vdMText();
                        text.SetUnRegisterDocument(theDocument);
                        text.setDocumentDefaults();
                        text.TextString = cbl.DestSys;
                        text.InsertionPoint = destStrtPoint + SysNameLabelOffset;
                        text.Rotation = (SysNameTextRotationAngle * (Math.PI / 180));
                        text.VerJustify = VdConstVerJust.VdTextVerDown;
                        text.Height = MathEx.DivideByOneHundred(SysNameTextHeight);
                        theDocument.Model.Entities.AddItem(text);
                    }

                    // Advances only after a cable is actually drawn, so skipped cables leave no
                    // empty rows.
                    drawRow++;
                }
            }


            if (ShowTitleBlock)
            {
                // The bounding box covers every entity drawn so far, so the title is placed
                // relative to the whole map.
                Box docBB = theDocument.Model.Entities.GetBoundingBox(true, true);

                vdMText text = new vdMText();
                text.SetUnRegisterDocument(theDocument);
                text.setDocumentDefaults();
                VdConstHorJust textHorLustificationType = VdConstHorJust.VdTextHorLeft;
                VdConstVerJust textVerJustificationType = VdConstVerJust.VdTextVerDown;
                // The text is first placed at the origin so its bounding box height can be read in
                // the top cases before its final position is set.
                gPoint textBasePoint = new gPoint(0d, 0d);
                text.HorJustify = textHorLustificationType;
                text.VerJustify = textVerJustificationType;
                text.InsertionPoint = textBasePoint;
                text.Height = MathEx.DivideByOneHundred(TitleBlockTextHeight);

                string titleBlockText = TitleText;
                if (ShowTitleTimeStamp)
                {
                    // Adds the current date on a new line, in the long date form of the current
                    // culture.
                    titleBlockText = titleBlockText + "\n" + DateTime.Now.ToLongDateString();
                }
                
                text.TextString = titleBlockText;
                switch(TitleBlockPosition)
                {
                    case ObjectPositions.TopLeft:                        
                        textHorLustificationType = VdConstHorJust.VdTextHorLeft;
                        textVerJustificationType = VdConstVerJust.VdTextVerDown;
                        // Top positions raise the base point by the text's own height above the
                        // map's top edge, so the text clears the drawing.
                        textBasePoint = new gPoint(docBB.Left, (docBB.Top + text.BoundingBox.Height)) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleTop:
                        textHorLustificationType = VdConstHorJust.VdTextHorCenter;
                        textVerJustificationType = VdConstVerJust.VdTextVerDown;                        
                        textBasePoint = new gPoint((docBB.Left + (docBB.Width / 2)), (docBB.Top + text.BoundingBox.Height)) + TitleBlockOffset;
                        break;
                    case ObjectPositions.TopRight:
                        textHorLustificationType = VdConstHorJust.VdTextHorLeft;
                        textVerJustificationType = VdConstVerJust.VdTextVerBase;                        
                        textBasePoint = new gPoint(docBB.Right, (docBB.Top + text.BoundingBox.Height)) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleLeft:
                        textHorLustificationType = VdConstHorJust.VdTextHorRight;
                        textVerJustificationType = VdConstVerJust.VdTextVerMiddle;                        
                        textBasePoint = new gPoint(docBB.Left, (docBB.Top - (docBB.Height / 2))) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleCenter:
                        textHorLustificationType = VdConstHorJust.VdTextHorCenter;
                        textVerJustificationType = VdConstVerJust.VdTextVerBaseMid;
                        textBasePoint = docBB.MidPoint + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleRight:
                        textHorLustificationType = VdConstHorJust.VdTextHorLeft;
                        textVerJustificationType = VdConstVerJust.VdTextVerMiddle;                        
                        textBasePoint = new gPoint(docBB.Right, (docBB.Top - (docBB.Height / 2))) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomLeft:
                        textHorLustificationType = VdConstHorJust.VdTextHorLeft;
                        textVerJustificationType = VdConstVerJust.VdTextVerBase;
                        textBasePoint = new gPoint(docBB.Left, docBB.Bottom) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomCenter:
                        textHorLustificationType = VdConstHorJust.VdTextHorCenter;
                        textVerJustificationType = VdConstVerJust.VdTextVerBase;
                        textBasePoint = new gPoint((docBB.Left + (docBB.Width / 2)), docBB.Bottom) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomRight:
                        textHorLustificationType = VdConstHorJust.VdTextHorRight;
                        textVerJustificationType = VdConstVerJust.VdTextVerBase;
                        textBasePoint = new gPoint(docBB.Right, docBB.Bottom) + TitleBlockOffset;
                        break;
                    // Any other position leaves the text at the origin, justified left and down.
                    default:
                        break;
                }
                text.HorJustify = textHorLustificationType;
                text.VerJustify = textVerJustificationType;
                text.InsertionPoint = textBasePoint;

                theDocument.Model.Entities.AddItem(text);


                vdLine line = new vdLine();
                line.SetUnRegisterDocument(theDocument);
                line.setDocumentDefaults();
                // Draws a rule across the text width, 0.25 above the top of the placed text.
                line.StartPoint = new gPoint(text.BoundingBox.Left, text.BoundingBox.Top + 00.25);
                line.EndPoint = new gPoint(text.BoundingBox.Right, text.BoundingBox.Top + 00.25);
                line.LineWeight = VdConstLineWeight.VdLnWt100;
                theDocument.Model.Entities.AddItem(line);                
            }



            // Zooms to extents so the whole map, title included, is in view, then redraws.
            theDocument.CommandAction.Zoom("E",null,null);
            theDocument.Redraw(false);
        }



        /// <summary>
        /// Returns the average of the two endpoints; for example, (0, 11) and (10, 11) give (5,
        /// 11).
        /// </summary>
        private gPoint GetMidPoint(vdLine ln)
        {
            double x = (ln.StartPoint.x + ln.EndPoint.x) / 2.0;
            double y = (ln.StartPoint.y + ln.EndPoint.y) / 2.0;
            
            return new gPoint(x,y);
        }


        /// <summary>
        /// Loads every signal type record from the global equipment database and keeps a parsed
        /// colour for each. A record is skipped when its SignalType or Color is empty or when
        /// ColorHelper cannot parse the colour. Entries are keyed by sts.Type, and only the first
        /// colour for each key is kept.
        /// </summary>
        private void CreateSignalTypeColorsDictionary()
        {
            SignalTypesCollection signalTypes = new SignalTypesCollection(workSpace.GlobalEquipmentConnection);
            signalTypes.LoadAll();
            foreach (SignalTypes sts in signalTypes)
            {
                if (string.IsNullOrEmpty(sts.SignalType) || string.IsNullOrEmpty(sts.Color))
                {
                    continue;
                }
                vdColor tmpcol = ColorHelper.FromStringOrInt(sts.Color);
                if (tmpcol == null)
                {
                    continue;
                }
                if (!signalTypeColors.Keys.Contains(sts.Type))
                {
                    signalTypeColors.Add(sts.Type, tmpcol);
                }
            }
        }

    }
}
