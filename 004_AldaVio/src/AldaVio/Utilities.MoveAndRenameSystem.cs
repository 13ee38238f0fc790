/*
 * Moves and renames systems in VectorDraw drawings and copies a drawn system into the global
 * equipment database. MoveMechSysInDwg finds a system's location text and repositions its
 * equipment insert from an elevation string that may contain a slot range.
 * RetreiveFilteredSelectSetFromAllLayers supplies the type-filtered selection that the move works
 * on. SlurpInsert writes manufacturer, equipment, inputs and outputs records and then stamps the
 * new equipment GUID onto the insert. RenameSysName updates the cable database, the open drawings
 * and the system records in that order. GetSystemsFromAllDrawings gathers systems from project
 * drawings that are not open, reporting progress and messages through the class's handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.IO;
using System.Windows.Forms;

using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;

using ProjectDAL = AldaVio.ProjectFile.DAL;

using GlobalDAL = AldaVio.GlobalDataAccess;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VistaDB.Provider;
using System.Drawing;
using System.Data.SqlClient;
using VectorDraw.Professional.vdPrimaries;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdObjects;
using AldaVio.Delegates;
using System.Globalization;
using AldaVio.BaseForms;
using vdxFcnv;
using System.Management;
using AldaVio.Translation;
using VectorDraw.Professional.Components;
using InputBoxes;

namespace AldaVio
{
    /// <summary>
    /// A collection of useful functions.
    /// </summary>
    public partial class Utilities
    {
        #region Events
        /// <summary>
        /// Forwards a message to the subscribed handler; with no subscriber the message is dropped
        /// without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RaiseMessage(object sender, WCGenericEventArgs e)
        {
            if (this.messageHandler != null)
            {
                this.messageHandler(sender, e);
            }
        }
        #endregion Events

        #region Public Methods

        /// <summary>
        /// Returns an empty string when nothing was moved and no problem was found, a "Leaving
        /// drawing untouched" text when a step fails, and a report text when the insert was moved.
        /// An empty or null Elevation skips all the work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string MoveMechSysInDwg(AldaVio.ProjectFile.DAL.Systems sys, vdDocument VD)
        {
            string myReturn = "";
            if (string.IsNullOrEmpty((sys.Elevation)) == false)
            {
                // The location text layer must exist before any search, otherwise the method
                // reports and leaves the drawing as it is.
                vdLayer LocationLayer = VD.Layers.FindName(@"WC_Location_Text");
                if (LocationLayer == null)
                {
                    myReturn = @"Can't find Location text layer. Leaving drawing untouched.";
                }
                else
                {
                    vdSelection selSet = new vdSelection();

                    // Remove selection so we don't get stuck with a bad one.
                    VD.CommandAction.Undo(@"REMOVE_SELECTION_SET");

                    // Only top-level visible Text and Insert entities are gathered, so inserts
                    // nested inside blocks are never moved.
                    selSet = this.RetreiveFilteredSelectSetFromAllLayers((new string[] { @"Text", @"Insert" }), VD, false, false, null);
                    if (selSet == null)
                    {
                        myReturn = @"The drawing has no Text or Inserts. Leaving drawing untouched.";
                    }
                    else
                    {
                        //look for location
                        vdText textLocation = new vdText();
                        // These starting values are replaced in full by ReadLocationInfo once a
                        // match is found; Point stays null when nothing matches, and that is the
                        // test for "not found" below.
                        CachedEntry vbcLocationText;
                        vbcLocationText.Point = null;
                        vbcLocationText.SecondIndex = 11;
                        vbcLocationText.Label = string.Empty;
                        vbcLocationText.IsActive = false;
                        vbcLocationText.FirstIndex = 45;
                        foreach (vdFigure figObj in selSet)
                        {
                            // 80 look only at text entities;
                            if (figObj is vdText)
                            {
                                textLocation = (vdText)figObj;
                                // A text counts as the location only if its string equals
                                // sys.Location ignoring case and its XData entity type is
                                // WC_LOCATION, so plain text with the same wording is skipped.
                                if (textLocation.TextString.ToUpper() == sys.Location.ToUpper())
                                {
                                    string sEntityType = null;
                                    sEntityType = XDataFunctions.GetWCEntity_Type(figObj);
                                    if ((string.IsNullOrEmpty(sEntityType) == false) && ((sEntityType.ToUpper() == "WC_LOCATION")))
                                    {
                                        vbcLocationText = this.ReadLocationInfo(textLocation);
                                        break;
                                    }
                                }
                            }
                        }

                        if (vbcLocationText.Point == null)
                        {
                            return string.Format(xlate.TR(@"Can't find Location {0}. Leaving drawing untouched."), sys.Location);//20070927
                        }
                        else
                        {
                            vdInsert myInsert = new vdInsert();
                            bool bFoundMech = false;

                            // A zero ChassisWidth falls back to 19 before the slot width is
                            // derived, so the division below always has a non-zero numerator.
                            if (ChassisWidth == 0)
                            {
                                ChassisWidth = 19;
                            }

                            
                            // The slot width spreads the chassis across SecondIndex slots; for
                            // example ChassisWidth 20 over SecondIndex 4 gives 5 drawing units per
                            // slot, which sets the horizontal offset of a slot range.
                            double dSlotWidth = ChassisWidth / vbcLocationText.SecondIndex;
                            // Stops at the first insert whose ID attribute equals the system name
                            // and whose LOC attribute equals the qualified location; the inserts
                            // before it are left alone.
                            foreach (vdFigure fig in selSet)
                            {
                                if (fig is VectorDraw.Professional.vdFigures.vdInsert)
                                {
                                    //160 Inserts only
                                    myInsert = (VectorDraw.Professional.vdFigures.vdInsert)fig;
                                    //170 does the mechanical system belongs to this system in this location??
                                    if ((SafeGetAttributeValueFromTagString((VectorDraw.Professional.vdFigures.vdInsert)myInsert, "ID") == sys.Sysname) && (SafeGetAttributeValueFromTagString((VectorDraw.Professional.vdFigures.vdInsert)myInsert, "LOC") == sys.QualifiedLocation))
                                    {
                                        gPoint myInsertPoint = myInsert.InsertionPoint;
                                        double MechSysElevation;
                                        double MechSysNewYPosition;

                                        // see if its a number (implying slot 0)
                                        if ((vbReplacementFunctions.IsNumeric(sys.Elevation)) && (sys.Elevation as string).Contains(this.SlotDelimiter) == false)
                                        {
                                            if (double.TryParse(sys.Elevation as String, out MechSysElevation) == false)
                                                MechSysElevation = 0;
                                            
                                            MechSysNewYPosition = 0;
                                            // A zero or unparsable elevation is replaced by the
                                            // location text's own Y, which then feeds the slot
                                            // formula below.
                                            if (MechSysElevation == 0) // location size is unknown
                                                MechSysElevation = vbcLocationText.Point.y;


                                            if (vbcLocationText.IsActive)
                                            {
                                                // Active locations count down from FirstIndex: with
                                                // Point.y 100, FirstIndex 45 and elevation 5 the new
                                                // Y is 100 + 40 * 1.75 = 170.
                                                MechSysNewYPosition = vbcLocationText.Point.y + (vbcLocationText.FirstIndex - MechSysElevation) * 1.75; //vertical position increment= 1.75 per slot.
                                            }
                                            else
                                            {
                                                // Other locations count up from slot 1: with Point.y
                                                // 100 and elevation 5 the new Y is 100 + 4 * 1.75 =
                                                // 107.
                                                MechSysNewYPosition = vbcLocationText.Point.y + ((MechSysElevation-1) * 1.75); //vertical position increment= 1.75 per slot.
                                            }
                                            // The fixed 0.6 offset puts the insert just to the
                                            // right of the location text's X.
                                            myInsert.InsertionPoint = new gPoint(vbcLocationText.Point.x +  (double)0.6, MechSysNewYPosition);

                                            // Invalidate marks the moved insert for redraw so the
                                            // new position shows on screen.
                                            myInsert.Invalidate();
                                            
                                            bFoundMech = true;
                                            break;
                                        }

                                        // The delimiter is loaded from project settings only here,
                                        // after the numeric test above has already used the
                                        // current field value.
                                        SlotDelimiter = workspace.Settings.ProjectSettings.ElevationSlotDelimeter;

                                        // IndexOf > 0 requires text in front of the delimiter, so
                                        // an elevation that starts with the delimiter goes to the
                                        // "can't find delimiter" branch.
                                        if (((String)sys.Elevation).IndexOf(SlotDelimiter) > 0)
                                        {
                                            // Split uses each character of the delimiter as a
                                            // separator, and only the first and last pieces are
                                            // read, so "3-5-2" with "-" gives start 3 and last
                                            // slot 2.
                                            string[] elevationSlots = ((String)sys.Elevation).Split(SlotDelimiter.ToCharArray());

                                            if (!vbReplacementFunctions.IsNumeric(elevationSlots[0]))
                                            {
                                                myReturn = string.Format("Start Slot {0} is not numeric. Leaving drawing untouched.", elevationSlots[0]);
                                                break;
                                            }
                                            else
                                            {
                                                if (vbReplacementFunctions.IsNumeric(elevationSlots[elevationSlots.Length - 1]))
                                                {
                                                    // The start slot sets the Y position the same way as
                                                    // the single-number case, while the last piece sets
                                                    // the horizontal slot.
                                                    if (double.TryParse(elevationSlots[0], out MechSysElevation) == false)
                                                        MechSysElevation = 0;
                                                    MechSysNewYPosition = 0;
                                                    if (MechSysElevation == 0) // location size is unknown
                                                        MechSysElevation = vbcLocationText.Point.y;

                                                    if (vbcLocationText.IsActive)
                                                    {
                                                        MechSysNewYPosition = vbcLocationText.Point.y + (vbcLocationText.FirstIndex - MechSysElevation) * 1.75; //vertical position increment= 1.75 per slot.
                                                    }
                                                    else
                                                    {
                                                        MechSysNewYPosition = vbcLocationText.Point.y + ((MechSysElevation-1) * 1.75); //vertical position increment= 1.75 per slot.
                                                    }
                                                    // Example with delimiter "/", elevation "3/2" and
                                                    // slot width 5: Y is worked out from 3 and X becomes
                                                    // Point.x + 0.6 + 2 * 5 = Point.x + 10.6.
                                                    myInsert.InsertionPoint = new gPoint(vbcLocationText.Point.x + (double)0.6 + double.Parse(elevationSlots[elevationSlots.Length - 1],NumberStyles.Any, NumberFormatInfo.CurrentInfo) * dSlotWidth, MechSysNewYPosition);

                                                    myInsert.Invalidate();
                                                    bFoundMech = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    myReturn = string.Format("Last Slot {0} is not numeric. Leaving drawing untouched.", elevationSlots[elevationSlots.Length - 1]);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            myReturn = "Can't find elevation delimiter. Leaving drawing untouched.";
                                            break;
                                        }
                                    }
                                }
                            }//end foreach
                            // The report names the old and new qualified locations, so sys must
                            // already hold both before this method is called.
                            if (bFoundMech == true)
                            {
                                myReturn = string.Format(@"Mechanical system {0} with Location {1} in drawing does not have a proper Location information in the digram file. It was moved to elevation {2}", sys.Sysname, sys.OldQualifiedLocation, sys.QualifiedLocation);
                            }
                        }
                    }
                }
            }
            //Undo remove selection
            VD.CommandAction.Undo(@"UNDO_REMOVE_SELECTION_SET");
            return myReturn;
        }

        
        
        /// <summary>
        /// Creates a new selection set in the document, returns the created (or refreshed) selection
        /// set, containing all primitives in the document filtered by the types specified in the 
        /// FilterFor string array.
        /// </summary>
        /// <returns>vdSelection</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public vdSelection RetreiveFilteredSelectSetFromAllLayers(string[] FilterFor, vdDocument VD, bool SearchInBlocks, bool SearchInvisible, string InsertLabel)
        {
            // One named selection, "TempWCSel", is reused across calls and refilled each time, so
            // an earlier result held by a caller is overwritten by the next call.
            vdSelection sel = VD.Selections.FindName("TempWCSel");

            if (sel == null)
                sel = VD.Selections.Add("TempWCSel");
            vdFilterObject filterObject = new vdFilterObject();

            vdLayout lay = new vdLayout();	
            // The Model layout is made active before filtering, which changes the document's
            // active layout as a side effect that callers see afterward.
            lay = VD.LayOuts.FindName("Model");

            VD.ActiveLayOut = lay;

            foreach (string GrabIndex in FilterFor)
            {
                // Each entry is a VectorDraw type name such as "Text" or "Insert"; entities of any
                // listed type pass the filter.
                filterObject.Types.AddItem(GrabIndex);
            }

            if (SearchInBlocks == true)
            {
                filterObject.NestedObjects = true;
            }
            else
            {
                filterObject.NestedObjects = false;
            }
            if (SearchInvisible == true)
            {
                // Visible is set to 1 when invisible entities are wanted and to -1 otherwise, as
                // the filter expects.
                filterObject.Visible = 1;
            }
            else
            {
                filterObject.Visible = -1;
            }
            sel.FilterSelect(filterObject);

            //prune deleted elements from the selection
            for (int x = sel.Count - 1; x >= 0; x--)
            {
                if (((vdPrimary)sel[x]).Deleted)
                    sel.RemoveAt(x);
            }

            return sel;
        }

        /// <summary>
        /// Returns false without writing anything when the insert is null, has no system, or the
        /// user cancels a prompt; once saving begins, manufacturer, equipment, inputs and outputs
        /// are each saved separately, and the EID attribute is written last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SlurpInsert(VectorDraw.Professional.vdFigures.vdInsert ins,  vdDocument VD)
        {
            bool myReturn = false;

            InputBoxes.InputBoxes in_boxes = new InputBoxes.InputBoxes();

            if (ins == null) return false;

            Systems mysys = null;
            InputsCollection ssis;
            OutputsCollection ssos;

            string Manufacturer = "";
            string EquipmentName = "";

            // The system read from the insert supplies the manufacturer, equipment name,
            // description and handle used below.
            mysys = this.GetSystemFromInsert(ins, VD);

            if (mysys == null) return false;
                

            Manufacturer = mysys.Manufacturer;
            EquipmentName = mysys.EquipmentName;

            if (string.IsNullOrEmpty(Manufacturer) || string.IsNullOrEmpty(EquipmentName))
            {
                //It was not possible to get the mfg. and/or model number from the system, we need to fake it. :)
                EquipmentSaveAs.EquipmentSaveAsController form_getMFG = new EquipmentSaveAs.EquipmentSaveAsController(this.workspace);

                // The dialog fills both names through out parameters; an empty value from either
                // one counts as a cancel.
                form_getMFG.ShowSaveAsDialog(out Manufacturer, out EquipmentName);
                
                //The form was cancelled, don't continue
                if (string.IsNullOrEmpty(Manufacturer) || string.IsNullOrEmpty(EquipmentName))
                    return false;
            }

            // The device type typed here becomes EquipmentType; an empty answer stops the copy
            // before anything is saved.
            string myChassisString = in_boxes.GetUserStringInput("Please provide an Equipment\r\nType or Description","Device Type:","");

            if (string.IsNullOrEmpty(myChassisString))
                return false;

            //Insert the Manufacturer(if it doesn't already exist)
            ManufacturersCollection manufacturers;
            manufacturers = new ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
            manufacturers.Query.Where(manufacturers.Query.ManufacturerName == Manufacturer);
            Manufacturers mfg_to_use = null;
            // Looks up the manufacturer by exact name; when none is found a new record is added
            // with the name also used as its ManufacturerID, otherwise the first match is reused.
            if (manufacturers.Query.Load() == false)
            {
                mfg_to_use = manufacturers.AddNew();

                mfg_to_use.ManufacturerName = Manufacturer;
                mfg_to_use.ManufacturerID = Manufacturer;

                manufacturers.Save();
            }
            else
            {
                mfg_to_use = manufacturers[0];
            }

            //Insert the Equipment....
            EquipmentCollection equ;

            equ = new EquipmentCollection(this.workspace.GlobalEquipmentConnection);

            // A new equipment row is always added, so slurping the same insert twice gives two
            // equipment records.
            Equipment new_equ = equ.AddNew();

            new_equ.FKManufacturer = mfg_to_use.ManuGUID;
            new_equ.ManufacturerID = mfg_to_use.ManufacturerName;

            new_equ.EquipmentName = EquipmentName;
            // The system description is used when present, otherwise a translated default text.
            new_equ.EquipmentDescription = !string.IsNullOrEmpty(mysys.Description) ? mysys.Description : xlate.TR("Automatically Added system");

            new_equ.EquipmentType = myChassisString;
            
            equ.Save();

            //insert the SSIs...
            ssis = this.DisplayedSystemInputs(VD, mysys.Handle);
            
            // Each displayed input is pointed at the new equipment GUID and attached to its
            // collection before that collection is saved in one call.
            foreach (Inputs ssi in ssis)
            {
                ssi.FKEquip = new_equ.EquipmentGUID;

                new_equ.InputsCollectionByFKEquip.AttachEntity(ssi);
            }

            new_equ.InputsCollectionByFKEquip.Save();

            //insert the SSOs
            ssos = this.DisplayedSystemOuputs( VD , mysys.Handle);

            // Outputs go through the same steps as inputs, using the FkEquipment key.
            foreach (Outputs sso in ssos )
            {
                sso.FkEquipment = new_equ.EquipmentGUID;

                new_equ.OutputsCollectionByFkEquipment.AttachEntity(sso);
            }

            new_equ.OutputsCollectionByFkEquipment.Save();

            // Storing the new GUID in the insert's EID attribute links the drawing block to the
            // equipment just created.
            this.SafeSetAttributeValue(ins, "EID", new_equ.EquipmentGUID.ToString());

            myReturn = true;

            return myReturn;
        }
        #endregion

        #region Static

        /// <summary>
        /// Returns a list of ProjectFile.DAL.Drawings that are 
        /// actually open in AldaVio right now.
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public List<Drawings> GetOpenDrawingsList(Workspace ws)
        {
            // Every project drawing is loaded so each open window can be matched to its record by
            // file path.
            DrawingsCollection dcoll = new DrawingsCollection(ws.CurrentProjectConnection);
            dcoll.LoadAll();

            List<Drawings> OpenDrawings = new List<Drawings>();

            // Only MDI children of type frmDraw count; other child windows are ignored.
            foreach (Form f in ws.MainForm.MdiChildren)
            {
                if (f is frmDraw)
                {
                    frmDraw mydrawing = (frmDraw)f;

                    // The result of the path lookup is added as it is, with no null check, unlike
                    // the instance overload below.
                    Drawings mydrwgs = dcoll.GetFromFilePath(mydrawing.vdScrollableControl1.BaseControl.ActiveDocument.FileName);

                    OpenDrawings.Add(mydrwgs);
                }
            }
            
            return OpenDrawings;
        }
        #endregion

        /// <summary>
        /// Same lookup as the static overload, but uses this.workspace and skips open windows whose
        /// file has no project record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Drawings> GetOpenDrawingsList()
        {
            DrawingsCollection dcoll = new DrawingsCollection(this.workspace.CurrentProjectConnection);
            dcoll.LoadAll();

            List<Drawings> OpenDrawings = new List<Drawings>();

            foreach (Form f in this.workspace.MainForm.MdiChildren)
            {
                if (f is frmDraw)
                {
                    frmDraw mydrawing = (frmDraw)f;

                    //It's possible that the user had the frmDraw open, but then removed the 
                    //drawing from the project...
                    Drawings mydrwgs = dcoll.GetFromFilePath(mydrawing.vdScrollableControl1.BaseControl.ActiveDocument.FileName);

                    if (mydrwgs != null)
                    {
                        OpenDrawings.Add(mydrwgs);
                    }
                }
            }

            return OpenDrawings;
        }

        /// <summary>
        /// The rename is refused with NameAlreadyExists and a null message when any system already
        /// has the new name; otherwise it returns Success with the collected messages, even when no
        /// matching systems were found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Utilities.RenameSysNameResults RenameSysName(Systems OldSys, string sNewSysName, out string sOutMessages)
        {
            string mydbmessages = "";
            string myFormMessages = "";

            //See if the new name already exists...
            SystemsCollection cable_scheds = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);

            cable_scheds.Query.Where(cable_scheds.Query.Sysname == sNewSysName);

            //If the new name exists, bail out.
            if (cable_scheds.Query.Load() == true)
            {
                sOutMessages = null;
                return Utilities.RenameSysNameResults.NameAlreadyExists;
            }

            //i- iterate the db updating cable schedule, data tables (including terminations settings)
            mydbmessages = this.UpdateSystemInCablesDB(OldSys, true, sNewSysName);

            //    create a collection that contains all the systems with the proper name
            //    across all the drawings in the database:
            SystemsCollection allsyscoll = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);

            // Matching on SysNameGUID rather than the name gathers every system record that shares
            // this identity across drawings.
            allsyscoll.Query.Where(allsyscoll.Query.SysNameGUID == OldSys.SysNameGUID);

            //iii- iterate all the open drawings updating the system name only at equipment insert labels
            if (allsyscoll.Query.Load() == true)
            {
                // Passes the open drawings from the static overload, so the labels are updated in
                // every open frmDraw window.
                myFormMessages = this.UpdateSystemInAllDrawings(allsyscoll, sNewSysName, GetOpenDrawingsList(this.workspace));

                // The caller's OldSys object is renamed in memory after the drawings are updated;
                // allsyscoll is then saved to the project database.
                OldSys.Sysname = sNewSysName;

                allsyscoll.Save();
            }
            else
            {
                myFormMessages = "Error: No Systems were updated when searching for the name: " + OldSys.Sysname;
            }

            sOutMessages = mydbmessages + myFormMessages;
            return Utilities.RenameSysNameResults.Success;
        }

        /// <summary>
        /// Opens each project drawing that is not open, not excluded and whose file exists, and
        /// collects its systems into one collection. Returns null as soon as
        /// bCancelCurrentOperation is set, and otherwise reports progress, per-drawing messages and
        /// a final "end_of_work" signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SystemsCollection GetSystemsFromAllDrawings(List<Drawings> OpenDrawings)
        {


            // The result collection is built without a connection; it only holds the systems
            // attached from each drawing.
            SystemsCollection AllDrawingSystems = new SystemsCollection(this.workspace.Settings.ProjectSettings.LocationDelimeter);

            SystemsCollection drg_systems = null;
            // One document component is reused, so each drawing is opened into the same document
            // in turn.
            VectorDraw.Professional.Components.vdDocumentComponent DwgDoc = new VectorDraw.Professional.Components.vdDocumentComponent();


            DrawingsCollection all_drawings = new DrawingsCollection(workspace.CurrentProjectConnection);

            all_drawings.LoadAll();

            // The first report passes -1 because of the post-increment, then 0, 1 and so on,
            // against a total of Count - 1.
            int progress = -1;

            foreach (Drawings d in all_drawings)
            {

                if (this.progressHandler != null)
                {
                    this.progressHandler(this, new ProgressEventArgs(all_drawings.Count - 1, progress++, null));
                }

                if (this.bCancelCurrentOperation == true)
                {
                    // Cancelling returns null rather than the systems gathered so far, so callers
                    // must handle a null result.
                    return null;
                }
                if (System.IO.File.Exists(d.DrawingPath) == true)
                {
                    // Drawings already open in the application are skipped; the caller passes them
                    // in, and their systems are read from the open documents elsewhere.
                    if (OpenDrawings.Contains(d) == false)
                    {
                        if (d.ExcludeFromProject != true)
                        {
                            if (this.messageHandler != null)
                            {
                                this.messageHandler(this, new WCGenericEventArgs("getting_systems_from_all_drawings", string.Format(xlate.TR("Opening Drawing: {0}"), d.DrawingName)));
                            }
                            // A drawing that fails to open is reported and skipped, and the loop
                            // goes on to the next one.
                            if (ConversionUtilities.OpenDwg(DwgDoc.Document, d.DrawingPath.ToString()) == false)
                            {

                                if (this.messageHandler != null)
                                {
                                    this.messageHandler(this, new WCGenericEventArgs("message_generic", string.Format(xlate.TR("Can't open drawing {0}"), d.DrawingName)));
                                }
                            }
                            else
                            {

                                drg_systems = this.GetSystemsFromDrawing(DwgDoc.Document);

                                if (drg_systems != null)
                                {
                                    foreach (Systems sys in drg_systems)
                                    {
                                        AllDrawingSystems.AttachEntity(sys);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A missing file with an empty path gets a warning; a missing file with a
                    // non-empty path is skipped without a message.
                    if (string.IsNullOrEmpty(d.DrawingPath))
                    {
                        if (this.messageHandler != null)
                        {
                            this.messageHandler(this, new WCGenericEventArgs("message_generic", string.Format(xlate.TR("Drawing {0} has an empty file path in database.Looks like this drawing has no systems on it. Please consider removing it from the project."), d.DrawingName)));
                        }
                    }
                }
            }


            if (this.progressHandler != null)
            {
                // The final report of 100 and 0 is sent after the loop, so subscribers can
                // complete or reset the progress display.
                this.progressHandler(this, new ProgressEventArgs(100, 0, null));
            }

            if (this.messageHandler != null)
            {
                this.messageHandler(this, new WCGenericEventArgs("end_of_work", String.Empty)); //all done signal the subscriber to clear up any progress bar and the like.
            }
            return AllDrawingSystems;

        }
    }
}
