/*
 * Holds the state of a DevExpress dialog for assigning cable numbers within a given workspace,
 * with most settings exposed as plain properties or public fields that callers set or read around
 * showing the form. The constructor builds the designer controls and binds the workspace, which
 * provides the icon and the project connection. It then creates the utility and numbering helpers
 * from that workspace, translates the form, and loads the project's named paths, sorted, into
 * their binding source. It also hooks the column lookup's Validated event to updateResultValue.
 * That handler computes an integer width from the selected row's hole data and writes it into the
 * result calculator editor.
 */
namespace AldaVio
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using VectorDraw.Professional.vdFigures;
	using AldaVio.GlobalDataAccess;
	using AldaVio.ProjectFile.DAL;
	using System.Linq;
	using AldaVio.Enums;
	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;
	using AldaVio.Delegates;

	public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
	{
		QueryNextNumberEventArgs queryNextNumberArgs = null;

		/// <summary>
		/// Backing multicast delegate for the CableAdded event; it stays null until the first
		/// handler subscribes, so invoking it needs a null check.
		/// </summary>
		AldaVio.Delegates.CableAddedDelegate cableAddedHandler;

		/// <summary>
		/// Explicit add/remove accessors route every subscription into cableAddedHandler, which
		/// code inside this class can invoke directly.
		/// </summary>
		public event AldaVio.Delegates.CableAddedDelegate CableAdded
		{
			add { cableAddedHandler += value; }
			remove { cableAddedHandler -= value; }
		}

		/// <summary>
		/// This collection will contain all the number formats on which
		/// to construct the cable number
		/// </summary>
		AldaVio.ProjectFile.DAL.CableNoFormatMasterCollection cableNoFormatMasters = new AldaVio.ProjectFile.DAL.CableNoFormatMasterCollection();

		/// <summary>
		/// This variable will be used to generate cable numbers
		/// based on a particular number format
		/// </summary>
		public CableNumberHelper helper;


		/// <summary>
		/// This variable holds the cable which we are working with
		/// </summary>
		AldaVio.ProjectFile.DAL.Cables cable = null;

		/// <summary>
		/// Read-only view of the cable field, which starts null; no setter exists, so outside code
		/// can only observe it.
		/// </summary>
		public AldaVio.ProjectFile.DAL.Cables CableToWorkWith
		{
			get { return cable; }
		}

		string newNumber;

		/// <summary>
		/// Plain get/set over newNumber with no validation or change notification.
		/// </summary>
		public string NewNumber
		{
			get { return newNumber; }
			set { newNumber = value; }
		}

		AldaVio.GlobalDataAccess.Equipment equipment = null;
		List<CableNoInfo> cableNoInfos = new List<CableNoInfo>();

		AldaVio.Enums.AvailableStatus availableStatus;

		AldaVio.ProjectFile.DAL.CablesCollection cablesCollection = new AldaVio.ProjectFile.DAL.CablesCollection();

		System.Drawing.Color backColor = System.Drawing.Color.White;

		bool assignAllMultiCore;

		public bool AssignAllMultiCore
		{
			get { return assignAllMultiCore; }
			set { assignAllMultiCore = value; }
		}

		FormModes formMode;

		public FormModes FormMode
		{
			get { return formMode; }
			set { formMode = value; }
		}

		AldaVio.GlobalDataAccess.CableTypesCollection cableTypes = new AldaVio.GlobalDataAccess.CableTypesCollection();

		Utilities utils = null;

		List<string> coresList;

		public List<string> CoresList
		{
			get { return coresList; }
			set { coresList = value; }
		}

		/// <summary>
		/// Public field named parent, separate from the inherited Control.Parent property; it is
		/// not assigned in the constructor.
		/// </summary>
		public frmDraw parent;

		DrawCableInfo drawCableInfo;

		VectorDraw.Professional.vdFigures.vdPolyline cablePolyline;

		public bool IsPointed;

		private int cableTextX;


		private int cableTextY;

		bool isInitialized;

		public bool IsMultiCore;

		string defaultCableManu;
		string defaultCableType;

		string pinoutName;

		public string PinoutName
		{
			get { return pinoutName; }
			set { pinoutName = value; }
		}

		AldaVio.GlobalDataAccess.SignalTypesCollection signalTypes = new AldaVio.GlobalDataAccess.SignalTypesCollection();

		List<CableNoInfo> errorCables = new List<CableNoInfo>();

		internal int coreCount;

		public PortDescriptionInfo sourcePointer;

		int previousCoreCount = -1;

		int currentCoreIndex = -1;

		string cableNoPrefix;
		string cableNoSuffix;

		bool updateRevision;

		Workspace workspace;
		List<string> coreNames = new List<string>();

		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup rootGroup;
		private TextEdit cableNameEdit;
		private System.Windows.Forms.BindingSource bindingSource;
		private TextEdit wireNumberEdit;
		private TextEdit sheetNumberEdit;
		private TextEdit locationEdit;
		private TextEdit functionEdit;
		private TextEdit targetDeviceEdit;
		private TextEdit sourceDeviceEdit;
		private TextEdit lengthEdit;
		private TextEdit wireColorEdit;
		private TextEdit gaugeEdit;
		private TextEdit descriptionEdit;
		private TextEdit prefixEdit;
		private TextEdit suffixEdit;
		private TextEdit startNumberEdit;
		private TextEdit endNumberEdit;
		private TextEdit stepEdit;
		private TextEdit remarksEdit;
		private TextEdit noteEdit;
		private TextEdit revisionEdit;
		private TextEdit tagEdit;
		private TextEdit codeEdit;
		private TextEdit groupEdit;
		private TextEdit zoneEdit;
		private TextEdit panelEdit;
		private TextEdit rackEdit;
		private TextEdit terminalEdit;
		private TextEdit voltageEdit;
		private TextEdit currentEdit;
		private TextEdit colorCodeEdit;
		private TextEdit lineEdit;
		private LayoutControlItem cableNameItem;
		private LayoutControlItem numberItem;
		private LayoutControlItem wireNumberItem;
		private LayoutControlItem sheetItem1;
		private LayoutControlItem locationItem;
		private LayoutControlItem functionItem;
		private LayoutControlItem targetDeviceItem;
		private LayoutControlItem sourceDeviceItem;
		private LayoutControlItem lengthItem1;
		private LayoutControlItem colorItem1;
		private LayoutControlItem gaugeItem1;
		private LayoutControlItem descriptionItem;
		private LayoutControlItem prefixItem;
		private LayoutControlItem suffixItem;
		private LayoutControlItem startNumberItem;
		private LayoutControlItem endNumberItem;
		private LayoutControlItem stepItem;
		private LayoutControlItem remarksItem;
		private LayoutControlItem noteItem;
		private LayoutControlItem revisionItem;
		private LayoutControlItem tagItem;
		private System.Windows.Forms.PictureBox picturePreview;
		private LayoutControlItem pictureItem;
		private LookUpEdit cableNoEdit;
		private CalcEdit resultCalcEdit;
		private LookUpEdit circuitLookUp;
		private SimpleButton okButton;
		private SimpleButton cancelButton;
		private LayoutControlItem codeItem;
		private LayoutControlItem groupItem1;
		private EmptySpaceItem emptySpaceItem;
		private LayoutControlGroup detailsGroup;
		private LayoutControlItem tagItem1;
		private LayoutControlItem revisionItem1;
		private LayoutControlItem rackItem1;
		private LayoutControlItem panelItem1;
		private LayoutControlItem zoneItem1;
		private LayoutControlItem terminalItem1;
		private LayoutControlItem voltageItem;
		private LayoutControlItem currentItem;
		private LayoutControlItem colorCodeItem;
		private LayoutControlItem lineItem;
		private LayoutControlGroup optionsGroup;
		private LayoutControlItem autoNumberItem;
		private LayoutControlItem zoneEditItem;
		private LayoutControlItem overrideItem;
		private LayoutControlItem assignAllItem;
		private System.Windows.Forms.BindingSource cablesBindingSource;
		private System.Windows.Forms.BindingSource typesBindingSource;
		private System.Windows.Forms.BindingSource signalsBindingSource;
		private System.Windows.Forms.BindingSource equipmentBindingSource;
		private System.Windows.Forms.BindingSource formatBindingSource;
		private System.Windows.Forms.BindingSource coresBindingSource;
		private System.Windows.Forms.BindingSource bundlesBindingSource;
		private System.Windows.Forms.BindingSource routesBindingSource;
		private System.Windows.Forms.BindingSource drawingsBindingSource;
		private System.Windows.Forms.BindingSource circuitsBindingSource;
		private System.Windows.Forms.BindingSource targetBindingSource;
		private System.Windows.Forms.BindingSource namedPathsBindingSource;
		private CheckEdit autoNumberCheck;
		private CheckEdit isMultiCoreCheck;
		private CheckEdit overrideCheck;
		private System.Windows.Forms.BindingSource cableNoBindingSource;
		private TextEdit startCoreEdit;
		private TextEdit endCoreEdit;
		private TextEdit sheetEdit;
		private TextEdit pairEdit;
		private TextEdit shieldEdit;
		private TextEdit groundEdit;
		private TextEdit screenEdit;
		private SimpleLabelItem elapsedLabelItem;
		private LookUpEdit manuLookUp;
		private LookUpEdit cableTypeEdit;
		private LookUpEdit cableTypeLookUp;
		private LookUpEdit equipmentLookUp;
		private LookUpEdit columnLookUp;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		private CheckEdit assignAllCheck;
		/// <summary>
		/// Declared internal rather than private like the other editors, so other classes in the
		/// same assembly can reach this combo box directly.
		/// </summary>
		internal ComboBoxEdit corePairEdit;
		private ComboBoxEdit directionComboBox;
		private EmptySpaceItem leftSpacerItem;
		private EmptySpaceItem rightSpacerItem;
		private LayoutControlItem typeItem;
		private LayoutControlItem signalItem;
		private LayoutControlItem pinoutItem;
		private LayoutControlItem groupItem;
		private LayoutControlItem equipmentItem;
		private LayoutControlItem sourceItem;
		private LayoutControlItem targetItem;
		private LayoutControlItem lengthItem;
		private LayoutControlItem colorItem;
		private LayoutControlItem gaugeItem;
		private LayoutControlItem sheetItem;
		private LayoutControlItem zoneItem;
		private LayoutControlItem panelItem;
		private LayoutControlItem rackItem;
		private LayoutControlItem terminalItem;
		private EmptySpaceItem bottomSpacerItem;
		private SimpleSeparator topSeparator;
		private SimpleSeparator middleSeparator;
		private LayoutControlItem formatItem;
		private SimpleSeparator lowerSeparator;
		private SimpleSeparator leftSeparator;
		private SimpleSeparator bottomSeparator;
		private EmptySpaceItem topSpacerItem;
		private EmptySpaceItem middleSpacerItem;
		private EmptySpaceItem footerSpacerItem;
		private EmptySpaceItem headerSpacerItem;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ws">Current Workspace</param>
		public frmAssignCableNos(Workspace ws)
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The workspace must be stored before Utilities and CableNumberHelper are created
			// below, because both are built from this.workspace; ws is dereferenced right away, so
			// a null workspace fails here.
			this.workspace = ws;
            this.Icon = ws.ProgramIcon;

			// Replaces the White default with the look-up editor's designer-set back color; this
			// only works after InitializeComponent has created cableNoEdit.
			backColor = this.cableNoEdit.BackColor;

			// A freshly constructed dialog always starts in New mode; callers switch it through
			// the FormMode property before showing it.
			FormMode = FormModes.New;

			utils = new Utilities(this.workspace);
			helper = new CableNumberHelper(this.workspace);
			// Translation runs after InitializeComponent so the controls whose captions it changes
			// already exist.
			AldaVio.Translation.xlate.xLateForm(this);

			NamedPathsCollection coll = new NamedPathsCollection();
			// Pointing the collection at the current project connection name makes LoadAll read
			// the named paths of the open project rather than a default connection.
			coll.es.Connection.Name = ws.CurrentProjectConnection.Name;
			coll.LoadAll();
			// The filter is an ascending sort on NamedPath, so the bound editors list paths in
			// that order instead of load order.
			coll.Filter = coll.AsQueryable().OrderBy(p => p.NamedPath);

			namedPathsBindingSource.DataSource = coll;

			// Recalculation happens when the column lookup passes validation, typically as focus
			// leaves it, not on every keystroke.
			this.columnLookUp.Validated += new EventHandler(updateResultValue);
        }

		/// <summary>
		/// Reads three columns of the row chosen in columnLookUp, combines them into a width and
		/// shows it in resultCalcEdit; nothing else in the form is changed.
		/// </summary>
		void updateResultValue(object sender, EventArgs e)
		{

			// With no edit value or empty display text there is no row to read columns from, so
			// the method returns and the previous result text stays as it was.
			if (this.columnLookUp.EditValue == null ||
				string.IsNullOrEmpty(this.columnLookUp.EditValue.ToString()) ||
				string.IsNullOrEmpty(this.columnLookUp.Text))
				return;

			int dX = 0;
			// TryParse sets dX to 0 when the hole diameter text is not an integer, so a bad value
			// counts as zero instead of throwing.
			Int32.TryParse(this.columnLookUp.GetColumnValue("HoleDiameter").ToString(), out dX);

			double sf = 0.0;
			// A scale factor that fails to parse becomes 0.0, which makes the multiplier below
			// exactly 1.
			double.TryParse(this.columnLookUp.GetColumnValue("ScaleFactor").ToString(), out sf);

			int nGH = 0;

			// An unparsable hole count likewise becomes 0 and drops out of the sum.
			Int32.TryParse(this.columnLookUp.GetColumnValue("NumberOfHoles").ToString(), out nGH);

			// Width is (2 × holes + diameter) × (1 + scale factor), converted to int with
			// Convert.ToInt32, which rounds half to even. For example, 4 holes, diameter 10 and
			// scale 0.5 give (8 + 10) × 1.5 = 27. With scale 0.25 the product is 22.5, which
			// rounds to 22.
			int width = Convert.ToInt32(((nGH * 2) + dX) * (1 + sf));
			// The width is written as text, so the calc editor shows it as a whole number with no
			// unit or formatting.
			this.resultCalcEdit.Text = width.ToString();
		}


	}
}
