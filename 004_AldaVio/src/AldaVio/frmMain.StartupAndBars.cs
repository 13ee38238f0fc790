/*
 * Handles the main window's startup work and the wiring of its toolbars and panels. Command-line
 * arguments are matched by extension or marker and used to open a drawing, project or report; any
 * of these sets IsStartupPending, and ApplyStartupActions then skips the wizards, the reopening of
 * the last project and the start page. RestoreBarLayout loads saved layouts, then empties every
 * bar other than the menu and status bar and hides it. It keeps those bars in StatusBars and
 * records their visibility in barVisibilityState. When an MDI child's bar manager merges,
 * MergeChildBars pairs the child's bars with these bars by name and files them into BottomBars,
 * LeftBars or RightBars according to the child's form type; unmerging gives the bars back to the
 * child. Closing the form offers to save dirty children, saves settings and the dock layout, and
 * may release a license lease.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AldaVio.CommonPaths;
using AldaVio.Forms;
using AldaVio.Interfaces;
using AldaVio.Translation;


namespace AldaVio
{
	public partial class frmMain : DevExpress.XtraEditors.XtraForm, IGlobalDrawingSettingsChanged
	{
		#region Methods

		#region Public
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ProcessParameters(object sender, string[] args)
		{
			// Maximizes the form and lets pending messages run before any file is opened, so the
			// window is on screen first.
			WindowState = FormWindowState.Maximized;
            Application.DoEvents();
		    // With null arguments the form is still maximized, and IsStartupPending keeps its
		    // current value.
		    if (null == args)
		    {
		        return;
		    }
		    
		    try
		    {
		        // Only args[0] is read; any further arguments are ignored.
		        if (args.Length > 0)
		        {
		            // The argument is lower-cased before each test and the branches are checked in
		            // order, so only the first match acts; any of the five data-store extensions
		            // counts as a drawing.
		            if(args[ 0 ].ToLower().EndsWith(AppStrings.DataStoreFileExtension) ||
                       args[ 0 ].ToLower().EndsWith(AppStrings.DataStoreFileExtensionX) ||
                       args[ 0 ].ToLower().EndsWith(AppStrings.DataStoreFileExtension12) ||  
                       args[ 0 ].ToLower().EndsWith(AppStrings.DataStoreFileExtension14) ||  
                       args[ 0 ].ToLower().EndsWith(AppStrings.DataStoreFileExtension16))
		            {
                        Commands.OpenDrawing(workspace, args[0], false);
                        // This flag makes ApplyStartupActions skip its startup steps, so nothing
                        // else is opened alongside the file.
                        IsStartupPending = true;
		            }
                   else if(args[ 0 ].ToLower().EndsWith(AppStrings.ProjectFileExtension))
		            {
                        Commands.OpenProject(workspace, args[0]);
                        IsStartupPending = true;
		            }
                   else if(args[ 0 ].ToLower().EndsWith(AppStrings.ReportLayoutExtension))
		            {
                        // A report reads the project's data, and at start none is open yet: the last
                        // project is opened first.
                        if (!Commands.IsActiveProject(workspace, false) && File.Exists(workspace.Settings.UserSettings.LastProjectPath))
                            Commands.OpenProject(workspace, workspace.Settings.UserSettings.LastProjectPath);
                        // The report is shown with or without a project; the last project is
                        // opened beforehand only when its file exists.
                        Commands.ShowReports(workspace, args[0]);
                        IsStartupPending = true;
		            }
                   else if(args[0].ToLower().Contains("multisheetsetlayoutinittabs:"))
                   {
                       // The two marker branches match text anywhere in the argument and leave
                       // IsStartupPending unset, so the normal startup actions still run
                       // afterwards.
                       SettingsUtilities.SetProjectSetting(SettingsPaths.User, SettingsFields.InitStringForTabsMultiSheetSet, false.ToString());
                       var settingsPath = Path.Combine(CommonPaths.Paths.GetAppDataDir(), "Global");
                       // Both layout files are added to the most-recently-used list from the
                       // Global folder under the application data directory.
                       workspace.Settings.AddMRUFileName(Path.Combine(settingsPath, "MultiSheetSetLayout.drwx"));
                       workspace.Settings.AddMRUFileName(Path.Combine(settingsPath, "MultiSheetSetLayoutEx.drwx"));
		            }
                   else if(args[0].ToLower().Contains("multisheetsetlayoutinitalltabs:"))
                   {
                       // The "all tabs" marker stores true instead of false and registers only the
                       // Ex layout file.
                       SettingsUtilities.SetProjectSetting(SettingsPaths.User, SettingsFields.InitStringForTabsMultiSheetSet, true.ToString());
                       var settingsPath = Path.Combine(CommonPaths.Paths.GetAppDataDir(), "Global");
                       workspace.Settings.AddMRUFileName(Path.Combine(settingsPath, "MultiSheetSetLayoutEx.drwx"));
		            }
		        }
		    }
            catch(Exception ex)
		    {
		        // Any exception from the opening commands is written to the command-line history
		        // instead of propagating, so startup goes on.
		        TheCommandLine.AppendHistory("Error while processing parameters: " + ex.Message);
		    }
		}

		#endregion

		#region Private

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyStartupActions()
		{
		    // The whole block is skipped when a command-line file was opened; the focus still
		    // moves to the command line at the end.
		    if (!IsStartupPending)
		    {
                System.Windows.Forms.Application.DoEvents();

                //show app setup wizard upon startup
                if (workspace.Settings.ApplicationSettings.ShowAppSettingsOnStartup)
                {
                    // The wizard is modal, so the steps below wait until it closes.
                    var f = new frmAppSetupWiz(workspace);
                    f.ShowDialog();
                }


                //show new drawing wizard upon startup
                if (workspace.Settings.UserSettings.OPENDrawingAtStartup)
                {
                    // The new-drawing wizard runs after the setup wizard has closed.
                    Commands.NewDrawingWithWiz(workspace, true);
                }

		        Application.DoEvents();

                if (workspace.Settings.UserSettings.OpenLastProjectOnStartup)
                {
                    string fn = workspace.Settings.UserSettings.LastProjectPath;
                    
                    // An empty path or a missing file is skipped without any message.
                    if (!string.IsNullOrEmpty(fn))
                    {
                        if (File.Exists(fn))
                            Commands.OpenProject(workspace, fn);
                    }

                    // The timer is created whether or not a project opened. Its tick handler
                    // disables it, so it fires once, 5000 ms from here.
                    backgroundTimer = new System.Windows.Forms.Timer();
                    backgroundTimer.Tick += new EventHandler(OnProjectTextTimerTick);
                    backgroundTimer.Interval = 5000;
                    backgroundTimer.Enabled = true;
                    workspace.StartupScreen.Refresh();
                }

                if (workspace.Settings.UserSettings.ShowStartPage)
                {
                    // The start page is opened through the command router, using TalsaRen plus
                    // ".STARTPAGE". The menu check item is set to match.
                    workspace.Commands.CommandRouter(AldaVioVersionNumber.TalsaRen + ".STARTPAGE");
                    bciStartPage.Checked = true;
                }
		    }
		    CommandLine.SetFocus();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnDrawingKeyDown(object sender, KeyEventArgs e)
        {
            // Function keys do nothing unless a drawing is active.
            if(Commands.IsActiveDrawing(workspace, false))
            {
                if(e.KeyCode == Keys.F7)
                {
                    // F7 to F10 each flip one mode on the active drawing and mark the key as
                    // handled. For example, GridMode true becomes false.
                    workspace.ActiveDrawing.GridMode = !workspace.ActiveDrawing.GridMode;
                    e.Handled = true;
                }
                if(e.KeyCode == Keys.F8)
                {
                    workspace.ActiveDrawing.OrthoMode = !workspace.ActiveDrawing.OrthoMode;
                    e.Handled = true;
                }
                if(e.KeyCode == Keys.F9)
                {
                    workspace.ActiveDrawing.SnapMode = !workspace.ActiveDrawing.SnapMode;
                    e.Handled = true;
                }
                if(e.KeyCode == Keys.F10)
                {
                    workspace.ActiveDrawing.PolarTrack = !workspace.ActiveDrawing.PolarTrack;
                    e.Handled = true;
                }
                if(e.KeyCode == Keys.F3)
                {
                    // The action control must sit on a frmDraw, or this cast throws. F3 leaves
                    // e.Handled false, so the key is still passed on.
                    frmDraw activeDrawingGUI = (frmDraw)workspace.ActiveDrawing.ActionControl.FindForm();
                    activeDrawingGUI.ToggleExtensionSnap();
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnKeyDownIgnored(object sender, KeyEventArgs e)
        {
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetLayoutOnClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The file name is appended without a separator, so the folder path returned here has
            // to end with one.
            var settingsPath = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
            var exclusionTemp = settingsPath + "LayoutStandard.txt";

            // Deleting the saved bar layout means RestoreBarLayout finds no bar file and keeps the
            // bars as designed. The dock layout file is kept and restored.
            if (File.Exists(exclusionTemp))
            {
                try
                {
                    File.Delete(exclusionTemp);
                }
                catch (Exception ex)
                {
                    // A failed delete is reported, and the layout is still restored afterwards.
                    XtraMessageBox.Show(ex.Message);
                }
            }

            RestoreBarLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToolbarMenuItems(object sender, ShowToolbarsContextMenuEventArgs e)
        {
            // Width and BeginGroup are both set on the Custom Button link; the External Actions
            // link keeps its defaults.
            var crButton = e.ItemLinks.Add(TheBarManager.Items["Custom Button"]);
            crButton.Width = 120;

            e.ItemLinks.Add(TheBarManager.Items["External Actions"]);
            crButton.Width = 120;
            crButton.BeginGroup = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
	    internal void RestoreBarLayout()
        {
            // Reads the same two file names that OnMainFormClosing and ResetLayoutOnClick use; a
            // missing file leaves that manager's layout unchanged.
            var settingsPath = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
            var barManagerFileName = settingsPath + "LayoutStandard.txt";
            var dockManagerFileName = settingsPath + "LayoutDock.txt";

            if (File.Exists(barManagerFileName))
            {
                barManager.RestoreLayoutFromXml(barManagerFileName);
            }

            if (File.Exists(dockManagerFileName))
            {
                DockHost.RestoreLayoutFromXml(dockManagerFileName);
            }

            // Both collections are rebuilt from scratch because MergeChildBars uses them to find
            // unclaimed bars and their recorded visibility.
            StatusBars.Clear();
            barVisibilityState.Clear();

            this.barManager.BeginUpdate();
            // Item links are forced to exist before they are cleared or reset below. The
            // BeginUpdate/EndUpdate pair batches all the changes.
            this.barManager.ForceLinkCreate();
            foreach (Bar bar in barManager.Bars)
            {
                // Bars named "menu" or "statusbar", in any case, go back to their designed items.
                // Every other bar is emptied and kept as a proxy that a child form's bar later
                // fills.
                if (bar.BarName.ToLower() != "menu" && bar.BarName.ToLower() != "statusbar")
                {
                    StatusBars.Add(bar);
                    bar.ItemLinks.Clear();
                }
                else
                {
                    bar.Reset();
                }
            }
            // Repaints the startup screen and pumps messages partway through the layout work.
            workspace.StartupScreen.Refresh();
            Application.DoEvents();
            foreach (Bar bar in StatusBars)
            {
                // Each proxy's visibility from the restored layout is recorded before the bar is
                // hidden. For example, a bar saved as visible is stored as true, hidden now, and
                // shown again by MergeChildBars when a child with a bar of that name merges.
                barVisibilityState.Add(bar, bar.Visible);
                bar.Visible = false;
                bar.OptionsBar.Hidden = false;
            }
            barManager.AllowMoveBarOnToolbar = true;
            this.barManager.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAllBarsClick(object sender, ItemClickEventArgs e)
        {
            // Shows and unhides every bar, empty proxies included, without updating
            // barVisibilityState.
            foreach (Bar bar in this.barManager.Bars)
            {
                bar.Visible = true;
                bar.OptionsBar.Hidden = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnProjectTextTimerTick(object sender, EventArgs e)
        {
            // The timer is disabled first, so the project text is set once, about five seconds
            // after startup.
            backgroundTimer.Enabled = false;
            TheProjectExplorer.SetCurrentProjectText();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildPanelMenuItems()
        {
            // View_Panels is cast to BarSubItem below, so it must be a sub-menu or the casts
            // throw.
            BarItem mis = barManager.Items["View_Panels"];

            foreach (DevExpress.XtraBars.Docking.DockPanel dp in DockHost.Panels)
            {
                bool panelAlreadyHasCheckbox = false;
                // Panels whose text is "xxx", in any case, get no menu entry.
                if (dp.Text.ToLower() != "xxx")
                {
                    // An existing check item whose Tag is this panel is reused and only wired to
                    // the toggle handler, so the panel is not listed twice.
                    foreach (BarItemLink bil in ((BarSubItem)mis).ItemLinks)
                    {
                        BarItem bi = bil.Item;
                        if (bi.Tag is DevExpress.XtraBars.Docking.DockPanel)
                        {
                            DevExpress.XtraBars.Docking.DockPanel panel =
                                (DevExpress.XtraBars.Docking.DockPanel)bi.Tag;
                            if (panel == dp)
                            {
                                panelAlreadyHasCheckbox = true;
                                CheckItems.Add(bi as BarCheckItem);
                                ((BarCheckItem)bi).ItemClick += new ItemClickEventHandler(OnPanelToggleItemClick);
                                break;
                            }
                        }
                    }

                    if (!panelAlreadyHasCheckbox)
                    {
                        // A new item starts checked only if the panel is currently visible; the
                        // Tag lets the toggle handler find the panel.
                        BarCheckItem checkItem = new BarCheckItem(barManager, (dp.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible));
                        checkItem.Tag = dp;
                        checkItem.Caption = dp.Text;
                        CheckItems.Add(checkItem);
                        ((BarSubItem)mis).ItemLinks.Add(checkItem);
                        checkItem.ItemClick += new ItemClickEventHandler(OnPanelToggleItemClick);
                    }
                }
            }

            // The command line is not a dock panel, so it gets its own check item.
            // OnPanelToggleItemClick tells the two kinds apart by the Tag's type.
            CommandLineCheckItem = new BarCheckItem(barManager, CommandLine.Visible);
            CommandLineCheckItem.Tag = CommandLine;
            CommandLineCheckItem.Caption = xlate.TR("Command Line");
            CheckItems.Add(CommandLineCheckItem);
            ((BarSubItem)mis).ItemLinks.Add(CommandLineCheckItem);
            ((BarCheckItem)CommandLineCheckItem).ItemClick += new ItemClickEventHandler(OnPanelToggleItemClick);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelToggleItemClick(object sender, ItemClickEventArgs e)
        {
            var bi = e.Item;
            // Shows or hides the tagged panel so that it matches the check item's Checked state.
            if (bi.Tag is DevExpress.XtraBars.Docking.DockPanel)
            {
                var panel = (DevExpress.XtraBars.Docking.DockPanel)bi.Tag;
                if (((BarCheckItem)bi).Checked)
                {
                    panel.Show();
                }
                else
                {
                    panel.Hide();
                }
            }

            if (bi.Tag is ucCommandLine)
            {
                ucCommandLine cmdLine = (ucCommandLine)bi.Tag;
                // The splitter is shown and hidden together with the command line.
                commandLineSplitter.Visible = ((BarCheckItem)bi).Checked;
                cmdLine.Visible = ((BarCheckItem)bi).Checked;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSettingIgnored(string sourceName, bool dataStoreUsesFormsMethod, ref bool newOrderSet)
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNoOpItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenReportsForm(object sender, ItemClickEventArgs e)
        {
            // Each click creates a new reports form. It is shown first and then made an MDI child
            // of this form.
            frmReports rLayForm = new frmReports(workspace);

            rLayForm.Show();
            rLayForm.MdiParent = this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ActivateMdiChildForm(Form frm)
        {
            // Gives other classes in the assembly access to the protected ActivateMdiChild.
            base.ActivateMdiChild(frm);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Alert(string msg)
        {
            MessageBox.Show(msg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowInStatusBar(string msg)
        {
            // Null or empty text shows "Ready", which, unlike the other captions here, is not
            // passed through xlate.TR.
            if (!string.IsNullOrEmpty(msg))
            {
                statusBarItem.Caption = msg;
            }
            else
            {
                statusBarItem.Caption = "Ready";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only MDI children that implement IIsDirtySaveAndClose and report IsDirty are listed,
            // and all of them start selected.
            frmSaveSelect f = new frmSaveSelect(workspace);
            foreach (Form c_form in MdiChildren)
            {
                if (c_form is IIsDirtySaveAndClose)
                {
                    IIsDirtySaveAndClose child = c_form as IIsDirtySaveAndClose;
                    if (child.IsDirty)
                    {
                        f.CheckedListBox.Items.Add(child);
                    }
                }
            }
            f.SelectAll();
            // The dialog appears only if something is dirty. Cancel stops the close with nothing
            // saved.
            if (f.CheckedListBox.Items.Count > 0)
            {
                if (DialogResult.Cancel == f.ShowDialog())
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem cli in f.CheckedListBox.Items)
                    {
                        // Unchecked children are not saved before the form closes.
                        if (cli.CheckState == CheckState.Checked)
                        {
                            if (cli.Value is IIsDirtySaveAndClose)
                            {
                                IIsDirtySaveAndClose child = cli.Value as IIsDirtySaveAndClose;
                                statusBarItem.Caption = string.Format(xlate.TR("Waiting for {0} to save... please wait."), child.DirtyObjectDisplayName);
                                // Repaints the caption at once, because SaveAndClose runs on this
                                // thread before the UI can update.
                                statusBarItem.Refresh();
                                child.SaveAndClose();
                            }
                        }
                    }
                }
            }

            // The steps below run only when the close was not cancelled.
            autoSaveTimer.Stop();
            statusBarItem.Caption = xlate.TR("Saving settings...");
            statusBarItem.Refresh();
            // The last project path is updated only when a project is open; otherwise the stored
            // path stays as it was.
            if (workspace.CurrentProjectLocation != null)
            {
                workspace.Settings.UserSettings.LastProjectPath = workspace.CurrentProjectLocation.FullName;
                workspace.Settings.SaveUserSettings();
            }
            workspace.Settings.SaveProjectSettings();
            // The project is closed after its settings have been saved.
            Commands.CloseActiveProjectEx(workspace,false);
            var settingsPath = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
            var dockManagerFileName = settingsPath + "LayoutDock.txt";
            BarItem mis = barManager.Items["View_Panels"];
            // The View_Panels links are cleared before the dock layout is written to the same file
            // that RestoreBarLayout reads.
            mis.Links.Clear();
            DockHost.SaveLayoutToXml(dockManagerFileName);
            // Stores the current skin name in the user settings.
            workspace.Settings.UserSettings.SkinName = defaultLookAndFeel1.LookAndFeel.SkinName;
            workspace.Settings.SaveUserSettings();

            if(workspace.GetLicenseForm() != null)
            {
                // The lease is released only when its period is neither 0 nor Int32.MaxValue and
                // the release setting is on. The string that OnlineActivate(true) returns becomes
                // the status caption.
                if(workspace.GetLicenseForm().Record.LeasePeriodInSeconds != 0)
                {
                    if(workspace.GetLicenseForm().Record.LeasePeriodInSeconds != Int32.MaxValue)
                    {
                        if(workspace.Settings.ApplicationSettings.ReleaseLeaseOnShutdown)
                        {
                            statusBarItem.Caption = xlate.TR("Releasing License Token");
                            statusBarItem.Refresh();
                            statusBarItem.Caption = workspace.GetLicenseForm().OnlineActivate(true);
                        }
                    }
                }
            }
            workspace.Settings.SaveUserSettings();
            workspace.Settings.SaveApplicationSettings();
            workspace.OnMainFormUnloaded(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBarManagerMerge(object sender, BarManagerMergeEventArgs e)
        {
            // The child's form type picks the list: frmDraw goes to BottomBars, frmReports to
            // LeftBars, and the grid forms to RightBars. Bars from any other child are not merged
            // here.
            if (e.ChildManager.Form is frmDraw)
            {
                MergeChildBars(e.ChildManager, BottomBars);
            }
            else if (e.ChildManager.Form is frmReports)
            {
                MergeChildBars(e.ChildManager, LeftBars);
            }
            else if (e.ChildManager.Form is GridFormBase.GridFormBase || e.ChildManager.Form is GridFormEx)
            {
                MergeChildBars(e.ChildManager, RightBars);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MergeChildBars(BarManager childManager, List<Bar> proxyBarsToWorkWith)
        {
            // Makes sure the main manager and its links are initialized before bars are looked up
            // and merged.
            this.barManager.ForceInitialize();
            this.barManager.ForceLinkCreate();

            this.barManager.BeginUpdate();
            foreach (Bar bar in childManager.Bars)
            {
                Bar proxyBar = null;
                // The child's menu and status bar are reset. The main bar of the same name first
                // undoes any earlier merge, so only this child's items appear.
                if (bar.BarName.ToUpper() == "MENU" || bar.BarName.ToUpper() == "STATUSBAR")
                {
                    bar.Reset();
                    proxyBar = barManager.Bars[bar.BarName];
                    if (proxyBar != null)
                    {
                        proxyBar.UnMerge();
                        proxyBar.Merge(bar);
                    }
                }
                else
                {
                    // Other bars are matched by name, ignoring case, so a child bar "Draw" finds a
                    // proxy "DRAW".
                    foreach (Bar b in barManager.Bars)
                    {
                        if (b.BarName.ToLower() == bar.BarName.ToLower())
                        {
                            proxyBar = b;
                            break;
                        }
                    }

                    // With no matching bar, a proxy is created that copies the child bar's
                    // placement and state, with renaming and customization disabled.
                    if (proxyBar == null)
                    {
                        proxyBar = new Bar(barManager, bar.BarName);
                        proxyBar.Text = bar.Text;
                        proxyBar.Offset = bar.Offset;
                        proxyBar.FloatLocation = bar.FloatLocation;
                        proxyBar.FloatSize = bar.FloatSize;
                        proxyBar.OptionsBar.BarState = bar.OptionsBar.BarState;
                        proxyBar.DockStyle = bar.DockStyle;
                        proxyBar.DockRow = bar.DockRow;
                        proxyBar.DockCol = bar.DockCol;
                        proxyBar.ApplyDockRowCol();
                        proxyBar.CanDockStyle = bar.CanDockStyle;
                        proxyBar.OptionsBar.AllowRename = false;
                        proxyBar.OptionsBar.DisableCustomization = true;
                        proxyBar.OptionsBar.Hidden = bar.OptionsBar.Hidden;
                        proxyBar.Visible = bar.Visible;
                        proxyBarsToWorkWith.Add(proxyBar);
                    }
                    else if (StatusBars.Contains(proxyBar))
                    {
                        if (!proxyBarsToWorkWith.Contains(proxyBar))
                        {
                            proxyBarsToWorkWith.Add(proxyBar);
                        }
                        StatusBars.Remove(proxyBar);
                    }

                    // Only a bar's first recorded visibility is stored here; existing entries are
                    // left as they are.
                    if (!barVisibilityState.ContainsKey(proxyBar))
                    {
                        barVisibilityState.Add(proxyBar, proxyBar.Visible);
                    }

                    // The child bar is hidden after merging, so its items show only through the
                    // proxy.
                    proxyBar.Merge(bar);
                    bar.Visible = false;
                    // Both branches end the same way: the proxy is in the list, its recorded
                    // visibility is restored and it is unhidden. For example, a proxy saved as
                    // hidden stays hidden after the merge.
                    if (proxyBarsToWorkWith.Contains(proxyBar))
                    {
                        if (barVisibilityState.ContainsKey(proxyBar))
                        {
                            proxyBar.Visible = barVisibilityState[proxyBar];
                        }
                        proxyBar.OptionsBar.Hidden = false;
                    }
                    else
                    {
                        proxyBarsToWorkWith.Add(proxyBar);
                        if (barVisibilityState.ContainsKey(proxyBar))
                        {
                            proxyBar.Visible = barVisibilityState[proxyBar];
                        }
                        proxyBar.OptionsBar.Hidden = false;
                    }
                }
            }

            // A final pass reapplies the recorded visibility to every bar in the list, including
            // proxies from earlier merges of the same form type.
            foreach (Bar b in proxyBarsToWorkWith)
            {
                if (barVisibilityState.ContainsKey(b))
                {
                    b.Visible = barVisibilityState[b];
                }
            }

            this.barManager.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBarManagerUnmerge(object sender, BarManagerMergeEventArgs e)
        {
            UnmergeChildBars(e.ChildManager);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnmergeChildBars(BarManager childManager)
        {
            foreach (Bar bar in childManager.Bars)
            {
                // Main bars are found here with the manager's name lookup, not by the
                // case-insensitive loop that merging uses. Each child bar is shown again.
                var proxyBar = barManager.Bars[bar.BarName];
                if (proxyBar != null)
                {
                    proxyBar.UnMerge();
                }
                bar.Visible = true;
            }

            // With no MenuBars list, only the child's bars are unmerged.
            if (MenuBars == null)
                return;

            // Each bar's current visibility overwrites its recorded entry before the bar is
            // hidden, so a later merge brings back the user's last choice.
            foreach (Bar bar in MenuBars)
            {
                bar.UnMerge();
                if (barVisibilityState.ContainsKey(bar))
                {
                    barVisibilityState[bar] = bar.Visible;
                }
                else
                {
                    barVisibilityState.Add(bar, bar.Visible);
                }
                bar.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPlaceholderItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnCommandItemClick2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items whose Tag is not a CommandInfo do nothing.
            var command = e.Item.Tag as CommandInfo;
            if (command == null)
            {
                return;
            }

            // Null Args chooses the single-argument router overload; otherwise the arguments are
            // passed along.
            if (command.Args == null)
            {
                workspace.Commands.CommandRouter(command);
            }
            else
            {
                workspace.Commands.CommandRouter(command, command.Args);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PopulateSkinList(RepositoryItemComboBox skinCombo, UserLookAndFeel lookAndFeel)
        {
            var skinNames = new List<string>();
            // Skin names are collected and sorted with the default string comparison before being
            // added to the combo box.
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                skinNames.Add(skin.SkinName);
            }
            skinNames.Sort();

            foreach (string skinName in skinNames)
            {
                skinCombo.Properties.Items.Add(skinName);
            }
            // The current skin is shown through fontEditItem's edit value, not through the
            // skinCombo parameter.
            fontEditItem.EditValue = lookAndFeel.SkinName;
        }

        #endregion

        #endregion
    }
}
