/*
 * Rebuilds cable records from the polylines of a vector drawing, compares cable collections by
 * their source and destination ports, and draws a straight-line rats nest of cables onto a
 * drawing. GetCablesFromDrawingUnChecked resolves each cable polyline's end points to ports and
 * turns them into Cables entities, taking cable numbers from bubble texts or from nearby text.
 * CompareCablesDifference and CablesInDBNotInDwg match cables on a key built by joining SRCSys,
 * SRCPin, DestSys and DestPin. RatsNest resolves each cable's ports to points, adds one polyline
 * per cable with XData, and returns a text listing the ports it could not place. The extraction
 * and drawing loops share the instance's cancel flag, message handler and progress handler, and
 * each clears the cancel flag when it finishes.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using AldaVio.Find;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Render;
using AldaVio.ProjectFile.DAL;
#endregion

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Builds a CablesCollection from the cable polylines on the Model layout; the unsaved
        /// entities are attached to the returned collection and the result is returned only after
        /// the whole selection has been walked or the cancel flag has stopped it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CablesCollection GetCablesFromDrawingUnChecked(VectorDraw.Professional.vdObjects.vdDocument VD)
        {
            CablesCollection _Cables = new CablesCollection();
            Cables _Cable;

            gPoint StartPt;
            gPoint EndPt;
            PortDescriptionInfo _SRC = null;
            PortDescriptionInfo _Dest = null;
            vdPolyline _Cur_Polyline = new vdPolyline();
            vdSelection _Selection = new vdSelection();
            vdFilterObject Filter = new vdFilterObject();
            vdLayout Layout = new vdLayout();
            vdSelection oSelection = null;
            string CableNo = null;
            DrawCableFunctions _DrwCableFunc = new DrawCableFunctions(this.workspace);
            string cDBREF4 = null;
            DrawCableInfo _DrwCabableInfo = null;

            // The layout named Model is made active before the polyline filter is applied to the
            // named selection below.
            Layout = VD.LayOuts.FindName("Model");
            VD.ActiveLayOut = Layout;
            Filter.Types.AddItem(vdConstObject.VdObj_Polyline4);

            if (this.messageHandler != null)
            {
                this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Retrieving Cables", AldaVio.Translation.xlate.TR("Retrieving Cables")));
            }
            // The named selection WCTMP is reused if it already exists and created otherwise, so
            // repeated calls do not add duplicate selections to the document.
            _Selection = VD.Selections.FindName("WCTMP");
            if (_Selection == null)
            {
                _Selection = VD.Selections.Add("WCTMP");
            }
            
            // FilterSelect fills the selection with only the Polyline4 entities matched by the
            // filter, which the casts to vdPolyline further down depend on.
            _Selection.FilterSelect(Filter);
            List<string> NotavailableCables = new List<string>();

            CablesCollection _CablesCollection_Local = new CablesCollection();
            // The query runs on the current project connection and keeps only records whose Sheet
            // equals the drawing's file name without its folder, so a document saved as
            // ...\Panels\Sheet1.vdml matches Sheet "Sheet1.vdml".
            _CablesCollection_Local.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            _CablesCollection_Local.Query.Where(_CablesCollection_Local.Query.Sheet == System.IO.Path.GetFileName(VD.FileName));
            _CablesCollection_Local.Query.Load();

            foreach (Cables _Cable_Temp in _CablesCollection_Local)
            {
                // Available is nullable; only a record explicitly marked unavailable is listed.
                if (_Cable_Temp.Available == false)
                {
                    NotavailableCables.Add(_Cable_Temp.CableNo);
                }
            }

            if (this.messageHandler != null)
            {
                    this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Drawing Cables", AldaVio.Translation.xlate.TR("Drawing Cables")));
            }
            try
            {
                // Cancellation is checked once per entity, so a request stops the walk before the
                // next entity and the cables collected so far are still returned.
                for (int i = 0; i <= _Selection.Count - 1; i++)
                {
                    if (bCancelCurrentOperation)
                    {
                        break;
                    }
                    if (progressHandler != null)
                    {
                        // The reported maximum is Count - 1 and the current value is the
                        // zero-based index, so the last entity reports a value equal to the
                        // maximum.
                        progressHandler(this, new ProgressEventArgs(_Selection.Count - 1, i));
                    }
                    if (!_Selection[i].Deleted)
                    {
                        // Entities without an entity type in their XData are skipped; the type is
                        // compared in upper case below, so "cable" and "Cable" both take the CABLE
                        // branch.
                        string Composite_Type = XDataFunctions.GetWCEntity_Type(_Selection[i]);
                        if (!string.IsNullOrEmpty(Composite_Type))
                        {
                            // Get WCXD_DBREF4 string.
                            cDBREF4 = XDataFunctions.GetWCDB_REF_4(_Selection[i]);                            
                            CableNo = null;
                            _DrwCabableInfo = null;
                            if (Composite_Type.ToUpper() == "CABLE")
                            {

                                #region Handles Multi Sheet Cables (Split Cables)

                                //GetSchematicCable
                                string DBREF1 = XDataFunctions.GetWCDB_REF_1(_Selection[i]);

                                // Split cables can span several sheets; each XProperty named
                                // PtIndex_... on this polyline describes one segment, so one
                                // polyline can add several Cables records sharing the same Handle.
                                _Cur_Polyline = (vdPolyline)_Selection[i];

                                //  Get Vertex indexes from WCXD
                                foreach (vdXProperty xp in _Cur_Polyline.XProperties)
                                {
                                    if (xp.Name.StartsWith("PtIndex_"))
                                    {
                                        // The property value has the form "start|end"; a
                                        // non-numeric part makes Convert.ToInt32 throw, and a
                                        // value with no '|' throws on the second index, and either
                                        // exception leaves the method through the rethrow below.
                                        string[] _PtIndexes = xp.PropValue.ToString().Split('|');
                                        int _StartIndex = System.Convert.ToInt32(_PtIndexes[0]);
                                        int _EndIndex = System.Convert.ToInt32(_PtIndexes[1]);
                                        // Only the end index is compared with the vertex count, so
                                        // on a 5-vertex polyline the pair 1|4 is used while 2|7 is
                                        // skipped without a record.
                                        if (_EndIndex <= _Cur_Polyline.VertexList.Count - 1)
                                        {

                                            StartPt = _Cur_Polyline.VertexList[_StartIndex].VertexPoint;
                                            EndPt = _Cur_Polyline.VertexList[_EndIndex].VertexPoint;

                                            // The start vertex is resolved as a source port and
                                            // the end vertex as a destination port, so the
                                            // polyline's direction decides which end is the
                                            // source.
                                            _SRC = AldaVio.GetSrcDest.GetSRC(StartPt, VD, this);
                                            _Dest = AldaVio.GetSrcDest.GetDest(EndPt, VD, this);

                                            _Cable = CreateCableFromSD(_SRC, _Dest, VD);
                                            _Cable.Handle = _Cur_Polyline.Handle.ToStringValue();
                                            _Cables.AttachEntity(_Cable);
                                            // CoreDataString keeps the raw index pair, for example
                                            // "INDEXES|0|3", so the segment can later be related
                                            // back to its vertices.
                                            _Cable.CoreDataString = "INDEXES|" + xp.PropValue.ToString();

                                            _Cable.Handle = _Cur_Polyline.Handle.ToStringValue();
                                            _Cable.CableNo = CableNo;
                                        }
                                    }
                                }
                                #endregion


                            }

                            else if (Composite_Type.ToUpper() == "HIERARCHICAL_CABLE")
                            {
                                #region Hierarchical Cables
                                //GetHierarchicalCable
                                string DBREF1 = XDataFunctions.GetWCDB_REF_1(_Selection[i]);
                                // Get polyline
                                _Cur_Polyline = (vdPolyline)_Selection[i];

                                // A hierarchical cable is taken as running from its first vertex
                                // to its last; intermediate vertices are ignored.
                                StartPt = _Cur_Polyline.VertexList[0].VertexPoint;
                                EndPt = _Cur_Polyline.VertexList[_Cur_Polyline.VertexList.Count - 1].VertexPoint;
                                _SRC = AldaVio.GetSrcDest.GetSRC(StartPt, VD, this);
                                _Dest = AldaVio.GetSrcDest.GetDest(EndPt, VD, this);

                                _Cable = CreateCableFromSD(_SRC, _Dest, VD);
                                if (_SRC != null)
                                {
                                    if (_SRC.SystemRecord != null)
                                    {
                                        // When both ends sit on a source_destination entity, the
                                        // destination check runs second and leaves CoreDataString
                                        // as DEST_IS_SRC_DEST.
                                        if (!String.IsNullOrEmpty(_SRC.SystemRecord.EntityType) && _SRC.SystemRecord.EntityType.ToLower() == "source_destination")
                                        {
                                            _Cable.CoreDataString = "SRC_IS_SRC_DEST";
                                        }
                                    }
                                    else
                                    {
                                        // The NOT_CONNECTED placeholders are assigned after
                                        // CreateCableFromSD has already been called with the
                                        // values as they were found.
                                        _SRC = new PortDescriptionInfo("NOT_CONNECTED", string.Empty, string.Empty, null);
                                    }
                                }
                                else
                                {
                                    _SRC = new PortDescriptionInfo("NOT_CONNECTED", string.Empty, string.Empty, null);
                                }

                                if (_Dest != null)
                                {
                                    if (_Dest.SystemRecord != null)
                                    {
                                        if (!String.IsNullOrEmpty(_Dest.SystemRecord.EntityType) && _Dest.SystemRecord.EntityType.ToLower() == "source_destination")
                                        {
                                            _Cable.CoreDataString = "DEST_IS_SRC_DEST";
                                        }
                                    }
                                    else
                                    {
                                        _Dest = new PortDescriptionInfo("NOT_CONNECTED", string.Empty, string.Empty, null);
                                    }
                                }
                                else
                                {
                                    _Dest = new PortDescriptionInfo("NOT_CONNECTED", string.Empty, string.Empty, null);
                                }

                                #region Handle Bubbles

                                // A non-empty DBREF4 value means the cable carries DrawCableInfo
                                // data, and the cable number is read from its bubble texts;
                                // otherwise it is looked for as loose text near the end grips.
                                if (!string.IsNullOrEmpty(cDBREF4))
                                {
                                    StringBuilder _StartBubbleLocation = new StringBuilder();

                                    vdPolyline Cur_Polyline = (vdPolyline)_Selection[i];

                                    // _DrwCabableInfo is set only on this path, so the
                                    // relationship check after these regions applies only to
                                    // cables with DBREF4 data.
                                    _DrwCabableInfo = new DrawCableInfo(cDBREF4);
                                    oSelection = _DrwCableFunc.GetCableBubbleTexts(VD, Cur_Polyline, _DrwCabableInfo, GripsToInclude.StartGrip);
                                    // Only the first entity returned for the start grip is used,
                                    // and only when it is a vdText; in any other case CableNo
                                    // stays null.
                                    if (oSelection.Count > 0)
                                    {
                                        if (oSelection[0] != null)
                                        {
                                            if ((oSelection[0]) is vdText)
                                            {
                                                vdText BText = (vdText)oSelection[0];
                                                CableNo = BText.TextString;
                                            }
                                        }
                                    }

                                    // End Bubbles

                                    oSelection = null;
                                    oSelection = _DrwCableFunc.GetCableBubbleTexts(VD, Cur_Polyline, _DrwCabableInfo, GripsToInclude.EndGrip);
                                    if (oSelection.Count > 0)
                                    {
                                        if (oSelection[0] != null)
                                        {
                                            if ((oSelection[0]) is vdText)
                                            {
                                                vdText BText = (vdText)oSelection[0];
                                                string s = BText.TextString;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    #region Handles LS Number
                                    // look to see if there is a text near the grips
                                    vdSelection TextSel = VD.Selections.FindName("WCTMPR");
                                    if (TextSel == null)
                                    {
                                        TextSel = VD.Selections.Add("WCTMPR");

                                    }
                                    // WCTMPR is emptied before each use because the same named
                                    // selection is shared by every entity in the loop.
                                    TextSel.RemoveAll();
                                    vdFilterObject TextFilter = new vdFilterObject();
                                    TextFilter.Types.AddItem(vdConstObject.VdObj_Text);
                                    gPoints _SelectionPoints = new gPoints();
                                    _SelectionPoints.RemoveAll();

                                    _Cur_Polyline = (vdPolyline)_Selection[i];

                                    gPoint GRIP1 = _Cur_Polyline.VertexList[0];
                                    gPoint GRIP2 = _Cur_Polyline.VertexList[_Cur_Polyline.VertexList.Count - 1];

                                    vdText _Temp1 = null;


                                    if (GRIP1 != null)
                                    {
                                        // The search window spans from half a unit left of the
                                        // grip at grip height to half a unit right and half a unit
                                        // above, so a grip at (10, 4) searches the rectangle (9.5,
                                        // 4) to (10.5, 4.5).
                                        _SelectionPoints.Add(GRIP1.x - 0.5, GRIP1.y, 0);
                                        _SelectionPoints.Add(GRIP1.x + 0.5, GRIP1.y + 0.5, 0);
                                        TextSel.Select(RenderSelect.SelectingMode.CrossingWindowRectangle, _SelectionPoints);
                                        TextSel.ApplyFilter(TextFilter);
                                        // After filtering to text, the first text crossing the
                                        // window at the first vertex supplies CableNo.
                                        if (TextSel.Count > 0 && TextSel[0] is vdText)
                                        {
                                            _Temp1 = (vdText)TextSel[0];
                                            CableNo = _Temp1.TextString;
                                        }
                                    }

                                    _Temp1 = null;

                                    if (GRIP2 != null)
                                    {
                                        TextSel.RemoveAll();
                                        _SelectionPoints.RemoveAll();

                                        // we need to try and infer the LS numbers from a textbox about the line.
                        
                                        _SelectionPoints.Add(GRIP2.x - 0.5, GRIP2.y, 0);
                                        _SelectionPoints.Add(GRIP2.x + 0.5, GRIP2.y + 0.5, 0);
                                        TextSel.Select(RenderSelect.SelectingMode.CrossingWindowRectangle, _SelectionPoints);
                                        TextSel.ApplyFilter(TextFilter);
                                        if (TextSel.Count > 0)
                                        {
                                            if (TextSel[0] is vdText)
                                            {
                                                _Temp1 = (vdText)TextSel[0];
                                                string s = _Temp1.TextString;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The break here leaves the whole selection loop, not just
                                        // this entity, so neither this cable nor any later entity
                                        // is added to the result.
                                        break;
                                    }
                                    #endregion
                                }
                                #endregion

                                // A ManyToMany, ManyToOne or OneToMany relationship replaces
                                // whatever CoreDataString was set earlier with HIERARCHICAL.
                                if (_DrwCabableInfo != null)
                                {
                                    if (_DrwCabableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany
                                    || _DrwCabableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne
                                    || _DrwCabableInfo.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                                    {
                                        _Cable.CoreDataString = "HIERARCHICAL";
                                    }
                                }
                                _Cable.Handle = _Cur_Polyline.Handle.ToStringValue();
                                _Cable.CableNo = CableNo;
                                _Cable.DBRef = XDataFunctions.GetWCDB_REF_1(_Cur_Polyline);
                                _Cables.AttachEntity(_Cable);
                                #endregion

                            }                                
                        }
                    }
                }
                // Clearing the flag here means a cancellation applies only to this run and does
                // not stop the next one.
                this.bCancelCurrentOperation = false;
                

                if (this.messageHandler != null)
                {
                    this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Drawing end", ""));
                }
                if (progressHandler != null)
                {
                    progressHandler(this, new ProgressEventArgs(100, 0));
                }

                return _Cables;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the cables present in only one of the two collections: records from Cables1 with
        /// no key match in cables2, followed by records from cables2 with no key match in Cables1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CablesCollection CompareCablesDifference(CablesCollection Cables1 , CablesCollection cables2 )
        {
            
                string s = "" ;
                string q;
                CablesCollection _CablesDBEntries = new CablesCollection();
                bool _Found = false;
                foreach (Cables _CableDB in Cables1)
                {
                    //  Referencing to source and destination port in format syssource + pinsource + sysdest + pindest
                    s = _CableDB.SRCSys + _CableDB.SRCPin + _CableDB.DestSys + _CableDB.DestPin;
                    _Found = false;
                    foreach (Cables _CableDrw in cables2)
                    {
                        // The key is a plain concatenation with no separator, so SRCSys "A1" with
                        // SRCPin "2" and SRCSys "A" with SRCPin "12" give the same key and match;
                        // direction counts, so a cable with its ends swapped does not match.
                        q = _CableDrw.SRCSys + _CableDrw.SRCPin + _CableDrw.DestSys + _CableDrw.DestPin;
                        if (s.Equals(q))
                        {
                            _Found = true;
                            break;
                        }

                    }
                    // Each unmatched record is attached on its own, so duplicate unmatched keys in
                    // one collection all appear in the result.
                    if (!_Found)
                    {
                        _CablesDBEntries.AttachEntity(_CableDB);
                    }
                }

                // Second pass in the other direction; every pair is compared in both passes, so
                // the work grows with the product of the two counts.
                foreach (Cables _CableDrw in cables2)
                {
                    q = _CableDrw.SRCSys + _CableDrw.SRCPin + _CableDrw.DestSys + _CableDrw.DestPin;
                    _Found = false;
                    foreach (Cables _CableDB in Cables1)
                    {
                        s = _CableDB.SRCSys + _CableDB.SRCPin + _CableDB.DestSys + _CableDB.DestPin;
                        if (s.Equals(q))
                        {
                            _Found = true;
                            break;
                        }
                    }
                    if (!_Found)
                    {
                        _CablesDBEntries.AttachEntity(_CableDrw);
                    }
                }
                return _CablesDBEntries;
        }

        /// <summary>
        /// One-sided version of the comparison: returns only the database cables whose
        /// source-to-destination key has no match among the drawing cables.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CablesCollection CablesInDBNotInDwg(CablesCollection CablesFromDB , CablesCollection CablesFromDrawing )
        {
                object s = "";
                string q;
                CablesCollection _CablesDBEntries = new CablesCollection();
                bool _Found = false;
                foreach (Cables _CableDB in CablesFromDB)
                {
                    //  Referencing to source and destination port in format syssource + pinsource + sysdest + pindest
                    s = _CableDB.SRCSys + _CableDB.SRCPin + _CableDB.DestSys + _CableDB.DestPin;
                    _Found = false;
                    foreach (Cables _CableDrw in CablesFromDrawing)
                    {
                        q = _CableDrw.SRCSys + _CableDrw.SRCPin + _CableDrw.DestSys + _CableDrw.DestPin;
                        // s is declared as object but holds a string, and Equals dispatches to
                        // string equality, so the keys are compared by value rather than by
                        // reference.
                        if (s.Equals(q))
                        {
                            _Found = true;
                            break;
                        }
                    }
                    if (!_Found)
                    {
                        _CablesDBEntries.AttachEntity(_CableDB);
                    }
                }
                return _CablesDBEntries;
        }

        /// <summary>
        /// Draws one straight two-vertex polyline per cable between its resolved source and
        /// destination points, optionally with the cable number at both ends, and returns a text
        /// listing the cables that could not be placed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string RatsNest(CablesCollection cablesCol, vdDocument VD, bool DisplayCableNos)
        {
            string IOList = string.Empty;
            gPoint SRC;
            gPoint DEst;
            vdPolyline _Polyline = new vdPolyline();
            Vertexes _Vertexes = new Vertexes();
            int CableCount = 0;

            vdText CTXT = new vdText();

            DrawCableFunctions _DrwCableFunctions = new DrawCableFunctions(this.workspace);
            string _AssocHandles = "";

            CableCount = 0;

            // The point lookup is filled for this document before any port is resolved through
            // IOPtFromList in the loop.
            this.FillPtsLookUp(VD, true);

            if (this.messageHandler != null)
            {
                this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Rats Nest", "Rendering Cables."));
            }
            // An empty collection only raises a message; the loop then does nothing and an empty
            // string is returned.
            if (cablesCol.Count == 0)
            {
                if (this.messageHandler != null)
                {
                    this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Rats Nest", "No Cables found in Drawing Sheet."));
                }
            }
     
            int iProgress = -1;

            foreach (Cables _Cabl in cablesCol)
            {
                if (bCancelCurrentOperation)
                {
                    break;
                }
                // Pending window messages are processed once per cable while the drawing is being
                // built.
                System.Windows.Forms.Application.DoEvents();
                if (progressHandler != null)
                {
                    // iProgress starts at -1 and is post-incremented, so with 3 cables the maximum
                    // is 2 and the values reported are -1, 0 and 1.
                    progressHandler(this, new ProgressEventArgs(cablesCol.Count - 1, iProgress++,string.Format(AldaVio.Translation.xlate.TR("Rendering Cable: {0}"), _Cabl.CableNo)));
                }
 
                // A source needs both system and pin; if either is empty the cable is logged as
                // "SRC UNDEF." and skipped, and the destination check below follows the same rule.
                if (!string.IsNullOrEmpty(_Cabl.SRCPin) && !string.IsNullOrEmpty(_Cabl.SRCSys))
                {
                    SRC = IOPtFromList(_Cabl.SRCSys, _Cabl.SRCPin, false, _Cabl.QualifiedSrcLocation);
                    if (SRC == null)
                    {
                        // Each unresolved port adds a new line such as "SYS1.PIN3 ", so a
                        // non-empty result always starts with a line break.
                        IOList += System.Environment.NewLine + _Cabl.SRCSys + "." + _Cabl.SRCPin + " ";
                        continue;
                    }
                }
                else
                {
                    IOList += System.Environment.NewLine + "SRC UNDEF.";
                    continue;
                }

                if (!string.IsNullOrEmpty(_Cabl.DestSys) && !string.IsNullOrEmpty(_Cabl.DestPin))
                {
                    // The third argument is false for the source lookup and true for the
                    // destination lookup.
                    DEst = IOPtFromList(_Cabl.DestSys, _Cabl.DestPin, true, _Cabl.QualifiedDestLocation);
                    if (DEst == null)
                    {
                        IOList += System.Environment.NewLine + _Cabl.DestSys + "." + _Cabl.DestPin + " ";
                        continue;
                    }
                }
                else
                {
                    IOList += System.Environment.NewLine + "DEST UNDEF.";
                    continue;
                }
                
                // DRAW 
                _Vertexes = new Vertexes();
                _Vertexes.Add(SRC);
                _Vertexes.Add(DEst);
                
                _Polyline = new vdPolyline();
                // The polyline is bound to the document and given its defaults before vertices,
                // XData and layers are applied and before it is added to the layout.
                _Polyline.SetUnRegisterDocument(VD);
                _Polyline.setDocumentDefaults();
                _Polyline.VertexList = _Vertexes;

                // The polyline is tagged with entity type CABLE and the cable's GUID, which is the
                // type that GetCablesFromDrawingUnChecked later looks for.
                XDataFunctions.SetWCXD(_Polyline, "CABLE", _Cabl.CableGUID.ToString(),"","","","","","",this.workspace.AppVersion);
                
                _Polyline.ToolTip = string.Format("Cable No.: {0} {1} {2} {3} {4}",
                    _Cabl.CableNo,
                    _Cabl.SRCSys,
                    _Cabl.SRCPin,
                    _Cabl.DestSys,
                    _Cabl.DestPin);

                var _DrawCableInfo = new DrawCableInfo();
                _DrawCableInfo.SignalType = _Cabl.SignalType;
                _DrawCableInfo.StartPoint = SRC;
                _DrawCableInfo.EndPoint = DEst;
                // The signal type and both end points are packed into the DrawCableInfo that
                // places the polyline on its signal base layer and that is stored in DBREF4 below.
                _DrwCableFunctions.SignalizeItem(_Polyline, _DrawCableInfo, this.workspace.ActiveDrawing, SignalLayers.BaseLayer);

                DrawCableFunctions.AddXProperty(VD, _Polyline, "SRC", SRC.ToString());
                VD.ActiveLayOut.Entities.AddItem(_Polyline);
                // The document is redrawn after every cable, so each cable appears as it is added.
                VD.Redraw(true);
                _Polyline.Invalidate();
                CableCount++;

                if (DisplayCableNos)
                {

                    // Two number texts are made: one at the source vertex, left-justified, and one
                    // at the destination vertex, right-justified, both top-justified and 0.25
                    // high, so each sits inward from its end.
                    CTXT = new vdText();
                    CTXT.SetUnRegisterDocument(VD);
                    CTXT.setDocumentDefaults();
                    CTXT.InsertionPoint = (gPoint)_Vertexes[0];
                    CTXT.Height = 0.25;
                    // Each text's XData stores the polyline handle, linking the label back to its
                    // cable.
                    XDataFunctions.SetWCXD(CTXT, "CABLE_NO_TEXT", "", "", "", "", _Polyline.Handle.ToStringValue(),"","",this.workspace.AppVersion);
                    CTXT.TextString = _Cabl.CableNo;
                    CTXT.HorJustify = VdConstHorJust.VdTextHorLeft;
                    CTXT.VerJustify = VdConstVerJust.VdTextVerTop;

                    VD.ActiveLayOut.Entities.AddItem(CTXT);
                    // This assignment uses = rather than +=, so the handle list starts fresh for
                    // each cable and ends as "startHandle,endHandle".
                    _AssocHandles = CTXT.Handle.ToStringValue() + ",";
                    _DrwCableFunctions.SignalizeItem(CTXT, _DrawCableInfo, this.workspace.ActiveDrawing, SignalLayers.CableNO );
                    CTXT.Invalidate();
                    CTXT = null;

                    CTXT = new vdText();
                    CTXT.SetUnRegisterDocument(VD);
                    CTXT.setDocumentDefaults();
                    CTXT.InsertionPoint = (gPoint)_Vertexes[1];
                    CTXT.TextString = _Cabl.CableNo;
                    XDataFunctions.SetWCXD(CTXT, "CABLE_NO_TEXT", "", "", "", "", _Polyline.Handle.ToStringValue(),"","",this.workspace.AppVersion);
            
                    CTXT.HorJustify = VdConstHorJust.VdTextHorRight;
                    CTXT.VerJustify = VdConstVerJust.VdTextVerTop;
                    CTXT.Height = 0.25;
                    CTXT.Invalidate();

                    _DrwCableFunctions.SignalizeItem(CTXT, _DrawCableInfo, this.workspace.ActiveDrawing, SignalLayers.CableNO);
                    VD.ActiveLayOut.Entities.AddItem(CTXT);
                    _AssocHandles = _AssocHandles + CTXT.Handle.ToStringValue() ;
                    CTXT = null;
                }

                // When cable numbers are not displayed, _AssocHandles is still the empty string it
                // was given at the start, so an empty association is written.
                XDataFunctions.SetWCASSOC(_Polyline, _AssocHandles);
                XDataFunctions.SetWCDB_REF_4(_Polyline, _DrawCableInfo.ToString()); // Needed for cable info such as direction and percentages (important for multi sheet cable updates).
    
                _Polyline = null;
            }

            // The cancel flag is cleared after the loop whether or not it stopped early, and the
            // cables already drawn stay in the layout.
            this.bCancelCurrentOperation = false;
            if (progressHandler != null)
            {
                progressHandler(this, new ProgressEventArgs(100, 0));
            }
            if (this.messageHandler != null)
            {

                this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Redraw Complete", ""));
            }

            // The returned text lists only skipped cables; drawn cables are not reported in it.
            return IOList;
        }
        
        /// <summary>
        /// Looks through the block's attributes in order and returns the first grip point of the
        /// first attribute whose value equals CP and whose tag contains the input or the output
        /// composite marker, chosen by IsInput.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public gPoint GetCPPointFromAttribTextString(string CP, vdInsert Insert, bool IsInput)
        {
            for (int iatt1 = 0; iatt1 <= Insert.Attributes.Count - 1; iatt1++)
            {
                if (IsInput)
                {
                    // The value must equal CP exactly, while the tag only has to contain the
                    // marker, so extra text in the tag is allowed.
                    if (Insert.Attributes[iatt1].ValueString == CP.ToString() && Insert.Attributes[iatt1].TagString.Contains(UserEntityTag.cATTRIBUTE_CP_INPUT_COMPOSITE))
                    {
                        return Insert.Attributes[iatt1].GetGripPoints()[0];
                    }
                }
                else
                {
                    if (Insert.Attributes[iatt1].ValueString == CP.ToString() && Insert.Attributes[iatt1].TagString.Contains(UserEntityTag.cATTRIBUTE_CP_OUTPUT_COMPOSITE))
                    {
                        return Insert.Attributes[iatt1].GetGripPoints()[0];
                    }
                }
            }
            // Reached when no attribute matches, including when the block has no attributes.
            return null;
        }
  }

}
