using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.MIBETO.CMS.GeometryHelpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using DevExpress.XtraEditors.Controls;
using VectorDraw.Geometry;

using DevExpress.XtraEditors.DXErrorProvider;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.CMS.MIBETO.Core
{
    public partial class frmNewBackBone : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {
        // a workspace to work on and the Document for manipulation
        Workspace workSpace;
        private string defaultBBStatus = "Proposed";
        private bool rangeOK = false;
        private string wireMessage;
        // custom cms settings
        private AldaVio.MIBETO.CMS.CMSSettings cmsSettings;
        // load / save layouts
        private string layoutFile;
        // the original row background colour of the grid views
        private System.Drawing.Color oldRowBkColor = System.Drawing.Color.White;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraEditors.SimpleButton butOk;
        private DevExpress.XtraEditors.ButtonEdit beToStart;
        private DevExpress.XtraEditors.ButtonEdit beFromStart;
        private DevExpress.XtraGrid.GridControl gridIns;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIns;
        private DevExpress.XtraGrid.GridControl gridOuts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOuts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemForGridOuts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem itemForGridIns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleLabelItem lblCTInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource inputsCollectionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrouping1;
        private DevExpress.XtraGrid.Columns.GridColumn colType1;
        private DevExpress.XtraGrid.Columns.GridColumn colConn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTagString1;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAssigned1;
        private System.Windows.Forms.BindingSource outputsCollectionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colConn;
        private DevExpress.XtraGrid.Columns.GridColumn colPinType;
        private DevExpress.XtraGrid.Columns.GridColumn colTagString;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAssigned;
        private DevExpress.XtraEditors.LookUpEdit lueFromSys;
        private System.Windows.Forms.BindingSource systemsCollectionBindingSourceFrom;
        private DevExpress.XtraEditors.LookUpEdit lueToSys;
        private DevExpress.XtraLayout.SplitterItem splitRight;
        private DevExpress.XtraLayout.SplitterItem splitLeft;
        private System.Windows.Forms.BindingSource SystemsCollectionBindingSourceTo;
        private DevExpress.XtraEditors.LookUpEdit cboCT;
        private System.Windows.Forms.BindingSource cableTypesCollectionBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit cboFromLoc;
        private DevExpress.XtraEditors.ComboBoxEdit cboToLoc;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lblStatus;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private CodeProject.GraphicalOverlay graphicalOverlay1;
        private System.Windows.Forms.Timer timerSelSet;
        private DevExpress.XtraEditors.LookUpEdit lueCables;
        private DevExpress.XtraEditors.CheckEdit OptReuse;
        private DevExpress.XtraEditors.CheckEdit OptNew;
        private DevExpress.XtraEditors.SimpleButton cbApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.BindingSource cablesCollectionBindingSource;
        private DevExpress.XtraEditors.SpinEdit beBackboneID;
        private DevExpress.XtraLayout.SimpleLabelItem lblBBNo;

        /// <summary>
        /// The combos are loaded before the grids are configured. The CMS settings object is built
        /// here, but the settings themselves are read in Load.
        /// </summary>
        public frmNewBackBone(Workspace ws, AldaVio.ProjectFile.DAL.LockCablesCollection lockCablesCol)
        {
            InitializeComponent();
            // store the global workspace
            workSpace = ws;
            this.Icon = this.workSpace.ProgramIcon;
            this.Text = "Add Backbone Segment";
            // load up the cables, systems and cable types comboboxes
            this.LoadCombos();
            #region GridView for Sources, Customer and Designed (Reserved) cores. 
            // alter some settings
            gvIns.OptionsSelection.EnableAppearanceFocusedCell = true;
            gvIns.OptionsSelection.EnableAppearanceFocusedRow = true; // to see highlighted row more clearly
            gvIns.OptionsSelection.InvertSelection = false;   // set to false to see selected rows
            // This later assignment overrides the true set above, so the focused cell gets no
            // separate highlight.
            gvIns.OptionsSelection.EnableAppearanceFocusedCell = false; //set to false to see selected cells
            gvIns.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            // An alpha of 60 makes the blue fill translucent, so the row's own colour still shows
            // through.
            gvIns.Appearance.FocusedRow.BackColor = Color.FromArgb(60, 0, 0, 240); // set a background colour when row has focus
            gvIns.Appearance.SelectedRow.BackColor = Color.FromArgb(60, 0, 0, 240); // set a background colour when row has focus

            gvOuts.OptionsSelection.EnableAppearanceFocusedCell = true;
            gvOuts.OptionsSelection.EnableAppearanceFocusedRow = true; // to see highlighted row more clearly
            gvOuts.OptionsSelection.InvertSelection = false;   // set to false to see selected rows
            gvOuts.OptionsSelection.EnableAppearanceFocusedCell = false; //set to false to see selected cells
            gvOuts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvOuts.Appearance.FocusedRow.BackColor = Color.FromArgb(60, 0, 0, 240); // set a background colour when row has focus
            gvOuts.Appearance.SelectedRow.BackColor = Color.FromArgb(60, 0, 0, 240); // set a background colour when row has focus
            #endregion
            // set the form's dublefuffer property for smooth resizing
            this.DoubleBuffered = true;
            graphicalOverlay1.Owner = this;
            // pass the external str to the internal 
            this.LockCablesCol = lockCablesCol;
            // create a cms settings struct
            this.cmsSettings = new AldaVio.MIBETO.CMS.CMSSettings(workSpace);
        }

        private AldaVio.GlobalDataAccess.CableTypes SelectedCableType
        {
            get;
            set;
        }

        private AldaVio.ProjectFile.DAL.CablesCollection SelectedAvailableCablesCol
        {
            get;
            set;
        }
        // the external collection of cables that's locked 
        private AldaVio.ProjectFile.DAL.LockCablesCollection LockCablesCol
        {
            get;
            set;
        }

        private long NextNumber
        {
            get;
            set;
        }
        #region Cable Type

        #region Control Events
        /// <summary>
        /// Any change of cable type drops the chosen available cables, so in reuse mode the overlay
        /// asks for one again. A non-null edit value must be a Guid or the cast below throws.
        /// </summary>
        private void cboCT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // reset the lockable cables collection
            this.SelectedAvailableCablesCol = null;
            // check for select all
            if (this.cboCT.EditValue == null)
            {
                return;
            }
            // set the update timer
            this.timerSelSet.Enabled = true;
            // Extract the comboBox selectedValue (Guid) straight into an object (tablename determined by the type of display member i.e. CableType)
            Guid ct = (Guid)this.cboCT.EditValue;
            //get the cable type as an entity object
            AldaVio.GlobalDataAccess.CableTypes cableType = this.GetCableTypesFromGuid(ct);
            // An unknown Guid clears both the info label and the selected type.
            if (cableType == null)
            {
                this.lblCTInfo.Text = null;
                this.SelectedCableType = null;
                return;
            }
            // assign the selected cable type
            this.SelectedCableType = cableType;
        }

        private void lueFromSys_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // After adding a system the selection is cleared and the lists are reloaded so the
                // new system appears. Clearing also fires EditValueChanged, which empties the
                // outputs grid.
                this.AssignSysName();
                this.lueFromSys.EditValue = null;
                this.LoadCombos();
            }
            // Redo rebinds the system lists, the same step a location change triggers.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)
            {
                BindSysCols();
            }
        }

        private void lueToSys_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // As on the source side, clearing the selection here empties the inputs grid
                // before the lists are reloaded.
                this.AssignSysName();
                this.lueToSys.EditValue = null;
                this.LoadCombos();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)
            {
                BindSysCols();
            }
        }

        #endregion

        private void cboCT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The cable type dialog is modal. The combos are reloaded whatever it returned, so
                // a newly created type can be picked at once.
                frmNewCableType form = new frmNewCableType(this.workSpace);
                form.ShowDialog();
                this.LoadCombos();
            }
        }
        #endregion

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // When DoIt reports failure the dialog stays open with its entries intact.
            if (DoIt() == true)
            {
                this.Close();
            }
        }

        private void lueFromSys_EditValueChanged(object sender, EventArgs e)
        {
            // check that the value is not null
            if (this.lueFromSys.EditValue == null)
            {
                // A cleared source system empties the outputs grid, while an unknown Guid below
                // leaves the grid as it was.
                outputsCollectionBindingSource.DataSource = null;
                return;
            }
            // grap the ID of the src
            Guid g = (Guid)this.lueFromSys.EditValue;
            // get the actual object
            AldaVio.ProjectFile.DAL.Systems srcsys = this.GetSystemsFromID(g);
            if (srcsys == null)
            {
                return;
            }

            // get the EXPOSED cores from the system as Outputs
            outputsCollectionBindingSource.DataSource = GetOutputsCollectionFromSysName(srcsys);

            // highlight all the system cables in their default colour
            HighlightGVOuts(srcsys);
        }

        private void lueToSys_EditValueChanged(object sender, EventArgs e)
        {
            // sanity check
            if (this.lueToSys.EditValue == null)
            {
                // A cleared destination empties the inputs grid, while an unknown Guid below
                // leaves it unchanged.
                inputsCollectionBindingSource.DataSource = null;
                return;
            }

            // grap the ID of the src
            Guid g = (Guid)this.lueToSys.EditValue;
            // get the actual object
            AldaVio.ProjectFile.DAL.Systems destsys = this.GetSystemsFromID(g);
            if (destsys == null)
            {
                return;
            }
            // get the EXPOSED cores from the system as Inputs
            AldaVio.GlobalDataAccess.InputsCollection ic = GetInputsCollectionFromSysName(destsys);
            inputsCollectionBindingSource.DataSource = ic;

            // highlight all the system cables in their default colour
            HighlightGVIns(destsys);
        }

        private void outputsCollectionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // type check
            AldaVio.GlobalDataAccess.Outputs o = outputsCollectionBindingSource.Current as AldaVio.GlobalDataAccess.Outputs;

            // Anything that is not an Outputs row, including no current row, leaves the From box
            // unchanged.
            if (o == null)
            {
                return;
            }
			// assign the source
			beFromStart.EditValue = o.Name;
        }

        private void inputsCollectionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // type check
            AldaVio.GlobalDataAccess.Inputs ic = inputsCollectionBindingSource.Current as AldaVio.GlobalDataAccess.Inputs;

            // Anything that is not an Inputs row, including no current row, leaves the To box
            // unchanged.
            if (ic == null)
            {
                return;
            }
			// assign the source
			beToStart.EditValue = ic.Name;
        }

        private void cboFromLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindSysCols();
        }

        private void cboToLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindSysCols();
        }

        private void frmNewBackBone_Load(object sender, EventArgs e)
        {
            // load the NEXT Number
            this.GetNextBackboneNumber();

            // load in the CMS Settings
            this.GetSettings();

            // save the grid view old color (cell marking colours can change the property don't want to loose original value)
            this.oldRowBkColor = gvIns.Appearance.Row.BackColor;
        }

        private void graphicalOverlay1_Paint(object sender, PaintEventArgs e)
        {
            // this is a pure UI loop!
            // we draw on th eoverlay for better performance and cut down on all the redraws caused by the immediate
            // mode graphics on the original screen
            // use the location of the Out side as our indicator
            System.Drawing.Point op = itemForGridOuts.ViewInfo.Offset;
            // source grid info
            System.Drawing.Point ip = itemForGridIns.ViewInfo.Offset;
            // list array to hold all our coordinates of points
            List<LinePoints> plist = new List<LinePoints>();
            // hooks to the grid infos
            GridViewInfo gvso = gridOuts.MainView.GetViewInfo() as GridViewInfo;
            GridViewInfo gvsi = gridIns.MainView.GetViewInfo() as GridViewInfo;
            // display validation errors
            bool valErr = false;
            // get the rows we've specifically selected
            int[] sourceRows = gvOuts.GetSelectedRows();
            if (sourceRows.Length == 0)
            {
                return;
            }
            int[] destRows = gvIns.GetSelectedRows();
            if (destRows.Length == 0)
            {
                return;
            }

            // The diagram pairs selected rows by position: the i-th selected output is linked to
            // the i-th selected input, and only as many links as the shorter selection holds are
            // drawn. With 5 outputs and 3 inputs selected, 3 links are drawn and the last 2
            // outputs get no line.
            int numToDraw = -1;
            // use the lower number of the two indicating the number of things that will be connected
            if (sourceRows.Length <= destRows.Length)
            {
                numToDraw = sourceRows.Length;
            }
            else
            {
                numToDraw = destRows.Length;
            }

            // system points and locations - we are using the index as the primary key here
            for (int i = 0; i <= numToDraw - 1; i++)
            {
                // do some validation
                LinePoints lp = new LinePoints();
                // Once one pair is found tagged the checks stop, so a single tagged core on either
                // side turns the whole bracket and its label red.
                if (valErr == false)
                {
                    // A non-empty TagString marks a core that is already tagged, so linking it
                    // again is flagged as an error.
                    if (string.IsNullOrEmpty(gvOuts.GetRowCellDisplayText(sourceRows[i], "TagString")) == false)
                    {
                        valErr = true;
                    }
                    if (string.IsNullOrEmpty(gvIns.GetRowCellDisplayText(destRows[i], "TagString")) == false)
                    {
                        valErr = true;
                    }
                }


                // get the row info to use as positioning
                GridRowInfo elsi = gvso.GetGridRowInfo(sourceRows[i]);

                // GetGridRowInfo gives null for a row scrolled out of view. Its line end is then
                // pinned to the top edge of the grid, below the caption and column header, when
                // the row lies above TopRowIndex, and to the bottom edge otherwise.
                if (elsi == null)
                {
                    // use teh form height
                    if (sourceRows[i] < gvOuts.TopRowIndex)
                    {
                        // is it above or below the row
                        lp.StartPoint = new Point(op.X + gvso.Bounds.Width + splitLeft.Width + itemForGridOuts.Padding.Width + 15,
                                                          op.Y + itemForGridOuts.TextSize.Height + gvso.ViewRects.ColumnPanel.Height);
                    }
                    else
                    {
                        // is it above or below the row
                        lp.StartPoint = new Point(op.X + gvso.Bounds.Width + splitLeft.Width + itemForGridOuts.Padding.Width + 15,
                                                          ip.Y + gvso.Bounds.Height + itemForGridOuts.TextSize.Height);
                    }
                }
                else
                {
                    // The start point sits 15 pixels right of the outputs grid and its splitter.
                    // Its y is the row top plus the grid offset plus one and a half row heights:
                    // with a row top of 40, a height of 20 and an offset of 100 that is 40 + 100 +
                    // 20 + 10 = 170.
                    Rectangle er = elsi.Bounds;
                    // add the overall size of the form - e.g grid heights, labels etc.
                    lp.StartPoint = new Point(op.X + gvso.Bounds.Width + splitLeft.Width + itemForGridOuts.Padding.Width + 15,
                                                          er.Top + op.Y + er.Height + er.Height / 2);
                }

                // target system points
                GridRowInfo elti = gvsi.GetGridRowInfo(destRows[i]);

                // An input row out of view is clamped the same way, to the top or bottom edge of
                // the inputs grid.
                if (elti == null)
                {
                    // use teh form height
                    if (destRows[i] < gvIns.TopRowIndex)
                    {
                        // is it above or below the row
                        lp.EndPoint = new Point(ip.X - 15 - splitRight.Width, ip.Y + itemForGridIns.TextSize.Height + gvsi.ViewRects.ColumnPanel.Height);
                    }
                    else
                    {// is it above or below the row
                        lp.EndPoint = new Point(ip.X - 15 - splitRight.Width, ip.Y + gvsi.Bounds.Height + itemForGridIns.TextSize.Height);
                    }
                }
                else
                {
                    Rectangle er = elti.Bounds;
                    // This mirrors the source side: 15 pixels left of the inputs grid and its
                    // splitter, with the same vertical formula.
                    lp.EndPoint = new Point(ip.X - 15 - splitRight.Width, er.Top + ip.Y + er.Height + er.Height / 2);
                }
                // add the results to the list
                plist.Add(lp);
            }

            Pen p;
            if (valErr == true)
            {
                p = new Pen(Color.Red, 1f);
            }
            else
            {
                p = new Pen(Color.Blue, 1f);
            }

            // The bumper is the length in pixels of each stub between a row and its bracket bar.
            const int bumper = 15;

            // we need at least one set of points to do this. otherwise the array access would throw exceptions
            if (plist.Count < 1)
            {
                // Both selections were checked non-empty above, so numToDraw is at least 1 here.
                // This return guards the plist[0] and plist[Count - 1] reads below.
                return;
            }
            // Every start point shares one x, so vf is a vertical bar one bumper to the right
            // spanning the first to the last selected row. vt is its mirror to the left of the end
            // points, and mm joins the two bar midpoints and carries the label.
            LinePoints first = plist[0];
            // for verticals use same x value for first, last in line
            LinePoints vf = new LinePoints(new Point(first.StartPoint.X + bumper, plist[0].StartPoint.Y),
                                                     new Point(plist[plist.Count - 1].StartPoint.X + bumper, plist[plist.Count - 1].StartPoint.Y));

            LinePoints vt = new LinePoints(new Point(plist[0].EndPoint.X - bumper, plist[0].EndPoint.Y),
                                                     new Point(plist[plist.Count - 1].EndPoint.X - bumper, plist[plist.Count - 1].EndPoint.Y));
            // overall midpoints
            LinePoints mm = new LinePoints(vf.MidPoint, vt.MidPoint);
            // draw a vertical bracket
            e.Graphics.DrawLine(p, vf.StartPoint, vf.EndPoint);
            e.Graphics.DrawLine(p, vt.StartPoint, vt.EndPoint);
            // draw horizontal joins
            foreach (LinePoints lxp in plist)
            {
                // Each pair gets a short stub on each side to its bar. The rows are never joined
                // directly, only the two bars through their midpoints.
                e.Graphics.DrawLine(p, lxp.StartPoint, new Point(lxp.StartPoint.X + bumper, lxp.StartPoint.Y));
                e.Graphics.DrawLine(p, new Point(lxp.EndPoint.X - bumper, lxp.EndPoint.Y), lxp.EndPoint);
            }
            // draw middle
            e.Graphics.DrawLine(p, mm.StartPoint, mm.EndPoint);

            // draw the label in the middle
            using (Font arial = new Font("Arial", 8))
            {
                // if we haven't chosen a cable type yet..
                string labeltext = "Hello World";
                // With OptNew checked the label needs a cable type. Otherwise it needs an
                // available cable, which every cable type change clears.
                if (this.OptNew.Checked == true)
                {
                    if (this.SelectedCableType != null)
                    {
                        if (valErr == true)
                        {
                            labeltext = "Error";
                        }
                        else
                        {
                            labeltext = String.Format("X {0}", numToDraw.ToString());
                        }
                    }
                    else
                    {
                        labeltext = "Select a Cable Type";
                    }
                }
                else
                {
                    if (this.SelectedAvailableCablesCol != null)
                    {
                        if (valErr == true)
                        {
                            labeltext = "Error";
                        }
                        else
                        {
                            labeltext = String.Format("X {0}", numToDraw.ToString());
                        }
                    }
                    else
                    {
                        labeltext = "Select an Available Cable";
                    }
                }

                // The measured width centres the label on the middle line. A 60 pixel wide text at
                // midpoint x 300 starts at x 270.
                Size sf = System.Windows.Forms.TextRenderer.MeasureText(labeltext, arial);
                if (valErr == true)
                {
                    e.Graphics.DrawString(labeltext, arial, Brushes.Red, mm.MidPoint.X - sf.Width / 2, mm.MidPoint.Y);
                }
                else
                {
                    e.Graphics.DrawString(labeltext, arial, Brushes.Blue, mm.MidPoint.X - sf.Width / 2, mm.MidPoint.Y);
                }

            }
            // The early returns above exit before the pen exists, so this is its only disposal
            // point.
            p.Dispose();
        }

        private void gvOuts_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.SetCableTypeLabel();
            // Invalidate(true) also invalidates child controls, so the overlay repaints the
            // bracket for the new selection.
            this.Invalidate(true);
        }

        private void gvOuts_TopRowChanged(object sender, EventArgs e)
        {
            this.SetCableTypeLabel();
            // Scrolling moves rows relative to the bracket ends, so the link positions must be
            // recomputed.
            this.Invalidate(true);
        }

        private void SetCableTypeLabel()
        {
            // get the rows we've specifically selected
            int[] sourceRows = gvOuts.GetSelectedRows();
            // The label keeps its placeholder text until both sides have a selection and a cable
            // type is chosen.
            if (sourceRows.Length == 0)
            {
                this.lblCTInfo.Text = "Cable Type Info";
                return;
            }
            int[] destRows = gvIns.GetSelectedRows();
            if (destRows.Length == 0)
            {
                this.lblCTInfo.Text = "Cable Type Info";
                return;
            }
            int numToDraw = -1;
            // use the lower number of the two indicating the number of things that will be connected
            if (sourceRows.Length <= destRows.Length)
            {
                numToDraw = sourceRows.Length;
            }
            else
            {
                numToDraw = destRows.Length;
            }
            if (this.SelectedCableType == null)
            {
                this.lblCTInfo.Text = "Cable Type Info";
                return;
            }
            // These are the cores left on the cable after this segment, counted from its pair
            // records and floored at zero. A type with 12 pairs and 5 selected links shows 7; with
            // 4 pairs and 6 links it shows 0.
            int numAvailCores = this.SelectedCableType.CablePairsCollectionByFKCableType.Count - numToDraw;
            if (numAvailCores < 0)
            {
                numAvailCores = 0;
            }
            this.lblCTInfo.Text = String.Format("Cable Type Manufacturer = {0}\nPart Number = {1}\n{2}\nNumber of Cores = {3}\nCores to be used: {4}\nCores Marked Available: {5}",
                this.SelectedCableType.ManufacturerID, this.SelectedCableType.CableType, this.SelectedCableType.CableDescription, this.SelectedCableType.CableCoreNumber, numToDraw.ToString(), numAvailCores.ToString());
        }

        private void gvOuts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.timerSelSet.Enabled = true;
            this.Invalidate(true); //Redraw the overlay
        }

    }
}
