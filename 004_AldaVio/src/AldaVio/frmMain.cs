/*
 * Main application window, bound to a shared Workspace. The Workspace constructor links the cable
 * drawing control, project explorer and command line back to this form and workspace. Load then
 * applies the user's skin and restores the bar layout. It initializes the docked controls, loads
 * plugins and hides the side and bottom bars, then sets up autosave, the bar manager and
 * translation before telling the workspace the form is ready. frmMain_Load reads workspace
 * throughout, so it expects the form to have been built with the Workspace constructor, not the
 * parameterless one.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTabbedMdi;
using DevExpress.LookAndFeel;
using AldaVio.Find;
using AldaVio.Translation;
using AldaVio.Plugins;

#endregion Using Directives

namespace AldaVio
{
	/// <summary>
	/// Main form of application</summary>
	public partial class frmMain : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
	{
		/// <summary>
		/// Cleared in Load just before the command-line arguments are processed.
		/// </summary>
		private bool IsStartupPending;

		private System.Windows.Forms.Timer backgroundTimer;

		private string CaptionFormat;

		/// <summary>
		/// Translated text shown in the autosave status item when the configured autosave duration
		/// matches the off value.
		/// </summary>
		private string AutoSaveOffText;

		/// <summary>
		/// Created in Load with the workspace.
		/// </summary>
		private frmCheckForUpdates UpdateCheckForm;

		private bool isShuttingDown;

		/// <summary>
		/// Workspace</summary>
		/// <remarks>Workspace object.</remarks>
		private Workspace workspace;

		private bool IsDrawingLoaded;

		/// <summary>
		/// Common Operations</summary>
		/// <remarks>Utilities class includes common methods and operations</remarks>
		private Utilities AppUtilities;

		/// <summary>
		/// Remembers each left, right and bottom bar's visibility from just before Load hid it,
		/// keyed by the bar.
		/// </summary>
		private Dictionary<DevExpress.XtraBars.Bar, bool> barVisibilityState = new Dictionary<DevExpress.XtraBars.Bar, bool>();

		private List<BarCheckItem> CheckItems = new List<BarCheckItem>();

		/// <summary>
		/// Set true only at the very end of Load, after workspace.OnMainFormLoaded has returned.
		/// </summary>
		internal bool IsMainFormLoaded;

		internal bool IsReady;

		/// <summary>
		/// Unchecked together with hiding the command line when its hide button is clicked.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem CommandLineCheckItem;

		/// <summary>
		/// Load hides every bar in BottomBars, RightBars and LeftBars; TopBars and StatusBars are
		/// left as they are.
		/// </summary>
		internal List<Bar> BottomBars = new List<Bar>();
		internal List<Bar> RightBars = new List<Bar>();
		internal List<Bar> LeftBars = new List<Bar>();
		internal List<Bar> TopBars = new List<Bar>();
		internal List<Bar> StatusBars = new List<Bar>();
		/// <summary>
		/// Unlike the other bar lists, this one has no initializer and stays null until something
		/// assigns it.
		/// </summary>
		internal List<Bar> MenuBars;

		public long StartTime, EndTime;
		private string autoSaveDuration;

		/// <summary>
		/// Designer-created components and controls; both constructors call InitializeComponent
		/// before anything else touches them.
		/// </summary>
		private IContainer components;
		private BarAndDockingController barDockingController;
		private BarDockControl TopDock;
		private BarDockControl BottomDock;
		private BarDockControl LeftDock;
		private BarDockControl RightDock;
		private BarDockControl FloatDock;
		private BarDockControl StatusDock;
		private BarDockControl MenuDock;
		private BarDockControl ToolDock;
		private Bar MainMenuBar;
		private Bar StatusBar;
		private PrintBarManager printBarManager;
		private BarSubItem FileMenu;
		internal DockPanel ProjectPanel;
		private ControlContainer ProjectPanelContainer;
		internal DockPanel PropertiesPanel;
		private ControlContainer PropertiesPanelContainer;
		private LayoutControl layoutControl;
		private LayoutControlGroup rootLayoutGroup;
		private ZoomTrackBarControl zoomTrackBar;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private LayoutControlItem zoomLayoutItem;
		private LayoutControlItem logoLayoutItem;
		internal DockPanel commandLinePanel;
		private ControlContainer CommandLinePanelContainer;
		private RepositoryItemTextEdit textRepository;
		private RepositoryItemTextEdit layerTextEdit;
		private BarButtonItem ToolbarButtonA;
		public BarStaticItem lblCoord;
		private System.Windows.Forms.ImageList smallImageList;
		private BarSubItem EditMenu;
		private BarButtonItem commandButton02;
		private BarButtonItem commandButton03;
		private BarSubItem WindowMenu;
		private BarMdiChildrenListItem mdiChildrenList;
		private BarSubItem HelpMenu;
		private BarToolbarsListItem toolbarsList;
		private BarLinkContainerItem recentLinks;
		private BarButtonItem exitButton;
		public BarEditItem cboInserts;
		public RepositoryItemComboBox InsertsCombo;
		private BarEditItem unitsEditItem;
		private RepositoryItemButtonEdit browseButtonEdit;
		private BarSubItem OptionsMenu;
		private BarButtonItem printPreviewButton;
		private BarButtonItem printButton;
		private BarButtonItem pageSetupButton;
		private BarButtonItem closeAllButton;
		private BarCheckItem gridCheckItem;
		private BarCheckItem snapCheckItem;
		internal BarCheckItem orthoCheckItem;
		private BarCheckItem layerCheckItem;
		private BarCheckItem statusBarCheckItem;
		private RepositoryItemRadioGroup unitRadioGroup;
		private RepositoryItemRadioGroup scaleRadioGroup;
		private BarSubItem ViewMenu;
		private BarButtonItem refreshButton;
		private DockPanel bottomPanel;
		private ControlContainer toolPanelContainer;
		private System.Windows.Forms.ImageList toolbarImageList;
		private System.Windows.Forms.ImageList largeImageList;
		private BarButtonItem commandButton04;
		private BarButtonItem redoButton;
		private RepositoryItemProgressBar progressRepository;
		internal BarEditItem progressBar;
		private RepositoryItemProgressBar loadProgressRepository;
		private RepositoryItemProgressBar statusProgressRepository;
		internal BarStaticItem statusTextItem;
		private BarButtonItem helpButton;
		internal BarStaticItem stNumbers;
		internal BarStaticItem pixelCoordItem;
		private BarButtonItem commandButton05;
		private BarButtonItem pasteButton;
		private BarButtonItem commandButton06;
		private BarEditItem recentFileEditItem;
		private RepositoryItemMRUEdit recentFileRepository;
		private BarButtonItem aboutButton;
		private BarButtonItem commandButton08;
		private BarButtonItem commandButton09;
		private BarButtonItem commandButton10;
		private BarSubItem FormatMenu;
		private BarEditItem fontEditItem;
		private RepositoryItemCheckedComboBoxEdit layersCheckedCombo;
		private RepositoryItemRadioGroup gridStyleRadioGroup;
		private RepositoryItemComboBox lineStyleCombo;
		private RepositoryItemComboBox skinCombo;
		private BarSubItem LayoutMenu;
		private BarButtonItem commandButton11;
		private BarButtonItem zoomOutButton;
		private BarLinkContainerItem favoriteLinks;
		private BarButtonItem commandButton12;
		public XtraTabbedMdiManager TabManager;
		private BarButtonItem hiddenVisibilityButton;
		private BarSubItem DiagnosticsMenu;
		internal BarCheckItem autoRouteCheckItem;
		internal BarEditItem widthEditItem;
		private BarSubItem PluginsMenu;
		private BarToolbarsListItem windowToolbarsList;
		private BarButtonItem commandButton13;
		private BarButtonItem commandButton14;
		private BarButtonItem alignButton;
		private BarSubItem AlignMenu;
		private BarButtonItem commandButton16;
		private BarButtonItem commandButton17;
		private BarButtonItem commandButton18;
		private BarButtonItem commandButton19;
		private BarButtonItem commandButton20;
		internal BarStaticItem statusBarItem;
		private BarSubItem ExportMenu;
		private BarButtonItem commandButton21;
		private SplitterControl commandLineSplitter;
		private BarStaticItem autoSaveStatusItem;
		private System.Windows.Forms.Timer autoSaveTimer;
		private BackgroundWorker loadWorker;
		private BarButtonItem calibrateButton;
		private BarSubItem DrawMenu;
		private BarSubItem CableMenu;
		private BarButtonItem commandButton23;
		private BarButtonItem commandButton24;
		private BarButtonItem commandButton25;
		private BarButtonItem commandButton26;
		private BarButtonItem commandButton27;
		private BarButtonItem commandButton28;
		private BarButtonItem closeButton;
		private BarSubItem ReportsMenu;
		private BarButtonItem commandButton30;
		private BarButtonItem bomButton;
		private BarSubItem SettingsMenu;
		private BarButtonItem commandButton32;
		private BarButtonItem commandButton33;
		private BarButtonItem colorButton;
		private BarButtonItem commandButton35;
		private BarButtonItem commandButton36;
		private BarButtonItem arcButton;
		private BarButtonItem commandButton38;
		private BarSubItem LibraryMenu;
		private BarButtonItem libraryAddButton;
		private BarButtonItem libraryRemoveButton;
		private BarButtonItem libraryEditButton;
		private BarButtonItem commandButton39;
		private BarButtonItem commandButton40;
		private BackgroundWorker startupWorker;
		private AlertControl alertControl;
		private System.Windows.Forms.Timer alertTimer;
		public ImageCollection imageCollection1;
		private BarButtonItem restoreButton;
		private BarButtonItem commandButton41;
		private BarButtonItem commandButton42;
		private BarButtonItem commandButton43;
		private BarSubItem DockMenu;
		private BarButtonItem commandButton44;
		internal BarCheckItem showCommandLineItem;
		public BarCheckItem bciStartPage;
		public ucCommandLine CommandLine;
		private BarButtonItem commandLineButton;
		private DockPanel commandPanel;
		internal ucProjectExplorer projectExplorer;
		internal ucDrawCables drawCablesControl;
		public System.Windows.Forms.ImageList ilToolWindow;
		internal DockManager DockHost;
		internal BarManager barManager;
		private BarButtonItem commandButton45;
		private BarSubItem ViewSubMenu;
		private BarButtonItem commandButton46;
		private BarButtonItem commandButton47;
		private System.Windows.Forms.HelpProvider helpProvider;
		private BarButtonItem commandButton48;
		private System.Windows.Forms.Timer repaintTimer;
		private BarButtonItem aboutMenuButton;
		internal vdPropertyGrid.vdPropertyGrid devGridNavBar1;
		private BarStaticItem messageStatusItem;
		private System.Windows.Forms.Timer portInfoTimer;
		private BarButtonItem zoomFitButton;
		private BarButtonItem zoomSelectionButton;
		private BarButtonItem selectAllButton;
		private BarButtonItem invertSelectionButton;
		private BarButtonItem commandButton49;
		internal DockPanel findPanel;
		private ControlContainer findPanelContainer;
		private ucFind findControl;
		public DefaultLookAndFeel defaultLookAndFeel1;
		private BarSubItem LookAndFeelMenu;
		private BarListItem recentList;
		private System.Windows.Forms.ImageList menuImageList;
		private BarListItem historyList;
		private BarButtonItem commandButton50;
		private BarButtonItem loadLayoutButton;
		private BarButtonItem commandButton51;

		/// <summary>
		/// Read-only accessors that expose the designer-created bar manager, dock manager, command
		/// line, project explorer and tab manager to other classes.
		/// </summary>
		public BarManager TheBarManager
		{
			get { return barManager; }
		}

		public DockManager TheDockManager
		{
			get { return DockHost; }
		}

		public ucCommandLine TheCommandLine
		{
			get { return CommandLine; }
		}

		public ucProjectExplorer TheProjectExplorer
		{
			get { return projectExplorer; }
		}

		public XtraTabbedMdiManager TheTabManager
		{
			get { return TabManager; }
		}

		#region Constructors

		/// <summary>
		/// Builds the form without a workspace, so workspace stays null.
		/// </summary>
		public frmMain()
		{
			CaptionFormat = xlate.TR(StringTable.StringLookup.GetString(401010));
			AutoSaveOffText = xlate.TR(StringTable.StringLookup.GetString(401046));
			// Unlike the two values above, this is not passed through xlate.TR; Load later
			// overwrites it with the duration from the settings.
			autoSaveDuration = StringTable.StringLookup.GetString(401084);
			this.InitializeComponent();
		}

		#region Main
		/// <summary>
		/// Constructor called by in Program.cs</summary>
		/// <param name="application">The application.</param>
		public frmMain(Workspace application)
		{
			// Same three fields as the parameterless constructor, but read from different
			// string-table entries.
			CaptionFormat = xlate.TR(StringTable.StringLookup.GetString(401090));
			AutoSaveOffText = xlate.TR(StringTable.StringLookup.GetString(401126));
			autoSaveDuration = StringTable.StringLookup.GetString(401164);
			this.InitializeComponent();
			workspace = application;

			// Layout stays suspended across the rest of construction and most of Load; the
			// matching ResumeLayout(false) call is in frmMain_Load.
			this.SuspendLayout();
			// Back-references let these child controls reach the main form and the shared
			// workspace.
			drawCablesControl.parentform = this;
			projectExplorer.mainForm = this;
			CommandLine.HideButtonClick+=new EventHandler(OnCommandLineHideButtonClick);
			CommandLine.ParentWorkspace = workspace;
		}

		/// <summary>
		/// Hides the command line and its splitter together and unchecks the menu item, so all
		/// three stay in step; Load makes the command line and splitter visible again.
		/// </summary>
		private void OnCommandLineHideButtonClick(object sender, EventArgs e)
		{
			commandLineSplitter.Visible = false;
			CommandLine.Visible = false;
			CommandLineCheckItem.Checked = false;
		}

		/// <summary>
		/// Subscribed in Load to the dock manager's ActiveChildChanged event; it does nothing.
		/// </summary>
		private void OnActiveChildChanged(object sender, DockPanelEventArgs e)
		{
		}

		private void OnFocusCommandLine(object sender, EventArgs e)
		{
			// Skips SetFocus when the command line already has focus.
			if (CommandLine.HasFocus) return;
			CommandLine.SetFocus();
		}

		/// <summary>
		/// Opens a new drawing window as an MDI child of this form, bound to the shared workspace;
		/// any exception is shown in a message box instead of propagating.
		/// </summary>
		private void OnOpenDrawClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				frmDraw o = new frmDraw(workspace);
				o.MdiParent = this;
				o.Show();
			}catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion Main
		#endregion Constructors

		#region FormLoad
		/// <summary>
		/// Handles the Load event of the frmMain control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// The skin is set from the user settings before the skin list is filled, so the list
			// is built from the look-and-feel that is now active.
			this.defaultLookAndFeel1.LookAndFeel.SkinName = workspace.Settings.UserSettings.SkinName;
			PopulateSkinList(this.skinCombo, defaultLookAndFeel1.LookAndFeel);
			this.Icon = workspace.ProgramIcon;

			// Autosave stays off until the autosave setting is read further down in this method.
			autoSaveTimer.Stop();

			AppUtilities = new Utilities(workspace);
			TheDockManager.ActiveChildChanged += OnActiveChildChanged;
			// Users cannot customize the bars, and this button is never shown.
			TheBarManager.AllowCustomization = false;
			hiddenVisibilityButton.Visibility = BarItemVisibility.Never;
			TheBarManager.ShortcutItemClick += new ShortcutItemClickEventHandler(OnShortcutItemClick);
			UpdateCheckForm = new frmCheckForUpdates(workspace);
			// The startup screen is refreshed between the slower steps so it keeps repainting
			// while the main form is still being set up.
			workspace.StartupScreen.Refresh();

			TheTabManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
			workspace.StartupScreen.Refresh();
			RestoreBarLayout();

			// Processes pending window messages after the bar layout has been restored and before
			// the docked controls are initialized.
			Application.DoEvents();

			// Each docked control receives the workspace here, after the constructor has already
			// wired the back-references.
			TheProjectExplorer.InitControl(workspace);
			drawCablesControl.InitControl(workspace);
			findControl.InitControl(workspace);

			// The return value is discarded.
			workspace.IsInCommandLineArgs(StringTable.StringLookup.GetString(401170));

			#region Load Plugins
			// rZT loads plugins from the application path held in xZT.
			PluginIntegration.PluginIntegration rZT = new PluginIntegration.PluginIntegration(workspace);
			string xZT = workspace.GetApplicationPath();

			// The plugin dictionary is replaced with an empty one on every Load; if the
			// command-line switch below is present, no plugins are loaded and it stays empty.
			workspace.LoadedPlugins = new Dictionary<PluginInfo, AldaVio.Interfaces.IPluginCore>();
			if (workspace.IsInCommandLineArgs(StringTable.StringLookup.GetString(401180)) == false)
				rZT.LoadPlugins(xZT, workspace);
			#endregion

			// Records each bar's visibility before hiding it. ContainsKey updates an existing
			// entry instead of calling Add, which would throw ArgumentException on a bar that is
			// already recorded. The right and bottom loops below follow the same pattern.
			foreach (Bar item in LeftBars)
			{
				if (barVisibilityState.ContainsKey(item))
					barVisibilityState[item] = item.Visible;
				else
					barVisibilityState.Add(item, item.Visible);
				item.Visible = false;
			}

			foreach (Bar item in RightBars)
			{
				if (barVisibilityState.ContainsKey(item))
					barVisibilityState[item] = item.Visible;
				else
					barVisibilityState.Add(item, item.Visible);
				item.Visible = false;
			}

			foreach (Bar item in BottomBars)
			{
				if (barVisibilityState.ContainsKey(item))
					barVisibilityState[item] = item.Visible;
				else
					barVisibilityState.Add(item, item.Visible);
				item.Visible = false;
			}
			workspace.StartupScreen.Refresh();

			// Cleared before ProcessParameters runs, so code reached from the parameters sees
			// startup as no longer pending.
			IsStartupPending = false;
			ProcessParameters(this, workspace.CommandLineArgs);

			// The configured duration is turned into a string and compared with a string-table
			// value. A match turns autosave off and shows the off text. Anything else is wrapped
			// in a format string and the autosave timer is started.
			autoSaveDuration = workspace.Settings.ApplicationSettings.AutoSaveDur.ToString();
			if (autoSaveDuration == StringTable.StringLookup.GetString(401192))
			{
				autoSaveTimer.Stop();
				autoSaveStatusItem.Caption = AutoSaveOffText;
			}
			else
			{
			autoSaveDuration = String.Format(StringTable.StringLookup.GetString(401198), autoSaveDuration);
				StartAutoSaveTimer();
			}

			// Commands are registered, the recent-file list refreshed and the command line
			// initialized while layout is still suspended.
			RegisterStockCommandInfosWithMenuItems();
			projectExplorer.UpdateMRU();
			CommandLine.InitCommandLine();

			this.WindowState = FormWindowState.Maximized;

			CommandLine.Visible = true;
			commandLineSplitter.Visible = true;

			// Ends the suspension begun in the Workspace constructor; false means no layout pass
			// is forced here.
			this.ResumeLayout(false);
			#region InitializeBarManager

			// Forcing the bar manager to initialize and create its links first means the bar items
			// exist before BuildPanelMenuItems runs.
			barManager.ForceInitialize();

			barManager.ForceLinkCreate();
			#endregion InitializeBarManager
			BuildPanelMenuItems();
			#region translation

			// Any failure while translating is swallowed, and the form carries on with whatever
			// text it already has.
			try
			{
				xlate.xLateForm(this);
				xlate.xLateBarManager(barManager);
			}
			catch
			{
			}

			#endregion

			// The startup screen is finished first. In TRIAL mode a modal ProgressDialog then
			// blocks the rest of Load until it is closed, and only afterwards does the background
			// startup worker begin.
			workspace.StartupScreen.Finish();

			if ( workspace.AppMode == AppModes.TRIAL)
			{
				ProgressDialog pr1 = new ProgressDialog(workspace);
				pr1.ShowDialog();
			}

			startupWorker.RunWorkerAsync();

			try
			{
				// Activates a dock panel looked up by name; if the lookup throws, the exception is
				// ignored and the active panel is left unchanged.
				DockHost.ActivePanel = DockHost.Panels[StringTable.StringLookup.GetString(401214)];

			}
			catch (Exception)
			{
			}

			string fileName = string.Empty;

			// The help file path is the application data directory joined with a string-table
			// entry; helpProvider is only pointed at it when that file exists.
			fileName = workspace.GetApplicationDataDirectory() + StringTable.StringLookup.GetString(401248);
			if (System.IO.File.Exists(fileName))
				helpProvider.HelpNamespace = fileName;


			// HrofG and b7uOG are created on the bar manager with translated captions and names,
			// and wired to the reset-layout and show-all-bars handlers.
			BarButtonItem HrofG = new BarButtonItem(TheBarManager, xlate.TR(StringTable.StringLookup.GetString(401304)));
			HrofG.Name = StringTable.StringLookup.GetString(401336);
			HrofG.ItemClick += new ItemClickEventHandler(ResetLayoutOnClick);


			BarButtonItem b7uOG = new BarButtonItem(TheBarManager, xlate.TR(StringTable.StringLookup.GetString(401356)));
			b7uOG.Name = StringTable.StringLookup.GetString(401394);
			b7uOG.ItemClick += new ItemClickEventHandler(ShowAllBarsClick);

			// AddToolbarMenuItems runs whenever the bar manager shows its toolbars context menu.
			TheBarManager.ShowToolbarsContextMenu += new ShowToolbarsContextMenuEventHandler(AddToolbarMenuItems);

			drawCablesControl.SettingsChanged();
			aboutMenuButton.Caption = StringTable.StringLookup.GetString(401418);
			restoreButton.Visibility = BarItemVisibility.Never;
			// The workspace is notified before IsMainFormLoaded is set, so code run by that
			// notification still sees the flag as false.
			workspace.OnMainFormLoaded(null);
			IsMainFormLoaded = true;

			// Periodic repainting starts only after the form is fully loaded, and from this point
			// the application is told not to exit on exceptions.
			repaintTimer.Enabled = true;
			Program.TheApp.ExitOnException = false;
		}
		#endregion FormLoad

		#region DockPane
		/// <summary>
		/// Subscribed to the bar manager's ShortcutItemClick event in Load; it does nothing.
		/// </summary>
		void OnShortcutItemClick(object sender, ShortcutItemClickEventArgs e)
		{
		}
		void OnCreateCustomizationForm(object sender, CreateCustomizationFormEventArgs e)
		{
			
		}
		#endregion DockPane
	}
}
