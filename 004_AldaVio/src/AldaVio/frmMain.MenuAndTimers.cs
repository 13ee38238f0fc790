/*
 * Handles the main window's menu, status bar and timer events as one part of frmMain. Switching
 * MDI pages updates workspace.ActiveDrawing, the panel mode and which bar set MenuBars points to,
 * and the first drawing page starts the autosave countdown. The countdown is a tick count kept in
 * StartTime: ConvertSetTime builds it from the Min:Sec duration text, OnAutoSaveTick counts it
 * down, ConvertToTime formats it for display, and SettingsChanged reloads it. An update check runs
 * on a background worker, passes its result through isShuttingDown and returns to the UI thread to
 * arm alertTimer, whose tick shows the alert. Many menu items just pass a command string to
 * workspace.Commands.
 */
using System;
using System.Windows.Forms;
using AldaVio.Properties;
using VectorDraw.Serialize;
using VectorDraw.Professional;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;

namespace AldaVio
{
  public partial class frmMain : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSkinChanged(object sender, System.EventArgs e)
    {
      // The chosen skin name is read from fontEditItem. It is applied first, then copied into the
      // user settings and saved, so the next start opens with the same skin.
      defaultLookAndFeel1.LookAndFeel.SkinName = (string)fontEditItem.EditValue;
      workspace.Settings.UserSettings.SkinName = defaultLookAndFeel1.LookAndFeel.SkinName;
      workspace.Settings.SaveUserSettings();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnMdiPageChanged(object sender, System.EventArgs e)
    {
      // The sender is expected to be the tabbed MDI manager; any other sender makes this cast
      // throw.
      XtraTabbedMdiManager mdiManager = (XtraTabbedMdiManager)sender;
      // With no page selected, for example after the last tab closes, nothing is active. The
      // picture box is refreshed, and MenuBars and the panel mode are left unchanged.
      if (mdiManager.SelectedPage == null)
      {
        workspace.ActiveDrawing = null;
        CommandLine.UpdatePictureBox(true);
        return;
      }

      // A drawing page is recognised by its child form's name, compared exactly. The second name
      // check further down lowercases the name first.
      if (mdiManager.SelectedPage.MdiChild.Name == StringTable.StringLookup.Get(402634))
      {
        frmDraw drawForm = (frmDraw)mdiManager.SelectedPage.MdiChild;
        workspace.ActiveDrawing = drawForm.vdScrollableControl1.BaseControl.ActiveDocument;
        // Listeners get only the file name, without its folder, of the document that is now
        // active.
        workspace.OnActiveDrawingChanged(Path.GetFileName(drawForm.vdScrollableControl1.BaseControl.ActiveDocument.FileName));
        ApplyPanelMode(PanelMode.Drawing);
        // IsDrawingLoaded makes sure the autosave countdown is started once, on the first drawing
        // page, and is not restarted on every later tab switch.
        if (!IsDrawingLoaded)
        {
          IsDrawingLoaded = true;
          StartAutoSaveTimer();
        }
        MenuBars = BottomBars;
        return;
      }

      // Every page that is not a drawing clears the active drawing and tells listeners with a null
      // name before the page kind is examined.
      workspace.ActiveDrawing = null;
      workspace.OnActiveDrawingChanged(null);
      CommandLine.UpdatePictureBox(true);

      if (mdiManager.SelectedPage.MdiChild.Name.ToLower() == StringTable.StringLookup.Get(402652))
      {
        CommandLine.UpdatePictureBox(true);
        MenuBars = LeftBars;
        return;
      }

      // The LeftBars and RightBars branches return without calling ApplyPanelMode, so the panel
      // mode stays as the previous page left it. Only other page kinds reset it to General.
      if (mdiManager.SelectedPage.MdiChild is AldaVio.GridFormBase.GridFormBase || mdiManager.SelectedPage.MdiChild is AldaVio.Forms.GridFormEx)
      {
        MenuBars = RightBars;
        return;
      }

      ApplyPanelMode(PanelMode.General);
      MenuBars = null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnHelpItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFileItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnEditItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMenuButton(string MenuName, string MenuDescription, Bitmap Icon, bool ExportToToolbar)
    {
      System.Windows.Forms.MessageBox.Show(MenuName);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDockWindowVisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
    {
      SetDockPanelsVisibility();
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDockPanelItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      DevExpress.XtraBars.BarCheckItem checkItem = (DevExpress.XtraBars.BarCheckItem)e.Item;
      // A string Tag marks an item that is not tied to a panel. A null Tag is not a string, passes
      // this check and returns at the null test below. Any other Tag type makes the cast throw.
      if (checkItem.Tag is string)
        return;
      DevExpress.XtraBars.Docking.DockPanel dockPanel = (DevExpress.XtraBars.Docking.DockPanel)checkItem.Tag;
      if (dockPanel == null)
        return;
      // The check state has already changed when the click arrives, so Checked holds the new
      // wanted visibility. OnDockPanelVisibilityChanged syncs in the other direction.
      if (checkItem.Checked)
        dockPanel.Show();
      else
        dockPanel.Visibility = DockVisibility.Hidden;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAboutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      System.Windows.Forms.MessageBox.Show(StringTable.StringLookup.Get(402676));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnProjectItemClick()
    {
      OnOpenProjectClick(null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOpenProjectClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The active project is closed before the dialog opens, so cancelling the dialog leaves no
      // project open.
      Commands.CloseActiveProject(workspace);
      System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
      ofd.Filter = "AldaVio project file (*.wcproj)|*.wcproj|All Files (*.*)|*.*";
      ofd.Multiselect = false;
      ofd.InitialDirectory = AldaVio.CommonPaths.Paths.GetSupportPath("Projects");
      if (ofd.ShowDialog() == DialogResult.Cancel)
        return;
      Commands.OpenProject(workspace, ofd.FileName);
      // Only a project that actually opened is added to the MRU list and selected in the explorer
      // combo, which is looked up by project name.
      if (workspace.CurrentProjectLocation != null)
        workspace.Settings.AddMRUFileName(workspace.CurrentProjectLocation.FullName);
      projectExplorer.UpdateMRU();
      if (workspace.CurrentProjectLocation != null)
        projectExplorer.imcboCurrProj.EditValue = workspace.Settings.MRUList.Find(workspace.CurrentProjectLocation.ProjectName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseCurrentProject(bool showWarnings)
    {
      // The combo selection is cleared before the project explorer closes the project.
      projectExplorer.imcboCurrProj.EditValue = null;
      projectExplorer.CloseProject(showWarnings);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearMRU()
    {
      workspace.Settings.MRUList.Clear();
      // The emptied list is written to the user MRU file right away, so the clear survives a
      // restart.
      workspace.Settings.MRUList.SaveToFile(workspace.Settings.UserMRUFilePath);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRunCommandClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter("FileNewDrawing:");
    }

    /// <summary>
    /// Converts the given tick count to a time string (Min:Sec)
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string ConvertToTime(long tickCount)
    {
      // Splits the count into whole minutes and leftover seconds, each padded to two digits. For
      // example, 330 gives 05:30 and 3723 gives 62:03; counts of 6000 or more show three minute
      // digits.
      return (tickCount / 60).ToString("00") + ":" + (tickCount % 60).ToString("00");
    }

    /// <summary>
    /// Starts the autosave timer for the set duration. A duration text that reads as no time (its
    /// format is a hidden string) leaves autosave off, at start and on the first drawing page alike.
    /// </summary>
    private void StartAutoSaveTimer()
    {
      try
      {
        // A FormatException from ConvertSetTime, such as one from an empty segment, lands in the
        // catch below, so the timer is never started.
        StartTime = ConvertSetTime(autoSaveDuration);
        autoSaveTimer.Start();
      }
      catch (FormatException)
      {
        autoSaveStatusItem.Caption = AutoSaveOffText;
      }
    }

    /// <summary>
    /// Converts the given Time in (Min:Sec) to TickCount unit
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public long ConvertSetTime(string theTime)
    {
      long ticks = 0;
      // One leading zero is dropped, so 005:00 becomes 05:00. An empty string throws
      // ArgumentOutOfRangeException here, which the catch in StartAutoSaveTimer does not handle.
      if (theTime.Trim().Substring(0, 1) == "0")
        theTime = theTime.Substring(1);
      // Any of colon, space, dot or slash separates the fields, so 5:30, 5.30 and 5/30 read the
      // same.
      string[] strTime = theTime.Split(new char[] { ':', ' ', '.', '/' });
      for (int index = 0; index < strTime.Length; ++index)
      {
        // Each field is weighted by 60 raised to its distance from the right end. For 5:30 that is
        // 5*60 + 30 = 330, and for 1:02:03 it is 3600 + 120 + 3 = 3723.
        ticks += Convert.ToInt32(strTime[index]) * (long)Math.Pow(60, (strTime.Length - (1 + index)));
      }
      return ticks;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAutoSaveTick(object sender, System.EventArgs e)
    {
      // One unit is taken off per tick, and the caption shows what remains.
      StartTime -= 1;
      autoSaveStatusItem.Caption = string.Format(CaptionFormat, ConvertToTime(StartTime));
      // The timer is stopped during AutoSaveAll so no tick arrives while the save runs. The count
      // is then reloaded from autoSaveDuration and the countdown restarts.
      if (StartTime == 0)
      {
        autoSaveTimer.Stop();
        Commands.AutoSaveAll(workspace);
        StartTime = ConvertSetTime(autoSaveDuration);
        autoSaveTimer.Start();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCommandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter("FileNewProject:");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SettingsChanged()
    {
      autoSaveDuration = workspace.Settings.ApplicationSettings.AutoSaveDur.ToString();


      // Only the exact text 00:00 turns autosave off. Any other text is parsed.
      if (autoSaveDuration == "00:00")
      {
        autoSaveTimer.Stop();
        autoSaveStatusItem.Caption = AutoSaveOffText;
        autoSaveStatusItem.Refresh();
      }
      else
      {
        // A zero is prepended here, and ConvertSetTime strips one leading zero again. For example,
        // 05:00 becomes 005:00, is read back as 05:00, and gives 300.
        autoSaveDuration = string.Format("0{0}", autoSaveDuration);
        StartTime = ConvertSetTime(autoSaveDuration);
        autoSaveTimer.Start();
      }

      // Reapplies the saved skin, which may have been changed elsewhere.
      defaultLookAndFeel1.LookAndFeel.SkinName = workspace.Settings.UserSettings.SkinName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnBackgroundWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnToolItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPrintItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOpenProjectFolderClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!Commands.IsActiveProject(workspace, true)) return;

      System.Diagnostics.Process.Start(workspace.CurrentProjectLocation.ProjectPath);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOpenAppFolderClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string SP = SettingsUtilities.GetSettingsPath(SettingsPaths.Application);
      SP = Path.GetDirectoryName(SP);
      System.Diagnostics.Process.Start(SP);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOpenUserFolderClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string SP = SettingsUtilities.GetSettingsPath(SettingsPaths.User);
      SP = Path.GetDirectoryName(SP);
      System.Diagnostics.Process.Start(SP);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCheckUpdatesWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      // Runs on the worker thread. The parse result is kept in isShuttingDown, and ShowUpdateAlert
      // reads it later.
      isShuttingDown = UpdateCheckForm.ParseUpdateFeed(false);
      // The timer must be enabled on the UI thread that owns it, so the call is queued there with
      // BeginInvoke and this method does not wait for it.
      this.BeginInvoke((UiCallback)EnableUpdateTimer);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateAlertClick(object sender, AlertClickEventArgs e)
    {
      ((System.Windows.Forms.Form)UpdateCheckForm).ShowDialog();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EnableUpdateTimer()
    {
      alertTimer.Enabled = true;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateCheckTick(object sender, System.EventArgs e)
    {
      // Disabling the timer first makes it fire once per armed check.
      alertTimer.Enabled = false;
      if (this.InvokeRequired)
      {
        this.Invoke((UiCallback)ShowUpdateAlert);
        return;
      }
      else
      {
        ShowUpdateAlert();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowUpdateAlert()
    {
      if (isShuttingDown)
      {
        // The alert is shown only when the update feed reported something. It is anchored bottom
        // right, and a click on it opens the update form.
        AlertInfo costumAlert = new AlertInfo(AldaVio.Translation.xlate.TR("A new update is available. Please click to show details"), AldaVio.Translation.xlate.TR("AldaVio Updates"), Resources.UpdateAlertImage);
        alertControl.ShowToolTips = false;
        alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
        // The click handler is attached on every call that shows an alert.
        alertControl.AlertClick += OnUpdateAlertClick;
        alertControl.Show(this, costumAlert);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnToggleCommandLine(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The splitter and the command line are shown and hidden together, following the check item.
      commandLineSplitter.Visible = showCommandLineItem.Checked;
      CommandLine.Visible = showCommandLineItem.Checked;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnViewerItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnStartPageItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // An existing start page is shown or hidden in place. Only the first one found is touched.
      foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
        if (childForm is frmStartUp)
        {
          childForm.Visible = bciStartPage.Checked;
          return;
        }

      // If no start page exists, one is created through the command router, but only when the item
      // has been checked.
      if (bciStartPage.Checked)
        workspace.Commands.CommandRouter("ShowStartPage:");
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSearchItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDockPanelVisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
    {
      // Syncs every check item whose Tag is the panel whose visibility changed, so the menu
      // follows panels that are closed or shown in other ways.
      foreach (DevExpress.XtraBars.BarCheckItem checkItem in CheckItems)
      {
        if (checkItem.Tag == e.Panel)
        {
          if (e.Visibility == DockVisibility.Visible)
            checkItem.Checked = true;
          else
            checkItem.Checked = false;
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnStartupTimerTick(object sender, System.EventArgs e)
    {
      // repaintTimer is disabled before the startup actions run, so they happen once.
      repaintTimer.Enabled = false;
      ApplyStartupActions();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnIdleTick(object sender, System.EventArgs e)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnHelpTopicClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPortInfoTimerTick(object sender, System.EventArgs e)
    {
      // One tick after SetPortInfoText arms it, the message is cleared and the timer stops.
      portInfoTimer.Enabled = false;
      messageStatusItem.Caption = "";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPortInfoText(string cap, int milliseconds)
    {
      messageStatusItem.Caption = cap;
      // Refresh repaints the caption at once instead of waiting for the next paint.
      messageStatusItem.Refresh();
      if (portInfoTimer.Enabled)
        portInfoTimer.Start();
      // Each call resets the interval, so the newest message gets its full display time.
      portInfoTimer.Interval = milliseconds;
      portInfoTimer.Enabled = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnNewDrawingClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter(StringTable.StringLookup.Get(403136));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOpenDrawingClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter("USB;");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSaveDrawingClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter("CENELEC;");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnZoomClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter("FixDataFromEDB:");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPanClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandRouter(StringTable.StringLookup.Get(403324));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateMRU()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnMruListRefresh(object sender, System.EventArgs e)
    {
      historyList.Strings.Clear();
      // The list is rebuilt in MRU order, so a row index here matches the same entry in MRUList.
      foreach (GALVAVIK.Utils.MRUItem mruItem in workspace.Settings.MRUList)
        historyList.Strings.Add(mruItem.FilePath);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnMruItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
    {
      // The current project is closed before the chosen path is opened. The path comes from the
      // row that OnMruListRefresh filled.
      Commands.CloseActiveProjectEx(workspace, true);
      Commands.OpenProject(workspace, historyList.Strings[e.Index]);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnExecuteCommandClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      workspace.Commands.CommandExecute(StringTable.StringLookup.Get(403354));
    }

    /// <summary>
    /// Disposes resources used by the form.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer component container only when called from Dispose, not from a
      // finalizer. The base class then releases the form itself.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
