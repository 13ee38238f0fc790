/*
 * Edits an equipment library. Equipment and manufacturer records from a global database connection
 * are bound to grids, and the form keeps its own drawing and preview controls whose layers follow
 * the active drawing. The Workspace constructor wires collection, binding and grid events, creates
 * three background workers and fills the stock shape and stencil lists. The shown handler then
 * binds the grids and prepares both drawing documents. It also starts the shape-loading worker
 * and, in Standard mode, the auto-contribute worker. The shape worker marshals each loading step
 * back to the UI thread with Invoke. Any change to the bound collections sets hasChanges and
 * enables the save and delete bar items.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;


using AldaVio.GlobalDataAccess;
using AldaVio.ES.Common;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using VectorDraw.Professional.vdObjects;
using System.Reflection;
using EntitySpaces.Core;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Geometry;
using OpenVDF;
using VectorDraw.Professional.Dialogs;
using DevExpress.XtraTab;
using VectorDraw.ExDialogs;
using VectorDraw.Serialize;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdFigures;
using AldaVio.BaseForms;
using System.DirectoryServices;
using AldaVio.CommonPaths;
using AldaVio.Equipment_Library;
using System.Management;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.Interfaces;
using DevExpress.XtraEditors.Repository;
using VistaDB.Provider;
using DevExpress.XtraBars;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
    {

        #region Public Fields

        /// <summary>
        /// OnFormShown reads this to choose between the full Standard setup and the reduced path.
        /// The Workspace constructor sets Standard, so any other mode must be assigned after
        /// construction and before the form is shown.
        /// </summary>
        public EquipmentLibraryEditModes EditMode
        {
            get { return editMode;}
            set { editMode = value; }
        }

        /// <summary>
        /// Plain pass-through to the equipment field.
        /// </summary>
        public Equipment EquipmentToEdit
        {
            get { return equipment; }
            set { equipment = value; }
        }

        public InputsCollection InputsToEdit
        {
            get { return equipmentInputs; }
            set { equipmentInputs = value; }
        }

        public OutputsCollection OutputsToEdit
        {
            get { return equipmentOutputs; }
            set { equipmentOutputs = value; }
        }

        public Systems SystemToEdit
        {
            get { return projectSystems; }
            set { projectSystems = value; }
        }

        /// <summary>
        /// Plain pass-through to drawingInsert.
        /// </summary>
        public vdInsert FinishedEditedInsert
        {
            get { return drawingInsert; }
            set { drawingInsert = value; }
        }


        #endregion

        /// <summary>
        /// Unlike SystemToEdit, which backs projectSystems, this backs activeSystems. That is the
        /// value OnFormShown passes to UpdatePreview outside Standard mode.
        /// </summary>
        public Systems SysInfoToEdit
        {
            get { return activeSystems; }
            set { activeSystems = value; }
        }


        #region constructors


        /// <summary>
        /// Only creates the workers and empty binding lists. It assigns no workspace and wires no
        /// worker, collection or activation handlers; the Workspace overload below does all of
        /// that.
        /// </summary>
        public frmEquipmentLibrary()
        {
            this.loadShapesWorker = new System.ComponentModel.BackgroundWorker();

            this.stockShapes = new System.ComponentModel.BindingList<StockShapesInfo>();
            this.plainShapeFiles = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.filteredShapes = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.allShapes = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.mechanicalStencils = new System.ComponentModel.BindingList<MechanicalStencilInfo>();


            this.autoContributeWorker = new System.ComponentModel.BackgroundWorker();

            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before any designer control such as toolsMenu2 or the grid
        /// views is touched.
        /// </summary>
        public frmEquipmentLibrary(Workspace application)
        {
            this.loadShapesWorker = new System.ComponentModel.BackgroundWorker();

            this.stockShapes = new System.ComponentModel.BindingList<StockShapesInfo>();
            this.plainShapeFiles = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.filteredShapes = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.allShapes = new System.ComponentModel.BindingList<ShapeFileInfo>();
            this.mechanicalStencils = new System.ComponentModel.BindingList<MechanicalStencilInfo>();

            this.autoContributeWorker = new System.ComponentModel.BackgroundWorker();

            InitializeComponent();

            toolsMenu2.Visibility = BarItemVisibility.Never;

            EditMode = EquipmentLibraryEditModes.Standard;

            workspace = application;

            this.Icon = application.ProgramIcon;

            // Set up Global Drawing Data Access DAL Objects
            this.manufacturersCollection = new ManufacturersCollection();
            // Manufacturers, the bound equipment and the catalog use the global equipment
            // connection, while allEquipment uses the community connection.
            this.manufacturersCollection.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            this.equipmentCollection = new EquipmentCollection();
            this.equipmentCollection.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            this.equipmentCollection.ListChanged += new ListChangedEventHandler(OnCollectionChanged);
            this.equipmentCatalog = new EquipmentCollection();
            this.equipmentCatalog.es.Connection.Name = application.GlobalEquipmentConnection.Name;
            this.allEquipment = new EquipmentCollection();
            this.allEquipment.es.Connection.Name = workspace.GlobalCommunityConnection.Name;
            // The collection is loaded before it becomes the binding source's DataSource, so the
            // grid first binds to rows already present.
            this.equipmentCollection.Load(BuildEquipmentQuery(null));

            //set the bindingsource here; no need to set it in the designer since the adapter has no query at this point
            this.equipmentBindingSource.DataSource = this.equipmentCollection;

            this.manufacturersCollection.ListChanged += new ListChangedEventHandler(OnCollectionChanged);
            this.equipmentCollection.ListChanged += new ListChangedEventHandler(OnCollectionChanged);

            // OnCurrentEquipmentChanged reloads the current record and may start the preview
            // timer; the second handler does nothing.
            this.equipmentBindingSource.PositionChanged += new EventHandler(OnCurrentEquipmentChanged);
            this.equipmentBindingSource.PositionChanged +=new EventHandler(OnEmptyPositionChanged);

            // Both views draw headers through the same vertical helper, and setting Handled stops
            // the default horizontal drawing. The 85-pixel header row below leaves room for the
            // rotated text.
            communityGridView.CustomDrawColumnHeader +=new ColumnHeaderCustomDrawEventHandler(DrawPrimaryColumnHeader);
            inputsGridView.CustomDrawColumnHeader +=new ColumnHeaderCustomDrawEventHandler(DrawSecondaryColumnHeader);

            communityGridView.ColumnPanelRowHeight = 85;
            inputsGridView.ColumnPanelRowHeight = 85;

            ApplySignalTypeButtonTexts();


            showGridCheck.Checked = application.Settings.UserSettings.SortDisplayOrder;

            _disconnectedMode = application.Settings.ApplicationSettings.DisconnectedDataSource;

            this.loadWorker = new System.ComponentModel.BackgroundWorker();

            // loadWorker computes the equipment count, loadShapesWorker runs LoadInBackground, and
            // autoContributeWorker gets only a DoWork handler, so nothing reports its completion.
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnCountWorkerCompleted);
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadEquipmentCountInBackground);

            this.loadShapesWorker = new System.ComponentModel.BackgroundWorker();
            this.loadShapesWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnLoadWorkerCompleted);
            this.loadShapesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadInBackground);

            this.autoContributeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunAutoContribute);

            mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manufacturerPopup.QueryPopUp += new CancelEventHandler(OnManufacturerPopupQuery);

            // These fill stockShapes and mechanicalStencils, which BindGridSources later attaches
            // to the shape and layout grids.
            LoadStockShapes();

            InitMechStencilInfos();

            CreationModeGroup.SelectedIndex = 0;

            helpers = new AldaVio.Equipment_Library.EquipmentLibraryHelpers(application);


            // This is a static DevExpress flag, so it turns off threading checks for every data
            // controller in the process, not only this form's.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            AldaVio.Translation.xlate.xLateBarManager(this.barManager);

            this.Activated += new EventHandler(OnActivated);

            // Permissions are applied for the user's group to the manufacturer and bound equipment
            // collections only; the catalog and allEquipment collections get none.
            application.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(application.Identity.MyGroup, this.manufacturersCollection);
            application.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(application.Identity.MyGroup, this.equipmentCollection);

            deleteButton.Text = txtSelectCategory;
        }

        /// <summary>
        /// Runs on every activation. defaultBlockName is refreshed only while a project location is
        /// set. Without an active drawing the button is disabled and the layer sync is skipped.
        /// </summary>
        private void OnActivated(object sender, EventArgs e)
        {
            if (workspace.CurrentProjectLocation != null)
                defaultBlockName = workspace.Settings.ProjectSettings.DefaultBlockSettings;

            if (workspace.ActiveDrawing == null)
            {
                activeDrawingButton.Enabled = false;
                return;
            }
            activeDrawingButton.Enabled = true;

            if (this.drawingControl.ActiveDocument == null)
                return;
            // Copies each named layer of the main drawing onto the same-named layer here, adding
            // it when absent. For example, a main layer named Power that is missing here is
            // created and then matched. Layers that exist only in this form's drawing are left
            // untouched.
            foreach (vdLayer dwg_layer in workspace.ActiveDrawing.Layers)
			{
				if (string.IsNullOrEmpty(dwg_layer.Name))
					continue;
                vdLayer x = this.drawingControl.ActiveDocument.Layers.FindName(dwg_layer.Name);
				if (x != null)
					x.MatchProperties(dwg_layer, this.drawingControl.ActiveDocument);
				else
				{
					x = this.drawingControl.ActiveDocument.Layers.Add(dwg_layer.Name);
					x.MatchProperties(dwg_layer, this.drawingControl.ActiveDocument);
				}
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs on the worker thread with its own collection, separate from the bound one, so the
        /// grids do not see these reads. The full load happens before the mode check.
        /// </summary>
        private void RunAutoContribute(object Sender, DoWorkEventArgs e)
        {
            EquipmentCollection equipment = new EquipmentCollection();
            equipment.es.Connection.Name = workspace.GlobalEquipmentConnection.Name;
            equipment.LoadAll();

            int addedNotApproved = 0;

            AutoContributeModes acm = workspace.Settings.ApplicationSettings.AutoContributeMode;
            if (acm == AutoContributeModes.NoThanks)
                return;

            foreach (Equipment part in equipment)
            {
                // FirmYes copies every record. The approval mode copies only records whose
                // Approved is non-null and true. The results of CopyEquipmentToCommunity are
                // summed; for example, three approved parts returning 1, 0 and 1 log a total of 2.
                if (acm == AutoContributeModes.FirmYes)
                    addedNotApproved += CopyEquipmentToCommunity(part, true);
                else if (acm == AutoContributeModes.OnlyAfterICheckTheApprovedBoxforEachRecord)
                {
                    if (part.Approved != null && (bool)part.Approved == true)
                        addedNotApproved += CopyEquipmentToCommunity(part, true);
                }
            }

            // The total goes only to the console and is not shown in the UI.
            System.Console.WriteLine("Added, not approved: " + addedNotApproved.ToString() + "...");
        }

        private void LoadInBackground(object sender, DoWorkEventArgs e)
        {
            // Each Invoke below is synchronous, so the steps run one after another on the UI
            // thread, and previews stay suppressed until the last one finishes. If a step throws,
            // OnLoadWorkerCompleted resets it.
            suppressPreview = true;
            base.Invoke(new MethodInvoker(BindGridSources));
            base.Invoke(new MethodInvoker(BuildModeTree));
            PathHandler loadShapeFiles = new PathHandler(CollectLibraryShapes);
            // The single null entry in the array supplies the one argument PathHandler takes.
            base.Invoke(loadShapeFiles, new object[1]);
            PathHandler loadShapeTree = new PathHandler(LoadShapeTree);
            base.Invoke(loadShapeTree, new object[1]);
            base.Invoke(new MethodInvoker(UpdateButtonStates));
            base.Invoke(new MethodInvoker(SetCaptionText));
            suppressPreview = false;
        }

        /// <summary>
        /// The stock shapes and stencils reach their grids through binding sources, not directly.
        /// </summary>
        private void BindGridSources()
        {
            StockShapeSource.DataSource = stockShapes;
            shapesGrid.DataSource = StockShapeSource;
            stencilBindingSource.DataSource = mechanicalStencils;
            layoutGrid.DataSource = stencilBindingSource;
        }

        private void SetCaptionText()
        {
            captionItem.Text = AldaVio.Translation.xlate.TR("Match Symbols for:");
        }

        /// <summary>
        /// activeDrawingButton follows whether a drawing is open, and deleteButton follows whether
        /// a project location is set. addButton2 is always enabled.
        /// </summary>
        internal void UpdateButtonStates()
        {
            if (workspace.ActiveDrawing == null)
                activeDrawingButton.Enabled = false;
            else
                activeDrawingButton.Enabled = true;

            if (workspace.CurrentProjectLocation == null)
                deleteButton.Enabled = false;
            else
                deleteButton.Enabled = true;

            addButton2.Enabled = true;

            // Resets the creation mode to its first entry, which overrides any choice made while
            // shapes were loading.
            CreationModeGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the flag even when LoadInBackground threw before reaching its own reset.
        /// </summary>
        private void OnLoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            suppressPreview = false;


        }

        private void OnEmptyCancel(object sender, CancelEventArgs e)
        {



        }

        /// <summary>
        /// Signal types are reloaded each time the manufacturer popup opens, so the list reflects
        /// the workspace at that moment.
        /// </summary>
        private void OnManufacturerPopupQuery(object sender, CancelEventArgs e)
        {
            this.buttonMap.LoadSignalTypes(this, workspace);
        }


        private void OnEmptyPositionChanged(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// hasChanges is only ever set to true here. Save and delete are enabled together from that
        /// one flag.
        /// </summary>
        private void OnCollectionChanged(object sender, ListChangedEventArgs e)
        {
            this.hasChanges = true;

            this.saveBarItem.Enabled = this.hasChanges;
            this.deleteBarItem.Enabled = this.hasChanges;
        }

        private void DrawPrimaryColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            GridHelpers.GridViewHelpers.DrawVerticalColumnHeader(e);
            e.Handled = true;
        }

        private void DrawSecondaryColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            GridHelpers.GridViewHelpers.DrawVerticalColumnHeader(e);
            e.Handled = true;
        }

        /// <summary>
        /// LoadEquipment runs on every position change, before the null checks. The caption reads
        /// manufacturer, equipment and connection name; for example, M1, X100 and Global give "M1 -
        /// X100 (Global)".
        /// </summary>
        private void OnCurrentEquipmentChanged(object sender, EventArgs e)
        {
            LoadEquipment();

            Equipment current = equipmentBindingSource.Current as Equipment;
            if (current == null || current.EquipmentName == null || current.UpToManufacturersByFKManufacturer == null)
                return;

            this.Text = string.Format(AldaVio.Translation.xlate.TR("{0} - {1} ({2})"), current.UpToManufacturersByFKManufacturer.ManufacturerName, current.EquipmentName, current.es.Connection.Name);

            // Briefly focusing the data tab lets the inputs and outputs grids initialize before
            // focus returns. The preview itself is deferred to previewTimer.
            if (autoPreviewCheck.Checked)
            {
                dataTab.Focus();
                inputsGrid.ForceInitialize();
                outputsGrid.ForceInitialize();
                equipmentTab.Focus();
                previewTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Hides rather than closes, so the instance and its loaded collections stay alive.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            if (EditMode == EquipmentLibraryEditModes.Standard)
            {
                // Standard setup rebinds the equipment source, shows page info for the whole
                // loaded count with paging disabled, and loads the current record.
                this.equipmentBindingSource.ResetBindings(true);
                BindEquipmentGrids();

                this.UpdatePageInfo(0, 0, equipmentCollection.Count);

                pageSizeSpinEdit.Enabled = false;
                
                Application.DoEvents();

                LoadEquipment();

                Application.DoEvents();

                DisplayPropertyInfo o_DPI = new DisplayPropertyInfo(PresetModes.UserValues);
                // Clearing SelectedObject and removing the handler before adding it leaves exactly
                // one PropertyChanged handler on the new object. Rows are looked up by their names
                // in DisplayPropertyInfo.
                this.propertyGrid.SelectedObject = null;
                o_DPI.PropertyChanged -= new PropertyChangedEventHandler(OnDisplayPropertyChanged);
                this.propertyGrid.SelectedObject = o_DPI;
                o_DPI.PropertyChanged += new PropertyChangedEventHandler(OnDisplayPropertyChanged);

                this.propertyGrid.Rows["cpCommunityOptions"].ChildRows["cbCommunityPageSize"].Properties.RowEdit = blockButtonEdit;
            }

            // From here the page size and the manufacturer page-size editor are set up in every
            // edit mode, not only Standard.
            this.pageSizeSpinEdit.EditValue = workspace.Settings.UserSettings.LibraryCommunityPageSize;
            blockButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnDescriptorLocationsButtonPressed);

            this.propertyGrid.Rows["cpManufacturerOptions"].ChildRows["cbManufacturerPageSize"].Properties.RowEdit = communityButtonEdit;
            communityButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnBodyColorButtonPressed);

            InitMappingFilters();

            Application.DoEvents();

            this.stencilBindingSource.CurrentItemChanged += new EventHandler(OnStencilSelectionChanged);

            if (editMode == EquipmentLibraryEditModes.Standard)
                this.refreshTimer.Enabled = true;

            // EnsureDocument makes sure a document exists before defaults from the app data folder
            // are applied. The UCS axis and tooltips are then turned off; the preview control gets
            // the same treatment.
            this.drawingControl.EnsureDocument();
            ValidateDwg.EnsureAldaVioDefaults(drawingControl.ActiveDocument, CommonPaths.Paths.GetAppDataDir());

            this.drawingControl.ActiveDocument.ShowUCSAxis = false;
            this.drawingControl.ActiveDocument.EnableToolTips = false;

            this.previewControl.EnsureDocument();
            ValidateDwg.EnsureAldaVioDefaults(previewControl.ActiveDocument, CommonPaths.Paths.GetAppDataDir());

            this.previewControl.ActiveDocument.ShowUCSAxis = false;
            this.previewControl.ActiveDocument.EnableToolTips = false;

            Application.DoEvents();

            // The IsBusy check matters because RunWorkerAsync throws InvalidOperationException on
            // a worker that is already running.
            if (editMode == EquipmentLibraryEditModes.Standard && loadShapesWorker.IsBusy == false)
                loadShapesWorker.RunWorkerAsync();

            if (EditMode == EquipmentLibraryEditModes.Standard)
            {
                UpdateControlStates(null, null);
                DisplayPropertyInfo DPI = (DisplayPropertyInfo)propertyGrid.SelectedObject;
                // By this point propertyGrid must hold a DisplayPropertyInfo. In Standard mode it was set
                // above.
                if (DPI == null)
                    throw new NullReferenceException("BAH!!!");
                // The timer is enabled regardless of mode. The worker starts right away unless the
                // setting is NoThanks or a previous run is still busy.
                autoContributeTimer.Enabled = true;
                AutoContributeModes acm = workspace.Settings.ApplicationSettings.AutoContributeMode;
                if (acm != AutoContributeModes.NoThanks && autoContributeWorker.IsBusy == false)
                    this.autoContributeWorker.RunWorkerAsync();
            }
            else
            {
                // Outside Standard mode, nothing in this method sets propertyGrid, so it must already
                // hold a DisplayPropertyInfo by the time the form is shown.
                DisplayPropertyInfo DPI = (DisplayPropertyInfo)propertyGrid.SelectedObject;
                if (DPI == null)
                    throw new NullReferenceException("BAH 2!!!");
                if (this.loadShapesWorker.IsBusy == false)
                {
                    this.loadShapesWorker.RunWorkerAsync();
                }
                // Outside Standard mode the preview of activeSystems is drawn into
                // drawingControl's document, not previewControl's.
                UpdatePreview(this.drawingControl.ActiveDocument, this.activeSystems);
            }
            Application.DoEvents();

            Application.DoEvents();

            // The focused-row and selection handlers are attached only now, so binding work done
            // earlier in this method reaches neither of them.
            ApplyBackgroundColor();
            this.equipmentGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(OnFocusedRowChanged);
            this.equipmentGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(OnSelectionChanged);
            AldaVio.Translation.xlate.xLateForm(this);
            // Set last, after translation, marking the preview as usable once all setup above has
            // finished.
            IsPreviewReady = true;
            Application.DoEvents();
        }

        #endregion
    }
}
