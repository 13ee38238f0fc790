/*
 * Draws a wiring map of cables into a VectorDraw document. Each location becomes a vertical dashed
 * marker, and each cable becomes a horizontal backbone line between the markers of its source and
 * destination locations. DoMap filters the cables and calls AllocateUniquePoints, which fills
 * RowYPoints with the top point of each location marker. DoMap then hangs one backbone per cable
 * number below those points, adds junction dots and labels, and can add a title block before
 * zooming to extents. The signal-type colour table is loaded once in the constructor and read by
 * DoMap for every backbone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using GALVAVIK.Controls;
using VectorDraw.Professional.Constants;

namespace AldaVio.HelperClasses
{
    public class CablesLayeredDigraph
    {
        /// <summary>
        /// Supplies the project and equipment connections used to load cables and signal types, and
        /// the location delimiter used to build collections.
        /// </summary>
        private Workspace workspace;
        /// <summary>
        /// Maps each location name to the top end of its vertical marker line. DoMap offsets each
        /// backbone downward from these points, so a location missing from this map gets no anchor.
        /// </summary>
        private Dictionary<String, gPoint> RowYPoints = new Dictionary<string, gPoint>();
        /// <summary>
        /// Maps a signal type name to its backbone colour. It is filled once from the signal types
        /// table, and the first colour found for a type is kept.
        /// </summary>
        private Dictionary<string, vdColor> BackBoneColorList = new Dictionary<string, vdColor>();
        /// <summary>
        /// Sets and Gets the document to Save the map on
        /// </summary>
        public vdDocument theDocument { get; set; }

        #region Settings
        public double LocationMarkerSpacing { get; set; }
        public vdColor LocationMarkerColor { get; set; }
        public int LocationTextHeight { get; set; }
        public int LocationMarkerPenWidth { get; set; }
        public string LocationMarkerLinetypeName { get; set; }
        public string PortNameFormatString { get; set; }
        public string CableTextFormatString { get; set; }
        public int BackboneTextHeight { get; set; }
        private int sysNameTextRotationAngle;
        /// <summary>
        /// The setter clamps values to the range 0 to 360 degrees, so 400 is stored as 360 and -10
        /// as 0. DoMap converts the value to radians for the port labels.
        /// </summary>
        public int SysNameTextRotationAngle
        {
            get { return sysNameTextRotationAngle; }
            set
            {
                if (value >= 360) sysNameTextRotationAngle = 360;
                else if (value <= 0) sysNameTextRotationAngle = 0;
                else sysNameTextRotationAngle = value;
            }
        }
        public bool ShowDotColor { get; set; }
        public bool ShowSysNames { get; set; }
        public string StatsFormatString { get; set; }
        public int JunctionDotRadius { get; set; }
        public int SysNameTextHeight { get; set; }
        /// <summary>
        /// Vertical distance between consecutive backbones. It also scales the marker height that
        /// DoMap computes from the cable count.
        /// </summary>
        public double RowSpacing { get; set; }
        public gPoint CenterLabelOffset { get; set; }
        public gPoint SysNameLabelOffset { get; set; }
        public gPoint TitleBlockOffset { get; set; }
        public bool ShowTitleBlock { get; set; }
        public ObjectPositions TitleBlockPosition { get; set; }
        public int TitleBlockTextHeight { get; set; }
        public bool ShowTitleTimeStamp { get; set; }
        public string TitleText { get; set; }
        /// <summary>
        /// Sets whether to color the backbone based on the signal type cable code in the project settings table
        /// </summary>
        public bool ColorBySignalType { get; set; }
        /// <summary>
        /// Sets the color of backbone lines if the ColorBySignalType setting is off
        /// </summary>
        public vdColor BackboneColor { get; set; }
        /// <summary>
        /// Sets whether to show cables which have same source and destination
        /// </summary>
        public bool IgnoreSameLocation { get; set; }
        /// <summary>
        /// Sets whether to show cables in all locations or just the ones in the spesified cables collection
        /// </summary>
        public bool ShowAllLocations { get; set; }
        #endregion


        /// <summary>
        /// Sets the default drawing settings. theDocument is not set here and must be assigned
        /// before DoMap is called.
        /// </summary>
        public CablesLayeredDigraph(Workspace ws)
        {
            workspace = ws;
            this.LocationMarkerSpacing = 500;
            this.LocationMarkerColor = new vdColor(System.Drawing.Color.LightGreen);
            this.LocationTextHeight = 25;
            this.LocationMarkerPenWidth = 10;
            this.LocationMarkerLinetypeName = "ACAD_ISO03W100";
            BackboneTextHeight = 25;
            SysNameTextRotationAngle = 45;
            ShowDotColor = true;
            ShowSysNames = true;
            StatsFormatString = "From {0} to {1} with {2} cables{3}";
            JunctionDotRadius = 12;
            SysNameTextHeight = 25;
            RowSpacing = 1;
            CenterLabelOffset = new gPoint(0, 0);
            SysNameLabelOffset = new gPoint(0, 0);
            TitleBlockOffset = new gPoint(0, 0);
            ShowTitleBlock = true;
            TitleBlockPosition = ObjectPositions.BottomLeft;
            TitleBlockTextHeight = 50;
            ShowTitleTimeStamp = true;
            TitleText = "Wiring Map";
            // Reads the signal types through the workspace, so the workspace field must already be
            // assigned when this runs.
            InizializeBackboneColors();
            ColorBySignalType = true;
            BackboneColor = new vdColor(System.Drawing.Color.Blue);
            IgnoreSameLocation = true;
            ShowAllLocations = false;
            // DoMap formats this string once per cable end, with arguments in this order: system,
            // pin, location, alias, connector, cable number, manufacturer cable type, cable type,
            // then User1 to User12.
            this.PortNameFormatString = "{0}{10}{0}{18}{18}{9}{16}{11}{12}{8}{11}{17}{5}{11}{1}{10}{19}{3}{6}{10}{" +
                "4}{10}{7}{10}{4}{13}{20}{21}{10}{6}{8}{11}{2}";
            // DoMap formats this string once per cable, with arguments in this order: cable
            // number, manufacturer cable type, cable type, length, sheet, then User1 to User12.
            // Any "\P" in the result is turned into a newline.
            this.CableTextFormatString = "{0}{11}{1}{11}{2}{11}{3}m{22}{4}{11}{5}{11}{6}{11}{7}{11}{8}{11}{9}{11}{14}{11}{10}{11}{11}{11}{12}{11}{15}{11}{13}{11}{16}{11}{17}{11}{18}{11}";
        }

        /// <summary>
        /// Decides which locations appear and in what left-to-right order. For each one it draws a
        /// vertical marker from y 0 to separatorHeight at an x that grows with
        /// LocationMarkerSpacing, labels both ends, and records the top point in RowYPoints. It
        /// adds to RowYPoints, so the dictionary must be cleared before each run, as DoMap does.
        /// </summary>
        private void AllocateUniquePoints(int separatorHeight, CablesCollection cablesCol, wcStringList sortedListofLocations = null)
        {
            List<String> uniqueSRCLocs = new List<string>();
            CablesCollection tempCol;
            
            // With no caller-supplied order, the locations are gathered from source and
            // destination values and then sorted alphabetically.
            if (sortedListofLocations == null)
            {
                tempCol = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                tempCol.Query.es.Distinct = true;
                tempCol.Query.Select(tempCol.Query.SRCLoc);
                tempCol.Query.Load();
                // When ShowAllLocations is true, the distinct locations loaded from the whole
                // project are used. Otherwise the query result is set aside and only the locations
                // of the cables being mapped count.
                if (ShowAllLocations == false) tempCol = cablesCol;
                foreach (var cable in tempCol)
                    if (!uniqueSRCLocs.Contains(cable.SRCLoc))
                        uniqueSRCLocs.Add(cable.SRCLoc);

                tempCol = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                tempCol.Query.es.Distinct = true;
                tempCol.Query.Select(tempCol.Query.DestLoc);
                tempCol.Query.Load();
                if (ShowAllLocations == false) tempCol = cablesCol;
                foreach (var cable in tempCol)
                    if (!uniqueSRCLocs.Contains(cable.DestLoc))
                        uniqueSRCLocs.Add(cable.DestLoc);
                // Uses the default string comparer for List.Sort, so names with embedded numbers
                // sort as text. For example, "Rack10" comes before "Rack2".
                uniqueSRCLocs.Sort();
            }
            else
            {
                // A supplied list is taken in its own order. Empty and repeated names are skipped,
                // so every RowYPoints key is added only once.
                foreach (string loc in sortedListofLocations)
                {
                    if (!string.IsNullOrEmpty(loc))
                        if (!uniqueSRCLocs.Contains(loc))
                            uniqueSRCLocs.Add(loc);
                }
            }



            gPoint start = null;
            gPoint end = null;
            int i = 0;
            double x = 0;
            double y = 0;
            foreach (string loc in uniqueSRCLocs)
            {
                // The marker runs upward from y 0, so the end point is its top. For 5 cables at
                // RowSpacing 1, separatorHeight is 7, which gives a line from (x,0) to (x,7).
                start = new gPoint(x, y);
                end = new gPoint(x, y + separatorHeight);
                // An empty name draws nothing and does not advance x, so no gap is left for it.
                if (!string.IsNullOrEmpty(loc))
                {
                    RowYPoints.Add(loc, end);
                    vdLine mainLine = new vdLine(start, end);
                    mainLine.SetUnRegisterDocument(this.theDocument);
                    mainLine.setDocumentDefaults();

                    mainLine.PenColor = this.LocationMarkerColor;
                    mainLine.PenWidth = (this.LocationMarkerPenWidth).DivideByOneHundred();
                    mainLine.LineType = this.theDocument.LineTypes.FindName(this.LocationMarkerLinetypeName);
                    this.theDocument.Model.Entities.AddItem(mainLine);
                    mainLine.Invalidate();
                    mainLine.Update();

                    // One copy of the name sits above the top of the marker, bottom-justified.
                    vdText locName = new vdText();
                    locName.SetUnRegisterDocument(this.theDocument);
                    locName.setDocumentDefaults();
                    locName.TextString = loc;
                    locName.Height = this.LocationTextHeight.DivideByOneHundred();
                    locName.InsertionPoint = end;
                    locName.HorJustify = VdConstHorJust.VdTextHCenter;
                    locName.VerJustify = VdConstVerJust.VdTextVBottom;
                    this.theDocument.Model.Entities.AddItem(locName);

                    // A second copy sits below the foot of the marker, top-justified, so the name
                    // can be read at either end of a tall map.
                    locName = new vdText();
                    locName.SetUnRegisterDocument(this.theDocument);
                    locName.setDocumentDefaults();
                    locName.TextString = loc;
                    locName.Height = this.LocationTextHeight.DivideByOneHundred();
                    locName.InsertionPoint = start;
                    locName.HorJustify = VdConstHorJust.VdTextHCenter;
                    locName.VerJustify = VdConstVerJust.VdTextVTop;
                    this.theDocument.Model.Entities.AddItem(locName);
                    // x is derived from the count of drawn locations and not from the loop
                    // position, which keeps the markers evenly spaced.
                    i++;
                    x = i * this.LocationMarkerSpacing.DivideByOneHundred();
                }

        }
        }

        /// <summary>
        /// Does the map on the given CablesCollection
        /// </summary>
        /// <param name="cablesCol">CablesCollection to do the map on</param>
        /// <param name="sortedListofLocations">Sorted Location Collection, Leave blank for auto sort</param>
        public void DoMap(CablesCollection cablesCol, wcStringList sortedListofLocations = null)
        {
            #region Pre-Checks
            // The document must be set before mapping, because every entity is attached to it and
            // added to its model.
            if (theDocument == null)
                throw new NullReferenceException("Document object is not referenced!");

            // The dictionary is cleared on every call so a repeated DoMap does not fail on
            // duplicate keys. Entities already in the document's model are not removed, so the new
            // map is drawn on top of them.
            RowYPoints.Clear();
            if (cablesCol == null || cablesCol.Count == 0)
                return;
            // Keeps only cables that have both a source and a destination location. When
            // IgnoreSameLocation is set, cables whose two ends are in the same location are also
            // dropped.
            CablesCollection filteredCol = new CablesCollection();
            foreach (var cable in cablesCol)
                if (!string.IsNullOrEmpty(cable.SRCLoc) && !string.IsNullOrEmpty(cable.DestLoc))
                    if (IgnoreSameLocation)
                    {
                        if (cable.SRCLoc != cable.DestLoc)
                            filteredCol.AttachEntity(cable);
                    }
                    else
                        filteredCol.AttachEntity(cable);
            #endregion

            // The marker height is the filtered count times RowSpacing, truncated to int, plus 2.
            // For 5 cables at RowSpacing 1 this is 7, leaving room for backbones at y 6 down to 2
            // with spare space top and bottom.
            AllocateUniquePoints((int)(((int)((filteredCol.Count) * RowSpacing)) + 2), filteredCol, sortedListofLocations);

            // Records the cable numbers already drawn, so several rows sharing one cable number
            // produce a single backbone.
            List<string> LablesList = new List<string>();
            int j = 1;
            gPoint startPoint = null;
            gPoint endPoint = null;
            foreach (Cables cable in filteredCol)
            {
                // j only advances for cables that are actually drawn, so drawn backbones sit on
                // consecutive rows with no gaps.
                if (!LablesList.Contains(cable.CableNo))
                {
                    LablesList.Add(cable.CableNo);
                    if (!string.IsNullOrEmpty(cable.SRCLoc) && !string.IsNullOrEmpty(cable.DestLoc))
                    {
                        RowYPoints.TryGetValue(cable.SRCLoc, out startPoint);
                        // Backbone j is drawn j times RowSpacing below the marker top. With a top
                        // at y 7 and RowSpacing 1, the first cable lands at y 6 and the second at
                        // y 5.
                        startPoint = new gPoint(startPoint.x, startPoint.y + (-j * RowSpacing));
                        RowYPoints.TryGetValue(cable.DestLoc, out endPoint);
                        endPoint = new gPoint(endPoint.x, endPoint.y + (-j * RowSpacing));
                        vdLine line = new vdLine(startPoint, endPoint);//New Backbone line
                        line.SetUnRegisterDocument(this.theDocument);
                        line.setDocumentDefaults();
                        // The colour falls back to blue when the cable has no signal type or its
                        // type has no entry in BackBoneColorList.
                        if (ColorBySignalType)//Check if we need to color the lines with signaltype color
                        {
                            vdColor color = new vdColor(System.Drawing.Color.Blue);
                            vdColor signalColor;
                            if (!string.IsNullOrEmpty(cable.SignalType) && BackBoneColorList.TryGetValue(cable.SignalType, out signalColor))
                                color = signalColor;
                            line.PenColor = color;
                        }
                        else
                            line.PenColor = this.BackboneColor;
                        this.theDocument.Model.Entities.AddItem(line);

                        //North Junction
                        vdCircle NJ = new vdCircle();
                        NJ.SetUnRegisterDocument(this.theDocument);
                        NJ.setDocumentDefaults();
                        // The green dot marks the source end of the backbone, and the red dot
                        // below marks the destination end. When ShowDotColor is off, both keep the
                        // document's default pen and no fill.
                        NJ.Radius = (this.JunctionDotRadius).DivideByOneHundred();
                        if (ShowDotColor)
                        {
                            NJ.PenColor.SystemColor = System.Drawing.Color.Green;
                            NJ.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                            NJ.HatchProperties.FillBkColor.SystemColor = System.Drawing.Color.Green;
                        }
                        NJ.Center = startPoint;
                        this.theDocument.Model.Entities.AddItem(NJ);

                        //Soutch Junction
                        NJ = new vdCircle();
                        NJ.SetUnRegisterDocument(this.theDocument);
                        NJ.setDocumentDefaults();
                        NJ.Radius = (this.JunctionDotRadius).DivideByOneHundred();
                        if (ShowDotColor)
                        {
                            NJ.PenColor.SystemColor = System.Drawing.Color.Red;
                            NJ.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                            NJ.HatchProperties.FillBkColor.SystemColor = System.Drawing.Color.Red;
                        }
                        NJ.Center = endPoint;
                        this.theDocument.Model.Entities.AddItem(NJ);

                        //Middle Cable tetx and centrolizing
                        vdMText centerLbl = new vdMText();
                        centerLbl.SetUnRegisterDocument(this.theDocument);
                        centerLbl.setDocumentDefaults();
                        // Placeholders are filled from the cable's fields in the order listed on
                        // CableTextFormatString, and "\P" sequences in the result become newlines.
                        centerLbl.TextString = string.Format(CableTextFormatString, cable.CableNo, cable.CableTypeManu, cable.CableType, cable.Length, cable.Sheet, cable.User1, cable.User2, cable.User3, cable.User4, cable.User5, cable.User6, cable.User7, cable.User8, cable.User9, cable.User10, cable.User11, cable.User12).Replace(@"\P", "\n");
                        // The label is centred on the midpoint of the backbone, then shifted by
                        // CenterLabelOffset.
                        centerLbl.InsertionPoint = pointMean(line) + CenterLabelOffset;
                        centerLbl.HorJustify = VdConstHorJust.VdTextHCenter;
                        if (centerLbl.TextString.Contains(@"\P"))
                            centerLbl.VerJustify = VdConstVerJust.VdTextVMiddle;
                        else
                            centerLbl.VerJustify = VdConstVerJust.VdTextVDescent;
                        centerLbl.Height = this.BackboneTextHeight.DivideByOneHundred();
                        this.theDocument.Model.Entities.AddItem(centerLbl);

                        // Each end of the backbone gets a rotated label built from that end's
                        // system, pin, location, alias and connector.
                        if (ShowSysNames)
                        {
                            //North Desc
                            vdMText desc = new vdMText();
                            desc.SetUnRegisterDocument(this.theDocument);
                            desc.setDocumentDefaults();
                            string txt = string.Format(PortNameFormatString, cable.SRCSys, cable.SRCPin, cable.SRCLoc, cable.SRCAlias, cable.SRCConn, cable.CableNo, cable.CableTypeManu, cable.CableType, cable.User1, cable.User2, cable.User3, cable.User4, cable.User5, cable.User6, cable.User7, cable.User8, cable.User9, cable.User10, cable.User11, cable.User12).Replace(@"\P", "\n");
                            desc.TextString = txt;
                            desc.InsertionPoint = startPoint + SysNameLabelOffset;
                            // Converts the setting from degrees to radians, so the default 45
                            // becomes about 0.785.
                            desc.Rotation = (SysNameTextRotationAngle * Math.PI) / 180;
                            desc.VerJustify = VdConstVerJust.VdTextVBottom;
                            desc.Height = this.SysNameTextHeight.DivideByOneHundred();
                            this.theDocument.Model.Entities.AddItem(desc);

                            //South Desc
                            desc = new vdMText();
                            desc.SetUnRegisterDocument(this.theDocument);
                            desc.setDocumentDefaults();
                            desc.TextString = string.Format(PortNameFormatString, cable.DestSys, cable.DestPin, cable.DestLoc, cable.DSTAlias, cable.DestConn, cable.CableNo, cable.CableTypeManu, cable.CableType, cable.User1, cable.User2, cable.User3, cable.User4, cable.User5, cable.User6, cable.User7, cable.User8, cable.User9, cable.User10, cable.User11, cable.User12).Replace(@"\P", "\n");
                            desc.InsertionPoint = endPoint + SysNameLabelOffset;
                            desc.Rotation = (SysNameTextRotationAngle * Math.PI) / 180;
                            desc.VerJustify = VdConstVerJust.VdTextVBottom;
                            desc.Height = this.SysNameTextHeight.DivideByOneHundred();
                            this.theDocument.Model.Entities.AddItem(desc);
                        }
                        // Advanced only after a cable is drawn, so the next new cable number goes
                        // on the next row down.
                        j++;
                    }
                }
            }

            //Title Block
            if (ShowTitleBlock)
            {
                // The map extents are measured before the title is added, so the title is placed
                // relative to the drawing alone. The measurement also includes any entities that
                // were already in the model.
                Box map = this.theDocument.Model.Entities.GetBoundingBox(true, true);
                gPoint tbPoint = new gPoint(0, 0);
                vdMText desc = new vdMText();
                desc.SetUnRegisterDocument(this.theDocument);
                desc.setDocumentDefaults();
                VdConstHorJust horJust = VdConstHorJust.VdTextHLeft;
                VdConstVerJust verJust = VdConstVerJust.VdTextVBottom;
                gPoint strationPoint = new gPoint(0, 0);
                desc.HorJustify = horJust;
                desc.VerJustify = verJust;
                // Text and height are set before placement so that desc.BoundingBox.Height can be
                // used to lift the title above the map in the top positions.
                desc.InsertionPoint = tbPoint;
                desc.Height = TitleBlockTextHeight.DivideByOneHundred();
                string txt = TitleText;
                if (ShowTitleTimeStamp)
                    txt += "\n" + DateTime.Now.ToLongDateString();
                desc.TextString = txt;

                // Chooses the anchor point on the map's bounding box and the text justification
                // for the requested position. TitleBlockOffset is added in every case.
                switch (TitleBlockPosition)
                {
                    case ObjectPositions.TopLeft:
                        horJust = VdConstHorJust.VdTextHLeft;
                        verJust = VdConstVerJust.VdTextVBottom;
                        // Raising the point by the text's own height keeps the bottom-justified
                        // title clear of the map's top edge.
                        tbPoint = new gPoint(map.Left, map.Top + desc.BoundingBox.Height) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleTop:
                        horJust = VdConstHorJust.VdTextHCenter;
                        verJust = VdConstVerJust.VdTextVBottom;
                        tbPoint = new gPoint(map.Left + map.Width / 2, map.Top + desc.BoundingBox.Height) + TitleBlockOffset;
                        break;
                    case ObjectPositions.TopRight:
                        horJust = VdConstHorJust.VdTextHLeft;
                        verJust = VdConstVerJust.VdTextVTop;
                        tbPoint = new gPoint(map.Right, map.Top + desc.BoundingBox.Height) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleLeft:
                        horJust = VdConstHorJust.VdTextHRight;
                        verJust = VdConstVerJust.VdTextVMiddle;
                        tbPoint = new gPoint(map.Left, map.Top - map.Height / 2) + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleCenter:
                        horJust = VdConstHorJust.VdTextHCenter;
                        verJust = VdConstVerJust.VdTextVDescent;
                        // Centres the title on the middle of the map's bounding box.
                        tbPoint = map.MidPoint + TitleBlockOffset;
                        break;
                    case ObjectPositions.MiddleRight:
                        horJust = VdConstHorJust.VdTextHLeft;
                        verJust = VdConstVerJust.VdTextVMiddle;
                        tbPoint = new gPoint(map.Right, map.Top - map.Height / 2) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomLeft:
                        horJust = VdConstHorJust.VdTextHLeft;
                        verJust = VdConstVerJust.VdTextVTop;
                        tbPoint = new gPoint(map.Left, map.Bottom) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomCenter:
                        horJust = VdConstHorJust.VdTextHCenter;
                        verJust = VdConstVerJust.VdTextVTop;
                        tbPoint = new gPoint(map.Left + map.Width / 2, map.Bottom) + TitleBlockOffset;
                        break;
                    case ObjectPositions.BottomRight:
                        horJust = VdConstHorJust.VdTextHRight;
                        verJust = VdConstVerJust.VdTextVTop;
                        tbPoint = new gPoint(map.Right, map.Bottom) + TitleBlockOffset;
                        break;
                }
                // The chosen justification and point replace the placeholder values used while
                // measuring the text.
                desc.HorJustify = horJust;
                desc.VerJustify = verJust;
                desc.InsertionPoint = tbPoint;
                this.theDocument.Model.Entities.AddItem(desc);

                // Draws a heavy rule just above the title text, spanning the width of its bounding
                // box.
                vdLine line = new vdLine();
                line.SetUnRegisterDocument(this.theDocument);
                line.setDocumentDefaults();
                // Uses the bounding box after the final justification and insertion point are set,
                // so the rule follows the placed title.
                line.StartPoint = new gPoint(desc.BoundingBox.Left, desc.BoundingBox.Top + 0.25);
                line.EndPoint = new gPoint(desc.BoundingBox.Right, desc.BoundingBox.Top + 0.25);
                line.LineWeight = VdConstLineWeight.LnWt100;
                this.theDocument.Model.Entities.AddItem(line);
            }


            // Zooms to the extents of the model so the whole new map is visible, then redraws.
            theDocument.CommandAction.Zoom("e", null, null);
            theDocument.Redraw(false);
        }

        /// <summary>
        /// Returns the midpoint of the line. For example, (0,6) and (5,6) give (2.5,6).
        /// </summary>
        private gPoint pointMean(vdLine l)
        {
            double x = (l.StartPoint.x + l.EndPoint.x) / 2;
            double y = (l.StartPoint.y + l.EndPoint.y) / 2;
            return new gPoint(x, y);
        }

        /// <summary>
        /// Loads every signal type from the global equipment database and keeps those with both a
        /// name and a colour that ColorHelper can parse.
        /// </summary>
        private void InizializeBackboneColors()
        {
            SignalTypesCollection coll = new SignalTypesCollection(this.workspace.GlobalEquipmentConnection);
            coll.LoadAll();
            foreach (SignalTypes type in coll)
            {
                if (!string.IsNullOrEmpty(type.Type) && !string.IsNullOrEmpty(type.Color))
                {
                    // ColorHelper.FromStringOrInt can return null, and those entries are skipped,
                    // so their backbones fall back to blue in DoMap.
                    vdColor clr = ColorHelper.FromStringOrInt(type.Color);
                    if (clr != null)
                        if (!BackBoneColorList.Keys.Contains(type.Type))
                            BackBoneColorList.Add(type.Type, clr);
                }
            }
        }

    }
}
