/*
 * Turns the polylines on the drawing's Model layout into an unsaved list of Cables entities and
 * returns it without writing anything to the database. Each WCELECTRICCABLE polyline gives one
 * cable per ElConnect property. Each WCCABLEBUBBLEPOLY or XWCDATA_4 polyline gives one cable,
 * numbered from database matches and from the bubble texts at its two grips. Cable numbers that
 * the database lists for this sheet with Available false, and that no first bubble text consumed,
 * are appended at the end unless the run was cancelled. The method reads and resets the shared
 * bCancelCurrentOperation flag and reports through messageHandler and progressHandler.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using EntitySpaces.Interfaces;
using System.IO;

#endregion

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Builds an unsaved cable list from the polylines on the Model layout. A WCELECTRICCABLE
        /// gives one cable per ElConnect property, and a WCCABLEBUBBLEPOLY or a drawn cable gives one cable. Numbers
        /// the database expects on this sheet but not drawn are appended, unless the run was
        /// cancelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AldaVio.ProjectFile.DAL.CablesCollection GetCablesFromDrawing(vdDocument VD)
        {
            AldaVio.ProjectFile.DAL.CablesCollection cc = null;

            AldaVio.ProjectFile.DAL.CablesCollection unformattedCCs = new AldaVio.ProjectFile.DAL.CablesCollection();

            AldaVio.ProjectFile.DAL.Cables c;
            string cableXDRef = "";
            gPoint iPt_Src, iPt_Dest;
            PortDescriptionInfo srcPDI = null;
            PortDescriptionInfo destPDI = null;
            vdPolyline iPoly = new vdPolyline();
            vdSelection vSel = new vdSelection();
            vdFilterObject FilterObject = new vdFilterObject();
            vdLayout currentLayout = new vdLayout();
            // The Model layout is looked up by name and made active before the filtered selection
            // below is filled.
            currentLayout = VD.LayOuts.FindName("Model");
            VD.ActiveLayOut = currentLayout;
            // The filter admits polylines only, so no other entity type reaches the loop.
            FilterObject.Types.AddItem(VectorDraw.Professional.vdObjects.vdPrimary.cdbPolyline);

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("{10e63a21-42ff-442a-9c0c-b33089861b3c}", AldaVio.Translation.xlate.TR("Extracting cables from drawing ...")));
            }

            // The named selection is reused when the document already holds it and added
            // otherwise; FilterSelect then fills it with the matching entities.
            vSel = VD.Selections.FindName("WCBulkCableExtractor");
            if (vSel == null) vSel = VD.Selections.Add("WCBulkCableExtractor");
            vSel.FilterSelect(FilterObject);

            System.Collections.Generic.List<string> lAvailableCableNos = new List<string>();
            string CableNo = "";
            AldaVio.ProjectFile.DAL.CablesCollection AvailableCables = new AldaVio.ProjectFile.DAL.CablesCollection();
            {
                // Loads the cables whose Sheet equals the drawing's file name without its folder,
                // then keeps the numbers of those with Available false; a number leaves this list
                // when a first bubble text matches it, and whatever is left is appended after the
                // loop.
                AvailableCables.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                AvailableCables.Query.Where(AvailableCables.Query.Sheet == Path.GetFileName(VD.FileName));
                AvailableCables.Query.Load();
                foreach (Cables ac in AvailableCables)
                {
                    if (!ac.Available.Value) lAvailableCableNos.Add(ac.CableNo);
                }
            }

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("{f333f401-dace-4713-99c4-0cff037bf8fa}", AldaVio.Translation.xlate.TR("Updating/Creating cable objects ...")));
            }

            bool cancelled = false;
            // Cancellation is checked at the top of each pass, so entities already converted stay
            // in the result when the run is cancelled.
            for (int i = 0; i <= vSel.Count - 1; i++)
            {
                if (bCancelCurrentOperation)
                {
                    cancelled = true;
                    break;
                }
                // Progress is reported as the highest index, Count - 1, together with the current
                // index.
                if (progressHandler != null) progressHandler(this, new ProgressEventArgs(vSel.Count - 1, i));

                if (vSel[i].Deleted == true) continue;

                CableNo = "";

                string VectorDrawEntityType;
                VectorDrawEntityType = XDataFunctions.GetWCEntity_Type(vSel[i]);

                // Polylines without a WC entity type are skipped.
                if (string.IsNullOrEmpty(VectorDrawEntityType)) continue; // only working with WCEntities

                if (VectorDrawEntityType.ToUpper() == "WCELECTRICCABLE")
                {
                    cableXDRef = XDataFunctions.GetWCDB_REF_1(vSel[i]);

                    // get cable
                    iPoly = (vdPolyline)vSel[i];

                    foreach (VectorDraw.Professional.vdObjects.vdXProperty xProp in iPoly.XProperties)
                    {


                        // Each ElConnect property describes one cable along part of the polyline;
                        // its value holds the start and end vertex indices separated by '|', so
                        // "0|3" runs from vertex 0 to vertex 3.
                        if (xProp.Name.StartsWith(AldaVio.ProjectFile.DAL.xdProperties.ElConnect_XProp))
                        {

                            string[] xProps = xProp.PropValue.ToString().Split('|');

                            int iVertexNumStart, iVertexNumEnd;

                            iVertexNumStart = Convert.ToInt32(xProps[0]);
                            iVertexNumEnd = Convert.ToInt32(xProps[1]);

                            iPt_Src = iPoly.VertexList[iVertexNumStart].VertexPoint;
                            iPt_Dest = iPoly.VertexList[iVertexNumEnd].VertexPoint;

                            // The source and destination ports are looked up at the two vertex
                            // points and passed to CreateCableFromSD.
                            srcPDI = GetSrcDest.GetSRC(iPt_Src, VD, this);
                            destPDI = GetSrcDest.GetDest(iPt_Dest, VD, this);

                            c = CreateCableFromSD(srcPDI, destPDI,VD);
                            c.Handle = iPoly.Handle.ToStringValue();
                            unformattedCCs.AttachEntity(c);
                            
                            // CoreDataString keeps the _Connect prefix followed by the raw
                            // property value, so the vertex pair stays with the cable.
                            c.CoreDataString = AldaVio.ProjectFile.DAL.xdDBRefNames._Connect + xProp.PropValue.ToString();
                            c.Handle = iPoly.Handle.ToStringValue();
                        }
                    }
                }
                else if (VectorDrawEntityType.ToUpper() == "WCCABLEBUBBLEPOLY" || VectorDrawEntityType == XDataFunctions.XAppNames.XWCDATA_4)
                {
                    cableXDRef = XDataFunctions.GetWCDB_REF_1(vSel[i]);

                    iPoly = (vdPolyline)vSel[i];

                    // The first vertex is taken as the source end and the last vertex as the
                    // destination end.
                    iPt_Src = iPoly.VertexList[0].VertexPoint;
                    iPt_Dest = iPoly.VertexList[iPoly.VertexList.Count - 1].VertexPoint;

                    srcPDI = GetSrcDest.GetSRC(iPt_Src, VD, this);
                    destPDI = GetSrcDest.GetDest(iPt_Dest, VD, this);

                    // The cable is built from the port lookups as they return; the placeholders
                    // substituted below come after this call.
                    c = CreateCableFromSD(srcPDI, destPDI,VD);

                    if (srcPDI != null)
                    {
                        if (srcPDI.SystemRecord != null)
                        {
                            // When the source port belongs to a system record whose EntityType
                            // equals WCELECTRICPART_SYSTEM, ignoring case, CoreDataString is set
                            // to _Connect alone.
                            if (!string.IsNullOrEmpty(srcPDI.SystemRecord.EntityType) && srcPDI.SystemRecord.EntityType.ToLower() == AldaVio.ProjectFile.DAL.Entities.WIREENTITIES.WCELECTRICPART_SYSTEM.ToLower())
                            {
                                c.CoreDataString = AldaVio.ProjectFile.DAL.xdDBRefNames._Connect;
                            }
                        }
                        else
                        {
                            // A missing system record, or a missing port, is replaced by an empty
                            // PortDescriptionInfo.
                            srcPDI = new PortDescriptionInfo("{b4b0966b-8b98-4167-b3e6-2813a540f500}", string.Empty, string.Empty, null);
                        }
                    }
                    else
                    {
                        srcPDI = new PortDescriptionInfo("{7aa8dd7d-84d1-42be-bd06-275aa256122c}", string.Empty, string.Empty, null);
                    }

                    // The destination port gets the same check and the same substitutions as the
                    // source port.
                    if (destPDI != null)
                    {
                        if (destPDI.SystemRecord != null)
                        {
                            if (!string.IsNullOrEmpty(destPDI.SystemRecord.EntityType) && destPDI.SystemRecord.EntityType.ToLower() == AldaVio.ProjectFile.DAL.Entities.WIREENTITIES.WCELECTRICPART_SYSTEM.ToLower())
                            {
                                c.CoreDataString = AldaVio.ProjectFile.DAL.xdDBRefNames._Connect;
                            }
                        }
                        else
                        {
                            destPDI = new PortDescriptionInfo("{b931dd93-8845-47d2-bcea-da040c13dd07}", string.Empty, string.Empty, null);
                        }
                    }
                    else
                    {
                        destPDI = new PortDescriptionInfo("{778b23cf-7db5-4c46-bf5a-aaa765eea7f7}", string.Empty, string.Empty, null);
                    }

                    // try to locate cable by value
                    CableNo = string.Empty;
                    vdSelection vTextSel = null;
                    string FirstCableBubbleTextValue = null;
                    string SecondCableBubbleTextValue = null;


                    // Get Cable References from Drawing	
                    DrawCableFunctions dcf = new DrawCableFunctions(workspace);
                    // Bubble texts are read only when the polyline carries the DB_REF_4 reference,
                    // because DrawCableInfo is built from that string.
                    string spolyref = XDataFunctions.GetWCDB_REF_4(vSel[i]);

                    DrawCableInfo CableInfo = null;
                    
                    if (!string.IsNullOrEmpty(spolyref))
                    {
                        iPoly = (vdPolyline)vSel[i];
                        CableInfo = new DrawCableInfo(spolyref);
                        // Only the first entity of each selection counts, and only when it is a
                        // vdText: the start grip supplies the first text and the end grip the
                        // second.
                        vTextSel = dcf.GetCableBubbleTexts(VD, iPoly, CableInfo, GripsToInclude.StartGrip);

                        if (vTextSel.Count > 0 && vTextSel[0] != null)
                        {
                            if (vTextSel[0] is VectorDraw.Professional.vdFigures.vdText)
                            {
                                VectorDraw.Professional.vdFigures.vdText vText = (VectorDraw.Professional.vdFigures.vdText)vTextSel[0];
                                FirstCableBubbleTextValue = vText.TextString;
                            }
                        }
                        vTextSel = null;
                        vTextSel = dcf.GetCableBubbleTexts(VD, iPoly, CableInfo, GripsToInclude.EndGrip);
                        if (vTextSel.Count > 0 && vTextSel[0] != null)
                        {
                            if (vTextSel[0] is VectorDraw.Professional.vdFigures.vdText)
                            {
                                VectorDraw.Professional.vdFigures.vdText vText = (VectorDraw.Professional.vdFigures.vdText)vTextSel[0];
                                SecondCableBubbleTextValue = vText.TextString;
                            }
                        }
                    }

                    if (CableInfo != null)
                    {
                        // With a ManyToMany, ManyToOne or OneToMany relationship, CoreDataString
                        // is set to _Connect; any other relationship leaves it as set above.
                        if (CableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany || CableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne || CableInfo.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                        {
                            c.CoreDataString = AldaVio.ProjectFile.DAL.xdDBRefNames._Connect;
                        }
                    }


                    // We now have all available References for this CableNo based on the available XData
                    // We need to now check if there are available cables from the DB to eliminate in this batch
                    // We'll first need to load all cables from the cables table where the xdDBRef strings have been matched to get the cable no
                    AldaVio.ProjectFile.DAL.CablesCollection cableCollection = new AldaVio.ProjectFile.DAL.CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    // The whole cables table is loaded for every bubble polyline. cableXDRef is
                    // compared with the text of CableID when that has a value, and otherwise with
                    // the text of CableGUID; the first match supplies the number, the GUID and
                    // DBRef.
                    cableCollection.LoadAll();
                    foreach (Cables cab in cableCollection)
                    {
                        if (cab.CableID != null)
                        {
                            if (cab.CableID.Value.ToString() == cableXDRef)
                            {
                                CableNo = cab.CableNo;
                                c.CableGUID = cab.CableGUID;
                                c.DBRef = cableXDRef;
                                break;
                            }
                        }
                        else
                        {
                            if (cab.CableGUID.ToString() == cableXDRef)
                            {
                                CableNo = cab.CableNo;
                                c.CableGUID = cab.CableGUID;
                                c.DBRef = cableXDRef;
                                break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(FirstCableBubbleTextValue))
                    {
                        // The list is scanned from the end so that RemoveAt does not shift entries
                        // not yet checked. Matching ignores case, and one entry at most is removed
                        // for each polyline.
                        for (int h = lAvailableCableNos.Count - 1; h >= 0; h--)
                        {
                            if (!string.IsNullOrEmpty(lAvailableCableNos[h]) && lAvailableCableNos[h].ToLower() == FirstCableBubbleTextValue.ToLower())
                            {
                                lAvailableCableNos.RemoveAt(h);
                                break;
                            }
                        }
                    }

                    // When both bubble texts are present and differ, for example "C1" at the start
                    // and "C2" at the end, both are put into the number and any database match
                    // above is overridden.
                    if (!string.IsNullOrEmpty(FirstCableBubbleTextValue) && !string.IsNullOrEmpty(SecondCableBubbleTextValue) && FirstCableBubbleTextValue != SecondCableBubbleTextValue)
                    {
                        CableNo = string.Format("{{588f8da1-be35-425f-8eea-a60dca1d9eee}} ({0} / {1})", FirstCableBubbleTextValue, SecondCableBubbleTextValue);
                    }
                    if (string.IsNullOrEmpty(CableNo) && !string.IsNullOrEmpty(cableXDRef))
                    {
                        AldaVio.ProjectFile.DAL.CablesCollection cablesLoadedViaID = new ProjectFile.DAL.CablesCollection();
                        cablesLoadedViaID.es.Connection.Name = workspace.CurrentProjectConnection.Name;

                        int cableIDAsInt = -1;
                        // An integer reference skips the GUID query. Any other reference must be
                        // GUID text, because the Guid constructor throws on anything else.
                        if (!int.TryParse(cableXDRef, out cableIDAsInt))
                        {
                            Guid g_CableGUID = new Guid(cableXDRef);
                            cablesLoadedViaID.Query.Where(cablesLoadedViaID.Query.CableGUID == g_CableGUID);
                            if (cablesLoadedViaID.Query.Load())
                            {
                                CableNo = cablesLoadedViaID[0].CableNo;
                                // DBRef and CableGUID are taken only when the loaded number equals
                                // the first bubble text; otherwise the number is replaced by a
                                // prefixed string built from the bubble text.
                                if (FirstCableBubbleTextValue != CableNo)
                                {
                                    CableNo = "{6adec01c-8ed6-4a5c-a675-c81aa31087f6}" + FirstCableBubbleTextValue;
                                }
                                else
                                {
                                    c.DBRef = cablesLoadedViaID[0].CableGUID.ToString();
                                    c.CableGUID = cablesLoadedViaID[0].CableGUID;
                                }
                            }
                        }
                        // When neither the table scan nor the GUID query gave a number, the number
                        // depends only on whether a first bubble text exists.
                        if (string.IsNullOrEmpty(CableNo))
                        {
                            if (!string.IsNullOrEmpty(FirstCableBubbleTextValue))
                            {
                                CableNo = string.Format("{{15bf6eeb-fc78-4086-81da-75af25c9e107}}", FirstCableBubbleTextValue);
                            }
                            else
                            {
                                CableNo = "{44b39dc6-546b-4aeb-9ba6-b7d0669601f8}";
                            }
                        }
                    }

                    // A polyline with no reference and no match gets the translated default
                    // number.
                    if (string.IsNullOrEmpty(CableNo) && string.IsNullOrEmpty(cableXDRef))
                    {
                        CableNo = AldaVio.Translation.xlate.TR("{e748ec2a-fa26-4d5e-a07a-464a0c3f175d}");
                    }

                    c.Handle = iPoly.Handle.ToStringValue();
                    c.CableNo = CableNo;

                    unformattedCCs.AttachEntity(c);
                }
            }

            // Each leftover number becomes a new Cables entity with only CableNo set, so it has no
            // ends, handle or reference.
            if (!cancelled)
            {
                // Now add the remaining
                for (int i = 0; i <= lAvailableCableNos.Count - 1; i++)
                {
                    AldaVio.ProjectFile.DAL.Cables remainingC = new ProjectFile.DAL.Cables();
                    remainingC.CableNo = string.Format("{{85a32779-cfb5-4c16-9f18-f9c381b76a82}}", lAvailableCableNos[i]);
                    unformattedCCs.AttachEntity(remainingC);
                }
            }

            cc = unformattedCCs;
            // The flag is cleared here so that the next run does not stop on its first pass.
            bCancelCurrentOperation = false;
            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("{eedaf1da-f9c2-45f6-b7c6-d79ddd4be8dc}", ""));
            }
            // Progress is reset to 100, 0 once the list is built.
            if (progressHandler != null) progressHandler(this, new ProgressEventArgs(100, 0));
            return cc;
        }
    }
}
