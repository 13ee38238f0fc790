/*
 * DevExpress dialog form that holds the state for working with Systems records of the current
 * project and prepares a location picker for them. The constructor allocates its working lists and
 * collections before InitializeComponent builds the controls. It then sets the title, icon and a
 * SysNameHelper bound to the workspace, and starts in New mode. It fills the location combo from
 * one of two sources chosen by the project's UseV7Locations setting: LoadLocations reads the
 * Locations table; otherwise distinct Location values are queried from the Systems table. Callers
 * configure the form through its public properties and subscribe to SysNameAdded.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using AldaVio.Delegates;
using AldaVio.Enums;
using DevExpress.XtraEditors;
using System.Linq;

namespace AldaVio
{
	public partial class frmAssignSysNamesEx : DevExpress.XtraEditors.XtraForm
	{
		#region Private Members

		/// <summary>
		/// Set once in the constructor; the constructor and LoadLocations take from it the project
		/// connection, the location delimiter and the V7-locations setting.
		/// </summary>
		private Workspace workspace;
		private AldaVio.Delegates.QueryNextNumberEventArgs queryNextNumberArgs;
		private AldaVio.ProjectFile.DAL.SystemsCollection systemsCollection;
		private AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection sysNameFormatMasters;
		private AldaVio.GlobalDataAccess.Equipment equipment;
		/// <summary>
		/// These lists are created in the constructor, before InitializeComponent runs, so they are
		/// non-null from the moment the form exists.
		/// </summary>
		private List<string> existingNames;
		private List<string> newNames;
		private SysNameInfo originalSysName;
		private bool isInitialized;
		private AldaVio.Delegates.SysNameAddedDelegate sysNameAddedHandler;
		private AldaVio.ProjectFile.DAL.Systems currentSystem;

		/// <summary>
		/// Public field, not a property; it starts as an empty string rather than null.
		/// </summary>
		public string newNumber = string.Empty;
		/// <summary>
		/// Initialized at declaration, so it is an empty list rather than null even before the
		/// constructor body runs.
		/// </summary>
		private List<SysNameInfo> addedNames = new List<SysNameInfo>();
		private AldaVio.Enums.AvailableStatus availableStatus;
		private string firstLabelText = string.Empty;
		private string secondLabelText = string.Empty;
		private string thirdLabelText = string.Empty;
		/// <summary>
		/// The label texts and the separator start as empty strings, not null.
		/// </summary>
		private string sysNameSeparator = string.Empty;

		/// <summary>
		/// In the non-V7 branch this first holds the distinct-location query. The constructor then
		/// replaces it with a collection built from the project connection and location delimiter,
		/// so later code sees the replacement, not the query result.
		/// </summary>
		private AldaVio.ProjectFile.DAL.SystemsCollection allSystems;
		private AldaVio.GlobalDataAccess.ManufacturersCollection manufacturers;
		private bool cancelRequested;
		private bool addNext = false;
		/// <summary>
		/// The constructor sets this to FormModes.New; the FormMode property can change it
		/// afterwards.
		/// </summary>
		private FormModes formMode;
		/// <summary>
		/// Backing field for IsRack; it stays false until a caller sets it.
		/// </summary>
		private bool rackMode;
		private List<string> connectionMatches;

		/// <summary>
		/// The controls and layout items below are created by InitializeComponent. The constructor
		/// touches locationCombo only after that call, and ShowAddManyButton needs addManyItem, so
		/// neither may run earlier.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayout;
		private DevExpress.XtraEditors.TextEdit sysNameEdit;
		private System.Windows.Forms.BindingSource systemBindingSource;
		private DevExpress.XtraEditors.TextEdit descriptionEdit;
		private DevExpress.XtraEditors.TextEdit prefixEdit;
		private DevExpress.XtraEditors.TextEdit suffixEdit;
		private DevExpress.XtraEditors.TextEdit numberEdit;
		private DevExpress.XtraEditors.TextEdit quantityEdit;
		private DevExpress.XtraEditors.TextEdit tagEdit;
		private DevExpress.XtraEditors.CheckEdit autoNumberCheck;
		private DevExpress.XtraEditors.TextEdit startNumberEdit;
		private DevExpress.XtraEditors.TextEdit endNumberEdit;
		private DevExpress.XtraEditors.TextEdit stepEdit;
		private DevExpress.XtraEditors.TextEdit rackEdit;
		private DevExpress.XtraEditors.TextEdit slotEdit;
		private DevExpress.XtraEditors.TextEdit panelEdit;
		private DevExpress.XtraEditors.TextEdit drawingEdit;
		private DevExpress.XtraEditors.ComboBoxEdit locationCombo;
		private DevExpress.XtraEditors.ComboBoxEdit elevationCombo;
		private DevExpress.XtraEditors.TextEdit nameEdit;
		private DevExpress.XtraEditors.TextEdit commentEdit;
		private DevExpress.XtraEditors.ComboBoxEdit manufacturerCombo;
		private DevExpress.XtraEditors.ComboBoxEdit modelCombo;
		private DevExpress.XtraEditors.ComboBoxEdit countCombo;
		private DevExpress.XtraEditors.TextEdit voltageEdit;
		private DevExpress.XtraEditors.TextEdit currentEdit;
		private DevExpress.XtraEditors.TextEdit powerEdit;
		private DevExpress.XtraEditors.TextEdit wireEdit;
		private DevExpress.XtraEditors.TextEdit colorEdit;
		private DevExpress.XtraEditors.TextEdit lengthEdit;
		private DevExpress.XtraEditors.TextEdit widthEdit;
		private DevExpress.XtraEditors.TextEdit heightEdit;
		private DevExpress.XtraEditors.TextEdit depthEdit;
		private DevExpress.XtraEditors.TextEdit weightEdit;
		private DevExpress.XtraEditors.TextEdit ratingEdit;
		private DevExpress.XtraEditors.TextEdit serialEdit;
		private DevExpress.XtraEditors.TextEdit ipAddressEdit;
		private DevExpress.XtraEditors.TextEdit catalogEdit;
		private DevExpress.XtraEditors.TextEdit vendorEdit;
		private DevExpress.XtraEditors.TextEdit originEdit;
		private DevExpress.XtraEditors.TextEdit targetEdit;
		private DevExpress.XtraEditors.TextEdit sourceEdit;
		private DevExpress.XtraEditors.TextEdit destinationEdit;
		private DevExpress.XtraEditors.TextEdit routeEdit;
		private DevExpress.XtraEditors.TextEdit elevationEdit;
		private DevExpress.XtraEditors.TextEdit offsetEdit;
		private DevExpress.XtraEditors.TextEdit spacingEdit;
		private DevExpress.XtraEditors.TextEdit countEdit;
		private DevExpress.XtraEditors.TextEdit indexEdit;
		private DevExpress.XtraEditors.TextEdit sequenceEdit;
		private DevExpress.XtraEditors.TextEdit groupEdit;
		private DevExpress.XtraEditors.TextEdit levelEdit;
		private DevExpress.XtraEditors.TextEdit zoneEdit;
		private DevExpress.XtraEditors.TextEdit areaEdit;
		private DevExpress.XtraEditors.TextEdit buildingEdit;
		private DevExpress.XtraEditors.TextEdit floorEdit;
		private DevExpress.XtraEditors.TextEdit roomEdit;
		private DevExpress.XtraEditors.TextEdit cabinetEdit;
		private DevExpress.XtraEditors.TextEdit enclosureEdit;
		private DevExpress.XtraEditors.TextEdit terminalEdit;
		private DevExpress.XtraEditors.TextEdit connectorEdit;
		private DevExpress.XtraEditors.TextEdit pinEdit;
		private DevExpress.XtraEditors.TextEdit bundleEdit;
		private DevExpress.XtraEditors.TextEdit jacketEdit;
		private DevExpress.XtraEditors.TextEdit shieldEdit;
		private DevExpress.XtraEditors.TextEdit groundingEdit;
		private DevExpress.XtraEditors.TextEdit sheathEdit;
		private DevExpress.XtraEditors.TextEdit insulationEdit;
		private DevExpress.XtraEditors.TextEdit conductorEdit;
		private DevExpress.XtraEditors.TextEdit strandEdit;
		private DevExpress.XtraEditors.TextEdit gaugeEdit;
		private DevExpress.XtraEditors.TextEdit materialEdit;
		private DevExpress.XtraEditors.TextEdit finishEdit;
		private DevExpress.XtraEditors.TextEdit labelEdit;
		private DevExpress.XtraEditors.TextEdit markerEdit;
		private DevExpress.XtraEditors.TextEdit revisionEdit;
		private DevExpress.XtraLayout.LayoutControlItem sysNameItem;
		private DevExpress.XtraLayout.LayoutControlItem descriptionItem;
		private DevExpress.XtraLayout.LayoutControlItem prefixItem;
		private DevExpress.XtraLayout.LayoutControlItem suffixItem;
		private DevExpress.XtraLayout.LayoutControlItem numberItem;
		private DevExpress.XtraLayout.LayoutControlItem quantityItem;
		private DevExpress.XtraLayout.LayoutControlItem tagItem;
		private DevExpress.XtraLayout.LayoutControlItem autoNumberItem;
		private DevExpress.XtraLayout.LayoutControlItem startNumberItem;
		private DevExpress.XtraLayout.LayoutControlItem endNumberItem;
		private DevExpress.XtraLayout.LayoutControlItem stepItem;
		private DevExpress.XtraLayout.LayoutControlItem rackItem;
		private DevExpress.XtraLayout.LayoutControlItem slotItem;
		private DevExpress.XtraLayout.LayoutControlItem panelItem;
		private DevExpress.XtraLayout.LayoutControlItem drawingItem;
		private DevExpress.XtraLayout.LayoutControlItem locationItem;
		private DevExpress.XtraLayout.LayoutControlItem typeItem;
		private DevExpress.XtraLayout.LayoutControlItem notesItem;
		private DevExpress.XtraLayout.LayoutControlItem commentItem;
		private DevExpress.XtraLayout.LayoutControlItem manufacturerItem;
		private DevExpress.XtraLayout.LayoutControlItem modelItem;
		private DevExpress.XtraLayout.LayoutControlItem statusItem;
		private DevExpress.XtraLayout.LayoutControlItem voltageItem;
		private DevExpress.XtraLayout.LayoutControlItem currentItem;
		private DevExpress.XtraLayout.LayoutControlItem powerItem;
		private DevExpress.XtraLayout.LayoutControlItem wireItem;
		private DevExpress.XtraLayout.LayoutControlItem colorItem;
		private DevExpress.XtraLayout.LayoutControlItem lengthItem;
		private DevExpress.XtraLayout.LayoutControlItem widthItem;
		private DevExpress.XtraLayout.LayoutControlItem heightItem;
		private DevExpress.XtraLayout.LayoutControlItem depthItem;
		private DevExpress.XtraLayout.LayoutControlItem weightItem;
		private DevExpress.XtraLayout.LayoutControlItem ratingItem;
		private DevExpress.XtraLayout.LayoutControlItem serialItem;
		private DevExpress.XtraLayout.LayoutControlItem partNumberItem;
		private DevExpress.XtraLayout.LayoutControlItem catalogItem;
		private DevExpress.XtraLayout.LayoutControlItem vendorItem;
		private DevExpress.XtraLayout.LayoutControlItem originItem;
		private DevExpress.XtraLayout.LayoutControlItem targetItem;
		private DevExpress.XtraLayout.LayoutControlItem sourceItem;
		private DevExpress.XtraLayout.LayoutControlItem destinationItem;
		private DevExpress.XtraLayout.LayoutControlItem routeItem;
		private DevExpress.XtraLayout.LayoutControlItem elevationItem;
		private DevExpress.XtraLayout.LayoutControlItem offsetItem;
		private DevExpress.XtraLayout.LayoutControlItem spacingItem;
		private DevExpress.XtraLayout.LayoutControlItem countItem;
		private DevExpress.XtraLayout.LayoutControlItem indexItem;
		private DevExpress.XtraLayout.LayoutControlItem sequenceItem;
		private DevExpress.XtraLayout.LayoutControlItem groupItem;
		private DevExpress.XtraLayout.LayoutControlItem levelItem;
		private DevExpress.XtraLayout.LayoutControlItem zoneItem;
		private DevExpress.XtraLayout.LayoutControlItem areaItem;
		private DevExpress.XtraLayout.LayoutControlItem buildingItem;
		private DevExpress.XtraLayout.LayoutControlItem floorItem;
		private DevExpress.XtraLayout.LayoutControlItem roomItem;
		private DevExpress.XtraLayout.LayoutControlItem cabinetItem;
		private DevExpress.XtraLayout.LayoutControlGroup identityGroup;
		private DevExpress.XtraLayout.LayoutControlGroup detailsGroup;
		private DevExpress.XtraLayout.LayoutControlItem enclosureItem;
		private DevExpress.XtraLayout.LayoutControlItem terminalItem;
		private DevExpress.XtraLayout.LayoutControlItem connectorItem;
		private DevExpress.XtraLayout.LayoutControlItem pinItem;
		private DevExpress.XtraLayout.LayoutControlItem bundleItem;
		private DevExpress.XtraLayout.LayoutControlItem jacketItem;
		private DevExpress.XtraLayout.LayoutControlItem shieldItem;
		private DevExpress.XtraLayout.LayoutControlItem groundingItem;
		private DevExpress.XtraLayout.LayoutControlItem sheathItem;
		private DevExpress.XtraLayout.LayoutControlItem insulationItem;
		private DevExpress.XtraLayout.LayoutControlItem conductorItem;
		private DevExpress.XtraLayout.LayoutControlItem strandItem;
		private DevExpress.XtraLayout.LayoutControlItem gaugeItem;
		private DevExpress.XtraLayout.LayoutControlItem materialItem;
		private DevExpress.XtraLayout.LayoutControlItem finishItem;
		private DevExpress.XtraLayout.LayoutControlGroup sideGroup;
		private DevExpress.XtraLayout.LayoutControlItem labelItem;
		private DevExpress.XtraLayout.LayoutControlItem markerItem;
		private DevExpress.XtraLayout.LayoutControlItem revisionItem;
		private DevExpress.XtraEditors.SimpleButton addButton;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraEditors.SimpleButton actionButton;
		private DevExpress.XtraLayout.LayoutControlItem buttonsItem;
		private DevExpress.XtraLayout.LayoutControlItem addManyNameItem;
		private DevExpress.XtraLayout.LayoutControlItem addManyItem;
		private DevExpress.XtraLayout.EmptySpaceItem leftSpaceItem;
		private DevExpress.XtraLayout.EmptySpaceItem rightSpaceItem;
		private DevExpress.XtraLayout.SimpleSeparator layoutSeparator;
		private System.Windows.Forms.BindingSource lookupBindingSource;
		/// <summary>
		/// Lookup editor whose type comes from the GALVAVIK.Controls namespace rather than
		/// DevExpress.
		/// </summary>
		private GALVAVIK.Controls.GALVAVIKLookupEdit sysNameLookup;
		private DevExpress.XtraLayout.LayoutControlItem lookupItem;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		private DevExpress.XtraBars.BarDockControl topDock;
		private DevExpress.XtraBars.BarDockControl bottomDock;
		private DevExpress.XtraBars.BarDockControl leftDock;
		private DevExpress.XtraBars.BarDockControl rightDock;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar toolBar;
		private DevExpress.XtraBars.BarStaticItem statusBarItem;
		private DevExpress.XtraLayout.EmptySpaceItem toolbarSpaceItem;
		private DevExpress.XtraLayout.EmptySpaceItem statusSpaceItem;

		/// <summary>
		/// Backing field for the helper property; the constructor assigns it through that property.
		/// </summary>
		private SysNameHelper sysNameHelper;
		/// <summary>
		/// Backing field for IncomingSystemForEdit; it stays null until a caller assigns it.
		/// </summary>
		private AldaVio.ProjectFile.DAL.Systems incomingSystem;
		private AldaVio.ProjectFile.DAL.CablesCollection attachedCablesCollection;

		#endregion

		/// <summary>
		/// Explicit add/remove accessors combine subscribers into the private sysNameAddedHandler
		/// multicast delegate. That field is null until the first handler is added and becomes null
		/// again when the last one is removed.
		/// </summary>
		public event AldaVio.Delegates.SysNameAddedDelegate SysNameAdded
		{
			add { sysNameAddedHandler += value; }
			remove { sysNameAddedHandler -= value; }
		}

		#region Public Properties

		/// <summary>
		/// Plain get/set; the form does not copy or validate the assigned Systems object, so the
		/// form and the caller share the same instance.
		/// </summary>
		public AldaVio.ProjectFile.DAL.Systems IncomingSystemForEdit
		{
			get { return incomingSystem; }
			set { incomingSystem = value; }
		}

		/// <summary>
		/// Plain get/set with no null check; the value is null unless a caller assigns it.
		/// </summary>
		public AldaVio.ProjectFile.DAL.CablesCollection AttachedCables
		{
			get { return attachedCablesCollection; }
			set { attachedCablesCollection = value; }
		}

		/// <summary>
		/// Lower-case property name; the constructor sets it to a new SysNameHelper for the
		/// workspace, and callers may replace it afterwards.
		/// </summary>
		public SysNameHelper helper
		{
			get { return sysNameHelper; }
			set { sysNameHelper = value; }
		}

		/// <summary>
		/// Reads and writes formMode directly. A caller that wants a mode other than New must set
		/// it after construction, because the constructor overwrites the field with New.
		/// </summary>
		public FormModes FormMode
		{
			get { return formMode; }
			set { formMode = value; }
		}

		/// <summary>
		/// Read-only; it returns currentSystem as it stands.
		/// </summary>
		public AldaVio.ProjectFile.DAL.Systems SystemToWorkWith
		{
			get { return currentSystem; }
		}

		/// <summary>
		/// The getter reports only ContentVisible. The setter also switches Visibility between
		/// Always and Never, so a hidden button leaves no empty slot in the layout. For example,
		/// assigning false sets ContentVisible false and Visibility Never.
		/// </summary>
		public bool ShowAddManyButton
		{
			get { return addManyItem.ContentVisible; }
			set
			{
				addManyItem.ContentVisible = value;
				if (value)
					addManyItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				else
					addManyItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Plain get/set over rackMode; no other state changes when it is set.
		/// </summary>
		public bool IsRack
		{
			get { return rackMode; }
			set { rackMode = value; }
		}

		/// <summary>
		/// Plain get/set over equipment; the value is not validated.
		/// </summary>
		public AldaVio.GlobalDataAccess.Equipment EquipMent
		{
			get { return equipment; }
			set { equipment = value; }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Construction order matters. The collections come first, then InitializeComponent, then
		/// everything that touches controls. The translation call runs last, after the title and
		/// combo items are in place.
		/// </summary>
		public frmAssignSysNamesEx(Workspace ws)
		{
			systemsCollection = new AldaVio.ProjectFile.DAL.SystemsCollection();
			sysNameFormatMasters = new AldaVio.ProjectFile.DAL.SysNameFormatMasterCollection();
			existingNames = new List<string>();
			newNames = new List<string>();
			allSystems = new AldaVio.ProjectFile.DAL.SystemsCollection();
			connectionMatches = new List<string>();
			InitializeComponent();

			workspace = ws;
			// The window title is taken from the string table by numeric id.
			this.Text = StringTable.StringLookup.GetString(294890);

			// Assigned through the helper property so the form and callers share the same
			// SysNameHelper instance.
			helper = new SysNameHelper(workspace);

			this.Icon = ws.ProgramIcon;
			// always create new system names
			formMode = FormModes.New;

			// The setting selects the source of the location list: the Locations table via
			// LoadLocations, or distinct Location values stored on Systems rows.
			if (ws.Settings.ProjectSettings.UseV7Locations) {
				LoadLocations();
			} else {
				// In this branch the combo's button at index 1 is hidden; the code assumes the
				// combo has at least two buttons.
				this.locationCombo.Properties.Buttons[1].Visible = false;

				//make sure we use the connection from the project
				allSystems.es.Connection.Name = workspace.CurrentProjectConnection.Name;

				//load all the top-level location records and be DISTINCT
				allSystems.Query.es.Distinct = true;
				//i only want the systems-location field
				allSystems.Query.Select(allSystems.Query.Location);

				// The query selects only the Location column with Distinct set, so each location
				// string comes back once. If Load returns false, the combo is left with no items.
				if (allSystems.Query.Load()) {
					//get the systems collection in a queryable object so we can use linq
					allSystems.Filter = allSystems.AsQueryable().OrderBy(s => s.Location);
					// Empty or null locations are skipped. For example, rows with Location "B", ""
					// and "A", enumerated under the OrderBy filter, give combo items "A" and "B".
					foreach (AldaVio.ProjectFile.DAL.Systems systems in allSystems) {
						if (!string.IsNullOrEmpty(systems.Location))
							this.locationCombo.Properties.Items.Add(systems.Location);
					}
				}
			}

			// The new collection is built with the project connection and location delimiter; the
			// distinct-location collection above served only to fill the combo.
			allSystems = new AldaVio.ProjectFile.DAL.SystemsCollection(workspace.CurrentProjectConnection,
				workspace.Settings.ProjectSettings.LocationDelimeter);

			// Called after all text and items are set, so the form passed in already holds its
			// title and location entries.
			AldaVio.Translation.xlate.xLateForm(this);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Fills locationCombo from the Locations table using the workspace connection and
		/// delimiter. When items exist it preselects the first one; it ends by making the combo
		/// pick-only.
		/// </summary>
		private void LoadLocations()
		{
			AldaVio.ProjectFile.DAL.LocationsCollection locs = new AldaVio.ProjectFile.DAL.LocationsCollection(workspace.CurrentProjectConnection);
			// The delimiter is set before LoadAll, so it is in place for QualifiedLocation when
			// the loop reads it.
			locs.LocationDelimeter = workspace.Settings.ProjectSettings.LocationDelimeter;

			if (locs.LoadAll()) {
				// The rows are ordered by QualifiedLocation before enumeration, so the combo lists
				// locations in that order; entries with an empty QualifiedLocation are not added.
				locs.Filter = locs.AsQueryable().OrderBy(l => l.QualifiedLocation);
				foreach (AldaVio.ProjectFile.DAL.Locations loc in locs) {
					if (!string.IsNullOrEmpty(loc.QualifiedLocation))
						this.locationCombo.Properties.Items.Add(loc.QualifiedLocation);
				}

				// Preselects the first listed location only when at least one was added. If every
				// QualifiedLocation was empty, the text is left unchanged.
				if (this.locationCombo.Properties.Items.Count > 0)
					this.locationCombo.Text = this.locationCombo.Properties.Items[0].ToString();
			} else {
				// When LoadAll returns false, both Text and EditValue are cleared so no stale
				// location is shown.
				this.locationCombo.Text = null;
				this.locationCombo.EditValue = null;
			}

			// Runs on both branches. HideTextEditor hides the edit box, so a location can only be
			// picked from the list, not typed.
			this.locationCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		}

		#endregion
	}
}
