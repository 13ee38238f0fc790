/*
 * Lays out one drawing block per system in a grid inside a VectorDraw document, and reports
 * whether the run finished without being cancelled. For each system, pin lists come either from
 * the equipment's inputs and outputs in the global equipment database or from cable records in the
 * current project database. When a signal-type filter is given, pins outside it are kept in the
 * lists but marked unselected. A CreateBlock instance draws the block with those lists at the
 * current grid position, the system GUID is written onto the resulting insert, and the position
 * moves across columns and then down rows. Progress and errors go through the class's handlers,
 * and the shared cancel flag is polled for each system and cleared at the end.
 */
#region AldaVio References
using AldaVio;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using AldaVio.ES;
using AldaVio.Delegates;
#endregion

#region VectorDraw Library References
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional;
using VectorDraw.Serialize;
#endregion

#region EntitySpaces
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
#endregion

#region Framework Libraries
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using AldaVio.ES.Common;
#endregion

#region Linq References
using System.Linq.Expressions; 
using System.Linq;
#endregion

namespace AldaVio
{
    #region Utilities Class
    public partial class Utilities
    {

        /// <summary>
        /// Imports systems from the project file into the current drawing space
        /// Check to make sure that current drawing, contains a connection to the Project file database
        /// </summary>
        /// <param name="systemsCol">Systems collection to import</param>
        /// <param name="VD">vdDocument</param>
        /// <param name="GridSpacing">Spacing of blocks</param>
        /// <param name="MaxCols">Maximum Columns created on the grid</param>
        [MethodImpl(MethodImplOptions.NoInlining), ]
        public bool BuildProjectSystemsInDrawing(SystemsCollection systemsCol, vdDocument VD, int GridSpacing, int MaxCols, bool PullFromProjectCablesDBOnly, gPoint StartingPoint, DisplayPropertyInfo pi, SignalTypesCollection LimitToTheseSignalTypes, bool SortDisplayOrder)
        {


            // Stays false unless the loop runs to the end without a cancel. The false set when
            // equipment is missing is overwritten by the final true, so a skipped system does not
            // by itself make the method return false.
            bool functionReturnValue = false;
            bool cancelled = false;


            // All known signal types from the global equipment database. The cable branch uses
            // them to spot types not yet recorded and to add those types.
            SignalTypesCollection sc = new SignalTypesCollection(workspace.GlobalEquipmentConnection);


            sc.LoadAll();


            Box box = new Box();
            vdSelection sel = new vdSelection();
            InputsCollection IC = new InputsCollection();
            OutputsCollection OC = new OutputsCollection();


            // Reused for every system and cleared before each one. These are the pin lists handed
            // to CreateBlockInDrawing.
            System.Collections.Generic.List<Inputs> l_IC = new System.Collections.Generic.List<Inputs>();
            System.Collections.Generic.List<Outputs> l_OC = new System.Collections.Generic.List<Outputs>();


            double firstCol = 0;

            CreateBlock cb = new CreateBlock(workspace);

            double CurLocX;
            double CurLocY;

            int Row = 0;
            int Level = 0;

            // Level is the horizontal step between columns and Row the vertical step between rows.
            // Both start at GridSpacing, and Row can only grow, to fit the tallest block drawn so
            // far.
            Level = GridSpacing;

            Row = GridSpacing;

            // With no starting point the grid is anchored at the origin.
            if (StartingPoint != null)
            {
                CurLocX = Convert.ToDouble(StartingPoint.x);
                CurLocY = Convert.ToDouble(StartingPoint.y);
            }
            else
            {
                CurLocX = 0;
                CurLocY = 0;
            }

            // Left edge of the grid, used by the column-wrap test further down.
            firstCol = CurLocX;

            // An empty collection draws nothing and returns false, but still clears the cancel
            // flag and sends the final progress report.
            if (systemsCol.Count == 0)
            {
                functionReturnValue = false;
            }
            else
            {

                for (int i = 0; i <= systemsCol.Count - 1; i++)
                {
                    // Pumps pending UI messages so the progress display updates and a cancel
                    // request can set bCancelCurrentOperation before the check below.
                    System.Windows.Forms.Application.DoEvents();

                    if (this.bCancelCurrentOperation == true)
                    {
                        cancelled = true;
                        break;
                    }

                    // When no equipment is found for the system, a placeholder is used instead. A
                    // manufacturer is looked up by a name from the string table and created if
                    // absent. An equipment row with a string-table name is then found under that
                    // manufacturer, or added to the collection.
                    Equipment eqp = GetEquipmentFromSystem(systemsCol[i]);

                    if (eqp == null)
                    {

                        ManufacturersCollection mc = new ManufacturersCollection(workspace.GlobalEquipmentConnection);

                        mc.Query.Where(mc.Query.ManufacturerName == AldaVio.StringTable.StringLookup.XZMojP307J9(778350));

                        // Load returns false when no row matched. The new manufacturer is saved
                        // with a fresh GUID so that mc[0] below refers to it.
                        if (mc.Query.Load() == false)
                        {
                            Manufacturers manu = mc.AddNew();
                            manu.ManufacturerName = AldaVio.StringTable.StringLookup.XZMojP307J9(778362);
                            manu.ManufacturerID = AldaVio.StringTable.StringLookup.XZMojP307J9(778374);
                            manu.ManuGUID = Guid.NewGuid();
                            mc.Save();
                        }

                        EquipmentCollection ec = new EquipmentCollection(workspace.GlobalEquipmentConnection);

                        ec.Query.Where(ec.Query.FKManufacturer == mc[0].ManuGUID && ec.Query.EquipmentName == AldaVio.StringTable.StringLookup.XZMojP307J9(778386));
                        
                        if (ec.Query.Load() == false)
                        {
                            eqp = ec.AddNew();
                            eqp.EquipmentName = AldaVio.StringTable.StringLookup.XZMojP307J9(778400);
                            eqp.ManufacturerID = AldaVio.StringTable.StringLookup.XZMojP307J9(778414);
                            eqp.FKManufacturer = mc[0].ManuGUID;
                        }
                        else
                        {
                            eqp = ec[0];
                        }

                    }


                    // Clearing here stops pins from the previous system from being drawn on this
                    // block.
                    l_IC.Clear();
                    l_OC.Clear();
                    
                    if (progressHandler != null)
                    {
                        // Reports the current index against a maximum of Count - 1.
                        progressHandler(this, new ProgressEventArgs(systemsCol.Count - 1, i, null));
                    }

                    // Chooses the pin source. False takes the equipment's own inputs and outputs;
                    // true builds pins from project cable records.
                    if (PullFromProjectCablesDBOnly == false)
                    {
                        if (eqp != null)
                        {

                            {



                                // Setting Filter fixes the order in which the pins are enumerated
                                // below, either by DisplayOrder or by Name.
                                if (SortDisplayOrder == true)
                                {
                                    eqp.InputsCollectionByFKEquip.Filter = eqp.InputsCollectionByFKEquip.AsQueryable().OrderBy(inp => inp.DisplayOrder);
                                    eqp.OutputsCollectionByFkEquipment.Filter = eqp.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(otp => otp.DisplayOrder);
                                }
                                else
                                {
                                    eqp.InputsCollectionByFKEquip.Filter = eqp.InputsCollectionByFKEquip.AsQueryable().OrderBy(inp => inp.Name);
                                    eqp.OutputsCollectionByFkEquipment.Filter = eqp.OutputsCollectionByFkEquipment.AsQueryable().OrderBy(otp => otp.Name);
                                }
                                

                                foreach (var inp in eqp.InputsCollectionByFKEquip)
                                {

                                    inp.IsSelected = true;


                                    // With no filter every pin stays selected. Otherwise a pin
                                    // stays selected only if its Type equals the Type of some
                                    // filter entry. Unmatched pins are still added to the list,
                                    // just unselected. Example: filter {A, B}, pin type C gives
                                    // IsSelected false.
                                    bool SigTypeFlag = LimitToTheseSignalTypes == null;
                                    if (LimitToTheseSignalTypes != null)
                                    foreach (var st in LimitToTheseSignalTypes)
                                    {
                                        if (inp.Type == st.Type)
                                        {
                                            SigTypeFlag = true;
                                            break;
                                        }
                                    }

                                    if (SigTypeFlag == false)
                                    {
                                        inp.IsSelected = false;
                                    }
                                    

                                    l_IC.Add(inp);
                                }

                                // Outputs follow the same selection rule as the inputs above.
                                foreach (var otp in eqp.OutputsCollectionByFkEquipment)
                                {
                                    otp.IsSelected = true;
                                 
                                    bool SigTypeFlag = LimitToTheseSignalTypes == null;
                                    if (LimitToTheseSignalTypes != null)
                                    foreach (var st in LimitToTheseSignalTypes)
                                    {
                                        if (otp.Type == st.Type)
                                        {
                                            SigTypeFlag = true;
                                            break;
                                        }
                                    }
                                    
                                    if (SigTypeFlag == false)
                                    {
                                        otp.IsSelected = false;
                                    }
                                    

                                    l_OC.Add(otp);
                                }

                                

                            }


                        }
                        else
                        {
                            // Reports the manufacturer and equipment name through errorHandler.
                            // continue skips drawing a block for this system and does not move the
                            // grid position.
                            functionReturnValue = false;
                            if (errorHandler != null)
                            {
                                errorHandler.Invoke(this, new WCGenericEventArgs(AldaVio.StringTable.StringLookup.XZMojP307J9(778450), String.Format(AldaVio.StringTable.StringLookup.XZMojP307J9(778464), systemsCol[i].Manufacturer, systemsCol[i].EquipmentName)));
                            }
                            continue;
                        }
                    }
                    else
                    {
                        l_IC.Clear();
                        l_OC.Clear();

                        // Inputs come from cables whose destination is this system, read through
                        // the project connection set by name on a new collection.
                        AldaVio.ProjectFile.DAL.CablesCollection cblsc = new AldaVio.ProjectFile.DAL.CablesCollection();
                        cblsc.es.Connection.Name = workspace.CurrentProjectConnection.Name;

                        


                        // A blank Location matches on system name alone, so cables ending at that
                        // system in any location are included.
                        if (!string.IsNullOrEmpty(systemsCol[i].Location))
                        {
                            cblsc.Query.Where(cblsc.Query.DestSys == systemsCol[i].Sysname && cblsc.Query.DestLoc == systemsCol[i].Location);   
                        }
                        else
                        {
                            cblsc.Query.Where(cblsc.Query.DestSys == systemsCol[i].Sysname);
                        }


                        if (cblsc.Query.Load())
                        {


                            // Inputs are ordered by destination pin name.
                            cblsc.Filter = cblsc.AsQueryable().OrderBy(c => c.DestPin);

                            foreach (AldaVio.ProjectFile.DAL.Cables cbl in cblsc)
                            {
                                // Each cable becomes a new Inputs item built from the destination
                                // side of the cable, with a fixed pin type from the string table.
                                Inputs inp1 = new Inputs();
                                inp1.Conn = cbl.DestConn;
                                inp1.Type = cbl.SignalType;
                                inp1.Name = cbl.DestPin;
                                inp1.PinType = AldaVio.StringTable.StringLookup.XZMojP307J9(778594);
                                l_IC.Add(inp1);
                            }


                            // For each pin with a non-empty type that is missing from the global
                            // signal types, a new signal type with a string-table color is saved,
                            // and the pin stays selected because the else branch is skipped. All
                            // other pins are deselected unless the filter contains their type.
                            if (LimitToTheseSignalTypes != null)
                            {
                                //look for signal types that don't match what we are pulling in, and set to SelectedOption = false

                                foreach (Inputs inp in l_IC)
                                {
                                    // Cable-derived inputs have IsSelected set only here, when a
                                    // filter is supplied.
                                    inp.IsSelected = true;

                                    if (!string.IsNullOrEmpty(inp.Type) && sc.FindBySignalTypeString(inp.Type) == null)
                                    {
                                        SignalTypes sg = sc.AddNew();
                                        sg.Type = inp.Type;
                                        sg.SignalType = inp.Type;
                                        sg.Color = AldaVio.StringTable.StringLookup.XZMojP307J9(778610);
                                        sg.GetCollection().Save();
                                    }
                                    else
                                    {
                                        if (LimitToTheseSignalTypes.FindBySignalTypeString(inp.Type) == null)
                                        {
                                            inp.IsSelected = false;
                                        }
                                    }

                                }
                            }

                            
                        }

                        
                        
                        // A fresh collection is needed for the second query. Outputs come from
                        // cables whose source is this system, with the same Location rule as the
                        // inputs.
                        cblsc = new AldaVio.ProjectFile.DAL.CablesCollection();
                        cblsc.es.Connection.Name = workspace.CurrentProjectConnection.Name;



                        if (!string.IsNullOrEmpty(systemsCol[i].Location))
                        {
                            cblsc.Query.Where(cblsc.Query.SRCSys == systemsCol[i].Sysname && cblsc.Query.SRCLoc == systemsCol[i].Location);
                        }
                        else
                        {
                            cblsc.Query.Where(cblsc.Query.SRCSys == systemsCol[i].Sysname);
                        }

                        // With no matching cables, l_OC stays empty and the block is drawn without
                        // outputs.
                        if (cblsc.Query.Load() == false)
                        {
                            //no cables
                        }

                        else
                        {

                            // Outputs are ordered by source pin name.
                            cblsc.Filter = cblsc.AsQueryable().OrderBy(c => c.SRCPin);

                            foreach (AldaVio.ProjectFile.DAL.Cables cbl in cblsc)
                            {
                                // Each cable becomes a new Outputs item built from the source side
                                // of the cable, selected by default.
                                Outputs otp1 = new Outputs();
                                otp1.Conn = cbl.SRCConn;
                                otp1.Type = cbl.SignalType;
                                otp1.Name = cbl.SRCPin;
                                otp1.PinType = AldaVio.StringTable.StringLookup.XZMojP307J9(778642);
                                otp1.IsSelected = true;
                                l_OC.Add(otp1);
                            }


                            if (LimitToTheseSignalTypes != null)
                            {
                                //look for signal types that don't match what we are pulling in, and set to SelectedOption = false

                                foreach (Outputs otp in l_OC)
                                {
                                    otp.IsSelected = true;

                                    // New signal types are saved and other pins filtered, by the
                                    // same rule as the cable inputs above.
                                    if (!string.IsNullOrEmpty(otp.Type) && sc.FindBySignalTypeString(otp.Type) == null)
                                    {
                                        SignalTypes sg = sc.AddNew();
                                        sg.Type = otp.Type;
                                        sg.SignalType = otp.Type;
                                        sg.Color = AldaVio.StringTable.StringLookup.XZMojP307J9(778658);
                                        sg.GetCollection().Save();
                                    }
                                    else
                                    {
                                        if (LimitToTheseSignalTypes.FindBySignalTypeString(otp.Type) == null)
                                        {
                                            otp.IsSelected = false;
                                        }
                                    }

                                }
                            }


                        }

                    }

                    // A new CreateBlock is made for each system, bound to the target document and
                    // set to rack-builder mode before drawing.
                    cb = new CreateBlock(workspace);


                   

                    cb.Document = VD;

                    cb.IsRackBuilder = true;
                    {
                        vdInsert bins;


                        // Display parameters stored on the equipment take precedence over the pi
                        // argument for this block.
                        if (string.IsNullOrEmpty(eqp.DisplayParams) == false)
                        {
                            DisplayPropertyInfo pi_block = new DisplayPropertyInfo(eqp.DisplayParams);
                            bins = cb.CreateBlockInDrawing(true, new gPoint(CurLocX, CurLocY), "", true, pi_block, systemsCol[i], eqp, l_IC, l_OC);
                        }
                        else
                        {
                            bins = cb.CreateBlockInDrawing(true, new gPoint(CurLocX, CurLocY), "", true, pi, systemsCol[i], eqp, l_IC, l_OC);
                        }


                        // Stores the system's GUID in the insert's extended data, which links the
                        // drawn block back to its system record.
                        XDataFunctions.SetWCDB_REF_2(bins, systemsCol[i].SysNameGUID.ToString());

                        // If no insert was returned, box keeps the bounds of the previous block,
                        // or an empty Box on the first system.
                        if (bins != null)
                        {
                            box = bins.BoundingBox;
                        }
                        // Row grows only for blocks taller than GridSpacing, to the height plus 5,
                        // and never shrinks. Example: spacing 100 and a block 130 high make Row
                        // 135, and every later row break moves Y by at least 135.
                        if (box.Height > GridSpacing)
                        {
                            if (box.Height + 5 > Row)
                            {
                                Row = (int)box.Height + 5;
                            }
                        }
                        cb = null;


                        // Wraps once X has reached the last column position. Example: firstCol 0,
                        // MaxCols 4, spacing 100 gives blocks at X = 0, 100, 200 and 300. After
                        // the block at 300, Y grows by Row and X returns to the starting X or 0.
                        if (CurLocX >= firstCol + ((MaxCols - 1) * GridSpacing))
                        {
                            CurLocY += Row;
                            if (StartingPoint != null)
                            {
                                CurLocX = Convert.ToDouble(StartingPoint.x);
                            }
                            else
                            {
                                CurLocX = 0;
                            }
                        }
                        else
                        {
                            CurLocX += Level;
                        }
                        // Runs a zoom command named from the string table and redraws after every
                        // block, so the drawing is updated as the grid is built.
                        VD.CommandAction.Zoom(AldaVio.StringTable.StringLookup.XZMojP307J9(778684), null, null);
                        VD.Redraw(false);
                    }

                }

                // Reached only when the loop ran through every system without a cancel.
                if (cancelled == false)
                {
                    functionReturnValue = true;
                }

            }

            // Clears the cancel flag so the next operation does not stop immediately.
            bCancelCurrentOperation = false;


            if (progressHandler != null)
            {
                // Final progress report, sent whether the run finished, was cancelled or had no
                // systems.
                progressHandler(this, new ProgressEventArgs(100, 0, null));
            }

            return functionReturnValue;
        }

    }
    #endregion

}
