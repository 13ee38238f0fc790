/*
 * Shows the workspace's plugins in three grids (loaded, unloaded and core) and lets the user load,
 * unload or rescan plugins and run two plugin commands from one form. The workspace owns the real
 * plugin state. The form keeps BindingList snapshots of it, which RefreshPluginLists rebuilds
 * after each action, so a handler that changes workspace state must call RefreshPluginLists
 * afterwards or the grids go stale. Load, unload and rescan each create a new PluginIntegration
 * for the same workspace, used only for that call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;



namespace AldaVio
{

    /// <summary>
    /// The workspace given to the constructor is kept for the life of the form, and every handler
    /// reads and changes plugin state through it.
    /// </summary>
    public class PluginManager : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Interacts with the Workspace class within the application. built specifically
        /// for workspace 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PluginManager(Workspace ws)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            loadedPlugins = new BindingList<AldaVio.Plugins.PluginInfo>();
            // The three lists are created once and reused: RefreshPluginLists only clears and
            // refills them, so grids bound directly to them keep pointing at the same objects.
            unloadedPlugins = new BindingList<AldaVio.Plugins.PluginInfo>();
            corePlugins = new BindingList<AldaVio.Plugins.PluginInfo>();
            workspace = ws;
            // InitializeComponent must run before RefreshPluginLists, because the refresh assigns
            // DataSource on gridLoaded, gridUnloaded, gridCore and pluginInfoBindingSource, which
            // stay null until the controls are created here.
            InitializeComponent();
            // The icon comes from the workspace rather than from the designer code below, so this
            // window shows the program's icon.
            this.Icon = ws.ProgramIcon;
            RefreshPluginLists();
            // Translation runs last, when every control the form holds already exists and the
            // grids are filled.
            AldaVio.Translation.xlate.xLateForm(this);
        }

        /// <summary>
        /// Snapshot of the keys of workspace.LoadedPlugins, shown in gridLoaded through
        /// pluginInfoBindingSource; adding to or removing from this list does not change the
        /// workspace.
        /// </summary>
        private BindingList<AldaVio.Plugins.PluginInfo> loadedPlugins;

        /// <summary>
        /// Snapshot of the keys of workspace.UnLoadedPlugins, bound directly to gridUnloaded by
        /// RefreshPluginLists.
        /// </summary>
        private BindingList<AldaVio.Plugins.PluginInfo> unloadedPlugins;

        /// <summary>
        /// Rebuilt on each refresh from newly made PluginInfo objects on which the refresh sets
        /// only AssemblyNameAndPath, so these rows are never keys in the workspace dictionaries.
        /// </summary>
        private BindingList<AldaVio.Plugins.PluginInfo> corePlugins;

        private Workspace workspace;

        /// <summary>
        /// Owns pluginInfoBindingSource, which InitializeComponent creates with this container, and
        /// is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnUnload;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUnload;
        private DevExpress.XtraEditors.SimpleButton btnPluginCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPluginCommand;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridLoaded;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoaded;
        /// <summary>
        /// Registered as a second view of gridLoaded, but gridViewLoaded stays the MainView and is
        /// the view the handlers read rows from.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoaded2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadedGrid;
        private System.Windows.Forms.BindingSource pluginInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded2;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded3;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded4;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded5;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded6;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded7;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded8;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded9;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded10;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded11;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded12;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded13;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded14;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded15;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded16;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaded17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPlugins;
        private DevExpress.XtraGrid.GridControl gridUnloaded;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnloaded;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUnloaded;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUnloadedGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded3;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded4;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded5;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded6;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded7;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded8;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded9;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded10;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded11;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded12;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded13;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded14;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded15;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded16;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloaded17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCommands;
        private DevExpress.XtraEditors.SimpleButton btnPluginCommand2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPluginCommand2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRescan;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can reach the rescan
        /// button.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnRescan;
        /// <summary>
        /// Shows corePlugins; no handler in this form reads its rows, so core plugins cannot be
        /// loaded or unloaded here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCore;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCore;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCore;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCoreGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colCore1;
        private DevExpress.XtraGrid.Columns.GridColumn colCore2;
        private DevExpress.XtraGrid.Columns.GridColumn colCore3;
        private DevExpress.XtraGrid.Columns.GridColumn colCore4;
        private DevExpress.XtraGrid.Columns.GridColumn colCore5;
        private DevExpress.XtraGrid.Columns.GridColumn colCore6;
        private DevExpress.XtraGrid.Columns.GridColumn colCore7;
        private DevExpress.XtraGrid.Columns.GridColumn colCore8;
        private DevExpress.XtraGrid.Columns.GridColumn colCore9;
        private DevExpress.XtraGrid.Columns.GridColumn colCore10;
        private DevExpress.XtraGrid.Columns.GridColumn colCore11;
        private DevExpress.XtraGrid.Columns.GridColumn colCore12;
        private DevExpress.XtraGrid.Columns.GridColumn colCore13;
        private DevExpress.XtraGrid.Columns.GridColumn colCore14;
        private DevExpress.XtraGrid.Columns.GridColumn colCore15;
        private DevExpress.XtraGrid.Columns.GridColumn colCore16;
        private DevExpress.XtraGrid.Columns.GridColumn colCore17;
        private DevExpress.XtraGrid.Columns.GridColumn colCore18;
        /// <summary>
        /// The splitters sit between the loaded grid and the unloaded group, and between the
        /// unloaded and core groups, so the user can resize the three areas.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;

        /// <summary>
        /// This method intialises all the Plugin manager objects and links them together with
        /// shared data objects that carry the information of plugins it is managing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshPluginLists()
        {
            loadedPlugins.Clear();
            // Only the dictionary keys are listed; the values stay in the workspace.
            foreach (AldaVio.Plugins.PluginInfo item in workspace.LoadedPlugins.Keys)
            {
                loadedPlugins.Add(item);
            }
            unloadedPlugins.Clear();
            foreach (AldaVio.Plugins.PluginInfo item in workspace.UnLoadedPlugins.Keys)
            {
                unloadedPlugins.Add(item);
            }
            corePlugins.Clear();
            // Each core plugin becomes one row that records which assembly declares its method.
            foreach (Interfaces.IPluginCore plugin in workspace.GetPluginCores())
            {
                AldaVio.Plugins.PluginInfo pluginInfo = new AldaVio.Plugins.PluginInfo();
                Type pluginType = plugin.GetType();
                // A core plugin type without a method under this looked-up name is named by its
                // IPluginCore attach method instead.
                System.Reflection.MethodInfo allReferences = pluginType.GetMethod(StringTable.StringLookup.GetString(868554)) ?? pluginType.GetMethod(Constants.attachWsMethodName);
                // If the type has neither method, both GetMethod calls give null and reading
                // Module throws, so each core plugin type must declare at least one of the two.
                pluginInfo.AssemblyNameAndPath = allReferences.Module.Assembly.FullName;
                corePlugins.Add(pluginInfo);
            }
            // In the designer code all three grids share pluginInfoBindingSource. Here only
            // gridLoaded keeps it, pointed at loadedPlugins, while gridUnloaded and gridCore get
            // their own lists directly. Without those two assignments they would show whatever the
            // binding source holds, that is, the loaded plugins. Setting each source to null first
            // makes the grid drop its current binding before the new one is set.
            pluginInfoBindingSource.DataSource = null;
            gridLoaded.DataSource = null;
            pluginInfoBindingSource.DataSource = loadedPlugins;
            gridLoaded.DataSource = pluginInfoBindingSource;
            gridUnloaded.DataSource = null;
            gridUnloaded.DataSource = unloadedPlugins;
            gridCore.DataSource = corePlugins;
        }

        /// <summary>
        /// Unloads the plugin in the focused row of the loaded grid. SelectedRowsCount only guards
        /// against an empty selection; with several rows selected, only the focused one is
        /// unloaded. A null row throws instead of returning, unlike the open-solution and focus
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUnload_Click(object sender, EventArgs e)
        {
            if (gridViewLoaded.SelectedRowsCount == 0)
            {
                return;
            }
            AldaVio.Plugins.PluginInfo currentPlugin = (AldaVio.Plugins.PluginInfo)gridViewLoaded.GetRow(gridViewLoaded.FocusedRowHandle);
            AldaVio.PluginIntegration.PluginIntegration pluginIntegration = new AldaVio.PluginIntegration.PluginIntegration(workspace);
            if (currentPlugin == null)
            {
                throw new NullReferenceException(StringTable.StringLookup.GetString(868566));
            }
            // UnloadPlugin changes the workspace, and the refresh then rebuilds all three grids
            // from it.
            pluginIntegration.UnloadPlugin(currentPlugin);
            RefreshPluginLists();
        }

        /// <summary>
        /// Sends one fixed command string from the string table to the workspace's command router;
        /// the grid selection plays no part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPluginCommand_Click(object sender, EventArgs e)
        {
            workspace.Commands.CommandRouter(StringTable.StringLookup.GetString(868612));
        }

        /// <summary>
        /// Loads the focused row of the unloaded grid, with the same guards as btnUnload_Click: it
        /// returns when nothing is selected and throws on a null row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (gridViewUnloaded.SelectedRowsCount == 0)
            {
                return;
            }
            AldaVio.Plugins.PluginInfo currentPlugin = (AldaVio.Plugins.PluginInfo)gridViewUnloaded.GetRow(gridViewUnloaded.FocusedRowHandle);
            AldaVio.PluginIntegration.PluginIntegration pluginIntegration = new AldaVio.PluginIntegration.PluginIntegration(workspace);
            if (currentPlugin == null)
            {
                throw new NullReferenceException(StringTable.StringLookup.GetString(868650));
            }
            AldaVio.PluginIntegration.PluginLoadReturnValues retVal = pluginIntegration.LoadPlugin(currentPlugin);
            // The entry is removed from UnLoadedPlugins whatever LoadPlugin returned, including
            // Failed and NotPermittedToRun; ContainsKey keeps the removal from acting on a key
            // that is no longer there.
            if (workspace.UnLoadedPlugins.ContainsKey(currentPlugin))
            {
                workspace.UnLoadedPlugins.Remove(currentPlugin);
            }
            // The grids are rebuilt before the message box opens, so the new lists already show
            // behind the dialog.
            RefreshPluginLists();
            // Each case shows a translated message. Loaded needs no arguments, Failed passes the
            // plugin name and pluginIntegration.LastLoadException, and NotPermittedToRun and
            // NoMethod pass only the name. Any other value shows nothing.
            switch (retVal)
            {
                default:
                    {
                        break;
                    }
                case AldaVio.PluginIntegration.PluginLoadReturnValues.Loaded:
                    XtraMessageBox.Show(AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(868696)));
                    break;
                case AldaVio.PluginIntegration.PluginLoadReturnValues.Failed:
                    XtraMessageBox.Show(String.Format(AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(868726)), currentPlugin.Name, pluginIntegration.LastLoadException));
                    break;
                case AldaVio.PluginIntegration.PluginLoadReturnValues.NotPermittedToRun:
                    XtraMessageBox.Show(String.Format(AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(868798)), currentPlugin.Name));
                    break;
                case AldaVio.PluginIntegration.PluginLoadReturnValues.NoMethod:
                    XtraMessageBox.Show(String.Format(AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(869018)), currentPlugin.Name));
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyHandler1(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyHandler2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the solution named by the focused loaded plugin's SolutionPath through
        /// workspace.Commands.OpenSolution. No selection or a null row returns silently, while an
        /// empty path or a file that does not exist on disk shows a message and stops.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOpenSolution_Click(object sender, EventArgs e)
        {
            if (gridViewLoaded.SelectedRowsCount == 0)
                return;

            AldaVio.Plugins.PluginInfo currentPlugin = (AldaVio.Plugins.PluginInfo)gridViewLoaded.GetRow(gridViewLoaded.FocusedRowHandle);

            if (currentPlugin == null)
                return;

            if (string.IsNullOrEmpty(currentPlugin.SolutionPath))
            {
                XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(869162)));
                return;
            }

            if (!System.IO.File.Exists(currentPlugin.SolutionPath))
            {
                XtraMessageBox.Show(this, AldaVio.Translation.xlate.TR(StringTable.StringLookup.GetString(869366)));
                return;
            }

            workspace.Commands.OpenSolution(workspace, currentPlugin.SolutionPath);
        }

        /// <summary>
        /// Runs on each focus change in the loaded grid and returns early, with the same guards as
        /// the open-solution handler, when nothing is selected, the row is null or SolutionPath is
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridViewLoaded_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewLoaded.SelectedRowsCount == 0)
                return;

            AldaVio.Plugins.PluginInfo currentPlugin = (AldaVio.Plugins.PluginInfo)gridViewLoaded.GetRow(gridViewLoaded.FocusedRowHandle);

            if (currentPlugin == null)
                return;

            if (string.IsNullOrEmpty(currentPlugin.SolutionPath))
                return;

            System.IO.File.Exists(currentPlugin.SolutionPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridViewUnloaded_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PluginManager_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPluginCommand2_Click(object sender, EventArgs e)
        {
            workspace.Commands.CommandRouter(StringTable.StringLookup.GetString(869550));
        }

        /// <summary>
        /// Full rescan. UnloadPlugins is called while LoadedPlugins and UnLoadedPlugins still hold
        /// their entries. The two dictionaries are then emptied, so afterwards only what
        /// LoadPlugins finds under the application path is listed. The refresh comes last, once the
        /// workspace is repopulated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRescan_Click(object sender, EventArgs e)
        {
            AldaVio.PluginIntegration.PluginIntegration pluginIntegration = new AldaVio.PluginIntegration.PluginIntegration(workspace);

            pluginIntegration.UnloadPlugins();
            var applicationPath = workspace.GetApplicationPath();

            workspace.LoadedPlugins.Clear();
            workspace.UnLoadedPlugins.Clear();

            pluginIntegration.LoadPlugins(applicationPath, workspace);
            RefreshPluginLists();
        }

        /// <summary>
        /// Disposes the component container, and with it the binding source, before the base form
        /// disposes its child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout: a picture on the left, the three grids stacked in layoutGroupPlugins
        /// with splitters between them, and the buttons in a right-hand column. Names and texts
        /// come from the string table. Every grid starts bound to pluginInfoBindingSource, typed as
        /// PluginInfo, and columns bind by FieldName. The visible columns are colLoaded1 to 5
        /// (VisibleIndex puts colLoaded5 third and colLoaded3 last), colUnloaded1 to 5 and
        /// colCore15 and 16. Loaded and unloaded columns are read-only except the seventeenth. Only
        /// gridViewLoaded and gridViewUnloaded get FocusedRowChanged handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridCore = new DevExpress.XtraGrid.GridControl();
            this.pluginInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCore1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCore18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPluginCommand2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridUnloaded = new DevExpress.XtraGrid.GridControl();
            this.gridViewUnloaded = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnloaded1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloaded17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLoaded = new DevExpress.XtraGrid.GridControl();
            this.gridViewLoaded = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoaded1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaded17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewLoaded2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPluginCommand = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnload = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnRescan = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemLoad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUnload = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupPlugins = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupCore = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCoreGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadedGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupUnloaded = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUnloadedGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPluginCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPluginCommand2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRescan = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnloaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnloaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoaded2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPlugins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCoreGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUnloaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnloadedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPluginCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPluginCommand2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRescan)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridCore);
            this.layoutControl1.Controls.Add(this.btnPluginCommand2);
            this.layoutControl1.Controls.Add(this.gridUnloaded);
            this.layoutControl1.Controls.Add(this.gridLoaded);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnPluginCommand);
            this.layoutControl1.Controls.Add(this.btnUnload);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.pictureBox1);
            this.layoutControl1.Controls.Add(this.btnRescan);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.StringLookup.GetString(869568);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(841, 543);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.StringLookup.GetString(869600);
            // 
            // gridCore
            // 
            this.gridCore.DataSource = this.pluginInfoBindingSource;
            this.gridCore.Location = new System.Drawing.Point(126, 393);
            this.gridCore.MainView = this.gridViewCore;
            this.gridCore.Name = StringTable.StringLookup.GetString(869632);
            this.gridCore.Size = new System.Drawing.Size(531, 128);
            this.gridCore.TabIndex = 16;
            this.gridCore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCore});
            // 
            // pluginInfoBindingSource
            // 
            this.pluginInfoBindingSource.DataSource = typeof(AldaVio.Plugins.PluginInfo);
            // 
            // gridViewCore
            // 
            this.gridViewCore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCore1,
            this.colCore2,
            this.colCore3,
            this.colCore4,
            this.colCore5,
            this.colCore6,
            this.colCore7,
            this.colCore8,
            this.colCore9,
            this.colCore10,
            this.colCore11,
            this.colCore12,
            this.colCore13,
            this.colCore14,
            this.colCore15,
            this.colCore16,
            this.colCore17,
            this.colCore18});
            this.gridViewCore.GridControl = this.gridCore;
            this.gridViewCore.Name = StringTable.StringLookup.GetString(869660);
            this.gridViewCore.OptionsView.ShowGroupPanel = false;
            // 
            // colCore1
            // 
            this.colCore1.FieldName = StringTable.StringLookup.GetString(869682);
            this.colCore1.Name = StringTable.StringLookup.GetString(869694);
            // 
            // colCore2
            // 
            this.colCore2.FieldName = StringTable.StringLookup.GetString(869714);
            this.colCore2.Name = StringTable.StringLookup.GetString(869740);
            // 
            // colCore3
            // 
            this.colCore3.FieldName = StringTable.StringLookup.GetString(869774);
            this.colCore3.Name = StringTable.StringLookup.GetString(869790);
            // 
            // colCore4
            // 
            this.colCore4.FieldName = StringTable.StringLookup.GetString(869814);
            this.colCore4.Name = StringTable.StringLookup.GetString(869832);
            // 
            // colCore5
            // 
            this.colCore5.FieldName = StringTable.StringLookup.GetString(869858);
            this.colCore5.Name = StringTable.StringLookup.GetString(869880);
            // 
            // colCore6
            // 
            this.colCore6.FieldName = StringTable.StringLookup.GetString(869910);
            this.colCore6.Name = StringTable.StringLookup.GetString(869928);
            // 
            // colCore7
            // 
            this.colCore7.FieldName = StringTable.StringLookup.GetString(869954);
            this.colCore7.Name = StringTable.StringLookup.GetString(869972);
            // 
            // colCore8
            // 
            this.colCore8.FieldName = StringTable.StringLookup.GetString(869998);
            this.colCore8.Name = StringTable.StringLookup.GetString(870022);
            // 
            // colCore9
            // 
            this.colCore9.FieldName = StringTable.StringLookup.GetString(870054);
            this.colCore9.Name = StringTable.StringLookup.GetString(870078);
            // 
            // colCore10
            // 
            this.colCore10.FieldName = StringTable.StringLookup.GetString(870110);
            this.colCore10.Name = StringTable.StringLookup.GetString(870138);
            // 
            // colCore11
            // 
            this.colCore11.FieldName = StringTable.StringLookup.GetString(870174);
            this.colCore11.Name = StringTable.StringLookup.GetString(870210);
            // 
            // colCore12
            // 
            this.colCore12.FieldName = StringTable.StringLookup.GetString(870252);
            this.colCore12.Name = StringTable.StringLookup.GetString(870294);
            // 
            // colCore13
            // 
            this.colCore13.FieldName = StringTable.StringLookup.GetString(870344);
            this.colCore13.Name = StringTable.StringLookup.GetString(870388);
            // 
            // colCore14
            // 
            this.colCore14.FieldName = StringTable.StringLookup.GetString(870440);
            this.colCore14.Name = StringTable.StringLookup.GetString(870472);
            // 
            // colCore15
            // 
            this.colCore15.FieldName = StringTable.StringLookup.GetString(870512);
            this.colCore15.Name = StringTable.StringLookup.GetString(870554);
            this.colCore15.Visible = true;
            this.colCore15.VisibleIndex = 0;
            // 
            // colCore16
            // 
            this.colCore16.FieldName = StringTable.StringLookup.GetString(870604);
            this.colCore16.Name = StringTable.StringLookup.GetString(870644);
            this.colCore16.Visible = true;
            this.colCore16.VisibleIndex = 1;
            // 
            // colCore17
            // 
            this.colCore17.FieldName = StringTable.StringLookup.GetString(870692);
            this.colCore17.Name = StringTable.StringLookup.GetString(870728);
            // 
            // colCore18
            // 
            this.colCore18.FieldName = StringTable.StringLookup.GetString(870772);
            this.colCore18.Name = StringTable.StringLookup.GetString(870800);
            // 
            // btnPluginCommand2
            // 
            this.btnPluginCommand2.Location = new System.Drawing.Point(679, 168);
            this.btnPluginCommand2.Name = StringTable.StringLookup.GetString(870836);
            this.btnPluginCommand2.Size = new System.Drawing.Size(142, 22);
            this.btnPluginCommand2.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = StringTable.StringLookup.GetString(870862);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = StringTable.StringLookup.GetString(870898);
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = StringTable.StringLookup.GetString(871010);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnPluginCommand2.SuperTip = superToolTip1;
            this.btnPluginCommand2.TabIndex = 14;
            this.btnPluginCommand2.Text = StringTable.StringLookup.GetString(871184);
            this.btnPluginCommand2.Click += new System.EventHandler(this.btnPluginCommand2_Click);
            // 
            // gridUnloaded
            // 
            this.gridUnloaded.DataSource = this.pluginInfoBindingSource;
            this.gridUnloaded.Location = new System.Drawing.Point(126, 243);
            this.gridUnloaded.MainView = this.gridViewUnloaded;
            this.gridUnloaded.Name = StringTable.StringLookup.GetString(871220);
            this.gridUnloaded.Size = new System.Drawing.Size(531, 110);
            this.gridUnloaded.TabIndex = 13;
            this.gridUnloaded.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnloaded});
            // 
            // gridViewUnloaded
            // 
            this.gridViewUnloaded.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnloaded1,
            this.colUnloaded2,
            this.colUnloaded3,
            this.colUnloaded4,
            this.colUnloaded5,
            this.colUnloaded6,
            this.colUnloaded7,
            this.colUnloaded8,
            this.colUnloaded9,
            this.colUnloaded10,
            this.colUnloaded11,
            this.colUnloaded12,
            this.colUnloaded13,
            this.colUnloaded14,
            this.colUnloaded15,
            this.colUnloaded16,
            this.colUnloaded17});
            this.gridViewUnloaded.GridControl = this.gridUnloaded;
            this.gridViewUnloaded.Name = StringTable.StringLookup.GetString(871248);
            this.gridViewUnloaded.OptionsCustomization.AllowGroup = false;
            this.gridViewUnloaded.OptionsView.ShowGroupPanel = false;
            this.gridViewUnloaded.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUnloaded_FocusedRowChanged);
            // 
            // colUnloaded1
            // 
            this.colUnloaded1.FieldName = StringTable.StringLookup.GetString(871272);
            this.colUnloaded1.Name = StringTable.StringLookup.GetString(871284);
            this.colUnloaded1.OptionsColumn.ReadOnly = true;
            this.colUnloaded1.Visible = true;
            this.colUnloaded1.VisibleIndex = 0;
            // 
            // colUnloaded2
            // 
            this.colUnloaded2.FieldName = StringTable.StringLookup.GetString(871304);
            this.colUnloaded2.Name = StringTable.StringLookup.GetString(871330);
            this.colUnloaded2.OptionsColumn.ReadOnly = true;
            this.colUnloaded2.Visible = true;
            this.colUnloaded2.VisibleIndex = 1;
            // 
            // colUnloaded3
            // 
            this.colUnloaded3.FieldName = StringTable.StringLookup.GetString(871364);
            this.colUnloaded3.Name = StringTable.StringLookup.GetString(871380);
            this.colUnloaded3.OptionsColumn.ReadOnly = true;
            this.colUnloaded3.Visible = true;
            this.colUnloaded3.VisibleIndex = 2;
            // 
            // colUnloaded4
            // 
            this.colUnloaded4.FieldName = StringTable.StringLookup.GetString(871404);
            this.colUnloaded4.Name = StringTable.StringLookup.GetString(871422);
            this.colUnloaded4.OptionsColumn.ReadOnly = true;
            this.colUnloaded4.Visible = true;
            this.colUnloaded4.VisibleIndex = 3;
            // 
            // colUnloaded5
            // 
            this.colUnloaded5.FieldName = StringTable.StringLookup.GetString(871448);
            this.colUnloaded5.Name = StringTable.StringLookup.GetString(871470);
            this.colUnloaded5.OptionsColumn.ReadOnly = true;
            this.colUnloaded5.Visible = true;
            this.colUnloaded5.VisibleIndex = 4;
            // 
            // colUnloaded6
            // 
            this.colUnloaded6.FieldName = StringTable.StringLookup.GetString(871500);
            this.colUnloaded6.Name = StringTable.StringLookup.GetString(871518);
            this.colUnloaded6.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded7
            // 
            this.colUnloaded7.FieldName = StringTable.StringLookup.GetString(871544);
            this.colUnloaded7.Name = StringTable.StringLookup.GetString(871562);
            this.colUnloaded7.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded8
            // 
            this.colUnloaded8.FieldName = StringTable.StringLookup.GetString(871588);
            this.colUnloaded8.Name = StringTable.StringLookup.GetString(871612);
            this.colUnloaded8.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded9
            // 
            this.colUnloaded9.FieldName = StringTable.StringLookup.GetString(871644);
            this.colUnloaded9.Name = StringTable.StringLookup.GetString(871668);
            this.colUnloaded9.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded10
            // 
            this.colUnloaded10.FieldName = StringTable.StringLookup.GetString(871700);
            this.colUnloaded10.Name = StringTable.StringLookup.GetString(871728);
            this.colUnloaded10.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded11
            // 
            this.colUnloaded11.FieldName = StringTable.StringLookup.GetString(871764);
            this.colUnloaded11.Name = StringTable.StringLookup.GetString(871806);
            this.colUnloaded11.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded12
            // 
            this.colUnloaded12.FieldName = StringTable.StringLookup.GetString(871856);
            this.colUnloaded12.Name = StringTable.StringLookup.GetString(871900);
            this.colUnloaded12.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded13
            // 
            this.colUnloaded13.FieldName = StringTable.StringLookup.GetString(871952);
            this.colUnloaded13.Name = StringTable.StringLookup.GetString(871984);
            this.colUnloaded13.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded14
            // 
            this.colUnloaded14.FieldName = StringTable.StringLookup.GetString(872024);
            this.colUnloaded14.Name = StringTable.StringLookup.GetString(872066);
            this.colUnloaded14.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded15
            // 
            this.colUnloaded15.FieldName = StringTable.StringLookup.GetString(872116);
            this.colUnloaded15.Name = StringTable.StringLookup.GetString(872156);
            this.colUnloaded15.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded16
            // 
            this.colUnloaded16.FieldName = StringTable.StringLookup.GetString(872204);
            this.colUnloaded16.Name = StringTable.StringLookup.GetString(872240);
            this.colUnloaded16.OptionsColumn.ReadOnly = true;
            // 
            // colUnloaded17
            // 
            this.colUnloaded17.FieldName = StringTable.StringLookup.GetString(872284);
            this.colUnloaded17.Name = StringTable.StringLookup.GetString(872312);
            // 
            // gridLoaded
            // 
            this.gridLoaded.DataSource = this.pluginInfoBindingSource;
            this.gridLoaded.Location = new System.Drawing.Point(124, 40);
            this.gridLoaded.MainView = this.gridViewLoaded;
            this.gridLoaded.Name = StringTable.StringLookup.GetString(872348);
            this.gridLoaded.Size = new System.Drawing.Size(535, 165);
            this.gridLoaded.TabIndex = 11;
            this.gridLoaded.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLoaded,
            this.gridViewLoaded2});
            // 
            // gridViewLoaded
            // 
            this.gridViewLoaded.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoaded1,
            this.colLoaded2,
            this.colLoaded3,
            this.colLoaded4,
            this.colLoaded5,
            this.colLoaded6,
            this.colLoaded7,
            this.colLoaded8,
            this.colLoaded9,
            this.colLoaded10,
            this.colLoaded11,
            this.colLoaded12,
            this.colLoaded13,
            this.colLoaded14,
            this.colLoaded15,
            this.colLoaded16,
            this.colLoaded17});
            this.gridViewLoaded.GridControl = this.gridLoaded;
            this.gridViewLoaded.Name = StringTable.StringLookup.GetString(872376);
            this.gridViewLoaded.OptionsCustomization.AllowGroup = false;
            this.gridViewLoaded.OptionsView.ShowGroupPanel = false;
            this.gridViewLoaded.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewLoaded_FocusedRowChanged);
            // 
            // colLoaded1
            // 
            this.colLoaded1.FieldName = StringTable.StringLookup.GetString(872396);
            this.colLoaded1.Name = StringTable.StringLookup.GetString(872408);
            this.colLoaded1.OptionsColumn.ReadOnly = true;
            this.colLoaded1.Visible = true;
            this.colLoaded1.VisibleIndex = 0;
            // 
            // colLoaded2
            // 
            this.colLoaded2.FieldName = StringTable.StringLookup.GetString(872426);
            this.colLoaded2.Name = StringTable.StringLookup.GetString(872452);
            this.colLoaded2.OptionsColumn.ReadOnly = true;
            this.colLoaded2.Visible = true;
            this.colLoaded2.VisibleIndex = 1;
            // 
            // colLoaded3
            // 
            this.colLoaded3.FieldName = StringTable.StringLookup.GetString(872484);
            this.colLoaded3.Name = StringTable.StringLookup.GetString(872500);
            this.colLoaded3.OptionsColumn.ReadOnly = true;
            this.colLoaded3.Visible = true;
            this.colLoaded3.VisibleIndex = 4;
            // 
            // colLoaded4
            // 
            this.colLoaded4.FieldName = StringTable.StringLookup.GetString(872522);
            this.colLoaded4.Name = StringTable.StringLookup.GetString(872540);
            this.colLoaded4.OptionsColumn.ReadOnly = true;
            this.colLoaded4.Visible = true;
            this.colLoaded4.VisibleIndex = 3;
            // 
            // colLoaded5
            // 
            this.colLoaded5.FieldName = StringTable.StringLookup.GetString(872564);
            this.colLoaded5.Name = StringTable.StringLookup.GetString(872586);
            this.colLoaded5.OptionsColumn.ReadOnly = true;
            this.colLoaded5.Visible = true;
            this.colLoaded5.VisibleIndex = 2;
            // 
            // colLoaded6
            // 
            this.colLoaded6.FieldName = StringTable.StringLookup.GetString(872614);
            this.colLoaded6.Name = StringTable.StringLookup.GetString(872632);
            this.colLoaded6.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded7
            // 
            this.colLoaded7.FieldName = StringTable.StringLookup.GetString(872656);
            this.colLoaded7.Name = StringTable.StringLookup.GetString(872674);
            this.colLoaded7.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded8
            // 
            this.colLoaded8.FieldName = StringTable.StringLookup.GetString(872698);
            this.colLoaded8.Name = StringTable.StringLookup.GetString(872722);
            this.colLoaded8.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded9
            // 
            this.colLoaded9.FieldName = StringTable.StringLookup.GetString(872752);
            this.colLoaded9.Name = StringTable.StringLookup.GetString(872776);
            this.colLoaded9.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded10
            // 
            this.colLoaded10.FieldName = StringTable.StringLookup.GetString(872806);
            this.colLoaded10.Name = StringTable.StringLookup.GetString(872834);
            this.colLoaded10.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded11
            // 
            this.colLoaded11.FieldName = StringTable.StringLookup.GetString(872868);
            this.colLoaded11.Name = StringTable.StringLookup.GetString(872910);
            this.colLoaded11.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded12
            // 
            this.colLoaded12.FieldName = StringTable.StringLookup.GetString(872958);
            this.colLoaded12.Name = StringTable.StringLookup.GetString(872990);
            this.colLoaded12.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded13
            // 
            this.colLoaded13.FieldName = StringTable.StringLookup.GetString(873028);
            this.colLoaded13.Name = StringTable.StringLookup.GetString(873070);
            this.colLoaded13.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded14
            // 
            this.colLoaded14.FieldName = StringTable.StringLookup.GetString(873118);
            this.colLoaded14.Name = StringTable.StringLookup.GetString(873162);
            this.colLoaded14.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded15
            // 
            this.colLoaded15.FieldName = StringTable.StringLookup.GetString(873212);
            this.colLoaded15.Name = StringTable.StringLookup.GetString(873252);
            this.colLoaded15.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded16
            // 
            this.colLoaded16.FieldName = StringTable.StringLookup.GetString(873298);
            this.colLoaded16.Name = StringTable.StringLookup.GetString(873334);
            this.colLoaded16.OptionsColumn.ReadOnly = true;
            // 
            // colLoaded17
            // 
            this.colLoaded17.FieldName = StringTable.StringLookup.GetString(873376);
            this.colLoaded17.Name = StringTable.StringLookup.GetString(873404);
            // 
            // gridViewLoaded2
            // 
            this.gridViewLoaded2.GridControl = this.gridLoaded;
            this.gridViewLoaded2.Name = StringTable.StringLookup.GetString(873438);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(674, 506);
            this.btnClose.Name = StringTable.StringLookup.GetString(873460);
            this.btnClose.Size = new System.Drawing.Size(152, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = StringTable.StringLookup.GetString(873478);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPluginCommand
            // 
            this.btnPluginCommand.Location = new System.Drawing.Point(679, 136);
            this.btnPluginCommand.Name = StringTable.StringLookup.GetString(873490);
            this.btnPluginCommand.Size = new System.Drawing.Size(142, 22);
            this.btnPluginCommand.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = StringTable.StringLookup.GetString(873506);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = StringTable.StringLookup.GetString(873544);
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPluginCommand.SuperTip = superToolTip2;
            this.btnPluginCommand.TabIndex = 9;
            this.btnPluginCommand.Text = StringTable.StringLookup.GetString(873808);
            this.btnPluginCommand.Click += new System.EventHandler(this.btnPluginCommand_Click);
            // 
            // btnUnload
            // 
            this.btnUnload.Location = new System.Drawing.Point(674, 47);
            this.btnUnload.Name = StringTable.StringLookup.GetString(873870);
            this.btnUnload.Size = new System.Drawing.Size(152, 22);
            this.btnUnload.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = StringTable.StringLookup.GetString(873892);
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = StringTable.StringLookup.GetString(873908);
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnUnload.SuperTip = superToolTip3;
            this.btnUnload.TabIndex = 7;
            this.btnUnload.Text = StringTable.StringLookup.GetString(873956);
            this.btnUnload.Click += new System.EventHandler(this.btnUnload_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(674, 15);
            this.btnLoad.Name = StringTable.StringLookup.GetString(873972);
            this.btnLoad.Size = new System.Drawing.Size(152, 22);
            this.btnLoad.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = StringTable.StringLookup.GetString(873990);
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = StringTable.StringLookup.GetString(874002);
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnLoad.SuperTip = superToolTip4;
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = StringTable.StringLookup.GetString(874046);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AldaVio.Properties.Resources.PluginManagerImage;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = StringTable.StringLookup.GetString(874058);
            this.pictureBox1.Size = new System.Drawing.Size(100, 116);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btnRescan
            // 
            this.btnRescan.Location = new System.Drawing.Point(674, 79);
            this.btnRescan.Name = StringTable.StringLookup.GetString(874084);
            this.btnRescan.Size = new System.Drawing.Size(152, 22);
            this.btnRescan.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = StringTable.StringLookup.GetString(874106);
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = StringTable.StringLookup.GetString(874144);
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = StringTable.StringLookup.GetString(874224);
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem2);
            superToolTip5.Items.Add(toolTipTitleItem9);
            this.btnRescan.SuperTip = superToolTip5;
            this.btnRescan.TabIndex = 15;
            this.btnRescan.Text = StringTable.StringLookup.GetString(874272);
            this.btnRescan.Click += new System.EventHandler(this.btnRescan_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.GetString(874318);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPicture,
            this.emptySpaceItem1,
            this.layoutItemLoad,
            this.layoutItemUnload,
            this.layoutItemClose,
            this.emptySpaceItem2,
            this.layoutGroupPlugins,
            this.layoutGroupCommands,
            this.layoutItemRescan});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.StringLookup.GetString(874360);
            this.layoutControlGroup1.Size = new System.Drawing.Size(841, 543);
            this.layoutControlGroup1.Text = StringTable.StringLookup.GetString(874372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemPicture
            // 
            this.layoutItemPicture.Control = this.pictureBox1;
            this.layoutItemPicture.CustomizationFormText = StringTable.StringLookup.GetString(874384);
            this.layoutItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPicture.Name = StringTable.StringLookup.GetString(874424);
            this.layoutItemPicture.Size = new System.Drawing.Size(104, 120);
            this.layoutItemPicture.Text = StringTable.StringLookup.GetString(874464);
            this.layoutItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPicture.TextToControlDistance = 0;
            this.layoutItemPicture.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = StringTable.StringLookup.GetString(874504);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = StringTable.StringLookup.GetString(874538);
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 403);
            this.emptySpaceItem1.Text = StringTable.StringLookup.GetString(874572);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemLoad
            // 
            this.layoutItemLoad.Control = this.btnLoad;
            this.layoutItemLoad.CustomizationFormText = StringTable.StringLookup.GetString(874606);
            this.layoutItemLoad.Location = new System.Drawing.Point(659, 0);
            this.layoutItemLoad.Name = StringTable.StringLookup.GetString(874646);
            this.layoutItemLoad.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemLoad.Size = new System.Drawing.Size(162, 32);
            this.layoutItemLoad.Text = StringTable.StringLookup.GetString(874686);
            this.layoutItemLoad.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLoad.TextToControlDistance = 0;
            this.layoutItemLoad.TextVisible = false;
            // 
            // layoutItemUnload
            // 
            this.layoutItemUnload.Control = this.btnUnload;
            this.layoutItemUnload.CustomizationFormText = StringTable.StringLookup.GetString(874726);
            this.layoutItemUnload.Location = new System.Drawing.Point(659, 32);
            this.layoutItemUnload.Name = StringTable.StringLookup.GetString(874766);
            this.layoutItemUnload.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemUnload.Size = new System.Drawing.Size(162, 32);
            this.layoutItemUnload.Text = StringTable.StringLookup.GetString(874806);
            this.layoutItemUnload.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemUnload.TextToControlDistance = 0;
            this.layoutItemUnload.TextVisible = false;
            // 
            // layoutItemClose
            // 
            this.layoutItemClose.Control = this.btnClose;
            this.layoutItemClose.CustomizationFormText = StringTable.StringLookup.GetString(874846);
            this.layoutItemClose.Location = new System.Drawing.Point(659, 491);
            this.layoutItemClose.Name = StringTable.StringLookup.GetString(874886);
            this.layoutItemClose.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemClose.Size = new System.Drawing.Size(162, 32);
            this.layoutItemClose.Text = StringTable.StringLookup.GetString(874926);
            this.layoutItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemClose.TextToControlDistance = 0;
            this.layoutItemClose.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = StringTable.StringLookup.GetString(874966);
            this.emptySpaceItem2.Location = new System.Drawing.Point(659, 190);
            this.emptySpaceItem2.Name = StringTable.StringLookup.GetString(875000);
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.emptySpaceItem2.Size = new System.Drawing.Size(162, 301);
            this.emptySpaceItem2.Text = StringTable.StringLookup.GetString(875034);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupPlugins
            // 
            this.layoutGroupPlugins.CustomizationFormText = StringTable.StringLookup.GetString(875068);
            this.layoutGroupPlugins.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLoadedGrid,
            this.layoutGroupUnloaded,
            this.layoutGroupCore,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutGroupPlugins.Location = new System.Drawing.Point(104, 0);
            this.layoutGroupPlugins.Name = StringTable.StringLookup.GetString(875102);
            this.layoutGroupPlugins.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupPlugins.Size = new System.Drawing.Size(555, 523);
            this.layoutGroupPlugins.Text = StringTable.StringLookup.GetString(875144);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = StringTable.StringLookup.GetString(876128);
            this.splitterItem1.Location = new System.Drawing.Point(0, 175);
            this.splitterItem1.Name = StringTable.StringLookup.GetString(876158);
            this.splitterItem1.Size = new System.Drawing.Size(545, 6);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = StringTable.StringLookup.GetString(876188);
            this.splitterItem2.Location = new System.Drawing.Point(0, 325);
            this.splitterItem2.Name = StringTable.StringLookup.GetString(876218);
            this.splitterItem2.Size = new System.Drawing.Size(545, 6);
            // 
            // layoutGroupCore
            // 
            this.layoutGroupCore.CustomizationFormText = StringTable.StringLookup.GetString(875670);
            this.layoutGroupCore.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCoreGrid});
            this.layoutGroupCore.Location = new System.Drawing.Point(0, 331);
            this.layoutGroupCore.Name = StringTable.StringLookup.GetString(875818);
            this.layoutGroupCore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupCore.Size = new System.Drawing.Size(545, 162);
            this.layoutGroupCore.Text = StringTable.StringLookup.GetString(875860);
            // 
            // layoutItemCoreGrid
            // 
            this.layoutItemCoreGrid.Control = this.gridCore;
            this.layoutItemCoreGrid.CustomizationFormText = StringTable.StringLookup.GetString(876008);
            this.layoutItemCoreGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCoreGrid.Name = StringTable.StringLookup.GetString(876048);
            this.layoutItemCoreGrid.Size = new System.Drawing.Size(535, 132);
            this.layoutItemCoreGrid.Text = StringTable.StringLookup.GetString(876088);
            this.layoutItemCoreGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCoreGrid.TextToControlDistance = 0;
            this.layoutItemCoreGrid.TextVisible = false;
            // 
            // layoutItemLoadedGrid
            // 
            this.layoutItemLoadedGrid.Control = this.gridLoaded;
            this.layoutItemLoadedGrid.CustomizationFormText = StringTable.StringLookup.GetString(875312);
            this.layoutItemLoadedGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadedGrid.Name = StringTable.StringLookup.GetString(875352);
            this.layoutItemLoadedGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemLoadedGrid.ShowInCustomizationForm = false;
            this.layoutItemLoadedGrid.Size = new System.Drawing.Size(545, 175);
            this.layoutItemLoadedGrid.Text = StringTable.StringLookup.GetString(875392);
            this.layoutItemLoadedGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLoadedGrid.TextToControlDistance = 0;
            this.layoutItemLoadedGrid.TextVisible = false;
            // 
            // layoutGroupUnloaded
            // 
            this.layoutGroupUnloaded.CustomizationFormText = StringTable.StringLookup.GetString(875432);
            this.layoutGroupUnloaded.ExpandButtonVisible = true;
            this.layoutGroupUnloaded.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUnloadedGrid});
            this.layoutGroupUnloaded.Location = new System.Drawing.Point(0, 181);
            this.layoutGroupUnloaded.Name = StringTable.StringLookup.GetString(875470);
            this.layoutGroupUnloaded.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupUnloaded.Size = new System.Drawing.Size(545, 144);
            this.layoutGroupUnloaded.Text = StringTable.StringLookup.GetString(875512);
            // 
            // layoutItemUnloadedGrid
            // 
            this.layoutItemUnloadedGrid.Control = this.gridUnloaded;
            this.layoutItemUnloadedGrid.CustomizationFormText = StringTable.StringLookup.GetString(875550);
            this.layoutItemUnloadedGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUnloadedGrid.Name = StringTable.StringLookup.GetString(875590);
            this.layoutItemUnloadedGrid.Size = new System.Drawing.Size(535, 114);
            this.layoutItemUnloadedGrid.Text = StringTable.StringLookup.GetString(875630);
            this.layoutItemUnloadedGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemUnloadedGrid.TextToControlDistance = 0;
            this.layoutItemUnloadedGrid.TextVisible = false;
            // 
            // layoutGroupCommands
            // 
            this.layoutGroupCommands.CustomizationFormText = StringTable.StringLookup.GetString(876248);
            this.layoutGroupCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPluginCommand,
            this.layoutItemPluginCommand2});
            this.layoutGroupCommands.Location = new System.Drawing.Point(659, 96);
            this.layoutGroupCommands.Name = StringTable.StringLookup.GetString(876284);
            this.layoutGroupCommands.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupCommands.ShowInCustomizationForm = false;
            this.layoutGroupCommands.Size = new System.Drawing.Size(162, 94);
            this.layoutGroupCommands.Text = StringTable.StringLookup.GetString(876326);
            // 
            // layoutItemPluginCommand
            // 
            this.layoutItemPluginCommand.Control = this.btnPluginCommand;
            this.layoutItemPluginCommand.CustomizationFormText = StringTable.StringLookup.GetString(876362);
            this.layoutItemPluginCommand.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPluginCommand.Name = StringTable.StringLookup.GetString(876402);
            this.layoutItemPluginCommand.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemPluginCommand.Size = new System.Drawing.Size(152, 32);
            this.layoutItemPluginCommand.Text = StringTable.StringLookup.GetString(876442);
            this.layoutItemPluginCommand.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPluginCommand.TextToControlDistance = 0;
            this.layoutItemPluginCommand.TextVisible = false;
            // 
            // layoutItemPluginCommand2
            // 
            this.layoutItemPluginCommand2.Control = this.btnPluginCommand2;
            this.layoutItemPluginCommand2.CustomizationFormText = StringTable.StringLookup.GetString(876482);
            this.layoutItemPluginCommand2.Location = new System.Drawing.Point(0, 32);
            this.layoutItemPluginCommand2.Name = StringTable.StringLookup.GetString(876524);
            this.layoutItemPluginCommand2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemPluginCommand2.Size = new System.Drawing.Size(152, 32);
            this.layoutItemPluginCommand2.Text = StringTable.StringLookup.GetString(876566);
            this.layoutItemPluginCommand2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPluginCommand2.TextToControlDistance = 0;
            this.layoutItemPluginCommand2.TextVisible = false;
            // 
            // layoutItemRescan
            // 
            this.layoutItemRescan.Control = this.btnRescan;
            this.layoutItemRescan.CustomizationFormText = StringTable.StringLookup.GetString(876608);
            this.layoutItemRescan.Location = new System.Drawing.Point(659, 64);
            this.layoutItemRescan.Name = StringTable.StringLookup.GetString(876650);
            this.layoutItemRescan.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemRescan.Size = new System.Drawing.Size(162, 32);
            this.layoutItemRescan.Text = StringTable.StringLookup.GetString(876692);
            this.layoutItemRescan.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemRescan.TextToControlDistance = 0;
            this.layoutItemRescan.TextVisible = false;
            // 
            // PluginManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 543);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.StringLookup.GetString(876734);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.StringLookup.GetString(876764);
            this.Load += new System.EventHandler(this.PluginManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnloaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnloaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoaded2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPlugins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCoreGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUnloaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnloadedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPluginCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPluginCommand2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRescan)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}
