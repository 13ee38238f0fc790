/*
 * Scans a VectorDraw drawing for block inserts and turns their attributes into lookup data: I/O
 * connection points keyed by name, and per-system records that can be checked against the project
 * database. Each scan first gets a filtered set of INSERT entities, either directly through the
 * "POINT_SEL" selection on "Layout1" or through RetreiveFilteredSelectSetFromAllLayers, and then
 * reads attributes by tag through SafeGetAttributeValueFromTagString and
 * XDataFunctions.GetWCEntity_Type. FillPtsLookUp fills and returns the shared ioPointCache field,
 * so each call empties the dictionary handed out by the previous call. The two system scans report
 * through the Progress event and return null when bCancelCurrentOperation is set while they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.Win32;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls ;
using DevExpress.XtraGrid.Columns;

using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects ;
using VectorDraw.Actions  ;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using vdAttrib = VectorDraw.Professional.vdFigures.vdAttrib;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ProjectFile.DAL;
using System.Data;
using System.Data.Common;
using InputBoxes;
using DevExpress.XtraRichEdit;
using DevExpress.XtraNavBar ;

using DevExpress.XtraBars;
using AldaVio.Delegates;





namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Supplies the project settings (location and elevation/slot delimiters) and the database
        /// connection used by the system scans, so those methods need a non-null workspace even
        /// though the constructor accepts null.
        /// </summary>
        private Workspace workspace ;

        //Internal Variables...
        public double dTextHeight;
        /// <summary>
        /// Checked once per entity by GetSystemsFromDrawing and GetSystemsErrorsFromDrawing;
        /// setting it to true makes the running scan return null at its next iteration.
        /// </summary>
        public bool bCancelCurrentOperation = false;
	    private int gridSpacing;
        /// <summary>
        /// Backing field of the SlotCount property; the property and field names differ.
        /// </summary>
        private int defaultSlotCount;
        private string slotDelimiter;
        /// <summary>
        /// Backing field of the PanelWidth property.
        /// </summary>
        private double defaultWidth;
        private double chassisWidth;
        private int unusedCounter;
        private string unusedText;
        private double unusedOffsetX;
        private double unusedOffsetY;

        /// <summary>
        /// Filled by FillPtsLookUp, keyed by IoPoint.ToString(), and returned by reference to
        /// callers.
        /// </summary>
        private Dictionary<string, IoPoint> ioPointCache;

        /// <summary>
        /// These delegate fields back the custom event accessors below, which lets methods here
        /// invoke progressHandler directly; each is null while nothing is subscribed.
        /// </summary>
        private WCGenericEventHandler messageHandler;
        private WCGenericEventHandler errorHandler;
        private ProgressHandler progressHandler;
        private WCGenericEventHandler commandHistoryHandler;

        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        private List<CachedEntry> cachedEntries;

        #region "Events "
        
        /// <summary>
        /// Custom add/remove accessors combine and remove delegates on the private field; removing
        /// the last subscriber leaves the field null again.
        /// </summary>
        public event WCGenericEventHandler SBMessage
        {
            add { messageHandler = (WCGenericEventHandler)Delegate.Combine(messageHandler, value); }
            remove { messageHandler = (WCGenericEventHandler)Delegate.Remove(messageHandler, value); }
        }
        
        public event WCGenericEventHandler Error
        {
            add { errorHandler = (WCGenericEventHandler)Delegate.Combine(errorHandler, value); }
            remove { errorHandler = (WCGenericEventHandler)Delegate.Remove(errorHandler, value); }
        }

        /// <summary>
        /// Raised by the system scans with the last index and the current index of the selection,
        /// so subscribers can compute how far a scan has got.
        /// </summary>
        public event ProgressHandler Progress
        {
            add { progressHandler = (ProgressHandler)Delegate.Combine(progressHandler, value); }
            remove { progressHandler = (ProgressHandler)Delegate.Remove(progressHandler, value); }
        }

        public event WCGenericEventHandler CommandHistory
        {
            add { commandHistoryHandler = (WCGenericEventHandler)Delegate.Combine(commandHistoryHandler, value); }
            remove { commandHistoryHandler = (WCGenericEventHandler)Delegate.Remove(commandHistoryHandler, value); }
        }

        #endregion

        #region "Constructors..."

        /// <summary>
        /// Builds empty caches, sets a grid spacing of 25 and takes the slot delimiter from the
        /// project settings when a project location is open.
        /// </summary>
        public Utilities(Workspace ws)
        {

            this.ioPointCache = new Dictionary<string, IoPoint>();
            this.cachedEntries = new List<CachedEntry>();

            this.workspace = ws ;


            this.gridSpacing = 25;

            // A null workspace, or one without a CurrentProjectLocation, falls back to "/".
            if ((ws != null) && (ws.CurrentProjectLocation != null))
                this.SlotDelimiter = ws.Settings.ProjectSettings.ElevationSlotDelimeter;
            else
                this.SlotDelimiter = "/";
        }

        #endregion

        #region "Properties..."

        public int GridSpacing 
        {
            get { return gridSpacing; }
            set { gridSpacing = value; }
        }

        public int SlotCount
        {
            get { return defaultSlotCount; }
            set { defaultSlotCount = value; }
        }

        public string SlotDelimiter
        {
            get { return slotDelimiter; }
            set { slotDelimiter = value; }
        }

        public double PanelWidth
        {
            get { return defaultWidth; }
            set { defaultWidth = value; }
        }

        public double ChassisWidth
        {
            get { return chassisWidth; }
            set { chassisWidth = value; }
        }
        #endregion

        #region "FillPtsLookUp..."

        /// <summary>
        /// Same as FillPtsLookUp(VD, false): pointer blocks are not added.
        /// </summary>
        public Dictionary<string, IoPoint> FillPtsLookUp(vdDocument VD)
        {
            return this.FillPtsLookUp(VD, false);
        }

        /// <summary>
        /// Rebuilds the I/O point lookup from every non-deleted insert that carries an entity type;
        /// input points come from "leftlocation" attributes, output points from "rightlocation",
        /// "bothlocation" or "centerlocation" attributes, and with IncludePointers set, pointer
        /// blocks are added as input points at the insert's own grip point.
        /// </summary>
        public Dictionary<string, IoPoint> FillPtsLookUp(vdDocument VD, bool IncludePointers)
        {
            //Basic Initialization...
            ioPointCache.Clear();

            //Initialize some variables...
            vdSelection oSel = new vdSelection();
            vdFilterObject oFil = new vdFilterObject();
            vdAttrib oAtt = new vdAttrib();
            vdInsert oIns = new vdInsert();
            string sType = string.Empty;
            VectorDraw.Professional.vdPrimaries.vdLayout oLay = new VectorDraw.Professional.vdPrimaries.vdLayout();

            string sIOString = string.Empty;
            string sTagName = string.Empty;
            string sSysName = string.Empty;

            // Makes "Layout1" the active layout before selecting, so the filter works against that
            // layout.
            oLay = VD.LayOuts.FindName("Layout1");

            VD.ActiveLayOut = oLay;

            //Establish filtering criteria...
            oFil.NestedObjects = true;
            // NestedObjects plus the INSERT type limits the selection to block references,
            // including ones nested inside other blocks.
            oFil.Types.AddItem(vdFilterObject.TYPE.INSERT);

            // The named selection is reused between calls and created only the first time.
            oSel = VD.Selections.FindName("POINT_SEL");
            if (oSel == null) oSel = VD.Selections.Add("POINT_SEL");

            oSel.FilterSelect(oFil);

            for (int i = 0; i <= (oSel.Count - 1); i++)
            {
                if (oSel[i] is vdInsert)
                {
                    oIns = (vdInsert)oSel[i];
                    if (oIns.Deleted == false)
                    {
                        sType = XDataFunctions.GetWCEntity_Type(oIns);
                        // Inserts without an entity type in their extended data are not treated as
                        // drawing components and are skipped.
                        if (!(string.IsNullOrEmpty(sType)))
                        {
                            for (int z = 0; z <= (oIns.Attributes.Count - 1); z++)
                            {
                                oAtt = oIns.Attributes[z];

                                // Contains is a substring test, so any tag that includes
                                // "leftlocation" counts as an input point.
                                if (oIns.Attributes[z].TagString.Contains("leftlocation"))
                                {
                                    // Only the text before the first '|' names the point; a value
                                    // such as "AI-01|Tank level" gives "AI-01", and a value
                                    // without '|' is used whole.
                                    sIOString = (oAtt.ValueString.Split('|'))[0];

                                    //Fill the lookup...
                                    IoPoint aPt = new IoPoint();
                                    aPt.IsInput = true;
                                    aPt.Position = oAtt.GetGripPoints()[0];
                                    aPt.sName = sIOString;
                                    aPt.SysName = SafeGetAttributeValueFromTagString(oIns, "SysName");
                                    aPt.Location = SafeGetAttributeValueFromTagString(oIns, "Location");
                                    // A duplicate key makes Add throw; the empty catch drops the
                                    // new point, so the first insert found with that key stays in
                                    // the lookup.
                                    try
                                    {
                                        this.ioPointCache.Add(aPt.ToString(), aPt);
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Right, both and center location tags all yield output points
                                // (IsInput false), positioned at the attribute's first grip point.
                                if (oIns.Attributes[z].TagString.Contains("rightlocation") || oIns.Attributes[z].TagString.Contains("bothlocation") || oIns.Attributes[z].TagString.Contains("centerlocation"))
                                {
                                    sIOString = (oAtt.ValueString.Split('|'))[0];

                                    //Fill the lookup...
                                    IoPoint aPt = new IoPoint();
                                    aPt.IsInput = false;
                                    aPt.Position = oAtt.GetGripPoints()[0];
                                    aPt.sName = sIOString;
                                    aPt.SysName = SafeGetAttributeValueFromTagString(oIns, "SysName");
                                    aPt.Location = SafeGetAttributeValueFromTagString(oIns, "Location");
                                    try
                                    {
                                        this.ioPointCache.Add(aPt.ToString(), aPt);
                                    }
                                    catch
                                    {
                                    }
                                }

                                #region "Checking the pointers..."

                                // This check sits inside the attribute loop, so it runs once per
                                // attribute of a pointer insert; the ContainsKey guards keep only
                                // the first entry.
                                if (IncludePointers && sType.ToLower() == "pointer")
                                {
                                    if (!string.IsNullOrEmpty(SafeGetAttributeValueFromTagString(oIns, "SysName")))
                                    {
                                        sSysName = SafeGetAttributeValueFromTagString(oIns, "SysName");
                                        sTagName = SafeGetAttributeValueFromTagString(oIns, "Tag");

                                        //Fill the lookup...
                                        IoPoint aPt = new IoPoint();
                                        aPt.IsInput = true;
                                        // Pointer entries take the insert's first grip point
                                        // rather than an attribute's, and carry no Location.
                                        aPt.Position = oIns.GetGripPoints()[0];
                                        aPt.sName = sTagName;
                                        aPt.SysName = sSysName;
                                        if (!this.ioPointCache.ContainsKey(aPt.ToString()))
                                            this.ioPointCache.Add(aPt.ToString(), aPt);
                                    }
                                    else if (!string.IsNullOrEmpty(SafeGetAttributeValueFromTagString(oIns, "CrossChassisTag")))
                                    {
                                        // Used only when the pointer has no SysName value; the
                                        // name comes from CrossChassisTag, so SysName here is
                                        // empty or null.
                                        sSysName = SafeGetAttributeValueFromTagString(oIns, "SysName");
                                        sTagName = SafeGetAttributeValueFromTagString(oIns, "CrossChassisTag");

                                        //Fill the lookup...
                                        IoPoint aPt = new IoPoint();
                                        aPt.IsInput = true;
                                        aPt.Position = oIns.GetGripPoints()[0];
                                        aPt.sName = sTagName;
                                        aPt.SysName = sSysName;
                                        if (!this.ioPointCache.ContainsKey(aPt.ToString()))
                                            this.ioPointCache.Add(aPt.ToString(), aPt);
                                    }
                                }

                                #endregion
                            }
                        }
                    }
                }
            }

            // The caller receives the field itself, not a copy, so a later FillPtsLookUp call
            // clears and refills the same dictionary.
            return ioPointCache;
        }

        #endregion

        #region "Get a Point from a String..."
        
        /// <summary>
        /// Returns the point that GetCPPointFromAttribTextString finds for IOString on the first
        /// insert whose SysName attribute equals SysName and that has an entity type; the search
        /// stops at that insert whatever the call returns, and null means no such insert was found.
        /// </summary>
        public gPoint IOPtFromDwg(string SysName, string IOString, bool IsInput, vdDocument VD)
        {
            //Initialize some variables...
            vdSelection oSel = new vdSelection();
            vdFilterObject oFil = new vdFilterObject();
            vdAttrib oAtt = new vdAttrib();
            vdInsert oIns = new vdInsert();
            string sType = string.Empty;
            VectorDraw.Professional.vdPrimaries.vdLayout oLay = new VectorDraw.Professional.vdPrimaries.vdLayout();

            oLay = VD.LayOuts.FindName("Layout1");
            VD.ActiveLayOut = oLay;

            //Establish filtering criteria...
            oFil.NestedObjects = true;
            oFil.Types.AddItem(vdFilterObject.TYPE.INSERT);

            //Filter by all Layers in that DWG...
            foreach (VectorDraw.Professional.vdPrimaries.vdLayer orLay in VD.Layers)
            {
                // Every layer of the document is added to the filter, so inserts on any layer can
                // match.
                oFil.Layers.AddItem(orLay.Name);
            }

            // Like FillPtsLookUp, this creates "POINT_SEL" when it does not exist yet.
            oSel = VD.Selections.FindName("POINT_SEL");
            if (oSel == null) oSel = VD.Selections.Add("POINT_SEL");
            oSel.FilterSelect(oFil);
            for (int i = 0; i <= (oSel.Count - 1); i++)
            {
                
                if (oSel[i] is vdInsert)
                {
                    oIns = (vdInsert)(oSel[i]);

                    // The comparison is ordinal and case-sensitive, and deleted inserts are not
                    // excluded here, unlike in FillPtsLookUp.
                    if (SysName == SafeGetAttributeValueFromTagString(oIns, "SysName"))
                    {
                        sType = XDataFunctions.GetWCEntity_Type(oIns);
                        if (!string.IsNullOrEmpty(sType))
                        {                            
                            return this.GetCPPointFromAttribTextString(IOString, oIns, IsInput);
                        }
                    } 
                }
            }

            return null;
        }
        #endregion

        #region "GetSystemsFromDrawing...(2 overloads)"

        /// <summary>
        /// Same as GetSystemsFromDrawing(VD, false).
        /// </summary>
        public SystemsCollection GetSystemsFromDrawing(vdDocument VD)
        {
            return this.GetSystemsFromDrawing(VD, false);
        }

        public SystemsCollection GetSystemsFromDrawing(vdDocument VD, bool Distinct)
        {
            // The collection takes both delimiters from the workspace's project settings, so the
            // workspace must have settings loaded.
            SystemsCollection myCol = new SystemsCollection(workspace.Settings.ProjectSettings.LocationDelimeter);
            myCol.ElevationSlotDelimeter = workspace.Settings.ProjectSettings.ElevationSlotDelimeter;

            Systems oSys;

            //Initialize some variables...
            vdSelection oSel = new vdSelection();
            vdFilterObject oFil = new vdFilterObject();
            vdAttrib oAtt = new vdAttrib();
            vdInsert oIns = new vdInsert();
            VectorDraw.Professional.vdPrimaries.vdLayout oLay = new VectorDraw.Professional.vdPrimaries.vdLayout();


            //Modal Retrive...
            oSel = RetreiveFilteredSelectSetFromAllLayers(new string[] { "INSERT" }, VD, false, false, null);
            // Each insert is turned into a Systems record by GetSystemFromInsert; inserts that
            // give null are skipped.
            for (int i = 0; i <= (oSel.Count - 1); i++)
            {
                if (progressHandler != null) progressHandler(this, new ProgressEventArgs(oSel.Count - 1, i, null));
                // A cancel returns null before the flag is cleared below.
                if (this.bCancelCurrentOperation) return null;

                if (oSel[i] is vdInsert)
                {
                    oSys = GetSystemFromInsert((vdInsert)oSel[i], VD);
                    if (oSys != null)
                    {
                        myCol.AttachEntity(oSys);
                    }
                }
            }
            // Reaching here means the pass finished, so the cancel flag is cleared for the next
            // scan.
            bCancelCurrentOperation = false;

            // An empty result is returned as null, so callers must test for null rather than for
            // Count == 0.
            if (myCol.Count == 0)
                myCol = null;

            return myCol;
        }


        /// <summary>
        /// Builds a collection of every system found in the drawing and rewrites the name of each
        /// one that fails a database check, so the result shows both good and bad systems: names
        /// missing from the database, duplicated there or flagged Available get a suffix and an
        /// empty DBRef, and unnamed systems become "???".
        /// </summary>
        public SystemsCollection GetSystemsErrorsFromDrawing(vdDocument VD)
        {
            // Holds the drawing's systems and is built without a connection; the database lookups
            // run through the separate collection below.
            SystemsCollection myColDWG = new SystemsCollection(workspace.Settings.ProjectSettings.LocationDelimeter);

            Systems oSys;

            //Initialize some variables...
            vdSelection oSel = new vdSelection();
            vdFilterObject oFil = new vdFilterObject();
            vdAttrib oAtt = new vdAttrib();
            vdInsert oIns = new vdInsert();
            VectorDraw.Professional.vdPrimaries.vdLayout oLay = new VectorDraw.Professional.vdPrimaries.vdLayout();

            SystemsCollection myCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);

            //Modal Retrive...
            oSel = RetreiveFilteredSelectSetFromAllLayers(new string[] { "INSERT" }, VD, false, false, null);
            for (int i = 0; i <= (oSel.Count - 1); i++)
            {
                if (bCancelCurrentOperation) return null;
                if (progressHandler != null) progressHandler(this, new ProgressEventArgs(oSel.Count - 1, i, null));

                // Deleted entities are skipped before any attribute is read.
                if (oSel[i].Deleted) continue;
                if (oSel[i] is vdInsert)
                {
                    oSys = GetSystemFromInsert((vdInsert)oSel[i], VD);

                    if (oSys != null)
                    {
                        if (!string.IsNullOrEmpty(oSys.Sysname))
                        {
                            // A name equal to "sysname" in any letter case is attached unchanged,
                            // without a database check.
                            if (oSys.Sysname.ToLower() != "sysname")
                            {

                                #region "SYSNAME SpecialCase..."

                                // A fresh lookup for each name, so the names before it add no conditions.
                                myCol = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                                myCol.Query.Where(myCol.Query.Sysname.Equal(oSys.Sysname));
                                // Load returning false means no row matched, so the name is marked
                                // as not found in the database.
                                if (!myCol.Query.Load())
                                {
                                    oSys.DBRef = string.Empty;
                                    oSys.Sysname = string.Format("{0}- System Name Does Not Match System Name In Database", oSys.Sysname);
                                }
                                else
                                {
                                    if (myCol.Count > 1)
                                    {
                                        oSys.DBRef = string.Empty;
                                        oSys.Sysname = string.Format("{0}- Duplicate System Name in Database", oSys.Sysname);
                                    }
                                    else
                                    {
                                        // Only a single match sets DBRef, to that row's
                                        // SysNameGUID.
                                        oSys.DBRef = myCol[0].SysNameGUID.ToString();
                                    }
                                    // This check runs after the duplicate check, so both suffixes
                                    // can stack; with two matches and the first flagged Available,
                                    // "P-101" becomes "P-101- Duplicate System Name in Database-
                                    // System Name Flaged as being Available".
                                    if (myCol[0].Available.Value)
                                    {
                                        oSys.DBRef = string.Empty;
                                        oSys.Sysname = string.Format("{0}- System Name Flaged as being Available", oSys.Sysname);
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // A null or empty name is replaced by "???" and the description marks
                            // the row, so it still appears in the result.
                            oSys.DBRef = string.Empty;
                            oSys.Description = "<--- THIS SYSTEM HAS NO NAME";
                            oSys.Sysname = "???";
                        }

                        myColDWG.AttachEntity(oSys);
                    }
                }
            }
            bCancelCurrentOperation = false;

            // After the loop a final progress event is raised with the arguments 100 and 0.
            if (progressHandler != null) progressHandler(this, new ProgressEventArgs(100, 0, null));

            // As in GetSystemsFromDrawing, an empty result comes back as null.
            if (myColDWG.Count == 0)
                myColDWG = null;

            return myColDWG;
        }

        #endregion

    }
}
