/*
 * Breaks or builds links between figures on the active drawing and rows in the project database.
 * DeAssignCable and DeAssignSysName first ask the user to confirm. They then walk a selection and
 * look up the row named by the reference in each figure's extended data, which is either a numeric
 * ID or a GUID. They blank that row's fields, mark its link rows deleted and save, then clear the
 * figure's reference and its visible text or attributes. LinkTraversePointers has the user pick a
 * target sheet and then an insert on it, and passes both inserts to SheetPointerFunctions.
 * EditCableProperties and CreateJumps rebuild a cable polyline's vertices from edited info or from
 * jump processing. All of them work through the shared DrawingsItem, application and
 * vdScrollableControl1 document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraEditors;
using AldaVio.Translation;
using VectorDraw.Render;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Serialize;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw
    {
        /// <summary>
        /// De-Assigns the selected cables from the database
        /// </summary>
        /// <param name="sel">cable selection</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool DeAssignCable(VectorDraw.Professional.vdCollections.vdSelection sel)
        {
            // Nothing happens without a current drawing record, and this check runs before the
            // confirmation dialog, so the user is never asked first.
            if (DrawingsItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Cable Is Invalid"));
                return false;
            }
            CablesCollection cc = new CablesCollection();
            cc.es.Connection.Name = application .CurrentProjectConnection.Name;

            // Every text field of a de-assigned cable gets this placeholder. It is translated, so
            // the stored value depends on the language active at the time.
            string s = xlate.TR("[Not Assigned]");
            DrawCableFunctions dcf = new DrawCableFunctions(application);
            DrawCableInfo dci = null;
            // Only Yes continues; No returns false before any database row or figure has been
            // touched.
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Cables will no longer be linked with the database"
                + "\nAre you sure you want to de-assign cables?"), xlate.TR("De-Assign Cables from the database"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return false;
            }
            string CableGUID = "";
            int CableID = 0;
            vdPolyline pline;
            string str;
            vdFilterObject fo;
            VectorDraw.Professional.vdCollections.vdSelection selCbl;
            gPoint pLeft, pRight;
            vdText txt;
            // Figures that are not polylines, and polylines whose entity type does not contain
            // "cable" in any letter case, pass through untouched.
            foreach (vdFigure fig in sel)
            {
                // DoEvents lets the window repaint and handle input between figures, so other UI
                // events can run in the middle of the loop.
                System.Windows.Forms.Application.DoEvents();
                // A fresh collection for each figure keeps the query condition and loaded rows
                // limited to this one figure.
                cc = new CablesCollection(application.CurrentProjectConnection);
                if (fig is vdPolyline)
                {
                    str = XDataFunctions.GetWCEntity_Type(fig);
                    if (!string.IsNullOrEmpty(str) && str.ToLower().Contains("cable"))
                    {
                        // REF_1 holds either a numeric CableID or a GUID string. For example, "42"
                        // parses and queries CableID 42. Any other text goes to the Guid
                        // constructor, which throws FormatException if it is not a GUID, and
                        // nothing here catches that.
                        CableGUID = XDataFunctions.GetWCDB_REF_1(fig);

                        if (!string.IsNullOrEmpty(CableGUID))
                        {
                            if (int.TryParse(CableGUID, out CableID))
                            {
                                cc.Query.Where(cc.Query.CableID == CableID);
                            }
                            else
                            {
                                cc.Query.Where(cc.Query.CableGUID == new Guid(CableGUID));
                            }
                            // When no row matches, continue skips the rest of this figure, so it
                            // keeps its REF_1 reference and its labels.
                            if (!cc.Query.Load())
                            {
                                continue;
                            }
                            // Each matched row is reset to the placeholder, marked Available with
                            // zero Length, and has its cable-drawing and cable-sysname link rows
                            // marked deleted. cc.Save() runs once per row, right after that row's
                            // changes, and the history entry records the cable number.
                            foreach (Cables cable in cc)
                            {
                                cable.SRCSys = s;
                                cable.DestSys = s;
                                cable.SRCPin = s;
                                cable.DestPin = s;
                                cable.SRCLoc = s;
                                cable.DestLoc = s;
                                cable.SRCConn = s;
                                cable.DestConn = s;
                                cable.Integrator = s;
                                cable.SRCAlias = s;
                                cable.DSTAlias = s;
                                cable.Available = true;
                                cable.Length = 0;
                                cable.NamedPath = s;
                                cable.CablesDrawingsCablesCollectionByCableID.MarkAllAsDeleted();
                                cable.SysnamesCablesSysnamesCollectionByCableID.MarkAllAsDeleted();
                                cable.ReplacedBY = "";
                                cc.Save();
                                application.Commands.AppendHistory(String.Format(xlate.TR("De-Assigned cable no=[{0}]"), cable.CableNo));
                            }
                        }
                        // REF_1 is cleared whenever the type check passed and a row was found or
                        // no reference was stored, so an unlinked cable also ends up with an empty
                        // reference.
                        XDataFunctions.SetWCDB_REF_1(fig, "");
                        pline = (VectorDraw.Professional.vdFigures.vdPolyline)fig;

                        // REF_4 holds serialized DrawCableInfo. When it is present, the labels are
                        // updated through DrawCableFunctions. When it is absent, labels are found
                        // by searching the drawing near each end of the polyline.
                        str = XDataFunctions.GetWCDB_REF_4(pline);
                        if (string.IsNullOrEmpty(str))
                        {
                            fo = new VectorDraw.Professional.vdObjects.vdFilterObject();
                            fo.Types.AddItem("vdText");

                            // One named selection is reused across calls. It is looked up by
                            // pattern, created on first use, and emptied before every search so
                            // results from an earlier figure do not remain.
                            selCbl = vdScrollableControl1.BaseControl.ActiveDocument.Selections.FindName("*Deassign_Select1*");
                            if (selCbl == null)
                            {
                                selCbl = vdScrollableControl1.BaseControl.ActiveDocument.Selections.Add("Deassign_Select1");
                            }
                            selCbl.RemoveAll();

                            VectorDraw.Geometry.gPoints Pts = new gPoints();
                            txt = null;

                            // The first and last vertices are the two cable ends whose nearby
                            // texts are relabelled.
                            pLeft = pline.VertexList[0];
                            pRight = pline.VertexList[pline.VertexList.Count - 1];
                            if (pLeft != null)
                            {
                                // These two points span the search area beside the left end. A
                                // vertex at (10, 4) gives (9.5, 4) and (10.5, 4.5), an area one
                                // drawing unit wide and half a unit high starting at the vertex's
                                // y.
                                Pts.Add(pLeft.x - 0.5, pLeft.y, 0);
                                Pts.Add(pLeft.x + 0.5, pLeft.y + 0.5, 0);

                                selCbl.Select(RenderSelect.SelectingMode.polygonin, Pts);
                                // The filter keeps only vdText entities, and only the first one
                                // left in the selection is relabelled.
                                selCbl.ApplyFilter(fo);
                                if (selCbl.Count > 0)
                                {
                                    if (selCbl[0] is VectorDraw.Professional.vdFigures.vdText)
                                    {
                                        txt = (VectorDraw.Professional.vdFigures.vdText)selCbl[0];
                                        txt.TextString = xlate.TR("UNAVAILABLE");
                                        txt.Update();
                                        // Update recomputes the text after its string changed, and
                                        // Invalidate repaints it on screen.
                                        txt.Invalidate();
                                    }
                                }
                            }

                            txt = null;
                            // A null last vertex makes the whole method return false at once.
                            // Figures later in the selection are not processed, although this
                            // cable's database row and REF_1 were already cleared.
                            if (pRight == null)
                            {
                                return false;
                            }
                            // The selection and point list are emptied before the right-end
                            // search, so the left-end text cannot be picked up again.
                            selCbl.RemoveAll();
                            Pts.RemoveAll();
                            // Same window as the left end: one unit wide from x-0.5 to x+0.5 and
                            // half a unit high above the end vertex.
                            Pts.Add(pRight.x - 0.5, pRight.y, 0);
                            Pts.Add(pRight.x + 0.5, pRight.y + 0.5, 0);

                            selCbl.Select(RenderSelect.SelectingMode.polygonin, Pts);
                            selCbl.ApplyFilter(fo);
                            if (selCbl.Count > 0)
                            {
                                if (selCbl[0] is VectorDraw.Professional.vdFigures.vdText)
                                {
                                    txt = (VectorDraw.Professional.vdFigures.vdText)selCbl[0];
                                    txt.TextString = xlate.TR("UNAVAILABLE");
                                    txt.Update();
                                    txt.Invalidate();
                                }
                            }
                        }
                        else
                        {
                            // The stored info tells UpdateCableTextAt where the cable's label
                            // sits. The auxiliary label is only rewritten when that info says it
                            // is displayed.
                            dci = new DrawCableInfo(str);
                            if (dci != null)
                            {
                                dcf.UpdateCableTextAt(drawingDocument, pline, dci, xlate.TR("UNAVAILABLE"), -1, -1);
                                if (dci.DisplayAuxText)
                                {
                                    dcf.UpdateAuxCableTextAt(drawingDocument, pline, dci, xlate.TR("UNAVAILABLE"), -1, -1);
                                }
                            }
                        }
                    }
                }
            }
            // Returns true once the loop finishes, even if some figures were skipped because no
            // database row matched.
            return true;
        }

        /// <summary>
        /// De-Assigns the sysnames from the database and clears all the sheet pointer content.
        /// </summary>
        /// <param name="sel">sysname selection</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool DeAssignSysName(VectorDraw.Professional.vdCollections.vdSelection sel)
        {

            // Same guard as cable de-assignment: without a current drawing record nothing is asked
            // or changed.
            if (DrawingsItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("There is no active drawing"));
                return false;
            }
            // The location delimiter setting is passed to each SystemsCollection, including the
            // one rebuilt for every figure below.
            SystemsCollection sc = new SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
            string s = xlate.TR("[Not Assigned]");
            // Only Yes continues; No returns false before any row or insert is changed.
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Systems will no longer be linked with the database"
                + "\nThis will also clear their content and remove their panel mappings."
                + "\nAre you sure you want to de-assign systems?"), xlate.TR("De-Assign Systems From Database"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return false;
            }
            string SysNameGUID = "";
            int SysNameID = 0;
            VectorDraw.Professional.vdFigures.vdInsert ins;
            string str;
            // Only inserts whose entity type contains "SysName" are handled. Unlike the cable
            // check, this match is case-sensitive.
            foreach (vdFigure fig in sel)
            {
                System.Windows.Forms.Application.DoEvents();
                if (fig is VectorDraw.Professional.vdFigures.vdInsert)
                {
                    str = XDataFunctions.GetWCEntity_Type(fig);
                    if (!string.IsNullOrEmpty(str) && str.Contains("SysName"))
                    {

                        // REF_2 holds either a numeric EquipID or a GUID string, parsed by the
                        // same rule as the cable reference. Text that is neither number nor GUID
                        // throws from the Guid constructor.
                        SysNameGUID = XDataFunctions.GetWCDB_REF_2(fig);
                        if (!string.IsNullOrEmpty(SysNameGUID))
                        {
                            sc = new SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
                            if (int.TryParse(SysNameGUID, out SysNameID))
                            {
                                sc.Query.Where(sc.Query.EquipID == SysNameID);
                            }
                            else
                            {
                                sc.Query.Where(sc.Query.SysNameGUID == new Guid(SysNameGUID));
                            }
                            // With no matching row, the insert keeps its REF_2 and all of its
                            // attributes.
                            if (!sc.Query.Load())
                            {
                                continue;
                            }
                            // Each matched system gets the placeholder in its descriptive and
                            // network fields and empty User1-4 values. Its links to cables and
                            // drawings are marked deleted, and the collection is saved once per
                            // row before the history entry is written.
                            foreach (Systems sn in sc)
                            {
                                sn.Alias = s;
                                sn.Elevation = s;
                                sn.Location = s;
                                sn.Available = true;
                                sn.IPAddress = s;
                                sn.SubnetMask = s;
                                sn.User1 = "";
                                sn.User2 = "";
                                sn.User3 = "";
                                sn.User4 = "";
                                sn.SysnamesCablesSysnamesCollectionBySysNameID.MarkAllAsDeleted();
                                sn.SysnamesDrawingsSysnamesCollectionBySysNameID.MarkAllAsDeleted();
                                sc.Save();
                                application.Commands.AppendHistory(String.Format(xlate.TR("De-Assigned sysname='{0}'"), sn.Sysname));
                            }
                        }
                        // After the reference is cleared, the sheet pointer attributes are reset
                        // by name. Sheet fields get the untranslated lowercase "[not assigned]",
                        // the input and output fields get a translated prompt, and the rest become
                        // empty.
                        XDataFunctions.SetWCDB_REF_2(fig, "");
                        ins = (VectorDraw.Professional.vdFigures.vdInsert)fig;
                        utilities.SafeSetAttributeValue(ins, "DRAWINGNO", "[not assigned]");
                        utilities.SafeSetAttributeValue(ins, "SURFACE", "[not assigned]");
                        utilities.SafeSetAttributeValue(ins, "SUBDRAWINGNO", "[not assigned]");
                        utilities.SafeSetAttributeValue(ins, "ALIAS", "");
                        utilities.SafeSetAttributeValue(ins, "INPUTS", xlate.TR("[Link to populate..]"));
                        utilities.SafeSetAttributeValue(ins, "OUTPUTS", xlate.TR("[Link to populate..]"));
                        utilities.SafeSetAttributeValue(ins, "PAGES", "");
                        utilities.SafeSetAttributeValue(ins, "SHT_LINK", "");
                        utilities.SafeSetAttributeValue(ins, "COLOR", "");
                        utilities.SafeSetAttributeValue(ins, "SYSNAME_FUNCTION", "");
                        str = XDataFunctions.GetWCDB_REF_4(ins);
                    }
                }
            }
            // Returns true after the loop, whether or not any rows were found.
            return true;
        }

        /// <summary>
        /// Creates a link between source and destination pointers
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void LinkTraversePointers(VectorDraw.Professional.vdFigures.vdInsert p1)
        {
            // A null insert is rejected with an explicit exception before any UI appears.
            if (p1 == null)
            {
                throw new NullReferenceException();
            }
            if (DrawingsItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("There is no active drawing"));
                return;
            }

            string sSelType;
            // A negative GetAsyncKeyState result means Ctrl is held down right now. In that case
            // no link is made: the view zooms to the insert at the other end of an existing link,
            // if there is one, and the method returns.
            if (GetAsyncKeyState(Keys.ControlKey) < 0)
            {
                sSelType = SheetPointerFunctions.GetOtherInsertHandleString(p1, vdScrollableControl1.BaseControl.ActiveDocument, application);
                if (!string.IsNullOrEmpty(sSelType))
                {
                    utilities.ZoomShowWCEntity(sSelType, application.ActiveDrawing);
                }
                return;
            }
            frmSelectDrawing fSelD = new frmSelectDrawing(application);
            // A remembered target drawing GUID pre-checks the persist box and is later used to
            // preselect that drawing. A malformed stored value makes the Guid constructor throw.
            string orgLoc = application.Settings.ProjectSettings.LinkPointerDrawingGuid;
            Guid g = Guid.Empty;
            if (!string.IsNullOrEmpty(orgLoc))
            {
                g = new Guid(orgLoc);
                fSelD.cePersist.Checked = true;
            }
            // The first list item is a prompt string, so index 0 is never a drawing.
            fSelD.drawingList.Items.Add(xlate.TR("Select a sheet [Press and hold CTRL key to continue the link to the master sheet]"));
            DrawingsCollection dc = new DrawingsCollection();
            dc.es.Connection.Name = application .CurrentProjectConnection.Name;
            dc.LoadAll();
            Drawings lWantTheMaster = null;

            // Sorting the filter by DrawingName makes the dialog list drawings alphabetically.
            dc.Filter = dc.AsQueryable().OrderBy(drawing => drawing.DrawingName);

            foreach (Drawings dr in dc)
            {
                fSelD.drawingList.Items.Add(dr);
                if (dr.DrawingGUID == g)
                {
                    lWantTheMaster = dr;
                }
            }

            // IndexOf returns -1 when no drawing matched the remembered GUID, and 0 would be the
            // prompt, so only a positive index preselects a drawing.
            int indx = fSelD.drawingList.Items.IndexOf(lWantTheMaster);
            if (indx > 0)
            {
                fSelD.drawingList.SelectedIndex = indx;
            }
            if (fSelD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Drawings dToOpen = null;
            // If the prompt or nothing is selected, dToOpen stays null and the current drawing
            // becomes the target.
            if (fSelD.drawingList.SelectedItem is Drawings)
            {
                dToOpen = (Drawings)fSelD.drawingList.SelectedItem;
            }
            // Another drawing is opened only when its GUID differs from the current one. Its model
            // layout is activated and DoEvents lets it finish showing before the point pick.
            if ((object)dToOpen != null && (dToOpen.DrawingGUID != DrawingsItem.DrawingGUID))
            {
                Commands.OpenDrawing(application, dToOpen.DrawingPath, false);
                application.ActiveDrawing.ActiveLayOut = application.ActiveDrawing.Model;
                System.Windows.Forms.Application.DoEvents();

            }
            else
            {
                dToOpen = DrawingsItem;
            }
            // The chosen drawing, or the current one, is remembered for next time and the project
            // settings are saved. DrawingGUID.Value throws if that GUID is null.
            if (fSelD.cePersist.Checked)
            {
                application.Settings.ProjectSettings.LinkPointerDrawingGuid = dToOpen.DrawingGUID.Value.ToString();
                application.Settings.SaveProjectSettings();
            }
            gPoint p = null;
            // The rubber line starts at the source insert only when the window title contains the
            // target drawing's name, which is a substring test; otherwise it starts at the origin.
            if (this.Text.Contains(dToOpen.DrawingName))
            {
                p = p1.InsertionPoint;
            }
            else
            {
                p = new gPoint(0, 0);
            }

            // Ortho mode is switched off so the rubber line follows the cursor freely.
            application.ActiveDrawing.OrthoMode = false;
            VectorDraw.Professional.vdFigures.vdInsert ins = null;
            object obj;
            do
            {
                // A null result means the user cancelled the pick, which ends the command without
                // linking anything.
                obj = application.ActiveDrawing.ActionUtility.getUserRefPointLine(p);
                if (obj == null)
                {
                    return;
                }

                // The picked world point is converted to pixels because GetEntityFromPoint
                // searches by screen position, here with an aperture of 10.
                gPoint gp = application.ActiveDrawing.World2PixelMatrix.Transform(obj as gPoint);
                System.Drawing.Point point = new System.Drawing.Point((int)gp.x, (int)gp.y);
                vdFigure selFig = application.ActiveDrawing.Model.GetEntityFromPoint(point, 10, false);
                ins = null;
                if (selFig is VectorDraw.Professional.vdFigures.vdInsert)
                {
                    ins = (VectorDraw.Professional.vdFigures.vdInsert)selFig;
                }
                if (ins != null)
                {
                    break;
                }
                // The loop repeats with this message until an insert is hit or the user cancels.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Not an insert!, try again..");

            } while (true);
            VectorDraw.Professional.vdFigures.vdInsert q1 = ins;
            SheetPointerFunctions spf = new SheetPointerFunctions(application);
            // Both pointers on the same drawing pass null as the other drawing. Otherwise the
            // opened target drawing is passed so the link can cross sheets.
            if (DrawingsItem.Equals(dToOpen))
            {
                spf.LinkPointers(p1, q1, vdScrollableControl1.BaseControl.ActiveDocument, null);
            }
            else
            {
                spf.LinkPointers(p1, q1, vdScrollableControl1.BaseControl.ActiveDocument, application.ActiveDrawing);
            }
            // Both documents are regenerated so the updated pointers appear on each.
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.RegenAll();
            application.ActiveDrawing.CommandAction.RegenAll();
            // When the user setting asks for it, the original drawing is reopened after linking.
            if (application.Settings.UserSettings.LinkPointerReturn)
            {
                Commands.OpenDrawing(application, DrawingsItem.DrawingPath, false);
            }
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Edits cable drabing info.
        /// </summary>
        public void EditCableProperties(vdPolyline pline)
        {
            // The polyline must carry an entity type, and anything typed as a segment is refused,
            // so only a whole cable can be edited.
            vdXProperty ipWC_Entity_Type = pline.XProperties.FindName(internalProperties.WC_Entity_Type);
            if (ipWC_Entity_Type == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Selected cable is not valid!"));
                    return;
                }
                if (ipWC_Entity_Type.PropValue.ToString().EndsWith(DrawWireFunctions.SEGMENT))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("You can't edit a segment directly! Highlight the entire cable and then edit" +
                        "\nthe cable info."));
                    return;
                }
                // WC_Type41 holds the serialized DrawCableInfo that the edit dialog works on.
                vdXProperty ip = pline.XProperties.FindName(internalProperties.WC_Type41);
            if (ip == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("No cable reference found!"));
                    return;
                }
                if (ip.PropValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("No cable info found!"));
                    return;
                }
                DrawCableInfo dci = new DrawCableInfo(ip.PropValue.ToString());
                if (dci == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Cable Info broken!"));
                    return;
                }
                frmCableInfoEdit fCIEdit = new frmCableInfoEdit(application);
                fCIEdit.CableDrawInfo = dci;
                // Cancelling the dialog leaves both the stored info and the geometry unchanged.
                if (DialogResult.Cancel == fCIEdit.ShowDialog())
                {
                    return;
                }
                DrawCableFunctions dcf = new DrawCableFunctions(application);
                // A new polyline is built from the edited info, but only its vertices are copied.
                // The existing polyline keeps its own XProperties and texts, so the build adds none.
                dcf.DrawTexts = false;
                vdPolyline pNew = dcf.DrawCableEx(DrawWireFunctions.NOT_ASSIGNED, dci, null, null, vdScrollableControl1.BaseControl.ActiveDocument);
                // The edited info is written back to the property before the vertices are
                // replaced, so the stored info and the new geometry both reflect the edit.
                ip.PropValue = dci.ToString();
                pline.VertexList = pNew.VertexList;
                pline.Update();
                pline.Invalidate();
        }

        /// <summary>
        /// Creates jumps on a cable line.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public vdPolyline CreateJumps(VectorDraw.Professional.vdFigures.vdPolyline pline)
        {
            // The vertex list is cloned before JumpCables.CreateJumps runs, so RebuildPolyline
            // receives the original vertices alongside the new list even if that call changes
            // pline's own vertices.
            Vertexes vBefore = (Vertexes)pline.VertexList.Clone();
            Vertexes vAfter = JumpCables.CreateJumps(pline, vdScrollableControl1.BaseControl.ActiveDocument);
            return RebuildPolyline(pline, vBefore, vAfter);
        }

    }
}
