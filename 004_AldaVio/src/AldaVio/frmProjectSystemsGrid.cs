/*
 * Presents the project's systems in an editable DevExpress grid, with lookup editors, three detail
 * views, row validation and a VectorDraw preview of the focused system. The constructor wires
 * events and editors. The Load handler then loads the collection, configures the columns, builds
 * the detail views and validates every row, and a one-shot timer repeats that validation shortly
 * afterwards. Edited systems collect in lbChanges through collection_ListChanged. Save and the
 * update menu items pass them to Utilities, which updates the cables database and the drawings and
 * returns report text for a status dialog. Two tool buttons attach a file to the current system
 * and import system locations into the locations table.
 */
namespace AldaVio
{
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using EntitySpaces.DynamicQuery;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using GALVAVIK.Controls;
    using AldaVio.Delegates;
    using AldaVio.Enums;
    using AldaVio.Forms;
    using AldaVio.GlobalDataAccess;
    using AldaVio.HelperClasses;
    using AldaVio.ProjectFile.DAL;
    using Documents = AldaVio.ProjectFile.DAL.Documents;
    using DocumentsCollection = AldaVio.ProjectFile.DAL.DocumentsCollection;
    using AldaVio.Properties;
    using AldaVio.Translation;

    /// <summary>
    /// GridFormEx supplies the grid, the tabs, the changes list, the tool buttons and the preview
    /// document. This class fills the grid with Systems rows and overrides the search, save,
    /// preview and tool hooks. It implements INeedsRefresh through NeedsRefresh, which only marks
    /// the caption.
    /// </summary>
    public class frmProjectSystemsGrid : GridFormEx, INeedsRefresh
    {
        /// <summary>
        /// Read only once, in the Load handler: when it is false, the caption is replaced from the
        /// string table. It does not lock the grid itself; locking goes through base.ReadOnly,
        /// which LoadSystems sets.
        /// </summary>
        private bool isReadOnly;
        /// <summary>
        /// LoadSystems compares this name with the current project connection's name. A match gives
        /// an editable load from the current project. Any other name gives a read-only load from
        /// that connection and a caption built from the trimmed name.
        /// </summary>
        private string connectionName;
        private Workspace workspace;
        /// <summary>
        /// A long-lived helper whose status and progress events go to the command line and the
        /// progress bar. Save and updateSelectedMenuItem_Click create their own Utilities instances
        /// for their batch updates and detach those handlers when they finish.
        /// </summary>
        private Utilities utilities;
        private ucFrmProjectCablesSettings settingsControl;
        private SystemsCollection systems;
        /// <summary>
        /// Maps an equipment key to whether the lookup found no equipment. ValidateRow keys it by
        /// the equipment cell's display text and ValidateSystem by EquipmentName. It is cleared at
        /// the start of ValidateAllRows and on every tracked item change, so it only saves repeated
        /// lookups within one pass.
        /// </summary>
        private Dictionary<string, bool> equipmentMissingCache;
        /// <summary>
        /// Started in the constructor with a 200 ms interval. Its tick handler disables it before
        /// validating, so the timer triggers ValidateAllRows just once, after the Load handler's
        /// own pass.
        /// </summary>
        private Timer validationTimer;
        /// <summary>
        /// Set when ValidateAllRows first shows its report. Later passes during this form's
        /// lifetime still mark rows but skip the dialog.
        /// </summary>
        private bool errorsReported;
        /// <summary>
        /// The caption captured at the end of the Load handler, after LoadSystems and the
        /// isReadOnly check have set it. OnRefreshed restores it, which removes the marker that
        /// NeedsRefresh appends.
        /// </summary>
        private string originalText;
        private IContainer components;
        private PopupMenu popupMenu;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private BindingSource bindingSource3;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem renameSystemMenuItem;
        private ToolStripMenuItem updateSystemMenuItem;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem spareMenuItem;
        private ToolStripMenuItem associateDrawingsMenuItem;
        /// <summary>
        /// Holds every custom editor declared here. The constructor and LoadLookups both assign it
        /// as the grid's ExternalRepository, so grid columns and detail-view columns can reference
        /// these editors as their ColumnEdit.
        /// </summary>
        internal PersistentRepository repository3;
        internal RepositoryItemLookUpEdit manufacturerLookUp;
        internal RepositoryItemComboBox conflictResolutionEdit;
        internal RepositoryItemComboBox flagsComboBox;
        internal RepositoryItemTextEdit ipAddressEdit;
        internal RepositoryItemButtonEdit drawingButtonEdit;
        internal RepositoryItemLookUpEdit equipmentLookUp;
        private BindingSource manufacturersBindingSource;
        private BindingSource equipmentBindingSource;
        private ToolStripMenuItem updateSelectedMenuItem;
        private RepositoryItemComboBox manufacturerComboBox;
        private RepositoryItemComboBox equipmentComboBox;
        private RepositoryItemComboBox locationComboBox;
        private RepositoryItemColorEdit colorEdit1;
        private RepositoryItemColorEdit colorEdit2;
        private RepositoryItemTextEdit subnetMaskEdit;

        public bool IsReadOnly
        {
            get
            {
                return this.isReadOnly;
            }
            set
            {
                this.isReadOnly = value;
            }
        }

        private ucFrmProjectCablesSettings SettingsControl
        {
            get
            {
                return this.settingsControl;
            }
            set
            {
                this.settingsControl = value;
            }
        }

        /// <summary>
        /// Prepares the form before its Load event, which does the data loading and column setup.
        /// The timer, the settings control, the tool buttons and the editor masks are configured
        /// here. The closing switch returns from the constructor in each of its three cases, so a
        /// statement added after it would not run for those modes. Any other mode value falls
        /// through and leaves the IP address editor's mask as InitializeComponent left it.
        /// </summary>
        public frmProjectSystemsGrid(Workspace ws, string connectionName)
        {
            this.systems = new SystemsCollection();
            this.equipmentMissingCache = new Dictionary<string, bool>();
            this.validationTimer = new Timer();
            this.InitializeComponent();
            this.workspace = ws;
            base.Icon = ws.ProgramIcon;
            base.Application = ws;
            this.connectionName = connectionName;
            // newItem comes from the base toolbar. New systems are created through the name-format
            // and assignment dialogs in newItem_ItemClick, not by typing into the grid.
            this.newItem.ItemClick += new ItemClickEventHandler(this.newItem_ItemClick);
            // Hides the grid's new-item row, so the only way to add a system from this form is the
            // newItem handler.
            base.gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            // This menu is temporary: the Load handler replaces it with gridContextMenu once the
            // columns are configured.
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            // Keeps the rename and update menu captions in step with the focused system; see
            // gridView1_FocusedRowChanged.
            base.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // Both event subscriptions must be in place before any Utilities call here, or status
            // messages and progress from rename, update and validation would not reach the main
            // form.
            this.utilities = new Utilities(this.workspace);
            this.utilities.SBMessage += new WCGenericEventHandler(this.utilities_SBMessage);
            this.utilities.Progress += new ProgressHandler(this.utilities_Progress);
            this.gridControl.ExternalRepository = this.repository3;
            this.ShowExplanationText = true;
            this.ShowSearchBox = true;
            this.ExplanationText = StringLookup.StringTable.Get(513306);
            this.equipmentComboBox.EditValueChanged += new EventHandler(this.equipmentComboBox_EditValueChanged);
            // The interval is set and the timer started before the Tick handler is attached. That
            // is harmless, because the first tick can only be processed once the message loop
            // runs, after the constructor returns.
            this.validationTimer.Interval = 200;
            this.validationTimer.Start();
            this.validationTimer.Tick += new EventHandler(this.validationTimer_Tick);
            // InitControl must run before the control is placed in the settings group.
            // GeneratePreview later reads the control's cboTerminals.Tag as the terminal file for
            // the snapshot.
            this.SettingsControl = new ucFrmProjectCablesSettings();
            this.SettingsControl.InitControl(this.workspace);
            // TextVisible is false, so the caption passed to AddItem is not shown beside the
            // embedded control.
            LayoutControlItem item1 = this.groupSettings.AddItem(StringLookup.StringTable.Get(513486), this.SettingsControl);
            item1.TextLocation = DevExpress.Utils.Locations.Left;
            item1.TextVisible = false;
            this.TheDoc.GripSnap = false;
            // Only Tool1 and Tool2 remain visible. OnTool1Click attaches a document to the current
            // system and OnTool2Click imports system locations into the locations table.
            this.bsiTools.Visibility = BarItemVisibility.Always;
            this.bbiTool3.Visibility = BarItemVisibility.Never;
            this.bbiTool4.Visibility = BarItemVisibility.Never;
            this.bbiTool1.Caption = StringLookup.StringTable.Get(513506);
            this.bbiTool2.Caption = StringLookup.StringTable.Get(513546);
            // The subnet mask editor always uses a regular-expression mask taken from the string
            // table, whatever the mode. Only the IP address editor's mask depends on
            // SubNetMaskMode.
            this.subnetMaskEdit.Mask.MaskType = MaskType.RegEx;
            this.subnetMaskEdit.Mask.EditMask = StringLookup.StringTable.Get(513580);
            // None removes masking from the IP editor, and IPv4 and IPv6 each select a different
            // string-table regular expression.
            switch (this.workspace.Settings.ProjectSettings.SubNetMaskMode)
            {
                case SubnetMaskModes.None:
                    this.ipAddressEdit.Mask.MaskType = MaskType.None;
                    return;

                case SubnetMaskModes.IPv4:
                    this.ipAddressEdit.Mask.MaskType = MaskType.RegEx;
                    this.ipAddressEdit.Mask.EditMask = StringLookup.StringTable.Get(513798);
                    return;

                case SubnetMaskModes.IPv6:
                    this.ipAddressEdit.Mask.MaskType = MaskType.RegEx;
                    this.ipAddressEdit.Mask.EditMask = StringLookup.StringTable.Get(514016);
                    return;
            }
        }

        /// <summary>
        /// Replaces the grid's collection with systems matching the search text. When the current
        /// collection has unsaved edits, the user is asked first: Cancel aborts the search, Yes
        /// saves, and No goes ahead, so those edits are dropped with the old collection. The
        /// matching collection is ordered by Sysname and bound in place of the old one.
        /// </summary>
        public override void DoSearch(string p)
        {
            if (base.Collection.IsDirty)
            {
                DialogResult result = XtraMessageBox.Show(StringLookup.StringTable.Get(516174), StringLookup.StringTable.Get(516280), MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    base.Collection.Save();
                }
            }
            // p is inserted into a format string from the string table, and the same pattern is
            // then used in every LIKE below.
            string pattern = string.Format(StringLookup.StringTable.Get(516322), p);
            SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            // EntitySpaces joins separate Where calls with AND by default. Switching to Or lets a
            // row match when any one of the fifteen columns below matches the pattern.
            systemss1.Query.es.DefaultConjunction = esConjunction.Or;
            systemss1.Query.SelectAll();
            systemss1.Query.Where(new object[] { systemss1.Query.Sysname.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Alias.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Location.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Manufacturer.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.User1.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.User2.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.User3.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.User4.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.SubnetMask.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.IPAddress.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Flags.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.EquipmentName.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Elevation.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.CurrentProjectRevision.Like(pattern) });
            systemss1.Query.Where(new object[] { systemss1.Query.Available.Like(pattern) });
            systemss1.Query.Load();
            // The ordering is applied through the collection's Filter in memory after loading, not
            // in the SQL query.
            systemss1.Filter = systemss1.AsQueryable().OrderBy(s => s.Sysname);
            systemss1.SetOlds();
            // The base property is cleared before the new collection is assigned. DoShowAll
            // assigns collections in the same null-then-new order.
            base.Collection = null;
            base.Collection = systemss1;
        }

        /// <summary>
        /// Reloads every system from the current project and orders it by Sysname. Unlike DoSearch
        /// there is no dirty check, so unsaved edits in the current collection are discarded.
        /// Unlike LoadSystems and DoSearch, it does not call SetOlds on the new collection.
        /// </summary>
        public override void DoShowAll()
        {
            SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            systemss1.LoadAll();
            systemss1.Filter = systemss1.AsQueryable().OrderBy(s => s.Sysname);
            base.Collection = null;
            base.Collection = systemss1;
            base.DoShowAll();
        }

        /// <summary>
        /// Forwards the helper's progress maximum and current value to the workspace progress
        /// display.
        /// </summary>
        private void utilities_Progress(object sender, ProgressEventArgs e)
        {
            this.workspace.Commands.SetProgress(e.max, e.val);
        }

        /// <summary>
        /// Adds each helper status message to the main form's command-line history.
        /// </summary>
        private void utilities_SBMessage(object sender, WCGenericEventArgs e)
        {
            this.workspace.MainForm.CommandLine.AppendHistory(e.Value);
        }

        /// <summary>
        /// Formats the rename and update menu captions with the focused system's Sysname. When the
        /// binding source has no current item, both captions keep their previous text.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Systems systems1 = (Systems) this.bindingSource.Current;
            if (systems1 != null)
            {
                this.renameSystemMenuItem.Text = string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516348)), systems1.Sysname);
                this.updateSystemMenuItem.Text = string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516380)), systems1.Sysname);
            }
        }

        /// <summary>
        /// Creates a new system only when UserPermissions allows it. A selected name format that
        /// has at least one detail row is needed first. Otherwise the user is sent to the format
        /// editor and the check repeats until the format is valid or the user cancels.
        /// </summary>
        private void newItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!UserPermissions.CanAddNew(this.workspace, StringLookup.StringTable.Get(516448)))
            {
                XtraMessageBox.Show(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516466)));
            }
            else
            {
                SysNameFormatMasterCollection masters1 = new SysNameFormatMasterCollection();
                // Each pass reloads the selected format. If no format is selected, a Cancel from
                // the format dialog ends the method and any other result retries. If the format
                // has no details, any result but Cancel retries and Cancel reaches the break. A
                // valid format opens the assignment dialog once and then breaks.
                while (true)
                {
                    // The connection name is set on every pass so each retry queries the current
                    // project connection.
                    masters1.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
                    masters1.Query.Where(new object[] { masters1.Query.SelectedFormat == true });
                    if (!masters1.Query.Load())
                    {
                        XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516562)));
                        if (new frmFormatCableNumbers(this.workspace, FormatModes.SysNames).ShowDialog() != DialogResult.Cancel)
                        {
                            continue;
                        }
                        return;
                    }
                    // Only the first selected format is checked. A format row with zero detail
                    // rows counts the same as having no usable format.
                    if (masters1[0].SysNameFormatDetailCollectionByFKSysNameFormatDetail.Count < 1)
                    {
                        XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516642)));
                        if (new frmFormatCableNumbers(this.workspace, FormatModes.SysNames).ShowDialog() != DialogResult.Cancel)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        frmAssignSysNamesEx assign1 = new frmAssignSysNamesEx(this.workspace);
                        // InitNew is called with two null arguments before the dialog is shown.
                        // The dialog result is not examined.
                        assign1.InitNew(null, null);
                        assign1.ShowDialog();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the data and configures the grid in a fixed order. The collection must be bound by
        /// LoadSystems before any column is looked up by name. Lookups are filled before their
        /// editors are attached. Sorting, layout and detail views come next, and validation comes
        /// last so it sees the final rows. The handlers attached here, such as Refreshed,
        /// ShownEditor and the preview document's add-item event, apply from this point on.
        /// </summary>
        private void frmProjectSystemsGrid_Load(object sender, EventArgs e)
        {
            // The returned collection serves mainly to get column names through its Query members.
            // The grid itself is bound through base.Collection inside LoadSystems.
            SystemsCollection systemss1 = this.LoadSystems();
            this.LoadLookups();
            // These hidden columns hold keys, audit fields, the name mask, the user fields and
            // string-table-named columns. Hidden columns can still be read, as ValidateRow does
            // when it reads display text.
            base.gridView1.Columns[systemss1.Query.SysNameGUID].Visible = false;
            base.gridView1.Columns[systemss1.Query.RepGUID].Visible = false;
            base.gridView1.Columns[systemss1.Query.EquipID].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516746)].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516754)].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516768)].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516782)].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516798)].Visible = false;
            base.gridView1.Columns[StringLookup.StringTable.Get(516822)].Visible = false;
            base.gridView1.Columns[systemss1.Query.ModifiedOn].Visible = false;
            base.gridView1.Columns[systemss1.Query.CreatedOn].Visible = false;
            base.gridView1.Columns[systemss1.Query.SysNameMask].Visible = false;
            base.gridView1.Columns[systemss1.Query.User1].Visible = false;
            base.gridView1.Columns[systemss1.Query.User2].Visible = false;
            base.gridView1.Columns[systemss1.Query.User3].Visible = false;
            base.gridView1.Columns[systemss1.Query.User4].Visible = false;
            base.gridView1.Columns[systemss1.Query.DateAdded].Visible = false;
            base.gridView1.Columns[systemss1.Query.DateModified].Visible = false;
            base.ShowChangesList = true;
            base.gridView1.Columns[systemss1.Query.Flags].ColumnEdit = this.flagsComboBox;
            base.gridView1.Columns[systemss1.Query.Manufacturer].ColumnEdit = this.manufacturerComboBox;
            base.gridView1.Columns[systemss1.Query.Conflict].ColumnEdit = this.conflictResolutionEdit;
            base.gridView1.Columns[systemss1.Query.EquipmentName].ColumnEdit = this.equipmentComboBox;
            base.gridView1.Columns[systemss1.Query.SubnetMask].ColumnEdit = this.subnetMaskEdit;
            base.gridView1.Columns[systemss1.Query.IPAddress].ColumnEdit = this.ipAddressEdit;
            // The location editor is attached only when UseV7Locations is set. Without it,
            // Location stays a plain text column, and the Plus button that adds a location is not
            // available.
            if (this.workspace.Settings.ProjectSettings.UseV7Locations)
            {
                this.LoadLocations();
                base.gridView1.Columns[systemss1.Query.Location].ColumnEdit = this.locationComboBox;
            }
            base.gridView1.Columns[systemss1.Query.User1.ToString()].Caption = StringLookup.StringTable.Get(516852);
            base.gridView1.Columns[systemss1.Query.User2.ToString()].Caption = StringLookup.StringTable.Get(516880);
            base.gridView1.Columns[systemss1.Query.User3.ToString()].Caption = StringLookup.StringTable.Get(516908);
            base.gridView1.Columns[systemss1.Query.User4.ToString()].Caption = StringLookup.StringTable.Get(516936);
            base.gridView1.Columns[StringLookup.StringTable.Get(516964)].Visible = false;
            AldaVio.Translation.xlate.xLateForm(this);
            // The final menu holds rename, update, update selected and associate drawings; it
            // replaces the constructor's placeholder menu.
            this.gridControl.ContextMenuStrip = this.gridContextMenu;
            this.manufacturerLookUp.EditValueChanged += new EventHandler(this.manufacturerLookUp_EditValueChanged);
            // BeginSort and EndSort batch the sort change. The finally block makes sure the view
            // is unlocked even if a column lookup inside throws.
            base.gridView1.BeginSort();
            try
            {
                base.gridView1.GroupSummarySortInfo.Clear();
                base.gridView1.Columns[systemss1.Query.Sysname.ToString()].SortOrder = ColumnSortOrder.Ascending;
            }
            finally
            {
                base.gridView1.EndSort();
            }
            // The string-table caption replaces whatever LoadSystems set only when the form is not
            // read-only. A caption that LoadSystems set for a foreign connection survives only
            // when isReadOnly is true.
            if (!this.isReadOnly)
            {
                this.Text = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(516988));
            }
            this.originalText = this.Text;
            base.Refreshed += new WCGenericEventHandler(this.OnRefreshed);
            base.gridView1.ShownEditor += new EventHandler(this.gridView1_ShownEditor);
            base.gridView1.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(this.gridView1_MasterRowGetRelationDisplayCaption);
            base.gridView1.OptionsView.ColumnAutoWidth = false;
            // Cell selection lets updateSelectedMenuItem_Click gather the rows that contain
            // selected cells, not just the focused row.
            base.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.GetGridLayout();
            this.SetupDetailViews();
            // The first validation pass. validationTimer repeats it once about 200 ms after
            // construction, and errorsReported keeps its report from appearing twice.
            this.ValidateAllRows();
            // Selects the grid tab, since InitializeComponent left the settings tab selected; the
            // Shown handler does the same again.
            base.SetCurrentTabPage(this.groupGrid);
            // From here on every insert added to the preview document passes through
            // TheDoc_OnAfterAddItem, which attaches extended data and tooltips.
            this.TheDoc.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(this.TheDoc_OnAfterAddItem);
            this.TheDoc.ShowUCSAxis = false;
            this.TheDoc.GlobalRenderProperties.ShowCursor = false;
            base.gridView1.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Binds a freshly loaded collection of all systems and returns it. On the form's own
        /// project connection, the grid becomes read-only only if the project info record shows the
        /// project as checked out. On any other connection the systems are loaded through that
        /// named connection, the grid is always read-only, the caption names the connection and the
        /// changes list is hidden.
        /// </summary>
        private SystemsCollection LoadSystems()
        {
            SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            if (this.connectionName == this.workspace.CurrentProjectConnection.Name)
            {
                systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
                systemss1.LoadAll();
                systemss1.SetOlds();
                base.Collection = systemss1;
                ProjectInfoCollection infos1 = new ProjectInfoCollection(this.workspace.CurrentProjectConnection);
                infos1.LoadAll();
                // Assumes the project info table has at least one row and that its CheckedOut
                // value is set, because Value on an empty nullable throws
                // InvalidOperationException.
                if (infos1[0].CheckedOut.Value)
                {
                    base.ReadOnly = true;
                }
                return systemss1;
            }
            systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            // The collection is built with the current project connection and then pointed at the
            // named connection before LoadAll runs, so the rows come from that connection.
            systemss1.es.Connection.Name = this.connectionName;
            systemss1.LoadAll();
            systemss1.SetOlds();
            base.Collection = systemss1;
            base.ReadOnly = true;
            this.Text = string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(517058)), this.connectionName.Trim());
            base.ShowChangesList = false;
            return systemss1;
        }

        /// <summary>
        /// Adds highlighting to the master grid and builds the three detail levels. Four conditions
        /// paint a column's cell yellow when it equals null or an empty string, and one paints a
        /// whole row pink when a column equals true. Each detail GridView is registered in the
        /// LevelTree under a relation name from the string table, and its fields are then chosen,
        /// captioned and given editors.
        /// </summary>
        private void SetupDetailViews()
        {
            GridView[] viewArray = new GridView[3];
            string[] textArray = new string[] { StringLookup.StringTable.Get(517142), StringLookup.StringTable.Get(517232), StringLookup.StringTable.Get(517326) };
            // A null comparison value catches cells with no value and string.Empty catches empty
            // text, so a column can be highlighted for either kind of blank.
            StyleFormatCondition condition4 = new StyleFormatCondition(FormatConditionEnum.Equal, base.gridView1.Columns[StringLookup.StringTable.Get(517390)], null, null);
            condition4.Appearance.BackColor = Color.Yellow;
            condition4.Appearance.ForeColor = Color.Black;
            base.gridView1.FormatConditions.Add(condition4);
            condition4 = new StyleFormatCondition(FormatConditionEnum.Equal, base.gridView1.Columns[StringLookup.StringTable.Get(517418)], null, string.Empty);
            condition4.Appearance.BackColor = Color.Yellow;
            condition4.Appearance.ForeColor = Color.Black;
            base.gridView1.FormatConditions.Add(condition4);
            condition4 = new StyleFormatCondition(FormatConditionEnum.Equal, base.gridView1.Columns[StringLookup.StringTable.Get(517446)], null, null);
            condition4.Appearance.BackColor = Color.Yellow;
            condition4.Appearance.ForeColor = Color.Black;
            base.gridView1.FormatConditions.Add(condition4);
            condition4 = new StyleFormatCondition(FormatConditionEnum.Equal, base.gridView1.Columns[StringLookup.StringTable.Get(517476)], null, string.Empty);
            condition4.Appearance.BackColor = Color.Yellow;
            condition4.Appearance.ForeColor = Color.Black;
            base.gridView1.FormatConditions.Add(condition4);
            // ApplyToRow paints the whole row, not just the tested cell, whenever that column's
            // value equals true.
            condition4 = new StyleFormatCondition(FormatConditionEnum.Equal, base.gridView1.Columns[StringLookup.StringTable.Get(517506)], null, true);
            condition4.Appearance.BackColor = Color.Pink;
            condition4.Appearance.ForeColor = Color.Black;
            condition4.ApplyToRow = true;
            base.gridView1.FormatConditions.Add(condition4);
            // The base form's button editor gets the same zoom button look as drawingButtonEdit,
            // and its clicks go to the same drawingButtonEdit_ButtonClick handler.
            this.buttonEditRepository.Buttons[0].Kind = ButtonPredefines.Ellipsis;
            this.buttonEditRepository.Buttons[0].IsLeft = true;
            this.buttonEditRepository.Buttons[0].ImageLocation = ImageLocation.MiddleRight;
            this.buttonEditRepository.Buttons[0].Image = AldaVio.Properties.Resources.ZoomImage;
            this.buttonEditRepository.Buttons[0].Caption = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(517530));
            this.buttonEditRepository.ButtonClick += new ButtonPressedEventHandler(this.drawingButtonEdit_ButtonClick);
            // The loop runs once for each relation name in textArray, so i is 0, 1 and 2.
            for (int i = 0; i <= (textArray.Length - 1); i++)
            {
                viewArray[i] = new GridView(this.gridControl);
                viewArray[i].OptionsDetail.ShowDetailTabs = true;
                viewArray[i].OptionsDetail.EnableDetailToolTip = true;
                viewArray[i].OptionsView.ShowGroupPanel = false;
                viewArray[i].PopulateColumns();
                // DevExpress pairs a LevelTree node with a detail relation by this name. If it
                // does not match a relation exposed by the bound data, that detail view is not
                // used for the relation.
                this.gridControl.LevelTree.Nodes.Add(textArray[i], viewArray[i]);
                if (i == 0)
                {
                    // Each VisibleIndex sets the column order from 0 upward. A VisibleIndex of -1
                    // adds the field but keeps it hidden, so its value can still be read with
                    // GetFocusedRowCellValue.
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517548)).VisibleIndex = 0;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517574)).VisibleIndex = 1;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517602)).VisibleIndex = 2;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517618)).VisibleIndex = 3;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517634)).VisibleIndex = 4;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517660)).VisibleIndex = 5;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517678)).VisibleIndex = 6;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517696)).VisibleIndex = -1;
                    viewArray[i].Columns[StringLookup.StringTable.Get(517718)].Caption = StringLookup.StringTable.Get(517744);
                    GridColumn column = viewArray[i].Columns[StringLookup.StringTable.Get(517772)];
                    column.Caption = StringLookup.StringTable.Get(517800);
                    // The drawing column in this view uses drawingButtonEdit, whose click reads
                    // the focused detail row to find and zoom to a drawing entity.
                    column.ColumnEdit = this.drawingButtonEdit;
                    viewArray[i].ViewCaption = StringLookup.StringTable.Get(517830);
                    // ShowAlways keeps the editor buttons visible in every row, not only in the
                    // focused cell.
                    viewArray[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                    continue;
                }
                if (i == 1)
                {
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517864)).VisibleIndex = 0;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517890)).VisibleIndex = 1;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517918)).VisibleIndex = 2;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(517936)).VisibleIndex = -1;
                    viewArray[i].Columns[StringLookup.StringTable.Get(517958)].Caption = StringLookup.StringTable.Get(517984);
                    GridColumn column2 = viewArray[i].Columns[StringLookup.StringTable.Get(518012)];
                    column2.Caption = StringLookup.StringTable.Get(518040);
                    column2.ColumnEdit = this.drawingButtonEdit;
                    viewArray[i].ViewCaption = StringLookup.StringTable.Get(518070);
                    viewArray[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                    continue;
                }
                // The third level lists documents. Its first configured column uses the hyperlink
                // editor, and several columns are made read-only so the documents are opened
                // rather than edited here.
                if (i == 2)
                {
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518110)).VisibleIndex = 0;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518122)).VisibleIndex = 1;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518148)).VisibleIndex = 2;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518176)).VisibleIndex = 3;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518198)).VisibleIndex = 4;
                    viewArray[i].Columns.AddField(StringLookup.StringTable.Get(518220)).VisibleIndex = 5;
                    GridColumn column3 = viewArray[i].Columns[StringLookup.StringTable.Get(518244)];
                    column3.Caption = StringLookup.StringTable.Get(518256);
                    column3.ColumnEdit = this.repositoryItemHyperLinkEdit2;
                    column3.OptionsColumn.ReadOnly = true;
                    viewArray[i].Columns[StringLookup.StringTable.Get(518278)].OptionsColumn.ReadOnly = true;
                    viewArray[i].Columns[StringLookup.StringTable.Get(518300)].OptionsColumn.ReadOnly = true;
                    viewArray[i].Columns[StringLookup.StringTable.Get(518322)].OptionsColumn.ReadOnly = true;
                    viewArray[i].ViewCaption = StringLookup.StringTable.Get(518346);
                }
            }
        }

        private void gridView1_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
        }

        /// <summary>
        /// Narrows the equipment choices when a particular column's editor opens as a combo box.
        /// All manufacturers are loaded from the global equipment connection each time. When the
        /// focused row's manufacturer name matches one of them, the editor's items are replaced
        /// with that manufacturer's equipment names. A null manufacturer cell, or a name with no
        /// match, leaves the items as LoadLookups filled them.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            GridView view1 = sender as GridView;
            if ((view1.FocusedColumn.FieldName == StringLookup.StringTable.Get(518390)) && (view1.ActiveEditor is ComboBoxEdit))
            {
                ComboBoxEdit activeEditor = (ComboBoxEdit) view1.ActiveEditor;
                ManufacturersCollection c = new ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
                c.LoadAll();
                // The null check runs after the load, so every editor opening costs one full load
                // of the manufacturers.
                if (base.gridView1.GetFocusedRowCellValue(StringLookup.StringTable.Get(518420)) == null)
                {
                    return;
                }
                Manufacturers manufacturers1 = c.FindByManufacturerName(base.gridView1.GetFocusedRowCellValue(StringLookup.StringTable.Get(518448)).ToString());
                if (manufacturers1 != null)
                {
                    activeEditor.Properties.Items.Clear();
                    foreach (Equipment current in manufacturers1.EquipmentCollectionByFKManufacturer)
                    {
                        activeEditor.Properties.Items.Add(current.EquipmentName);
                    }
                }
            }
        }

        private void equipmentComboBox_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Whenever the manufacturer combo's value changes, clears a dependent cell of the focused
        /// row, named by the string table, so a value chosen for the old manufacturer does not
        /// remain.
        /// </summary>
        private void manufacturerComboBox_EditValueChanged(object sender, EventArgs e)
        {
            base.gridView1.SetFocusedRowCellValue(base.gridView1.Columns[StringLookup.StringTable.Get(518476)], null);
        }

        /// <summary>
        /// Does the same reset for the manufacturer lookup editor, whose handler is attached in the
        /// Load handler.
        /// </summary>
        private void manufacturerLookUp_EditValueChanged(object sender, EventArgs e)
        {
            base.gridView1.SetFocusedRowCellValue(base.gridView1.Columns[StringLookup.StringTable.Get(518506)], null);
        }

        /// <summary>
        /// Restores the caption saved at the end of the Load handler when the base form reports a
        /// refresh.
        /// </summary>
        private void OnRefreshed(object sender, WCGenericEventArgs e)
        {
            this.Text = this.originalText;
        }

        /// <summary>
        /// Marks the caption as stale by appending a suffix from the string table. The Contains
        /// check stops the suffix from being added again on repeated calls. OnRefreshed removes it
        /// by restoring originalText.
        /// </summary>
        public void NeedsRefresh()
        {
            if (!this.Text.Contains(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518536))))
            {
                this.Text = this.Text + AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518572));
            }
        }

        /// <summary>
        /// Fills the lookup editors from enums and the global equipment connection. The conflict
        /// editor gets one item per SysNameConflictResolutionModes name. The manufacturer data
        /// feeds both the binding source and the combo items, ordered by name. The equipment combo
        /// is filled in load order. Names that are null or empty are skipped in both combos, and
        /// both combos are cleared first so a second call does not duplicate items.
        /// </summary>
        private void LoadLookups()
        {
            this.gridControl.ExternalRepository = this.repository3;
            foreach (string str in Enum.GetNames(typeof(SysNameConflictResolutionModes)))
            {
                this.conflictResolutionEdit.Items.Add(str);
            }
            // The bound is inclusive, giving eleven flag items: a string-table prefix followed by
            // 0, 1 and so on up to 10.
            for (int i = 0; i <= 10; i++)
            {
                this.flagsComboBox.Items.Add(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518608) + i.ToString()));
            }
            ManufacturersCollection c = new ManufacturersCollection(this.workspace.GlobalEquipmentConnection);
            c.LoadAll();
            c.Filter = c.AsQueryable().OrderBy(m => m.ManufacturerName);
            this.manufacturersBindingSource.DataSource = c;
            this.manufacturerComboBox.Items.Clear();
            foreach (Manufacturers manufacturers in c)
            {
                if (!string.IsNullOrEmpty(manufacturers.ManufacturerName))
                {
                    this.manufacturerComboBox.Items.Add(manufacturers.ManufacturerName);
                }
            }
            EquipmentCollection s1 = new EquipmentCollection(this.workspace.GlobalEquipmentConnection);
            s1.LoadAll();
            this.equipmentComboBox.Items.Clear();
            foreach (Equipment equipment in s1)
            {
                if (!string.IsNullOrEmpty(equipment.EquipmentName))
                {
                    this.equipmentComboBox.Items.Add(equipment.EquipmentName);
                }
            }
        }

        /// <summary>
        /// Renames the current system after the user enters a new name; a null result from the
        /// input box means nothing happens. A name already used by another system stops the rename
        /// with a message. Otherwise the cables database and all drawings are updated while the
        /// entity still has its old Sysname, with the new name passed alongside. Only then is
        /// Sysname changed and the entity's collection saved. Any text returned by the updates is
        /// shown in a status report first.
        /// </summary>
        private void renameSystemMenuItem_Click(object sender, EventArgs e)
        {
            Systems systems1 = (Systems) this.bindingSource.Current;
            if (systems1 != null)
            {
                string str = new InputBoxes.InputBoxes().GetUserStringInput(systems1.Sysname, string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518654)), systems1.Sysname), string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518686)), systems1.Sysname), 50);
                if (str != null)
                {
                    SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
                    systemss1.Query.Where(new object[] { systemss1.Query.Sysname == str });
                    // An exact match on Sysname counts as a clash. Entering the current name
                    // unchanged therefore finds the system itself and is rejected.
                    if (systemss1.Query.Load())
                    {
                        XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518742)));
                    }
                    else
                    {
                        StringBuilder builder1 = new StringBuilder();
                        // UpdateSystemInAllDrawings takes a collection, so the single entity is
                        // attached to a throwaway collection made only to pass it.
                        SystemsCollection systemss2 = new SystemsCollection(this.workspace.Settings.ProjectSettings.LocationDelimeter);
                        systemss2.AttachEntity(systems1);
                        builder1.Append(this.utilities.UpdateSystemInCablesDB(systems1, true, str));
                        builder1.Append(this.utilities.UpdateSystemInAllDrawings(systemss2, str));
                        if (!string.IsNullOrEmpty(builder1.ToString()))
                        {
                            new frmStatusReport(this.workspace) { 
                                StatusText = builder1.ToString()
                            }.ShowDialog();
                        }
                        systems1.Sysname = str;
                        systems1.GetCollection().Save();
                        // Refreshing the currency manager makes the grid show the new Sysname
                        // without reloading the collection.
                        this.bindingSource.CurrencyManager.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the current system's stored values to the cables database and all drawings
        /// without renaming it; null is passed as the new name. Nothing is saved to the systems
        /// table here. A status report appears only when the updates return text.
        /// </summary>
        private void updateSystemMenuItem_Click(object sender, EventArgs e)
        {
            Systems systems1 = (Systems) this.bindingSource.Current;
            if (systems1 != null)
            {
                StringBuilder builder1 = new StringBuilder();
                SystemsCollection systemss1 = new SystemsCollection(this.workspace.Settings.ProjectSettings.LocationDelimeter);
                systemss1.AttachEntity(systems1);
                builder1.Append(this.utilities.UpdateSystemInCablesDB(systems1, true, null));
                builder1.Append(this.utilities.UpdateSystemInAllDrawings(systemss1, null));
                if (!string.IsNullOrEmpty(builder1.ToString()))
                {
                    new frmStatusReport(this.workspace) { 
                        StatusText = builder1.ToString()
                    }.ShowDialog();
                }
            }
        }

        private void spareMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads every system in the current project and asks Utilities to associate drawing
        /// references with the system names.
        /// </summary>
        private void associateDrawingsMenuItem_Click(object sender, EventArgs e)
        {
            new DrawingsCollection(this.workspace.CurrentProjectConnection).LoadAll();
            SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
            systemss1.LoadAll();
            this.utilities.AssociateDrawingReferencesToSysName(systemss1);
        }

        /// <summary>
        /// Zooms to the drawing entity referenced by the focused row of whichever view is focused,
        /// master or detail. A GUID cell is tried first. If it is null, a name cell is used
        /// instead, and that name must match exactly one drawing. For example, a name shared by two
        /// drawings gives Count 2 and the method returns without zooming. An entity name must also
        /// be present before ZoomShowWCEntity is called with the first loaded drawing.
        /// </summary>
        private void drawingButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Guid drawingGuid = Guid.Empty;
            DrawingsCollection c = null;
            GridView view1 = this.gridControl.FocusedView as GridView;
            if (view1 != null)
            {
                object cellValue = view1.GetFocusedRowCellValue(StringLookup.StringTable.Get(518830));
                if (cellValue == null)
                {
                    cellValue = view1.GetFocusedRowCellValue(StringLookup.StringTable.Get(518852));
                    if (cellValue == null)
                    {
                        return;
                    }
                    c = new DrawingsCollection(this.workspace.CurrentProjectConnection);
                    c.Query.Where(new object[] { c.Query.DrawingName == cellValue.ToString() });
                    if (!c.Query.Load())
                    {
                        return;
                    }
                    if (c.Count != 1)
                    {
                        return;
                    }
                    drawingGuid = c[0].DrawingGUID.Value;
                }
                else
                {
                    // A non-null GUID cell that does not hold a Guid leaves drawingGuid empty, so
                    // the next check returns without any query.
                    if (cellValue is Guid)
                    {
                        drawingGuid = (Guid) cellValue;
                    }
                    if (drawingGuid == Guid.Empty)
                    {
                        return;
                    }
                    c = new DrawingsCollection();
                    c.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
                    c.Query.Where(new object[] { c.Query.DrawingGUID == drawingGuid });
                    if (!c.Query.Load())
                    {
                        return;
                    }
                }
                // The cast requires this cell to hold a string or null; any other type throws
                // InvalidCastException.
                string entityName = (string) view1.GetFocusedRowCellValue(StringLookup.StringTable.Get(518878));
                if (!string.IsNullOrEmpty(entityName))
                {
                    this.utilities.ZoomShowWCEntity(entityName, c[0]);
                }
            }
        }

        /// <summary>
        /// Saves the grid and then offers to send every tracked change to the cables database and
        /// the drawings, all inside one esTransactionScope. The collection is saved first and the
        /// save and undo buttons follow its dirty state. When lbChanges has entries, the user sees
        /// them listed. No clears the list without updating anything. Yes updates each system in
        /// the cables database and then all the drawings in one pass. Elapsed minutes are appended
        /// to any report text before it is shown.
        /// </summary>
        public override void Save()
        {
            StringBuilder builder1 = new StringBuilder();
            StringBuilder builder2 = new StringBuilder();
            Utilities utilities1 = new Utilities(this.workspace);
            SystemsCollection systemss1 = null;
            Stopwatch stopwatch1 = new Stopwatch();
            // With esTransactionScope, disposing the scope without Complete rolls back the work
            // enlisted in it. Complete is reached only after the collection save and any updates
            // have returned.
            using (esTransactionScope scope1 = new esTransactionScope())
            {
                base.Collection.Save();
                this.saveItem.Enabled = base.Collection.IsDirty;
                this.undoItem.Enabled = base.Collection.IsDirty;
                if (base.Collection is SystemsCollection)
                {
                    systemss1 = base.Collection as SystemsCollection;
                    if (this.lbChanges.Items.Count != 0)
                    {
                        for (int i = 0; i <= (this.lbChanges.Items.Count - 1); i++)
                        {
                            Systems systems1 = (Systems) this.lbChanges.Items[i];
                            if (systems1 != null)
                            {
                                builder1.AppendLine(systems1.ToString());
                            }
                        }
                        // The message lists each tracked system's ToString on its own line,
                        // inserted into a string-table format.
                        DialogResult result1 = XtraMessageBox.Show(this, string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(518906)), builder1.ToString()), AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(519594)), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result1 == DialogResult.No)
                        {
                            this.lbChanges.Items.Clear();
                            systemss1.SetOlds();
                        }
                        else
                        {
                            utilities1.SBMessage += new WCGenericEventHandler(this.utilities_SBMessage);
                            utilities1.Progress += new ProgressHandler(this.utilities_Progress);
                            // Systems are gathered into one collection so
                            // UpdateSystemInAllDrawings runs once for the whole batch, not once
                            // per system.
                            SystemsCollection systemss2 = new SystemsCollection(this.workspace.Settings.ProjectSettings.LocationDelimeter);
                            // The stopwatch runs only on the Yes path. On the other paths builder2
                            // stays empty, so the elapsed-time line is never added.
                            stopwatch1.Start();
                            for (int j = 0; j <= (this.lbChanges.Items.Count - 1); j++)
                            {
                                Systems systems2 = (Systems) this.lbChanges.Items[j];
                                if (systems2 == null)
                                {
                                    return;
                                }
                                builder2.Append(utilities1.UpdateSystemInCablesDB(systems2, true, null));
                                systemss2.AttachEntity(systems2);
                            }
                            builder2.Append(utilities1.UpdateSystemInAllDrawings(systemss2, null));
                        }
                    }
                    scope1.Complete();
                    stopwatch1.Stop();
                    if (!string.IsNullOrEmpty(builder2.ToString()))
                    {
                        builder2.AppendLine();
                        // TotalMinutes is fractional; for example, 90 seconds formats from 1.5.
                        builder2.AppendLine(string.Format(StringLookup.StringTable.Get(519626), stopwatch1.Elapsed.TotalMinutes));
                    }
                }
                if (!string.IsNullOrEmpty(builder2.ToString()))
                {
                    frmStatusReport report1 = new frmStatusReport(this.workspace) {
                        StatusText = builder2.ToString()
                    };
                    report1.ShowDialog();
                }
                // The handlers are detached from the local helper so it no longer calls back into
                // this form after the save.
                utilities1.SBMessage -= new WCGenericEventHandler(this.utilities_SBMessage);
                utilities1.Progress -= new ProgressHandler(this.utilities_Progress);
            }
            // Runs after the scope is disposed, so both the No and Yes paths end with an empty
            // changes list and SetOlds called on the saved collection.
            this.lbChanges.Items.Clear();
            systemss1.SetOlds();
        }

        /// <summary>
        /// Updates the systems in the selected rows, whether or not they were edited. The
        /// collection is saved first, outside any transaction. lbChanges is then reused as a
        /// scratch list, so edits tracked there before this call are dropped and a later Save will
        /// not push them. Each distinct selected system is listed for confirmation, then updated in
        /// the cables database one by one and in all drawings in one pass. The list is cleared
        /// afterwards.
        /// </summary>
        private void updateSelectedMenuItem_Click(object sender, EventArgs e)
        {
            this.lbChanges.Items.Clear();
            base.Collection.Save();
            this.saveItem.Enabled = base.Collection.IsDirty;
            this.undoItem.Enabled = base.Collection.IsDirty;
            // In cell-selection mode GetSelectedRows returns the handles of rows with selected
            // cells. The Contains check adds each system once even when several of its cells are
            // selected.
            foreach (int num in base.gridView1.GetSelectedRows())
            {
                Systems systems1 = base.gridView1.GetRow(num) as Systems;
                if ((systems1 != null) && !this.lbChanges.Items.Contains(systems1))
                {
                    this.lbChanges.Items.Add(systems1);
                }
            }
            if (this.lbChanges.Items.Count != 0)
            {
                StringBuilder builder1 = new StringBuilder();
                for (int i = 0; i <= (this.lbChanges.Items.Count - 1); i++)
                {
                    Systems systems2 = (Systems) this.lbChanges.Items[i];
                    if (systems2 != null)
                    {
                        builder1.AppendLine(systems2.ToString());
                    }
                }
                DialogResult result1 = XtraMessageBox.Show(this, string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(519666)), builder1.ToString()), AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(520354)), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // No clears the scratch list and returns before any Utilities instance is created.
                if (result1 == DialogResult.No)
                {
                    this.lbChanges.Items.Clear();
                    return;
                }
                Utilities utilities1 = new Utilities(this.workspace);
                utilities1.SBMessage += new WCGenericEventHandler(this.utilities_SBMessage);
                utilities1.Progress += new ProgressHandler(this.utilities_Progress);
                SystemsCollection systemss1 = new SystemsCollection(this.workspace.Settings.ProjectSettings.LocationDelimeter);
                StringBuilder builder2 = new StringBuilder();
                for (int j = 0; j <= (this.lbChanges.Items.Count - 1); j++)
                {
                    Systems systems3 = (Systems) this.lbChanges.Items[j];
                    if (systems3 == null)
                    {
                        return;
                    }
                    builder2.Append(utilities1.UpdateSystemInCablesDB(systems3, true, null));
                    systemss1.AttachEntity(systems3);
                }
                builder2.Append(utilities1.UpdateSystemInAllDrawings(systemss1, null));
                if (!string.IsNullOrEmpty(builder2.ToString()))
                {
                    frmStatusReport report1 = new frmStatusReport(this.workspace);
                    report1.StatusText = builder2.ToString();
                    report1.ShowDialog();
                }
                utilities1.SBMessage -= new WCGenericEventHandler(this.utilities_SBMessage);
                utilities1.Progress -= new ProgressHandler(this.utilities_Progress);
                this.lbChanges.Items.Clear();
            }
        }

        /// <summary>
        /// Revalidates every row the grid currently shows, from handle 0 to RowCount - 1, starting
        /// from an empty equipment cache. Each non-empty message from ValidateRow is collected with
        /// a blank line after it. Rows are then invalidated so the changed flags repaint. The
        /// combined report, led by a string-table heading, is shown only if this form has not shown
        /// one before. Wait cursors are turned off so the dialog gets a normal cursor.
        /// </summary>
        private void ValidateAllRows()
        {
            StringBuilder builder1 = new StringBuilder();
            this.equipmentMissingCache.Clear();
            for (int i = 0; i <= (base.gridView1.RowCount - 1); i++)
            {
                string str = this.ValidateRow(i);
                if (!string.IsNullOrEmpty(str))
                {
                    builder1.AppendLine(str);
                    builder1.AppendLine();
                }
            }
            base.gridView1.InvalidateRows();
            if ((builder1.Length > 0) && !this.errorsReported)
            {
                frmStatusReport report1 = new frmStatusReport(this.workspace);
                report1.StatusText = StringLookup.StringTable.Get(520386) + builder1.ToString();
                base.UseWaitCursor = false;
                report1.UseWaitCursor = false;
                report1.ShowDialog();
                this.errorsReported = true;
            }
        }

        /// <summary>
        /// Sets a flag cell on one row and returns an error message, or null. A row that is not a
        /// Systems, or that has an empty display text in either checked column, gets the flag set
        /// to true with no message. Otherwise the flag shows whether GetEquipmentFromSystem found
        /// no equipment. Its result is cached by the equipment display text, so rows sharing that
        /// text cause only one lookup per pass.
        /// </summary>
        private string ValidateRow(int rowHandle)
        {
            string rowCellDisplayText = base.gridView1.GetRowCellDisplayText(rowHandle, StringLookup.StringTable.Get(520568));
            string equipmentText = base.gridView1.GetRowCellDisplayText(rowHandle, StringLookup.StringTable.Get(520596));
            Systems systems1 = base.gridView1.GetRow(rowHandle) as Systems;
            if (systems1 == null)
            {
                base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520626), true);
                return null;
            }
            if (string.IsNullOrEmpty(rowCellDisplayText) || string.IsNullOrEmpty(equipmentText))
            {
                base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520650), true);
                return null;
            }
            // On a cache miss the lookup runs and its result is stored. On a cache hit the stored
            // result is copied into the row's flag.
            if (!this.equipmentMissingCache.ContainsKey(equipmentText))
            {
                Equipment equipmentFromSystem = null;
                try
                {
                    equipmentFromSystem = this.utilities.GetEquipmentFromSystem(systems1);
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520674), equipmentFromSystem == null);
                    this.equipmentMissingCache.Add(equipmentText, equipmentFromSystem == null);
                }
                catch (Exception exception1)
                {
                    // A failed lookup is recorded as missing and cached, so other rows with the
                    // same equipment text are flagged without another lookup or a second message.
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520698), equipmentFromSystem == null);
                    this.equipmentMissingCache.Add(equipmentText, equipmentFromSystem == null);
                    // Only the text after the first colon is reported. For example, "A: B: C"
                    // becomes "B", and a message without a colon is reported whole, trimmed.
                    string[] parts = exception1.Message.Split(new char[] { ':' });
                    return (parts.Length > 1) ? parts[1].Trim() : exception1.Message.Trim();
                }
            }
            else
            {
                bool equipmentMissing = false;
                this.equipmentMissingCache.TryGetValue(equipmentText, out equipmentMissing);
                base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520722), equipmentMissing);
            }
            return null;
        }

        /// <summary>
        /// Updates the flag cell for one edited system, using the same cache as ValidateRow but
        /// keyed by EquipmentName. The row is found by scanning the visible rows for a matching
        /// SysNameGUID, and the method does nothing if the system is not shown. An empty
        /// manufacturer or equipment name sets the flag to true. Unlike ValidateRow, an exception
        /// from GetEquipmentFromSystem is not caught here and reaches collection_ListChanged.
        /// </summary>
        private void ValidateSystem(Systems system)
        {
            int rowHandle = -1;
            for (int index = 0; index <= (base.gridView1.RowCount - 1); index++)
            {
                Systems systems1 = base.gridView1.GetRow(index) as Systems;
                if ((systems1 != null) && (systems1.SysNameGUID == system.SysNameGUID))
                {
                    rowHandle = index;
                    break;
                }
            }
            if (rowHandle != -1)
            {
                if (system == null)
                {
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520746), true);
                }
                else if (string.IsNullOrEmpty(system.Manufacturer) || string.IsNullOrEmpty(system.Manufacturer))
                {
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520770), true);
                }
                else if (string.IsNullOrEmpty(system.EquipmentName))
                {
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520794), true);
                }
                else if (!this.equipmentMissingCache.ContainsKey(system.EquipmentName))
                {
                    Equipment equipment1 = this.utilities.GetEquipmentFromSystem(system);
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520818), equipment1 == null);
                    this.equipmentMissingCache.Add(system.EquipmentName, equipment1 == null);
                }
                else
                {
                    bool equipmentMissing = false;
                    this.equipmentMissingCache.TryGetValue(system.EquipmentName, out equipmentMissing);
                    base.gridView1.SetRowCellValue(rowHandle, StringLookup.StringTable.Get(520842), equipmentMissing);
                }
            }
        }

        /// <summary>
        /// Disabling the timer first makes this a single run, even if ValidateAllRows shows a modal
        /// report that takes longer than the interval.
        /// </summary>
        private void validationTimer_Tick(object sender, EventArgs e)
        {
            this.validationTimer.Enabled = false;
            this.ValidateAllRows();
        }

        /// <summary>
        /// Handles changed items only while the collection is dirty, so added or removed items and
        /// changes made after a save are not tracked. A changed system is moved to the end of
        /// lbChanges, so each system appears once and the most recently edited one comes last. The
        /// equipment cache is then cleared and only that system's row is revalidated and repainted.
        /// </summary>
        public override void collection_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (base.Collection.IsDirty && (e.ListChangedType == ListChangedType.ItemChanged))
            {
                this.saveItem.Enabled = base.Collection.IsDirty;
                this.undoItem.Enabled = base.Collection.IsDirty;
                if (base.Collection is SystemsCollection)
                {
                    // e.NewIndex is taken as the changed item's position in the collection, not a
                    // grid row handle.
                    Systems systems1 = ((SystemsCollection) base.Collection)[e.NewIndex];
                    if (systems1 != null)
                    {
                        if (this.lbChanges.Items.Contains(systems1))
                        {
                            this.lbChanges.Items.Remove(systems1);
                            this.lbChanges.Items.Add(systems1);
                        }
                        else
                        {
                            this.lbChanges.Items.Add(systems1);
                        }
                        this.equipmentMissingCache.Clear();
                        this.ValidateSystem(systems1);
                        base.gridView1.InvalidateRows();
                    }
                }
            }
        }

        /// <summary>
        /// Draws a snapshot of the focused system in the preview document. The document is cleared,
        /// a selection named from the string table is found or created, and a focused Systems row
        /// and a terminal file in cboTerminals.Tag are both required, with a message otherwise.
        /// Display properties come from the default block settings string, or from default values
        /// when it is empty, with creation mode, shape, padding, pin spacing and body width always
        /// set here. An optional title and underline follow, and the view is zoomed and redrawn.
        /// </summary>
        public override void GeneratePreview(vdDocument doc)
        {
            if (this.workspace != null)
            {
                base.GeneratePreview(doc);
                using (new HourGlass())
                {
                    // Runs before the entities are cleared, so the preview is built from the
                    // current settings control values.
                    this.SettingsChanged();
                    this.TheDoc.ActiveLayOut.Entities.RemoveAll();
                    this.TheDoc.ClearEraseItems();
                    // DoEvents lets pending paint messages run so the cleared document is drawn
                    // before the slower snapshot begins.
                    System.Windows.Forms.Application.DoEvents();
                    this.TheDoc.Redraw(true);
                    vdSelection sel1 = new vdSelection();
                    // FindName returns null when no selection of that name exists yet, and the
                    // selection is then added under its own string-table name.
                    sel1 = this.TheDoc.Selections.FindName(StringLookup.StringTable.Get(520866));
                    if (sel1 == null)
                    {
                        sel1 = this.TheDoc.Selections.Add(StringLookup.StringTable.Get(520880));
                    }
                    Utilities.SnapshotRecursionModes none = Utilities.SnapshotRecursionModes.None;
                    SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection, this.workspace.Settings.ProjectSettings.LocationDelimeter);
                    systemss1.LoadAll();
                    Systems systems1 = base.gridView1.GetFocusedRow() as Systems;
                    if (systems1 == null)
                    {
                        XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(520894)));
                    }
                    else if (this.SettingsControl.cboTerminals.Tag == null)
                    {
                        XtraMessageBox.Show(StringLookup.StringTable.Get(520942));
                    }
                    else
                    {
                        // The Tag must be a FileInfo; any other non-null object makes this cast
                        // throw.
                        FileInfo tag = (FileInfo) this.SettingsControl.cboTerminals.Tag;
                        string defaultBlockSettings = this.workspace.Settings.ProjectSettings.DefaultBlockSettings;
                        DisplayPropertyInfo info1 = null;
                        if (string.IsNullOrEmpty(defaultBlockSettings))
                        {
                            info1 = new DisplayPropertyInfo(PresetModes.DefaultValues);
                        }
                        else
                        {
                            info1 = new DisplayPropertyInfo(defaultBlockSettings);
                        }
                        info1.CreationMode = CreationModes.FunctionalBlock;
                        info1.ShapeMode = ShapeModes.StockShape;
                        info1.StockShapeNumber = 0;
                        info1.VerticalPadding = 100.0;
                        info1.PinSpacing = this.workspace.Settings.ProjectSettings.SysGalvavikPinSpacing;
                        info1.BodyWidth = this.workspace.Settings.ProjectSettings.SysGalvavikBodyWidth;
                        string fullName = tag.FullName;
                        this.utilities.SystemSnapShot(systems1, this.TheDoc, true, null, this.workspace.Settings.ProjectSettings.SysGalvavikSortDisplayOrder, none, fullName, info1, this.workspace.Settings.ProjectSettings.SysGalvavikGetPortsFromCablesDb, this.workspace.Settings.ProjectSettings.SysGalvavikUseLastAppearance);
                        if (this.workspace.Settings.ProjectSettings.SysGalvavikTitleEnabled)
                        {
                            // The bounding box is taken after the snapshot, so the title is placed
                            // relative to the drawn system.
                            Box boundingBox = this.TheDoc.Model.Entities.GetBoundingBox(true, true);
                            gPoint point1 = new gPoint(0.0, 0.0);
                            // The text is given the document defaults and its height before its
                            // own bounding box is read in the switch below. The switch uses that
                            // height to lift top positions above the drawing.
                            vdMText text1 = new vdMText();
                            text1.SetUnRegisterDocument(this.TheDoc);
                            text1.setDocumentDefaults();
                            VdConstHorJust hor1 = VdConstHorJust.vdTextAlignLeft;
                            VdConstVerJust Just1 = VdConstVerJust.vdTextAlignVerTop;
                            gPoint point2 = new gPoint(0.0, 0.0);
                            text1.HorJustify = hor1;
                            text1.VerJustify = Just1;
                            text1.InsertionPoint = point1;
                            text1.Height = MathEx.DivideByOneHundred(this.workspace.Settings.ProjectSettings.SysGalvavikTitleTextHt);
                            gPoint point3 = new gPoint(MathEx.DivideByOneHundred(this.workspace.Settings.ProjectSettings.SysGalvavikTitleBlockOffset.x), MathEx.DivideByOneHundred(this.workspace.Settings.ProjectSettings.SysGalvavikTitleBlockOffset.y));
                            // An empty title setting falls back to a string-table default. The
                            // timestamp is DateTime.Now in the current culture's long date format,
                            // after a separator from the string table.
                            string str = !string.IsNullOrEmpty(this.workspace.Settings.ProjectSettings.SysGalvavikTitleText) ? this.workspace.Settings.ProjectSettings.SysGalvavikTitleText : StringLookup.StringTable.Get(521074);
                            if (this.workspace.Settings.ProjectSettings.SysGalvavikTitleShowTimeStamp)
                            {
                                str = str + StringLookup.StringTable.Get(521108) + DateTime.Now.ToLongDateString();
                            }
                            text1.TextString = str;
                            // Each case picks a justification and an anchor on the drawing's
                            // bounding box and then adds the configured offset. For example, with
                            // Left 0, Width 20, Top 10, text height 1 and offset (0.5, 0.5),
                            // MiddleTop gives (10, 11) plus the offset, that is (10.5, 11.5). A
                            // position matching no case leaves the anchor at (0, 0) with no offset
                            // and left/top justification.
                            switch (this.workspace.Settings.ProjectSettings.SysGalvavikTitlePosition)
                            {
                                case ObjectPositions.TopLeft:
                                    hor1 = VdConstHorJust.vdTextAlignLeft;
                                    Just1 = VdConstVerJust.vdTextAlignVerTop;
                                    point2 = new gPoint(boundingBox.Left, boundingBox.Top + text1.BoundingBox.Height);
                                    point2 += point3;
                                    break;

                                case ObjectPositions.MiddleTop:
                                    hor1 = VdConstHorJust.vdTextAlignCenter;
                                    Just1 = VdConstVerJust.vdTextAlignVerTop;
                                    point2 = new gPoint(boundingBox.Left + (boundingBox.Width / 2.0), boundingBox.Top + text1.BoundingBox.Height);
                                    point2 += point3;
                                    break;

                                case ObjectPositions.TopRight:
                                    hor1 = VdConstHorJust.vdTextAlignLeft;
                                    Just1 = VdConstVerJust.vdTextAlignVerBaseLine;
                                    point2 = new gPoint(boundingBox.Right, boundingBox.Top + text1.BoundingBox.Height);
                                    point2 += point3;
                                    break;

                                case ObjectPositions.MiddleLeft:
                                    hor1 = VdConstHorJust.vdTextAlignRight;
                                    Just1 = VdConstVerJust.vdTextAlignVerMiddle;
                                    point2 = new gPoint(boundingBox.Left, boundingBox.Top - (boundingBox.Height / 2.0));
                                    point2 += point3;
                                    break;

                                case ObjectPositions.MiddleCenter:
                                    hor1 = VdConstHorJust.vdTextAlignCenter;
                                    Just1 = VdConstVerJust.vdTextAlignVerCenter;
                                    point2 = boundingBox.MidPoint;
                                    point2 += point3;
                                    break;

                                case ObjectPositions.MiddleRight:
                                    hor1 = VdConstHorJust.vdTextAlignLeft;
                                    Just1 = VdConstVerJust.vdTextAlignVerMiddle;
                                    point2 = new gPoint(boundingBox.Right, boundingBox.Top - (boundingBox.Height / 2.0));
                                    point2 += point3;
                                    break;

                                case ObjectPositions.BottomLeft:
                                    hor1 = VdConstHorJust.vdTextAlignLeft;
                                    Just1 = VdConstVerJust.vdTextAlignVerBaseLine;
                                    point2 = new gPoint(boundingBox.Left, boundingBox.Bottom);
                                    point2 += point3;
                                    break;

                                case ObjectPositions.BottomCenter:
                                    hor1 = VdConstHorJust.vdTextAlignCenter;
                                    Just1 = VdConstVerJust.vdTextAlignVerBaseLine;
                                    point2 = new gPoint(boundingBox.Left + (boundingBox.Width / 2.0), boundingBox.Bottom);
                                    point2 += point3;
                                    break;

                                case ObjectPositions.BottomRight:
                                    hor1 = VdConstHorJust.vdTextAlignRight;
                                    Just1 = VdConstVerJust.vdTextAlignVerBaseLine;
                                    point2 = new gPoint(boundingBox.Right, boundingBox.Bottom);
                                    point2 += point3;
                                    break;
                            }
                            // The justification set before the switch was only for measuring; the
                            // chosen justification and anchor are applied here.
                            text1.HorJustify = hor1;
                            text1.VerJustify = Just1;
                            text1.InsertionPoint = point2;
                            this.TheDoc.Model.Entities.AddItem(text1);
                            // Invalidate and Update recompute the text's bounding box at its new
                            // place; the underline below is built from that box.
                            text1.Invalidate();
                            text1.Update();
                            vdLine line1 = new vdLine();
                            line1.SetUnRegisterDocument(this.TheDoc);
                            line1.setDocumentDefaults();
                            // The underline spans the text's width at 0.25 drawing units above the
                            // top of its bounding box.
                            line1.StartPoint = new gPoint(text1.BoundingBox.Left, text1.BoundingBox.Top + 0.25);
                            line1.EndPoint = new gPoint(text1.BoundingBox.Right, text1.BoundingBox.Top + 0.25);
                            line1.LineWeight = VdConstLineWeight.LW_100;
                            this.TheDoc.Model.Entities.AddItem(line1);
                        }
                        this.TheDoc.CommandAction.Zoom(StringLookup.StringTable.Get(521114), null, null);
                        this.TheDoc.Redraw(true);
                    }
                }
            }
        }

        /// <summary>
        /// Tags each block insert added to the preview document with extended data and a tooltip.
        /// First, an attribute value selects one of five tag sets. For one of those values, a
        /// second attribute must parse as an integer or as a Guid; for example "12" takes the
        /// integer branch, a Guid string the Guid branch, and "abc" neither. Then the block name is
        /// matched against four groups of names, and the first group that matches sets its own data
        /// and tooltip and returns. Both stages can apply to one insert, and the tooltip set last
        /// is the one kept.
        /// </summary>
        private void TheDoc_OnAfterAddItem(object obj)
        {
            if (!(obj is vdInsert))
            {
                return;
            }
            vdInsert insert1 = (vdInsert) obj;
            if (insert1 == null)
            {
                return;
            }
            // SafeGetAttributeValueFromTagString is given the tag name to look up; its result is
            // compared with string-table values only.
            string attributeValue = this.utilities.SafeGetAttributeValueFromTagString(insert1, StringLookup.StringTable.Get(521142));
            if (attributeValue == StringLookup.StringTable.Get(521160))
            {
                attributeValue = this.utilities.SafeGetAttributeValueFromTagString(insert1, StringLookup.StringTable.Get(521178));
                int number = 0;
                if (int.TryParse(attributeValue, out number))
                {
                    XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(521216), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                    insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(521248));
                }
                else
                {
                    try
                    {
                        // The new Guid is built only as a format test. A value that does not parse
                        // throws, the empty catch swallows it, and the insert gets no tag from
                        // this stage.
                        new Guid(attributeValue);
                        XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(521366), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                        insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(521398));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (attributeValue == StringLookup.StringTable.Get(521516))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(521534), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(521546));
            }
            else if (attributeValue == StringLookup.StringTable.Get(521642))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(521670), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(521702));
            }
            else if (attributeValue == StringLookup.StringTable.Get(521820))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(521846), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(521866));
            }
            else if (attributeValue == StringLookup.StringTable.Get(521982))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(522006), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, AldaVioVersionNumber.AldaVio6.ToString());
                insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(522024));
            }
            // The block-name checks run whatever the attribute stage did. The groups hold nine,
            // four, two and two names, and each group sets a fixed version string from the string
            // table, not AldaVio6.
            string str3 = insert1.Block.Name;
            if ((str3 == StringLookup.StringTable.Get(522278)) || (str3 == StringLookup.StringTable.Get(522302)) || (str3 == StringLookup.StringTable.Get(522324)) || (str3 == StringLookup.StringTable.Get(522346)) || (str3 == StringLookup.StringTable.Get(522370)) || (str3 == StringLookup.StringTable.Get(522392)) || (str3 == StringLookup.StringTable.Get(522414)) || (str3 == StringLookup.StringTable.Get(522436)) || (str3 == StringLookup.StringTable.Get(522458)))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(522482), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, StringLookup.StringTable.Get(522494));
                insert1.ToolTip = StringLookup.StringTable.Get(522516);
                return;
            }
            if ((str3 == StringLookup.StringTable.Get(522612)) || (str3 == StringLookup.StringTable.Get(522628)) || (str3 == StringLookup.StringTable.Get(522644)) || (str3 == StringLookup.StringTable.Get(522664)))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(522684), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, StringLookup.StringTable.Get(522696));
                insert1.ToolTip = StringLookup.StringTable.Get(522718);
                return;
            }
            if ((str3 == StringLookup.StringTable.Get(522816)) || (str3 == StringLookup.StringTable.Get(522838)))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(522860), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, StringLookup.StringTable.Get(522878));
                insert1.ToolTip = AldaVio.Translation.xlate.TR(StringLookup.StringTable.Get(522900));
                return;
            }
            if ((str3 == StringLookup.StringTable.Get(523154)) || (str3 == StringLookup.StringTable.Get(523168)))
            {
                XDataFunctions.SetWCXD(insert1, StringLookup.StringTable.Get(523182), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, StringLookup.StringTable.Get(523198));
                insert1.ToolTip = StringLookup.StringTable.Get(523220);
            }
        }

        /// <summary>
        /// Attaches a file chosen in frmAttachDocument to the current system as a new Documents
        /// row. The row stores the creator, the description, the file name and full path, the
        /// system's GUID as its foreign key and a fresh primary key. The whole file is read into
        /// DocumentBlob before the save. Without a current system a message is shown; cancelling
        /// the dialog does nothing.
        /// </summary>
        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            Systems systems1 = this.bindingSource.Current as Systems;
            if (systems1 == null)
            {
                XtraMessageBox.Show(StringLookup.StringTable.Get(523326));
            }
            else
            {
                frmAttachDocument document1 = new frmAttachDocument(this.workspace);
                if (document1.ShowDialog() != DialogResult.Cancel)
                {
                    DocumentsCollection docs1 = new DocumentsCollection(this.workspace.CurrentProjectConnection);
                    Documents documents1 = docs1.AddNew();
                    documents1.CreatedBy = this.workspace.Identity.MyUser;
                    documents1.Description = document1.Description;
                    documents1.Name = Path.GetFileName(document1.FileName);
                    documents1.Origin = document1.FileName;
                    documents1.FKSystems = systems1.SysNameGUID;
                    documents1.PKDoc = new Guid?(Guid.NewGuid());
                    HourGlass glass1 = new HourGlass();
                    try
                    {
                        // FileShare.ReadWrite allows the file to be read while another program has
                        // it open for writing.
                        FileStream stream1 = new FileStream(document1.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        try
                        {
                            // The buffer is sized to the file's full length, so the whole file is
                            // held in memory as the blob.
                            byte[] buffer1 = new byte[stream1.Length];
                            stream1.Read(buffer1, 0, buffer1.Length);
                            documents1.DocumentBlob = buffer1;
                        }
                        finally
                        {
                            stream1.Dispose();
                        }
                        docs1.Save();
                        // Replaces base.Collection with a fresh load, which brings the new
                        // document into the detail view. Unsaved grid edits are not carried over,
                        // and on a checked-out project the grid becomes read-only again.
                        this.LoadSystems();
                    }
                    finally
                    {
                        glass1.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the document in the focused row of whichever view is focused, usually the
        /// documents detail view. Rows that are not Documents are ignored, and BlobLauncher handles
        /// the stored blob.
        /// </summary>
        public override void OnRepositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            GridView view1 = this.gridControl.FocusedView as GridView;
            Documents row = view1.GetRow(view1.FocusedRowHandle) as Documents;
            if (row != null)
            {
                BlobLauncher.LaunchBlob(row);
            }
        }

        /// <summary>
        /// Fills the location combo with every location's QualifiedLocation, ordered by campus,
        /// building, floor and room, and skips empty values. The items are always cleared first.
        /// When no locations load, any open owner editor is emptied as well. HideTextEditor means a
        /// location can only be picked from the list or added with the Plus button.
        /// </summary>
        private void LoadLocations()
        {
            LocationsCollection locations1 = new LocationsCollection(this.workspace.CurrentProjectConnection);
            locations1.Query.OrderBy(locations1.Query.Campus, esOrderByDirection.Ascending);
            locations1.Query.OrderBy(locations1.Query.Building, esOrderByDirection.Ascending);
            locations1.Query.OrderBy(locations1.Query.Floor, esOrderByDirection.Ascending);
            locations1.Query.OrderBy(locations1.Query.Room, esOrderByDirection.Ascending);
            // The project delimiter is set on the collection before its QualifiedLocation values
            // are read in the loop.
            locations1.LocationDelimeter = this.workspace.Settings.ProjectSettings.LocationDelimeter;
            this.locationComboBox.Items.Clear();
            if (locations1.Query.Load())
            {
                foreach (Locations locations2 in locations1)
                {
                    if (!string.IsNullOrEmpty(locations2.QualifiedLocation))
                    {
                        this.locationComboBox.Items.Add(locations2.QualifiedLocation);
                    }
                }
            }
            else if (this.locationComboBox.OwnerEdit != null)
            {
                this.locationComboBox.OwnerEdit.Text = null;
                this.locationComboBox.OwnerEdit.EditValue = null;
            }
            this.locationComboBox.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        /// <summary>
        /// Handles only the Plus button added in InitializeComponent; the Combo button keeps its
        /// normal drop-down behaviour. After a location is added, the list is reloaded so the new
        /// location's qualified form is an item before it is written to the focused cell.
        /// </summary>
        private void locationComboBox_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                frmAddLocation location1 = new frmAddLocation(this.workspace);
                if (DialogResult.Cancel != location1.ShowDialog())
                {
                    this.LoadLocations();
                    base.gridView1.SetFocusedValue(location1.QualifiedLocation);
                }
            }
        }

        /// <summary>
        /// InitializeComponent selects the settings tab, so the grid tab is selected again when the
        /// form first appears.
        /// </summary>
        private void frmProjectSystemsGrid_Shown(object sender, EventArgs e)
        {
            base.SetCurrentTabPage(this.groupGrid);
        }

        /// <summary>
        /// Returns false when the form is not shown. It also returns false, after a message, when
        /// the application mode is none of ENTERPRISE, PRO or TRIAL. IsFormShown is set to true in
        /// InitializeComponent.
        /// </summary>
        public override bool CanDisplay()
        {
            bool canDisplay;
            if (!base.IsFormShown)
            {
                canDisplay = false;
            }
            else if (((this.workspace.AppMode != AppModes.ENTERPRISE) && (this.workspace.AppMode != AppModes.PRO)) && (this.workspace.AppMode != AppModes.TRIAL))
            {
                XtraMessageBox.Show(StringLookup.StringTable.Get(523396));
                canDisplay = false;
            }
            else
            {
                canDisplay = true;
            }
            return canDisplay;
        }

        /// <summary>
        /// Creates location rows for system locations that are not in the locations table yet. Any
        /// answer except No proceeds. A system is skipped when its Location is empty or equals an
        /// existing QualifiedLocation. Otherwise Location is split on the delimiter, more than five
        /// segments puts the location into the report, and one to five segments fills a new row.
        /// All new rows are saved in one call and the count is shown afterwards.
        /// </summary>
        public override void OnTool2Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(StringLookup.StringTable.Get(523582), StringLookup.StringTable.Get(523876), MessageBoxButtons.YesNo) != DialogResult.No)
            {
                bool fillFromRight = true;
                StringBuilder builder1 = new StringBuilder();
                SystemsCollection systemss1 = new SystemsCollection(this.workspace.CurrentProjectConnection);
                systemss1.LoadAll();
                LocationsCollection locations1 = new LocationsCollection(this.workspace.CurrentProjectConnection);
                locations1.LoadAll();
                int addedCount = 0;
                foreach (Systems systems2 in systemss1)
                {
                    string campus = null;
                    string building = null;
                    string floor = null;
                    string room = null;
                    bool alreadyLocated = false;
                    if (!string.IsNullOrEmpty(systems2.Location))
                    {
                        Locations locations2 = null;
                        foreach (Locations locations3 in locations1)
                        {
                            if (locations3.QualifiedLocation == systems2.Location)
                            {
                                alreadyLocated = true;
                                break;
                            }
                        }
                        if (!alreadyLocated)
                        {
                            // Each character of the delimiter string is a separate separator, and
                            // empty segments are kept. With "." as the delimiter, "A..B" gives
                            // three segments, the middle one empty.
                            string[] textArray = systems2.Location.Split(this.workspace.Settings.ProjectSettings.LocationDelimeter.ToCharArray());
                            if (textArray.Length == 0)
                            {
                                locations2 = locations1.AddNew();
                                locations2.LocationGuid = new Guid?(Guid.NewGuid());
                                locations2.Campus = campus;
                                locations2.Building = building;
                                locations2.Floor = floor;
                                locations2.Room = room;
                                locations2.Rack = systems2.Location;
                                addedCount++;
                            }
                            else if (textArray.Length > 5)
                            {
                                // Locations with six or more segments create no row and are listed
                                // in the final message.
                                builder1.AppendLine(string.Format(StringLookup.StringTable.Get(523910), systems2.Location));
                            }
                            else
                            {
                                locations2 = locations1.AddNew();
                                locations2.LocationGuid = new Guid?(Guid.NewGuid());
                                addedCount++;
                                if (fillFromRight)
                                {
                                    // With fillFromRight true, segments fill from the right. The last
                                    // segment is always the rack, the one before it the room, then
                                    // the floor, building and campus. Three segments A, B, C give
                                    // Floor A, Room B and Rack C, and leave Building and Campus
                                    // unset.
                                    switch (textArray.Length)
                                    {
                                        case 1:
                                            locations2.Rack = textArray[0];
                                            break;

                                        case 2:
                                            locations2.Rack = textArray[1];
                                            locations2.Room = textArray[0];
                                            break;

                                        case 3:
                                            locations2.Rack = textArray[2];
                                            locations2.Room = textArray[1];
                                            locations2.Floor = textArray[0];
                                            break;

                                        case 4:
                                            locations2.Rack = textArray[3];
                                            locations2.Room = textArray[2];
                                            locations2.Floor = textArray[1];
                                            locations2.Building = textArray[0];
                                            break;

                                        case 5:
                                            locations2.Rack = textArray[4];
                                            locations2.Room = textArray[3];
                                            locations2.Floor = textArray[2];
                                            locations2.Building = textArray[1];
                                            locations2.Campus = textArray[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Here segments fill from the left: the first is the campus,
                                    // then building, floor, room and rack. Two segments A, B give
                                    // Campus A and Building B.
                                    switch (textArray.Length)
                                    {
                                        case 1:
                                            locations2.Campus = textArray[0];
                                            break;

                                        case 2:
                                            locations2.Campus = textArray[0];
                                            locations2.Building = textArray[1];
                                            break;

                                        case 3:
                                            locations2.Campus = textArray[0];
                                            locations2.Building = textArray[1];
                                            locations2.Floor = textArray[2];
                                            break;

                                        case 4:
                                            locations2.Campus = textArray[0];
                                            locations2.Building = textArray[1];
                                            locations2.Floor = textArray[2];
                                            locations2.Room = textArray[3];
                                            break;

                                        case 5:
                                            locations2.Campus = textArray[0];
                                            locations2.Building = textArray[1];
                                            locations2.Floor = textArray[2];
                                            locations2.Room = textArray[3];
                                            locations2.Rack = textArray[4];
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // A single save writes every row added in the loop. EmitNeedsRefresh is called
                // after it on the workspace data access object.
                locations1.Save();
                this.workspace.DataAccess.EmitNeedsRefresh();
                if (builder1.Length > 0)
                {
                    // addedCount is the number of rows added. The second argument lists the locations
                    // that were not imported.
                    XtraMessageBox.Show(string.Format(StringLookup.StringTable.Get(523998), addedCount, builder1.ToString()));
                }
                else
                {
                    // With nothing skipped, the message reports only the number of rows added.
                    XtraMessageBox.Show(string.Format(StringLookup.StringTable.Get(524104), addedCount));
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, the repository and the
        /// binding sources created with it, and then lets the base form dispose its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. It builds the grid context menu and wires its four click handlers,
        /// fills repository3 with every editor, and binds both lookup editors to binding sources
        /// typed as their collections. It gives locationComboBox a Plus button and sets layout
        /// sizes. It also selects the settings tab, sets IsFormShown and attaches the Load and
        /// Shown handlers. BeginInit and EndInit bracket the setup so each component applies its
        /// settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip tip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem titleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem item1 = new DevExpress.Utils.ToolTipItem();
            this.gridContextMenu = new ContextMenuStrip(this.components);
            this.renameSystemMenuItem = new ToolStripMenuItem();
            this.updateSystemMenuItem = new ToolStripMenuItem();
            this.updateSelectedMenuItem = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.spareMenuItem = new ToolStripMenuItem();
            this.associateDrawingsMenuItem = new ToolStripMenuItem();
            this.repository3 = new PersistentRepository(this.components);
            this.manufacturerLookUp = new RepositoryItemLookUpEdit();
            this.manufacturersBindingSource = new BindingSource(this.components);
            this.conflictResolutionEdit = new RepositoryItemComboBox();
            this.flagsComboBox = new RepositoryItemComboBox();
            this.ipAddressEdit = new RepositoryItemTextEdit();
            this.drawingButtonEdit = new RepositoryItemButtonEdit();
            this.equipmentLookUp = new RepositoryItemLookUpEdit();
            this.equipmentBindingSource = new BindingSource(this.components);
            this.manufacturerComboBox = new RepositoryItemComboBox();
            this.equipmentComboBox = new RepositoryItemComboBox();
            this.locationComboBox = new RepositoryItemComboBox();
            this.colorEdit1 = new RepositoryItemColorEdit();
            this.colorEdit2 = new RepositoryItemColorEdit();
            this.subnetMaskEdit = new RepositoryItemTextEdit();
            ((ISupportInitialize) this.repositoryItemProgressBar1).BeginInit();
            ((ISupportInitialize) this.groupGrid).BeginInit();
            ((ISupportInitialize) this.lbChanges).BeginInit();
            ((ISupportInitialize) this.groupSettings).BeginInit();
            ((ISupportInitialize) this.groupPreview).BeginInit();
            ((ISupportInitialize) this.theTabs).BeginInit();
            ((ISupportInitialize) this.repositoryItemHyperLinkEdit2).BeginInit();
            this.gridContextMenu.SuspendLayout();
            ((ISupportInitialize) this.manufacturerLookUp).BeginInit();
            ((ISupportInitialize) this.manufacturersBindingSource).BeginInit();
            ((ISupportInitialize) this.conflictResolutionEdit).BeginInit();
            ((ISupportInitialize) this.flagsComboBox).BeginInit();
            ((ISupportInitialize) this.ipAddressEdit).BeginInit();
            ((ISupportInitialize) this.drawingButtonEdit).BeginInit();
            ((ISupportInitialize) this.equipmentLookUp).BeginInit();
            ((ISupportInitialize) this.equipmentBindingSource).BeginInit();
            ((ISupportInitialize) this.manufacturerComboBox).BeginInit();
            ((ISupportInitialize) this.equipmentComboBox).BeginInit();
            ((ISupportInitialize) this.locationComboBox).BeginInit();
            ((ISupportInitialize) this.colorEdit1).BeginInit();
            ((ISupportInitialize) this.colorEdit2).BeginInit();
            ((ISupportInitialize) this.subnetMaskEdit).BeginInit();
            base.SuspendLayout();
            this.groupGrid.Size = new System.Drawing.Size(662, 216);
            this.lbChanges.Location = new System.Drawing.Point(543, 88);
            this.lbChanges.Size = new System.Drawing.Size(139, 169);
            this.groupSettings.Size = new System.Drawing.Size(662, 216);
            this.groupPreview.Size = new System.Drawing.Size(662, 216);
            this.theTabs.SelectedTabPage = this.groupSettings;
            this.theTabs.SelectedTabPageIndex = 1;
            this.theTabs.Size = new System.Drawing.Size(686, 261);
            this.gridContextMenu.Items.AddRange(new ToolStripItem[] { this.renameSystemMenuItem, this.updateSystemMenuItem, this.updateSelectedMenuItem, this.menuSeparator, this.spareMenuItem, this.associateDrawingsMenuItem });
            this.gridContextMenu.Name = StringLookup.StringTable.Get(524198);
            this.gridContextMenu.Size = new System.Drawing.Size(302, 120);
            this.renameSystemMenuItem.Image = AldaVio.Properties.Resources.RenameImage;
            this.renameSystemMenuItem.Name = StringLookup.StringTable.Get(524236);
            this.renameSystemMenuItem.Size = new System.Drawing.Size(301, 22);
            this.renameSystemMenuItem.Text = StringLookup.StringTable.Get(524304);
            this.renameSystemMenuItem.Click += new EventHandler(this.renameSystemMenuItem_Click);
            this.updateSystemMenuItem.Image = AldaVio.Properties.Resources.RefreshImage;
            this.updateSystemMenuItem.Name = StringLookup.StringTable.Get(524342);
            this.updateSystemMenuItem.Size = new System.Drawing.Size(301, 22);
            this.updateSystemMenuItem.Text = StringLookup.StringTable.Get(524428);
            this.updateSystemMenuItem.Click += new EventHandler(this.updateSystemMenuItem_Click);
            this.updateSelectedMenuItem.Image = AldaVio.Properties.Resources.RefreshImage;
            this.updateSelectedMenuItem.Name = StringLookup.StringTable.Get(524486);
            this.updateSelectedMenuItem.Size = new System.Drawing.Size(301, 22);
            this.updateSelectedMenuItem.Text = StringLookup.StringTable.Get(524588);
            this.updateSelectedMenuItem.Click += new EventHandler(this.updateSelectedMenuItem_Click);
            this.menuSeparator.Name = StringLookup.StringTable.Get(524674);
            this.menuSeparator.Size = new System.Drawing.Size(298, 6);
            this.spareMenuItem.Name = StringLookup.StringTable.Get(524716);
            this.spareMenuItem.Size = new System.Drawing.Size(301, 22);
            this.spareMenuItem.Text = StringLookup.StringTable.Get(524796);
            this.spareMenuItem.Click += new EventHandler(this.spareMenuItem_Click);
            this.associateDrawingsMenuItem.Name = StringLookup.StringTable.Get(524846);
            this.associateDrawingsMenuItem.Size = new System.Drawing.Size(301, 22);
            this.associateDrawingsMenuItem.Text = StringLookup.StringTable.Get(524938);
            this.associateDrawingsMenuItem.Click += new EventHandler(this.associateDrawingsMenuItem_Click);
            this.repository3.Items.AddRange(new RepositoryItem[] { this.manufacturerLookUp, this.conflictResolutionEdit, this.flagsComboBox, this.ipAddressEdit, this.drawingButtonEdit, this.equipmentLookUp, this.manufacturerComboBox, this.equipmentComboBox, this.locationComboBox, this.colorEdit1, this.colorEdit2, this.subnetMaskEdit });
            this.manufacturerLookUp.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.manufacturerLookUp.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringLookup.StringTable.Get(525004), StringLookup.StringTable.Get(525040), 98, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Near) });
            this.manufacturerLookUp.DataSource = this.manufacturersBindingSource;
            this.manufacturerLookUp.DisplayMember = StringLookup.StringTable.Get(525076);
            this.manufacturerLookUp.Name = StringLookup.StringTable.Get(525112);
            this.manufacturerLookUp.ValueMember = StringLookup.StringTable.Get(525174);
            this.manufacturersBindingSource.DataSource = typeof(ManufacturersCollection);
            this.conflictResolutionEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.conflictResolutionEdit.Name = StringLookup.StringTable.Get(525210);
            this.flagsComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.flagsComboBox.Name = StringLookup.StringTable.Get(525264);
            this.ipAddressEdit.Name = StringLookup.StringTable.Get(525312);
            titleItem1.Text = StringLookup.StringTable.Get(525356);
            item1.LeftIndent = 6;
            item1.Text = StringLookup.StringTable.Get(525374);
            tip1.Items.Add(titleItem1);
            tip1.Items.Add(item1);
            this.drawingButtonEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, StringLookup.StringTable.Get(525476), -1, true, true, true, ImageLocation.MiddleRight, AldaVio.Properties.Resources.ZoomImage, new DevExpress.Utils.KeyShortcut(Keys.None), appearance1, "", null, tip1, false) });
            this.drawingButtonEdit.Name = StringLookup.StringTable.Get(525494);
            this.drawingButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.drawingButtonEdit_ButtonClick);
            this.equipmentLookUp.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.equipmentLookUp.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringLookup.StringTable.Get(525548), StringLookup.StringTable.Get(525578), 83, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo(StringLookup.StringTable.Get(525608), StringLookup.StringTable.Get(525652), 109, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo(StringLookup.StringTable.Get(525696), StringLookup.StringTable.Get(525726), 80, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Near) });
            this.equipmentLookUp.DataSource = this.equipmentBindingSource;
            this.equipmentLookUp.DisplayMember = StringLookup.StringTable.Get(525756);
            this.equipmentLookUp.Name = StringLookup.StringTable.Get(525786);
            this.equipmentLookUp.ValueMember = StringLookup.StringTable.Get(525842);
            this.equipmentBindingSource.DataSource = typeof(EquipmentCollection);
            this.manufacturerComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.manufacturerComboBox.Name = StringLookup.StringTable.Get(525872);
            this.manufacturerComboBox.EditValueChanged += new EventHandler(this.manufacturerComboBox_EditValueChanged);
            this.equipmentComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.equipmentComboBox.Name = StringLookup.StringTable.Get(525910);
            this.locationComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus) });
            this.locationComboBox.Name = StringLookup.StringTable.Get(525942);
            this.locationComboBox.ButtonClick += new ButtonPressedEventHandler(this.locationComboBox_ButtonClick);
            this.colorEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.colorEdit1.Name = StringLookup.StringTable.Get(525974);
            this.colorEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.colorEdit2.Name = StringLookup.StringTable.Get(526026);
            this.subnetMaskEdit.Name = StringLookup.StringTable.Get(526078);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(706, 356);
            base.IsFormShown = true;
            base.Name = StringLookup.StringTable.Get(526130);
            this.Load += new EventHandler(this.frmProjectSystemsGrid_Load);
            this.Shown += new EventHandler(this.frmProjectSystemsGrid_Shown);
            ((ISupportInitialize) this.repositoryItemProgressBar1).EndInit();
            ((ISupportInitialize) this.groupGrid).EndInit();
            ((ISupportInitialize) this.lbChanges).EndInit();
            ((ISupportInitialize) this.groupSettings).EndInit();
            ((ISupportInitialize) this.groupPreview).EndInit();
            ((ISupportInitialize) this.theTabs).EndInit();
            ((ISupportInitialize) this.repositoryItemHyperLinkEdit2).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            ((ISupportInitialize) this.manufacturerLookUp).EndInit();
            ((ISupportInitialize) this.manufacturersBindingSource).EndInit();
            ((ISupportInitialize) this.conflictResolutionEdit).EndInit();
            ((ISupportInitialize) this.flagsComboBox).EndInit();
            ((ISupportInitialize) this.ipAddressEdit).EndInit();
            ((ISupportInitialize) this.drawingButtonEdit).EndInit();
            ((ISupportInitialize) this.equipmentLookUp).EndInit();
            ((ISupportInitialize) this.equipmentBindingSource).EndInit();
            ((ISupportInitialize) this.manufacturerComboBox).EndInit();
            ((ISupportInitialize) this.equipmentComboBox).EndInit();
            ((ISupportInitialize) this.locationComboBox).EndInit();
            ((ISupportInitialize) this.colorEdit1).EndInit();
            ((ISupportInitialize) this.colorEdit2).EndInit();
            ((ISupportInitialize) this.subnetMaskEdit).EndInit();
            base.ResumeLayout(false);
        }
    }
}
