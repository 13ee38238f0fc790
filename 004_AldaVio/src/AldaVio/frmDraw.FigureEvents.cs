/*
 * Handles drawing-control events: it paints a demo watermark on renders, checks figure deletions,
 * processes newly inserted figures, reacts to finished commands and handles layout switches.
 * Inserted wire polylines and erased polylines become unassigned cable rows. Inserted blocks get
 * version xdata and tooltips, and their systems are written to the project database. Most database
 * work happens only when DrawingsItem is set and the project setting MaintainRelationalData is on,
 * and it uses the current project connection. Command and layout handlers keep the command-line
 * preview, toggle states, snap checks and the property grid in step with the document.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VectorDraw.Professional.vdObjects;
using wcControls;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Actions;
using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using AldaVio.Properties;
using System.Threading;
using AldaVio.ProjectFile.DAL;
using AldaVio.BaseForms;
using AldaVio.Translation;
using InputBoxes;
using VectorDraw.ExDialogs;
using AldaVio.Interfaces;
using System.Linq;

namespace AldaVio
{
    public partial class frmDraw : System.Windows.Forms.Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Event handler for drawing demo text
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawWatermark(VectorDraw.Render.vdRender baseRender)
        {
            // doc is used only later, to read the printer's hard bottom margin while printing.
            vdDocument doc = vdScrollableControl1.BaseControl.ActiveDocument;
            double IterateZoom = 1;//This field is used to properly adjust pixelSize according to printer DPI
            // For print, preview, vector and render displays, IterateZoom becomes render height
            // divided by a paper edge: paper width when landscape, paper height otherwise. For
            // example, a render height of 2000 on a paper edge of 1000 gives 2.
            if ((baseRender.Display == vdRender.DisplayMode.PrintDevice || baseRender.Display == vdRender.DisplayMode.PrintPreview || baseRender.Display == vdRender.DisplayMode.Vector || baseRender.Display == vdRender.DisplayMode.Render))
            {
                int size = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Printer.LandScape ? vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Printer.paperSize.Width : vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Printer.paperSize.Height;
                IterateZoom = ((double)baseRender.Height) / ((double)size);
            }
            // The render's lock state is saved here so that the lock can be put back at the end,
            // because drawing happens while it is unlocked.
            bool Lock = baseRender.IsLock;
            if (Lock) baseRender.UnLock();
            //Disable demo text if its not a trial user
            if (application.AppMode == AppModes.PRO || application.AppMode == AppModes.XLT || application.AppMode == AppModes.ENTERPRISE)
                return;

            // Only TRIAL mode replaces TextSettingA with TextSettingB before the text box is
            // measured. Other modes that get this far keep TextSettingA.
            if (application.AppMode == AppModes.TRIAL)
            {
                TextSettingA = TextSettingB;
            }

            // txtBox is the extent of the text. txtBoxRosso is a copy widened by a quarter of the
            // text height, and it is drawn as the background. With a text height of 4, its width
            // grows by 1.
            Box txtBox = TextStyle.GetBaseTextBox(TextSettingA, null);
            Box txtBoxRosso = new Box(txtBox);
            txtBoxRosso.AddWidth(txtBox.Height * 0.25);
            Matrix M = new Matrix();
            // The scale makes the text box 10 pixels tall: PixelSize*10 divided by the box height,
            // times IterateZoom. With PixelSize 0.5, height 4 and IterateZoom 2, that gives 1.25*2
            // = 2.5.
            double scaleFactor = ((baseRender.PixelSize * 10) / txtBox.Height) * IterateZoom;
            // PrintDevice and Render drop the IterateZoom factor, so only PrintPreview and Vector
            // keep it in the scale.
            if (baseRender.Display == vdRender.DisplayMode.PrintDevice || baseRender.Display == vdRender.DisplayMode.Render)
                scaleFactor = ((baseRender.PixelSize * 10) / txtBox.Height);
            Box rosso = baseRender.ClipBounds.ToBox();
            // The anchor sits 15 pixels in from the clip's left edge. Vertically it sits above the
            // clip's bottom by the scaled background height plus 15 pixels, so the whole label
            // stays inside the visible area.
            gPoint pt = new gPoint(baseRender.ClipBounds.Xmin + baseRender.PixelSize * 15, baseRender.ClipBounds.Ymin + (txtBoxRosso.Height * scaleFactor + baseRender.PixelSize * 15));

            // While printing, preview and vector displays scale the anchor by IterateZoom. Every
            // printing display then lifts it by the bottom hard margin.
            if (baseRender.IsPrinting)
            {
                if (baseRender.Display == vdRender.DisplayMode.PrintPreview || baseRender.Display == vdRender.DisplayMode.Vector)
                    pt = new gPoint((baseRender.ClipBounds.Xmin + baseRender.PixelSize * 15) * IterateZoom, (baseRender.ClipBounds.Ymin + (txtBoxRosso.Height * scaleFactor + baseRender.PixelSize * 15)) * IterateZoom);
                // 25.4/100 turns hundredths of an inch into millimetres. A margin of 50 raises the
                // anchor by 12.7.
                pt.y += 25.4 * doc.ActiveLayOut.Printer.Hardmargins.Bottom / 100;

            }
            // The single matrix M carries both the scale and the move to pt, so the box and the
            // text below are drawn in their own unit space and placed by it.
            M.ScaleMatrix(scaleFactor, scaleFactor, scaleFactor);
            M.TranslateMatrix(pt);

            // Two matrices are pushed here, the view matrix and M, which is why PopMatrix is
            // called twice below. An unbalanced push would leave the transform on for later
            // drawing.
            baseRender.PushToViewMatrix();
            baseRender.PushMatrix(M);
            // Each pen style is pushed just before its draw and popped right after, so the
            // background box and the text get separate colours.
            baseRender.PushPenstyle(new vdGdiPenStyle(System.Drawing.Color.AliceBlue, 150));
            baseRender.DrawSolidBoundBox(this, txtBoxRosso);
            baseRender.PopPenstyle();
            baseRender.PushPenstyle(new vdGdiPenStyle(System.Drawing.Color.Blue, 255));
            baseRender.DrawString(this, TextStyle, null, TextSettingA, txtBox);
            baseRender.PopPenstyle();
            baseRender.PopMatrix();
            baseRender.PopMatrix();
            // The lock is restored only if the render was locked on entry.
            if (Lock) baseRender.Lock();
        }

        /// <summary>
        /// Event handler for rnd viewport render notify
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRenderPlaceholder(object sender, VectorDraw.Render.vdRender baseRender)
        {
        }
        /// <summary>
        /// Event handler for simple draw notify
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawWatermarkIfNeeded(object sender, VectorDraw.Render.vdRender baseRender, ref bool dorg)
        {
            // PRO, XLT and ENTERPRISE modes return here, and every other mode, TRIAL included,
            // reaches DrawWatermark. The dorg flag is left untouched.
            if (application.AppMode == AppModes.ENTERPRISE || application.AppMode == AppModes.PRO || application.AppMode == AppModes.XLT)
                return;
            DrawWatermark(baseRender);

        }
        /// <summary>
        /// Event handler for the figure deletion check
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmFigureDeletion(object sender, ref bool accept)
        {
            // With ForceDeletion set, no check runs and accept keeps whatever value the caller
            // passed.
            if (ForceDeletion)
                return;
            // Only polylines and inserts are checked. Every other figure type leaves accept
            // unchanged.
            if (sender is vdPolyline || sender is vdInsert)
            {
                // GetAsyncKeyState is negative while the key is held down, so when
                // ControlKeyCancelsDeleteValidation is set, holding Ctrl skips the deletion check.
                if (ControlKeyCancelsDeleteValidation && GetAsyncKeyState(Keys.ControlKey) < 0)
                    return;
                // HandleEntityDeleting receives accept by reference and can change whether the
                // deletion goes ahead.
                HandleEntityDeleting(sender, ref accept);
            }
        }

        /// <summary>
        /// Parses the VectorDraw figure data on a cable so
        /// that cable properties of the SRC device, DEST device,
        /// and wire name can be assigned.
        /// </summary>
        /// <param name="sender">The sender.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFigureInserted(object sender)
        {
            // blockName is filled and read only in the insert branch below.
            string blockName = "";

            // A polyline is handled only when relational data is maintained and its entity type,
            // lower-cased, is a default or nested wire. Any other polyline leaves the method.
            if (sender is vdPolyline)
            {
                //Check if project settings is validating
                if (!application.Settings.ProjectSettings.MaintainRelationalData)
                    return;

                string type = XDataFunctions.GetWCEntity_Type(sender as vdFigure);
                if (String.IsNullOrEmpty(type))
                    return;
                if (type.ToLower() != AldaVio.Common.DEFAULT_WIRE && type.ToLower() != AldaVio.Common.NESTED_WIRE)
                    return;
                //Get source blockname, destination blockname and circuitname
                vdPolyline figure = (vdPolyline)sender;

                System.Console.WriteLine(figure.VertexList[0].ToString());

                // An empty DB_REF_1 marks a wire that is not yet tied to a cable record. Such a
                // wire is stored as unassigned, with its endpoints resolved to ports.
                string Dfk = XDataFunctions.GetWCDB_REF_1(sender as vdFigure);

                if (String.IsNullOrEmpty(Dfk))
                {
                    if (DrawingsItem == null)
                        return;

                    // The source port comes from the first vertex and the destination from the
                    // last. For a five-vertex wire these are VertexList[0] and VertexList[4].
                    PortDescriptionInfo sri = GetSrcDest.GetSRC(figure.VertexList[0], vdScrollableControl1.BaseControl.ActiveDocument, utilities);
                    PortDescriptionInfo dest = GetSrcDest.GetDest(figure.VertexList[figure.VertexList.Count - 1], vdScrollableControl1.BaseControl.ActiveDocument, utilities);
                    string handle = figure.Handle.ToStringValue();
                    AddUnassignedCable(sri, dest, handle);
                }
            }



            // The insert branch explodes fixit blocks, tags the version xdata and tooltip, and
            // then records the insert's system in the project database.
            if (sender is vdInsert)
            {
                //See if we need to explode inserts
                vdInsert ins = sender as vdInsert;
                if (ins == null) return;

                blockName = ins.Block.Name;
                //Check if need to perform fixit command
                if (blockName.Contains(AldaVio.Common.FIXIT_INSERT))
                {
                    // The exploded pieces are added to the active layout, and the insert is only
                    // flagged Deleted. The rest of this branch still runs on that flagged insert.
                    vdEntities collection = ins.Explode();
                    foreach (vdFigure fig in collection)
                        vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.AddItem(fig);

                    ins.Deleted = true;
                }
                // DoEvents lets the command-line message show before the work below. It also
                // handles any pending window messages at this point.
                application.MainForm.CommandLine.AppendHistory("Updating to AldaVio... please wait!");
                System.Windows.Forms.Application.DoEvents();

                //Compares supported block names. If supported, then it converts it to a AldaVio 7 block.
                String ver = utilities.SafeGetAttributeValueFromTagString(ins, AldaVio.Common.TAG_IDENT_STRING);
                // The ident attribute picks the tagging. The main AldaVio ident reads the
                // version-id attribute next, the four SP_ISO values are tagged as AldaVio6, and
                // any other value leaves the insert as it is here.
                switch (ver)
                {
                    case AldaVio.Common.ALDAVIO_INSERT_IDENT_STRING:
                        ver = utilities.SafeGetAttributeValueFromTagString(ins, AldaVio.Common.ALDAVIO_INSERT_VERSIONID_STRING);
                        int number;

                        // A whole-number version attribute marks a AldaVio 6 block. Any other
                        // value is tried as a Guid below.
                        if (int.TryParse(ver, out number))
                        {
                            XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.AldaVio6.ToString());
                            ins.ToolTip = xlate.TR("You are now viewing a AldaVio 6.x block, please use the AldaVio 5.x to 7.x Miragration Utility to upgrade to AldaVio 7.x compatible blocks.");
                        }
                        else
                        {
                            try
                            {
                                // Only a string that parses as a Guid gets the TalsaRen tag. A
                                // null or malformed value makes the constructor throw, and the
                                // empty catch leaves the insert untagged and without a tooltip.
                                new Guid(ver);

                                vdBlock block = ins.Block;
                                XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.TalsaRen.ToString());

                                // If the block has a property with this identifier name, its value
                                // is copied into the insert's DB_REF_4.
                                vdXProperty prop = block.XProperties.FindName(Common.ALDAVIO_VERSION_IDENTIFIER_NAME);

                                if (prop != null)
                                    XDataFunctions.SetWCDB_REF_4(ins, prop.PropValue.ToString());

                                ins.ToolTip = xlate.TR("This component was created by a AldaVio 7.x or later system.");
                            }
                            catch { }
                        }
                        break;
                    case AldaVio.Common.SP_ISO_MIN:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.AldaVio6.ToString());
                        ins.ToolTip = xlate.TR("You are now viewing a AldaVio 6.x block, please use the AldaVio 5.x to 7.x Miragration Utility to upgrade to AldaVio 7.x compatible blocks.");
                        break;
                    case AldaVio.Common.SP_ISO_FUT:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.AldaVio6.ToString());
                        ins.ToolTip = xlate.TR("You are now viewing a AldaVio 6.x block, please use the AldaVio 5.x to 7.x Miragration Utility to upgrade to AldaVio 7.x compatible blocks.");
                        break;
                    case AldaVio.Common.SP_ISO_MIN_TAG:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.AldaVio6.ToString());
                        ins.ToolTip = xlate.TR("You are now viewing a AldaVio 6.x block, please use the AldaVio 5.x to 7.x Miragration Utility to upgrade to AldaVio 7.x compatible blocks.");
                        break;
                    case AldaVio.Common.SP_ISO_FUT_TAG:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", AldaVioVersionNumber.AldaVio6.ToString());
                        ins.ToolTip = xlate.TR("You are now viewing a AldaVio 6.x block, please use the AldaVio 5.x to 7.x Miragration Utility to upgrade to AldaVio 7.x compatible blocks.");
                        break;
                }

                // This switch on the block name runs after the ident switch and does not depend on
                // it, so it can overwrite the version tag and tooltip set above. An SP_ISO_MIN
                // insert whose block is EQUIPMENT_BLOCK_NAME ends up with the current version tag.
                switch (ins.Block.Name)
                {
                    case AldaVio.Common.EQUIPMENT_BLOCK_NAME:
                    case AldaVio.Common.FUNCTIONAL_UNIT_BLOCK_NAME:
                    case AldaVio.Common.RACK_BLOCK_NAME:
                    case AldaVio.Common.CABINET_BLOCK_NAME:
                    case AldaVio.Common.AREALIST_BLOCK_NAME:
                    case AldaVio.Common.SYSTEMS_BLOCK_NAME:
                    case AldaVio.Common.ZONELIST_BLOCK_NAME:
                    case AldaVio.Common.LOCATIONLIST_BLOCK_NAME:
                    case AldaVio.Common.EQUIPMENT_AUTOCAD_BLOCK_NAME:
                    case AldaVio.Common.FU_AUTOCAD_BLOCK_NAME:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", Common.ALDAVIO_CURRENT_VERSION);
                        ins.ToolTip = "This component was created by a AldaVio 7.x or later system.";
                        break;
                    case AldaVio.Common.PORTARRAYELEMENT_BLOCK_NAME:
                    case AldaVio.Common.PORTARRAYPINNAME_BLOCK_NAME:
                    case AldaVio.Common.PORTARRAYCABLENAME_BLOCK_NAME:
                    case AldaVio.Common.PORTARRAYPOLARITY_BLOCK_NAME:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", Common.ALDAVIO_CURRENT_VERSION);
                        ins.ToolTip = "This component was created by a AldaVio 6.x system. Please use the AldaVio 5.x to 7.x Migration Utility to upgrade these to 7.x compatible components.";
                        break;
                    case AldaVio.Common.SYSTEMSLIST_BLOCK_NAME:
                    case AldaVio.Common.SHEETNAME_BLOCK_NAME:
                        XDataFunctions.SetWCXD(ins, Common.ALDAVIO_VERSION_TAG_NAME, "", "", "", "", "", "", "", Common.ALDAVIO_CURRENT_VERSION);
                        ins.ToolTip = xlate.TR("This component was created by a AldaVio 6.x system. Please use the AldaVio 5.x to 7.x Migration Utility to upgrade these to 7.x compatible components.");
                        break;
                }


                // With no DrawingsItem loaded, the method returns before any database work and
                // without emitting a refresh.
                if (DrawingsItem == null)
                    return;

                //Export System information here
                Systems sys = utilities.GetSystemFromInsert(ins, vdScrollableControl1.BaseControl.ActiveDocument);

                // If no system is found, or relational data is off, both database writes are
                // skipped, but the refresh below still fires.
                if (sys != null && application.Settings.ProjectSettings.MaintainRelationalData)
                {
                    application.MainForm.CommandLine.AppendHistory("System Found... please wait!");

                    //See if Sysname for the item wasn't defined.
                    UnassignedSystemsCollection the_systems
                                  = new UnassignedSystemsCollection();
                    // The collection's connection name is set so that its save goes to the current
                    // project database.
                    the_systems.es.Connection.Name = application.CurrentProjectConnection.Name;

                    UnassignedSystems coll = the_systems.AddNew();

                    // An insert whose system name is empty or UNDEFINED is saved as an unassigned
                    // system. This happens only when its entity type is set and is not WANTED,
                    // compared case-insensitively.
                    if (String.IsNullOrEmpty(sys.Sysname) ||
                        sys.Sysname.ToUpper() == Common.UNDEFINED)
                    {
                        string etype = sys.EntityType;
                        if (!String.IsNullOrEmpty(etype) && etype.ToUpper() != (Common.WANTED).ToUpper())
                        {
                            coll.EntityType = sys.EntityType;
                            coll.EquipmentName = sys.EquipmentName;
                            coll.FigureHandle = ins.Handle.ToStringValue();
                            coll.FKDrawing = DrawingsItem.DrawingGUID;
                            coll.Manufacturer = sys.Manufacturer;
                            the_systems.Save();
                        }
                    }

                    // Any non-empty name other than UNUSED reaches this lookup, UNDEFINED
                    // included, so an insert can produce both an unassigned row and a link row.
                    if (!String.IsNullOrEmpty(sys.Sysname) && sys.Sysname.ToUpper() != Common.UNUSED)
                    {
                        SystemsCollection sys_col = new
                           SystemsCollection(application.CurrentProjectConnection,
                           application.Settings.ProjectSettings.LocationDelimeter);

                        sys_col.Query.Where(sys_col.Query.Sysname == sys.Sysname);

                        if (sys_col.Query.Load())
                        {
                            SysnamesDrawingsSysnamesCollection coll2 = new SysnamesDrawingsSysnamesCollection();
                            coll2.es.Connection.Name = application.CurrentProjectConnection.Name;

                            SysnamesDrawingsSysnames sys_coll = coll2.AddNew();

                            sys_coll.DrawingID = DrawingsItem.DrawingGUID;
                            sys_coll.DrawingName = DrawingsItem.DrawingName;
                            sys_coll.FigureHandle = ins.Handle.ToStringValue();
                            sys_coll.SysName = sys.Sysname;
                            // If several systems share the name, the link uses the first loaded
                            // match's GUID.
                            sys_coll.SysNameID = sys_col[0].SysNameGUID;

                            sys_coll.GetCollection().Save();
                        }
                    }
                }
                // This refresh fires for every insert that got past the DrawingsItem check,
                // whether or not anything was saved.
                application.DataAccess.EmitNeedsRefresh();

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStatusMessage(object sender, string prevCmd, string curCmd)
        {
            // With prevCmd "line" and curCmd "move", the text becomes "Editing line - move".
            EditingStatusText = String.Format("Editing {0} - {1}", prevCmd, curCmd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleCommand(object sender, string command)
        {
            double x, y;

            if (!String.IsNullOrEmpty(command))
            {
                // After a zoom, the preview center is worked out from the layout's entity bounding
                // box, the preview box size cast to short, and the view center. The results are
                // truncated to int for PrevX and PrevY before the rectangle is redrawn.
                if (command == Common.CN_ZOOM)
                {
                    //  CALCULATE THE NEW CENTER:
                    x = 0;
                    y = 0;
                    application.MainForm.CommandLine.CalculatePictureCenter(
                        vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, false),
                       (short)application.MainForm.CommandLine.previewBox.Width,
                       (short)application.MainForm.CommandLine.previewBox.Height,
                       ref x, ref y,
                        vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ViewCenter
                        );

                    application.MainForm.CommandLine.PrevX = (int)x;
                    application.MainForm.CommandLine.PrevY = (int)y;
                    application.MainForm.CommandLine.DrawRect();
                }

                // The command name is upper-cased for this match. Transform commands refresh the
                // toggle states, and explode syncs the grip item checks.
                switch (command.ToUpper())
                {
                    case Common.CN_USCALE:
                    case Common.CN_ROTATE:
                    case Common.CN_SCALE:
                    case Common.CN_MOVE:
                        RefreshToggleStates();
                        break;
                    case Common.CN_EXPLODE:
                        SyncGripItemChecks();
                        break;
                    default: break;
                }
            }

            // For a polyline, only an erase command counts. It also needs at least one extended
            // property, a close set, no DB_REF_1 link, a loaded drawing and relational data turned
            // on.
            if (sender is vdPolyline)
            {
                vdPolyline tmpPoly = (vdPolyline)sender;
                if (command.ToLower() == Common.CN_ERASE)
                    if (tmpPoly.XProperties.Count >= 1)
                    {
                        string closeSet = XDataFunctions.GetWCCloseSet(tmpPoly);
                        if (!String.IsNullOrEmpty(closeSet))
                        {
                            string delim = XDataFunctions.GetWCDB_REF_1(tmpPoly);
                            if (DrawingsItem != null &&
                                application.Settings.ProjectSettings.MaintainRelationalData &&
                                String.IsNullOrEmpty(delim))
                            {
                                UnassignedCablesCollection uac = new UnassignedCablesCollection();
                                uac.es.Connection.Name = application.CurrentProjectConnection.Name;

                                UnassignedCablesQuery quac = new UnassignedCablesQuery();
                                // The query matches unassigned cable rows by this drawing's GUID
                                // and the polyline's handle string.
                                quac.Where(quac.FKDrawing == DrawingsItem.DrawingGUID, quac.Handle == tmpPoly.Handle.ToStringValue());
                                // An existing unassigned row for this drawing and handle is
                                // deleted first. Both branches then build a new row from the
                                // polyline's current state unless the polyline was erased.
                                if (uac.Load(quac))
                                {
                                    // The old row is deleted and saved first, so that a new row
                                    // for the same handle does not sit beside it.
                                    uac.MarkAllAsDeleted();
                                    uac.Save();

                                    // The cable is rebuilt from the polyline's current geometry
                                    // with its handle. It is stored only if the polyline is not
                                    // flagged Deleted.
                                    Cables cab = utilities.CreateCableFromSD(tmpPoly, vdScrollableControl1.BaseControl.ActiveDocument, true);
                                    cab.Handle = tmpPoly.Handle.ToStringValue();
                                    if (!tmpPoly.Deleted)
                                        AddUnassignedCable(cab);
                                }
                                else
                                {
                                    Cables cab = utilities.CreateCableFromSD(tmpPoly, vdScrollableControl1.BaseControl.ActiveDocument, true);
                                    cab.Handle = tmpPoly.Handle.ToStringValue();
                                    if (!tmpPoly.Deleted)
                                        AddUnassignedCable(cab);
                                }
                            }
                        }
                    }
            }
            // When FreezePropertyGridUpdate is set, the property grid is not refreshed. Otherwise
            // convert-old returns early, copy-clip skips the refresh, and other commands marshal
            // it through Invoke, with any exception ignored.
            if (!FreezePropertyGridUpdate)
            {
                try
                {
                    if (!String.IsNullOrEmpty(command))
                    {
                        if (command.ToLower() == Common.CN_CONVERTOLD)
                            return;
                        if (command.ToLower() != Common.CN_COPYCLIP)
                            this.Invoke(new RefreshCallback(application.MainForm.devGridNavBar1.Refresh));
                    }
                }
                catch
                {
                    //Ignore exceptions
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnActiveLayoutChanged(object sender, VectorDraw.Professional.vdPrimaries.vdLayout OldLayOut,
           VectorDraw.Professional.vdPrimaries.vdLayout newLayOut)
        {
            // Layout changes are ignored until the form has finished loading.
            if (LoadedFlag == false)
                return;
            // Leaving a paper layout that has no active viewport updates the command-line picture
            // box, passing false.
            if (!OldLayOut.IsModel && OldLayOut.ActiveViewPort == null)
                application.MainForm.CommandLine.UpdatePictureBox(false);
            // Switching to the base layout or the ignore layout skips the read-only check, the
            // warning and the toggle refresh.
            if (newLayOut.Name.ToLower() == Common.CN_BASE)
                return;

            if (newLayOut.Name.ToUpper() == Common.PRIV_IGNORE)
                return;

            //if the Project is Checked Out then make this Readonly
            if (Commands.IsActiveProject(application, false))
            {
                // Only the first project-info row is read. If it is checked out, the drawing
                // becomes read-only, and nothing here sets IsReadOnly back to false.
                ProjectInfoCollection project = new ProjectInfoCollection(application.CurrentProjectConnection);
                project.LoadAll();

                if (project[0].CheckedOut.Value)
                    IsReadOnly = true;
            }
            // The paper-space warning needs the user setting to be on, and the application-level
            // flag stops it from showing a second time.
            if (application.Settings.UserSettings.SHOW_DWG_SPACE_MESS && !application.IsPaperSpaceWarningShownOnce)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, GlobalParser.PARSE(StringTagCodes.TAG01620),
                    xlate.TR("AldaVio Warning!"));
                application.IsPaperSpaceWarningShownOnce = true;
            }
            RefreshToggleStates();
            UpdateOsnapChecks();
        }
    }
}
