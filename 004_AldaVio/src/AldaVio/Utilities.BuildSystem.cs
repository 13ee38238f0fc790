/*
 * Places one system's equipment block into a VectorDraw document, and offers a shorter overload
 * for laying out many systems. The single-system method gathers the ports to draw in one of two
 * ways: from the equipment's own input and output collections, or from project cable records that
 * name the system as destination or source. It marks each port selected and hands both lists to
 * CreateBlock, which adds the block to the active layout. Success is judged by whether the
 * layout's entity count grew, and the last entity is then treated as the new block. The shared
 * cancel flag is checked before work starts and cleared after a successful build.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

#region Specific VectorDraw using directives

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.ExDialogs;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

#endregion
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;


namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Returns false without touching the drawing when the cancel flag is already set, or when
        /// CreateBlock adds no entity; otherwise the new block is tagged, the view is zoomed to all
        /// entities and true is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildProjectSystemInDrawing(Systems sys, vdDocument VD, gPoint Location, Equipment equip,
            DisplayPropertyInfo pi, bool SortDisplayOrder, bool getPortsFromCablesDB)
        {
            const string _DrawingName = "SCHEMATIC_1";

            int intHeight = 0;
            Box boundingBox = null;

            vdFigure objcell = null;
            vdSelection selSet = new vdSelection();

            // CreateBlock is bound to the given document and put in rack-builder mode before
            // CreateBlockInDrawing is called.
            CreateBlock cb = new CreateBlock(workspace);
            List<Inputs> active_inputs = new List<Inputs>();
            List<Outputs> active_outputs = new List<Outputs>();
            cb.Document = VD;
            // A null display setting is replaced by the default preset, but whichever object is
            // used, its shape mode and stock shape number are overwritten just below, so caller
            // values for those two never take effect.
            if (pi == null)
            {
                pi = new DisplayPropertyInfo(PresetModes.DefaultValues);
            }
            pi.ShapeMode = ShapeModes.StockShape;
            pi.StockShapeNumber = 0;

            cb.IsRackBuilder = true;

            if (bCancelCurrentOperation) 
            { 
                return false; 
            }

            // Ports come from the equipment record unless the caller asks for cable-derived ports.
            if (!getPortsFromCablesDB)
            {
                // Setting Filter orders the collections for the loops below, so ports reach
                // CreateBlock either by display order or alphabetically by name.
                if (SortDisplayOrder)
                {
                    equip.InputsCollectionByFKEquip.Filter = equip.InputsCollectionByFKEquip.AsQueryable().OrderBy(m => m.DisplayOrder);
                    equip.OutputsCollectionByFkEquipment.Filter = equip.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(m => m.DisplayOrder);
                }
                else
                {
                    equip.InputsCollectionByFKEquip.Filter = equip.InputsCollectionByFKEquip.AsQueryable().OrderBy(m => m.Name);
                    equip.OutputsCollectionByFkEquipment.Filter = equip.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(m => m.Name);
                }
                // Every port of the equipment is selected and drawn; none are left out.
                foreach (Inputs I in equip.InputsCollectionByFKEquip)
                {
                    // Select all 
                    I.IsSelected = true;
                    active_inputs.Add(I);
                }
                foreach (Outputs O in equip.OutputsCollectionByFkEquipment)
                {
                    // Select all
                    O.IsSelected = true;
                    active_outputs.Add(O);
                }
            }
            else
            {
                // Two collections are loaded from the current project connection: cables ending at
                // this system (same system name and location) become inputs, and cables starting
                // at it become outputs.
                CablesCollection cols_as_dest = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                CablesCollection cols_as_src = new CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                cols_as_dest.Query.Where(cols_as_dest.Query.DestSys == sys.Sysname && cols_as_dest.Query.DestLoc == sys.Location);
                cols_as_src.Query.Where(cols_as_src.Query.SRCSys == sys.Sysname && cols_as_src.Query.SRCLoc == sys.Location);
                cols_as_dest.Query.Load();
                cols_as_src.Query.Load();
                InputsCollection inputsCol = new InputsCollection();
                OutputsCollection outputsCol = new OutputsCollection();

                // Sorting by pin fixes the order in which the cable-derived ports are drawn.
                cols_as_dest.Filter = cols_as_dest.AsQueryable().OrderBy(m => m.DestPin);
                cols_as_src.Filter = cols_as_src.AsQueryable().OrderBy(m => m.SRCPin);

                foreach (Cables c in cols_as_dest)
                {
                    // Each cable yields one new input in a local collection, not the equipment's,
                    // carrying the cable's pin as name, its signal type and its connector.
                    Inputs I = inputsCol.AddNew();
                    I.Name = c.DestPin;
                    I.Type = c.SignalType;
                    I.Conn = c.DestConn;
                    I.IsSelected = true;
                    active_inputs.Add(I);
                }
                foreach (Cables c in cols_as_src)
                {
                    Outputs O = outputsCol.AddNew();
                    O.Name = c.SRCPin;
                    O.Type = c.SignalType;
                    O.Conn = c.SRCConn;
                    O.IsSelected = true;
                    active_outputs.Add(O);
                }
            }
            vdEntities layoutEntities = VD.ActiveLayOut.Entities;
            // This count is the baseline for detecting an added block; the check below relies on
            // CreateBlock appending the block at the end of the layout's entities.
            int entitiesBefore = layoutEntities.Count;
            cb.CreateBlockInDrawing(true, Location, (string)null, false, pi, sys, equip, active_inputs, active_outputs);

            // The new block is the last entity added to the active layout by the call above.
            if (layoutEntities.Count <= entitiesBefore)
            {
                // The error is reported only if a handler is attached; false is returned either
                // way.
                if (this.errorHandler != null)
                {
                    this.errorHandler(this, new AldaVio.Delegates.WCGenericEventArgs("CreateBlock function returned no block!",
                        "ERROR - VERBOSE DEBUG MESSAGE"));
                }
                return false;
            }
            else
            {
                XDataFunctions.SetWCDB_REF_2(layoutEntities[layoutEntities.Count - 1], "");
            }
            objcell = layoutEntities[layoutEntities.Count - 1];
            if (objcell != null) boundingBox = objcell.BoundingBox;

            // intHeight changes only when the block is taller than GridSpacing; for example, a
            // height of 37.6 with spacing 20 gives (int)37.6 + 5 = 42.
            if (boundingBox.Height > GridSpacing && boundingBox.Height + 5d > intHeight) { intHeight = (int)boundingBox.Height + 5; }
            // Zooming to all entities brings the new block into view.
            VD.CommandAction.Zoom("zoomall", null, null);

            // Clearing the flag here lets a later build run; the early returns leave it as it was.
            this.bCancelCurrentOperation = false;
            return true;
        }

        /// <summary>
        /// Builds project systems in DWG file
        /// </summary>
        /// <param name="systemsCol">Systems Collection</param>
        /// <param name="VD">vdDocument object</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildProjectSystemsInDrawing(SystemsCollection systemsCol, vdDocument VD, int GridSpacing, int MaxCols,
            bool PullFromProjectCablesDBOnly, gPoint StartingPoint, 
            DisplayPropertyInfo pi, SignalTypesCollection LimitToTheseSignalTypes)
        {
            // Forwards every argument to the fuller overload, adding false as its final argument.
            return this.BuildProjectSystemsInDrawing(systemsCol, VD, GridSpacing, MaxCols, PullFromProjectCablesDBOnly, StartingPoint,
                pi, LimitToTheseSignalTypes, false);
        }

    }  // end Class 
}  // end Namespace
