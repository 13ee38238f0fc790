/*
 * Rebuilds each drawing's cable link data from the drawing files themselves, but only when the
 * project keeps relational data. Every drawing record is loaded, and each one not marked as
 * excluded is opened into a VectorDraw document. Once a drawing opens, its existing cable link
 * rows and unassigned cable rows are marked deleted and saved. The cables read from the document
 * are then sorted into two kinds. Cables with a database reference become cable-drawing link rows,
 * and also get a fresh pair of system link rows when both system names resolve. Cables without one
 * become unassigned cable rows.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using VectorDraw.Professional.Components;
using AldaVio.Delegates;
using AldaVio.Translation;
using vdxFcnv;

namespace AldaVio
{
    public partial class Utilities
    {


        /// <summary>
        /// This method "scans" the drawings in the project based on the master list.  It verifies cables in the master
        /// list against what is on the drawings to ensure accurate relational data
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScanDrawingsForCables()
        {
            // When the setting is off the method returns before loading anything, so no rows are
            // changed and no handlers are raised.
            if (!workspace.Settings.ProjectSettings.MaintainRelationalData)
                return;

            DrawingsCollection drawings = new DrawingsCollection();
            drawings.es.Connection.Name = workspace.CurrentProjectConnection.Name;
            drawings.LoadAll();

            // This is the same collection object, not a copy, so the name ordering below is set as
            // the filter on the drawings collection itself.
            DrawingsCollection sortedDrawings = drawings;
            IQueryable<Drawings> queryableCollection = Queryable.AsQueryable<Drawings>(drawings);
            int i;

            sortedDrawings.Filter = Queryable.OrderBy<Drawings, string>(queryableCollection, d => d.DrawingName);

            for (i = 0; i <= drawings.Count - 1; i++)
            {
                Drawings drawing = drawings[i];

                if (progressHandler != null)
                {
                    // The total passed is Count minus one and the position is the zero-based
                    // index, so with 5 drawings the handler sees 0 through 4 out of 4.
                    progressHandler(this, new ProgressEventArgs(drawings.Count - 1, i));
                }

                if (messageHandler != null)
                {
                    // This message goes out before the exclusion check, so excluded drawings are
                    // announced too.
                    messageHandler(this, new WCGenericEventArgs(StringTable.StringLookup.GetString(793994), String.Format(xlate.TR(StringTable.StringLookup.GetString(794006)), drawing.DrawingName)));
                }

                // A null flag counts as included, and only an explicit true skips the drawing.
                if (drawing.ExcludeFromProject.HasValue)
                {
                    if (drawing.ExcludeFromProject.Value)
                        continue;
                }

                vdDocumentComponent docComponent;

                docComponent = new vdDocumentComponent();

                docComponent.Document.EnsureDefaults();

                // If the drawing fails to open, the loop reports it and moves on, and that
                // drawing's existing link rows are left untouched because the deletion comes after
                // this check.
                if (ConversionUtilities.OpenDwg(docComponent.Document, drawing.DrawingPath) == false)
                {
                    if (messageHandler != null)
                    {
                        messageHandler(this, new WCGenericEventArgs(StringTable.StringLookup.GetString(794034), String.Format(xlate.TR(StringTable.StringLookup.GetString(794046)), drawing.DrawingName)));
                    }
                    continue;
                }

                // Old links are removed only after the file has opened, so a rescan replaces them
                // and does not add duplicates.
                drawing.CablesDrawingsCablesCollectionByDrawingID.MarkAllAsDeleted();
                drawing.UnassignedCablesCollectionByFKDrawing.MarkAllAsDeleted();
                ((EntitySpaces.Core.esEntity)drawing).GetCollection().Save();

                // The path is used as the file name when the document has none, so the cable
                // reader sees where the document came from.
                if (String.IsNullOrEmpty(docComponent.Document.FileName))
                    docComponent.Document.FileName = drawing.DrawingPath;

                // A null result adds nothing, and the drawing is left with its earlier links
                // cleared.
                CablesCollection cables = GetCablesFromDrawing(docComponent.Document);

                if (cables != null)
                {
                    foreach (Cables cbl in cables)
                    {
                        // A non-empty database reference decides between a link row and an
                        // unassigned row.
                        if (String.IsNullOrEmpty(cbl.DBRef) == false)
                        {
                            CablesDrawingsCables cableDrawing = drawing.CablesDrawingsCablesCollectionByDrawingID.AddNew();

                            cableDrawing.CableID = cbl.CableGUID;
                            cableDrawing.DrawingID = drawing.DrawingGUID;
                            // Cable numbers are cut to their first 50 characters, so a
                            // 60-character number keeps only its first 50.
                            cableDrawing.CableNo = cbl.CableNo.Length > 50 ? cbl.CableNo.Substring(0, 50) : cbl.CableNo;
                            cableDrawing.SrcSys = cbl.SRCSys;
                            cableDrawing.SrcPin = cbl.SRCPin;
                            cableDrawing.DestSys = cbl.DestSys;
                            cableDrawing.DestPin = cbl.DestPin;
                            cableDrawing.FigureHandle = cbl.Handle;

                            // The link row above is added whatever happens here. The destination
                            // lookup runs only if a source system named like the cable's source is
                            // found.
                            SystemsCollection srcSystems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                            ((esDynamicQuerySerializable)srcSystems.Query).Where(new object[] { srcSystems.Query.Sysname == cbl.SRCSys });

                            if (((esDynamicQuery)srcSystems.Query).Load())
                            {
                                SystemsCollection destSystems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                                ((esDynamicQuerySerializable)destSystems.Query).Where(new object[] { destSystems.Query.Sysname == cbl.DestSys });

                                if (((esDynamicQuery)destSystems.Query).Load())
                                {
                                    Console.WriteLine(srcSystems[0].Sysname);
                                    Console.WriteLine(destSystems[0].Sysname);
                                    // The first matching system row supplies each GUID when
                                    // several share a name.
                                    Guid srcsysGuid = srcSystems[0].SysNameGUID.Value;
                                    Console.WriteLine(srcsysGuid.ToString());
                                    Guid destsysGuid = destSystems[0].SysNameGUID.Value;
                                    Console.WriteLine(destsysGuid.ToString());
                                    // The whole cable table is reloaded for every referenced cable
                                    // just to find this one by its key, and it is saved after the
                                    // system rows are added.
                                    CablesCollection cablesColl = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                                    cablesColl.LoadAll();
                                    Cables cbl2 = cablesColl.FindByPrimaryKey(cbl.CableGUID.Value);

                                    if (cbl2 != null)
                                    {
                                        // The cable's old system links are deleted and saved
                                        // first, so each scan leaves exactly the two rows added
                                        // below.
                                        cbl2.SysnamesCablesSysnamesCollectionByCableID.MarkAllAsDeleted();

                                        ((EntitySpaces.Core.esEntity)cbl2).GetCollection().Save();

                                        // The source row uses the stored cable's fields and sheet,
                                        // but takes the figure handle from the cable read off the
                                        // drawing.
                                        SysnamesCablesSysnames scr = cbl2.SysnamesCablesSysnamesCollectionByCableID.AddNew();
                                        scr.CableNumber = cbl2.CableNo;
                                        scr.DestPin = cbl2.DestPin;
                                        scr.DestSys = cbl2.DestSys;
                                        scr.DrawingName = cbl2.Sheet;
                                        scr.FigureHandle = cbl.Handle;
                                        scr.SrcPin = cbl2.SRCPin;
                                        scr.SrcSys = cbl2.SRCSys;
                                        scr.SysNameID = srcsysGuid;

                                        // This row matches the source row field for field except
                                        // that it points at the destination system.
                                        SysnamesCablesSysnames dcr = cbl2.SysnamesCablesSysnamesCollectionByCableID.AddNew();
                                        dcr.CableNumber = cbl2.CableNo;
                                        dcr.DestPin = cbl2.DestPin;
                                        dcr.DestSys = cbl2.DestSys;
                                        dcr.DrawingName = cbl2.Sheet;
                                        dcr.FigureHandle = cbl.Handle;
                                        dcr.SrcPin = cbl2.SRCPin;
                                        dcr.SrcSys = cbl2.SRCSys;
                                        dcr.SysNameID = destsysGuid;

                                    }
                                    ((EntitySpaces.Core.esEntityCollectionBase)cablesColl).Save();
                                }
                            }
                        }
                        else
                        {
                            UnassignedCables ua = drawing.UnassignedCablesCollectionByFKDrawing.AddNew();
                            ua.SRCSys = cbl.SRCSys;
                            ua.SRCPin = cbl.SRCPin;
                            ua.SRCConn = cbl.SRCConn;
                            ua.SignalType = cbl.SignalType;
                            // Project info is reloaded for each unassigned cable, and the revision
                            // comes from its first row.
                            ProjectInfoCollection pif = new ProjectInfoCollection(workspace.CurrentProjectConnection);
                            pif.LoadAll();
                            ua.ProjectRevision = pif[0].CurrentProjectRevision;
                            ua.Handle = cbl.Handle;
                            ua.FKDrawing = drawing.DrawingGUID;
                            ua.DestSys = cbl.DestSys;
                            ua.DestPin = cbl.DestPin;
                            ua.DestConn = cbl.DestConn;
                            // The creator is recorded as the current operating system user name.
                            ua.CreatedBy = Environment.UserName;

                        }

                    }
                }
            }

            // The refresh notice is raised before the final save. That save is the only one after
            // the new link and unassigned rows are added through the drawings' child collections.
            workspace.DataAccess.EmitNeedsRefresh();
            drawings.Save();
        }
    }
}
