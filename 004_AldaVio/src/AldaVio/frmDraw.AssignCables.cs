/*
 * Turns the selected polylines into cable records for the open project. The method runs a few
 * guard checks first and then takes a single-row cable lock in the project database. Next it
 * checks the cable number format setup. For each polyline it works out one or more vertex spans,
 * finds the source and destination ports at the span ends, and checks their systems. It then
 * builds a cable and hands it to one reused frmAssignCableNos instance, which numbers it and
 * either shows its dialog or saves it directly. keepInfo, assignCableNo and multiCoreSel carry
 * over between polylines, and the lock is released at the end only when this call owns it.
 */
#pragma warning disable 1591, 0108

namespace AldaVio
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using DevExpress.XtraEditors;
    using VectorDraw.Actions;
    using VectorDraw.Generics;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Render;
    using VectorDraw.Geometry;
    using wcControls;
    using AldaVio.ES.Common;
    using AldaVio.GlobalDataAccess;
    using AldaVio.Interfaces;
    using AldaVio.ProjectFile.DAL;
    using AldaVio.BaseForms;
    using AldaVio.Find;
    using AldaVio.Translation;
    using DevExpress.XtraGauges.Core.Model;
    using Contracts;
    using Geometry;
    
    
    public partial class frmDraw : Form , IDrawingHost, IGlobalDrawingSettingsChanged, IIsDirtySaveAndClose
    {
        /// <summary>
        /// This performs most of the initial setup and steps necessary to begin the cable creation process.
        /// </summary>
        /// <param name="polys">The polys.</param>
        /// <param name="clickPoint">The click point.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignCablesToSelection(vdSelection polys, VectorDraw.Geometry.gPoint clickPoint)
        {
            // Logs the attempt to the command history before any guard can stop the run.
            application.Commands.AppendHistory(xlate.TR("Attempting create a cable from" + " vdPoly(s) "));

            // In Editing mode the whole Cables table is loaded and counted. The run stops only
            // when the load succeeds and there are more than 100 rows, so 100 cables pass and 101
            // cables stop it.
            if (application.AppMode == AppModes.Editing)
            {
                CablesCollection cc = new CablesCollection();
                // Points the collection at the open project's connection so LoadAll reads that
                // project's cables.
                cc.es.Connection.Name = application.CurrentProjectConnection.Name;

                if (cc.LoadAll() && cc.Count > 100)
                {
                    string message = xlate.TR("Unable to complete a Merge operation on a project in Edit mode with greater than 100 cables in use. Please save changes to your drawings, exit the project, and then merge the project.");
                    frmXLMess fmm = new frmXLMess();
                    fmm.Show(message, xlate.TR("VectorDraw"));
                    return;
                }
            }

            // Confirmation of permissions.
            if (!UserPermissions.CanAddNew(application, "Draw Cable"))
            {
                // Users without add rights for "Draw Cable" stop here, before any lock row is
                // written.
                XtraMessageBox.Show(xlate.TR("You do not have the correct permissions to add a cable. Please see your administrator."));
                return;
            }

            // confirm drawings is OK            
            if (DrawingsItem == null)
            {
                // The run needs DrawingsItem to tie cables to a sheet. When it is null the method
                // returns, still before the lock is taken.
                XtraMessageBox.Show(this, xlate.TR("Drawing file settings not found. Unable to associate cables with the appropriate drawing sheet."));
                return;
            }           

            // get the file lock table
            string user = string.Format("{0}\\{1}", Environment.MachineName, Environment.UserName);
            AldaVio.ProjectFile.DAL.LockCablesCollection lockTable = new AldaVio.ProjectFile.DAL.LockCablesCollection();
            lockTable.es.Connection.Name = application.CurrentProjectConnection.Name;

            // ownsLock decides whether the lock is cleared at the end. It becomes false only when
            // the user ignores someone else's lock, so that lock is left in place.
            bool ownsLock = true;
            // The loop repeats only when the user picks Retry. Every other path leaves it by break
            // or return.
            while(true)
            {
                // When the table loads, its first row is the one lock row. When it does not load,
                // a new row is added below.
                if (lockTable.LoadAll())
                {
                    // A null LockCables counts as unlocked, and the row is claimed the same way as
                    // an explicit false.
                    if (lockTable[0].LockCables != null)
                    {
                        if (lockTable[0].LockCables.Value)
                        {
                            // The lock already belongs to this machine and user, for example after
                            // a run that did not clear it. The row is written again and the run
                            // goes on.
                            if (lockTable[0].LockedBy == user)
                            {
                                lockTable[0].LockCables = true;  // let us know someone is editing cable
                                lockTable[0].LockedBy = user;
                                lockTable.Save();
                                break;
                            }
                            else
                            {
                                // Another user holds the lock. Abort leaves without touching the
                                // row, Retry reloads the table and checks again, and Ignore asks
                                // for a second confirmation.
                                DialogResult res = XtraMessageBox.Show(string.Format("{0} is currently editing cables. Abort, Retry or Ignore?", lockTable[0].LockedBy), "Editing Cables!", MessageBoxButtons.AbortRetryIgnore);
                                
                                // The break inside the Ignore case only leaves the switch. The
                                // break after the switch leaves the while loop.
                                switch (res)
                                {
                                    case DialogResult.Abort:
                                        return;
                                    case DialogResult.Retry:
                                        continue;
                                    case DialogResult.Ignore:
                                        if (DialogResult.No == XtraMessageBox.Show("Ignoring this lock may result in unexpected results. Are you sure?", "Are you sure?", MessageBoxButtons.YesNo))
                                            return;
                                        // The run goes on without owning the lock, so the other
                                        // user's row is not changed now or later.
                                        ownsLock = false;
                                        break;
                                }
                                // You can break here after getting result
                                break;
                            }
                        }
                        else
                        {
                            lockTable[0].LockCables = true;  // let us know someone is editing cable
                            lockTable[0].LockedBy = user;
                            lockTable.Save();
                            break;
                        }
                    }
                    else
                    {
                        lockTable[0].LockCables = true;  // let us know someone is editing cable
                        lockTable[0].LockedBy = user;
                        lockTable.Save();
                        break;
                    }
                }
                else
                {
                    // With no lock row yet, one is created with LockID 1 and claimed for this
                    // user.
                    AldaVio.ProjectFile.DAL.LockCables nl = lockTable.AddNew();
                    nl.LockCables = true;
                    nl.LockedBy = user;
                    nl.LockID = 1; // we only want one so hard code
                    lockTable.Save();
                    break;
                }
            }

            // Times each polyline's cable creation. It is started and reset once per polyline.
            Stopwatch t = new Stopwatch();
            // Once keepInfo is true, later spans skip the number dialog and are saved directly.
            bool keepInfo = false;

            // Stays null until the multi-core assign-all path stores a zero-padded number for the
            // following InitNewCable calls.
            string assignCableNo = null;
            // One dialog instance serves every polyline, so its properties such as IsMultiCore,
            // AssignAllMultiCore, IsPointed and FormMode carry from one cable to the next.
            frmAssignCableNos ectf = new frmAssignCableNos(application);
            CableNumberHelper numHelper = new CableNumberHelper(application);
            ectf.parent = this;

            // Check to see if everything is correct in number masters; if not, don't even bother.

            CableNoFormatMasterCollection cfmc = new CableNoFormatMasterCollection(application.CurrentProjectConnection);
            // A non-empty message means the cable number format masters are not usable. The
            // message is shown, the lock is released if owned, and nothing is drawn.
            string pfm = numHelper.PreFlightMessage(cfmc);

            if (!string.IsNullOrEmpty(pfm)) // if it's not empty, we have a message we want to show them
            {
                XtraMessageBox.Show(this, pfm);
                if (ownsLock)
                {
                lockTable[0].LockedBy = null;
                lockTable[0].LockCables = false;
                lockTable.Save();
                }
                return;
            }

            // Stops property grid refreshes during the batch. No return comes after this point, so
            // the reset at the end always runs.
            FreezePropertyGridUpdate = true;

            // Offset added to the core index when picking a core pair. It is taken from the
            // dialog's selected pair.
            int multiCoreSel = 0;
            bool cancelAssign = false;
            // Non-polyline selections are logged and skipped without starting the stopwatch.
            for (int i = 0; i <= polys.Count - 1; i++)
            {
                if (!(polys[i] is vdPolyline))
                {
                    application.Commands.AppendHistory(xlate.TR("Object was not a vdPoly"));
                    continue;
                }

                t.Start();

                vdPolyline cable = (vdPolyline)polys[i];
                bool editMultiCore = false;

                // Create the cable and set up the starting values.

                string pcWCDB_REF = XDataFunctions.GetWCDB_REF_4(cable);
                // Writes the reference string to standard output and nothing else.
                Console.WriteLine(pcWCDB_REF);

                // Parsed from the polyline's XData reference. It supplies the cable relationship
                // and the database entry mode that pick the span below.
                DrawCableInfo dci = new DrawCableInfo(pcWCDB_REF);
                
                // Vertex points and indices for the span being assigned. The indices default to 0
                // and are refined per relationship.
                gPoint startPoint = null;
                gPoint endPoint = null;

                int beginIndex = 0;
                int endIndex = 0;

                // what if it's not a valid ref ?
                if (dci == null)
                {
                    startPoint = cable.VertexList[0];
                    endPoint = cable.VertexList[cable.VertexList.Count - 1];
                }
                else
                {
                    // clickPoint is the latest vertex. if this is null, draw everything
                    if (clickPoint != null)
                    {
                        // With a click point, the span is worked out from the vertex nearest the
                        // click. An index of -1 from either lookup marks a failed lookup.
                        DrawCableFunctions dcf = new DrawCableFunctions(application);

                        // get the index closest from the poly's end to clickPoint
                        // this may be zero
                        beginIndex = dcf.GetClosestIndexTo(clickPoint, cable, dci);
                        // get the end index: 1 after the closest if not the same
                        // a value of -1 indicates errors
                        endIndex = dcf.GetOppositeIndex(cable, ref beginIndex);

                        // if our selection mode is manytomany and we have a multiple entry setup (which should always be true)
                        if (dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany && dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry)
                        {
                            // FORCE SELECTALL
                            bool probablyShouldForceSelectAll = application.Settings.UserSettings.ManytoManyCableDoubleClickAssignsAll;
                            // For ManyToMany multi-entry cables the whole polyline is used in
                            // three cases: the user setting asks for it, Ctrl is held, or either
                            // index lookup failed. GetAsyncKeyState returns a negative value while
                            // a key is down.
                            if (probablyShouldForceSelectAll || GetAsyncKeyState(Keys.ControlKey) < 0 || beginIndex == -1 || endIndex == -1)
                            {
                                startPoint = cable.VertexList[0];
                                endPoint = cable.VertexList[cable.VertexList.Count - 1];
                                beginIndex = 0;
                                endIndex = cable.VertexList.Count - 1;
                            }
                            else
                            {
                                // Only the clicked segment is taken. editMultiCore makes the span
                                // loop stop after its first entry.
                                editMultiCore = true;
                                startPoint = cable.VertexList[beginIndex];
                                endPoint = cable.VertexList[endIndex];
                            }
                        }
                        else if (dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry && dci.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                        {
                            // The closest index is recomputed here because GetOppositeIndex may
                            // have moved it. The span runs from the first vertex to the clicked
                            // one, or to the last vertex when the lookup returns -1.
                            beginIndex = dcf.GetClosestIndexTo(clickPoint, cable, dci);

                            editMultiCore = true;
                            startPoint = cable.VertexList[0];
                            endPoint = cable.VertexList[beginIndex == -1 ? cable.VertexList.Count - 1 : beginIndex];
                        }
                        else if (dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry && dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne)
                        {
                            beginIndex = dcf.GetClosestIndexTo(clickPoint, cable, dci);

                            // ManyToOne mirrors OneToMany. The span runs from the clicked vertex
                            // to the last one, so with 6 vertices and a click at index 2 the span
                            // is 2 to 5.
                            editMultiCore = true;
                            startPoint = cable.VertexList[beginIndex];
                            endPoint = cable.VertexList[cable.VertexList.Count - 1];
                        }
                        else if (beginIndex == -1 || endIndex == -1) // error condition
                        {
                            // For other relationships, a failed lookup falls back to the full
                            // polyline.
                            startPoint = cable.VertexList[0];
                            endPoint = cable.VertexList[cable.VertexList.Count - 1];
                        }
                        else
                        {
                            startPoint = cable.VertexList[beginIndex];

                            // Clamps endIndex to the last vertex. With 5 vertices and endIndex 5,
                            // the end point is vertex 4.
                            if (endIndex > cable.VertexList.Count - 1)
                                endPoint = cable.VertexList[cable.VertexList.Count - 1];
                            else
                                endPoint = cable.VertexList[endIndex];
                        }
                    }
                    else
                    {                        
                        // Without a click point, every relationship takes the full polyline,
                        // because both branches assign the same first and last vertices.
                        if (dci.CableRelationship != DrawCableInfo.CableRelationships.ManyToMany &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.OneToMany &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.ManyToOne &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.OneToTerminal &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.TerminalToOne)
                        {
                            startPoint = cable.VertexList[0];
                            endPoint = cable.VertexList[cable.VertexList.Count - 1];                            
                        }
                        else
                        {
                            startPoint = cable.VertexList[0];
                            endPoint = cable.VertexList[cable.VertexList.Count - 1];                            
                        }
                    }
                }                

                // Maps a core number to an IntTriple of core number, start vertex and end vertex.
                // Each entry becomes one cable.
                Dictionary<int, IntTriple> MultiList = new Dictionary<int, IntTriple>();

                if (dci == null)
                    MultiList.Add(0, new IntTriple(0,0,cable.VertexList.Count-1));
                else if (dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany && dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry)
                {                    
                    // For ManyToMany multi-entry cables, each XProperty named MULTICORE_n with
                    // value "a|b" adds core n with span a to b. For example, MULTICORE_2 = "3|7"
                    // gives (2,3,7). Values without exactly two parts are skipped, and a repeated
                    // core number makes Add throw.
                    foreach (vdXProperty vxp in cable.XProperties)
                    {
                        if (vxp.Name.StartsWith("MULTICORE"))
                        {
                            string vxpn = vxp.Name.Substring(vxp.Name.IndexOf("_") + 1);
                            
                            string[] pnt = vxp.PropValue.ToString().Split(new char[] {'|'});

                            if (pnt.Length == 2)
                                MultiList.Add(Convert.ToInt32(vxpn), new IntTriple(Convert.ToInt32(vxpn), Convert.ToInt32(pnt[0]), Convert.ToInt32(pnt[1])));
                        }
                    }
                }
                else
                    MultiList.Add(0, new IntTriple(0, 0, cable.VertexList.Count - 1));

                // If a ManyToMany polyline has no MULTICORE properties, this map is empty and no
                // cable is created for that polyline.
                foreach (IntTriple stps in MultiList.Values)
                {
                    // A non-zero start index replaces the click-based span with the stored one.
                    if (stps.Second != 0)
                    {
                        startPoint = cable.VertexList[stps.Second];
                        endPoint = cable.VertexList[stps.Third];

                        beginIndex = stps.Second;
                        endIndex = stps.Third;
                    }
                    else
                    {
                        // A stored span starting at 0 is used directly only for relationships
                        // outside ManyToMany, OneToMany and ManyToOne. Those three keep the
                        // indices taken from the click.
                        if (dci.CableRelationship != DrawCableInfo.CableRelationships.ManyToMany &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.OneToMany &&
                            dci.CableRelationship != DrawCableInfo.CableRelationships.ManyToOne)
                        {
                            beginIndex = stps.Second;
                            endIndex = stps.Third;
                        }
                    }

                    // is it a source or destination?
                
                    PortDescriptionInfo sDesc = GetSrcDest.GetSRC(startPoint, this.vdScrollableControl1.BaseControl.ActiveDocument, utilities);
                    // Finds the connection described at each end point of the span in the active
                    // drawing.
                    PortDescriptionInfo eDest = GetSrcDest.GetDest(endPoint, this.vdScrollableControl1.BaseControl.ActiveDocument, utilities);
                
                    // A missing source or destination sets cancelAssign. This ends this span loop,
                    // and the check after the loop then ends the polyline loop.
                    if (sDesc == null)
                    {
                        XtraMessageBox.Show(this, xlate.TR("Unable to find a class identification for the Source Connection. Unable to assign cables successfully."));
                        cancelAssign = true;
                        break;
                    }
                    else if (eDest == null)
                    {
                        XtraMessageBox.Show(this, xlate.TR("Unable to find a class identification for the Destination Connection. Unable to assign cables successfully."));
                        cancelAssign = true;
                        break;
                    }

                    // a cable cannot go to a cable
                    if (sDesc.SystemRecord != null && sDesc.SystemRecord.EntityType.ToUpper() == "CABLE")
                    {
                        // With several polylines selected, a cable-to-cable entry is skipped
                        // silently. With one selected, the message is shown and the entry is
                        // skipped.
                        if (polys.Count == 1)
                            XtraMessageBox.Show(this, xlate.TR("A cable may not attach directly to another cable. Try attaching to a different symbol, pull box, etc."));
                        continue;
                    }

                    // is the destination a sheet pointer?
                    if (eDest.SystemRecord != null && eDest.SystemRecord.EntityType.ToUpper() == "INSERT")
                    {
                        // The destination is a sheet pointer insert. The dialog records the
                        // pointer, and the cable is routed to whatever sits on the other sheet.
                        ectf.sourcePointer = eDest;

                        // be sure we've updated our values from the Sheet Pointer.
                        SheetPointerFunctions sp = new SheetPointerFunctions(application);
                        // Finds the insert by its handle so its pointer values can be refreshed
                        // before the other side is looked up.
                        vdInsert insertObject = (vdInsert)vdScrollableControl1.BaseControl.ActiveDocument.FindFromHandle(new VectorDraw.Professional.vdObjects.vdHandle(eDest.Handle), typeof(vdInsert));
                        sp.UpdatePointers(insertObject, vdScrollableControl1.BaseControl.ActiveDocument, application);

                        // Replaces the destination with the connection at the far side of the
                        // pointer.
                        eDest = SheetPointerFunctions.GetOtherSide(eDest, this.vdScrollableControl1.BaseControl.ActiveDocument, application);

                        // if there is not another side then don't bother
                        if (eDest == null)
                        {
                            XtraMessageBox.Show(this, xlate.TR("Unable to determine what to connect the cable to on the other sheet."));
                            cancelAssign = true;
                            break;
                        }

                        ectf.IsPointed = true;
                    }

                    // check the source system
                    if (sDesc.SystemRecord == null || string.IsNullOrEmpty(sDesc.SystemRecord.Sysname) || sDesc.SystemRecord.Sysname.ToUpper() == "NO SOURCE")
                    {
                        // A missing source system, an empty name, or the NO SOURCE placeholder
                        // cancels the whole run.
                        XtraMessageBox.Show(this, xlate.TR("Source System does not exist! Draw Cables will not work fully until you enter the Source System into AldaVio."));
                        cancelAssign = true;
                        break;
                    }

                    // check the dest system
                    if (eDest.SystemRecord == null || string.IsNullOrEmpty(eDest.SystemRecord.Sysname) || eDest.SystemRecord.Sysname.ToUpper() == "NO DESTINATION")
                    {
                        XtraMessageBox.Show(this, xlate.TR("Destination System does not exist! Draw Cables will not work fully until you enter the Destination System into AldaVio."));
                        cancelAssign = true;
                        break;
                    }

                    // Looks the source system up by name in the Systems table. If it is not found,
                    // the user chooses whether to go on (Yes) or cancel (No).
                    AldaVio.ProjectFile.DAL.SystemsCollection sc = new AldaVio.ProjectFile.DAL.SystemsCollection(this.application.CurrentProjectConnection, this.application.Settings.ProjectSettings.LocationDelimeter);
                    sc.Query.Where(sc.Query.Sysname == sDesc.SystemRecord.Sysname);

                    if (!sc.Query.Load())
                    {
                        if (DialogResult.No == XtraMessageBox.Show(this, xlate.TR("Source System could not be found.  We recommend using System based Draw Cables as it improves your ability to find cable connections.  ..."), xlate.TR("System Issue!"), MessageBoxButtons.YesNo))
                        {
                            cancelAssign = true;
                            break;
                        }
                    }

                    // A new collection is used so the destination lookup starts with its own
                    // query.
                    sc = new AldaVio.ProjectFile.DAL.SystemsCollection(this.application.CurrentProjectConnection, this.application.Settings.ProjectSettings.LocationDelimeter);
                    sc.Query.Where(sc.Query.Sysname == eDest.SystemRecord.Sysname);

                    if (!sc.Query.Load())
                    {
                        if (DialogResult.No == XtraMessageBox.Show(this, xlate.TR("Destination System could not be found.  We recommend using System based Draw Cables as it improves your ability to find cable connections.  ..."), xlate.TR("System Issue!"), MessageBoxButtons.YesNo))
                        {
                            cancelAssign = true;
                            break;
                        }
                    }

                    // handle older school cabels
                    string locationdelimeter = this.application.Settings.ProjectSettings.LocationDelimeter;
                    // When V7 locations are off, elevation is folded into the location with the
                    // project delimiter and then cleared. For example, "B1" with delimiter "-" and
                    // elevation "EL100" becomes "B1-EL100". These records are changed in place
                    // before the cable is built from them.
                    if (!string.IsNullOrEmpty(sDesc.SystemRecord.Elevation) && this.application.Settings.ProjectSettings.UseV7Locations == false)
                    {
                        sDesc.SystemRecord.Location = sDesc.SystemRecord.Location + locationdelimeter + sDesc.SystemRecord.Elevation;
                        sDesc.SystemRecord.Elevation = String.Empty;
                    }

                    if (!string.IsNullOrEmpty(eDest.SystemRecord.Elevation) && this.application.Settings.ProjectSettings.UseV7Locations == false)
                    {
                        eDest.SystemRecord.Location = eDest.SystemRecord.Location + locationdelimeter + eDest.SystemRecord.Elevation;
                        eDest.SystemRecord.Elevation = String.Empty;
                    }

                    // Create the cable
                    AldaVio.ProjectFile.DAL.Cables CableItem = utilities.CreateCableFromSD(sDesc, eDest, this.vdScrollableControl1.BaseControl.ActiveDocument);

                    // handle the multi core situation
                    if (ectf.IsMultiCore && ectf.AssignAllMultiCore && dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany && dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry)
                    {
                        // The core pair index is the core number plus multiCoreSel. With core 2,
                        // selection 1 and 5 pairs, pair 3 is used. Indices past the list leave
                        // CoreDataString unchanged.
                        if (stps.First + multiCoreSel <= ectf.corePairEdit.Properties.Items.Count - 1)
                        {
                            CablePairs cp = (CablePairs)ectf.corePairEdit.Properties.Items[stps.First + multiCoreSel];
                            CableItem.CoreDataString = cp.PairColorCode;
                        }
                    }
                    else
                    {
                        // Outside ManyToMany multi-entry, the polyline's selection index i takes
                        // the place of the core number.
                        if (ectf.IsMultiCore && ectf.AssignAllMultiCore && i + multiCoreSel <= ectf.corePairEdit.Properties.Items.Count - 1)
                        {
                            CablePairs cp = (CablePairs)ectf.corePairEdit.Properties.Items[i + multiCoreSel];
                            CableItem.CoreDataString = cp.PairColorCode;
                        }
                    }

                    // Fills the cable's number and span data from the relationship and the vertex
                    // indices. A null result cancels the run.
                    AldaVio.ProjectFile.DAL.Cables cNumber = ectf.InitNewCable(CableItem, dci, cable, beginIndex, endIndex, assignCableNo, LeadingZeros, StartingCableNumber);
                    if (cNumber == null)
                    {
                        cancelAssign = true;
                        break;
                    }

                    bool showEditDialog = application.Settings.UserSettings.ShowCableEditDialog;
                    // The dialog route is taken when the user setting asks for it, when the dialog
                    // is in Edit or Duplicate mode, or when Ctrl is held. Otherwise the cable is
                    // saved at once.
                    if (showEditDialog || ectf.FormMode == frmAssignCableNos.FormModes.Edit || ectf.FormMode == frmAssignCableNos.FormModes.Duplicate || GetAsyncKeyState(Keys.ControlKey) < 0)
                    {
                        if (!ectf.AssignAllMultiCore)
                        {
                            // If we've assigned and we want to keep the info, skip...
                            if (!keepInfo)
                            {
                                // Show the number dialog and return if they decided to cancel; then, revert the
                                // number and get out of the picker...
                                if (ectf.ShowDialog() == DialogResult.Cancel)
                                {
                                    // On Cancel the number sequence is set back so the reserved
                                    // number is not used up, and the run stops.
                                    ectf.helper.RevertNextNumber(ectf.helper.TheSeqenceKey, ectf.helper.RevertToThis);
                                    cancelAssign = true;
                                    break;
                                }
                                else // If they changed the number (i.e., da manual entry) revert
                                {
                                    // If the number has changed, then we should restore the original number
                                    if (ectf.NewNumber != ectf.CableToWorkWith.CableNo)
                                        ectf.helper.RevertNextNumber(ectf.helper.TheSeqenceKey, ectf.helper.RevertToThis);

                                    // This check runs after the dialog has closed, so it reads the
                                    // dialog's assign-all state at that point.
                                    if (ectf.IsMultiCore && ectf.AssignAllMultiCore)
                                    {
                                        string rnus = null;
                                        // Pads the number part with zeros to the LeadingZeros
                                        // width, so 42 with a width of 4 becomes "0042". Later
                                        // cores reuse this number.
                                        rnus = ectf.helper.TheNumberPart.ToString().PadLeft(Convert.ToInt32(application.Settings.ProjectSettings.LeadingZeros), '0');
                                        assignCableNo = rnus;
                                        multiCoreSel = ectf.corePairEdit.SelectedIndex;
                                    }
                                    else
                                    {
                                        if (dci == null)
                                            continue;

                                        // keepInfo turns on only for ManyToMany multi-entry cables
                                        // when the edit-dialog setting is off. In that case the
                                        // dialog opened because of the form mode or Ctrl, and
                                        // later spans save without asking again.
                                        if (dci.DatabaseEntryMode == DrawCableInfo.DatabaseEntryModes.MultiEntry && dci.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany)
                                        {
                                            if (!showEditDialog)
                                            {
                                                keepInfo = true;
                                            }
                                            else
                                            {
                                                keepInfo = false;
                                            }
                                        }
                                        else
                                        {
                                            keepInfo = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With keepInfo set, this span is saved directly using the values
                                // from the earlier dialog.
                                ectf.SaveCable();
                            }
                        }
                        else
                        {
                            ectf.SaveCable();
                        }
                    }
                    else
                    {
                        ectf.SaveCable();
                    }

                    // A clicked single segment gives exactly one cable, even when several cores
                    // are listed.
                    if (editMultiCore) { break; }
                }

                // A cancel skips stopping the stopwatch and leaves the polyline loop. The cleanup
                // check below relies on that.
                if (cancelAssign)
                    break;

                t.Stop();
                // Records how long this polyline took, then resets the stopwatch for the next one.
                application.Commands.AppendHistory(string.Format(xlate.TR("Cable Creation took {0}"), t.Elapsed.ToString()));
                t.Reset();
            }

            // let everyone know cables are available to be edited
            
            if (ownsLock)
            {
            // Clears the lock row so others can edit cables. This runs after both normal and
            // cancelled runs, but only when this call owns the lock.
            lockTable[0].LockedBy = null;
            lockTable[0].LockCables = false;
            lockTable.Save();
            }
            
            // Processes pending window messages before the timing log and the save.
            Application.DoEvents();

            // The stopwatch is still running only when a cancel broke out of the loop. The time
            // logged then is for the cancelled polyline.
            if (t.IsRunning)
            {
                t.Stop();
                application.Commands.AppendHistory(string.Format(xlate.TR("Cable Cleanup took {0}"), t.Elapsed.ToString()));
                t.Reset();
            }

            // save after is necessary
            if (application.Settings.UserSettings.SaveDrawingAfter)
            {
                // Saves the drawing through the command router when the user setting asks for it.
                application.Commands.CommandRouter("SAVE");
            }

            // Tells data consumers to refresh so the new cables appear.
            application.DataAccess.EmitNeedsRefresh();

            
            // Lets the property grid update again. This pairs with the freeze set before the
            // polyline loop.
            FreezePropertyGridUpdate = false;
            
        }
    }
}
