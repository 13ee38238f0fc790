/*
 * Traces signal paths through the cable records of the current project database and draws them
 * into a VectorDraw document. A cable ends at a pin on a piece of equipment. The GetOtherEnd
 * methods look on that same equipment for a port on the opposite side whose pin name matches, or
 * failing that whose number matches, and return it with the cables that continue from it.
 * DrawCablesForward follows that chain downstream recursively, placing an interconnect symbol at
 * each far end and a cable polyline between the ports, while DrawCablesBackward draws one level
 * upstream. GetMaxBranchDepthDownstream walks the same chain without drawing to find the largest
 * fan-out. Each recursive walk keeps its visited-key set and depth counter in fields, and
 * recreates the set only when the depth is zero.
 */
using System;
using System.Collections.Generic;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Translation;
using System.IO;

namespace AldaVio
{
    /// <summary>
    /// Each method reads the project connection name, location settings and utilities from the
    /// workspace given to the constructor, and builds new collections per call.
    /// </summary>
    public class CircuitFinder
    {
        #region EVENTS

        /// <summary>
        /// Raised with the tag "SB" and a translated message before each cable in the drawing
        /// walks, so a listener can show progress. Nothing is raised when no handler is attached.
        /// </summary>
        public event AldaVio.Delegates.WCGenericEventHandler SBMessage;

        #endregion EVENTS

        #region VARIABLES

        private Workspace _ws;
        /// <summary>
        /// Largest number of cables found continuing from one pin during
        /// GetMaxBranchDepthDownstream. It starts at 1 and is only ever raised, never reset, so it
        /// spans all calls on this instance.
        /// </summary>
        private int _iMaxMeshCount = 1;
        /// <summary>
        /// Keys of cables already drawn in the current DrawCablesForward walk. Each key joins cable
        /// number, source system and pin, and destination system and pin with "|". The set is
        /// recreated only when _iForwardDepth is 0.
        /// </summary>
        private HashSet<string> _hsTracedForward = null;
        /// <summary>
        /// Recursion depth of DrawCablesForward; zero marks an outermost call, which starts a fresh
        /// visited set.
        /// </summary>
        private int _iForwardDepth = 0;
        /// <summary>
        /// Visited keys for GetMaxBranchDepthDownstream, built the same way as _hsTracedForward and
        /// recreated only when _iMeshDepth is 0.
        /// </summary>
        private HashSet<string> _hsTracedMesh = null;
        private int _iMeshDepth = 0;

        #endregion VARIABLES

        #region myMAIN

        public CircuitFinder(Workspace ws)
        {
            _ws = ws;  
        }
         
        /// <summary>
        /// Collects every character that IsNumeric accepts, in order, and returns them as a number
        /// only when they also appear together in the original text; otherwise returns 0. For
        /// "Out12" the digits form "12", found at index 3, giving 12. For "A1B2" they form "12",
        /// which does not occur in "A1B2", giving 0. Convert.ToInt16 throws OverflowException above
        /// 32767, and a null argument throws on Length.
        /// </summary>
        public int FindNumberInString(string sToTest)
        {
            string sReturn = "";
            // The initial -1 is overwritten on every path, so the result is either the parsed
            // number or 0.
            int iReturn = -1;

            // One-based loop; Substring(i - 1, 1) reads each single character.
            for (int i = 1; i <= sToTest.Length; i++)
            {
                if (vbReplacementFunctions.IsNumeric(sToTest.Substring(i - 1, 1)) == true)
                {
                    sReturn += sToTest.Substring(i - 1, 1);
                }
            }
            if (vbReplacementFunctions.IsNumeric(sReturn) == true)
            {
                // IndexOf returns -1 when the joined digits are not a contiguous run in the input,
                // so the +1 > 0 test passes only when the run is found at some position.
                if (sToTest.IndexOf(sReturn, 0) + 1 > 0)
                {
                    iReturn = Convert.ToInt16(sReturn);
                }
                else
                {
                    iReturn = 0;
                }
            }
            else
            {
                iReturn = 0;
            }
            return iReturn;
 
        }

        /// <summary>
        /// Given a port on a piece of equipment, finds a cable arriving at that same equipment with
        /// the same signal type whose destination pin matches the port name, first
        /// case-insensitively and then by the number inside the name. Returns that input port,
        /// bound to the caller's system record, and sets colOut to every cable ending at that pin
        /// with that signal type, or null when none load. Returns null with colOut null when no
        /// cable arrives or no pin matches. Example: "Out 3" with no exact match pairs with "In 3".
        /// </summary>
        private PortDescriptionInfo GetOtherEndBackward(PortDescriptionInfo prvPDISrc,out CablesCollection colOut)
        {
            PortDescriptionInfo pdiReturn = new PortDescriptionInfo();
            CablesCollection colCbls = new CablesCollection();
            colCbls.es.Connection.Name = _ws.CurrentProjectConnection.Name;
            colCbls.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;
            // All cables whose destination is this equipment and whose signal type equals the
            // port's; the And conjunction requires both.
            colCbls.Query.Where(colCbls.Query.DestSys == prvPDISrc.SystemRecord.Sysname, colCbls.Query.SignalType == prvPDISrc.Type);

            if (colCbls.Query.Load() == false)
            {
                colOut = null;
                return null;
            }

            foreach (Cables c in colCbls)
            {
                if ((c.DestPin).ToLower() == prvPDISrc.Name.ToLower())
                {
                    pdiReturn.Name = c.DestPin;
                    pdiReturn.Type = c.SignalType;
                    pdiReturn.Conn = c.DestConn;
                    pdiReturn.SystemRecord = prvPDISrc.SystemRecord;
                    break;
                }
            }
            // SystemRecord is set only when a pin matched, so it doubles as the found flag. The
            // number fallback runs only for names holding a positive number; names whose digits
            // give 0 never match this way.
            if (pdiReturn.SystemRecord == null)
            {
                int iNum = FindNumberInString(prvPDISrc.Name);
                if (iNum > 0)
                {
                    foreach (Cables c in colCbls)
                    {
                        if (iNum == FindNumberInString(c.DestPin))
                        {
                            pdiReturn.Name = c.DestPin;
                            pdiReturn.Type = c.SignalType;
                            pdiReturn.Conn = c.DestConn;
                            pdiReturn.SystemRecord = prvPDISrc.SystemRecord;
                            break;
                        }
                    }
                }
            }

            if (pdiReturn.SystemRecord != null)
            {
                // A second query gathers the cables ending at the matched pin, which are the next
                // ones to follow upstream.
                CablesCollection colCblNext = new CablesCollection();
                colCblNext.es.Connection.Name = _ws.CurrentProjectConnection.Name;
                colCblNext.Query.Where(colCblNext.Query.DestSys == pdiReturn.SystemRecord.Sysname,
                    colCblNext.Query.DestPin == pdiReturn.Name,
                    colCblNext.Query.SignalType == prvPDISrc.Type
                    );
                if (colCblNext.Query.Load() == true)
                {
                    colOut = colCblNext;
                }
                else
                {
                    colOut = null;
                }
                return pdiReturn;
            }

            colOut = null;
            return null;
        }

        /// <summary>
        /// Mirror of the backward search on the source side. Finds a cable leaving the port's own
        /// equipment with the same signal type whose source pin matches the port name,
        /// case-insensitively or by embedded number. Returns that output port with colOut set to
        /// all cables leaving it, or to null when none load. Returns null with colOut null when no
        /// such cable or pin exists.
        /// </summary>
        private PortDescriptionInfo GetOtherEndForward(PortDescriptionInfo prvPDISrc, out CablesCollection colOut)
        {
            PortDescriptionInfo pdiReturn = new PortDescriptionInfo();
            CablesCollection colCbls = new CablesCollection();
            colCbls.es.Connection.Name = _ws.CurrentProjectConnection.Name;
            colCbls.Query.es.DefaultConjunction= EntitySpaces.DynamicQuery.esConjunction.And;
            // All cables leaving this equipment with the port's signal type; the And conjunction
            // requires both conditions.
            colCbls.Query.Where(colCbls.Query.SRCSys == prvPDISrc.SystemRecord.Sysname, colCbls.Query.SignalType == prvPDISrc.Type );

            if (colCbls.Query.Load() == false)
            {
                colOut = null;
                return null;
            }

            foreach (Cables c in colCbls)
            {
                if ((c.SRCPin).ToLower() == prvPDISrc.Name.ToLower())
                {
                    pdiReturn.Name = c.SRCPin;
                    pdiReturn.Type = c.SignalType;
                    pdiReturn.Conn = c.SRCConn;
                    pdiReturn.SystemRecord = prvPDISrc.SystemRecord;
                    break;
                }
            }
            if (pdiReturn.SystemRecord == null)
            {
                int iNum = FindNumberInString(prvPDISrc.Name);
                if (iNum > 0)
                {
                    foreach (Cables c in colCbls)
                    {
                        if (iNum == FindNumberInString(c.SRCPin))
                        {
                            pdiReturn.Name = c.SRCPin;
                            pdiReturn.Type = c.SignalType;
                            pdiReturn.Conn = c.SRCConn;
                            pdiReturn.SystemRecord = prvPDISrc.SystemRecord;
                            break;
                        }
                    }
                }
            }

            if (pdiReturn.SystemRecord != null)
            {
                // Cables leaving the matched output pin; these continue the trace downstream.
                CablesCollection colCblNext = new CablesCollection();
                colCblNext.es.Connection.Name = _ws.CurrentProjectConnection.Name;
                colCblNext.Query.Where(colCblNext.Query.SRCSys == pdiReturn.SystemRecord.Sysname,
                    colCblNext.Query.SRCPin == pdiReturn.Name,
                    colCblNext.Query.SignalType == prvPDISrc.Type
                    );
                if (colCblNext.Query.Load() == true)
                {
                    colOut = colCblNext;
                }
                else
                {
                    colOut = null;
                }
                return pdiReturn;
            }

            colOut = null;
            return null;
        }

        public void FollowCables(PortDescriptionInfo pdiStart)
        {
            CablesCollection colCables = new CablesCollection();
            colCables.es.Connection.Name = _ws.CurrentProjectConnection.Name;
            colCables.Query.Where(colCables.Query.SRCSys == pdiStart.SystemRecord.Sysname,
                colCables.Query.SignalType == pdiStart.Type);
            colCables.Query.Load();
        }

        /// <summary>
        /// Resolves the destination end of cable c to a port on its equipment, looked up by system
        /// name alone with the first match taken, and returns it. MatchThatFollows receives the
        /// output port on the same equipment that passes the signal on, and CablesToFollow the
        /// cables leaving it; both are null when no pass-through is found. Throws when the
        /// destination system is not in the systems table.
        /// </summary>
        public PortDescriptionInfo GetOtherEndForward(Cables c, out PortDescriptionInfo MatchThatFollows, out CablesCollection CablesToFollow)
        {
            SystemsCollection colSys = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);

            // The full systems table is loaded before FindBySysName searches it.
            colSys.LoadAll();



            SystemsCollection colt = colSys.FindBySysName((string)c.DestSys);
            if (colt == null || colt.Count == 0)
            {
                throw new System.Exception("Could not find destination equipment within the cable BOM");
            }

            Systems sys = colt[0];
            PortDescriptionInfo pdiOrg = new PortDescriptionInfo((string)c.DestPin, (string)c.SignalType, (string)c.DestConn, sys);
            CablesCollection colOtherCbls = null;
            PortDescriptionInfo pdiOther = GetOtherEndForward(pdiOrg, out colOtherCbls);
            MatchThatFollows = pdiOther;
            CablesToFollow = colOtherCbls;

            return pdiOrg;
        }

        /// <summary>
        /// Resolves the source end of cable c the same way and returns that output port.
        /// MatchThatFollows is set to the matching input on the same equipment and CablesToFollow
        /// to the cables feeding it. Unlike the forward version, a missing source system returns
        /// null for the result and both outputs instead of throwing.
        /// </summary>
        private PortDescriptionInfo GetOtherEndBackward(Cables c, out PortDescriptionInfo MatchThatFollows, out CablesCollection CablesToFollow)
        {
            SystemsCollection colSys = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);

            colSys.LoadAll();



            SystemsCollection colt = colSys.FindBySysName((string)c.SRCSys);
            if (colt == null || colt.Count == 0)
            {
                MatchThatFollows = null;
                CablesToFollow = null;
                return null;
            }

            Systems sys = colt[0];
            PortDescriptionInfo pdiOrg = new PortDescriptionInfo((string)c.SRCPin, (string)c.SignalType, (string)c.SRCConn, sys);
            CablesCollection colOtherCbls = null;
            PortDescriptionInfo pdiOther = GetOtherEndBackward(pdiOrg, out colOtherCbls);
            MatchThatFollows = pdiOther;
            CablesToFollow = colOtherCbls;

            return pdiOrg;
        }

        #endregion myMAIN

        #region myTEST

        internal int GetDefaultDepth()
        {

            return 1;
        }

        /// <summary>
        /// Draws every cable in col from its source port to its destination port, inserting an
        /// interconnect symbol beside the destination unless it is already drawn. It then recurses
        /// into the cables that leave the destination equipment's matching output. Cables whose
        /// source port has no output point in the document are skipped. A cable already in the
        /// visited set is skipped, so loops in the wiring end the recursion. Any RecursionMode
        /// except None recurses. Always returns 0.
        /// </summary>
        internal int DrawCablesForward(CablesCollection col, vdDocument doc, string sIOB_Binding, Utilities.SnapshotRecursionModes RecursionMode)
        {
            // Only the outermost call builds the set; nested calls share it.
            if (_iForwardDepth == 0)
            {
                _hsTracedForward = new HashSet<string>();
            }
            foreach (Cables c in col)
            {
                if (_hsTracedForward.Add(c.CableNo + "|" + c.SRCSys + "|" + c.SRCPin + "|" + c.DestSys + "|" + c.DestPin) == false)
                {
                    continue;
                }
                // Lets the UI process pending messages between cables during a long trace.
                System.Windows.Forms.Application.DoEvents();

                if (SBMessage != null)
                    SBMessage(this, new Delegates.WCGenericEventArgs("SB", string.Format(AldaVio.Translation.xlate.TR("Processing connections for cable {0}"), c.CableNo)));

                SystemsCollection colSys = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);

                colSys.LoadAll();
                string sLoc = null;
                // With UseV7Locations the stored location is used whole; otherwise only its
                // location part is compared.
                if (_ws.Settings.ProjectSettings.UseV7Locations)
                {
                    sLoc = c.SRCLoc;
                }
                else
                {
                    sLoc = _ws.Utilities.ParseLocationPart(c.SRCLoc, Utilities.LocationParts.Location);
                }
                // The source system is matched by name and location together, so equipment with
                // one name in two locations stays apart. A miss throws.
                Systems sys = colSys.FindSysNameLocationPair(c.SRCSys, sLoc);
                if (sys == null)
                {
                    throw new System.Exception(string.Format("Missing system found while trying to trace a cable: {0}@{1}", (string)c.SRCSys, (string)c.SRCLoc));
                }

                PortDescriptionInfo pdiOrg = new PortDescriptionInfo((string)c.SRCPin, (string)c.SignalType, (string)c.SRCConn, sys);

                PortDescriptionInfo pdiOther = null;
                CablesCollection colOtherCbls = null;
                // pdiForward is the destination port of c, pdiOther the output on that equipment
                // that continues the signal, and colOtherCbls the cables leaving it.
                PortDescriptionInfo pdiForward = GetOtherEndForward(c, out pdiOther, out colOtherCbls);

                // false asks for the port's output-side point.
                gPoint pt = GetPortPoint(pdiOrg, doc, false);
                if (pt == null)
                {
                    continue;
                }

                // The symbol goes 6 drawing units right of the source point, on a copy so pt
                // itself stays put, then moves down until no attribute value lies there.
                gPoint pt2 = (gPoint)pt.Clone();
                pt2.x = pt2.x+ 6;
                pt2 = GetPtSnapClear(pt2, doc);
                InsertSymbolIfNeeded(pdiForward, pdiOther, pt2, sIOB_Binding, doc, true);

                DrawInterConnect(c, pdiOrg, pdiForward, doc);
                if (pdiOther != null)
                {
                    if (colOtherCbls != null && RecursionMode != Utilities.SnapshotRecursionModes.None)
                    {
                        // The depth is restored in finally, so an exception from a nested call
                        // still leaves the counter at zero. The next outermost call then rebuilds
                        // the visited set.
                        _iForwardDepth++;
                        try
                        {
                            DrawCablesForward(colOtherCbls, doc, sIOB_Binding, RecursionMode);
                        }
                        finally
                        {
                            _iForwardDepth--;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Moves pt down one unit at a time until HasValueAtPoint finds nothing there. gPoint is a
        /// reference type and each recursive call changes the same object, so the returned point
        /// carries the final position. Example: values at y 10 and 9 leave pt at y 8.
        /// </summary>
        private VectorDraw.Geometry.gPoint GetPtSnapClear(VectorDraw.Geometry.gPoint pt, vdDocument doc)
        {
            if (AttributeSelection.AttributeLookup.HasValueAtPoint(doc, pt) == true)
            {
                pt.y = pt.y - 1;
                GetPtSnapClear(pt, doc); 
            }
            return pt;
        }

        /// <summary>
        /// Draws cable c with DrawCableFunctions as a polyline from pdiA's output point to pdiB's
        /// input point. The cable number is drawn at text height 25, and the signal type is taken
        /// from pdiA. Does nothing when either point is absent from the document or no polyline
        /// comes back. Otherwise adds the polyline to the active layout and invalidates it so it
        /// repaints.
        /// </summary>
        private void DrawInterConnect(Cables c, PortDescriptionInfo pdiA, PortDescriptionInfo pdiB, vdDocument doc)
        {
            DrawCableInfo dci = new DrawCableInfo();
            dci.StartPoint = GetPortPoint(pdiA, doc, false);

            if (dci.StartPoint == null)
            {
                return;
            }

            dci.EndPoint = GetPortPoint(pdiB, doc, true);

            if (dci.EndPoint == null)
            {
                return;
            }

            dci.SignalType = pdiA.Type;
            dci.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
            dci.CableTextHeight = 25;

            DrawCableFunctions dcf = new DrawCableFunctions(_ws);

            vdPolyline obj = dcf.DrawCableEx(c.CableNo, dci, null, null, doc);

            if (obj == null)
            {
                return;
            }

            doc.ActiveLayOut.Entities.AddItem(obj);

            obj.Invalidate();
        }

        /// <summary>
        /// True when the port already has a point on the requested side in the document.
        /// </summary>
        private bool DoesMatchInclude(PortDescriptionInfo prt, vdDocument doc, bool isInput)
        {
            gPoint pt = GetPortPoint(prt, doc, isInput);

            return (pt!=null);
        }

        /// <summary>
        /// Rebuilds the document's IO point lookup on every call. The key is the side flag's text
        /// ("True" or "False") followed by system name, qualified location and pin name, with no
        /// separator. An input pin "IN1" on "AMP" at "RACK" gives "TrueAMPRACKIN1". Returns the
        /// position only when the name is not empty and the stored entry's name and side equal the
        /// port's, with names compared case-sensitively; otherwise returns null.
        /// </summary>
        private VectorDraw.Geometry.gPoint GetPortPoint(PortDescriptionInfo prt, vdDocument doc, bool isInput)
        {
            Utilities ut = new Utilities(_ws);
            Dictionary<string, IoPoint> ptsLookUp = ut.FillPtsLookUp(doc);

            string sKeyStart = isInput.ToString() +
                prt.SystemRecord.Sysname + prt.SystemRecord.QualifiedLocation + prt.Name;
            System.Console.WriteLine(sKeyStart);

            if (ptsLookUp.ContainsKey(sKeyStart))
            {
                IoPoint iop = ptsLookUp[sKeyStart];
                if (string.IsNullOrEmpty(prt.Name))
                {
                    return null;
                }
                if (iop.sName == prt.Name && iop.IsInput == isInput)
                {
                    return iop.Position;
                }
            }

            return null;
        }

        /// <summary>
        /// Places one interconnect symbol for pdiOrg at pt unless the port already has a point on
        /// the isInput side. The block is named after sIOB_Binding's file name without extension
        /// and is loaded from that file only when the document lacks it. A missing file throws
        /// FileNotFoundException, and a failed load throws too. pdiOrg fills its own side's
        /// attributes, and pdiMatch fills the opposite side's label, pin, signal type and
        /// connector, which are emptied when it is null.
        /// </summary>
        private void InsertSymbolIfNeeded(PortDescriptionInfo pdiOrg, PortDescriptionInfo pdiMatch, VectorDraw.Geometry.gPoint pt, string sIOB_Binding, vdDocument doc, bool isInput)
        {
            // The existing-symbol check looks for a point on the side that isInput selects.
            if (DoesMatchInclude(pdiOrg, doc, isInput) == true)
            {
                return;
            }

            Utilities ut = new Utilities(_ws);

            // Example: a path ending in InterConnectIOBinding.wcib looks up the block
            // InterConnectIOBinding.
            string sBlocksPath = System.IO.Path.GetFileNameWithoutExtension(sIOB_Binding);
            VectorDraw.Professional.vdPrimaries.vdBlock blks = doc.Blocks.FindName(sBlocksPath);
            if (blks == null)
            {
                if (System.IO.File.Exists(sIOB_Binding) == true)
                {
                    blks = doc.Blocks.AddFromFile(sIOB_Binding, true);

                    if (blks == null)
                    {
                        throw new System.NullReferenceException("Failed to add symbol file from path.  Something went wrong with the vectordraw component.");
                    }
                }
                else
                {
                    throw new FileNotFoundException("Missing a file necessary to draw all cables: Meta/Labels/InterConnectIOBinding.wcib does not exist at file location: " + sIOB_Binding);
   
                }
            }
            else
            {
                blks = null;
            }

            // Inserts the block at pt with scale 1 on both axes and no rotation.
            doc.CommandAction.CmdInsert(sBlocksPath, pt, (double)1, (double)1, (double)0);

            // The inserted symbol is taken as the last entity of the active layout and placed
            // alone in the "SNAPSHOT" selection.
            vdSelection s = doc.Selections.FindName("SNAPSHOT");

            if (s == null)
            {
                s = doc.Selections.Add("SNAPSHOT");
            }

            s.RemoveAll();
            vdFigure figNew = doc.ActiveLayOut.Entities[doc.ActiveLayOut.Entities.Count - 1];
            s.AddItem(figNew, true, vdSelection.AddItemCheck.Nochecking);
            vdInsert ins = null;
            if (s[0] is vdInsert)
            {
                ins = (vdInsert)s[0];
            }

            // When InsertBasePointSide reports 0 for an output-side symbol, the symbol is moved
            // from its first attribute point to its insertion point, so that attribute lands where
            // the block was inserted. Without a first attribute point the method returns before
            // any attributes are set.
            if (DrawCableFunctions.InsertBasePointSide(ins) == 0)
            {
                if (isInput == false)
                {
                    vdInsert ins2 = (vdInsert)s[0];

                    gPoint pt2 = AttributeLocating.AttributePointLocator.GetFirstAttributePoint(ins2);

                    if (pt2 == null)
                    {
                        return;
                    }

                    doc.CommandAction.CmdMove(s, pt2, ins2.InsertionPoint);
                }
            }

            if (ins == null)
            {
                throw new System.NullReferenceException("Failed to close the s.Select function on VectorDraw's select method appropriatley.");
            }

            if (isInput == true)
            {
                ut.SafeSetAttributeValue(ins, "INPUTSYS", pdiOrg.SystemRecord.Sysname);
                ut.SafeSetAttributeValue(ins, "INPUTLOC", pdiOrg.SystemRecord.QualifiedLocation);
                // The label is the pin name, the signal type in parentheses, then the connector,
                // such as "IN1 ( VIDEO ) BNC".
                ut.SafeSetAttributeValue(ins, "INPUTLABEL", (string)pdiOrg.Name + " ( " + (string)pdiOrg.Type +
                " ) " + pdiOrg.Conn + "");
                ut.SafeSetAttributeValue(ins, "INPUTLOCALIAS", (string)pdiOrg.SystemRecord.Alias);
                ut.SafeSetAttributeValue(ins, "INPUTPIN", (string)pdiOrg.Name);
                ut.SafeSetAttributeValue(ins, "INPUTSIGTYPE", (string)pdiOrg.Type);
                ut.SafeSetAttributeValue(ins, "INPUTCONN", (string)pdiOrg.Conn);
                ut.SafeSetAttributeValue(ins, "INPUTMFG", (string)pdiOrg.SystemRecord.Manufacturer);
                ut.SafeSetAttributeValue(ins, "INPUTPARTNO", (string)pdiOrg.SystemRecord.EquipmentName);
                ins.ToolTip = pdiOrg.SystemRecord.Sysname;
                if (pdiMatch != null)
                {

                    ut.SafeSetAttributeValue(ins, "OUTPUTLABEL", (string)pdiMatch.Name + " ( " + (string)pdiMatch.Type +
                        " ) " + pdiMatch.Conn);
                    ut.SafeSetAttributeValue(ins, "OUTPUTPIN", (string)pdiMatch.Name);
                    ut.SafeSetAttributeValue(ins, "OUTPUTSIGTYPE", pdiMatch.Type);
                    ut.SafeSetAttributeValue(ins, "OUTPUTCONN", pdiMatch.Conn);
                }
                else
                {
                    ut.SafeSetAttributeValue(ins, "OUTPUTLABEL", string.Empty);
                    ut.SafeSetAttributeValue(ins, "OUTPUTPIN", string.Empty);
                    ut.SafeSetAttributeValue(ins, "OUTPUTSIGTYPE", string.Empty);
                    ut.SafeSetAttributeValue(ins, "OUTPUTCONN", string.Empty);
                }
            }
            else
            {
                ut.SafeSetAttributeValue(ins, "OUTPUTSYS", pdiOrg.SystemRecord.Sysname);
                ut.SafeSetAttributeValue(ins, "OUTPUTLOC", pdiOrg.SystemRecord.QualifiedLocation);
                ut.SafeSetAttributeValue(ins, "OUTPUTLABEL", (string)pdiOrg.Name + " ( " + (string)pdiOrg.Type +
                " ) " + pdiOrg.Conn + "");
                ut.SafeSetAttributeValue(ins, "OUTPUTLOCALIAS", (string)pdiOrg.SystemRecord.Alias);
                ut.SafeSetAttributeValue(ins, "OUTPUTPIN", (string)pdiOrg.Name);
                ut.SafeSetAttributeValue(ins, "OUTPUTSIGTYPE", (string)pdiOrg.Type);
                ut.SafeSetAttributeValue(ins, "OUTPUTCONN", (string)pdiOrg.Conn);
                ut.SafeSetAttributeValue(ins, "OUTPUTMFG", (string)pdiOrg.SystemRecord.Manufacturer);
                ut.SafeSetAttributeValue(ins, "OUTPUTPARTNO", (string)pdiOrg.SystemRecord.EquipmentName);
                ins.ToolTip = pdiOrg.SystemRecord.Sysname;
                if (pdiMatch != null)
                {
                    
                    ut.SafeSetAttributeValue(ins, "INPUTLABEL", (string)pdiMatch.Name + " ( " + (string)pdiMatch.Type +
                        " ) " + pdiMatch.Conn);
                    ut.SafeSetAttributeValue(ins, "INPUTPIN", (string)pdiMatch.Name);
                    ut.SafeSetAttributeValue(ins, "INPUTSIGTYPE", pdiMatch.Type);
                    ut.SafeSetAttributeValue(ins, "INPUTCONN", pdiMatch.Conn);
                }
                else
                {
                    ut.SafeSetAttributeValue(ins, "INPUTLABEL", string.Empty);
                    ut.SafeSetAttributeValue(ins, "INPUTPIN", string.Empty);
                    ut.SafeSetAttributeValue(ins, "INPUTSIGTYPE", string.Empty);
                    ut.SafeSetAttributeValue(ins, "INPUTCONN", string.Empty);
                }
            }

            // Repaints the symbol and stores the equipment's database reference on it as extended
            // data.
            ins.Invalidate();

            XDataFunctions.SetWCDB_REF_1(ins, pdiOrg.SystemRecord.DBRef);
        }

        /// <summary>
        /// Draws each cable in colToTest from its source port to its destination port, one level
        /// only, with an output-side interconnect symbol 6 units left of the destination's input
        /// point. The destination system is resolved by name and location as in the forward walk,
        /// and a miss throws. A cable whose source system is unknown, or whose destination has no
        /// input point in the document, is skipped. Always returns 0.
        /// </summary>
        internal int DrawCablesBackward(CablesCollection colToTest, vdDocument doc, string sIOB_Binding, Utilities.SnapshotRecursionModes RecursionMode)
        {
            foreach (Cables c in colToTest)
            {
                System.Windows.Forms.Application.DoEvents();
                if (SBMessage != null)
                    SBMessage(this, new Delegates.WCGenericEventArgs("SB", string.Format(AldaVio.Translation.xlate.TR("Processing connections for cable {0}"), c.CableNo)));

                SystemsCollection colSys = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);

                colSys.LoadAll();
                String sLoc = null;
                if (_ws.Settings.ProjectSettings.UseV7Locations)
                {
                    sLoc = c.DestLoc;
                }
                else
                {
                    sLoc = _ws.Utilities.ParseLocationPart(c.DestLoc, Utilities.LocationParts.Location);
                }
                Systems sys = colSys.FindSysNameLocationPair(c.DestSys, sLoc); 
                if (sys == null)
                {
                    throw new System.Exception(string.Format("Missing system found while trying to trace a cable: {0}@{1}", (string)c.DestSys, (string)c.DestLoc));
                }

                PortDescriptionInfo pdiOrg = new PortDescriptionInfo((string)c.DestPin, (string)c.SignalType, (string)c.DestConn, sys);



                PortDescriptionInfo pdiOther = null;
                CablesCollection colOtherCbls = null;
                // pdiForward here is the source port of c; pdiOther is the input on that equipment
                // that feeds it.
                PortDescriptionInfo pdiForward = GetOtherEndBackward(c, out pdiOther, out colOtherCbls);

                if (pdiForward != null)
                {
                    gPoint pt = GetPortPoint(pdiOrg, doc, true);
                    if (pt == null)
                    {
                        continue;
                    }

                    gPoint pt2 = (gPoint)pt.Clone();
                    // No snapping is applied on this side; the point 6 units left is used as it
                    // stands.
                    pt2.x = pt2.x-6;
                    InsertSymbolIfNeeded(pdiForward, pdiOther, pt2, sIOB_Binding, doc, false);

                    DrawInterConnect(c, pdiForward, pdiOrg, doc);
                }
            }

            return 0;
        }

        /// <summary>
        /// Walks the same downstream chain as DrawCablesForward without drawing. Returns the
        /// largest number of cables found leaving any pass-through output, kept in _iMaxMeshCount.
        /// Example: a pin continuing into 3 cables, one of which reaches a pin continuing into 2,
        /// gives 3. The visited set stops loops, and the depth counter is restored in finally as in
        /// the drawing walk. Throws when a source or destination system is missing.
        /// </summary>
        public int GetMaxBranchDepthDownstream(CablesCollection col)
        {
            if (_iMeshDepth == 0)
            {
                _hsTracedMesh = new HashSet<string>();
            }
            foreach (Cables c in col)
            {
                if (_hsTracedMesh.Add(c.CableNo + "|" + c.SRCSys + "|" + c.SRCPin + "|" + c.DestSys + "|" + c.DestPin) == false)
                {
                    continue;
                }
                SystemsCollection colSys = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);

                colSys.LoadAll();

                // The source system is matched by name alone, and the first match is taken.
                SystemsCollection colNow = colSys.FindBySysName((string)c.SRCSys);

                if (colNow.Count == 0)
                {
                    throw new System.Exception("Missing system found while trying to trace a cable");
                }
                Systems sys = colNow[0];

                PortDescriptionInfo pdiOrg = new PortDescriptionInfo((string)c.SRCPin, (string)c.SignalType, (string)c.SRCConn, sys);

                PortDescriptionInfo pdiOther = null;
                CablesCollection colOtherCbls = null;
                PortDescriptionInfo pdiForward = GetOtherEndForward(c, out pdiOther, out colOtherCbls);

                if (pdiForward != null)
                {
                    if (pdiOther != null )
                    {
                        if (colOtherCbls != null)
                        {
                            // Only the count of cables leaving one pin is compared, not how deep
                            // the chain goes.
                            if (colOtherCbls.Count > _iMaxMeshCount)
                            {
                                _iMaxMeshCount = colOtherCbls.Count;
                            }
                            _iMeshDepth++;
                            try
                            {
                                GetMaxBranchDepthDownstream(colOtherCbls);
                            }
                            finally
                            {
                                _iMeshDepth--;
                            }
                        }

                       
                    }
                }
            }
            return _iMaxMeshCount;
        }



        #endregion myTEST

        /// <summary>
        /// Returns the downstream maximum computed from colCables2.
        /// </summary>
        internal int GetBranchDepth(CablesCollection colCables1, CablesCollection colCables2)
        {
            int iReturn = GetMaxBranchDepthDownstream(colCables2);

            return iReturn;
        }


    }
}
