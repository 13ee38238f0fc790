/*
 * Hosts the cable-drawing panel, where a toolbar of relationship buttons chooses how cable ends
 * connect: one-to-one, one-to-many, many-to-one, many-to-many, terminal-to-one and
 * one-to-terminal. Each button shows the settings panels for its relationship and writes that
 * choice into a DrawCableInfo object. That object is the shared state: its PropertyChanged event
 * feeds OnCableInfoPropertyChanged, which updates the toolbar, the entry-mode radio and the
 * preview canvases to match. InitControl must run first, because it stores the Workspace,
 * subscribes to its project events, creates the first DrawCableInfo and prepares the three drawing
 * canvases. When a project opens, the settings are loaded from a file in its folder or set to
 * defaults, and when it closes they are saved back there.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using VectorDraw.Professional.Components;
using VectorDraw.Professional.Control;

using AldaVio.Delegates;
using AldaVio.Interfaces;
using AldaVio.Translation;

#endregion


namespace AldaVio
{
    public partial class ucDrawCables :  DevExpress.XtraEditors.XtraUserControl, IGlobalDrawingSettingsChanged
    {
        #region FIELDS

        /// <summary>
        /// Created in the constructor before InitializeComponent, so it is already set while the
        /// designer setup runs.
        /// </summary>
        private vdDocumentComponent documentComponent;
        /// <summary>
        /// Settings for the current drawing session. A new instance replaces it whenever a project
        /// opens, and the PropertyChanged handler is moved from the old instance to the new one.
        /// </summary>
        private DrawCableInfo cableInfo;
        public frmMain parentform;
        private Workspace workspace;
        /// <summary>
        /// While true, OnCableInfoPropertyChanged returns at once, so setting changes are not
        /// pushed back into the controls; InitControl clears it.
        /// </summary>
        private bool isRefreshing;
        public ListViewItem DraggingItem;
        private double spacingHorizontal;
        private double spacingVertical;
        private IContainer components;
        private BarButtonItem oneToOneButton;
        private BarButtonItem oneToManyButton;
        private BarButtonItem manyToOneButton;
        private BarButtonItem terminalToOneButton;
        private BarButtonItem oneToTerminalButton;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private ImageList imageList;
        private RepositoryItemButtonEdit browseButtonEdit;
        private RepositoryItemButtonEdit clearButtonEdit;
        private BarButtonItem manyToManyButton;
        private LayoutControl oneToOnePanel;
        private LayoutControlGroup cableGroup;
        private BarButtonItem continuousDrawButton;
        private RepositoryItemHyperLinkEdit hyperLinkEdit;
        private RepositoryItemButtonEdit fileButtonEdit;
        private RepositoryItemProgressBar progressBarEdit;
        private SimpleButton resetButton;
        private LayoutControlItem resetItem;
        private LayoutControl dataLayout;
        private LayoutControlGroup dataGroup;
        private GroupControl relationshipGroupControl;
        private CheckEdit autoNumberCheck;
        private LayoutControlItem autoNumberItem;
        private LayoutControlItem tidyItem;
        private SpinEdit wireLengthSpin;
        private SpinEdit wireGaugeSpin;
        private LayoutControl terminalToOnePanel;
        private GroupControl terminalGroupControl;
        private LayoutControl terminalLayout;
        private LayoutControlGroup terminalGroup;
        private LayoutControlGroup terminalSubGroup;
        private LayoutControlItem terminalItem;
        private LayoutControl oneToTerminalPanel;
        private GroupControl oneToTerminalGroupControl;
        private LayoutControl oneToTerminalLayout;
        private SpinEdit oneToTerminalSpin;
        private LayoutControlGroup oneToTerminalGroup;
        private LayoutControlItem oneToTerminalItem;
        private LayoutControlGroup layoutControlGroupMultitermination;
        private LayoutControlItem manyItem;
        private SpinEdit manySpin;
        private LayoutControlItem manyLayoutItem;
        private LayoutControl backgroundPanel;
        private GroupControl relationshipCaptionGroup;
        private LayoutControl relationshipLayout;
        private SpinEdit sourceSpin;
        private SpinEdit targetSpin;
        private SpinEdit countSpin;
        private SpinEdit lengthSpin;
        private LayoutControlGroup relationshipGroup;
        private LayoutControlItem countItem;
        private LayoutControlItem lengthItem;
        private LayoutControlItem targetItem;
        private SimpleButton applyButton;
        private LayoutControlGroup modeGroup;
        private LayoutControlItem modeItem;
        private LayoutControlItem modeEntryItem;
        private SpinEdit entryCountSpin;
        private RadioGroup relationshipRadio;
        private LayoutControlItem radioItem;
        private LayoutControlItem entryModeItem;
        private ImageList iconImageList;
        private ListView cableListView;
        private LayoutControlItem cableListItem;
        private ListView previewListView;
        private LayoutControlItem terminalListItem;
        private SpinEdit terminalSpin;
        private LayoutControlItem terminalSpinItem;
        private BarButtonItem clearButton;
        private LayoutControl auxiliaryPanel;
        private LayoutControlGroup auxiliaryGroup;
        private GroupControl auxiliaryGroupControl;
        private LayoutControlItem auxiliaryItem;
        private BarButtonItem selectAllButton;
        internal BarButtonItem PropertiesButton;
        private ucPropWindow propertyWindow;
        private BarCheckItem barCheckItem8;
        private SimpleButton helpButton;
        private LayoutControlItem helpItem;
        private RadioGroup entryModeRadio;
        private LayoutControlItem entryModeLayoutItem;
        private CheckEdit tidyCheck;
        private LayoutControlItem tidyCheckItem;
        private LayoutControl optionsPanel;
        private LayoutControlGroup optionsGroup;
        private LayoutControlGroup optionsSubGroup;
        private BarCheckItem optionsCheckItem;
        private ListView propertyListView;
        private LayoutControlGroup previewGroup;
        private LayoutControlItem propertyListItem;
        private VectorDrawBaseControl firstCanvas;
        private LayoutControlItem previewDrawingItem;
        private VectorDrawBaseControl secondCanvas;
        private LayoutControlItem targetDrawingItem;
        private VectorDrawBaseControl sourceDrawingControl;
        private LayoutControlItem sourceDrawingItem;
        private SplitterItem splitter1;
        private SplitterItem splitter2;
        private SplitterItem splitter3;
        private LayoutControlItem sourceSplitterItem;
        private LayoutControlItem targetSplitterItem;
        private LayoutControlGroup relationshipSettingsGroup;
        private LayoutControlGroup cableEndsGroup;
        private LayoutControlGroup spanGroup;
        private LayoutControlGroup routeGroup;
        private LayoutControlGroup routeOptionsGroup;
        private SpinEdit routeSpin;
        private LayoutControlItem routeItem;
        private SpinEdit bendSpin;
        private SpinEdit bendCountSpin;
        private LayoutControlGroup bendGroup;
        private LayoutControlItem bendItem;
        private LayoutControlItem bendCountItem;
        private ComboBoxEdit cableFileComboBox;
        private LayoutControlItem cableTypeItem;
        private SpinEdit sagSpin;
        private SpinEdit slackSpin;
        private LayoutControlItem sagItem;
        private LayoutControlItem slackItem;
        private BindingSource gridControl1;
        internal BarManager ToolbarManager;
        internal Bar MainBar;
        internal BarCheckItem ShowGridCheck;
        internal BarCheckItem AutoRouteCheck;
        private CheckEdit snapCheck;
        private LayoutControlItem snapItem;
        private SpinEdit snapSpin;
        private LayoutControlItem snapSpinItem;
        private LayoutControlItem imageComboItem;
        private ImageComboBoxEdit markerImageCombo;
        private LayoutControlItem markerImageItem;
        private EmptySpaceItem emptySpaceItem;
        private ImageComboBoxEdit cmbAuxVariables;
        private LayoutControlItem lineStyleItem;
        private ContextMenuStrip contextMenu;
        private BarCheckItem assignNumberCheckItem;
        private EmptySpaceItem spacerItem;
        private CheckEdit labelCheck;
        private LayoutControlItem labelCheckItem;
        private ButtonEdit colorButtonEdit;
        private LayoutControlItem colorItem;
        private ButtonEdit fontButtonEdit;
        private LayoutControlItem fontItem;
        private EmptySpaceItem trailingSpacerItem;
        private SimpleLabelItem captionLabelItem;
        private SimpleButton exportButton;
        private LayoutControlItem exportItem;
        private SimpleButton importButton;
        private LayoutControlItem importItem;
        private SimpleButton printButton;
        private LayoutControlItem printItem;
        internal BarCheckItem TidyCablesItem;
        private SimpleLabelItem infoLabelItem;
        private SimpleLabelItem hintLabelItem;
        public TextEdit txtAuxTextformat;
        private bool suppressRefresh;

        #endregion

        /// <summary>
        /// Wraps the suppressRefresh field with no extra logic.
        /// </summary>
        private bool SuppressRefresh
        {
            get { return suppressRefresh; }
            set { suppressRefresh = value; }
        }

        /// <summary>
        /// Builds the designer controls and then passes the whole control to the translation
        /// helper, so captions are localized before the control is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucDrawCables()
        {
            documentComponent = new vdDocumentComponent();
            InitializeComponent();
            xlate.xLateForm(this);
            // The box is checked and then unchecked, so it ends unchecked after passing through
            // the checked state, and any handler bound to the change runs for both steps.
            snapCheck.Checked = true;
            snapCheck.Checked = false;
        }

        /// <summary>
        /// Keeps the UI in step with cableInfo: it refreshes the property grid, presses the toolbar
        /// button for the current relationship, sets the entry-mode radio and redraws the previews.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCableInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skips all UI updates while a refresh is in progress, so changes made during it do
            // not start a second round of updates.
            if (isRefreshing)
            {
                return;
            }
            // Refreshed first, so the grid shows the new value even when neither switch below
            // matches the property name.
            propertyWindow.Refresh();
            switch (e.PropertyName)
            {
                // Sets the toolbar button's Down state to match the relationship, so a change made
                // in the property grid also moves the toolbar. A relationship that is not listed
                // leaves the buttons as they are.
                case "Relationship":
                    switch (cableInfo.CableRelationship)
                    {
                        case DrawCableInfo.CableRelationships.OneToOne:
                            oneToOneButton.Down = true;
                            break;
                        case DrawCableInfo.CableRelationships.OneToMany:
                            oneToManyButton.Down = true;
                            break;
                        case DrawCableInfo.CableRelationships.ManyToOne:
                            manyToOneButton.Down = true;
                            break;
                        case DrawCableInfo.CableRelationships.ManyToMany:
                            manyToManyButton.Down = true;
                            break;
                        case DrawCableInfo.CableRelationships.OneToTerminal:
                            oneToTerminalButton.Down = true;
                            break;
                        case DrawCableInfo.CableRelationships.TerminalToOne:
                            terminalToOneButton.Down = true;
                            break;
                    }
                    break;
                // Freezes change notifications, then unfreezes them at once for the three
                // many-sided relationships. For one-to-one and the two terminal relationships,
                // notifications stay frozen after this handler.
                case "FreezePropertyChangedEvent":
                    cableInfo.FreezePropertyChangedEvent(true);
                    if (cableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToMany ||
                        cableInfo.CableRelationship == DrawCableInfo.CableRelationships.ManyToOne ||
                        cableInfo.CableRelationship == DrawCableInfo.CableRelationships.OneToMany)
                    {
                        cableInfo.FreezePropertyChangedEvent(false);
                    }
                    break;
            }
            // Runs for every property change, not only entry-mode changes. SingleEntry selects
            // radio index 0 and MultiEntry index 1; any other mode leaves the radio unchanged.
            switch (cableInfo.DatabaseEntryMode)
            {
                case DrawCableInfo.DatabaseEntryModes.SingleEntry:
                    entryModeRadio.SelectedIndex = 0;
                    break;
                case DrawCableInfo.DatabaseEntryModes.MultiEntry:
                    entryModeRadio.SelectedIndex = 1;
                    break;
            }
            // The preview canvases are rebuilt after each accepted change, so they always show the
            // latest settings.
            InitializeCanvases();
        }



        #region Public Methods

        /// <summary>
        /// Must be called once before the control is used: project events only reach the control
        /// after these subscriptions, and cableInfo does not exist until this method creates it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitControl(Workspace ws)
        {
            workspace = ws;
            propertyWindow.ShowSelectedItemComboBox = false;
            // These handlers load cableInfo when a project opens and save it when a project
            // closes.
            workspace.CurrentProjectConnectionChanged += OnCurrentProjectChanged;
            workspace.ProjectClosed += OnProjectClosing;
            workspace.ProjectOpened += OnProjectOpened;
            // Both spin editors accept only whole numbers from 2 to 65000; typed values outside
            // that range are limited by the editor.
            wireLengthSpin.Properties.IsFloatValue = false;
            wireLengthSpin.Properties.MinValue = 2;
            wireLengthSpin.Properties.MaxValue = 65000;
            wireGaugeSpin.Properties.IsFloatValue = false;
            wireGaugeSpin.Properties.MinValue = 2;
            wireGaugeSpin.Properties.MaxValue = 65000;
            // Starts with default settings until a project opens and OnProjectOpened loads that
            // project's saved file.
            cableInfo = new DrawCableInfo();
            cableInfo.PropertyChanged += OnCableInfoPropertyChanged;
            BindCableInfoToControls();

            isRefreshing = false;
            // Each canvas must have a document before ActiveDocument is passed to
            // EnsureAldaVioDefaults below.
            sourceDrawingControl.EnsureDocument();
            secondCanvas.EnsureDocument();
            firstCanvas.EnsureDocument();
            // The same application-data folder is applied to all three canvas documents, so each
            // preview starts with the same defaults.
            ValidateDwg.EnsureAldaVioDefaults(sourceDrawingControl.ActiveDocument, CommonPaths.Paths.GetAppDataDir());
            ValidateDwg.EnsureAldaVioDefaults(secondCanvas.ActiveDocument, CommonPaths.Paths.GetAppDataDir());
            ValidateDwg.EnsureAldaVioDefaults(firstCanvas.ActiveDocument, CommonPaths.Paths.GetAppDataDir());
            // Run only after the documents exist and have their defaults, since it draws into
            // them.
            InitializeCanvases();
            // In Panel mode only the one-to-one and terminal relationships stay available, and
            // auto-routing is switched off and locked.
            if (workspace.AppMode == AppModes.Panel)
            {
                manyToManyButton.Enabled = false; //no m2m
                manyToOneButton.Enabled = false; //no m2o
                oneToManyButton.Enabled = false; //no o2m
                AutoRouteCheck.Checked = false;
                AutoRouteCheck.Enabled = false;
            }
            //load the global settings

            TidyCablesItem.Checked = workspace.Settings.UserSettings.TidyCables;
        
        }

        #endregion
        

        #region OnDocument Events
        

        /// <summary>
        /// Swaps cableInfo for the settings saved in the newly opened project's folder, falling
        /// back to defaults when the file is missing or cannot be loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProjectOpened(object sender, WCProjectChangingEventArgs e)
        {
            // With no project location there is no folder to read, so the current cableInfo and
            // its subscription are kept.
            if (workspace.CurrentProjectLocation == null)
            {
                return;
            }

            // The path is the project folder joined to the settings file name with a backslash;
            // for example, a project path of C:\P gives C:\P\ followed by that name.
            string pj2 = string.Format("{0}\\{1}", workspace.CurrentProjectLocation.ProjectPath, CommonPaths.AppData.CableDrawSettingsFile);
            // Detached before the object is dropped, so the old instance no longer raises events
            // into this control.
            cableInfo.PropertyChanged -= OnCableInfoPropertyChanged;
            cableInfo = null;

            //如果Cable文件配置文件存在
            if (File.Exists(pj2))
            {
                //取这个配置文件
                cableInfo = CableDrawingInfoFileOperations.LoadFromFile(pj2);
            }
            //如果不存在，就要创建一个cableDrawingInfo的对象
            if (cableInfo == null)
            {
                cableInfo = new DrawCableInfo();
            }
            // Reattached on the new instance, and the controls are rebound so they show its
            // values.
            cableInfo.PropertyChanged += OnCableInfoPropertyChanged;
            BindCableInfoToControls();
        }

        /// <summary>
        /// Writes the current cableInfo to the settings file in the folder of the project that is
        /// closing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProjectClosing(object sender, WCProjectChangingEventArgs e)
        {
            // With no locator for the old project there is nowhere to save, so nothing is changed,
            // including the event subscription.
            if (e.OldProjectLocatorFile == null)
            {
                return;
            }

            // Unsubscribed before the folder check, so the handler stays off even when the save is
            // skipped. OnProjectOpened attaches it again.
            cableInfo.PropertyChanged -= OnCableInfoPropertyChanged;
            // If the project folder no longer exists, the settings are not saved.
            if (!Directory.Exists(e.OldProjectLocatorFile.ProjectPath))
            {
                return;
            }

            // Uses the same folder-plus-file-name pattern as OnProjectOpened, so a later open
            // reads the file written here.
            string tempFileName = String.Format("{0}\\{1}", e.OldProjectLocatorFile.ProjectPath, AldaVio.CommonPaths.AppData.CableDrawSettingsFile);
            if(!string.IsNullOrEmpty(tempFileName) && cableInfo != null)
                CableDrawingInfoFileOperations.SaveAs(tempFileName, cableInfo);
        }

        /// <summary>
        /// 这个会在联机状态改变后出发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCurrentProjectChanged(object sender, WCCurrentProjectChangedEventArgs e)
        {

        }

        #endregion

        #region Button Click Events

        /// <summary>
        /// Shared handler for the relationship buttons and the options item. It hides every
        /// settings panel, re-enables the shared groups, shows the panels for the clicked item, and
        /// then stores the relationship in cableInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRelationshipButtonClick(object sender, ItemClickEventArgs e)
        {
            // All panels and the enabled states are reset first, so the state left by the previous
            // button does not carry over to the next one.
            oneToOnePanel.Visible = false;
            terminalToOnePanel.Visible = false;
            oneToTerminalPanel.Visible = false;
            backgroundPanel.Visible = false;
            auxiliaryPanel.Visible = false;
            optionsPanel.Visible = false;
            relationshipSettingsGroup.Enabled = true;
            cableEndsGroup.Enabled = true;
            wireLengthSpin.Enabled = true;
            wireGaugeSpin.Enabled = true;
            


            // One-to-one and the two terminal relationships each show a dedicated panel and select
            // radio index 0.
            if (e.Item.Equals(oneToOneButton))
            {
                relationshipRadio.SelectedIndex = 0;
                oneToOnePanel.Visible = true;
            }
            // Many-to-one uses the shared split panel with the cable-ends group turned off.
            if (e.Item.Equals(manyToOneButton))
            {
                //Many -> One
                relationshipCaptionGroup.Text = xlate.TR("Split 线芯");
                backgroundPanel.Visible = true;
                cableEndsGroup.Enabled = false;
                relationshipSettingsGroup.Enabled = true;
                wireGaugeSpin.Text = "单侧线芯间距";
            }
            // One-to-many turns the relationship settings group off but keeps the cable ends
            // available.
            if (e.Item.Equals(oneToManyButton))
            {
                //One -> Many
                relationshipCaptionGroup.Text = xlate.TR("Split 线芯");
                backgroundPanel.Visible = true;
                cableEndsGroup.Enabled = true;
                relationshipSettingsGroup.Enabled = false;
                wireLengthSpin.Text = "单侧线芯间距";
            }
            if (e.Item.Equals(terminalToOneButton))
            {
                relationshipRadio.SelectedIndex = 0;
                terminalToOnePanel.Visible = true;
            }
            if (e.Item.Equals(oneToTerminalButton))
            {
                relationshipRadio.SelectedIndex = 0;
                oneToTerminalPanel.Visible = true;
            }
            // Many-to-many keeps both groups on, locks the wire-length editor and switches the
            // entry mode to index 1.
            if (e.Item.Equals(manyToManyButton))
            {
                //Many -> Many
                relationshipCaptionGroup.Text = xlate.TR("Split 线芯");
                backgroundPanel.Visible = true;
                cableEndsGroup.Enabled = true;
                relationshipSettingsGroup.Enabled = true;
                wireLengthSpin.Enabled = false;
                wireGaugeSpin.Text = "单侧线芯间距";
                entryModeRadio.SelectedIndex = 1;
            }
            // The options item only shows the options panel.
            if (e.Item.Equals(optionsCheckItem))
            {
                optionsPanel.Visible = true;
            }
            // Matched on the item's Name, so only items whose Name is one of these strings change
            // cableInfo. Setting the relationship raises PropertyChanged, which leads back into
            // OnCableInfoPropertyChanged.
            switch (e.Item.Name)
            {
                case "btnOneToOne":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.OneToOne;
                    break;
                case "btnManyToOne":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.ManyToOne;
                    break;
                case "btnOneToMany":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.OneToMany;
                    break;
                case "btnTerminalToOne":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.TerminalToOne;
                    break;
                case "btnOneToTerminal":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.OneToTerminal;
                    break;
                case "btnManyToMany":
                    cableInfo.CableRelationship = DrawCableInfo.CableRelationships.ManyToMany;
                    break;
            }
        }

        #endregion
    }

}
