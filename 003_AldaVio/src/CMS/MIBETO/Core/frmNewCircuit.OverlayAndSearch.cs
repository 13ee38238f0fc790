/*
 * Draws a connector overlay that links each selected row of the source grid to the matching
 * selected row of the destination grid. The same form also fills its lookup lists, runs the
 * automatic circuit search through cf and lists the routes it finds, and rebinds the outputs and
 * inputs grids when a source or destination system is picked. The overlay's color and shape depend
 * on CurrentCable: with no cable it draws one dashed jumper curve per pair, and for other cables
 * it draws one bundled curve between two bars. The two system handlers share oldBackgroundColor so
 * a grid's Tomato "missing definition" marker can be undone later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.MIBETO.CMS;
using AldaVio.MIBETO.CMS.GeometryHelpers;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.CMS.MIBETO.Core {

    public partial class frmNewCircuit : XtraForm, IGlobalDrawingSettingsChanged {

        /// <summary>
        /// Rows are paired by position in the two selection lists, and each pair becomes one
        /// LinePoints. A row that GetGridRowInfo cannot place on screen is pinned to the top edge
        /// if it lies above TopRowIndex and to the bottom edge otherwise, so lines to scrolled-off
        /// rows still end at the nearer grid border.
        /// </summary>
        private void graphicalOverlay1_Paint(object sender, PaintEventArgs e) {
            Point pfrom = ItemForGridFrom.ViewInfo.Offset;
            Point pto = ItemForGridTo.ViewInfo.Offset;
            String captiontext = "Add Jumper";

            List<LinePoints> lp = new List<LinePoints>();

            GridViewInfo gfrom = gridFrom.MainView.GetViewInfo() as GridViewInfo;
            GridViewInfo gto = gridTo.MainView.GetViewInfo() as GridViewInfo;

            bool IsJumper = false;
            bool IsBackbone = false;

            int[] SelectedIndex = gvFrom.GetSelectedRows();
            // With no selection on either side nothing is paired, so nothing is drawn.
            if (SelectedIndex.Length == 0) return;
            int[] SelectedIndex2 = gvTo.GetSelectedRows();
            if (SelectedIndex2.Length == 0) return;

            // minc is the shorter selection count, so extra rows in the longer list get no line.
            // For example, 3 source rows and 2 destination rows give two lines: SelectedIndex[0]
            // to SelectedIndex2[0] and SelectedIndex[1] to SelectedIndex2[1].
            int minc = -1;
            if (SelectedIndex.Length <= SelectedIndex2.Length) {
                minc = SelectedIndex.Length;
            } else {
                minc = SelectedIndex2.Length;
            }

            for (int i = 0; i <= minc - 1; i++) {
                LinePoints llp = new LinePoints();

                GridRowInfo fromrow = gfrom.GetGridRowInfo(SelectedIndex[i]);
                if (fromrow == null) {
                    if (SelectedIndex[i] < gvFrom.TopRowIndex) {
                        // X is the right edge of the source grid plus the splitter and padding. Y
                        // sits just under the item caption and the column header, which is the top
                        // of the visible rows.
                        llp.StartPoint = new Point(pfrom.X + gfrom.Bounds.Width + splitLeft.Width + ItemForGridFrom.Padding.Width, pfrom.Y + ItemForGridFrom.TextSize.Height + gfrom.ViewRects.ColumnPanel.Height);
                    } else {
                        llp.StartPoint = new Point(pfrom.X + gfrom.Bounds.Width + splitLeft.Width + ItemForGridFrom.Padding.Width, pto.Y + gfrom.Bounds.Height + ItemForGridFrom.TextSize.Height);
                    }
                } else {
                    Rectangle fromrect = fromrow.Bounds;
                    // Anchors at the vertical middle of the row. For example, Top 40, Height 20
                    // and pfrom.Y 100 give y = 150.
                    llp.StartPoint = new Point(pfrom.X + gfrom.Bounds.Width + splitLeft.Width + ItemForGridFrom.Padding.Width, fromrect.Top + pfrom.Y + fromrect.Height / 2);
                }

                GridRowInfo torow = gto.GetGridRowInfo(SelectedIndex2[i]);
                if (torow == null) {
                    if (SelectedIndex2[i] < gvTo.TopRowIndex) {
                        // Lines end left of the destination grid by the splitter width, which
                        // mirrors the start point beside the source grid.
                        llp.EndPoint = new Point(pto.X - splitRight.Width, pto.Y + ItemForGridTo.TextSize.Height + gto.ViewRects.ColumnPanel.Height);
                    } else {
                        llp.EndPoint = new Point(pto.X - splitRight.Width, pto.Y + gto.Bounds.Height + ItemForGridTo.TextSize.Height);
                    }
                } else {
                    Rectangle torect = torow.Bounds;
                    llp.EndPoint = new Point(pto.X - splitRight.Width, torect.Top + pto.Y + torect.Height / 2);
                }

                lp.Add(llp);
            }

            Pen pen = new Pen(Color.Blue, 1);

            //Circuit was not selected, no Create Route is indicated
            if (CurrentCable == null) {
                // With no cable chosen, the pairs are proposed jumpers. They are drawn red and
                // dashed, and the jumper controls are enabled so one can be added.
                pen.Color = Color.Red;
                pen.DashPattern = new float[] {4.0F, 3.0F}; //Dashed
                butAddJumper.Enabled = true;
                butHSegment.Enabled = true;
                spinLength.Enabled = true;
                IsJumper = true;
            } else {
                // A null IsJumper or IsBackbone counts as false. A cable that carries a CktID is
                // drawn red and sets IsBackbone, which only chooses the red caption brush below.
                if (CurrentCable.IsJumper != null) {
                    if (CurrentCable.IsJumper.Value) {
                        if (CurrentCable.CktID != null) {
                            pen.Color = Color.Red;
                            IsBackbone = true;
                        } else {
                            pen.Color = Color.Purple;
                        }
                        IsJumper = true;
                    }
                }
                // This check runs after the jumper check, so when both flags are set the backbone
                // color replaces the jumper color.
                if (CurrentCable.IsBackbone != null) {
                    if (CurrentCable.IsBackbone.Value) {
                        if (CurrentCable.CktID != null) {
                            pen.Color = Color.Red;
                            IsBackbone = true;
                        } else {
                            pen.Color = Color.Blue;
                        }
                    }
                }
                captiontext = CurrentCable.CableNoPrefix;
            }

            // The width is set here for every case, replacing the width of 1 given when the pen
            // was created.
            pen.Width = 1.5F;
            // Each line gets a straight stub of this many pixels at both ends before any curve
            // starts.
            int side = 15;

            if (lp.Count < 1) return;
            List<LinePoints> clp = lp;

            // These are vertical bars set 15 pixels in from each side, running from the first
            // pair's point to the last pair's point. In bundle mode they gather all the stubs on
            // that side.
            LinePoints leftmostQP = new LinePoints(new Point(clp[0].StartPoint.X + side, clp[0].StartPoint.Y), new Point(clp[clp.Count - 1].StartPoint.X + side, clp[clp.Count - 1].StartPoint.Y));
            LinePoints rightmostQP = new LinePoints(new Point(clp[0].EndPoint.X - side, clp[0].EndPoint.Y), new Point(clp[clp.Count - 1].EndPoint.X - side, clp[clp.Count - 1].EndPoint.Y));

            // z joins the bars' MidPoint values. It is the path of the bundled curve and the
            // anchor for the caption in both modes.
            LinePoints z = new LinePoints(leftmostQP.MidPoint, rightmostQP.MidPoint);

            // Bars are drawn only in bundle mode, since jumpers are drawn as separate curves.
            if (!IsJumper) {
                e.Graphics.DrawLine(pen, leftmostQP.StartPoint, leftmostQP.EndPoint);
                e.Graphics.DrawLine(pen, rightmostQP.StartPoint, rightmostQP.EndPoint);
            }

            Point[] arrayp = null;
            LinePoints ps = z;

            foreach (LinePoints singlep in lp) {
                e.Graphics.DrawLine(pen, singlep.StartPoint, new Point(singlep.StartPoint.X + side, singlep.StartPoint.Y));

                if (IsJumper) {
                    // When both ends are at the same height, the inner control points are pushed
                    // 10 pixels up on the left and 10 down on the right. This gives an S-shaped
                    // curve instead of one that lies along the stubs.
                    if (singlep.StartPoint.Y == singlep.EndPoint.Y) {
                        Point[] p = new Point[4];
                        p[0] = new Point(singlep.StartPoint.X + side, singlep.StartPoint.Y);
                        p[1] = new Point(singlep.QuarterPointL.X, singlep.StartPoint.Y - 10);
                        p[2] = new Point(singlep.QuarterPointR.X, singlep.EndPoint.Y + 10);
                        p[3] = new Point(singlep.EndPoint.X - side, singlep.EndPoint.Y);

                        arrayp = p;
                    } else {
                        Point[] p = new Point[4];

                        p[0] = new Point(singlep.StartPoint.X + side, singlep.StartPoint.Y);
                        // When the heights differ, the control points keep the start height up to
                        // QuarterPointL and the end height from QuarterPointR, which gives a
                        // smooth step between the two rows.
                        p[1] = new Point(singlep.QuarterPointL.X, singlep.StartPoint.Y);
                        p[2] = new Point(singlep.QuarterPointR.X, singlep.EndPoint.Y);
                        p[3] = new Point(singlep.EndPoint.X - side, singlep.EndPoint.Y);

                        arrayp = p;
                    }
                    // Tension 0.5 makes a cardinal spline that bends softly through the four
                    // points.
                    e.Graphics.DrawCurve(pen, arrayp, 0.5F);
                }

                e.Graphics.DrawLine(pen, new Point(singlep.EndPoint.X - side, singlep.EndPoint.Y), singlep.EndPoint);
            }

            // In bundle mode one curve runs along z from the middle of the left bar to the middle
            // of the right bar, shaped the same way as the step jumper.
            if (!IsJumper) {
                Point[] arrayq = new Point[4];
                arrayq[0] = ps.StartPoint;
                arrayq[1] = new Point(ps.QuarterPointL.X, ps.StartPoint.Y);
                arrayq[2] = new Point(ps.QuarterPointR.X, ps.EndPoint.Y);
                arrayq[3] = ps.EndPoint;

                e.Graphics.DrawCurve(pen, arrayq, 0.5F);
            }

            using (Font myFont = new Font("Arial", 8)) {
                // Half the measured text width is subtracted so the caption is centered on z's
                // midpoint, e.g. width 60 at x 300 starts the text at 270.
                Size mysizeopsis = TextRenderer.MeasureText(captiontext, myFont);
                if (IsBackbone) {
                    e.Graphics.DrawString(captiontext, myFont, Brushes.Red, ps.MidPoint.X - (mysizeopsis.Width / 2), ps.MidPoint.Y);
                } else {
                    e.Graphics.DrawString(captiontext, myFont, Brushes.Blue, ps.MidPoint.X - (mysizeopsis.Width / 2), ps.MidPoint.Y);
                }

                // The pen is disposed here and the font by the using block. An early return above
                // exits before the pen is disposed.
                pen.Dispose();
            }
        }

        /// <summary>
        /// Every query runs against workSpace.CurrentProjectConnection. Systems are loaded once,
        /// sorted by Sysname, and the same collection backs both system binding sources. Customers
        /// are ordered by last name and then first name.
        /// </summary>
        private void BindDropDowns() {
            SystemsCollection systemsCollection = new SystemsCollection(workSpace.CurrentProjectConnection);
            systemsCollection.LoadAll();

            // Filter is given an OrderBy query, so the bound list is shown sorted by Sysname.
            systemsCollection.Filter = systemsCollection.AsQueryable().OrderBy(o => o.Sysname);

            systemsCollectionBindingSource.DataSource = systemsCollection;
            SystemsAtDestBS.DataSource = systemsCollection;

            PreviewCablesColBSManual.DataSource = fakeCablesCol;

            customersCol = new CustomersCollection(workSpace.CurrentProjectConnection);
            customersCol.Query.SelectAll();
            customersCol.Query.OrderBy(customersCol.Query.CustomerLastName, esOrderByDirection.Ascending);
            customersCol.Query.OrderBy(customersCol.Query.CustomerFirstName, esOrderByDirection.Ascending);
            customersCol.Query.Load();
            customersCollectionBindingSource.DataSource = customersCol;

            // The list is cleared before it is refilled, so calling this again does not add
            // duplicates. Each project setting named IT_SYSTEM adds its value as one choice.
            cboITSystem.Properties.Items.Clear();
            ProjectSettingsCollection ITSystmes = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
            ITSystmes.Query.es.DefaultConjunction = esConjunction.And;
            ITSystmes.Query.Where(ITSystmes.Query.SettingName == "IT_SYSTEM");
            ITSystmes.Query.Load();
            foreach (AldaVio.ProjectFile.DAL.ProjectSettings it in ITSystmes) {
                cboITSystem.Properties.Items.Add(it.SettingValue);
            }
        }

        /// <summary>
        /// Controls are disabled and DoEvents lets the form repaint before the long search, which
        /// runs on the UI thread. The search options are copied from the spinners and check boxes
        /// into cf before FindCircuit is called. Both patch panels must be chosen first, and on
        /// each early exit the buttons and controls are switched back on.
        /// </summary>
        private void butFindCircuit_Click(object sender, EventArgs e) {
            butCancelSearch.Enabled = true;
            butFindCircuit.Enabled = false;
            EnableControls(false);
            System.Windows.Forms.Application.DoEvents();

            gvAutofind.OptionsView.ShowViewCaption = true;
            cboUsePassNumber.Properties.Items.Clear();
            cboUsePassNumber.Text = null;
            butAddFromAuto.Enabled = false;
            gvAutofind.ViewCaption = "Building Search Tree";
            System.Windows.Forms.Application.DoEvents();

            cablesColBSLeft.DataSource = null;
            cf.StartingOrdinal = Convert.ToInt32(spinStartingOrdinal.EditValue);
            cf.BackBonesOnly = ceShowBBOnly.Checked;
            cf.ShowFailures = false;
            cf.BackboneFinder.SearchDepth = Convert.ToInt32(spinSearchDepth.EditValue);
            cf.BackboneFinder.MaxIterations = Convert.ToInt32(spinMaxIterations.EditValue);
            cf.BackboneFinder.LeastLinks = ceShortest.Checked;
            cf.BackboneFinder.OneWinnerOnly = ceOneWinner.Checked; //This is now a "mostLinks" option (overloaded)
            // Progress messages are shown in the grid caption while the search runs. The handler
            // is removed again after results are shown.
            cf.Progress += new ProgressHandler(cf_Progress);

            Systems first = null;
            Systems last = null;

            if (lueFirstSys.EditValue != null) {
                first = GetSystemsFromID((Guid)lueFirstSys.EditValue);
            }
            else {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select the first patch panel");
                butFindCircuit.Enabled = true;
                butCancelSearch.Enabled = false;
                EnableControls(true);
                return;
            }

            if (lueLastSys.EditValue != null) {
                last = GetSystemsFromID((Guid)lueLastSys.EditValue);
            } else {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select the last patch panel");
                butFindCircuit.Enabled = true;
                butCancelSearch.Enabled = false;
                EnableControls(true);
                return;
            }
            int strand = Convert.ToInt32(spinCount.EditValue);
            List<PossibleCircuitItem> circuitItems = cf.FindCircuit(first, last, strand, beCircuitName.Text);
            // A null result means no route, while an empty list is reported further down with the
            // same caption.
            if (circuitItems == null) {
                gvAutofind.ViewCaption = "No Routes Found";
                gvAutofind.OptionsView.ShowViewCaption = true;
                butFindCircuit.Enabled = true;
                butCancelSearch.Enabled = false;
                EnableControls(true);
                return;
            }

            // passes keeps distinct pass numbers in the order they are first seen. For example,
            // items with passes 1, 1, 2 give [1, 2], which become the choices in cboUsePassNumber.
            List<int> passes = new List<int>();

            FoundCablescol = new CablesCollection();
            FoundCircuitItems = false;

            foreach (PossibleCircuitItem item in circuitItems) {
                if (!passes.Contains(item.PassNumber)) {
                    passes.Add(item.PassNumber);
                }
                // The pass number and the ultimate-destination flag are stored in the cable's
                // spare user fields, so the grid can show them and sort by UserInt1.
                item.Cable.UserInt1 = item.PassNumber;
                item.Cable.UserBool1 = item.IsUltimateDest;

                // FoundCircuitItems becomes true at the first item that reaches the ultimate
                // destination and then stays true. It stays false when "backbones only" is
                // checked, and it decides whether a pass number can be chosen.
                if (!FoundCircuitItems && !ceShowBBOnly.Checked) {
                    FoundCircuitItems = item.IsUltimateDest;
                }
                FoundCablescol.AttachEntity(item.Cable);
            }

            cboUsePassNumber.Properties.Items.Clear();
            foreach (int x in passes) {
                cboUsePassNumber.Properties.Items.Add(x);
            }

            cablesColBSLeft.DataSource = FoundCablescol;

            // Results are sorted by pass, then circuit ordinal, then strand number. Any error
            // while setting the sort is ignored, and EndSort in finally keeps it paired with
            // BeginSort.
            try {
                gvAutofind.SortInfo.Clear();
                gvAutofind.BeginSort();

                gvAutofind.Columns["UserInt1"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gvAutofind.Columns["CktOrdinal"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gvAutofind.Columns["CktStrandNumber"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            } catch {
            } finally {
                gvAutofind.EndSort();
            }

            cboUsePassNumber.Enabled = FoundCircuitItems;

            if (circuitItems.Count == 0) {
                gvAutofind.ViewCaption = "No Routes Found";
                gvAutofind.OptionsView.ShowViewCaption = true;
            }
            else { 
                gvAutofind.ViewCaption = String.Format("Found {0} candidate routes of which {1} failed due to overpopulation. The shortest route has {2} backbones while the longest has {3}", 
                    cf.CandidateRouteCount, 
                    cf.CandidatesThatFailCount,
                    cf.MinBackboneCount,
                    cf.MaxBackboneCount);
            }
            cf.Progress -= new ProgressHandler(cf_Progress);
            EnableControls(true);
            butCancelSearch.Enabled = false;
            butFindCircuit.Enabled = true;
        }

        /// <summary>
        /// DoEvents lets the new caption paint and the form respond while the search keeps the UI
        /// thread busy.
        /// </summary>
        void cf_Progress(object sender, ProgressEventArgs e) {
            gvAutofind.ViewCaption = e.message;
            System.Windows.Forms.Application.DoEvents();
        }

        private void cablesColBSLeft_CurrentChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Records the grid's normal empty-area color unless the Tomato marker is showing, so the
        /// color can be restored after a later good selection. Clearing the selection also clears
        /// the source equipment.
        /// </summary>
        private void lueMasterSrcSys_EditValueChanged(object sender, EventArgs e) {
            if (gvFrom.Appearance.Empty.BackColor != Color.Tomato) {
                oldBackgroundColor = gvFrom.Appearance.Empty.BackColor;
            }

            if (lueMasterSrcSys.EditValue == null) {
                outputsCollectionBindingSource.DataSource = null;
                beFromEquip.EditValue = null;
                return;
            }

            Systems sys = GetSystemsFromID((Guid)lueMasterSrcSys.EditValue);
            if (sys == null) {
                outputsCollectionBindingSource.DataSource = null;
                return;
            }

            OutputsCollection outs = GetOutputsCollectionFromSysName(sys);

            // A system with no outputs collection is marked with a Tomato background and a
            // caption. Otherwise its outputs go through FixOutputConnectors before they are bound,
            // and the grid's extra data is filled by ExtendGVFromData.
            if (outs == null) {//nothing defined in Data Setup
                gvFrom.Appearance.Empty.BackColor = Color.Tomato;
                outputsCollectionBindingSource.DataSource = null;
                gvFrom.ViewCaption = "Missing Global Data Definintion for this Device";
                gvFrom.OptionsView.ShowViewCaption = true;
            } else {
                outs = FixOutputConnectors(outs, sys);
                gvFrom.Appearance.Empty.BackColor = oldBackgroundColor;
                outputsCollectionBindingSource.DataSource = outs;
                gvFrom.ViewCaption = null;
                ExtendGVFromData(sys);
            }
            beFromEquip.EditValue = sys;
        }

        /// <summary>
        /// Works like the source handler but for the destination inputs grid gvTo. The remembered
        /// color is read from gvFrom and is kept in the same shared oldBackgroundColor field.
        /// </summary>
        private void lueSystemsAtDest_EditValueChanged(object sender, EventArgs e) {
            if (gvFrom.Appearance.Empty.BackColor != Color.Tomato) {
                oldBackgroundColor = gvFrom.Appearance.Empty.BackColor;
            }

            if (lueSystemsAtDest.EditValue == null) {
                inputsCollectionBindingSource.DataSource = null;
                return;
            }

            Systems sys = GetSystemsFromID((Guid)lueSystemsAtDest.EditValue);
            if (sys == null) {
                inputsCollectionBindingSource.DataSource = null;
                return;
            }

            InputsCollection ins = GetInputsCollectionFromSysName(sys);
            if (ins == null) {// nothing defined in Data setup
                gvTo.Appearance.Empty.BackColor = Color.Tomato;
                gvTo.ViewCaption = "Missing Global Data Definintion for this Device";
                gvTo.OptionsView.ShowViewCaption = true;
                inputsCollectionBindingSource.DataSource = null;
                return;
            }

            ins = FixInputConnectors(ins, sys);
            gvTo.Appearance.Empty.BackColor = oldBackgroundColor;
            gvTo.ViewCaption = null;
            inputsCollectionBindingSource.DataSource = ins;
            // After a successful bind the caption is hidden again, which also clears any earlier
            // "missing definition" message.
            gvTo.OptionsView.ShowViewCaption = false;
            ExtendGVToData(sys);
        }

        /// <summary>
        /// Each call reloads the whole systems table and then looks up the key, so it runs one full
        /// query per call. Callers treat a null result as "not found".
        /// </summary>
        private Systems GetSystemsFromID(Guid sysGuid) {
            SystemsCollection sys = new SystemsCollection(workSpace.CurrentProjectConnection);
            sys.LoadAll();
            Systems c = sys.FindByPrimaryKey(sysGuid);
            return c;
        }
    }
}
