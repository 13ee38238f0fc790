/*
 * Renames a location string wherever it appears: in systems placed in drawings, in the systems
 * table, and in the source and destination columns of the cables table.
 * UpdateLocationInAllDrawings first updates drawings already open as frmDraw MDI children. It then
 * loads every drawing record, opens each remaining file into a fresh vdDocumentComponent, hands it
 * to UpdateLocationInADrawing and saves it through DocumentSaver. The shared flag
 * bCancelCurrentOperation and the optional messageHandler and progressHandler callbacks let the
 * caller stop the run and follow its status. Every public method returns a multi-line text log of
 * what it changed rather than throwing on per-drawing failures.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Professional.Components;
using VectorDraw.Generics;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Xml.XPath;
using VectorDraw.Geometry;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraVerticalGrid.Rows;
using AldaVio.Delegates;
using VistaDB.Provider;
using Microsoft.Win32;
using VectorDraw.Render;
using VectorDraw.Actions;
using AldaVio.Find;
using DevExpress.XtraNavBar;
using Microsoft.VisualBasic;
using AldaVio.ProjectFile;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Dialogs;
using VistaDB;
using System.Data.Common;
using AldaVio.BaseForms;

using vdxFcnv;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Utilities;
using DrawingFileIO;

namespace AldaVio
{
    public partial class Utilities
    {

        public enum LocationParts
        {
            Location,
            Elevation,
            Slot
        }

        public enum RenameSysNameResults
        {
            NameAlreadyExists,
            Success
        }

        public enum SnapshotRecursionModes
        {
            None,
            Guess,
            Circuits
        }

        private struct CachedEntry
        {
            public string Label;
            public gPoint Point;
            public int FirstIndex;
            public int SecondIndex;
            public bool IsActive;
        }

        /// <summary>
        /// Returns one combined log for all drawings. Load failures are written into that log
        /// between dashed lines, and the loop moves on to the next drawing.
        /// </summary>
        public string UpdateLocationInAllDrawings(string oldLocation, string newLocation)
        { 
            vdDocumentComponent doccomp = new vdDocumentComponent();
            doccomp.Document.OnProgress+=new VectorDraw.Professional.Utilities.ProgressEventHandler(ForwardDocumentProgress);
            if(messageHandler!=null)
            {
                messageHandler(this, new WCGenericEventArgs("Status", "Updating location in all drawings, pleae wait..."));
            }
            StringBuilder logMessage = new StringBuilder();
            DrawingsCollection drawings = new DrawingsCollection(this.workspace.CurrentProjectConnection);
            List<Drawings> processedDrawings = new List<Drawings>();
            // Open drawings are changed in their live ActiveDocument, and this loop does not save
            // them. Their records are remembered in processedDrawings so that the file loop below
            // can skip them.
            foreach (Form aForm in this.workspace.MainForm.MdiChildren)
            {
                if (aForm is frmDraw)
                {
                    frmDraw aDrawing = (frmDraw)aForm;
                    Drawings dbDrawing = aDrawing.DrawingsItem;
                    if (dbDrawing != null)
                    {
                        if (messageHandler != null)
                        {
                            messageHandler(this, new WCGenericEventArgs("Status", string.Format(AldaVio.Translation.xlate.TR("Updating location in {0}..."),Path.GetFileName(aDrawing.vdScrollableControl1.BaseControl.ActiveDocument.FileName))));
                        }
                        processedDrawings.Add(dbDrawing);
                        logMessage.AppendLine(UpdateLocationInADrawing(oldLocation, newLocation, aDrawing.vdScrollableControl1.BaseControl.ActiveDocument));
                    }
                }
            }
            DiscrepancyReportCollection discrepancies = new DiscrepancyReportCollection();
            discrepancies.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            drawings.LoadAll();
            // Cancellation is checked only at the start of each drawing, so a drawing already
            // being updated or saved is finished first.
            for (int i = 0; i <= drawings.Count - 1; i++)
            {
                if (bCancelCurrentOperation)
                {
                    break;
                }
                // The maximum passed is Count - 1, so with 5 drawings the progress runs from 0 of
                // 4 to 4 of 4.
                if (progressHandler != null) progressHandler(this, new ProgressEventArgs(drawings.Count - 1, i));
                if (File.Exists(drawings[i].DrawingPath))
                {
                    // A null ExcludeFromProject is treated as not excluded and stored as false.
                    // Without this, reading .Value on the next line would throw
                    // InvalidOperationException.
                    if (drawings[i].ExcludeFromProject == null)
                    {
                        drawings[i].ExcludeFromProject = false;
                    }
                    if (drawings[i].ExcludeFromProject.Value || processedDrawings.Contains(drawings[i]))
                    {
                        continue;
                    }
                    if (messageHandler != null)
                    {
                        messageHandler(this, new WCGenericEventArgs("Status", string.Format(AldaVio.Translation.xlate.TR("Updating location in {0}..."), drawings[i].DrawingName)));
                    }
                    // Dropping the previous component and forcing a garbage collection lets the
                    // last drawing's document be reclaimed before the next file is loaded into a
                    // new component.
                    doccomp = null;
                    GC.Collect();
                    doccomp = new vdDocumentComponent();
                    doccomp.Document.EnsureDefaults();
                    try
                    {
                        Application.DoEvents();
                        // OpenDwg reporting false is logged like an exception but needs no catch,
                        // and the drawing is skipped without being saved.
                        if (!ConversionUtilities.OpenDwg(doccomp.Document, drawings[i].DrawingPath))
                        {
                            logMessage.AppendLine("---------------ERROR---------------");
                            logMessage.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Failed to load {0}"), Path.GetFileName(drawings[i].DrawingPath)));
                            logMessage.AppendLine("-----------------------------------");
                            continue;
                        }
                        if (string.IsNullOrEmpty(doccomp.Document.FileName))
                        {
                            doccomp.Document.FileName = drawings[i].DrawingPath;
                        }
                        if (doccomp.Document.PointStyleMode == 7)
                        {
                            doccomp.Document.PointStyleMode = 2;
                        }
                    }
                    catch (Exception e)
                    {
                        logMessage.AppendLine("---------------ERROR---------------");
                        logMessage.AppendLine(string.Format(AldaVio.Translation.xlate.TR("Failed to load {0} for the following reason: {1}"), Path.GetFileName(drawings[i].DrawingPath), e.Message));
                        logMessage.AppendLine("-----------------------------------");
                        continue;
                    }
                    logMessage.AppendLine(UpdateLocationInADrawing(oldLocation, newLocation, doccomp.Document));
                    logMessage.AppendLine("-----------------------------------");
                    // SaveDrawing returns a non-empty string only when it has something to report,
                    // and that text is appended to the log.
                    string discrepancy = DocumentSaver.SaveDrawing(this.workspace, doccomp, doccomp.Document.FileName);
                    if (!string.IsNullOrEmpty(discrepancy))
                    {
                        logMessage.AppendLine(discrepancy);
                    }
                }
                else
                {
                    logMessage.AppendLine(string.Format(AldaVio.Translation.xlate.TR("{0} is excluded from the project - skipping..."), drawings[i].DrawingName));
                }
                if (logMessage.Length == 0)
                {
                    logMessage.AppendLine(string.Format("Nothing updated in {0}...", drawings[i].DrawingName));
                }
            }
            // The flag is cleared after the loop, whether it ended normally or by cancellation, so
            // the next long operation does not stop at once.
            bCancelCurrentOperation = false;
            if (messageHandler != null)
            {
                messageHandler(this, new WCGenericEventArgs("Status", ""));
            }
            if (progressHandler != null)
            {
                // Sending 100 as the maximum and 0 as the position resets the progress display
                // once the run is over.
                progressHandler(this, new ProgressEventArgs(100, 0));
            }
            return logMessage.ToString();
        }

        /// <summary>
        /// Updates one already-loaded document and returns its log. Systems come from
        /// GetSystemsFromDrawing, and each match is written back with UpdateSystemInDrawing. A null
        /// result from GetSystemsFromDrawing still produces the summary line, with a count of 0.
        /// </summary>
        public string UpdateLocationInADrawing(string oldLocation,string newLocation,vdDocument doc)
        { 
            StringBuilder logMessage = new StringBuilder();
            SystemsCollection systems = GetSystemsFromDrawing(doc);
            int count = 0;
            if (systems != null)
            {
                foreach (Systems dbVersion in systems)
                {
                    // The comparison is an exact, case-sensitive string match. A location that
                    // differs only in case or spacing is left unchanged.
                    if (dbVersion.Location == oldLocation)
                    {
                        count++;
                        // The entity is changed first because UpdateSystemInDrawing receives this
                        // updated entity and works from its values.
                        dbVersion.Location = newLocation;                        
                        UpdateSystemInDrawing(doc,dbVersion);
                        logMessage.AppendLine(string.Format("System {0} in {1} replaced to {2}...", dbVersion.Sysname, oldLocation, newLocation));
                        logMessage.AppendLine(string.Format("Drawing {0} changes have been saved to database...",Path.GetFileName(doc.FileName)));
                    }
                }
            }
            logMessage.AppendLine(string.Format("{0} systems updated in this drawing - {1}", count.ToString(), Path.GetFileName(doc.FileName)));
            return logMessage.ToString();
        }

        /// <summary>
        /// Works only on the database and touches no drawing. The query loads just the rows whose
        /// Location equals oldLocation, so every loaded row is changed.
        /// </summary>
        public string UpdateLocationInSystemsTable(string oldLocation, string newLocation)
        { 
            StringBuilder logMessage = new StringBuilder();
            SystemsCollection systems = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            systems.Query.Where(new object[] { systems.Query.Location == oldLocation });
            systems.Query.Load();
            int count = 0;
            foreach (Systems dbVersion in systems)
            {
                count++;
                dbVersion.Location = newLocation;
                logMessage.AppendLine(string.Format("System {0} in {1} replaced to {2}...", dbVersion.Sysname, oldLocation, newLocation));
                logMessage.AppendLine("Changes saved to the systems table in the database...");
            }
            // All changed rows are saved in a single call after the loop. When no rows matched,
            // Save is still called and the log reports 0.
            systems.Save();
            logMessage.AppendLine(string.Format("{0} systems updated in database", count.ToString()));
            return logMessage.ToString();
        }
        /// <summary>
        /// Runs in two passes, one over SRCLoc and one over DestLoc, and each pass loads, changes
        /// and saves its own rows.
        /// </summary>
        public string UpdateLocationsInCablesTable(string oldLocation, string newLocation)
        {
            StringBuilder logMessage = new StringBuilder();
            CablesCollection cables = new CablesCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            cables.Query.Where(new object[] { cables.Query.SRCLoc == oldLocation });
            cables.Query.Load();
            int count = 0;
            foreach (Cables dbVersion in cables)
            {
                count++;
                dbVersion.SRCLoc = newLocation;
                logMessage.AppendLine(string.Format("Source location for cable {0} updated from {1} to {2}...", dbVersion.CableNo, oldLocation, newLocation));
            }
            cables.Save();
            cables = new CablesCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            cables.Query.Where(new object[] { cables.Query.DestLoc == oldLocation });
            cables.Query.Load();

            foreach (Cables dbVersion in cables)
            {
                count++;
                dbVersion.DestLoc = newLocation;
                logMessage.AppendLine(string.Format("Destination location for cable {0} updated from {1} to {2}...", dbVersion.CableNo, oldLocation, newLocation));
            }
            cables.Save();
            logMessage.AppendLine(string.Format("{0} locations updated in database", count.ToString()));
            return logMessage.ToString();
        }
    }
}
