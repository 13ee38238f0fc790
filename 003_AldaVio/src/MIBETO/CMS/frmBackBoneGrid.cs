/*
 * Shows backbone cables in a DevExpress grid and connects the inherited toolbar to save, undo,
 * refresh, print, add, delete and copy-down handlers. The constructor builds the delete and
 * copy-down bar items at runtime, puts them in the toolbar and Edit menu, relabels the generic
 * tool items and sets a few drawing defaults before calling ClearDoc. Save and Undo act on
 * cablesCol, and the binding source's ListChanged handler keeps both buttons enabled only while
 * that collection reports unsaved changes. Delete removes every cable that shares the selected
 * backbone's prefix, refusing when any of them carries a circuit ID, and then rebinds the grid.
 * NeedsRefresh marks the title, and Save sets the title back to its plain form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AldaVio.BaseForms;
using AldaVio.Interfaces;
using AldaVio.Translation;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace AldaVio.MIBETO.CMS
{
    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {
        /// <summary>
        /// Supplies the project connection, permission context, command router and CMSSettings
        /// source; every handler below that touches the database or permissions goes through it.
        /// </summary>
        Workspace workSpace;
        /// <summary>
        /// Collection whose IsDirty flag drives the Save and Undo buttons; Save commits it and Undo
        /// rolls it back.
        /// </summary>
        private AldaVio.ProjectFile.DAL.CablesCollection cablesCol;
        /// <summary>
        /// Built in the constructor rather than by the designer, so it has to be registered with
        /// barManager1 and linked into the menus by hand.
        /// </summary>
        BarButtonItem bbiDeleteEx;
        /// <summary>
        /// Also built at runtime in the constructor; runs CopyGridSelectionDown on the backbone
        /// grid view.
        /// </summary>
        BarButtonItem bbiCopyDown;
        /// <summary>
        /// Created from the workspace in the constructor, so it can only exist once workSpace has
        /// been assigned.
        /// </summary>
        CMSSettings cmsSettings;
        private bool settingsPanelShown;
        private string lastError;
        private string layoutFile;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private wcControls.wcScrollableControl wcScrollableControl1;
        private GridControl gridBackBones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBackBone;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabGroup;
        private LayoutControlGroup groupBB;
        private LayoutControlItem layoutControlItem1;
        private BindingSource cablesCollectionBindingSource;
        private GridColumn colCableGUID;
        private GridColumn colCableID;
        private GridColumn colCableTypeManu;
        private GridColumn colCableType;
        private GridColumn colCableNoPrefix;
        private GridColumn colCableMask;
        private GridColumn colCableNo;
        private GridColumn colCableNoSuffix;
        private GridColumn colSRCSys;
        private GridColumn colDestSys;
        private GridColumn colSRCPin;
        private GridColumn colDestPin;
        private GridColumn colSRCLoc;
        private GridColumn colSRCEl;
        private GridColumn colDestLoc;
        private GridColumn colDestEl;
        private GridColumn colSRCConn;
        private GridColumn colDestConn;
        private GridColumn colIntegrator;
        private GridColumn colSheet;
        private GridColumn colSRCAlias;
        private GridColumn colDSTAlias;
        private GridColumn colAvailable;
        private GridColumn colSignalType;
        private GridColumn colLength;
        private GridColumn colReplacedBY;
        private GridColumn colMultiCore;
        private GridColumn colAvailableCores;
        private GridColumn colDateOriginated;
        private GridColumn colDateModified;
        private GridColumn colProjectRevision;
        private GridColumn colStatus;
        private GridColumn colOwner;
        private GridColumn colCreatedBy;
        private GridColumn colUser1;
        private GridColumn colUser2;
        private GridColumn colUser3;
        private GridColumn colUser4;
        private GridColumn colIsSDReversed;
        private GridColumn colIsVirtual;
        private GridColumn colIsJumper;
        private GridColumn colIsHorizontal;
        private GridColumn colIsRiser;
        private GridColumn colIsBackbone;
        private GridColumn colIsLockDelete;
        private GridColumn colFiberMode;
        private GridColumn colNamedPath;
        private GridColumn colCktNo;
        private GridColumn colCktStrandNumber;
        private GridColumn colCktOrdinal;
        private GridColumn colCktSrc;
        private GridColumn colCktDst;
        private GridColumn colCktID;
        private GridColumn colCreatedOn;
        private GridColumn colModifiedOn;
        private GridColumn colRepGUID;
        private GridColumn colUser5;
        private GridColumn colUser6;
        private GridColumn colUser7;
        private GridColumn colUser8;
        private GridColumn colUser9;
        private GridColumn colUser10;
        private GridColumn colUser11;
        private GridColumn colUser12;
        private GridColumn colUserInt1;
        private GridColumn colUserInt2;
        private GridColumn colUserInt3;
        private GridColumn colUserInt4;
        private GridColumn colUserInt5;
        private GridColumn colUserInt6;
        private GridColumn colUserInt7;
        private GridColumn colUserInt8;
        private GridColumn colUserInt9;
        private GridColumn colUserInt10;
        private GridColumn colUserInt11;
        private GridColumn colUserInt12;
        private GridColumn colUserBool1;
        private GridColumn colUserBool2;
        private GridColumn colUserBool3;
        private GridColumn colUserBool4;
        private GridColumn colUserBool5;
        private GridColumn colUserBool6;
        private GridColumn colUserBool7;
        private GridColumn colUserBool8;
        private GridColumn colUserBool9;
        private GridColumn colUserBool10;
        private GridColumn colUserBool11;
        private GridColumn colUserBool12;
        private GridColumn colCoreNumber;
        private GridColumn colHandle;
        private GridColumn colDBRef;
        private GridColumn colCoreDataString;
        private RepositoryItemComboBox ricboStatus;
        private SimpleButton butCopytoClip;
        private SimpleButton butExport;
        private System.Windows.Forms.Timer timerResetSB;
        private SpinEdit spinSysNameTextHeight;
        private SpinEdit spinMarkerTextHeight;
        private CheckEdit ceDirectionalColoring;
        private CheckEdit ceShowSysNames;
        private CheckEdit ceShowTitleBlock;
        private SpinEdit spinHSpace;
        private SpinEdit spinVSpace;
        private CheckEdit ceColorBySignal;
        private LayoutControlGroup groupSettings;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem7;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleSeparator simpleSeparator3;
        private SimpleLabelItem simpleLabelItem3;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup groupPreview;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit ceTimeStamp;
        private LayoutControlItem layoutControlItem17;
        private GALVAVIK.Controls.GALVAVIKRotationEdit reSysNameRotationAngle;
        private LayoutControlItem layoutControlItem19;
        private GALVAVIK.Controls.GALVAVIKSpotEdit spotTitlePosition;
        private LayoutControlItem layoutControlItem18;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit speCenterLabelOffset;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit speSysNameOffset;
        private MemoEdit beTitle;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem16;
        private SpinEdit spinTitleTextHeight;
        private LayoutControlItem layoutControlItem22;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit speTitleOffset;
        private LayoutControlItem layoutControlItem23;
        private SpinEdit spinJuncDotRad;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem2;
        private SpinEdit spinBBTxtHeight;
        private LayoutControlItem layoutControlItem25;
        private ComboBoxEdit beTextFormat;
        private BindingSource projectSettingsBindingSource;
        private SimpleButton butReset;
        private LayoutControlItem layoutControlItem26;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private CheckEdit ceAll;
        private SpinEdit spinMaxIterations;
        private SpinEdit spinSearchDepth;
        private SimpleSeparator simpleSeparator4;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private CheckEdit ceIgnoreSameLocations;
        private LayoutControlItem layoutControlItem31;
        private CheckEdit ceCurrentRecord;
        private LayoutControlItem layoutControlItem32;
        private ComboBoxEdit cboStartingSys;
        private LayoutControlItem layoutControlItem27;
        private CheckEdit ceShowCenterLabel;
        private LayoutControlItem layoutControlItem33;
        private CheckedComboBoxEdit cboLocations;
        private CheckEdit ceLocations;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem34;
        private GALVAVIK.Controls.GALVAVIKColorEdit beMarkerColor;
        private GALVAVIK.Controls.GALVAVIKColorEdit beBackboneColor;
        private LookUpEdit lueSysNames;
        private BindingSource systemsCollectionBindingSource;
        private LayoutControlItem layoutControlItem36;
        private TabbedControlGroup tabMode;
        private LayoutControlGroup pageLayeredDigraph;
        private SimpleLabelItem simpleLabelItem4;
        private SpinEdit spinMaxCols;
        private SpinEdit spinMinRowHeight;
        private ComboBoxEdit cboBuilding;
        private ComboBoxEdit cboCampus;
        private LayoutControlGroup pageRiser;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private SimpleLabelItem simpleLabelItem5;
        private SimpleLabelItem simpleLabelItem6;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private SpinEdit spinBodyWidth;
        private SimpleLabelItem simpleLabelItem7;
        private LayoutControlItem layoutControlItem41;
        private GALVAVIK.Controls.GALVAVIKColorEdit beBodyColor;
        private LayoutControlItem layoutControlItem42;
        private ButtonEdit beDescriptorLocations;
        private LayoutControlItem layoutControlItem43;
        private CheckEdit ceApplyJumps;
        private SpinEdit spinColSpacing;
        private LayoutControlItem layoutControlItem44;
        private SimpleSeparator simpleSeparator5;
        private SimpleSeparator simpleSeparator6;
        private LayoutControlItem layoutControlItem45;
        private CheckEdit ceShowTerminals;
        private LayoutControlItem layoutControlItem46;
        private SpinEdit spinTerminalOffset;
        private LayoutControlItem layoutControlItem47;
        private CheckEdit ceAvoidOtherCables;
        private LayoutControlItem layoutControlItem48;
        private ButtonEdit beLocationMarkerLT;
        private LayoutControlItem layoutControlItem50;
        private ButtonEdit beLocationMarkerLW;
        private LayoutControlItem layoutControlItem49;
        private System.Windows.Forms.Timer tmrPreview;
        private CheckEdit ceShowUnresolvedRoutes;
        private LayoutControlItem layoutControlItem51;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit speLocationMarkerTextOffset;
        private LayoutControlItem layoutControlItem52;
        private SimpleSeparator simpleSeparator7;
        private SpinEdit spinBodyPenWidth;
        private LayoutControlItem layoutControlItem53;
        private CheckedComboBoxEdit cboSignalType;
        private LayoutControlItem layoutControlItem54;

        /// <summary>
        /// InitializeComponent runs first so that every control and bar item used below exists
        /// before handlers and default values are applied to it.
        /// </summary>
        public frmBackBoneGrid(Workspace ws)
        {
            InitializeComponent();
            workSpace = ws;
            Text = "Backbones";
            bbSave.ItemClick += new ItemClickEventHandler(bbSave_ItemClick);
            bbiNew.ItemClick += new ItemClickEventHandler(bbiNew_ItemClick);
            bbRefresh.ItemClick += new ItemClickEventHandler(bbRefresh_ItemClick);
            bbUndo.ItemClick += new ItemClickEventHandler(bbUndo_ItemClick);
            bbPrint.ItemClick += new ItemClickEventHandler(bbPrint_ItemClick);

            // add the 'delete' tool
            bbiDeleteEx = new BarButtonItem();
            // Setting the Manager and asking barManager1 for a new Id registers the runtime item
            // so its id does not clash with ids already held by the manager's items.
            bbiDeleteEx.Manager = barManager1;
            bbiDeleteEx.Id = barManager1.GetNewItemId();
            bbiDeleteEx.Caption = "Delete Backbone";
            bbiDeleteEx.ItemShortcut = new BarShortcut(Keys.ControlKey, Keys.Delete);
            bbiDeleteEx.ImageIndex = 13;
            bbiDeleteEx.ItemShortcut = new BarShortcut(Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control);
            bbiDeleteEx.ItemClick += new ItemClickEventHandler(bbiDeleteEx_ItemClick);

            // put the 'delete'tool in the toolbar menu:
            bar1.LinksPersistInfo.Insert(5, new LinkPersistInfo(bbiDeleteEx, true));
            bbEdit.LinksPersistInfo.Insert(1, new LinkPersistInfo(bbiDeleteEx, true));
            // The inherited Exit and Open items stay hidden on this form.
            bbExit.Visibility = BarItemVisibility.Never;
            bbiOpen.Visibility = BarItemVisibility.Never;
            
            // add the 'copy down' tool
            bbiCopyDown = new BarButtonItem();
            bbiCopyDown.Manager = barManager1;
            bbiCopyDown.Id = barManager1.GetNewItemId();
            bbiCopyDown.Caption = "Copy Selection Down";
            bbiCopyDown.ItemClick += new ItemClickEventHandler(bbiCopyDown_ItemClick);
            // Ctrl+D triggers copy-down from the keyboard.
            bbiCopyDown.ItemShortcut = new BarShortcut(Keys.D | Keys.Control);
            // Inserted at position 2, so in the Edit menu it sits right after the delete link
            // placed at position 1.
            bbEdit.LinksPersistInfo.Insert(2, new LinkPersistInfo(bbiCopyDown, true));

            // show the extra tools:
            barEditItem1.Visibility = BarItemVisibility.Always;
            bbiTool2.Visibility = BarItemVisibility.Always;
            bbiTool3.Visibility = BarItemVisibility.Always;
            bbiTool2.Caption = "Rename Source Connector(s)";
            bbiTool3.Caption = "Rename Destination Connector(s)";
            bbiTool4.Caption = "Rename Fiber Mode";

            // Default drawing settings: the title goes in the bottom-left position and system
            // names are rotated to 45, with Update making the rotation editor show the new value.
            spotTitlePosition.EditValue = GALVAVIK.Controls.ObjectPositions.BottomLeft;
            reSysNameRotationAngle.EditValue = 45;
            reSysNameRotationAngle.Update();
            // Must come after workSpace is assigned, because CMSSettings is built from that
            // workspace.
            cmsSettings = new CMSSettings(workSpace);
            bsiTools.Visibility = BarItemVisibility.Always;
            bbiTool1.Caption = "Attach Document...";
            // Spring sizing lets the status text take up whatever width the other status items
            // leave.
            StatusBarText.AutoSize = BarStaticItemSize.Spring;
            bbiFindAndReplace.Visibility = BarItemVisibility.Always;
            // ClearDoc is called last, once all bar items and defaults are in place.
            ClearDoc();
        }


        /// <summary>
        /// Copy-down is handled by the view-level helper so it works on whichever grid view is
        /// passed in.
        /// </summary>
        void bbiCopyDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyGridSelectionDown(this.gvBackBone);
        }
        /// <summary>
        /// Copies values from one row into the other selected rows, column by column. The first
        /// entry in the selected-rows array is the source. Each selected cell in any other row, in
        /// a column that is not read-only, gets the source row's value in that same column. For
        /// example, if rows 3, 4 and 5 are selected in the Length column and rows[0] is 3, rows 4
        /// and 5 receive row 3's length. The source row's value is read even when its own cell in
        /// that column is not selected.
        /// </summary>
        void CopyGridSelectionDown(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int sourceRow = 0;
            int[] rows = view.GetSelectedRows();
            // With nothing selected there is no source row, so the method returns without changing
            // anything.
            if (rows == null || rows.Length == 0)
                return;
            sourceRow = rows[0];
            foreach (var cell in view.GetSelectedCells())
                if (!cell.Column.ReadOnly && sourceRow != cell.RowHandle)
                    view.SetRowCellValue(cell.RowHandle, cell.Column, view.GetRowCellValue(sourceRow, cell.Column));
            // Refreshes the view so the copied values are shown right away.
            view.RefreshData();
        }

        /// <summary>
        /// Runs on every list change from the binding source. Both buttons follow
        /// cablesCol.IsDirty, so they switch off again once the changes are saved or rejected.
        /// </summary>
        private void cablesCollectionBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            bbUndo.Enabled = cablesCol.IsDirty;
            bbSave.Enabled = cablesCol.IsDirty;
        }
        /// <summary>
        /// The wait cursor is saved first and restored at the end, so the user's cursor comes back
        /// after the preview is closed or the warning is dismissed.
        /// </summary>
        private void bbPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // ShowPreview is only called when the DevExpress printing library reports it is
            // available. Otherwise the user gets an information box and no preview.
            if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable) // Check whether the Printing Library is initialized
                DevExpress.XtraPrinting.PrintHelper.ShowPreview(gridBackBones);
            else
            { // Show a message box with the corresponding warning
                MessageBox.Show("Printing Library is not found...",
                    "Information",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            Cursor.Current = oldCursor;
        }
        /// <summary>
        /// CancelEdit comes first and drops any edit still open on the current row in the binding
        /// source. RejectChanges then returns cablesCol to its loaded state. The buttons are
        /// switched off directly because nothing is left to save or undo.
        /// </summary>
        private void bbUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            cablesCollectionBindingSource.CancelEdit();
            cablesCol.RejectChanges();
            bbSave.Enabled = false;
            bbUndo.Enabled = false;
        }

        // delete
        void bbiDeleteEx_ItemClick(object sender, ItemClickEventArgs e)
        {
            // permission check:
            if (!UserPermissions.CanDelete(workSpace, "Cables"))
            {
                XtraMessageBox.Show("Your permissions do not permit this function");
                return;
            }

            // get the selected row
            Cables c = cablesCollectionBindingSource.Current as Cables;
            if (c == null)
            {
                XtraMessageBox.Show("Please select a Backbone cable");
                return;
            }
            // IsBackbone is compared with != true, so both false and null are refused.
            if (c.IsBackbone != true)
            {
                XtraMessageBox.Show("This function only deletes Backbones");
                return;
            }
            bool foundCkt = false;
            // Loads every cable sharing the prefix, not just the selected row. For prefix BB1 with
            // four cables, all four are checked here and later deleted.
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Query.Where(cables.Query.CableNoPrefix == c.CableNoPrefix);
            if (cables.Query.Load())
            {
                foreach (Cables cable in cables)
                {
                    // A single cable with a non-null CktID blocks the whole delete, so the loop
                    // stops at the first one it finds.
                    if (cable.CktID != null)
                    {
                        foundCkt = true;
                        break;
                    }
                }
            }
            if (foundCkt)
            {
                XtraMessageBox.Show("You cannot delete a Backbone that is associated to any Circuit.\nPlease delete any circuits that use the Backbone before attempting to delete the Backbone.");
                return;
            }
            // make sure user really wants to delete:
            if (DialogResult.No == XtraMessageBox.Show(
                string.Format("Are you sure that you want to delete ALL {0} cables?\n\nThis cannot be undone.\n\nProceed?", c.CableNoPrefix),
                "Delete ALL Back Bone Cables?", MessageBoxButtons.YesNo))
            {
                return;
            }
            else
            {

                // Walking from the last index down keeps the indexes of the items still to be
                // visited valid, even if marking an item changes the collection's visible list.
                for (int i = cables.Count - 1; i >= 0; i--)
                {
                    cables[i].MarkAsDeleted();
                }
                // A single Save commits all the deletions, and Rebind(Guid.Empty) then reloads the
                // grid so the removed cables disappear from view.
                cables.Save();
                Rebind(Guid.Empty);
            }


        }

        /// <summary>
        /// Called when other data has changed. It adds the marker to the title only once, because
        /// the Contains check stops repeated calls from stacking duplicate markers.
        /// </summary>
        public void NeedsRefresh()
        {
            if(!this.Text.Contains("[Needs Refresh]"))
                this.Text += "[Needs Refresh]";
        }

        /// <summary>
        /// Refresh reloads the grid through Rebind with an empty Guid, the same call used after a
        /// delete.
        /// </summary>
        void bbRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rebind(Guid.Empty);
        }

        // new route
        void bbiNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // permission check:
            if (!UserPermissions.CanAddNew(workSpace, "Cables"))
            {
                XtraMessageBox.Show("Your permissions do not permit this function");
                return;
            }
            workSpace.Commands.CommandRouter("AddBackboneSegment");
        }

        // save
        void bbSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Text = "Backbones";

            cablesCol.Save();
        }

    }
}
