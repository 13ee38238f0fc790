/*
 * Turns a drawing's block inserts into Systems records by reading their XData and attribute tags.
 * It splits location strings into location, elevation and slot parts, and reads or writes
 * attributes without letting exceptions escape. UpdateSystemInSystemsDB writes a record's new
 * location back to the project database, finding the row by its old location. The SystemSnapShot
 * overloads fill in display defaults, then draw one system's block and its connected cables into a
 * document. When no equipment or block can be built, they leave a text note instead.
 * GetSystemFromInsert and the snapshot both read settings and state from the shared workspace.
 */
using System;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile;
using System.Runtime.CompilerServices;
using VectorDraw.Geometry;
using AldaVio.Delegates;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Builds a Systems record from one insert, or returns null when the current operation is
        /// cancelled or the insert's XData has no entity type. Inserts whose app ID is GENERIC are
        /// read from upper-case tags chosen by entity type. All others are read from mixed-case
        /// tags, and their Directory value is split into location and elevation. Missing attributes
        /// come back as their tag name, not null, because reads go through
        /// SafeGetAttributeValueFromTagString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AldaVio.ProjectFile.DAL.Systems GetSystemFromInsert(vdInsert ins, vdDocument VD)
        {
            if (this.bCancelCurrentOperation)
            {
                return null;
            }

            // Without a current project location no project delimiter is read, so "." is used as
            // the location delimiter.
            string LocationDelimiter = null;
            if (this.workspace.CurrentProjectLocation != null)
            {
                LocationDelimiter = this.workspace.Settings.ProjectSettings.LocationDelimeter;
                string SlotDelimiter = this.workspace.Settings.ProjectSettings.ElevationSlotDelimeter;
            }
            else
            {
                LocationDelimiter = ".";
            }

            AldaVio.ProjectFile.DAL.Systems sys = new AldaVio.ProjectFile.DAL.Systems();
            sys.SetLocationDelimOnEntityOnly(LocationDelimiter);
            sys.ElevationSlotDelimeter = this.SlotDelimiter;

            // The entity type comes from XData; a null or empty value stops here and no record is
            // produced.
            sys.EntityType=XDataFunctions.GetWCEntity_Type(ins);

            if (string.IsNullOrEmpty(sys.EntityType))
            {
                return null;
            }

            sys.AppID = XDataFunctions.GetWCCloseSet(ins);
            sys.DBRef = XDataFunctions.GetWCDB_REF_1(ins);

            // The app ID is compared without regard to case. Any other value takes the branch that
            // reads the tags CreateBlock.AddSysNameAttributes gives an equipment block.
            if (sys.AppID.ToUpper() == "GENERIC")
            {
                // These two values are set for every GENERIC insert, so an entity type not matched
                // below still yields a record with only a system name and handle.
                sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                sys.Handle = ins.Handle.ToStringValue();

                if (!string.IsNullOrEmpty(XDataFunctions.GetWCEntity_Type(ins)))
                {
                    // The five named symbol types are matched case-sensitively and all read the
                    // same five tags; only "unknown" is compared without regard to case.
                    if (XDataFunctions.GetWCEntity_Type(ins) == "devicebox"
                        || XDataFunctions.GetWCEntity_Type(ins) == "symbol")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                        sys.Handle = ins.Handle.ToStringValue();
                    }
                    else if (XDataFunctions.GetWCEntity_Type(ins) == "equipmentsymbol")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                        sys.Handle = ins.Handle.ToStringValue();
                    }
                    else if (XDataFunctions.GetWCEntity_Type(ins) == "wiringsymbol")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                        sys.Handle = ins.Handle.ToStringValue();
                    }
                    else if (XDataFunctions.GetWCEntity_Type(ins) == "bundlesymbol")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                        sys.Handle = ins.Handle.ToStringValue();
                    }
                    else if (XDataFunctions.GetWCEntity_Type(ins) == "conductorsymbol")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");
                        sys.Handle = ins.Handle.ToStringValue();
                    }
                    else if (XDataFunctions.GetWCEntity_Type(ins).ToLower() == "unknown")
                    {
                        sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "ALIAS");
                        sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "MANFL");
                        sys.Location = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                        sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EQPID");
                        sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC");

                        // An "x" system name (any case) falls back to GENERIC1. If that is also
                        // "x", the name becomes the literal text "null", not a null reference. A
                        // missing GENERIC1 tag returns the text "GENERIC1", which is kept as the
                        // name.
                        if (sys.Sysname.ToLower() == "x")
                        {
                            sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "GENERIC1");

                            if (sys.Sysname.ToLower() == "x")
                            {
                                sys.Sysname = "null";
                            }
                        }

                        sys.Handle = ins.Handle.ToStringValue();
                    }
                }
            }
            else
            {
                sys.Alias = this.SafeGetAttributeValueFromTagString(ins, "Alias");
                sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "Model");
                // The WC_MANFL fallback is taken only when Model holds an empty value or "None". A
                // missing Model tag returns the text "Model", so the fallback is skipped.
                if (string.IsNullOrEmpty(sys.Manufacturer) || sys.Manufacturer == "None")
                {
                    sys.Manufacturer = this.SafeGetAttributeValueFromTagString(ins, "WC_MANFL");
                }
                sys.Location = this.SafeGetAttributeValueFromTagString(ins, "Directory");
                // LOCATION and SYSNAME fill the Old fields; OldLocation is the value
                // UpdateSystemInSystemsDB matches rows on, together with Sysname.
                sys.OldLocation = this.SafeGetAttributeValueFromTagString(ins, "LOCATION");
                sys.OldSysName = this.SafeGetAttributeValueFromTagString(ins, "SYSNAME");
                sys.EquipmentName = this.SafeGetAttributeValueFromTagString(ins, "EquipName");
                sys.Sysname = this.SafeGetAttributeValueFromTagString(ins, "SysName");
                sys.Handle = ins.Handle.ToStringValue();

                if ((sys.Location != null))
                {
                    if ((sys.Location.Contains(LocationDelimiter)))
                    {
                        // The split is at the last delimiter, so only the final segment becomes
                        // elevation: with ".", "BLDG.FLR.3" gives Elevation "3" and Location
                        // "BLDG.FLR". With no delimiter, Location stays whole and Elevation is
                        // left unset.
                        int NextDotPos = sys.Location.LastIndexOf(LocationDelimiter);
                        sys.Elevation = sys.Location.Substring(NextDotPos + 1);
                        sys.Location = sys.Location.Substring(0, NextDotPos);

                        // Location was just cut to NextDotPos characters, so this sets OldLocation
                        // to the same text as Location, replacing the LOCATION tag value read
                        // above. OldQualifiedLocation is read only in this split case.
                        sys.OldLocation = sys.Location.Substring(0, NextDotPos);
                        sys.OldQualifiedLocation = this.SafeGetAttributeValueFromTagString(ins, "QUALIFIEDLOCATION");
                    }
                }
            }
            return sys;
        }

        // Given a location based on our loctaion settings, this function will return the location, elevation, and slot part
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ParseLocationPart(string location, LocationParts part)
        {
            // Splits first at the last location delimiter, then splits the elevation part at its
            // last elevation-slot delimiter. With "." and "-", "A.B.2-5" gives location "A.B",
            // elevation "2" and slot "5". With a null location, or one without the location
            // delimiter, Location, Elevation and Slot all return null. Any other part value
            // returns the input unchanged.
            string locationPart = null;
            string elevationPart = null;
            string slotPart = null;
            int LDivide;

            if ((location != null))
            {
                if ((location.Contains(workspace.Settings.ProjectSettings.LocationDelimeter)))
                {
                    LDivide = location.LastIndexOf(workspace.Settings.ProjectSettings.LocationDelimeter);
                    elevationPart = location.Substring(LDivide + 1);
                    locationPart = location.Substring(0, LDivide);

                    // A slot is looked for only after the last location delimiter, so a slot
                    // delimiter inside the location text is ignored.
                    if ((elevationPart.Contains(workspace.Settings.ProjectSettings.ElevationSlotDelimeter)))
                    {
                        LDivide = elevationPart.LastIndexOf(workspace.Settings.ProjectSettings.ElevationSlotDelimeter);
                        slotPart = elevationPart.Substring(LDivide + 1);
                        elevationPart = elevationPart.Substring(0, LDivide);
                    }
                }
            }

            switch (part)
            {
                case LocationParts.Location:
                    return locationPart;

                case LocationParts.Elevation:
                    return elevationPart;

                case LocationParts.Slot:
                    return slotPart;

                default:
                    return location;
            }
        }

        /// <summary>
        /// Returns the attribute's value string. Any exception thrown while looking it up returns
        /// the tag text itself. Callers therefore get the tag name back for a failed lookup and
        /// cannot tell it apart from a value equal to that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SafeGetAttributeValueFromTagString(vdInsert ins, string tag)
        {
            try
            {
                string s= ins.Attributes.FindTagName(tag).ValueString;
                return s;
            }
            catch (Exception)
            {                
                return tag;
            }
        }

        /// <summary>
        /// Returns false for a null tag or value and for any exception; otherwise returns whatever
        /// SetAttribValue reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SafeSetAttributeValue(vdInsert ins, string tag, string value)
        {
            if (value == null)
            {
                return false;
            }

            if (tag == null)
            {
                return false;
            }

            try
            {
                return ins.SetAttribValue(tag, value);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up Systems rows by system name and OldLocation, so the record's Old fields must
        /// already be filled, as GetSystemFromInsert does. Returns false when no row loads.
        /// Otherwise only the first loaded row gets the new Location and Elevation, and the Alias
        /// only when UpdateAlias is set, before the collection is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateSystemInSystemsDB(AldaVio.ProjectFile.DAL.Systems sys, bool UpdateAlias)
        {
            AldaVio.ProjectFile.DAL.SystemsCollection sysCol = new AldaVio.ProjectFile.DAL.SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            sysCol.Query.Where(sysCol.Query.Sysname == sys.Sysname && sysCol.Query.Location == sys.OldLocation);

            if (!sysCol.Query.Load())
            {
                return false;
            }

            sysCol[0].Location = sys.Location;
            sysCol[0].Elevation = sys.Elevation;

            if (UpdateAlias)
            {
                sysCol[0].Alias = sys.Alias;
            }

            sysCol.Save();
            return true;
        }

        /// <summary>
        /// Fills display defaults for a functional block drawn as stock shape 0 with a pin spacing
        /// of 2.0. The pin spacing is replaced later whenever recursion is not None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SystemSnapShot(AldaVio.ProjectFile.DAL.Systems system, vdDocument VD, bool UseTerminals, vdDocument VDLookup, bool SortDisplayOrder, SnapshotRecursionModes recursionMode, string terminalPath)
        {
            DisplayPropertyInfo pi = new DisplayPropertyInfo(PresetModes.DefaultValues);
            pi.CreationMode = CreationModes.FunctionalBlock;
            pi.ShapeMode = ShapeModes.StockShape;
            pi.StockShapeNumber = 0;
            pi.PinSpacing = 2.0;

            return this.SystemSnapShot(system, VD, UseTerminals, VDLookup, SortDisplayOrder, recursionMode, terminalPath, pi);
        }

        /// <summary>
        /// Passes false for both useCablesDBPorts and useLastAppearance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SystemSnapShot(AldaVio.ProjectFile.DAL.Systems system, vdDocument VD, bool UseTerminals, vdDocument VDLookup, bool SortDisplayOrder, SnapshotRecursionModes recursionMode, string terminalPath, DisplayPropertyInfo pi)
        {
            return this.SystemSnapShot(system, VD, UseTerminals, VDLookup, SortDisplayOrder, recursionMode, terminalPath, pi, false, false);
        }

        /// <summary>
        /// Loads the cables whose source is this system and those whose destination is this system,
        /// then builds the system's block at the origin. It then draws the source cables forward
        /// and the destination cables backward through a CircuitFinder. Returns true only when the
        /// block was built and the cables drawn. Both failure paths leave a text note at the origin
        /// and zoom to extents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SystemSnapShot(AldaVio.ProjectFile.DAL.Systems system, vdDocument VD, bool UseTerminals, vdDocument VDLookup, bool SortDisplayOrder, SnapshotRecursionModes recursionMode, string terminalPath, DisplayPropertyInfo pi, bool useCablesDBPorts, bool useLastAppearance)
        {
            // Find any attached cables, source cables from this system
            AldaVio.ProjectFile.DAL.CablesCollection cblCol_Source = new AldaVio.ProjectFile.DAL.CablesCollection();
            // Both cable collections run on the current project connection, set by name.
            cblCol_Source.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            // With V7 locations, cables are matched on the plain Location; otherwise on
            // QualifiedLocation. The same rule is applied to the destination cables below.
            if (this.workspace.Settings.ProjectSettings.UseV7Locations)
            {
                cblCol_Source.Query.Where(cblCol_Source.Query.SRCSys == system.Sysname && cblCol_Source.Query.SRCLoc == system.Location);
            }
            else
            {
                cblCol_Source.Query.Where(cblCol_Source.Query.SRCSys == system.Sysname && cblCol_Source.Query.SRCLoc == system.QualifiedLocation);
            }

            AldaVio.ProjectFile.DAL.CablesCollection cblCol_Dest = new AldaVio.ProjectFile.DAL.CablesCollection();
            cblCol_Dest.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            if (this.workspace.Settings.ProjectSettings.UseV7Locations)
            {
                cblCol_Dest.Query.Where(cblCol_Dest.Query.DestSys == system.Sysname && cblCol_Dest.Query.DestLoc == system.Location);
            }
            else
            {
                cblCol_Dest.Query.Where(cblCol_Dest.Query.DestSys == system.Sysname && cblCol_Dest.Query.DestLoc == system.QualifiedLocation);
            }

            // An empty result is fine, the system may have no cables
            cblCol_Source.Query.Load();

            cblCol_Dest.Query.Load();

            CircuitFinder cf=new CircuitFinder(this.workspace);
            // Messages from the circuit finder are passed on through RaiseMessage.
            cf.SBMessage += new AldaVio.Delegates.WCGenericEventHandler(this.RaiseMessage);

            if (recursionMode != SnapshotRecursionModes.None)
            {
                // The pin spacing scales with branch depth: a depth of 3 gives 300. This replaces
                // whatever value the caller set in pi.
                pi.PinSpacing = cf.GetBranchDepth(cblCol_Dest, cblCol_Source) * 100;
            }
            
            bool bReturn = false;
            VectorDraw.Professional.vdFigures.vdText vdText = new vdText();

            AldaVio.GlobalDataAccess.Equipment Eq = this.GetEquipmentFromSystem(system);

            // This path returns before the "TEMP" undo call and the completion message further
            // down.
            if (Eq == null)
            {
                // No Device Found, Just Add A Text So Somthing Shows Up In The Drawing
                vdText = new vdText();
                vdText.SetUnRegisterDocument(VD);
                vdText.setDocumentDefaults();
                vdText.TextString = AldaVio.Translation.xlate.TR("AldaVio could not build a block for this system because there is no manufacturers and equipment for it's Alias name. Place an entity on the Aliases layer with the alias attribute set this this system's alias to correct this problem.");
                vdText.InsertionPoint = new VectorDraw.Geometry.gPoint(0, 0);
                vdText.Height = 1.0;
                VD.ActiveLayOut.Entities.AddItem(vdText);
                vdText.Invalidate();
                VD.CommandAction.Zoom("E", null, null);
                VD.Redraw(false);
                vdText = null;
                return false;

            }
            else
            {               
                vdSelection mySel = new vdSelection();
                // The "_TEMP" selection is created if the document has none.
                mySel = VD.Selections.FindName("_TEMP");
                if (mySel == null)
                {
                    VD.Selections.Add("_TEMP");
                    mySel = VD.Selections.FindName("_TEMP");
                }

                // The "FIRST" undo call runs before anything is built. The "TEMP" call after
                // drawing runs on both the build-failure and success paths.
                VD.CommandAction.Undo("FIRST");

                // A failed build leaves the text note and bReturn false, but still reaches the
                // undo call and the completion message.
                if (!BuildProjectSystemInDrawing(system, VD, new gPoint(0, 0), Eq, pi, SortDisplayOrder, useCablesDBPorts))
                {
                    // No Device Found, Just Add A Text So Somthing Shows Up In The Drawing
                    vdText = new vdText();
                    vdText.SetUnRegisterDocument(VD);
                    vdText.setDocumentDefaults();
                    vdText.TextString = AldaVio.Translation.xlate.TR("Device Not Found.Must Create Ports For This System To Work In Cascade Mode.");
                    vdText.InsertionPoint = new gPoint(0, 0);
                    vdText.Height = 1.0;
                    VD.ActiveLayOut.Entities.AddItem(vdText);
                    vdText.Invalidate();
                    VD.CommandAction.Zoom("E", null, null);
                    VD.Redraw(false);
                    vdText = null;
                }
                else
                {

                    // The points lookup is filled from the document after the block is built and
                    // before any cable is drawn.
                    FillPtsLookUp(VD);

                    vdInsert Ins = new vdInsert();
                    vdBlock Blk = new vdBlock();

                    // Source cables start at this system and are drawn forward; destination cables
                    // end at it and are drawn backward. Both calls take recursionMode and
                    // terminalPath.
                    cf.DrawCablesForward(cblCol_Source, VD, terminalPath, recursionMode);

                    cf.DrawCablesBackward(cblCol_Dest, VD, terminalPath, recursionMode);

                    bReturn = true;
                }
            }

            cblCol_Dest = null;
            cblCol_Source = null;

            VD.CommandAction.Undo("TEMP");

            // The completion message is sent whenever a handler is set, even when the block build
            // failed.
            if (this.messageHandler != null)
            {
                this.messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("Snapshot", AldaVio.Translation.xlate.TR("Snapshot Complete")));
            }

            return bReturn;
        }

    }
}
