/*
 * Pushes a renamed or relocated system into the project's drawings and returns a text log of what
 * happened. The two-argument UpdateSystemInAllDrawings first edits the drawings open in frmDraw
 * windows in place. It then passes the list of open drawings to the database path. That path loads
 * each remaining drawing file into an off-screen document, matches the drawing's systems against
 * the requested ones, applies the update and the mechanical move, and saves the file unless it is
 * checked out. For each requested system, Sysname holds the new name only during
 * UpdateSystemInDrawing and is restored afterwards, so callers get their objects back with their
 * original names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;
using VectorDraw.Professional.Components;
using EntitySpaces.Interfaces;
using vdxFcnv;
using AldaVio.Translation;
using System.IO;
using VistaDB.Provider;
using VectorDraw.Render;
using AldaVio.Delegates;
using VectorDraw.Professional.Utilities;
using VectorDraw.Geometry;
using VectorDraw.Serialize;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Builds the drawings collection from the current project connection and delegates, so
        /// every overload ends in the full version below.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings)
        {
            DrawingsCollection drawingsCol = new DrawingsCollection(workspace.CurrentProjectConnection);
            drawingsCol.LoadAll();

            return UpdateSystemInAllDrawings(SystemsCol, sNewSysName, OpenDrawings, drawingsCol);
        }

        /// <summary>
        /// Uses the workspace's current project connection for the discrepancy reports, for callers
        /// that already hold a drawings collection.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings, DrawingsCollection drawingsCol)
        {
            esConnectionElement connTBUseInDialog = workspace.CurrentProjectConnection;
            return UpdateSystemInAllDrawings(SystemsCol, sNewSysName, OpenDrawings, drawingsCol, connTBUseInDialog);
        }

        /// <summary>
        /// Returns null when SystemsCol is null. Otherwise it returns the accumulated log, which
        /// can be empty only if no drawing was visited. Progress, status messages and cancellation
        /// go through the class's shared handlers and flag.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings, DrawingsCollection drawingsCol, esConnectionElement projectConnectionElement)
        {
            vdDocumentComponent vd = new VectorDraw.Professional.Components.vdDocumentComponent();
            vd.Document.OnProgress += new ProgressEventHandler(ForwardDocumentProgress);

            if (this.messageHandler != null)
            {
                messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(778690), StringLookup.StringTable.XZMojP307J9(778702)));
            }

            // Log for the whole run; every drawing appends its own lines here, and the caller gets
            // it as one string.
            StringBuilder sb = new StringBuilder();
            int iSystemsFound;
            SystemsCollection systemsCol = null;
            if (SystemsCol == null)
            {
                return null;
            }

            string oldSysName = "";
            DiscrepancyReportCollection drCol = new DiscrepancyReportCollection();
            // Discrepancy reports are saved through the caller-supplied connection, which need not
            // be the workspace's current one.
            drCol.es.Connection.Name = projectConnectionElement.Name;

            // Reloads even when the caller passed a loaded collection, so the loop sees the
            // current database rows.
            drawingsCol.LoadAll();

            // Drawings are processed one at a time; each file is fully opened, edited and
            // optionally saved before the next starts.
            for (int i = 0; i <= drawingsCol.Count - 1; i++)
            {
                // Cancellation is checked once per drawing, so a drawing already being edited
                // finishes before the loop stops.
                if (this.bCancelCurrentOperation)//user cancelled
                {
                    break;
                }
                DiscrepancyReport dr = null;
                if (this.progressHandler != null)
                {
                    // Maximum is Count - 1 and current is i, so with 5 drawings the handler sees 0
                    // through 4 of 4.
                    this.progressHandler(this, new ProgressEventArgs(drawingsCol.Count - 1, i, null));
                }
                iSystemsFound = 0;
                // Drawings whose file is missing on disk are not opened; the else branch at the
                // end logs their name instead.
                if (File.Exists(drawingsCol[i].DrawingPath))
                {
                    // A null exclusion flag is treated as not excluded and written back, which
                    // lets the next line read .Value without throwing.
                    if (!drawingsCol[i].ExcludeFromProject.HasValue)
                    {
                        drawingsCol[i].ExcludeFromProject = false;
                    }

                    // Excluded drawings and drawings already open in a window are skipped; open
                    // ones are handled by the in-window path of the two-argument overload.
                    if (drawingsCol[i].ExcludeFromProject.Value || OpenDrawings.Contains(drawingsCol[i]))
                    {
                        continue;
                    }
                    if (this.messageHandler != null)
                    {
                        this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(778770), string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(778782)), drawingsCol[i].DrawingName)));
                    }
                    // Drops the previous drawing's component and forces a collection before the
                    // next file is loaded.
                    vd = null;
                    GC.Collect();

                    // A fresh component per drawing keeps no layers, blocks or settings from one
                    // file leaking into the next.
                    vd = new vdDocumentComponent();
                    vd.Document.EnsureDefaults();

                    try
                    {
                        Application.DoEvents();
                        if (this.messageHandler != null)
                        {
                            this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(778812), string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(778824)), drawingsCol[i].DrawingName)));
                        }
                        // Attached only while the file loads so load progress reaches the progress
                        // handler; it is detached again once loading succeeds.
                        vd.Document.OnProgress += new ProgressEventHandler(ForwardDocumentProgress);
                        // A file that fails to open is logged with its file name and skipped;
                        // nothing else is attempted for that drawing.
                        if (ConversionUtilities.OpenDwg(vd.Document, drawingsCol[i].DrawingPath) == false)
                        {
                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(778852));
                            sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(778924)), Path.GetFileName(drawingsCol[i].DrawingPath)));
                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(778964));
                            continue;
                        }
                        // Gives the document a file name when the loader left it empty, because
                        // the later save writes to vd.Document.FileName.
                        if (string.IsNullOrEmpty(vd.Document.FileName))
                        {
                            vd.Document.FileName = drawingsCol[i].DrawingPath;
                        }
                        // A document whose point style mode has underlying value 7 is switched to
                        // value 2 before any system is edited.
                        if ((int)vd.Document.PointStyleMode == 7)
                        {
                            vd.Document.PointStyleMode = (vdDocument.PointStyleModes)2;
                        }
                        vd.Document.OnProgress -= new ProgressEventHandler(ForwardDocumentProgress);
                    }
                    catch (Exception ex)
                    {
                        // Any exception while opening is logged with the file name and the
                        // exception message, and the loop moves on to the next drawing.
                        sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779036));
                        sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(779108)), Path.GetFileName(drawingsCol[i].DrawingPath), ex.Message));
                        sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779186));
                        continue;
                    }

                    // A null result means no systems were read from the drawing; the else branch
                    // logs the drawing name, with an extra line when its path is empty.
                    systemsCol = GetSystemsFromDrawing(vd.Document);

                    if (systemsCol != null)
                    {
                        // Every drawing system is compared with every requested system, so 3
                        // systems in the drawing and 2 requested make 6 comparisons, each running
                        // a database query.
                        foreach (Systems drawingSystem in systemsCol)
                        {
                            foreach (Systems system in SystemsCol)
                            {
                                if (this.messageHandler != null)
                                {
                                    this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(779258), string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(779270)), drawingSystem, drawingsCol[i].DrawingName)));
                                }

                                if (SysNameEqualsOldSysName(drawingSystem, system))
                                {
                                    // The requested system takes the handle of the matching entity
                                    // in this drawing; a later match, in this drawing or the next,
                                    // overwrites it.
                                    system.Handle = drawingSystem.Handle;
                                    // Only when a new name is given: the old name is kept aside
                                    // and the new one set, so UpdateSystemInDrawing writes the new
                                    // name.
                                    if (!string.IsNullOrEmpty(sNewSysName))
                                    {
                                        oldSysName = system.Sysname;
                                        system.Sysname = sNewSysName;
                                    }
                                    // A true result is logged differently by checkout state: a
                                    // checked-in drawing gets a plain log entry, and a checked-out
                                    // one also gets a discrepancy report.
                                    if (UpdateSystemInDrawing(vd.Document, system) == true)
                                    {
                                        //write to log
                                        if (drawingsCol[i].CheckedOut != true)
                                        {
                                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779312));
                                            sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(779384)), system.Sysname, system.Handle, system.QualifiedLocation));
                                            sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(779464)), Path.GetFileName(drawingsCol[i].DrawingPath)));
                                            sb.AppendLine(xlate.TR(StringLookup.StringTable.XZMojP307J9(779480)));
                                        }
                                        else//it was checked out, add a discrepancy report entry
                                        {
                                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779578));
                                            sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(779626)), drawingsCol[i].DrawingName, system.Sysname, system.QualifiedLocation));
                                            sb.AppendLine(xlate.TR(StringLookup.StringTable.XZMojP307J9(779744)));

                                            // Each report is saved straight away with its
                                            // collection, so it persists even if a later drawing
                                            // throws or the run is cancelled.
                                            dr = drCol.AddNew();
                                            dr.SysName = system.Sysname;
                                            dr.Category = StringLookup.StringTable.XZMojP307J9(779818);
                                            dr.Description = string.Format(StringLookup.StringTable.XZMojP307J9(779840), drawingsCol[i].DrawingName, system.Sysname, system.QualifiedLocation);
                                            dr.GetCollection().Save();

                                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779950));
                                        }
                                    }

                                    // Restores the original name so MoveMechSysInDwg and the
                                    // following drawings see the system unchanged.
                                    if (!string.IsNullOrEmpty(sNewSysName))
                                    {
                                        system.Sysname = oldSysName;
                                    }
                                    // Runs for every name match whatever UpdateSystemInDrawing
                                    // returned, and its returned text goes straight into the log.
                                    sb.AppendLine(MoveMechSysInDwg(system, vd.Document));
                                    sb.AppendLine(StringLookup.StringTable.XZMojP307J9(779998));
                                    // Counts name matches, not successful updates, so a drawing is
                                    // saved whenever at least one requested system matched.
                                    iSystemsFound++;
                                }
                            }
                        }

                        if (iSystemsFound > 0)
                        {
                            //save the drawing unless it is checked out
                            try
                            {
                                // Checked-out drawings are edited only in memory and not written
                                // back; their changes are recorded through the discrepancy reports
                                // above.
                                if (!drawingsCol[i].CheckedOut.Value)
                                {
                                    if (this.messageHandler != null)
                                    {
                                        this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(780070), string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780082)), Path.GetFileName(vd.Document.FileName))));
                                    }
                                    // The saver returns a message string; an empty one adds
                                    // nothing to the log.
                                    string saveResult = DrawingFileIO.DocumentSaver.SaveDrawing(workspace, vd, vd.Document.FileName);
                                    if (!string.IsNullOrEmpty(saveResult))
                                    {
                                        sb.AppendLine(saveResult);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // A failed save is logged with the document's file name, and
                                // processing continues with the next drawing.
                                sb.AppendLine(string.Format(StringLookup.StringTable.XZMojP307J9(780124), vd.Document.FileName));
                            }
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(drawingsCol[i].DrawingPath))
                        {
                            sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780204)), drawingsCol[i].DrawingName));
                        }
                        sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780270)), drawingsCol[i].DrawingName));
                    }
                }
                else
                {
                    sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780308)), drawingsCol[i].DrawingName));
                }
                // The log is shared across drawings, so this adds its line only while nothing at
                // all has been logged yet in this run.
                if (sb.Length == 0)
                {
                    sb.AppendLine(string.Format(StringLookup.StringTable.XZMojP307J9(780350), drawingsCol[i].DrawingName));
                }
            }

            // Clears the flag after the loop so a cancellation does not carry over into the next
            // operation.
            this.bCancelCurrentOperation = false;//in case user cancelled
            if (this.messageHandler != null)
            {
                this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(780418), string.Empty));
            }
            if (this.progressHandler != null)
            {
                // Final report of 0 out of 100 resets the progress display.
                this.progressHandler(this, new ProgressEventArgs(100, 0, null));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Forwards document load progress as a value out of 100 and drops events that carry one
        /// specific description.
        /// </summary>
        private void ForwardDocumentProgress(object sender, long progress, string progressdesc)
        {
            if (progressdesc == StringLookup.StringTable.XZMojP307J9(780430))
            {
                return;
            }
            if (progressHandler != null)
            {
                // progress is converted with Convert.ToInt32, which throws OverflowException for
                // values beyond the Int32 range.
                progressHandler(this, new ProgressEventArgs(100, Convert.ToInt32(progress), progressdesc));
            }
        }

        /// <summary>
        /// Edits the documents shown in frmDraw MDI windows directly and does not save them. It
        /// then runs the file-based update for all other drawings and returns both logs joined.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsToUpdate, string NewSysNameIfAny)
        {
            frmDraw drawForm;
            {//check the open drawings
                StringBuilder sb = new StringBuilder();
                {
                    string moveResult = string.Empty;
                    // Only MDI children of type frmDraw are considered; each one is worked through
                    // its active document.
                    foreach (Form form in workspace.MainForm.MdiChildren)
                    {
                        if (form is frmDraw)
                        {
                            drawForm = (frmDraw)form;

                            int iSystemsFound = 0;
                            if (this.messageHandler != null)
                            {
                                this.messageHandler(this, new WCGenericEventArgs(StringLookup.StringTable.XZMojP307J9(780470), string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780482)), Path.GetFileName(drawForm.vdScrollableControl1.BaseControl.ActiveDocument.FileName))));
                            }

                            string oldSysName = null;
                            // Same matching as the file-based path, but against the live document
                            // of the window.
                            SystemsCollection systemsCol = GetSystemsFromDrawing(drawForm.vdScrollableControl1.BaseControl.ActiveDocument);
                            if (systemsCol != null)
                            {
                                foreach (Systems drawingSystem in systemsCol)
                                {
                                    foreach (Systems system in SystemsToUpdate)
                                    {
                                        if (SysNameEqualsOldSysName(drawingSystem, system))
                                        {
                                            // Same temporary rename as the file-based path: the
                                            // handle is copied, then the new name is set only
                                            // while UpdateSystemInDrawing runs.
                                            system.Handle = drawingSystem.Handle;

                                            if (!string.IsNullOrEmpty(NewSysNameIfAny))
                                            {
                                                oldSysName = system.Sysname;
                                                system.Sysname = NewSysNameIfAny;
                                            }

                                            //if system is in this drawing...
                                            if (UpdateSystemInDrawing(drawForm.vdScrollableControl1.BaseControl.ActiveDocument, system) == true)
                                            {
                                                iSystemsFound++;
                                                // The log line for an open drawing reports the
                                                // system's old qualified location.
                                                sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780538)), system.Sysname, system.OldQualifiedLocation));
                                                sb.AppendLine(string.Format(xlate.TR(StringLookup.StringTable.XZMojP307J9(780576)), Path.GetFileName(drawForm.vdScrollableControl1.BaseControl.ActiveDocument.FileName)));
                                                sb.AppendLine(xlate.TR(StringLookup.StringTable.XZMojP307J9(780592)));
                                            }

                                            if (!string.IsNullOrEmpty(NewSysNameIfAny))
                                            {
                                                // Puts the caller's name back before the move,
                                                // leaving the requested systems unchanged for the
                                                // database pass that follows.
                                                system.Sysname = oldSysName;
                                            }

                                            // As in the file path, the move runs for every name
                                            // match, including ones where UpdateSystemInDrawing
                                            // returned false.
                                            moveResult = MoveMechSysInDwg(system, drawForm.vdScrollableControl1.BaseControl.ActiveDocument);
                                            sb.AppendLine(moveResult);

                                            sb.AppendLine(StringLookup.StringTable.XZMojP307J9(780690));

                                            sb.AppendLine("");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //check the drawings in database
                    string sValue = UpdateSystemInAllDrawings(SystemsToUpdate, NewSysNameIfAny, GetOpenDrawingsList());
                    // The database log is added after the open-window entries; GetOpenDrawingsList
                    // makes that pass skip the drawings just edited here.
                    sb.Append(sValue);

                    return sb.ToString();
                }
            }

        }

        /// <summary>
        /// Matches a drawing system a against a requested system b by b's old name. When more than
        /// one project system shares a's name, the old qualified location must match too.
        /// </summary>
        public bool SysNameEqualsOldSysName(Systems a, Systems b)
        {
            SystemsCollection sysCol = new SystemsCollection(workspace.CurrentProjectConnection);
            sysCol.Query.Where(sysCol.Query.Sysname == a.Sysname);
            sysCol.Query.Load();

            // The query counts project systems named like a; zero or one means the name alone
            // identifies the system.
            if (sysCol.Count > 1)
            {
                // Example: two systems named X in different locations give a count of 2, so both
                // the name and the qualified location must equal b's old values.
                return (a.Sysname == b.OldSysName && a.QualifiedLocation == b.OldQualifiedLocation);
            }
            else
            {
                return a.Sysname == b.OldSysName;
            }
        }

        /// <summary>
        /// Same test as the previous overload, but the old values are passed in separately. When
        /// the name is shared, it matches on either the location or the qualified location.
        /// </summary>
        public bool SysNameEqualsOldSysName(Systems a, string bLocation, string bQualifiedLocation, string bSysName)
        {
            SystemsCollection sysCol = new SystemsCollection(workspace.CurrentProjectConnection);
            sysCol.Query.Where(sysCol.Query.Sysname == a.Sysname);
            sysCol.Query.Load();

            if (sysCol.Count > 1)//sysname isnt unique, match on sysname and sysloc
            {
                // Either location field is enough, so a match on Location alone succeeds even when
                // the qualified locations differ.
                return (a.Sysname == bSysName && (a.Location == bLocation || a.QualifiedLocation == bQualifiedLocation));
            }
            else
            {
                return a.Sysname == bSysName;
            }
        }
    }
}
