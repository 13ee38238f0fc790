/*
 * Runs the Getting Started window: a navigation bar of recent projects and news links, a central
 * welcome panel of command buttons, a side web browser, and a statistics panel for the open
 * project. On load it seeds the news links and starts a BackgroundWorker that reads an XML feed
 * into the shared _linkNames dictionary. The news group is filled only once the worker has set
 * _updatecompleted. The workspace's ProjectOpened and ProjectClosed events enable or disable the
 * project buttons and statistics group, and opening a project recomputes the counts, the load
 * timing and the accumulated edit time. Each nav bar item carries its target in Tag: a project
 * file path for recent projects, or a link or folder marker for news items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using AldaVio.ProjectFile.DAL;
using System.IO;
using AldaVio.UserControls;
using AldaVio.CommonPaths;
using System.Drawing.Drawing2D;
using GALVAVIK.Utils;
using AldaVio.Delegates;
using AldaVio.Interfaces;
using System.Xml;
using AldaVio.ProjectFileFunctions;
using System.Diagnostics;
using AldaVio.Properties;

namespace AldaVio
{
    public class frmStartUp : DevExpress.XtraEditors.XtraForm, INeedsRefresh, IGlobalDrawingSettingsChanged
    {
        /// <summary>
        /// Shared workspace that supplies commands, settings, the MRU list, the current project
        /// connection and the edit-time stopwatch.
        /// </summary>
        Workspace      _ws;
        bool           _downloadSucceesful = false;
        /// <summary>
        /// Gate for populatenews; it is set by the worker whether the feed read succeeds or fails,
        /// so the news group is filled in either case.
        /// </summary>
        bool _updatecompleted = false;
        BackgroundWorker _backgroundThread = new BackgroundWorker();
        /// <summary>
        /// Caption-to-target map for the news group, where each key becomes an item caption and
        /// each value becomes that item's Tag. It is seeded in Load, then cleared and refilled by
        /// the worker once the feed opens.
        /// </summary>
        Dictionary<string, string> _linkNames = new Dictionary<string, string>();

        /// <summary>
        /// Subscribes to workspace project events and routes the welcome panel's buttons to this
        /// form's handlers. The statistics group stays disabled until a project is open. The worker
        /// is only wired up here; Load is what starts it.
        /// </summary>
        public frmStartUp(Workspace ws)
        {
            InitializeComponent();
            _ws = ws;
            Text = AldaVio.Translation.xlate.TR("Getting Started");
            Icon = _ws.ProgramIcon;
            AldaVio.Translation.xlate.xLateForm(this);

            _ws.ProjectClosed += new WCProjectChangingDelegate(workspace_ProjectClosed);
            _ws.ProjectOpened += new WCProjectChangingDelegate(workspace_ProjectOpened);
            _ws.CurrentProjectConnectionChanged += new WCCurrentProjectChangedDelegate(_ws_CurrentProjectConnectionChanged);

            ucWelcomeFlow1.butNewDrawing.Click += new EventHandler(butNewDrawing_Click);
            ucWelcomeFlow1.butNewProject.Click += new EventHandler(butNewProject_Click);
            ucWelcomeFlow1.butNewReport.Click += new EventHandler(butNewReport_Click);
            ucWelcomeFlow1.butOpenDrawing.Click += new EventHandler(butOpenDrawing_Click);
            ucWelcomeFlow1.butOpenProject.Click += new EventHandler(butOpenProject_Click);
            ucWelcomeFlow1.butOpenReport.Click += new EventHandler(butOpenReport_Click);
            ucWelcomeFlow1.butShowCablesGrid.Click += new EventHandler(butShowCablesGrid_Click);
            ucWelcomeFlow1.butShowLibrary.Click += new EventHandler(butShowLibrary_Click);
            ucWelcomeFlow1.butShowSystemsGrid.Click += new EventHandler(butShowSystemsGrid_Click);

            layoutControlGroup1.Enabled = false;
            _backgroundThread.DoWork += new DoWorkEventHandler(_backgroundThread_DoWork);
            _backgroundThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundThread_RunWorkerCompleted);
        }

        void _ws_CurrentProjectConnectionChanged(object sender, WCCurrentProjectChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker, so it can rebuild the
        /// nav bar group directly.
        /// </summary>
        void _backgroundThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _updatecompleted= true;
            populatenews(Path.Combine(Paths.GetAppDataDir(), @"hoverOptions.gif"));
        }
        /// <summary>
        /// Reads the feed in a single forward pass. Each element that has attributes sets the
        /// current caption to its first attribute's value. Each text node that follows is stored
        /// under that caption if the caption is new and the text passes IsWebLink. For example,
        /// &lt;Item name="Notes"&gt;host/notes&lt;/Item&gt; adds "Notes" mapped to "host/notes".
        /// Any exception marks the download as failed.
        /// </summary>
        void _backgroundThread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The news feed's server is a setting (NewsFeedUrl in the program's .config), this machine unless set.
                string filePath = System.Configuration.ConfigurationManager.AppSettings["NewsFeedUrl"] ?? @"http://localhost/Upload/Register.xml";

                using (XmlTextReader reader = new XmlTextReader(filePath))
                {
                    // DTDs in the feed are skipped rather than processed, so a DOCTYPE does not
                    // stop the read.
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    reader.MoveToContent();
                    _downloadSucceesful = true;
                    // Clearing happens only after the reader has reached the root, so a feed that
                    // cannot be opened leaves the entries seeded in Load in place.
                    _linkNames.Clear();

                    // Only a feed whose root element is Registration is read; any other root
                    // leaves the dictionary empty.
                    if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Registration"))
                    {
                        String words = String.Empty;
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.HasAttributes)
                                    words = reader.GetAttribute(0);
                            }
                            else if (reader.NodeType == XmlNodeType.Text)
                            {
                                if (reader.HasValue)
                                {
                                    // A repeated caption keeps its first link, because
                                    // Dictionary.Add would throw on a duplicate key.
                                    if (!_linkNames.Keys.Contains(words) && IsWebLink(reader.Value))
                                        _linkNames.Add(words, reader.Value);
                                }
                            }
                        }

                        reader.Close();
                    }
                }
            }
            catch
            {
                _downloadSucceesful = false;
            }
            _updatecompleted = true;
        }

        private static bool IsWebLink(string link)
        {
            Uri uri;
            if (!Uri.TryCreate(link, UriKind.Absolute, out uri))
                Uri.TryCreate("http://" + link, UriKind.Absolute, out uri);
            return uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
        /// <summary>
        /// Each welcome-button handler passes a fixed command name to the workspace command router.
        /// The string, not the button's name, decides what runs, so change the command name to
        /// change the action.
        /// </summary>
        void butShowSystemsGrid_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_SYSTEMS");
        }

        void butShowLibrary_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_LIBRARY");
        }

        void butShowCablesGrid_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_CABLES");
        }

        void butOpenReport_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_OPENREPORT");
        }

        void butOpenProject_Click(object sender, EventArgs e)
        {
            // Opening a project goes through the main form rather than the command router.
            _ws.MainForm.OnProjectItemClick();
        }

        void butOpenDrawing_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_START_COMPUTER");
        }

        void butNewReport_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_DISCREPANCY");

        }

        void butNewProject_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_NEWPROJ");
        }

        void butNewDrawing_Click(object sender, EventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_ADD_SYSTEM");
        }

        /// <summary>
        /// Also called from Load with null arguments, which is possible because neither argument is
        /// read.
        /// </summary>
        void workspace_ProjectOpened(object sender, WCProjectChangingEventArgs e)
        {
            ucWelcomeFlow1.enableProjectSpecificButtons(true);
            layoutControlGroup1.Enabled = true;
            _updateStatsAndInfo();
        }

        void workspace_ProjectClosed(object sender, WCProjectChangingEventArgs e)
        {
            // Only the three project text fields are cleared; the counts, the edit time and the
            // gauge keep their last values while the group is disabled.
            ucWelcomeFlow1.enableProjectSpecificButtons(false);
            _clearStatsAndInfo();
            layoutControlGroup1.Enabled = false;
        }

        private void webBrowser1_Navigating(object a, WebBrowserNavigatingEventArgs b)
        {
        }


        /// <summary>
        /// The worker is started before the recent-project list is built. populatenews is called
        /// here but returns at once unless the worker has already finished. The final branch puts
        /// the form into the opened or closed state to match whatever project is current when the
        /// form loads.
        /// </summary>
        private void frmStartUp_Load(object sender, EventArgs e)
        {
            // The two seeded link targets are built as paths under this location.
            string documents = Path.Combine(Paths.GetAppDataDir(), @"hoverOptions.gif");
            _linkNames.Add("Buy Now", Path.Combine(documents, @"buynow.gif"));
            _linkNames.Add("Latest Information", Path.Combine(documents, @"info.gif"));
            _backgroundThread.RunWorkerAsync();

            RefreshRecentProjects();
            populatenews(documents);

            webBrowser1.AllowNavigation = true;
            webBrowser1.WebBrowserShortcutsEnabled = true;
            if(_ws.CurrentProjectConnection!=null)
            {
                workspace_ProjectOpened(null, null);
            }
            else
            {
                workspace_ProjectClosed(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the news group from scratch: one fixed first item followed by one item per
        /// _linkNames entry, in dictionary order. Image index 2 is the third image in imageList1.
        /// Every item shares linkEvents_LinkClicked, which reads its target from Tag.
        /// </summary>
        void populatenews(string imagesPath)
        {
            // Until the worker finishes, nothing is shown; the worker's completion calls this again.
            if (!_updatecompleted)
                return;
            groupNews.ItemLinks.Clear();
            NavBarItemLink item = groupNews.AddItem();
            item.Item.Caption = "Loading News";
            item.Item.Name = "Loading News";
            item.Item.SmallImageIndex = 2;
            item.Item.Tag = "www.melrezo.com";
            item.Item.LinkClicked += new NavBarLinkEventHandler(linkEvents_LinkClicked);
            foreach (string keys in _linkNames.Keys)
            {
                item = groupNews.AddItem();
                item.Item.Caption = keys;
                item.Item.Name = keys;
                item.Item.SmallImageIndex = 2;
                item.Item.Tag = _linkNames[keys];
                item.Item.LinkClicked += new NavBarLinkEventHandler(linkEvents_LinkClicked);
            }
        }


        /// <summary>
        /// Replaces every item in the quick-access group with one item per MRU entry, followed by
        /// Browse and the wizard item. Each item is new, so removing and then adding a handler
        /// leaves exactly one subscription. Tag holds the project file path, which
        /// mruItemLinkClicked opens.
        /// </summary>
        internal void RefreshRecentProjects()
        {
            navBarQuickAccessGroup.ItemLinks.Clear();
            NavBarItem item = null;
            foreach (MRUItem mru in _ws.Settings.MRUList)
            {
                item = new NavBarItem(mru.FileName);
                item.LinkClicked -= new NavBarLinkEventHandler(mruItemLinkClicked);
                item.LinkClicked += new NavBarLinkEventHandler(mruItemLinkClicked);
                item.Hint = mru.FilePath;
                // For a project file that exists, the locator file is read to add the project's
                // description to the hint. If that read fails, the hint stays as the bare path.
                if (mru.Exists)
                {
                    item.SmallImage = Resources.cwproject16;
                    try
                    {
                        ProjectLocatorFile file = ProjectFileOperations.LoadFromFile(mru.FilePath);
                        item.Hint = string.Format("Project Title: \t{0} \n\nProject Location (Path and File):\t{1}", file.Description, mru.FilePath);
                    }
                    catch { } // do nothing. lets keep the hint as is.
                }
                else
                    item.SmallImage = Resources._openProject;

                item.Tag = mru.FilePath;
                this.navBarQuickAccessGroup.ItemLinks.Add(item);
            }
            item = new NavBarItem("Browse...");
            item.LinkClicked -= new NavBarLinkEventHandler(browseNavBarClicked);
            item.LinkClicked += new NavBarLinkEventHandler(browseNavBarClicked);
            this.navBarQuickAccessGroup.ItemLinks.Add(item);

            item = new NavBarItem("Create new Project with Wizard...");
            item.LinkClicked -= new NavBarLinkEventHandler(newProjectWizardClicked);
            item.LinkClicked += new NavBarLinkEventHandler(newProjectWizardClicked);
            this.navBarQuickAccessGroup.ItemLinks.Add(item);
            
        }

        /// <summary>
        /// The designer's placeholder items have no Tag, so clicks on them return here without
        /// doing anything. The open itself is sent to the router as a CommandInfo, which names the
        /// method and passes the workspace and the path as arguments.
        /// </summary>
        void mruItemLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            NavElement item = (NavElement)sender;
            if (item.Tag == null)
                return;

            CommandInfo com = new CommandInfo();
            com.MethodName = "OpenProject";
            com.CommandLongName = AldaVio.Translation.xlate.TR("Open Project");
            com.Args = new object[] { _ws, item.Tag.ToString() };
            
            // Call it first.
            Commands.CloseActiveProjectEx(_ws, true);
            _ws.Commands.CommandRouter(com);
        }

        /// <summary>
        /// Any dialog result other than Cancel goes on to open the chosen file. The file is added
        /// to the MRU list and the explorer's combo only when the open actually produced a current
        /// location. The list is then rebuilt so the file appears at once.
        /// </summary>
        void browseNavBarClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Project Files(*.wcproj)| *.wcproj";
            d.Multiselect = false;
            if (d.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            Commands.CloseActiveProjectEx(_ws, true);
            Commands.OpenProject(_ws, d.FileName);
            if (_ws.CurrentProjectLocation != null)
                _ws.Settings.AddMRUFileName(_ws.CurrentProjectLocation.FullName);
            _ws.MainForm.TheProjectExplorer.UpdateMRU();
            if (_ws.CurrentProjectLocation != null)
                _ws.MainForm.TheProjectExplorer.imcboCurrProj.EditValue = _ws.CurrentProjectLocation.FullName;
            RefreshRecentProjects();
        }

        /// <summary>
        /// The list is rebuilt after the wizard because it may have added a project to the MRU
        /// list.
        /// </summary>
        void newProjectWizardClicked(object sender, NavBarLinkEventArgs e)
        {
            Commands.NewProjectWizard(_ws);
            RefreshRecentProjects();
        }

        /// <summary>
        /// A Tag equal to the folder-path resource brings back the welcome panel. Any other Tag
        /// hides the welcome panel, shows the browser, and navigates it to the Tag text.
        /// </summary>
        void linkEvents_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            NavElement item = (NavElement)sender;
            if (item.Tag == null)
                return;

            string link = item.Tag.ToString();
            if (link == Resources._folderPath)
            {
                imgTxtBoxPrices.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblWebBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                imgTxtBoxPrices.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblWebBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                webBrowser1.Navigate(link);
            }
        }

        /// <summary>
        /// Restores the group title, which clears the suffix that NeedsRefresh adds. It then
        /// reloads every project collection and times the five LoadAll calls, showing their
        /// duration in seconds on the gauge. It also folds the workspace stopwatch into the stored
        /// total edit time.
        /// </summary>
        private void _updateStatsAndInfo()
        {
            if(!this.Visible)
                return;
            
            this.layoutControlGroup1.Text = "Current Project Statistics and Info";
            Commands.SetStatusBarText("Gathering Project Info...", _ws);
            if(_ws.CurrentProjectConnection==null)
                return;

            // The provider key comparison ignores case, so "ACCESS" and "Access" both display as
            // "Access Database".
            if (_ws.CurrentProjectConnection.ProviderMetadataKey.ToLower()=="access")
                this.txtProjType.Text = "Access Database";
            else
                this.txtProjType.Text = _ws.CurrentProjectConnection.ProviderMetadataKey;
            _ws.DataAccess.ProjectDataLoadAll();
            this.txtProjPath.Text = _ws.CurrentProjectLocation.ProjectPath;
            this.txtdescription.Text = _ws.CurrentProjectLocation.ProjectName;
            ProjectInfoCollection info = new ProjectInfoCollection(_ws.CurrentProjectConnection);
            SystemsCollection si = new SystemsCollection(_ws.CurrentProjectConnection, _ws.Settings.ProjectSettings.LocationDelimeter);
            CablesCollection cc = new CablesCollection(_ws.CurrentProjectConnection);
            DrawingsCollection dc = new DrawingsCollection(_ws.CurrentProjectConnection);
            DiscrepancyReportCollection dr = new DiscrepancyReportCollection(_ws.CurrentProjectConnection);

            Stopwatch w = new Stopwatch();
            w.Start();
            si.LoadAll();
            cc.LoadAll();
            dc.LoadAll();
            dr.LoadAll();
            info.LoadAll();
            w.Stop();
            this.txtCableCount.Text = cc.Count.ToString();
            this.txtDiscrCount.Text = dr.Count.ToString();
            this.txtDrawingCount.Text = dc.Count.ToString();
            this.txtSystemCount.Text = si.Count.ToString();
            TimeSpan ts;
            // Only the first project-info record holds the edit time. Restarting the stopwatch
            // after each save means the next call adds only the time since this one. For example,
            // a stored "01:00:00" plus 15 minutes elapsed is saved as "01:15:00".
            if (info.Count > 0)
            {
                if (string.IsNullOrEmpty(info[0].TotalEditTime))
                {
                    info[0].TotalEditTime = _ws.StopWatch.Elapsed.ToString();
                    _ws.StopWatch.Stop();
                    _ws.StopWatch.Reset();
                    _ws.StopWatch.Start();
                    info.Save();
                }
                else
                {
                    ts = new TimeSpan();
                    try
                    {
                        ts = TimeSpan.Parse(info[0].TotalEditTime);
                        ts = ts.Add(_ws.StopWatch.Elapsed);
                        _ws.StopWatch.Stop();
                        _ws.StopWatch.Reset();
                        _ws.StopWatch.Start();
                        info[0].TotalEditTime = ts.ToString();
                        info.Save();
                    }
                    catch { } // cannot happen unless the time has been illegally tampered.
                }
            }
            if (info.Count > 0)
                this.txtProjEdit.Text = info[0].TotalEditTime;
            // The scale is designed for a maximum of 4, but AutoRescaling lets a longer load time
            // still show on the gauge.
            float t = (float)w.Elapsed.TotalSeconds;
            arcScaleComponent1.AppearanceTickmarkText.Font = new Font(arcScaleComponent1.AppearanceTickmarkText.Font.FontFamily, 24);
            arcScaleComponent1.AutoRescaling = true;
            arcScaleComponent1.Value = t;
            Commands.SetStatusBarText(null, _ws);
        }

        private void _clearStatsAndInfo()
        {
            this.txtProjType.Text = string.Empty;
            this.txtdescription.Text= string.Empty;
            this.txtProjPath.Text = string.Empty;
        }

        /// <summary>
        /// Only marks the statistics as stale without recomputing them; the refresh button or
        /// SettingsChanged does the actual work.
        /// </summary>
        public void NeedsRefresh()
        {
            this.layoutControlGroup1.Text = "Current Project Statistics and Info - Calculations needed";
            this.layoutControlGroup1.Update();
        }

        /// <summary>
        /// The count boxes' buttons route to the same commands as the welcome panel; note that the
        /// drawing count opens the library view.
        /// </summary>
        void SystemCount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_SYSTEMS");
        }

        void CableCount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_CABLES");
        }

        void DrawingCount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_VIEW_LIBRARY");
        }

        void DiscrepancyReports_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _ws.Commands.CommandRouter("Cmd_DISCREPANCY");
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            _updateStatsAndInfo();    
        }

        /// <summary>
        /// Keeps the main form's start-page toggle in step when this window closes.
        /// </summary>
        private void frmStartUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            _ws.MainForm.bciStartPage.Checked=false;
        }


        #region IGlobalDrawingSettingsChanged Members

        /// <summary>
        /// A settings change can affect both the statistics and the recent-project list, so both
        /// are rebuilt.
        /// </summary>
        public void SettingsChanged()
        {
            _updateStatsAndInfo();
            RefreshRecentProjects();
        }

        #endregion

        /// <summary>
        /// components owns the ImageList and is disposed along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the nav bar on the left with a splitter, the welcome panel and the
        /// hidden browser side by side, and the statistics group with the gauge below them. The
        /// gauge scale sweeps from -240 to 60 degrees with five major ticks up to 4. The designer's
        /// nav items are placeholders, because RefreshRecentProjects and populatenews clear both
        /// groups' links and rebuild them at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartUp));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.txtProjEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtProjPath = new DevExpress.XtraEditors.TextEdit();
            this.txtProjType = new DevExpress.XtraEditors.TextEdit();
            this.txtdescription = new DevExpress.XtraEditors.TextEdit();
            this.ucWelcomeFlow1 = new AldaVio.UserControls.ucWelcomeFlow();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarQuickAccessGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.groupNews = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem15 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtSystemCount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCableCount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDrawingCount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDiscrCount = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNavBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.imgTxtBoxPrices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProjType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGauge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCableCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSystemCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDrawingCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDiscrCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblWebBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrawingCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTxtBoxPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCableCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystemCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDrawingCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDiscrCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWebBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.webBrowser1);
            this.layoutControl1.Controls.Add(this.btnRefresh);
            this.layoutControl1.Controls.Add(this.gaugeControl1);
            this.layoutControl1.Controls.Add(this.txtProjEdit);
            this.layoutControl1.Controls.Add(this.txtProjPath);
            this.layoutControl1.Controls.Add(this.txtProjType);
            this.layoutControl1.Controls.Add(this.txtdescription);
            this.layoutControl1.Controls.Add(this.ucWelcomeFlow1);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Controls.Add(this.txtSystemCount);
            this.layoutControl1.Controls.Add(this.txtCableCount);
            this.layoutControl1.Controls.Add(this.txtDrawingCount);
            this.layoutControl1.Controls.Add(this.txtDiscrCount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupMain;
            this.layoutControl1.Size = new System.Drawing.Size(907, 599);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(688, 7);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(212, 419);
            this.webBrowser1.TabIndex = 17;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(224, 558);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(49, 22);
            this.btnRefresh.StyleController = this.layoutControl1;
            this.btnRefresh.TabIndex = 16;
            this.btnRefresh.Text = "";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge1});
            this.gaugeControl1.Location = new System.Drawing.Point(760, 478);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(128, 102);
            this.gaugeControl1.TabIndex = 11;
            // 
            // circularGauge1
            // 
            this.circularGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent1});
            this.circularGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 116, 90);
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent1});
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
            // 
            // arcScaleBackgroundLayerComponent1
            // 
            this.arcScaleBackgroundLayerComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleBackgroundLayerComponent1.Name = "arcScaleBackgroundLayerComponent1";
            this.arcScaleBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularFull_Style11;
            this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(System.Drawing.Color.Black);
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent1.EndAngle = 60F;
            this.arcScaleComponent1.MajorTickCount = 5;
            this.arcScaleComponent1.MajorTickmark.FormatString = "{0}";
            this.arcScaleComponent1.MajorTickmark.ShapeOffset = -5F;
            this.arcScaleComponent1.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 0.8F);
            this.arcScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_2;
            this.arcScaleComponent1.MajorTickmark.TextOffset = -17F;
            this.arcScaleComponent1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
            this.arcScaleComponent1.MaxValue = 4F;
            this.arcScaleComponent1.MinorTickCount = 0;
            this.arcScaleComponent1.MinorTickmark.ShapeOffset = -2.5F;
            this.arcScaleComponent1.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
            this.arcScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_1;
            this.arcScaleComponent1.MinorTickmark.ShowFirst = false;
            this.arcScaleComponent1.MinorTickmark.ShowLast = false;
            this.arcScaleComponent1.MinorTickmark.ShowTick = false;
            this.arcScaleComponent1.Name = "arcScaleComponent1";
            this.arcScaleComponent1.RadiusX = 107F;
            this.arcScaleComponent1.RadiusY = 107F;
            this.arcScaleComponent1.StartAngle = -240F;
            // 
            // arcScaleNeedleComponent1
            // 
            this.arcScaleNeedleComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleNeedleComponent1.EndOffset = 5F;
            this.arcScaleNeedleComponent1.Name = "arcScaleNeedleComponent1";
            this.arcScaleNeedleComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull_Style11;
            this.arcScaleNeedleComponent1.StartOffset = -9.5F;
            this.arcScaleNeedleComponent1.ZOrder = -50;
            // 
            // txtProjEdit
            // 
            this.txtProjEdit.Location = new System.Drawing.Point(598, 486);
            this.txtProjEdit.Name = "txtProjEdit";
            this.txtProjEdit.Properties.ReadOnly = true;
            this.txtProjEdit.Size = new System.Drawing.Size(158, 20);
            this.txtProjEdit.StyleController = this.layoutControl1;
            this.txtProjEdit.TabIndex = 10;
            // 
            // txtProjPath
            // 
            this.txtProjPath.Location = new System.Drawing.Point(354, 486);
            this.txtProjPath.Name = "txtProjPath";
            this.txtProjPath.Properties.ReadOnly = true;
            this.txtProjPath.Size = new System.Drawing.Size(110, 20);
            this.txtProjPath.StyleController = this.layoutControl1;
            this.txtProjPath.TabIndex = 9;
            // 
            // txtProjType
            // 
            this.txtProjType.Location = new System.Drawing.Point(354, 462);
            this.txtProjType.Name = "txtProjType";
            this.txtProjType.Properties.ReadOnly = true;
            this.txtProjType.Size = new System.Drawing.Size(110, 20);
            this.txtProjType.StyleController = this.layoutControl1;
            this.txtProjType.TabIndex = 8;
            // 
            // txtdescription
            // 
            this.txtdescription.Location = new System.Drawing.Point(598, 462);
            this.txtdescription.Name = "txtdescription";
            this.txtdescription.Properties.ReadOnly = true;
            this.txtdescription.Size = new System.Drawing.Size(158, 20);
            this.txtdescription.StyleController = this.layoutControl1;
            this.txtdescription.TabIndex = 7;
            // 
            // ucWelcomeFlow1
            // 
            this.ucWelcomeFlow1.Location = new System.Drawing.Point(212, 7);
            this.ucWelcomeFlow1.Name = "ucWelcomeFlow1";
            this.ucWelcomeFlow1.Size = new System.Drawing.Size(472, 419);
            this.ucWelcomeFlow1.TabIndex = 6;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarQuickAccessGroup;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarQuickAccessGroup,
            this.groupNews});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem9,
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6,
            this.navBarItem7,
            this.navBarItem8,
            this.navBarItem10,
            this.navBarItem11,
            this.navBarItem12,
            this.navBarItem13,
            this.navBarItem14,
            this.navBarItem15,
            this.navBarItem16,
            this.navBarItem17});
            this.navBarControl1.Location = new System.Drawing.Point(7, 7);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 197;
            this.navBarControl1.Size = new System.Drawing.Size(195, 585);
            this.navBarControl1.SmallImages = this.imageList1;
            this.navBarControl1.TabIndex = 4;
            this.navBarControl1.Text = "";
            // 
            // navBarQuickAccessGroup
            // 
            this.navBarQuickAccessGroup.Caption = "";
            this.navBarQuickAccessGroup.Expanded = true;
            this.navBarQuickAccessGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8)});
            this.navBarQuickAccessGroup.Name = "navBarQuickAccessGroup";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImage = Resources.cwproject16;
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImage = Resources.cwproject16;
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImage = Resources.cwproject16;
            this.navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.SmallImage = Resources.cwproject16;
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.SmallImage = Resources.cwproject16;
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.SmallImage = Resources.cwproject16;
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mruItemLinkClicked);
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.browseNavBarClicked);
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.newProjectWizardClicked);
            // 
            // groupNews
            // 
            this.groupNews.Caption = "";
            this.groupNews.Expanded = true;
            this.groupNews.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem11),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem12),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem13),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem14),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem15),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem16),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem17)});
            this.groupNews.Name = "groupNews";
            // 
            // navBarItem9
            // 
            this.navBarItem9.Caption = "";
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem9.SmallImageIndex = 2;
            this.navBarItem9.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.linkEvents_LinkClicked);
            // 
            // navBarItem10
            // 
            this.navBarItem10.Caption = "";
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem10.SmallImageIndex = 2;
            this.navBarItem10.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.linkEvents_LinkClicked);
            // 
            // navBarItem11
            // 
            this.navBarItem11.Caption = "";
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem11.SmallImageIndex = 2;
            this.navBarItem11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.linkEvents_LinkClicked);
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "";
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem12.Visible = false;
            // 
            // navBarItem13
            // 
            this.navBarItem13.Caption = "";
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem13.SmallImageIndex = 2;
            // 
            // navBarItem14
            // 
            this.navBarItem14.Caption = "";
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem14.SmallImageIndex = 2;
            // 
            // navBarItem15
            // 
            this.navBarItem15.Caption = "";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.SmallImageIndex = 2;
            // 
            // navBarItem16
            // 
            this.navBarItem16.Caption = "";
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem16.SmallImageIndex = 2;
            // 
            // navBarItem17
            // 
            this.navBarItem17.Caption = "";
            this.navBarItem17.Name = "navBarItem17";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // txtSystemCount
            // 
            this.txtSystemCount.Location = new System.Drawing.Point(354, 510);
            this.txtSystemCount.Name = "txtSystemCount";
            this.txtSystemCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtSystemCount.Properties.ReadOnly = true;
            this.txtSystemCount.Size = new System.Drawing.Size(109, 20);
            this.txtSystemCount.StyleController = this.layoutControl1;
            this.txtSystemCount.TabIndex = 13;
            this.txtSystemCount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SystemCount_ButtonClick);
            // 
            // txtCableCount
            // 
            this.txtCableCount.Location = new System.Drawing.Point(597, 510);
            this.txtCableCount.Name = "txtCableCount";
            this.txtCableCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtCableCount.Properties.ReadOnly = true;
            this.txtCableCount.Size = new System.Drawing.Size(159, 20);
            this.txtCableCount.StyleController = this.layoutControl1;
            this.txtCableCount.TabIndex = 12;
            this.txtCableCount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CableCount_ButtonClick);
            // 
            // txtDrawingCount
            // 
            this.txtDrawingCount.Location = new System.Drawing.Point(354, 534);
            this.txtDrawingCount.Name = "txtDrawingCount";
            this.txtDrawingCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtDrawingCount.Properties.ReadOnly = true;
            this.txtDrawingCount.Size = new System.Drawing.Size(109, 20);
            this.txtDrawingCount.StyleController = this.layoutControl1;
            this.txtDrawingCount.TabIndex = 14;
            this.txtDrawingCount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DrawingCount_ButtonClick);
            // 
            // txtDiscrCount
            // 
            this.txtDiscrCount.Location = new System.Drawing.Point(597, 534);
            this.txtDiscrCount.Name = "txtDiscrCount";
            this.txtDiscrCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtDiscrCount.Properties.ReadOnly = true;
            this.txtDiscrCount.Size = new System.Drawing.Size(159, 20);
            this.txtDiscrCount.StyleController = this.layoutControl1;
            this.txtDiscrCount.TabIndex = 15;
            this.txtDiscrCount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DiscrepancyReports_ButtonClick);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNavBar,
            this.splitterItem1,
            this.imgTxtBoxPrices,
            this.layoutControlGroup1,
            this.lblWebBrowser});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.ShowInCustomizationForm = false;
            this.layoutControlGroupMain.Size = new System.Drawing.Size(907, 599);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutItemNavBar
            // 
            this.layoutItemNavBar.Control = this.navBarControl1;
            this.layoutItemNavBar.CustomizationFormText = "";
            this.layoutItemNavBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNavBar.Name = "layoutItemNavBar";
            this.layoutItemNavBar.Size = new System.Drawing.Size(199, 589);
            this.layoutItemNavBar.Text = "";
            this.layoutItemNavBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNavBar.TextToControlDistance = 0;
            this.layoutItemNavBar.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "";
            this.splitterItem1.Location = new System.Drawing.Point(199, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 589);
            // 
            // imgTxtBoxPrices
            // 
            this.imgTxtBoxPrices.Control = this.ucWelcomeFlow1;
            this.imgTxtBoxPrices.CustomizationFormText = "";
            this.imgTxtBoxPrices.Location = new System.Drawing.Point(205, 0);
            this.imgTxtBoxPrices.Name = "imgTxtBoxPrices";
            this.imgTxtBoxPrices.Size = new System.Drawing.Size(476, 423);
            this.imgTxtBoxPrices.Text = "";
            this.imgTxtBoxPrices.TextSize = new System.Drawing.Size(0, 0);
            this.imgTxtBoxPrices.TextToControlDistance = 0;
            this.imgTxtBoxPrices.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProjType,
            this.layoutItemDescription,
            this.layoutItemProjPath,
            this.layoutItemProjEdit,
            this.layoutItemGauge,
            this.layoutItemCableCount,
            this.layoutItemSystemCount,
            this.layoutItemDrawingCount,
            this.layoutItemDiscrCount,
            this.emptySpaceItem1,
            this.layoutItemRefresh});
            this.layoutControlGroup1.Location = new System.Drawing.Point(205, 423);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(692, 166);
            this.layoutControlGroup1.Text = "Current Project Statistics and Info";
            // 
            // layoutItemProjType
            // 
            this.layoutItemProjType.Control = this.txtProjType;
            this.layoutItemProjType.CustomizationFormText = "";
            this.layoutItemProjType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProjType.Name = "layoutItemProjType";
            this.layoutItemProjType.Size = new System.Drawing.Size(244, 24);
            this.layoutItemProjType.Text = "";
            this.layoutItemProjType.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.txtdescription;
            this.layoutItemDescription.CustomizationFormText = "";
            this.layoutItemDescription.Location = new System.Drawing.Point(244, 0);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(292, 24);
            this.layoutItemDescription.Text = "";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemProjPath
            // 
            this.layoutItemProjPath.Control = this.txtProjPath;
            this.layoutItemProjPath.CustomizationFormText = "";
            this.layoutItemProjPath.Location = new System.Drawing.Point(0, 24);
            this.layoutItemProjPath.Name = "layoutItemProjPath";
            this.layoutItemProjPath.Size = new System.Drawing.Size(244, 24);
            this.layoutItemProjPath.Text = "";
            this.layoutItemProjPath.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemProjEdit
            // 
            this.layoutItemProjEdit.Control = this.txtProjEdit;
            this.layoutItemProjEdit.CustomizationFormText = "";
            this.layoutItemProjEdit.Location = new System.Drawing.Point(244, 24);
            this.layoutItemProjEdit.Name = "layoutItemProjEdit";
            this.layoutItemProjEdit.Size = new System.Drawing.Size(292, 24);
            this.layoutItemProjEdit.Text = "";
            this.layoutItemProjEdit.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemGauge
            // 
            this.layoutItemGauge.Control = this.gaugeControl1;
            this.layoutItemGauge.CustomizationFormText = "";
            this.layoutItemGauge.Location = new System.Drawing.Point(536, 0);
            this.layoutItemGauge.Name = "layoutItemGauge";
            this.layoutItemGauge.Size = new System.Drawing.Size(132, 122);
            this.layoutItemGauge.Text = "";
            this.layoutItemGauge.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemGauge.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemCableCount
            // 
            this.layoutItemCableCount.Control = this.txtCableCount;
            this.layoutItemCableCount.CustomizationFormText = "";
            this.layoutItemCableCount.Location = new System.Drawing.Point(243, 48);
            this.layoutItemCableCount.Name = "layoutItemCableCount";
            this.layoutItemCableCount.Size = new System.Drawing.Size(293, 24);
            this.layoutItemCableCount.Text = "";
            this.layoutItemCableCount.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemSystemCount
            // 
            this.layoutItemSystemCount.Control = this.txtSystemCount;
            this.layoutItemSystemCount.CustomizationFormText = "";
            this.layoutItemSystemCount.Location = new System.Drawing.Point(0, 48);
            this.layoutItemSystemCount.Name = "layoutItemSystemCount";
            this.layoutItemSystemCount.Size = new System.Drawing.Size(243, 24);
            this.layoutItemSystemCount.Text = "";
            this.layoutItemSystemCount.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemDrawingCount
            // 
            this.layoutItemDrawingCount.Control = this.txtDrawingCount;
            this.layoutItemDrawingCount.CustomizationFormText = "";
            this.layoutItemDrawingCount.Location = new System.Drawing.Point(0, 72);
            this.layoutItemDrawingCount.Name = "layoutItemDrawingCount";
            this.layoutItemDrawingCount.Size = new System.Drawing.Size(243, 24);
            this.layoutItemDrawingCount.Text = "";
            this.layoutItemDrawingCount.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutItemDiscrCount
            // 
            this.layoutItemDiscrCount.Control = this.txtDiscrCount;
            this.layoutItemDiscrCount.CustomizationFormText = "";
            this.layoutItemDiscrCount.Location = new System.Drawing.Point(243, 72);
            this.layoutItemDiscrCount.Name = "layoutItemDiscrCount";
            this.layoutItemDiscrCount.Size = new System.Drawing.Size(293, 24);
            this.layoutItemDiscrCount.Text = "";
            this.layoutItemDiscrCount.TextSize = new System.Drawing.Size(127, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "";
            this.emptySpaceItem1.Location = new System.Drawing.Point(53, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 26);
            this.emptySpaceItem1.Text = "";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemRefresh
            // 
            this.layoutItemRefresh.Control = this.btnRefresh;
            this.layoutItemRefresh.CustomizationFormText = "";
            this.layoutItemRefresh.Location = new System.Drawing.Point(0, 96);
            this.layoutItemRefresh.Name = "layoutItemRefresh";
            this.layoutItemRefresh.Size = new System.Drawing.Size(53, 26);
            this.layoutItemRefresh.Text = "";
            this.layoutItemRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemRefresh.TextToControlDistance = 0;
            this.layoutItemRefresh.TextVisible = false;
            // 
            // lblWebBrowser
            // 
            this.lblWebBrowser.Control = this.webBrowser1;
            this.lblWebBrowser.CustomizationFormText = "";
            this.lblWebBrowser.Location = new System.Drawing.Point(681, 0);
            this.lblWebBrowser.Name = "lblWebBrowser";
            this.lblWebBrowser.Size = new System.Drawing.Size(216, 423);
            this.lblWebBrowser.Text = "";
            this.lblWebBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.lblWebBrowser.TextToControlDistance = 0;
            this.lblWebBrowser.TextVisible = false;
            this.lblWebBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frmStartUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 599);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmStartUp";
            this.Text = "Getting Started";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStartUp_FormClosing);
            this.Load += new System.EventHandler(this.frmStartUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrawingCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTxtBoxPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCableCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystemCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDrawingCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDiscrCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWebBrowser)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupUnused;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// Rebuilt by RefreshRecentProjects; it starts as the active group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarQuickAccessGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNavBar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        /// <summary>
        /// Rebuilt by populatenews once the feed worker completes.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup groupNews;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.Windows.Forms.ImageList imageList1;
        private AldaVio.UserControls.ucWelcomeFlow ucWelcomeFlow1;
        /// <summary>
        /// This layout item hosts ucWelcomeFlow1 and is hidden whenever the browser is shown.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem imgTxtBoxPrices;
        private DevExpress.XtraEditors.TextEdit txtProjType;
        private DevExpress.XtraEditors.TextEdit txtdescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraEditors.TextEdit txtProjPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjPath;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        /// <summary>
        /// Its Value is set to the load time in seconds, and its tick font is enlarged on each
        /// statistics refresh.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraEditors.TextEdit txtProjEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGauge;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCableCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSystemCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDrawingCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDiscrCount;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private DevExpress.XtraEditors.ButtonEdit txtSystemCount;
        private DevExpress.XtraEditors.ButtonEdit txtCableCount;
        private DevExpress.XtraEditors.ButtonEdit txtDrawingCount;
        private DevExpress.XtraEditors.ButtonEdit txtDiscrCount;
        private System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// This layout item hosts webBrowser1 and starts hidden until a news link is clicked.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblWebBrowser;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraNavBar.NavBarItem navBarItem15;
        private DevExpress.XtraNavBar.NavBarItem navBarItem16;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
    }
}
