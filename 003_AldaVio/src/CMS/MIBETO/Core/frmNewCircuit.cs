/*
 * The form gathers a circuit's source and destination, strand count, owner, in-service date,
 * description and name, and holds the circuit's cables in fakeCablesCol for the preview grid. The
 * constructor stores the workspace and the lock cable collection, binds the drop-downs, and
 * creates the CMS settings and a CircuitFinderv1. On load, Add mode builds the next circuit name
 * from project settings. Edit mode copies CircuitToEdit into the controls through GuiFromCircuit
 * and then runs DoNavigation. The NavCurrent and NavMax properties share the navCurrent and navMax
 * fields and keep lblJumperInfo in step with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio;
using AldaVio.Core;
using AldaVio.BaseForms;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.MIBETO.CMS;
namespace AldaVio.CMS.MIBETO.Core {
    public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged {
        /// <summary>
        /// Set by GuiFromCircuit when the circuit's source name starts with "[". It is resolved
        /// from that name, the source location and the equipment looked up from the same name.
        /// </summary>
        public Systems SourceCFEItem { get; set; }
        /// <summary>
        /// Counterpart of SourceCFEItem for the destination, built from CktDst and CktDstLocation
        /// in the same way.
        /// </summary>
        public Systems DestinationCFEItem { get; set; }

        /// <summary>
        /// Must be assigned before the form loads in Edit mode, or the Load handler throws.
        /// GuiFromCircuit reads its cables and header fields.
        /// </summary>
        public Circuits CircuitToEdit { get; set; }

        /// <summary>
        /// Read by the Load handler. Add computes a new circuit name, Edit loads CircuitToEdit, and
        /// every mode except Edit defaults the customer to the logged-on user name.
        /// </summary>
        public FormModes FormMode { get; set; }
      
        /// <summary>
        /// Both setters rewrite lblJumperInfo from the two backing fields, so a change through
        /// either property refreshes the label. Writing navMax or navCurrent directly leaves the
        /// label stale. With navCurrent at its initial 1 and three cables added by GuiFromCircuit,
        /// the label reads "Current: 1 Max: 3".
        /// </summary>
        private int NavMax {
            get { return navMax; }
            set {
                navMax = value;
                lblJumperInfo.Text = string.Format("Current: {0} Max: {1}", navCurrent.ToString(), navMax.ToString());
            }
        }

        /// <summary>
        /// Same label refresh as NavMax. Both values are formatted each time, so the order in which
        /// the two are set does not matter for the final text.
        /// </summary>
        private int NavCurrent {
            get { return navCurrent; }
            set {
                navCurrent = value;
                lblJumperInfo.Text = string.Format("Current: {0} Max: {1}", navCurrent.ToString(), navMax.ToString());
            }
        }

        /// <summary>
        /// In Add mode this holds the result of GetNextCktNumber, which is then zero-padded and
        /// placed into the circuit number format.
        /// </summary>
        private long NextNumber { get; set; }

        /// <summary>
        /// References the cable collection that is generated from the Auto process
        /// </summary>
        private LockCablesCollection LockCablesCol { get; set; }
        
        /// <summary>
        /// Contains the cables to be committed to the db.
        /// </summary>    
        private CablesCollection fakeCablesCol = new CablesCollection();

        /// <summary>
        /// Contains all matches from the Auto process.  List is sorted by length (stored in the userDouble field)
        /// </summary>
        private CablesCollection FoundCablescol = new CablesCollection();

        /// <summary>
        /// This flag warns only if there is a conenctor mismatch.
        /// </summary>
        private bool warnConnectorMismatch = true;

        /// <summary>
        /// Flag to indicate that grid data needs to be saved to the db
        /// </summary>
        private bool isDirty = false;

        /// <summary>
        /// Flag to indicate if a jumper is being manually added
        /// </summary>
        private bool addingNewCable = false;

        /// <summary>
        /// This flag tells the jumper grids that they will have to update from the
        /// fakeCablesCol vs a change in navigation
        /// </summary>
        private bool freezeGridEvents = false;

        /// <summary>
        /// Supplies the program icon, the project settings for leading zeros, and the lookups
        /// CFESysNameHelper needs for equipment.
        /// </summary>
        private Workspace workSpace;
        /// <summary>
        /// Built from the workspace in the constructor. Its project-level cmsCircuitNumberFormat
        /// shapes new circuit names.
        /// </summary>
        private CMSSettings cmsSettings;
        private AldaVio.ProjectFile.DAL.CustomersCollection customersCol;
        private Color oldBackgroundColor = Color.Empty;

        private bool FoundCircuitItems = false;
        private Cables CurrentCable;

        /// <summary>
        /// Starts at 1 while navMax starts at 0, so the label counts positions from one.
        /// </summary>
        private int navCurrent = 1;
        private int navMin;
        private int navMax;

        /// <summary>
        /// Created once per form from the workspace in the constructor.
        /// </summary>
        private CircuitFinderv1 cf;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton butNext;
        private SimpleButton butAddJumper;
        private GridControl gridTo;
        private GridView gvTo;
        private GridControl gridFrom;
        private GridView gvFrom;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton butFindCircuit;
        private LayoutControlItem layoutControlItem17;
        private LookUpEdit lueMasterSrcSys;
        private LookUpEdit lueMasterDestSys;
        private BindingSource inputsCollectionBindingSource;
        private BindingSource outputsCollectionBindingSource;
        private SpinEdit spinCount;
        private BindingSource systemsCollectionBindingSource;
        private TabbedControlGroup theTabbedGroup;
        private LayoutControlGroup groupAuto;
        private LayoutControlGroup groupPreview;
        private LayoutControlItem layoutControlItem15;
        private GridControl gridControl1;
        private GridView gvAutofind;
        private LayoutControlItem layoutControlItem19;
        private LookUpEdit lueLastSys;
        private LookUpEdit lueFirstSys;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private BindingSource cablesColBSLeft;
        private GridColumn colCableTypeManu;
        private GridColumn colCableType;
        private GridColumn colCableNoPrefix;
        private GridColumn colCableNo;
        private GridColumn colSRCSys;
        private GridColumn colSRCPin;
        private GridColumn colDestSys;
        private GridColumn colDestPin;
        private GridColumn colSRCLoc;
        private GridColumn colDestLoc;
        private GridColumn colSRCConn;
        private GridColumn colDestConn;
        private BindingSource cablesColBSRight;
        private GridControl gridProposedManual;
        private BindingSource PreviewCablesColBSManual;
        private GridView gvProposedManual;
        private GridColumn colCableTypeManu1;
        private GridColumn colCableType1;
        private GridColumn colCableNoPrefix1;
        private GridColumn colCableNo1;
        private GridColumn colSRCSys1;
        private GridColumn colDestSys1;
        private GridColumn colSRCPin1;
        private GridColumn colDestPin1;
        private GridColumn colSRCLoc1;
        private GridColumn colDestLoc1;
        private GridColumn colSRCConn1;
        private GridColumn colDestConn1;
        private LookUpEdit lueSystemsAtDest;
        private GridColumn colName1;
        private GridColumn colConn1;
        private GridColumn colTagString1;
        private GridColumn colName;
        private GridColumn colTagString;
        private GridColumn colConn;
        private BindingSource SystemsAtDestBS;
        private ButtonEdit beFromEquip;
        private SpinEdit spinCurrentOrdinal;
        private GridColumn colType1;
        private GridColumn colType;
        private SimpleButton butPrev;
        private GridColumn colIsAssigned1;
        private GridColumn colIsAssigned;
        private SimpleSeparator simpleSeparator1;
        private SimpleButton butCancel;
        private SimpleButton butCommit;
        private wcControls.wcScrollableControl vdPrev;
        private LayoutControlItem layoutControlItem26;
        private vdPropertyGrid.vdPropertyGrid vdPropertyGrid1;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton butVirtualJumper;
        private SimpleButton butHSegment;
        private GridColumn colCktStrandNumber;
        private GridColumn colCktOrdinal;
        private SimpleButton butClearCables;
        private SimpleButton butClearAll;
        private SimpleButton butSendToAuto;
        private CodeProject.GraphicalOverlay graphicalOverlay1;
        private SimpleButton butIncludeBBSegment;
        private SimpleButton butGetFromAuto;
        private SimpleButton butRemove;
        private GridColumn colCableNumber;
        private GridColumn colIsSelected;
        private GridColumn colCableNumber1;
        private GridColumn colIsSelected1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private CheckEdit checkEdit2;
        private CheckEdit ceShowAllOuts;
        private CheckEdit ceShowBBOnly;
        private ComboBoxEdit cboUsePassNumber;
        private GridColumn colCktStrandNumber1;
        private GridColumn colCktOrdinal1;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem34;
        private GridColumn colUserInt1;
        private GridColumn colUserBool1;
        private GridColumn colIsBackbone;
        private GridColumn colIsJumper;
        private SimpleButton butAddFromAuto;
        private LayoutControlGroup groupManual;
        private LayoutControlItem ItemForGridFrom;
        private SimpleLabelItem lblJumperInfo;
        private LayoutControlItem ItemForGridTo;
        private SplitterItem splitRight;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem3;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator3;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem3;
        private SplitterItem splitterItem2;
        private LayoutControlItem layoutControlItem29;
        private SplitterItem splitLeft;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem16;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private LayoutControlItem layoutControlItem36;
        private SpinEdit spinStartingOrdinal;
        private LayoutControlItem layoutControlItem37;
        private LookUpEdit lueCustomer;
        private BindingSource customersCollectionBindingSource;
        private DateEdit deInservice;
        private ComboBoxEdit cboITSystem;
        private EmptySpaceItem emptySpaceItem5;
        private GridColumn colIsSDReversed;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem39;
        private CheckEdit ceUseDestCFE;
        private CheckEdit ceUseDestSys;
        private CheckEdit ceUseSrcSys;
        private CheckEdit ceUseSrcCFE;
        private SimpleSeparator simpleSeparator4;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private SimpleSeparator simpleSeparator7;
        private PopupContainerControl popupCFE;
        private frmAddCFE ucAddCFE1;
        private PopupContainerEdit beSrcCFE;
        private PopupContainerEdit beDestCFE;
        private SimpleButton sbLast;
        private LayoutControlItem layoutControlItem44;
        private GridColumn colIsBackbone1;
        private GridColumn colIsHorizontal;
        private GridColumn colIsJumper1;
        private GridColumn colIsRiser;
        private TextEdit beCircuitName;
        private SpinEdit spinMaxIterations;
        private SpinEdit spinSearchDepth;
        private CheckEdit ceOneWinner;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private CheckEdit ceShortest;
        private LayoutControlItem layoutControlItem47;
        private CheckEdit ceShowAll;
        private LayoutControlItem layoutControlItem48;
        private SimpleButton butCancelSearch;
        private LayoutControlItem layoutControlItem49;
        private SpinEdit spinLength;
        private GridColumn colLength;
        private LayoutControlItem layoutControlItem50;
        private EmptySpaceItem emptySpaceItem2;

        #region GlobalDrawingSettings
        /// <summary>
        /// InitializeComponent must run first, because every later line touches designer controls
        /// such as graphicalOverlay1, layoutControlItem37 and the check edits.
        /// </summary>
        public frmNewCircuit(Workspace ws, LockCablesCollection lockCablesCol) {
            InitializeComponent();

            workSpace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = "Create Circuit";

            BindDropDowns();

            this.DoubleBuffered = true;

            // The overlay is tied to this form as its owner.
            this.graphicalOverlay1.Owner = this;

            // Forces this layout item to be shown no matter how the designer left it.
            layoutControlItem37.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The lock cable collection is kept as passed in.
            LockCablesCol = lockCablesCol;
            // Source and destination default to picking systems. GuiFromCircuit switches either
            // side to CFE when an edited circuit's name starts with "[".
            ceUseSrcSys.Checked = true;
            ceUseDestSys.Checked = true;

            cmsSettings = new CMSSettings(ws);

            cf = new CircuitFinderv1(ws);
        }

        /// <summary>
        /// Runs after the constructor, so workSpace, cmsSettings and the bound drop-downs are
        /// already available.
        /// </summary>
        private void frmNewCircuit_Load(object sender, EventArgs e) {
            layoutControl1.Dock = DockStyle.Fill;

            // The preview control needs a document before the drawing settings are read and the
            // UCS axis is hidden, since both lines use its active document.
            vdPrev.BaseControl.EnsureDocument();
            GetGlobalUserDrawingSettings();
            vdPrev.BaseControl.ActiveDocument.ShowUCSAxis = false;

            // Get next number for circuit name
            if (FormMode == MIBETO.Core.FormModes.Add) {
                // The 3 is overwritten by int.TryParse. A value that cannot be parsed leaves 0, so
                // no padding is added. With NextNumber 7 and LeadingZeros "3", the padded text is
                // "007", which fills the {0} slot of the circuit number format.
                int leadingZeros = 3;
                int.TryParse(workSpace.Settings.ProjectSettings.LeadingZeros, out leadingZeros);

                NextNumber = GetNextCktNumber();
                beCircuitName.Text = string.Format(cmsSettings.ProjectLevelSettings.cmsCircuitNumberFormat, NextNumber.ToString().PadLeft(leadingZeros, '0'));
            }

            // Reads the project's default strand count, with "2" as the stored-value fallback. As
            // above, a stored value that is not numeric parses to 0 instead of keeping the initial
            // 2.
            string strCount = SettingsUtilities.GetProjectSetting(SettingsPaths.CMSSettings,
                                "DEFAULT_STRAND_COUNT",
                                "2");
            int intCount = 2;
            int.TryParse(strCount, out intCount);
            spinCount.EditValue = intCount;
            
            // The manual tab is selected but all three groups start disabled. In Edit mode
            // GuiFromCircuit calls EnablePanels after filling the fields.
            this.theTabbedGroup.SelectedTabPage = this.groupManual;
            this.groupAuto.Enabled = false;
            this.groupPreview.Enabled = false;
            this.groupManual.Enabled = false;

            // Set in-service date
            this.deInservice.EditValue = DateTime.Now;

            // The in-service date set just above is replaced by the circuit's own date inside
            // GuiFromCircuit.
            if (FormMode == FormModes.Edit) {
                if (CircuitToEdit == null) {
                    throw new NullReferenceException("Set CircuitToEdit before calling show");
                }
                // GuiFromCircuit must come before DoNavigation, because it fills fakeCablesCol and
                // raises NavMax.
                this.GuiFromCircuit();
                this.DoNavigation();
                // The title and commit button are changed so the user sees an update of an
                // existing circuit rather than a creation.
                this.Text = string.Format("Editing {0}", CircuitToEdit.CktNO);
                this.butCommit.Text = "Update";
            }

            // Default customer as environment's username unless editing an existing circuit
            if (FormMode != FormModes.Edit) {
                lueCustomer.Text = System.Environment.UserName;
            }
        }
        #endregion

        /// <summary>
        /// Copies CircuitToEdit into the form. Its cables go into fakeCablesCol and its header
        /// fields go into the editors, choosing CFE or system mode per side by the "[" prefix.
        /// Called only from the Load handler in Edit mode.
        /// </summary>
        private void GuiFromCircuit() {
            Circuits theCircuit = this.CircuitToEdit;
            // Each attached cable adds one to NavMax, so NavMax ends equal to the circuit's cable
            // count when it started at 0.
            foreach (Cables aCable in theCircuit.CablesCollectionByCktID) {
                fakeCablesCol.AttachEntity(aCable);
                this.NavMax += 1;
            }

            // LINQ OrderBy is stable and the second call re-sorts the whole sequence, so
            // CktStrandNumber becomes the primary key and CktOrdinal breaks ties. For example
            // (strand 2, ordinal 1), (1, 2), (1, 1) comes out as (1, 1), (1, 2), (2, 1).
            fakeCablesCol.Filter = fakeCablesCol.AsQueryable().OrderBy(o => o.CktOrdinal).OrderBy(j => j.CktStrandNumber);

            // Passing false tells bound controls that only the items changed, not the schema, so
            // the preview grid reloads the filtered cables.
            PreviewCablesColBSManual.ResetBindings(false);

            // Source
            if (theCircuit.CktSrc.StartsWith("[")) {
                ceUseSrcCFE.Checked = true;
                beSrcCFE.Text = theCircuit.CktSrc;
                // The helper is given the equipment found from the same CFE name, plus the
                // circuit's source location, to build the source system.
                SourceCFEItem = CFESysNameHelper.GetSystemFromCFEName(theCircuit.CktSrc, theCircuit.CktSrcLocation, null, CFESysNameHelper.GetEquipmentFromCFEName(theCircuit.CktSrc, workSpace));
            }
            else {
                // Plain system names are set through the lookup's text, so they match only if
                // BindDropDowns loaded that system.
                lueMasterSrcSys.Text = theCircuit.CktSrc;
            }

            // Destination
            if (theCircuit.CktDst.StartsWith("[")) {
                ceUseDestCFE.Checked = true;
                beDestCFE.Text = theCircuit.CktDst;
                // Same resolution as the source side, using the destination name and location.
                DestinationCFEItem = CFESysNameHelper.GetSystemFromCFEName(theCircuit.CktDst, theCircuit.CktDstLocation, null, CFESysNameHelper.GetEquipmentFromCFEName(theCircuit.CktDst, workSpace));
            }
            else {
                lueMasterDestSys.Text = theCircuit.CktDst;
            }

            // The strand count is assigned as text, replacing the default spin value that the Load
            // handler set from DEFAULT_STRAND_COUNT just before.
            spinCount.Text = theCircuit.CktStrandCount;
            lueCustomer.Text = theCircuit.Owner;
            deInservice.EditValue = theCircuit.InServiceDate;
            // The circuit description is shown in the IT system combo box.
            cboITSystem.Text = theCircuit.CktDescription;
            lueCustomer.Text = theCircuit.Owner;
            beCircuitName.Text = theCircuit.CktNO;

            // Enables the panels only after every field is filled.
            EnablePanels();

            // The grid view keeps its own sort, separate from the collection Filter above.
            // Clearing first drops any earlier sort columns before the two ascending sorts are
            // added.
            gvProposedManual.SortInfo.Clear();
            // BeginSort and EndSort group the two SortOrder changes so the grid re-sorts once.
            // EndSort sits in finally so the view is not left with sorting suspended if a column
            // lookup by field name fails.
            gvProposedManual.BeginSort();
            try {
                gvProposedManual.Columns["CktOrdinal"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gvProposedManual.Columns["CktStrandNumber"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally {
                gvProposedManual.EndSort();
            }

        }
    }
}
