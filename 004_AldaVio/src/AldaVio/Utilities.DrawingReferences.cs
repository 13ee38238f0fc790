/*
 * Rebuilds the links between project drawings and system rows by opening each drawing file,
 * reading the systems it contains, and matching their names, ignoring case, against the given
 * systems collection. The whole-project method first clears every system's drawing links and then
 * re-adds one link for each matching pair. The single-drawing method loads only the drawing rows
 * with the given path and removes just that drawing's old links before re-adding them. Both
 * methods also replace a drawing's unassigned-system rows with the found systems whose name equals
 * the translated generic system label. Both return early when relational data is off, report
 * through optional message and progress handlers, and end by saving the drawings and signalling
 * that data needs a refresh.
 */
using System;
using System.Linq;
using System.Text;
using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;

using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Generics;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

using vdxFcnv;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Scans the entire projects drawings and creates the relationships between the drawings 
        /// and our cables & connector tables as determined by a sysname match in the relational DataBase
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public void AssociateDrawingReferencesToSysName( SystemsCollection sysCol )
        {
            // With relational data switched off, nothing is cleared or written and no handler is
            // called.
            if ( workspace.Settings.ProjectSettings.MaintainRelationalData == false )
                return;

            // Every drawing row of the current project is loaded. Excluded drawings are skipped
            // later, so after the clear below they end with no links at all.
            DrawingsCollection allDrawingsCol = new DrawingsCollection( workspace.CurrentProjectConnection );
            allDrawingsCol.LoadAll();

            StringBuilder sb = new StringBuilder();
            // A found system whose name equals this translated label, ignoring case, is stored as
            // an unassigned system on the drawing instead of being matched to a project system.
            string TR_SysType = xlate.TR( AldaVio.Common.AldaVio_StringTable.NSTR_SYSTEM );
            foreach ( Systems sysRow in sysCol )
            {
                // Every system's links are marked deleted and saved before any drawing is read, so
                // a system found in no readable drawing ends with no links.
                sysRow.SysnamesDrawingsSysnamesCollectionBySysNameID.MarkAllAsDeleted();
                sysRow.GetCollection().Save();
            }

            foreach ( Drawings drawingRow in allDrawingsCol )
            {
                if ( messageHandler != null )
                {
                    messageHandler( this, new WCGenericEventArgs( 
                        "DrawingName", string.Format( xlate.TR( "Associating Drawing %1" ), drawingRow.DrawingName ) ) ); 
                }

                Console.WriteLine( drawingRow.DrawingPath );

                // A null flag counts as included; only an explicit true skips the drawing.
                if ( drawingRow.ExcludeFromProject != null )
                {
                    if ( drawingRow.ExcludeFromProject.Value == true ) continue;
                }
                // A fresh document component is created for each drawing, and defaults are set
                // before the file is loaded into it.
                vdDocumentComponent doc = new vdDocumentComponent();
                doc.Document.EnsureDefaults();

                // If the file cannot be opened, the drawing is skipped and its unassigned rows are
                // left as they were.
                if ( vdxFcnv.ConversionUtilities.OpenDwg( doc.Document, drawingRow.DrawingPath ) )
                {
                    SystemsCollection foundSysCol = GetSystemsFromDrawing( doc.Document );
                    // A drawing's unassigned rows are replaced only when at least one system was
                    // read from it.
                    if ( foundSysCol != null && foundSysCol.Count > 0 )
                    {
                        drawingRow.UnassignedSystemsCollectionByFKDrawing.MarkAllAsDeleted();
                        // One counter is shared by both loops, while the total stays the found
                        // count. With 3 found and 5 project systems, progress reports 0 to 2 of 3,
                        // then 3 to 7 of 3.
                        int count = 0;
                        foreach ( Systems foundSysRow in foundSysCol )
                        {
                            if ( progressHandler != null )
                                progressHandler( this, new ProgressEventArgs( foundSysCol.Count, count++, null ) );
                            // Pumps the Windows message queue so the UI keeps responding during
                            // the long scan.
                            System.Windows.Forms.Application.DoEvents();

                            if ( foundSysRow.Sysname.ToLower() == TR_SysType.ToLower() )
                            {
                                // The new row is added to the drawing's child collection, and it
                                // is written when the drawings are saved after the loop.
                                UnassignedSystems unsysRow = drawingRow.UnassignedSystemsCollectionByFKDrawing.AddNew();

                                unsysRow.EquipmentName = foundSysRow.EquipmentName;
                                unsysRow.Manufacturer = foundSysRow.Manufacturer;
                                unsysRow.FKDrawing = drawingRow.DrawingGUID;
                                unsysRow.EntityType = foundSysRow.EntityType;
                                unsysRow.FigureHandle = foundSysRow.Handle;
                            }
                        }

                        // Each project system is compared with each found system. A name that
                        // appears twice in the drawing gives two links that differ only by figure
                        // handle.
                        foreach ( Systems sysRow in sysCol )
                        {
                            if ( progressHandler != null )
                                progressHandler( this, new ProgressEventArgs( foundSysCol.Count, count++, null ) );
                            System.Windows.Forms.Application.DoEvents();

                            foreach ( Systems foundSysRow in foundSysCol )
                            {
                                if ( foundSysRow.Sysname.ToLower() == sysRow.Sysname.ToLower() )
                                {
                                    SysnamesDrawingsSysnames sysDrawAssoc = sysRow.SysnamesDrawingsSysnamesCollectionBySysNameID.AddNew();

                                    sysDrawAssoc.DrawingID = drawingRow.DrawingGUID;
                                    sysDrawAssoc.SysNameID = sysRow.SysNameGUID;
                                    sysDrawAssoc.FigureHandle = foundSysRow.Handle;
                                    sysDrawAssoc.DrawingName = drawingRow.DrawingName;
                                    sysDrawAssoc.SysName = sysRow.Sysname;
                                    sb.AppendLine( string.Format( "Found Systems Name {0} in Drawing {1}", sysRow.Sysname, drawingRow.DrawingPath ) );
                                }
                            }
                        }

                        // The systems are saved after each drawing, so links from drawings already
                        // processed are stored even if a later drawing stops the scan.
                        sysCol.Save();
                    }
                }
            }
            // Writes the unassigned-row deletions and additions for all drawings in one save.
            allDrawingsCol.Save();

            // Notifies listeners that the stored data changed and views should reload.
            workspace.DataAccess.EmitNeedsRefresh();

            // The final report uses 100 as the total with a "Complete..." message.
            if ( progressHandler != null )
                progressHandler( this, new ProgressEventArgs( 100, 0, xlate.TR( "Complete..." ) ) );

            // Prints the accumulated log of matches to the console.
            Console.WriteLine( sb.ToString() );
        }

        /// <summary>
        /// Scans a single drawing and creates the relationship between the drawing and our relational database 
        /// as determined by a sysname match in the relational DataBase
        /// </summary>
        /// <param name="drawingPath">The path of the drawing to be scanned</param>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public void AssociateDrawingReferenceToSysName( SystemsCollection sysCol, string drawingPath )
        {
            // The same setting gate as the whole-project method.
            if ( workspace.Settings.ProjectSettings.MaintainRelationalData == false )
                return;

            DrawingsCollection drawingCol = new DrawingsCollection( workspace.CurrentProjectConnection );

            // An exact path match is required. If no row matches, the loop does not run, but the
            // save, refresh and completion report still happen.
            DrawingsQuery q = new DrawingsQuery();
            q.Where( q.DrawingPath == drawingPath );
            drawingCol.Load( q );

            StringBuilder sb = new StringBuilder();
            // Found systems named with this label become unassigned entries, as in the
            // whole-project method.
            string TR_SysType = xlate.TR( AldaVio.Common.AldaVio_StringTable.NSTR_SYSTEM );

            foreach ( Drawings drawingRow in drawingCol )
            {
                if ( messageHandler != null )
                {
                    messageHandler( this, new WCGenericEventArgs(
                        "DrawingName", string.Format( xlate.TR( "Associating Drawing %1" ), drawingRow.DrawingName ) ) );
                }

                Console.WriteLine( drawingRow.DrawingPath );

                // Only an explicit true exclusion skips the drawing.
                if ( drawingRow.ExcludeFromProject != null )
                {
                    if ( drawingRow.ExcludeFromProject.Value == true ) continue;
                }
                vdDocumentComponent doc = new vdDocumentComponent();
                doc.Document.EnsureDefaults();

                // A drawing whose file fails to open keeps all its existing links and unassigned
                // rows.
                if ( vdxFcnv.ConversionUtilities.OpenDwg( doc.Document, drawingRow.DrawingPath ) )
                {
                    SystemsCollection foundSysCol = GetSystemsFromDrawing( doc.Document );
                    if ( foundSysCol != null && foundSysCol.Count > 0 )
                    {
                        // The old unassigned rows for this drawing are replaced only when the
                        // drawing yields systems.
                        drawingRow.UnassignedSystemsCollectionByFKDrawing.MarkAllAsDeleted();
                        int count = 0;
                        foreach ( Systems foundSysRow in foundSysCol )
                        {
                            if ( progressHandler != null )
                                progressHandler( this, new ProgressEventArgs( foundSysCol.Count, count++, null ) );
                            System.Windows.Forms.Application.DoEvents();

                            if ( foundSysRow.Sysname.ToLower() == TR_SysType.ToLower() )
                            {
                                UnassignedSystems unsysRow = drawingRow.UnassignedSystemsCollectionByFKDrawing.AddNew();

                                unsysRow.EquipmentName = foundSysRow.EquipmentName;
                                unsysRow.Manufacturer = foundSysRow.Manufacturer;
                                unsysRow.FKDrawing = drawingRow.DrawingGUID;
                                unsysRow.EntityType = foundSysRow.EntityType;
                                unsysRow.FigureHandle = foundSysRow.Handle;
                            }
                        }

                        // Existing links for this drawing are cleared first, so each match adds a
                        // new link row without duplicating earlier ones.
                        foreach ( Systems sysRow in sysCol )
                        {
                            // The loop works on a list taken before any row is marked, and it
                            // removes only links whose drawing ID is this drawing, so links to
                            // other drawings remain.
                            foreach ( SysnamesDrawingsSysnames oldLink in sysRow.SysnamesDrawingsSysnamesCollectionBySysNameID.Cast<SysnamesDrawingsSysnames>().ToList() )
                            {
                                if ( oldLink.DrawingID == drawingRow.DrawingGUID )
                                    oldLink.MarkAsDeleted();
                            }
                        }
                        // The deletions are saved before any new link is added.
                        sysCol.Save();

                        // The progress counter keeps rising from the first loop, as in the
                        // whole-project method.
                        foreach ( Systems sysRow in sysCol )
                        {
                            if ( progressHandler != null )
                                progressHandler( this, new ProgressEventArgs( foundSysCol.Count, count++, null ) );
                            System.Windows.Forms.Application.DoEvents();

                            foreach ( Systems foundSysRow in foundSysCol )
                            {
                                if ( foundSysRow.Sysname.ToLower() == sysRow.Sysname.ToLower() )
                                {
                                    SysnamesDrawingsSysnames sysDrawAssoc = sysRow.SysnamesDrawingsSysnamesCollectionBySysNameID.AddNew();

                                    sysDrawAssoc.DrawingID = drawingRow.DrawingGUID;
                                    sysDrawAssoc.SysNameID = sysRow.SysNameGUID;
                                    sysDrawAssoc.FigureHandle = foundSysRow.Handle;
                                    sysDrawAssoc.DrawingName = drawingRow.DrawingName;
                                    sysDrawAssoc.SysName = sysRow.Sysname;
                                    sb.AppendLine( string.Format( "Found Systems Name {0} in Drawing {1}", sysRow.Sysname, drawingRow.DrawingPath ) );
                                    // Here the systems are saved after every new link rather than
                                    // once per drawing.
                                    sysCol.Save();
                                }
                            }
                        }
                    }
                }
            }

            // Writes this drawing's unassigned-row changes.
            drawingCol.Save();

            // Tells listeners to reload after the single-drawing update.
            workspace.DataAccess.EmitNeedsRefresh();

            if ( progressHandler != null )
                progressHandler( this, new ProgressEventArgs( 100, 0, xlate.TR( "Complete..." ) ) );

            Console.WriteLine( sb.ToString() );
        }
    }
}
