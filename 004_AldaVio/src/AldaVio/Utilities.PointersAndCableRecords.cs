/*
 * Retargets drawing-name references stored in block attributes across the project's drawings, and
 * builds cable records from polylines drawn around a block insert.
 * ReReferencePointersInAllDrawings walks the project's drawing records and edits either the live
 * document of an open drawing window or a copy loaded from disk. It hands each document to
 * ReReferencePointersInOneDrawing, which uses GetPointersFromDrawing to find candidate inserts by
 * their XData and then rewrites the matching attributes. GetwcCablesListFromInsert selects
 * polylines in a padded window around an insert, resolves a port at each end, and turns each
 * polyline into a record through CreateCableFromSD, which fills the source and destination fields
 * and looks up the cable type from the signal type. The methods share the class's workspace,
 * messageHandler, xlate and bCancelCurrentOperation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Generics;
using vdxFcnv;
using VectorDraw.Professional.Components;
using EntitySpaces.Interfaces;
using System.Management;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.DynamicQuery;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Returns a report with one line per event, empty when nothing changed and nothing failed.
        /// Drawings open in a frmDraw window are edited in place and saved with SaveAs. Drawings
        /// that exist only on disk are loaded into a hidden document and saved through
        /// DocumentSaver. A drawing is saved only when at least one pointer changed, and a failure
        /// on one drawing never stops the loop.
        /// </summary>
        public string ReReferencePointersInAllDrawings(string SourceDWGName, string DestDWGName)
        {
            StringBuilder sb = new StringBuilder();

            AldaVio.ProjectFile.DAL.DrawingsCollection drwCol = new AldaVio.ProjectFile.DAL.DrawingsCollection();
            drwCol.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            drwCol.LoadAll();

            // One component serves every closed drawing; each OpenDwg call loads the next file
            // into its Document.
            vdDocumentComponent vd = new vdDocumentComponent();

            frmDraw frm = null;
            int ret;

            // Used only to decide whether the MDI children need searching for a live window of the
            // drawing.
            List<AldaVio.ProjectFile.DAL.Drawings> openDrawings = GetOpenDrawingsList(workspace);

            if (drwCol.Count > 0)
            {
                foreach (AldaVio.ProjectFile.DAL.Drawings drw in drwCol)
                {
                    // Reset for each drawing so that a window found for an earlier drawing is
                    // never reused.
                    frm = null;
                    if (!string.IsNullOrEmpty(drw.DrawingPath))
                    {
                        ret = 0; 

                        if (openDrawings.Contains(drw))
                        {
                            
                            // Matches on the active document's full path, ignoring case; if no
                            // child matches, frm stays null and the drawing falls through to the
                            // on-disk branch.
                            foreach (Form frmChild in workspace.MainForm.MdiChildren)
                            {
                                if(frmChild is frmDraw)
                                {
                                    frm = (frmDraw) frmChild;
                                    if (frm.vdScrollableControl1.BaseControl.ActiveDocument.FileName.ToLower() == drw.DrawingPath.ToLower())
                                        break;
                                    // Cleared so that the last frmDraw inspected is not kept when
                                    // its path differs.
                                    frm = null;
                                }
                            }
                        }


                        if (frm != null)
                        {
                            if(messageHandler != null)
                                messageHandler(this, new Delegates.WCGenericEventArgs("EditStatusLabel", string.Format(xlate.TR("Opening Drawing...{0}"), drw.DrawingName)));

                            // Editing the displayed document makes the changes visible on screen
                            // as well as in the saved file.
                            ret = ReReferencePointersInOneDrawing(SourceDWGName, DestDWGName, frm.vdScrollableControl1.BaseControl.ActiveDocument);

                            if (ret > 0)
                            {
                                sb.AppendLine(string.Format(xlate.TR("Drawing Updated: {0} pointers located in {1} were updated"), ret.ToString(), drw.DrawingName));

                                // A false result from SaveAs is only reported; the loop goes on to
                                // the next drawing.
                                if (!frm.vdScrollableControl1.BaseControl.ActiveDocument.SaveAs(drw.DrawingPath))
                                {
                                    sb.AppendLine(string.Format(xlate.TR("Saving of the drawing {0} failed. The most common reason for this is being denied access to the file or folder. "), drw.DrawingName));
                                }
                            }
                        }
                        else if (File.Exists(drw.DrawingPath))
                        {
                            // Reached when no open window holds the file; a failed open is
                            // reported below as "Could not open file".
                            if (ConversionUtilities.OpenDwg(vd.Document, drw.DrawingPath.ToString()))
                            {
                                if (messageHandler != null)
                                    messageHandler(this, new Delegates.WCGenericEventArgs("EditStatusLabel", string.Format(xlate.TR("Opening Drawing...{0}"), drw.DrawingName)));

                                ret = ReReferencePointersInOneDrawing(SourceDWGName, DestDWGName, vd.Document);

                                if (ret > 0)
                                {
                                    sb.AppendLine(string.Format(xlate.TR("Drawing Updated: {0} pointers located in {1} were updated"), ret.ToString(), drw.DrawingName));

                                    // A non-empty return is taken as a message from the saver and
                                    // appended to the report.
                                    string s = DrawingFileIO.DocumentSaver.SaveDrawing(workspace, vd, drw.DrawingPath);
                                    if (!string.IsNullOrEmpty(s))
                                    {
                                        sb.AppendLine(s);
                                    }
                                }
                            }
                            else
                            {
                                sb.AppendLine(string.Format(xlate.TR("Could not open file: {0}"), drw.DrawingPath));
                            }
                        }
                        else
                        {
                            // Missing files and empty paths give the same message; an empty path
                            // prints an empty name.
                            sb.AppendLine(string.Format(xlate.TR("Could not locate file: {0}"), drw.DrawingPath));
                        }
                    }
                    else
                    {
                        sb.AppendLine(string.Format(xlate.TR("Could not locate file: {0}"), drw.DrawingPath));
                    }

                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns how many attribute values were changed, so one pointer insert can count twice
        /// when both #1 and #2 hold the source name. Values must equal the source name as a whole,
        /// ignoring case: "A-101" matches "a-101" but not "A-101 REV". A match counts only if
        /// SafeSetAttributeValue also returns true.
        /// </summary>
        public int ReReferencePointersInOneDrawing(string SourceDWGName, string DestDWGName, vdDocument VD)
        {
            // The initial instance is replaced by each handle lookup.
            vdInsert ins = new vdInsert();
            int rcnt = 0;
            AldaVio.ProjectFile.DAL.SystemsCollection coll = GetPointersFromDrawing(VD);

            foreach (AldaVio.ProjectFile.DAL.Systems enty in coll)
            {
                // Only the two insert types that GetPointersFromDrawing collects are processed.
                if (enty.EntityType.ToLower() == "runjumpinsert" || enty.EntityType.ToLower() == "calloutspecinsert")
                {
                    // Turns the stored handle string back into a handle; if no entity is found,
                    // the record is skipped.
                    ins = (vdInsert)VD.FindFromHandle(new vdHandle(enty.Handle), typeof(vdFigure));
                    if (ins != null)
                    {
                        // AppID holds the whole close-set string read from XData, and the literals
                        // include its trailing NUL character.
                        if (enty.AppID.ToUpper() == "_WCPOINTERS\0")
                        {
                            if (SafeGetAttributeValueFromTagString(ins, "#1").ToUpper() == SourceDWGName.ToUpper() &&
                                SafeSetAttributeValue(ins, "#1", DestDWGName))
                            {
                                rcnt++;
                                // Invalidate marks the insert for redraw so the new attribute text
                                // is shown.
                                ins.Invalidate();
                            }
                            if (SafeGetAttributeValueFromTagString(ins, "#2").ToUpper() == SourceDWGName.ToUpper() &&
                                SafeSetAttributeValue(ins, "#2", DestDWGName))
                            {
                                rcnt++;
                                ins.Invalidate();
                            }
                        }
                        else if (enty.AppID.ToUpper() == "_WCDBREFERENCE\0" || enty.AppID.ToUpper() == "TITLE BLOCK\0")
                        {
                            
                            
                            // Database-reference inserts keep the drawing name in tag #1 and title
                            // blocks keep it in PROJECT; the same tag is chosen for the read and
                            // for the write.
                            if (SafeGetAttributeValueFromTagString(ins, (enty.AppID.ToUpper() == "_WCDBREFERENCE\0" ? "#1" : "PROJECT")).ToUpper() == SourceDWGName.ToUpper() &&
                                SafeSetAttributeValue(ins, (enty.AppID.ToUpper() == "_WCDBREFERENCE\0" ? "#1" : "PROJECT"), DestDWGName))
                            {
                                rcnt++;
                                ins.Invalidate();
                            }
                        }
                    }
                }
            }

            return rcnt;
        }
       
        /// <summary>
        /// Scans the INSERT entities returned from all layers and records the handle, entity type,
        /// close set and first DB reference of qualifying inserts. The last character of the close
        /// set is parsed as a number. Set 2 keeps only runjumpinsert inserts, and set 3 or higher
        /// keeps only calloutspecinsert. For example, a close set ending in "3" gives set 3 and
        /// takes the callout branch.
        /// </summary>
        public AldaVio.ProjectFile.DAL.SystemsCollection GetPointersFromDrawing(vdDocument VD)
        {
            AldaVio.ProjectFile.DAL.Systems o = null;
            vdSelection selset = new vdSelection();
            // The collection is created with the project's location delimiter.
            AldaVio.ProjectFile.DAL.SystemsCollection pointers = new AldaVio.ProjectFile.DAL.SystemsCollection(workspace.Settings.ProjectSettings.LocationDelimeter);
            selset = RetreiveFilteredSelectSetFromAllLayers(new string[] { "INSERT" }, VD, false, true, null);
            vdInsert ins = new vdInsert();

            for (int i = 0; i <= selset.Count - 1; i++)
            {
                // Checked before each entity, so a cancel ends the scan and returns the records
                // gathered so far.
                if (bCancelCurrentOperation)
                    break;

                if (selset[i] is vdInsert)
                {
                    if (bCancelCurrentOperation)
                        break;

                    ins = (vdInsert)selset[i];
                    string wcSet = XDataFunctions.GetWCCloseSet(ins);
                    if (!string.IsNullOrEmpty(wcSet))
                    {
                        wcSet = wcSet.Substring(wcSet.Length - 1);
                        int set = 0;

                        // When the last character is not a digit, TryParse leaves set at 0 and the
                        // insert is skipped.
                        int.TryParse(wcSet, out set);

                        if (set == 2)
                        {
                            if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "runjumpinsert"
                               )
                            {
                                o = pointers.AddNew();
                                o.Handle = ins.Handle.ToStringValue();
                                o.EntityType = XDataFunctions.GetWCEntity_Type(ins);
                                o.AppID = XDataFunctions.GetWCCloseSet(ins);
                                o.DBRef = XDataFunctions.GetWCDB_REF_1(ins);
                            }
                        }
                        else if (set >= 3)
                        {
                            if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "calloutspecinsert")
                            {
                                o = pointers.AddNew();
                                o.Handle = ins.Handle.ToStringValue();
                                o.EntityType = XDataFunctions.GetWCEntity_Type(ins);
                                o.AppID = XDataFunctions.GetWCCloseSet(ins);
                                o.DBRef = XDataFunctions.GetWCDB_REF_1(ins);
                            }
                        }
                    }
                }
            }

            return pointers;
        }

        /// <summary>
        /// Creates one cable record per polyline selected in a window 0.5 drawing units larger than
        /// the insert's bounding box on every side. Polylines whose first and last vertices both
        /// lie in the unpadded box are processed first, then all others. Each record gets the ports
        /// resolved at the two end vertices and the polyline's handle. Three named selections
        /// stored in the document's Selections are reused across calls.
        /// </summary>
        public AldaVio.ProjectFile.DAL.CablesCollection GetwcCablesListFromInsert(vdInsert ins, vdDocument VD)
        {
            AldaVio.ProjectFile.DAL.CablesCollection coll = new AldaVio.ProjectFile.DAL.CablesCollection();
            PortDescriptionInfo pdiSrc = null;
            PortDescriptionInfo pdiDst = null;
            Box bx = ins.BoundingBox;

            vdPolyline pline = new vdPolyline();
            vdSelection selset = new vdSelection();
            vdText txt = new vdText();

            vdSelection addlCablesSelSet = new vdSelection();
            vdSelection pssibleExtraCabelsSelSet = new vdSelection();
   
            vdFilterObject polyFilter = new vdFilterObject();
            vdFilterObject textFilter = new vdFilterObject();

            gPoint pt0;
            gPoint pt1;

            bool pt0Selected;
            bool pt1Selected;

            gPoint polySrc;
            gPoint polyDst;

            AldaVio.ProjectFile.DAL.Cables cable;
            Utilities util = new Utilities(workspace);

            cable = new AldaVio.ProjectFile.DAL.Cables();

            // Named selections persist in the document, so each one is emptied here to drop
            // results from an earlier call.
            addlCablesSelSet = VD.Selections.FindName("tempCblSlctn");
            if (addlCablesSelSet == null)
            {
                addlCablesSelSet = VD.Selections.Add("tempCblSlctn");
            }
            addlCablesSelSet.RemoveAll();

            selset = VD.Selections.FindName("tempLyrSlctn");
            if (selset == null)
            {
                selset = VD.Selections.Add("tempLyrSlctn");
            }
            selset.RemoveAll();

            pssibleExtraCabelsSelSet = VD.Selections.FindName("psblXtrCblSlctn");
            if (pssibleExtraCabelsSelSet == null)
            {
                pssibleExtraCabelsSelSet = VD.Selections.Add("psblXtrCblSlctn");
            }
            pssibleExtraCabelsSelSet.RemoveAll();

            polyFilter.Types.AddItem("POLYLINE");
            textFilter.Types.AddItem("TEXT");

            VectorDraw.Geometry.Box boundingBox = ins.BoundingBox;

            VectorDraw.Geometry.gPoint tl = new gPoint();
            VectorDraw.Geometry.gPoint br= new gPoint();

            // For example, a box with upper-left (10,25) and lower-right (14,20) gives window
            // corners (9.5,25.5) and (14.5,19.5).
            tl.x = boundingBox.UpperLeft.x - 0.5;
            tl.y = boundingBox.UpperLeft.y + 0.5;

            br.x = boundingBox.LowerRight.x + 0.5;
            br.y = boundingBox.LowerRight.y - 0.5;

            VectorDraw.Geometry.gPoints wpts = new VectorDraw.Geometry.gPoints();
            wpts.Add(tl);
            wpts.Add(br);

            selset.Select(RenderSelect.SelectingMode.Window, wpts);

            // Keeps only POLYLINE entities, so the later casts to vdPolyline apply to every item.
            selset.ApplyFilter(polyFilter);

            pssibleExtraCabelsSelSet.Select(RenderSelect.SelectingMode.Window, wpts);
            pssibleExtraCabelsSelSet.ApplyFilter(textFilter);
            
            // Runs backward because matching polylines are removed from selset inside the loop; a
            // forward loop would skip the item after each removal. The end test uses bx, the
            // unpadded bounding box, not the selection window.
            for (int i = selset.Count - 1; i >= 0; i--)
            {
                pt0Selected = false;
                pt1Selected = false;

                pline = (vdPolyline)selset[i];

                pt0 = pline.VertexList[0];
                pt1 = pline.VertexList[pline.VertexList.Count - 1];

                if (bx.PointInBox(pt0))
                {
                    pt0Selected = true;
                }

                if (bx.PointInBox(pt1))
                {
                    pt1Selected = true;
                }

                if (pt0Selected )
                {
                    if(pt1Selected)
                    {
                        addlCablesSelSet.AddItem(pline, false, vdSelection.AddItemCheck.Nochecking);

                        // Removing the polyline keeps the second loop from creating another cable
                        // for it.
                        selset.RemoveItem(pline);
                    }
                }
            }

            if (addlCablesSelSet.Count > 0)
            {
                vdPolyline actualCable = new vdPolyline();

                for (int i = 0; i <= addlCablesSelSet.Count - 1; i++)
                {
                    if (addlCablesSelSet[i] is vdPolyline)
                    {
                        pline = (vdPolyline)addlCablesSelSet[i];


                        polySrc = pline.VertexList[0];
                        polyDst = pline.VertexList[pline.VertexList.Count - 1];

                        // Source is resolved at the first vertex and destination at the last, so
                        // direction follows the vertex order of the polyline.
                        pdiSrc = GetSrcDest.GetSRC(polySrc, VD, util);

                        pdiDst = GetSrcDest.GetDest(polyDst, VD, util);

                        cable = coll.AddNew();
                        // The new row from AddNew is passed in and filled; the method returns that
                        // same object when given a non-null one.
                        cable = CreateCableFromSD(pdiSrc, pdiDst, cable, VD, true);
                        cable.Handle = pline.Handle.ToStringValue();

                    }
                }
            }

            // Every polyline left in selset becomes a cable, whichever of its ends lies in the
            // box.
            for (int i = 0; i <= selset.Count - 1; i++)
            {
                pt0Selected = false;
                pt1Selected = false;

                pline = (vdPolyline)selset[i];

                pt0 = pline.VertexList[0];
                pt1 = pline.VertexList[pline.VertexList.Count - 1];

                if (bx.PointInBox(pt0))
                {
                    pt0Selected = true;
                }

                if (bx.PointInBox(pt1))
                {
                    pt1Selected = true;
                }

                polySrc = pline.VertexList[0];
                pdiSrc = GetSrcDest.GetSRC(polySrc, VD, util);

                polyDst = pline.VertexList[pline.VertexList.Count - 1];
                pdiDst = GetSrcDest.GetDest(polyDst, VD, util);

                cable = coll.AddNew();

                cable = CreateCableFromSD(pdiSrc, pdiDst, cable, VD, true);
                cable.Handle = pline.Handle.ToStringValue();

            }

            // Turns redraw back on and refreshes the view once all cables are built.
            VD.DisableRedraw = false;
            VD.Redraw(false);

            // The new rows are accepted before return, so the caller receives them without a
            // pending-change state.
            coll.AcceptChanges();

            return coll;
        }

        /// <summary>
        /// Creates a new Cables object and takes the cable type from the source port's signal type.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables CreateCableFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, vdDocument VD)
        {
            return CreateCableFromSD(pdiSrc, pdiDst, null, VD, true);
        }

        /// <summary>
        /// Fills a Cables entity from two port descriptions. A null source becomes a "GND" port and
        /// a null destination becomes "N/A"; a null document throws. If the signal-type lookup in
        /// the global equipment database finds rows, the first row's manufacturer and cable type
        /// are copied; otherwise those two fields are left as they were. SignalType is always taken
        /// from the source, whatever UseSourceSig is.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables CreateCableFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, AldaVio.ProjectFile.DAL.Cables cables, vdDocument VD, bool UseSourceSig)
        {
            if (pdiSrc == null)
                pdiSrc = new PortDescriptionInfo("GND", "", "", null);

            if (pdiDst == null)
                pdiDst = new PortDescriptionInfo("N/A", "", "", null);

            if (VD == null)
                throw new NullReferenceException(xlate.TR("The pointer to the vdDocument was null... "));

            if (cables == null)
                cables = new AldaVio.ProjectFile.DAL.Cables();

            AldaVio.GlobalDataAccess.SignalTypesCollection signalTypes = new AldaVio.GlobalDataAccess.SignalTypesCollection();
            signalTypes.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;

            if (UseSourceSig)
                signalTypes.Query.Where(signalTypes.Query.Type == pdiSrc.Type);
            else
                signalTypes.Query.Where(signalTypes.Query.Type == pdiDst.Type);

            if (signalTypes.Query.Load())
            {
                // Only the first matching row is used, and a null or empty value becomes an empty
                // string.
                cables.CableTypeManu = (!string.IsNullOrEmpty(signalTypes[0].CableManu)) ? signalTypes[0].CableManu : string.Empty;
                cables.CableType = (!string.IsNullOrEmpty(signalTypes[0].CableType)) ? signalTypes[0].CableType : string.Empty;
            }

            cables.SetLocationDelimOnEntityOnly(workspace.Settings.ProjectSettings.LocationDelimeter);

            cables.Available = false;
            cables.DestConn = pdiDst.Conn;
            // A destination without a system record gets the translated "No Connections at this
            // Port" in location, elevation, system and alias; a source without one gets
            // "Unassigned".
            cables.DestLoc = (pdiDst.SystemRecord != null) ? pdiDst.SystemRecord.Location : xlate.TR("No Connections at this Port");
            cables.DestEl = (pdiDst.SystemRecord != null) ? pdiDst.SystemRecord.Elevation : xlate.TR("No Connections at this Port");
            cables.DestPin = pdiDst.Name;
            cables.DestSys = (pdiDst.SystemRecord != null) ? pdiDst.SystemRecord.Sysname : xlate.TR("No Connections at this Port");
            cables.DSTAlias = (pdiDst.SystemRecord != null) ? pdiDst.SystemRecord.Alias : xlate.TR("No Connections at this Port");
          
            cables.SignalType = pdiSrc.Type;
            cables.SRCAlias = (pdiSrc.SystemRecord != null) ? pdiSrc.SystemRecord.Alias : xlate.TR("Unassigned");
            cables.SRCConn = pdiSrc.Conn;
            cables.SRCLoc = (pdiSrc.SystemRecord != null) ? pdiSrc.SystemRecord.Location : xlate.TR("Unassigned");
            cables.SRCEl = (pdiSrc.SystemRecord != null) ? pdiSrc.SystemRecord.Elevation : xlate.TR("Unassigned");
            cables.SRCPin = pdiSrc.Name;
            cables.SRCSys = (pdiSrc.SystemRecord != null) ? pdiSrc.SystemRecord.Sysname : xlate.TR("Unassigned");

            // The sheet defaults to the document's file name and is replaced by the DrawingName of
            // the hosting frmDraw when there is one.
            string sheetName = System.IO.Path.GetFileName(VD.FileName);

            if (VD.ActionControl != null)
            {
                frmDraw frmDraw = (frmDraw)VD.ActionControl.FindForm();

                if (frmDraw != null)
                {
                    if (frmDraw.DrawingsItem != null)
                    {
                        sheetName = frmDraw.DrawingsItem.DrawingName;
                    }
                }
            }

            cables.Sheet = sheetName;

            return cables;
        }
        
        /// <summary>
        /// Resolves ports at the polyline's first and last vertex using this Utilities instance,
        /// then delegates to the three-argument overload, so a new Cables object is always
        /// returned.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables CreateCableFromSD(vdPolyline pline, vdDocument VD, bool UseSourceSig)
        {
            if (pline == null)
                throw new NullReferenceException("Null pline sent to CreateCableFromPoly... ");

            if (VD == null)
                throw new NullReferenceException("Null vd sent to CreateCableFromPoly... ");

            PortDescriptionInfo sIRIS = GetSrcDest.GetSRC(pline.VertexList[0], VD, this);
            PortDescriptionInfo eIRIS = GetSrcDest.GetDest(pline.VertexList[pline.VertexList.Count - 1], VD, this);

            return CreateCableFromSD(sIRIS, eIRIS, VD);
        }
    }
}
