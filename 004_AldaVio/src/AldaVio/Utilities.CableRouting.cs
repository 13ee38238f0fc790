/*
 * Cable helpers on the shared Utilities class that act on a VectorDraw document: they look up
 * cached I/O point positions, re-run wire routing around block inserts, delete inserts and
 * polylines tagged as connection points or utilities, round polyline corners, and gather distinct
 * system locations for the full rack-drawing builder. The three drawing passes follow the same
 * order. Each activates the "Model" layout, reuses or creates the named "TEMPSELECT" selection,
 * filters it by entity type, and walks it by index. While walking, each raises messageHandler and
 * progressHandler events when those are set. ReRouteCables also polls bCancelCurrentOperation and
 * clears it when it finishes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VistaDB.Provider;
using AldaVio.Properties;
using VectorDraw.Professional.Constants;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
#endregion

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Passes a null location, which the next overload treats as empty, so this finds only
        /// entries cached without a location.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public gPoint IOPtFromList(string SysName, string IOName, bool IsInput)
        {
            return IOPtFromList(SysName, IOName, IsInput, null);
        }

        /// <summary>
        /// Builds the cache key by joining IsInput's text, SysName, location and IOName with no
        /// separator; for example true, "RACK1", "" and "OUT2" give "TrueRACK1OUT2".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public gPoint IOPtFromList(string SysName, string IOName, bool IsInput, String location)
        {
            // if a location was not specified, set it to an empty string
            if (String.IsNullOrEmpty(location))
            {
                // Null and empty locations add nothing to the key, so both find the same entry.
                location = String.Empty;
            }

            String LookupString = IsInput.ToString() + SysName + location + IOName;

            // Returns the cached entry's Position, or null when no entry matches, so callers must
            // handle null.
            if (ioPointCache.ContainsKey(LookupString))
            {
                return ioPointCache[LookupString].Position;
            }
            else
            {
                return null;
            }
        }

        #region Utitlities

        /// <summary>
        /// Passes -1, which selects the routing call that takes no cable-avoidance flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReRouteCables(vdDocument VD)
        {
            ReRouteCables(VD, -1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReRouteCables(vdDocument VD, int AvoidOtherCables)
        {
            vdSelection CurSel = new vdSelection();
            vdFilterObject CurFilter = new vdFilterObject();
            vdLayout CurLay = new vdLayout();
            vdInsert curIns = new vdInsert();
            // The Model layout is made active before the selection is filtered and walked.
            CurLay = VD.LayOuts.FindName("Model");
            VD.ActiveLayOut = CurLay;
            CurFilter.Types.AddItem("VDINSERT");
            // The same named selection is shared with ClearAllCables and FilletCables; it is
            // created only on first use.
            CurSel = VD.Selections.FindName("TEMPSELECT");
            if (CurSel == null)
            {
                VD.Selections.Add("TEMPSELECT");
                CurSel = VD.Selections.FindName("TEMPSELECT");
            }
            // Only block inserts are kept, so wires are rerouted per device rather than per cable
            // entity.
            CurSel.FilterSelect(CurFilter);

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Running ReRouteCables", xlate.TR("Re-Routing cables...")));
            }

            // The cancel flag is checked before each insert, so a cancel stops before the next
            // insert and leaves earlier ones rerouted.
            for (int i = 0; i <= CurSel.Count - 1; i++)
            {
                if (bCancelCurrentOperation == true)
                {
                    break;
                }
                if (progressHandler != null)
                {
                    // Progress reports the last index as the total; with 5 inserts it sends total
                    // 4 with current 0 through 4.
                    progressHandler(this, new ProgressEventArgs(CurSel.Count - 1, i));
                }
                if (CurSel[i] is vdInsert)
                {
                    curIns = (vdInsert)CurSel[i];
                    // reroute all connections... even if they were move their down-stream devices
                    if (AvoidOtherCables == -1)
                    {
                        // The insert is "moved" from its insertion point to that same point, so it
                        // stays in place while its attached wires are recomputed.
                        DynamicEntityMoveFunctions.MoveEntWithWires(curIns.BoundingBox, curIns, curIns.InsertionPoint,
                            curIns.InsertionPoint, ref VD, true, workspace);
                    }
                    else if (AvoidOtherCables == 0)
                    {
                        DynamicEntityMoveFunctions.MoveEntWithWires(curIns.BoundingBox, curIns, curIns.InsertionPoint,
                            curIns.InsertionPoint, ref VD, true, workspace, false);
                    }
                    else
                    {
                        DynamicEntityMoveFunctions.MoveEntWithWires(curIns.BoundingBox, curIns, curIns.InsertionPoint,
                            curIns.InsertionPoint, ref VD, true, workspace, true);
                    }
                    // The drawing is regenerated after each insert so every reroute is shown
                    // before the next one.
                    VD.CommandAction.RegenAll();
                }
            }
            // The flag is reset whether the loop was cancelled or ran to the end, so the next
            // operation starts uncancelled.
            bCancelCurrentOperation = false;
            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Done ReRouteCables", string.Empty));
            }
            if (progressHandler != null)
            {
                // All three passes send total 100 and current 0 as their last progress event.
                progressHandler(this, new ProgressEventArgs(100, 0));
            }
        }

        /// <summary>
        /// Deletes entities by their XData type tag, not by their drawing type, so only tagged
        /// inserts and polylines are removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearAllCables(vdDocument VD)
        {
            vdSelection CurSel = new vdSelection();
            vdFilterObject CurFilter = new vdFilterObject();
            vdLayout CurLay = new vdLayout();
            CurLay = VD.LayOuts.FindName("Model");
            VD.ActiveLayOut = CurLay;
            CurFilter.Types.AddItem("VDINSERT");
            CurFilter.Types.AddItem("VDPOLYLINE");
            CurSel = VD.Selections.FindName("TEMPSELECT");
            if (CurSel == null)
            {
                VD.Selections.Add("TEMPSELECT");
                CurSel = VD.Selections.FindName("TEMPSELECT");
            }
            CurSel.FilterSelect(CurFilter);

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Running ClearAllCables", xlate.TR("Removing cables...")));
            }

            // This call and the matching one after the loop bracket the deletions with the same
            // Undo argument.
            VD.CommandAction.Undo("1");

            for (int i = 0; i <= CurSel.Count - 1; i++)
            {
                if (progressHandler != null)
                {
                    progressHandler(this, new ProgressEventArgs(CurSel.Count - 1, i));
                }
                // Entities with no type tag are skipped, and the ToLower comparison makes the tag
                // match case-insensitive.
                string entType = XDataFunctions.GetWCEntity_Type(CurSel[i]);
                if (!string.IsNullOrEmpty(entType))
                {
                    if (entType.ToLower() == "connectionpoint" || entType.ToLower() == "isutility")
                    {
                        // Entities are flagged as deleted rather than removed from the selection
                        // while it is being indexed.
                        CurSel[i].Deleted = true;
                    }
                }
            }
            VD.CommandAction.Undo("1");

            if (progressHandler != null)
            {
                progressHandler(this, new ProgressEventArgs(100, 0));
            }
            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Done ClearAllCables", string.Empty));
            }
        }

        /// <summary>
        /// Rounds corners by FilletRadius on every polyline in the Model layout; unlike
        /// ClearAllCables, it does no XData check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FilletCables(vdDocument VD, double FilletRadius)
        {
            vdSelection CurSel = new vdSelection();
            vdFilterObject CurFilter = new vdFilterObject();
            vdPolyline pline = new vdPolyline();
            vdLayout CurLay = new vdLayout();
            CurLay = VD.LayOuts.FindName("Model");
            VD.ActiveLayOut = CurLay;
            CurFilter.Types.AddItem("VDPOLYLINE");
            CurSel = VD.Selections.FindName("TEMPSELECT");
            if (CurSel == null)
            {
                VD.Selections.Add("TEMPSELECT");
                CurSel = VD.Selections.FindName("TEMPSELECT");
            }
            CurSel.FilterSelect(CurFilter);

            // This call and the matching one after the loop bracket the fillet edits with the same
            // Undo argument.
            VD.CommandAction.Undo("1");

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Running FilletCables", xlate.TR("Applying fillet to cables...")));
            }
            for (int i = 0; i <= CurSel.Count - 1; i++)
            {
                if (progressHandler != null)
                {
                    progressHandler(this, new ProgressEventArgs(CurSel.Count - 1, i));
                }
                // The type check guards the cast in case the filter lets another entity type
                // through.
                if (CurSel[i] is vdPolyline)
                {
                    pline = (vdPolyline)CurSel[i];
                    pline.FilletRadius(FilletRadius);
                    // Invalidate marks the changed polyline for redraw.
                    pline.Invalidate();
                }
            }
            VD.CommandAction.Undo("1");
            if (progressHandler != null)
            {
                progressHandler(this, new ProgressEventArgs(100, 0));
            }
            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Done FilletCables", string.Empty));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BuildMECHProjectSystemsInDrawing(SystemsCollection sysCol, vdDocument VD, int RackSpacing,
            bool IncludeRackHashes, int HeightInRackUnits, MechanicalViewRules viewRule, bool textIfNoCreate,
            bool dummyRack, bool gradientFill, vdColor FillColor, vdColor GradColor2, vdColor AttribColor,
            double AttribHeight)
        {
            // Defaults to drawing bottom-up (TopDown false) with the origin (0,0) as the insertion
            // point.
            bool TopDown = false;
            return BuildMECHProjectSystemsInDrawing(sysCol, VD, RackSpacing, IncludeRackHashes, HeightInRackUnits, viewRule,
                textIfNoCreate, dummyRack, gradientFill, FillColor, GradColor2, AttribColor, AttribHeight, TopDown, new gPoint(0, 0));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BuildMECHProjectSystemsInDrawing(SystemsCollection sysCol, vdDocument VD, int RackSpacing,
            bool IncludeRackHashes, int HeightInRackUnits, MechanicalViewRules viewRule, bool textIfNoCreate,
            bool dummyRack, bool gradientFill, vdColor FillColor, vdColor GradColor2, vdColor AttribColor,
            double AttribHeight, bool TopDown, gPoint InsertionPoint)
        {
            // create a list of all locations used by the system collection
            SystemsCollection coll = new SystemsCollection(workspace.CurrentProjectConnection,
                            workspace.Settings.ProjectSettings.LocationDelimeter);
            // The query runs on a new collection from the project connection, independent of
            // sysCol's contents, and loads only distinct Location values.
            coll.Query.es.Distinct = true;
            coll.Query.Select(coll.Query.Location);
            coll.Query.Load();

            // convert the collection to a list
            List<String> locations = new List<string>();
            foreach (Systems sys in coll)
            {
                // Null or empty locations are dropped; if none remain, an empty list is still
                // passed on.
                if (!String.IsNullOrEmpty(sys.Location))
                {
                    locations.Add(sys.Location);
                }
            }

            return BuildMECHProjectSystemsInDrawing(sysCol, VD, RackSpacing, IncludeRackHashes, HeightInRackUnits,
                    viewRule, textIfNoCreate, dummyRack, gradientFill, FillColor, GradColor2, AttribColor,
                    AttribHeight, TopDown, InsertionPoint, locations);
        }
        #endregion
    }
}
