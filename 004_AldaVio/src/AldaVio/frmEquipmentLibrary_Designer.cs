/*
 * Declares the fields of frmEquipmentLibrary, a partial DevExpress XtraForm that also implements
 * IGlobalDrawingSettingsChanged, so the members that assign, read and wire these fields live in
 * the class's other parts. The first fields hold working data: data-access collections, a
 * VectorDraw insert, background workers, binding lists, flags and paging numbers. Everything after
 * components is a user-interface part: layout controls and items, tabs, grids and their views and
 * columns, a vertical grid with its editor rows, bar menus, repository editors, binding sources,
 * timers and two VectorDraw controls. No field here has an initializer, so each starts at its
 * type's default: null for references, false for bools and 0 for ints. A control field therefore
 * stays null until something assigns it, and code that reaches it earlier gets a
 * NullReferenceException.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// The field's type is nested inside this form, so the field is declared with the form's
        /// own name as qualifier.
        /// </summary>
        private frmEquipmentLibrary.EquipmentLibraryEditModes editMode;
        /// <summary>
        /// The equipment object and the two collections below it are separate references from the
        /// same data-access namespace, and all three start null until assigned.
        /// </summary>
        private AldaVio.GlobalDataAccess.Equipment equipment;
        private AldaVio.GlobalDataAccess.InputsCollection equipmentInputs;
        private AldaVio.GlobalDataAccess.OutputsCollection equipmentOutputs;
        /// <summary>
        /// projectSystems and activeSystems share a type but are two independent references, so
        /// assigning one leaves the other unchanged, and either can be null while the other is set.
        /// </summary>
        private AldaVio.ProjectFile.DAL.Systems projectSystems;
        /// <summary>
        /// A VectorDraw vdInsert is a figure that places a block reference in a drawing, with its
        /// own insertion point, scale and rotation; this field starts null.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdInsert drawingInsert;
        private AldaVio.ProjectFile.DAL.Systems activeSystems;
        private AldaVio.GlobalDataAccess.ManufacturersCollection manufacturersCollection;
        /// <summary>
        /// Three fields share the EquipmentCollection type: equipmentCollection, equipmentCatalog
        /// and allEquipment. They may point at one shared collection or at three different ones,
        /// since nothing here ties them together.
        /// </summary>
        private AldaVio.GlobalDataAccess.EquipmentCollection equipmentCollection;
        /// <summary>
        /// These reuse the types of equipmentInputs and equipmentOutputs but are separate fields,
        /// so they can hold other collections or the same ones.
        /// </summary>
        private AldaVio.GlobalDataAccess.InputsCollection inputsList;
        private AldaVio.GlobalDataAccess.OutputsCollection outputsList;
        private AldaVio.GlobalDataAccess.EquipmentCollection equipmentCatalog;
        private AldaVio.GlobalDataAccess.EquipmentCollection allEquipment;
        /// <summary>
        /// This bool and the others below (hasChanges, isSearchPending, isEditingEnabled,
        /// optionFlag, _disconnectedMode, suppressPreview, isSelectingByButton) all start false.
        /// </summary>
        private bool isDrawing;
        private Workspace workspace;
        private bool hasChanges;
        /// <summary>
        /// A GridHitInfo is what a DevExpress grid view returns from CalcHitInfo for a point: it
        /// records whether that point fell on a row, a column header, a cell or empty space.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo lastGridHit;
        /// <summary>
        /// With a BackgroundWorker, the DoWork handler runs on a thread-pool thread.
        /// ProgressChanged and RunWorkerCompleted run on the thread that called RunWorkerAsync when
        /// that thread has a synchronization context, such as the UI thread. Calling RunWorkerAsync
        /// again while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker loadWorker;
        private bool isSearchPending;
        private System.ComponentModel.BackgroundWorker loadShapesWorker;
        /// <summary>
        /// A BindingList raises ListChanged when items are added, removed or replaced, so a grid or
        /// binding source bound to it refreshes without being reset. This field and the other
        /// BindingLists below start null.
        /// </summary>
        private System.ComponentModel.BindingList<StockShapesInfo> stockShapes;
        private AldaVio.Equipment_Library.EquipmentLibraryHelpers helpers;
        private System.ComponentModel.BindingList<ShapeFileInfo> plainShapeFiles;
        private System.ComponentModel.BindingList<ShapeFileInfo> filteredShapes;
        private System.ComponentModel.BindingList<ShapeFileInfo> allShapes;
        private System.ComponentModel.BindingList<MechanicalStencilInfo> mechanicalStencils;
        private bool isEditingEnabled;
        /// <summary>
        /// Being internal rather than private, this flag can be read or set by any type in the same
        /// assembly, not only by this form.
        /// </summary>
        internal bool IsPreviewReady;
        private System.ComponentModel.BackgroundWorker autoContributeWorker;
        private bool optionFlag;
        /// <summary>
        /// Starts null, not as an empty string, so code that reads it before assignment sees null.
        /// </summary>
        private string defaultBlockName;
        private bool _disconnectedMode;
        private bool suppressPreview;
        /// <summary>
        /// pageIndex and pageSize both start at 0 until something sets them.
        /// </summary>
        private int pageIndex;
        private int pageSize;
        private bool isSelectingByButton;
        /// <summary>
        /// A TreeListNode belongs to one TreeList, and this field only holds a reference to it.
        /// Removing the node from its tree does not clear the field.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode rootNode;
        /// <summary>
        /// An IContainer keeps track of the components added to it; disposing the container
        /// disposes each component it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// In a DevExpress LayoutControl, hosted controls are placed through LayoutControlItems
        /// arranged in LayoutControlGroups. Each LayoutControl has its own root group, and a group
        /// such as rootGroup can serve as one.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl mainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time. The pages declared here (equipment,
        /// inputs, data, other) are its possible pages, though which control each page belongs to
        /// is set when the page is added.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl mainTabs;
        private DevExpress.XtraTab.XtraTabPage equipmentTab;
        private DevExpress.XtraLayout.LayoutControl equipmentLayout;
        private DevExpress.XtraLayout.LayoutControlGroup equipmentGroup;
        private DevExpress.XtraTab.XtraTabPage inputsTab;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton activeDrawingButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        /// <summary>
        /// Each LayoutControlItem hosts a single control, chosen through its Control property
        /// rather than by its name. For example, saveButtonItem can hold a button whose field has a
        /// different name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem addButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem deleteButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem saveButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem importButtonItem;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem nameItem;
        private DevExpress.XtraTab.XtraTabPage dataTab;
        private DevExpress.XtraTab.XtraTabPage otherTab;
        private DevExpress.XtraLayout.LayoutControlItem typeItem;
        /// <summary>
        /// A DevExpress RadioGroup exposes its choice through EditValue and SelectedIndex;
        /// SelectedIndex is -1 while no item is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup CreationModeGroup;
        private DevExpress.XtraLayout.LayoutControlItem typeRadioItem;
        private DevExpress.XtraLayout.LayoutControl outputsLayout;
        private DevExpress.XtraLayout.LayoutControl manufacturerLayout;
        private DevExpress.XtraLayout.LayoutControlGroup manufacturerGroup;
        /// <summary>
        /// A GridControl shows its data through its MainView. Other views, such as
        /// communityGridView below, only show data when they become the main view or a detail level
        /// of a grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl inputsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView inputsGridView;
        private DevExpress.XtraGrid.GridControl outputsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView communityGridView;
        private DevExpress.XtraLayout.LayoutControlGroup inputsGroup;
        private DevExpress.XtraLayout.LayoutControlItem inputsGridItem;
        private DevExpress.XtraLayout.LayoutControlItem outputsGridItem;
        private DevExpress.XtraLayout.LayoutControlItem manufacturersGridItem;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        /// <summary>
        /// The BarManager owns the bars and bar items below and docks each bar into one of the four
        /// BarDockControls at the form's edges. Menu bars and status bars are ordinary Bar objects
        /// marked for that role.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        /// <summary>
        /// A BarSubItem opens a dropdown of the item links added to it, and each BarButtonItem
        /// raises ItemClick when chosen, whether from a menu or a toolbar.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem fileMenu;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarButtonItem newItemButton;
        private DevExpress.XtraBars.BarButtonItem openItemButton;
        private DevExpress.XtraBars.BarButtonItem closeItemButton;
        private DevExpress.XtraBars.BarButtonItem printItemButton;
        private DevExpress.XtraBars.BarButtonItem exitItemButton;
        private DevExpress.XtraBars.BarSubItem toolsMenu;
        private DevExpress.XtraBars.BarButtonItem settingsItemButton;
        private DevExpress.XtraBars.BarButtonItem helpItemButton;
        private DevExpress.XtraLayout.LayoutControlItem refreshItem;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraEditors.SimpleButton acceptButton;
        private DevExpress.XtraLayout.LayoutControlItem browseItem;
        /// <summary>
        /// An EmptySpaceItem takes up room in a layout without hosting a control, which keeps
        /// neighbouring items at their intended size or position.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.XtraLayout.LayoutControlItem clearItem;
        /// <summary>
        /// A PopupContainerEdit opens the PopupContainerControl assigned to its
        /// Properties.PopupControl as its dropdown. That control can hold any other controls, so
        /// one popup can carry a grid or a preview.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit shapePopupEdit;
        private DevExpress.XtraEditors.SimpleButton popupOkButton;
        /// <summary>
        /// A SplitterItem lets the user drag the boundary between the layout items on either side
        /// of it at run time.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem leftSplitter;
        private DevExpress.XtraLayout.LayoutControlItem popupEditItem;
        private DevExpress.XtraLayout.LayoutControlItem popupOkItem;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraLayout.LayoutControlItem resetItem;
        private DevExpress.XtraLayout.EmptySpaceItem resetSpacerItem;
        /// <summary>
        /// equipmentGrid is one GridControl, but several GridView fields follow, so each view is
        /// only shown once a grid uses it as its main or a level view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl equipmentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView equipmentGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView shapeGridView;
        private DevExpress.XtraLayout.LayoutControlItem stockGridItem;
        private DevExpress.XtraGrid.Views.Grid.GridView mechanicalGridView;
        /// <summary>
        /// A GridColumn shows the property named in its FieldName. A FieldName that matches no
        /// property of the bound items leaves the column's cells empty instead of failing.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView symbolGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView dxfGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView stencilGridView;
        private DevExpress.XtraLayout.LayoutControl propertiesLayout;
        /// <summary>
        /// A VGridControl lists fields as rows and records as columns, which is the reverse of a
        /// GridView. Each EditorRow further down binds to a field through its Properties.FieldName.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl equipmentDetailGrid;
        /// <summary>
        /// A repository item is a reusable editor template: one instance can be assigned to many
        /// grid columns or vertical-grid rows, and changing its settings affects every cell that
        /// uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox listComboRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox manufacturerComboRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox valueComboRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox voltageComboRepo;
        /// <summary>
        /// A RepositoryItemLookUpEdit stores the ValueMember of the chosen row from its DataSource
        /// and shows that row's DisplayMember. For example, if the source holds (Id 5, Name "A"),
        /// choosing "A" stores 5.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit manufacturerLookUpRepo;
        private DevExpress.XtraLayout.LayoutControlGroup propertiesGroup;
        private DevExpress.XtraLayout.LayoutControlItem propertiesItem;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton applyButton;
        private DevExpress.XtraLayout.LayoutControlItem okItem;
        private DevExpress.XtraLayout.LayoutControlItem applyItem;
        /// <summary>
        /// The WinForms ImageList here and the DevExpress ImageCollection further down both hand
        /// images to controls by index or key.
        /// </summary>
        private System.Windows.Forms.ImageList iconList;
        private DevExpress.XtraLayout.LayoutControl settingsLayout;
        private DevExpress.XtraLayout.LayoutControlGroup settingsGroup;
        private DevExpress.XtraTab.XtraTabControl SettingsTabs;
        private DevExpress.XtraTab.XtraTabPage FunctionalPage;
        private DevExpress.XtraTab.XtraTabPage ConceptPage;
        /// <summary>
        /// A PropertyGridControl builds its rows from the public properties of its SelectedObject,
        /// and edits made in it write straight back to that object.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraLayout.LayoutControlItem settingsGridItem;
        private DevExpress.XtraLayout.LayoutControlItem settingsTabItem;
        private DevExpress.XtraLayout.SplitterItem settingsSplitter;
        private DevExpress.XtraTab.XtraTabPage DetailPage;
        /// <summary>
        /// drawingControl and previewControl are two separate VectorDraw controls, each with its
        /// own document, so a figure added to one does not show in the other.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl drawingControl;
        private DevExpress.XtraBars.BarButtonItem saveBarItem;
        private DevExpress.XtraBars.BarButtonItem restoreLayoutItem;
        /// <summary>
        /// These SimpleButtons raise Click when pressed, and each reaches the screen through one of
        /// the LayoutControlItems declared near it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton signalTypeButton7;
        private DevExpress.XtraEditors.SimpleButton signalTypeButton6;
        private DevExpress.XtraEditors.SimpleButton panButton;
        private DevExpress.XtraEditors.SimpleButton fitButton;
        private DevExpress.XtraEditors.SimpleButton selectButton;
        private DevExpress.XtraEditors.SimpleButton drawButton;
        private DevExpress.XtraEditors.SimpleButton signalTypeButton1;
        private DevExpress.XtraLayout.LayoutControlItem zoomInItem;
        private DevExpress.XtraLayout.LayoutControlItem zoomOutItem;
        private DevExpress.XtraLayout.LayoutControlItem panItem;
        private DevExpress.XtraLayout.LayoutControlItem fitItem;
        private DevExpress.XtraLayout.LayoutControlItem selectItem;
        private DevExpress.XtraLayout.LayoutControlItem drawItem;
        private DevExpress.XtraLayout.LayoutControlItem undoItem;
        private DevExpress.XtraEditors.SimpleButton redoButton;
        private DevExpress.XtraLayout.LayoutControlItem redoItem;
        private DevExpress.XtraEditors.SimpleButton signalTypeButton10;
        private DevExpress.XtraEditors.SimpleButton gridButton;
        private DevExpress.XtraLayout.LayoutControlGroup toolsGroup;
        private DevExpress.XtraLayout.LayoutControlItem snapItem;
        private DevExpress.XtraLayout.LayoutControlItem gridItem;
        private DevExpress.Utils.ImageCollection toolImages;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.SimpleButton helpButton;
        private DevExpress.XtraLayout.LayoutControlItem closeItem;
        private DevExpress.XtraLayout.LayoutControlItem helpItem;
        private DevExpress.XtraBars.BarButtonItem undoBarItem;
        private DevExpress.XtraBars.BarButtonItem redoBarItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit inputLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit outputLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit typeLookUpRepo;
        private DevExpress.XtraBars.BarButtonItem editItem;
        /// <summary>
        /// A CheckEdit holds its state in Checked. When AllowGrayed is set, CheckState can also be
        /// Indeterminate, and in that state Checked reads false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit communityCheck;
        private DevExpress.XtraEditors.CheckEdit isDefaultCheck;
        private DevExpress.XtraLayout.LayoutControlItem activeItem;
        private DevExpress.XtraLayout.LayoutControlItem defaultItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarItem;
        private DevExpress.XtraEditors.CheckEdit showGridCheck;
        private DevExpress.XtraEditors.CheckEdit autoPreviewCheck;
        private DevExpress.XtraLayout.LayoutControlGroup checksGroup;
        private DevExpress.XtraLayout.LayoutControlItem showGridItem;
        private DevExpress.XtraLayout.LayoutControlItem showLabelsItem;
        /// <summary>
        /// Each EditorRow is one row of equipmentDetailGrid. Its caption and FieldName are
        /// settings, and a row whose FieldName matches no property of the record shows an empty
        /// value.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow nameRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow codeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow descriptionRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow manufacturerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow modelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow phaseRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow voltageRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow currentRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow powerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow weightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow widthRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow heightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow depthRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow materialRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow priceRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow supplierRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow leadTimeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow stockRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow minStockRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow maxStockRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow locationRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow notesRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow dateRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow userRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow statusRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow revisionRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow imagePathRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow symbolRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow dxfRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow stencilRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lengthRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow angleRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow sortRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow orderRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow groupRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow tagRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow cableRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow connectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow terminalRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow wireRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow pinRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow sectionRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lineRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow extraRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit browseButtonRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread only while Enabled is true, once per
        /// Interval in milliseconds. Its ticks cannot overlap, so a slow Tick handler delays later
        /// ticks rather than running beside them.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private DevExpress.XtraEditors.SimpleButton documentsButton;
        private DevExpress.XtraLayout.LayoutControlItem searchItem;
        private DevExpress.XtraLayout.EmptySpaceItem searchSpacerItem;
        private DevExpress.XtraEditors.PopupContainerEdit manufacturerPopup;
        private DevExpress.XtraLayout.LayoutControlItem searchPopupItem;
        private DevExpress.XtraEditors.PopupContainerControl searchPopupControl;
        /// <summary>
        /// The type of this field is declared outside this file, and the field starts null like the
        /// other controls.
        /// </summary>
        private ucButtonMap buttonMap;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls and keeps its own current
        /// position. Two binding sources over the same list can therefore point at different items.
        /// </summary>
        private System.Windows.Forms.BindingSource equipmentBindingSource2;
        private System.Windows.Forms.BindingSource equipmentBindingSource;
        private System.Windows.Forms.BindingSource outputsBindingSource2;
        private System.Windows.Forms.BindingSource inputsBindingSource;
        private System.Windows.Forms.BindingSource connectorsBindingSource;
        /// <summary>
        /// A BarStaticItem shows text or an image on a bar and is not meant to be clicked, which
        /// suits status text.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem statusTextItem;
        private System.Windows.Forms.Timer autoSaveTimer;
        private DevExpress.XtraEditors.SimpleButton addButton2;
        private DevExpress.XtraLayout.LayoutControlItem printItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit blockButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit communityButtonEdit;
        private DevExpress.XtraLayout.EmptySpaceItem leftSpacerItem;
        private DevExpress.XtraLayout.EmptySpaceItem rightSpacerItem;
        private DevExpress.XtraGrid.GridControl shapesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shapesGridView;
        private System.Windows.Forms.BindingSource StockShapeSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit thumbnailRepo;
        private DevExpress.XtraGrid.Views.Grid.GridView thumbnailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn imageColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partNumberColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn weightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn supplierColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lengthColumn;
        private DevExpress.XtraGrid.Columns.GridColumn widthColumn;
        private DevExpress.XtraGrid.Columns.GridColumn heightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn depthColumn;
        private DevExpress.XtraGrid.Columns.GridColumn materialColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn notesColumn;
        /// <summary>
        /// A LayoutView shows each record as a card instead of a row. The LayoutViewColumns are the
        /// bound fields, and each appears on the card through a LayoutViewField.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView cardLayoutView;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn titleColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn subtitleColumn;
        private DevExpress.XtraEditors.PopupContainerEdit browsePopupEdit;
        private DevExpress.XtraLayout.LayoutControlItem browsePopupItem;
        private DevExpress.XtraEditors.PopupContainerControl PreviewPopup;
        private VectorDraw.Professional.Control.VectorDrawBaseControl previewControl;
        private DevExpress.XtraEditors.PanelControl previewPanel;
        private DevExpress.XtraLayout.LayoutControl treeLayout;
        private DevExpress.XtraGrid.GridControl filteredShapeGrid;
        /// <summary>
        /// ModeTree and libraryTree are two separate TreeList controls; each holds its own nodes
        /// and its own TreeListColumns.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList ModeTree;
        private DevExpress.XtraLayout.LayoutControlGroup treeGroup;
        private DevExpress.XtraLayout.LayoutControlItem treeItem;
        private DevExpress.XtraLayout.LayoutControlItem treeGridItem;
        private DevExpress.XtraLayout.SplitterItem treeSplitter;
        private DevExpress.XtraLayout.LayoutControl cardLayout;
        private DevExpress.XtraLayout.LayoutControlGroup cardGroup;
        private DevExpress.XtraLayout.LayoutControlItem cardItem;
        private DevExpress.XtraGrid.Views.Layout.LayoutView filteredLayoutView;
        private DevExpress.XtraGrid.GridControl allShapeGrid;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView;
        private DevExpress.XtraTreeList.TreeList libraryTree;
        private DevExpress.XtraLayout.LayoutControlItem secondTreeItem;
        private DevExpress.XtraLayout.LayoutControlItem secondTreeGridItem;
        private DevExpress.XtraLayout.SplitterItem secondSplitter;
        /// <summary>
        /// A ButtonEdit is a text box with embedded buttons. Pressing one raises ButtonClick with
        /// the button that was pressed, so a single handler can tell the buttons apart.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit filterButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem filterItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeCodeColumn;
        private DevExpress.XtraTab.XtraTabPage MechanicalPage;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private System.Windows.Forms.BindingSource filteredBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit imageRepo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardImageColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardNameColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardCodeColumn;
        private System.Windows.Forms.BindingSource allBindingSource;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardPriceColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit cardPictureRepo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardStatusColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn cardNotesColumn;
        /// <summary>
        /// A DevExpress SpinEdit keeps a decimal Value. When MinValue and MaxValue are both 0 it
        /// applies no range; otherwise Value stays within them, so with 1 to 10 an entry of 15 ends
        /// up as 10.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit widthSpin;
        private DevExpress.XtraEditors.SpinEdit heightSpin;
        private DevExpress.XtraLayout.LayoutControlItem widthItem;
        private DevExpress.XtraLayout.LayoutControlItem heightItem;
        private System.Windows.Forms.BindingSource outputsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn stencilNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilSizeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilInfoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilWeightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn stencilNotesColumn;
        /// <summary>
        /// A PropertyDescriptionControl shows the description of the focused row of the property
        /// grid it is linked to, and stays blank when that property has no description.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescription;
        private DevExpress.XtraLayout.LayoutControlItem propertyDescriptionItem;
        /// <summary>
        /// A SimpleLabelItem shows only text in a layout and hosts no control.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem captionItem;
        private DevExpress.XtraGrid.GridControl layoutGrid;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewCards;
        private System.Windows.Forms.BindingSource stencilBindingSource;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutNameColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutCodeColumn;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutImageColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit layoutPictureRepo;
        private System.Windows.Forms.BindingSource symbolBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn symbolNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolSizeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolInfoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolWeightColumn;
        private DevExpress.XtraGrid.Columns.GridColumn symbolNotesColumn;
        private DevExpress.XtraEditors.SimpleButton loadFileButton;
        private DevExpress.XtraLayout.LayoutControlItem loadFileItem;
        private DevExpress.XtraEditors.SimpleButton saveFileButton;
        private DevExpress.XtraLayout.LayoutControlItem saveFileItem;
        private DevExpress.XtraLayout.SimpleLabelItem fileLabelItem;
        private DevExpress.XtraGrid.Columns.GridColumn dxfNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dxfCodeColumn;
        private DevExpress.XtraEditors.ButtonEdit pathButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem pathItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox layerComboRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox styleComboRepo;
        private DevExpress.XtraLayout.LayoutControlGroup filesGroup;
        private DevExpress.XtraBars.BarButtonItem aboutBarItem;
        private DevExpress.XtraEditors.SimpleButton aboutButton;
        private DevExpress.XtraLayout.LayoutControlItem aboutItem;
        private DevExpress.XtraLayout.LayoutControlGroup aboutGroup;
        private System.Windows.Forms.BindingSource layoutViewBindingSource;
        /// <summary>
        /// Each LayoutViewField places one LayoutViewColumn on a card. A field that no card
        /// includes leaves its column bound but not shown.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardNameField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardCodeField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardImageField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardPriceField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardStatusField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardNotesField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardSizeField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardTypeField;
        /// <summary>
        /// A LayoutViewCard is the template group for the cards of a LayoutView, and the fields
        /// placed in it make up every card of that view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard primaryCard;
        private System.Windows.Forms.Timer previewTimer;
        /// <summary>
        /// A LabelControl shows read-only text, which can be updated while the form runs.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraLayout.LayoutControlItem statusItem;
        private DevExpress.XtraEditors.RadioGroup viewModeRadioGroup;
        private DevExpress.XtraLayout.LayoutControlGroup viewModeGroup;
        private DevExpress.XtraLayout.LayoutControlItem viewModeItem;
        private DevExpress.XtraBars.BarSubItem toolsMenu2;
        private DevExpress.XtraBars.BarButtonItem viewMenuItem;
        private DevExpress.XtraEditors.SimpleButton closePreviewButton;
        private DevExpress.XtraLayout.LayoutControlItem closePreviewItem;
        private DevExpress.XtraLayout.EmptySpaceItem previewSpacerItem;
        private DevExpress.XtraLayout.SimpleLabelItem previewLabelItem;
        /// <summary>
        /// pageNavigatorEdit is a ButtonEdit, so any paging it does runs through its ButtonClick
        /// events. The SpinEdit that follows holds a decimal Value, which must be converted before
        /// it can be used as an int such as pageSize.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit pageNavigatorEdit;
        private DevExpress.XtraLayout.LayoutControlItem pageNavigatorItem;
        private DevExpress.XtraEditors.SpinEdit pageSizeSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem pageSizeItem;
        /// <summary>
        /// A ProgressBarControl fills according to Position between Properties.Minimum and Maximum,
        /// which default to 0 and 100. A count of finished items therefore needs scaling: 3 of 12
        /// done becomes Position 25.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.SimpleButton importButton;
        /// <summary>
        /// importGrid has its own BindingSource, GridView and columns, so its rows and focus are
        /// kept apart from the other grids on the form.
        /// </summary>
        private DevExpress.XtraGrid.GridControl importGrid;
        private System.Windows.Forms.BindingSource importBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView importGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn importCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn importSizeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn importTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn importStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn importPathColumn;
        private DevExpress.XtraLayout.LayoutControlItem importGridItem;
        private DevExpress.XtraLayout.SplitterItem importSplitter;
        private DevExpress.XtraLayout.LayoutControlItem importProgressItem;
        private DevExpress.XtraLayout.SimpleLabelItem importLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem importStatusItem;
        private DevExpress.XtraLayout.LayoutControlGroup importGroup;
        private DevExpress.XtraLayout.EmptySpaceItem importSpacerItem;
        private DevExpress.XtraLayout.EmptySpaceItem importEndSpacerItem;
        /// <summary>
        /// A RepositoryItemHyperLinkEdit shows a cell's text as a link and raises OpenLink when it
        /// is clicked; unless a handler sets Handled, the link is passed to the shell to open.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkEdit;
        /// <summary>
        /// This timer is separate from autoContributeWorker: the timer ticks on the UI thread,
        /// while the worker's DoWork runs on a thread-pool thread.
        /// </summary>
        private System.Windows.Forms.Timer autoContributeTimer;
        /// <summary>
        /// helpMenu is a BarSubItem, so helpAboutItem only appears in it once a link to that item
        /// is added.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem helpMenu;
        private DevExpress.XtraBars.BarButtonItem helpAboutItem;
        /// <summary>
        /// openLinkButton and copyLinkButton appear through openLinkItem and copyLinkItem,
        /// following the one-control-per-item rule of the layout.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton openLinkButton;
        private DevExpress.XtraEditors.SimpleButton copyLinkButton;
        private DevExpress.XtraLayout.LayoutControlItem openLinkItem;
        private DevExpress.XtraLayout.LayoutControlItem copyLinkItem;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardDescriptionField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardExtraField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField cardWeightField;
        /// <summary>
        /// secondaryCard and tertiaryCard are further card templates. A LayoutView draws one card
        /// template, so these only take effect in views that use them.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard secondaryCard;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField secondaryNameField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField secondaryCodeField;
        /// <summary>
        /// The many tertiary fields put columns on tertiaryCard. A field appears only if it is
        /// placed in that card, however many fields are declared.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard tertiaryCard;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryNameField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryCodeField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryPriceField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryStatusField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryNotesField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiarySizeField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryTypeField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryDescriptionField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryLocationField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryWeightField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryImageField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryColorField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryMaterialField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryUnitField;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField tertiaryRemarkField;
    }
}
