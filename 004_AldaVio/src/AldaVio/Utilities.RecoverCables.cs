/*
 * Brings cable polylines in a VectorDraw drawing back in line with cable records in the project
 * database. RecoverCablesFromDatabseIntoDrawing makes the MODEL layout active, fills a reusable
 * named selection with polylines and reads cable objects from the drawing through
 * GetCablesFromDrawing. For each cable whose six endpoint fields are all filled, it queries the
 * database for a record with the same endpoints and copies that record's number, GUID, length,
 * type, circuit and user fields onto the cable. Each matched cable then goes to one of the two
 * UpdateCableInDWG overloads. These find the polyline by handle, rewrite its label and auxiliary
 * text using settings parsed from its xdata, and store the GUID back into xdata. Progress and
 * status go out through handlers, and the shared bCancelCurrentOperation flag can stop the loop
 * between cables.
 */
using System;
using System.Linq;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile.DAL;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Returns false when the drawing yields no cable collection or the user cancels. Otherwise
        /// it returns true, even if no cable found a database match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RecoverCablesFromDatabseIntoDrawing(vdDocument VD)
        {
            AldaVio.ProjectFile.DAL.CablesCollection cables = null;

            VectorDraw.Professional.vdCollections.vdSelection selTexts = new VectorDraw.Professional.vdCollections.vdSelection();
            VectorDraw.Professional.vdObjects.vdFilterObject filter = new VectorDraw.Professional.vdObjects.vdFilterObject();

            VectorDraw.Professional.vdPrimaries.vdLayout lay = new VectorDraw.Professional.vdPrimaries.vdLayout();
            // The model layout is made active before the selection is filled and the handles are
            // looked up.
            lay = VD.LayOuts.FindName("MODEL");
            VD.ActiveLayOut = lay;

            #region Set filter by entity type to select only polylines
            filter.Types.AddItem("VdPolyline");
            #endregion

            // The named selection "tempSelText" is reused across calls. It is created only when
            // missing and then fetched again, so selTexts refers to the instance held in
            // VD.Selections.
            selTexts = VD.Selections.FindName("tempSelText");

            if (selTexts == null)
            {
                VD.Selections.Add("tempSelText");
                selTexts = VD.Selections.FindName("tempSelText");
            }

            // Fills the selection with every polyline that passes the type filter. Only the
            // single-core overload receives it.
            selTexts.FilterSelect(filter);

            cables = GetCablesFromDrawing(VD);

            if (cables == null)
                return false;

            // Progress is reported against a maximum of Count-1 with a zero-based counter. With 5
            // cables the events run (4,0) through (4,4).
            int current = 0;

            if (messageHandler != null)
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("", AldaVio.Translation.xlate.TR("Updating Cables...")));

            foreach (Cables cable in cables)
            {
                // Cancelling returns at once. Cables handled earlier keep their updates, and the
                // redraw and the final progress and message reset are skipped.
                if (bCancelCurrentOperation)            // if the user presses skip
                    return false;                       // kick back and bail...

                if (progressHandler != null)
                    progressHandler(this, new ProgressEventArgs(cables.Count - 1, current++));

                // A fresh collection for each cable gives each lookup its own query, so conditions
                // from an earlier cable are never carried over.
                CablesCollection coll = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                // With And as the conjunction, a database row has to match all six endpoint
                // conditions passed to Where.
                coll.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;

                // Make sure none of the pins referenced to are null, since we're looking for them::::
                if (!string.IsNullOrEmpty(cable.SRCSys)
                    && !string.IsNullOrEmpty(cable.SRCLoc)
                    && !string.IsNullOrEmpty(cable.SRCPin)
                    && !string.IsNullOrEmpty(cable.DestSys)
                    && !string.IsNullOrEmpty(cable.DestLoc)
                    && !string.IsNullOrEmpty(cable.DestPin))
                {
                    ///Start matching SRC to SRC, DEST to DEST, etc...
                    // Use version 7 location format? Then use SRC..QualifiedLocation works w/ this as well ::::
                    if (workspace.Settings.ProjectSettings.UseV7Locations)
                    {
                        // In the V7 location format, the stored source and destination locations
                        // are compared directly with the database columns.
                        coll.Query.Where(
                            coll.Query.SRCSys == cable.SRCSys,
                            coll.Query.SRCLoc == cable.SRCLoc,
                            coll.Query.SRCPin == cable.SRCPin,
                            coll.Query.DestSys == cable.DestSys,
                            coll.Query.DestLoc == cable.DestLoc,
                            coll.Query.DestPin == cable.DestPin);
                    }
                    // Using LegacyP8 Location Format, use QUalifiedLocation:::,
                    else
                    {
                        // In the legacy format, the database location columns are compared with
                        // the cable's qualified locations rather than its raw SRCLoc and DestLoc.
                        coll.Query.Where(
                            coll.Query.SRCSys == cable.SRCSys,
                            coll.Query.SRCLoc == cable.QualifiedSrcLocation,
                            coll.Query.SRCPin == cable.SRCPin,
                            coll.Query.DestSys == cable.DestSys,
                            coll.Query.DestLoc == cable.QualifiedDestLocation,
                            coll.Query.DestPin == cable.DestPin);
                    }


                    // Load returns true when at least one row matched. Only the first row is
                    // copied, even if several rows match.
                    if (coll.Query.Load())
                    {
                        cable.CableNo = coll[0].CableNo;
                        // DBRef and CableGUID both come from the same database GUID, one as a
                        // string and one in its native type.
                        cable.DBRef = coll[0].CableGUID.ToString();
                        cable.Length = coll[0].Length;
                        cable.CableTypeManu = coll[0].CableTypeManu;
                        cable.CableType = coll[0].CableType;
                        cable.CktNo = coll[0].CktNo;
                        cable.User1 = coll[0].User1;
                        cable.User2 = coll[0].User2;
                        cable.User3 = coll[0].User3;
                        cable.User4 = coll[0].User4;
                        cable.CableGUID = coll[0].CableGUID;

                        // A multicore cable carries text such as "<CORE_LIST>:2|5". Splitting on
                        // ':' gives "2|5", and splitting that on '|' gives start index 2 and end
                        // index 5. A non-numeric part makes Convert.ToInt32 throw a
                        // FormatException.
                        if (!string.IsNullOrEmpty(cable.CoreDataString) && cable.CoreDataString.StartsWith("<CORE_LIST>:"))
                        {
                            string[] tmp = cable.CoreDataString.Split(new char[] { ':' });
                            string[] tmp1 = tmp[1].Split(new char[] { '|' });
                            int idx1 = Convert.ToInt32(tmp1[0]);
                            int idx2 = Convert.ToInt32(tmp1[1]);
                            UpdateCableInDWG(VD, cable, idx1, idx2);
                        }
                        else
                        {
                            // Cables without a core list are labelled along their whole polyline.
                            UpdateCableInDWG(VD, cable, selTexts);
                        }
                    }
                }
            }
            // The drawing is redrawn once, after all cables have been processed, not once per
            // cable.
            VD.Redraw(false);

            // The final progress event and the empty message clear the progress and status
            // display.
            if (progressHandler != null)
                progressHandler(this, new ProgressEventArgs(100, 0));

            if (messageHandler != null)
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("", string.Empty));

            return true;
        }



        /// <summary>
        /// Single-core update. Returns false when the handle matches nothing, the entity is not a
        /// polyline, or the polyline has no WCDB_REF_4 xdata. Returns true once the label, aux text
        /// and GUID have been written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateCableInDWG(vdDocument VD, Cables cable, VectorDraw.Professional.vdCollections.vdSelection selTexts)
        {
            VectorDraw.Professional.vdFigures.vdPolyline pl = new VectorDraw.Professional.vdFigures.vdPolyline();
            VectorDraw.Professional.vdFigures.vdText txtEnt = new VectorDraw.Professional.vdFigures.vdText();

            // cable.Handle is the drawing handle read into the cable by GetCablesFromDrawing, and
            // it ties the database record back to its polyline.
            VectorDraw.Professional.vdObjects.vdHandle theHandle = new VectorDraw.Professional.vdObjects.vdHandle(cable.Handle);
            VectorDraw.Professional.vdPrimaries.vdFigure theEnt;

            theEnt = (VectorDraw.Professional.vdPrimaries.vdFigure)VD.FindFromHandle(theHandle, typeof(VectorDraw.Professional.vdPrimaries.vdFigure));

            if (theEnt == null)
                return false;

            if (!(theEnt is VectorDraw.Professional.vdFigures.vdPolyline))
                return false;

            pl = (VectorDraw.Professional.vdFigures.vdPolyline)theEnt;

            pl.ToolTip = string.Format(AldaVio.Translation.xlate.TR("Cable: {0}"), cable.CableNo);

            // The WCDB_REF_4 xdata holds the drawing settings that DrawCableInfo parses: which aux
            // variable to show, its format, and whether aux text is displayed.
            string xData = XDataFunctions.GetWCDB_REF_4(pl);

            if (string.IsNullOrEmpty(xData))
                return false;

            // The raw xdata string is echoed to the console.
            Console.WriteLine(xData);

            DrawCableInfo cableData = new DrawCableInfo(xData);

            DrawCableFunctions cut = new DrawCableFunctions(workspace);
            // The cable number label covers the whole polyline, from vertex 0 to the last vertex.
            cut.UpdateCableTextAt(VD, pl, cableData, cable.CableNo, 0, pl.VertexList.Count - 1);

            string auxValue = null;

            // AuxTextVar chooses which cable field feeds the aux text. Any value not listed leaves
            // auxValue null.
            switch (cableData.AuxTextVar)
            {
                case DrawCableInfo.AuxTextVariables.CircuitNumber:
                    // An empty circuit number gives empty aux text instead of a formatted empty
                    // value. With format "CKT {0}" and CktNo "12", the result is "CKT 12".
                    auxValue = string.IsNullOrEmpty(cable.CktNo) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.CktNo, null);
                    break;
                case DrawCableInfo.AuxTextVariables.IPAddress:
                    // The IP address case writes fixed text and reads nothing from the cable.
                    auxValue = "IP Addr";
                    break;
                case DrawCableInfo.AuxTextVariables.Length:
                    // Length has no emptiness check, so the format is applied every time.
                    auxValue = string.Format(cableData.AuxTextFormat, cable.Length, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User1:
                    auxValue = string.IsNullOrEmpty(cable.User1) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User1, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User2:
                    auxValue = string.IsNullOrEmpty(cable.User2) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User2, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User3:
                    auxValue = string.IsNullOrEmpty(cable.User3) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User3, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User4:
                    auxValue = string.IsNullOrEmpty(cable.User4) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User4, null);
                    break;
                case DrawCableInfo.AuxTextVariables.CableType:      // Get cable type from database::::
                    // The cable type case takes its format from the text box on the main form's
                    // cable control instead of from the xdata. In that format {0} is the
                    // manufacturer, {1} the type and {2} the length.
                    auxValue = string.Format(workspace.MainForm.drawCablesControl.txtAuxTextformat.Text,
                        cable.CableTypeManu, cable.CableType, cable.Length);
                    break;
                default:
                    break;
            }

            // Aux text is written only when the xdata enables it. auxValue may then be null or
            // empty.
            if (cableData.DisplayAuxText)
                cut.UpdateAuxCableTextAt(VD, pl, cableData, auxValue, 0, pl.VertexList.Count - 1);

            // Storing the GUID in WCDB_REF_1 links the polyline to its database record for later
            // lookups.
            XDataFunctions.SetWCDB_REF_1(pl, cable.CableGUID.ToString());

            return true;
        }
        
        /// <summary>
        /// Multicore update. It follows the same steps and returns false in the same cases as the
        /// single-core overload, but labels only the vertex range multiStartIndex to multiEndIndex
        /// taken from the core list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateCableInDWG(vdDocument VD, Cables cable, int multiStartIndex, int multiEndIndex)
        {
            VectorDraw.Professional.vdFigures.vdPolyline pl = new VectorDraw.Professional.vdFigures.vdPolyline();
            VectorDraw.Professional.vdFigures.vdText txtEnt = new VectorDraw.Professional.vdFigures.vdText();

            VectorDraw.Professional.vdObjects.vdHandle theHandle = new VectorDraw.Professional.vdObjects.vdHandle(cable.Handle);
            VectorDraw.Professional.vdPrimaries.vdFigure theEnt;

            theEnt = (VectorDraw.Professional.vdPrimaries.vdFigure)VD.FindFromHandle(theHandle, typeof(VectorDraw.Professional.vdPrimaries.vdFigure));

            if (theEnt == null)
                return false;

            if (!(theEnt is VectorDraw.Professional.vdFigures.vdPolyline))
                return false;

            pl = (VectorDraw.Professional.vdFigures.vdPolyline)theEnt;

            // The tooltip marks the polyline as multicore, so it can be told apart from
            // single-core cables.
            pl.ToolTip = string.Format(AldaVio.Translation.xlate.TR("Multicore Cable: {0}"), cable.CableNo);

            string xData = XDataFunctions.GetWCDB_REF_4(pl);

            if (string.IsNullOrEmpty(xData))
                return false;

            Console.WriteLine(xData);

            DrawCableInfo cableData = new DrawCableInfo(xData);

            DrawCableFunctions cut = new DrawCableFunctions(workspace);
            // Only the core's own vertex range is labelled, which lets several cores share one
            // polyline.
            cut.UpdateCableTextAt(VD, pl, cableData, cable.CableNo, multiStartIndex, multiEndIndex);

            string auxValue = null;

            switch (cableData.AuxTextVar)
            {
                case DrawCableInfo.AuxTextVariables.CircuitNumber:
                    auxValue = string.IsNullOrEmpty(cable.CktNo) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.CktNo, null);
                    break;
                case DrawCableInfo.AuxTextVariables.IPAddress:
                    auxValue = "IP Addr";
                    break;
                case DrawCableInfo.AuxTextVariables.Length:
                    auxValue = string.Format(cableData.AuxTextFormat, cable.Length, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User1:
                    auxValue = string.IsNullOrEmpty(cable.User1) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User1, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User2:
                    auxValue = string.IsNullOrEmpty(cable.User2) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User2, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User3:
                    auxValue = string.IsNullOrEmpty(cable.User3) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User3, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User4:
                    auxValue = string.IsNullOrEmpty(cable.User4) ?
                        string.Empty : string.Format(cableData.AuxTextFormat, cable.User4, null);
                    break;
                case DrawCableInfo.AuxTextVariables.CableType:      // Get cable type from database::::
                    auxValue = string.Format(workspace.MainForm.drawCablesControl.txtAuxTextformat.Text,
                        cable.CableTypeManu, cable.CableType, cable.Length);
                    break;
                default:
                    break;
            }

            // The aux text is written over the same vertex range as the cable number label.
            if (cableData.DisplayAuxText)
                cut.UpdateAuxCableTextAt(VD, pl, cableData, auxValue, multiStartIndex, multiEndIndex);

            // The GUID is written only by the core whose range starts at vertex 0. Cores that
            // start further along the polyline leave WCDB_REF_1 unchanged.
            if (multiStartIndex == 0)
                XDataFunctions.SetWCDB_REF_1(pl, cable.CableGUID.ToString());

            return true;
        }

    }
}
