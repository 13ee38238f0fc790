/*
 * Saves the cable chosen on this form and carries the result into the drawing and the project
 * database. SaveCable first lets the workspace veto the save through a before-save event. It then
 * fills the cable from the form and the project info, persists it, and rewrites the text, layer
 * and reference data of the cable figure, and of its linked figure on a pointer sheet when there
 * is one. With relational data on, it replaces unassigned-cable rows with system and drawing link
 * rows, and it can rebuild conductor rows from a pinout profile before raising the after-assigned
 * event. The remaining handlers cancel the form, reload the available numbers, or accept a number
 * the user typed in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;
using VectorDraw.Professional.ActionUtilities;
using AldaVio.Enums;

namespace AldaVio
{
    /// <summary>
    /// This form is responsible for displaying the cables dependent on the user
    /// input and add the collected data to a cable for eventual assignment
    /// </summary>
    public partial class frmAssignCableNos : XtraForm
    {
        /// <summary>
        /// Returns false only when a before-save handler clears Validated or when the cable cannot
        /// be found again by number after saving. Otherwise it returns true, even if the system
        /// lookup fails and the link rows are skipped.
        /// </summary>
        public bool SaveCable()
        {
            // Validated is set to true before the event is raised, so a handler only has to clear
            // it to veto the save. Returning at that point leaves the cable, the database and the
            // drawing unchanged.
            queryNextNumberArgs = new QueryNextNumberEventArgs(cable);
            queryNextNumberArgs.Action = QueryNextNumberEventArgs.NextNumberAction.Save;
            queryNextNumberArgs.Validated = true;
            workspace.OnBeforeCableNumberSave(queryNextNumberArgs);
            if (!queryNextNumberArgs.Validated)
            {
                return false;
            }

            // EndEdit pushes any pending edit from the bound number control into the cable before
            // the fields below are set and saved.
            cableNoBindingSource.EndEdit();
            cable.Available = false;
            // The mask is replaced by the first format master's simple mask unless this is a
            // revision update of a cable that already has a mask. This indexes entry 0, so
            // cableNoFormatMasters must not be empty.
            if (!updateRevision || string.IsNullOrEmpty(cable.CableMask))
            {
                cable.CableMask = cableNoFormatMasters[0].FormatMaskSimple;
            }

            // Only the first project info row is read, and an empty table would fail at index 0.
            ProjectInfoCollection projectInfos = new ProjectInfoCollection(workspace.CurrentProjectConnection);
            projectInfos.LoadAll();
            cable.ProjectRevision = projectInfos[0].CurrentProjectRevision;

            // The type fields are copied from the lookup editors only after the form is
            // initialized; until then the cable keeps the values it already has.
            if (isInitialized)
            {
                cable.CableTypeManu = manuLookUp.Text;
                cable.CableType = cableTypeEdit.Text;
                cable.SignalType = cableTypeLookUp.Text;
            }
            // MultiCore is only ever set to true here and never cleared.
            if (IsMultiCore)
            {
                cable.MultiCore = true;
            }

            DrawCableFunctions drawFunctions = new DrawCableFunctions(workspace);
            cablesCollection.AttachEntity(cable);
            cablesCollection.Save();
            workspace.Commands.AppendHistory(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(687474)), cable.CableNo));
            // When automatic finding of the next number is turned off, the sequence is advanced
            // explicitly so the next suggested number moves past the one just saved.
            if (workspace.Settings.ProjectSettings.DisableFindNextCableNumber)
            {
                helper.IncrementNextNumber(helper.TheSeqenceKey);
            }

            // If the saved cable has no GUID, it is reloaded by its number and the first match is
            // used. The GUID is needed later for the figure reference and for every link row.
            if (!cable.CableGUID.HasValue)
            {
                cablesCollection = cablesCollection.FindByCableNumber(cable.CableNo);
                if (cablesCollection == null)
                {
                    return false;
                }
                cable = cablesCollection[0];
            }

            // The signal type is copied into the draw info before redrawing, so the label and the
            // layer follow the saved cable.
            drawCableInfo.SignalType = cable.SignalType;
            drawFunctions.UpdateCableTextAt(workspace.ActiveDrawing, cablePolyline, drawCableInfo, cable.CableNo, cableTextX, cableTextY);

            // auxText stays null for any AuxTextVar not listed below. For example, with
            // CircuitNumber, the format "CKT {0}" and CktNo "12", it becomes "CKT 12", while an
            // empty CktNo gives an empty string.
            string auxText = null;
            switch (drawCableInfo.AuxTextVar)
            {
                case DrawCableInfo.AuxTextVariables.CircuitNumber:
                    auxText = string.IsNullOrEmpty(cable.CktNo) ? string.Empty : string.Format(drawCableInfo.AuxTextFormat, cable.CktNo, null);
                    break;
                case DrawCableInfo.AuxTextVariables.IPAddress:
                    // The IPAddress case uses a fixed looked-up string rather than a field of the
                    // cable.
                    auxText = StringTable.StringLookup.XZMojP307J9(687556);
                    break;
                case DrawCableInfo.AuxTextVariables.Length:
                    auxText = string.Format(drawCableInfo.AuxTextFormat, cable.Length, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User1:
                    auxText = string.IsNullOrEmpty(cable.User1) ? string.Empty : string.Format(drawCableInfo.AuxTextFormat, cable.User1, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User2:
                    auxText = string.IsNullOrEmpty(cable.User2) ? string.Empty : string.Format(drawCableInfo.AuxTextFormat, cable.User2, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User3:
                    auxText = string.IsNullOrEmpty(cable.User3) ? string.Empty : string.Format(drawCableInfo.AuxTextFormat, cable.User3, null);
                    break;
                case DrawCableInfo.AuxTextVariables.User4:
                    auxText = string.IsNullOrEmpty(cable.User4) ? string.Empty : string.Format(drawCableInfo.AuxTextFormat, cable.User4, null);
                    break;
                case DrawCableInfo.AuxTextVariables.CableType:
                    // The CableType case takes its format from the main form's draw-cables text
                    // box and supplies three values: {0} the manufacturer, {1} the type and {2}
                    // the length.
                    auxText = string.Format(workspace.MainForm.drawCablesControl.txtAuxTextformat.Text, cable.CableTypeManu, cable.CableType, cable.Length);
                    break;
            }

            // Aux text is drawn only when DisplayAuxText is set, but the layer assignment and the
            // GUID reference below are applied in every case.
            if (drawCableInfo.DisplayAuxText)
            {
                drawFunctions.UpdateAuxCableTextAt(workspace.ActiveDrawing, cablePolyline, drawCableInfo, auxText, cableTextX, cableTextY);
            }
            drawFunctions.SignalizeItem(cablePolyline, drawCableInfo, workspace.ActiveDrawing, SignalLayers.BaseLayer);
            // Stores the cable GUID as a string on the figure, which ties the drawing entity to
            // the database row.
            XDataFunctions.SetWCDB_REF_1(cablePolyline, cable.CableGUID.ToString());

            vdPolyline otherCable = null;
            Drawings otherDrawing = null;
            // The active form is captured before the pointer work so that focus and ActiveDrawing
            // can be restored afterwards.
            frmDraw activeForm = (frmDraw)workspace.ActiveDrawing.ActionControl.FindForm();
            if (IsPointed)
            {
                // The linked figure on the pointer sheet gets the same number, GUID reference, aux
                // text and layer as the source figure.
                otherCable = SheetPointerFunctions.GetOtherCable(sourcePointer, workspace.ActiveDrawing, workspace);
                if (otherCable != null)
                {
                    frmDraw pointerForm = (frmDraw)workspace.ActiveDrawing.ActionControl.FindForm();
                    otherDrawing = pointerForm.DrawingsItem;
                    // The last argument here is the other figure's last vertex index (count minus
                    // one) and not cableTextY.
                    drawFunctions.UpdateCableTextAt(workspace.ActiveDrawing, otherCable, drawCableInfo, cable.CableNo, cableTextX, otherCable.VertexList.Count - 1);
                    XDataFunctions.SetWCDB_REF_1(otherCable, cable.CableGUID.ToString());
                    if (drawCableInfo.DisplayAuxText)
                    {
                        drawFunctions.UpdateAuxCableTextAt(workspace.ActiveDrawing, otherCable, drawCableInfo, auxText, cableTextX, cableTextY);
                    }
                    drawFunctions.SignalizeItem(otherCable, drawCableInfo, workspace.ActiveDrawing, SignalLayers.BaseLayer);
                    activeForm.Focus();
                    workspace.ActiveDrawing = activeForm.vdScrollableControl1.BaseControl.ActiveDocument;
                }
                else
                {
                    XtraMessageBox.Show(xlate.TR(StringTable.StringLookup.XZMojP307J9(687574)));
                    // Clearing IsPointed makes the relational step below skip the pointer-sheet
                    // cleanup, which would otherwise use the null otherCable and otherDrawing.
                    IsPointed = false;
                }
            }

            // systemsLoaded starts out true, so when relational data is off the cable is still
            // saved again below.
            bool systemsLoaded = true;
            if (workspace.Settings.ProjectSettings.MaintainRelationalData)
            {
                // Unassigned-cable rows that match this drawing and figure handle are deleted,
                // because the figure now carries a number.
                UnassignedCablesCollection unassigned = new UnassignedCablesCollection();
                unassigned.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                unassigned.Query.Where(unassigned.Query.FKDrawing == parent.DrawingsItem.DrawingGUID, unassigned.Query.Handle == cablePolyline.Handle.ToStringValue());
                if (unassigned.Query.Load())
                {
                    workspace.Commands.AppendHistory(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(687652)), cablePolyline.Handle.ToStringValue()));
                    unassigned.MarkAllAsDeleted();
                    unassigned.Save();
                }
                if (IsPointed)
                {
                    // Uses a new collection with its own filter for the linked figure on the
                    // pointer drawing.
                    unassigned = new UnassignedCablesCollection();
                    unassigned.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                    unassigned.Query.Where(unassigned.Query.FKDrawing == otherDrawing.DrawingGUID, unassigned.Query.Handle == otherCable.Handle.ToStringValue());
                    if (unassigned.Query.Load())
                    {
                        workspace.Commands.AppendHistory(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(687714)), cablePolyline.Handle.ToStringValue()));
                        unassigned.MarkAllAsDeleted();
                        unassigned.Save();
                    }
                }

                // The destination system is queried only if the source system is found. If either
                // name has no row, systemsLoaded becomes false, and the link rows, the second
                // cable save and the drawing link are all skipped.
                SystemsCollection srcSystems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                srcSystems.Query.Where(srcSystems.Query.Sysname == cable.SRCSys);
                SystemsCollection destSystems = null;
                systemsLoaded = srcSystems.Query.Load();
                if (systemsLoaded)
                {
                    destSystems = new SystemsCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
                    destSystems.Query.Where(destSystems.Query.Sysname == cable.DestSys);
                    systemsLoaded = destSystems.Query.Load();
                }

                if (systemsLoaded)
                {
                    Console.WriteLine(srcSystems[0].Sysname);
                    Console.WriteLine(destSystems[0].Sysname);
                    // SysNameGUID.Value assumes that the loaded system row has a GUID.
                    Guid srcSysGuid = srcSystems[0].SysNameGUID.Value;
                    Console.WriteLine(srcSysGuid.ToString());
                    Guid destSysGuid = destSystems[0].SysNameGUID.Value;
                    Console.WriteLine(destSysGuid.ToString());
                    workspace.Commands.AppendHistory(xlate.TR(StringTable.StringLookup.XZMojP307J9(687776)));

                    // Two link rows that differ only in SysNameID are added to the cable's child
                    // collection, one for the source system and one for the destination. The save
                    // below persists them.
                    SysnamesCablesSysnames sysnameLink = cable.SysnamesCablesSysnamesCollectionByCableID.AddNew();
                    sysnameLink.CableNumber = cable.CableNo;
                    sysnameLink.DestPin = cable.DestPin;
                    sysnameLink.DestSys = cable.DestSys;
                    sysnameLink.DrawingName = cable.Sheet;
                    sysnameLink.FigureHandle = cablePolyline.Handle.ToStringValue();
                    sysnameLink.SrcPin = cable.SRCPin;
                    sysnameLink.SrcSys = cable.SRCSys;
                    sysnameLink.SysNameID = srcSysGuid;

                    sysnameLink = cable.SysnamesCablesSysnamesCollectionByCableID.AddNew();
                    sysnameLink.CableNumber = cable.CableNo;
                    sysnameLink.DestPin = cable.DestPin;
                    sysnameLink.DestSys = cable.DestSys;
                    sysnameLink.DrawingName = cable.Sheet;
                    sysnameLink.FigureHandle = cablePolyline.Handle.ToStringValue();
                    sysnameLink.SrcPin = cable.SRCPin;
                    sysnameLink.SrcSys = cable.SRCSys;
                    sysnameLink.SysNameID = destSysGuid;
                }
            }

            if (systemsLoaded)
            {
                // Saving the cable's collection also writes the child link rows added above.
                cable.GetCollection().Save();
                if (workspace.Settings.ProjectSettings.MaintainRelationalData)
                {
                    // Each save adds one new drawing link row with a fresh GUID, tying the cable
                    // to this drawing and figure handle.
                    CablesDrawingsCablesCollection drawingLinks = new CablesDrawingsCablesCollection();
                    drawingLinks.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                    CablesDrawingsCables drawingLink = drawingLinks.AddNew();
                    drawingLink.CableDrawCableGuid = Guid.NewGuid();
                    drawingLink.CableID = cable.CableGUID;
                    drawingLink.CableNo = cable.CableNo;
                    drawingLink.DestPin = cable.DestPin;
                    drawingLink.DestSys = cable.DestSys;
                    drawingLink.DrawingID = parent.DrawingsItem.DrawingGUID;
                    drawingLink.FigureHandle = cablePolyline.Handle.ToStringValue();
                    drawingLink.SrcPin = cable.SRCPin;
                    drawingLink.SrcSys = cable.SRCSys;
                    drawingLink.GetCollection().Save();
                }
            }

            // Pinout profiles are read from the global equipment connection, while the conductor
            // rows live in the project connection.
            if (workspace.Settings.ProjectSettings.AddPinoutDataforEachCable && !string.IsNullOrEmpty(PinoutName))
            {
                workspace.Commands.AppendHistory(string.Format(xlate.TR(StringTable.StringLookup.XZMojP307J9(687824)), pinoutName));
                PinOutProfilesCollection pinoutProfiles = new PinOutProfilesCollection();
                pinoutProfiles.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
                pinoutProfiles.Query.Where(pinoutProfiles.Query.PinoutProfileName == pinoutName);

                CableConductorsCollection conductors = new CableConductorsCollection();
                conductors.es.Connection.Name = workspace.CurrentProjectConnection.Name;
                CableConductors conductor = null;
                conductors.Query.Where(conductors.Query.CableID == cable.CableGUID);
                // The cable's existing conductor rows are deleted first, so saving the same cable
                // again does not duplicate them.
                if (conductors.Query.Load())
                {
                    conductors.MarkAllAsDeleted();
                    conductors.Save();
                }

                if (pinoutProfiles.Query.Load())
                {
                    // One conductor row is added per profile row, copying its fields and stamping
                    // the cable's project revision. If the profile has no rows, the cable is left
                    // with no conductors.
                    foreach (PinOutProfiles profile in pinoutProfiles)
                    {
                        conductor = conductors.AddNew();
                        conductor.CableID = cable.CableGUID;
                        conductor.CableManu = profile.CableManu;
                        conductor.CablePN = profile.CablePN;
                        conductor.ColorCode = profile.ColorCode;
                        conductor.Conductor = profile.Conductor;
                        conductor.Conn1 = profile.Conn1;
                        conductor.Conn1JumperedTo = profile.Conn1JumperedTo;
                        conductor.Conn2 = profile.Conn2;
                        conductor.Conn2JumperedTo = profile.Conn2JumperedTo;
                        conductor.CurrentProjectRevision = cable.ProjectRevision;
                        conductor.Function1 = profile.Function1;
                        conductor.Function2 = profile.Function2;
                        conductor.Gauge = profile.Gauge;
                        conductor.Notes = profile.Notes;
                        conductor.PairColorCode = profile.PairColorCode;
                        conductor.PairNumber = profile.PairNumber;
                        conductor.Pin1 = profile.Pin1;
                        conductor.Pin2 = profile.Pin2;
                        conductor.TerminationMethod1 = profile.TerminationMethod1;
                        conductor.TerminationMethod2 = profile.TerminationMethod2;
                    }
                    conductors.Save();
                }
            }

            // The after-assigned event is raised on every path that gets this far, including the
            // one where the systems could not be loaded.
            workspace.OnAfterCableAssigned(new CableAddedEventArgs(workspace, cable));
            return true;
        }

        private void onCancelClicked(object sender, EventArgs e)
        {
            // Cancel ends the dialog with DialogResult.Cancel and saves nothing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void onMaskChanged(object sender, EventArgs e)
        {
            // A change of mask reloads the list of available numbers so that it matches the new
            // mask.
            LoadAvailableCableNumbers();
        }

        private void onFormatChanged(object sender, EventArgs e)
        {
            // A change of format also rebuilds the list of available numbers.
            LoadAvailableCableNumbers();
        }

        private void onProcessNewCableNo(object sender, ProcessNewValueEventArgs e)
        {
            // A number typed in by the user is added to the list as UserAdded, and the bindings
            // are reset so that the editor can show and select it.
            CableNoInfo newInfo = new CableNoInfo(e.DisplayValue.ToString(), null, null, null, null, AvailableStatus.UserAdded);
            cableNoInfos.Add(newInfo);
            cableNoBindingSource.ResetBindings(false);
            int index = cableNoInfos.IndexOf(newInfo);
            // If the new entry is not found in the list, the status falls back to Unknown.
            // Otherwise the stored status is used, and ApplyCableNoStatus then acts on it for the
            // typed number.
            if (index < 0)
            {
                availableStatus = AvailableStatus.Unknown;
            }
            else
            {
                availableStatus = cableNoInfos[cableNoInfos.IndexOf(newInfo)].Status;
            }
            string cableNo = e.DisplayValue.ToString();
            ApplyCableNoStatus(cableNo);
        }
    }
}
