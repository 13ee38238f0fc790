/*
 * Keeps the main form's dock panels and their menu check items in step, switches panel visibility
 * for an editing mode, and binds toolbar and menu buttons to command records. Each button is bound
 * by looking its command up by name or shortcut in the workspace command manager and storing the
 * result in the button's Tag. The panel methods read the dock host's panels, whose Tag holds
 * either a string or the check item for that panel. A separate namespace holds a node type that
 * pairs any object with a description, and a bindable list of those nodes.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Actions;
using AldaVio.Interfaces;
using AldaVio.Translation;
using AldaVio.BaseForms;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using System.Diagnostics;
using AldaVio.Find;
using ProjectExplorer;
using AldaVio.Enums;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using InputBoxes;
using vdPropertyGrid;

namespace AldaVio
{
   /// <summary>
   /// Summary description for frmMain.
   /// </summary>
   public partial class frmMain:DevExpress.XtraEditors.XtraForm,IGlobalDrawingSettingsChanged
   {
     
      #region class variables

      /// <summary>
      /// Process parameters delegate
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="args"></param>
      public delegate void ProcessParametersDelegate(object sender, string[] args);

      private delegate void UiCallback();

      private delegate void NotifyHandler();
      #endregion 

      #region Methods

      /// <summary>
      /// Makes each panel's menu check item match the panel's current state. A panel counts as
      /// shown unless its visibility is exactly Hidden, so a visible or auto-hidden panel leaves
      /// its item checked.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetDockPanelsVisibility()
        {
          // Walks the dock host from the last panel to the first; the loop body only reads panels
          // and sets check items, so it never changes the count.
          for (int i = DockHost.Count - 1; i >= 0; i--)
            {
              // Panels tagged with a string have no check item and are passed over.
              if (DockHost[i].Tag is string)
                continue;
              // This is a direct cast, so a Tag holding neither a string nor a check item would
              // throw here rather than be skipped.
              BarCheckItem bc=((BarCheckItem)DockHost[i].Tag);
              // A panel with no Tag at all has nothing to update.
              if (bc == null)
                    continue;
              // Example: a panel in auto-hide mode is not Hidden, so its item ends up checked.
              if (DockHost[i].Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    bc.Checked = false;
                else
                    bc.Checked = true;
           }
        }
        /// <summary>
        /// Because only Hidden counts as hidden, an auto-hidden or visible panel goes to Hide(),
        /// and only a Hidden one goes to Show().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void TogglePanel(DevExpress.XtraBars.Docking.DockPanel panel)
        {
            // As the panel check items do: a hidden panel is shown, a shown one hidden.
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                panel.Show();
            else
                panel.Hide();
        }

        /// <summary>
        /// Lays out the docked panels for an editing mode. Modes that are not handled below change
        /// nothing but the command line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ApplyPanelMode(PanelMode editor)
        {
            // Set before the switch so the command line comes back in every mode; Cablelayout is
            // the only case that turns it off again.
            CommandLine.Visible = true;
            switch (editor)
            {
                case PanelMode.Default:
                    // Default brings the properties and bottom panels back after the other two
                    // modes hid them.
                    PropertiesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    bottomPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;


                    // The project panel is shown only when this user setting is on; otherwise
                    // Default leaves it in whatever state it was in.
                    if (workspace.Settings.UserSettings.DontSwitchToDrawCablesToolPanel)
                        ProjectPanel.Show();

                    break;
                // The routing mode hides the properties and bottom panels and makes sure the
                // project panel is visible, setting Visibility and then calling Show().
                case PanelMode.RoutingCableTray:
                    bottomPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    PropertiesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    ProjectPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    ProjectPanel.Show();
                    break;
                // The cable layout mode hides the properties and bottom panels and the command
                // line, and leaves the project panel as it is.
                case PanelMode.Cablelayout:
                    bottomPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    PropertiesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    CommandLine.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Walks the dock host in the same order as SetDockPanelsVisibility and skips string-tagged
        /// panels the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMenuState(MenuStates State)
        {
            for (int i = DockHost.Count - 1; i >= 0; i--)
            {
                if (DockHost[i].Tag is string)
                    continue;
                // Unlike the direct cast above, the "as" form gives null for a Tag of any other
                // type instead of throwing.
                BarCheckItem bc = DockHost[i].Tag as BarCheckItem;
            }

        }
        /// <summary>
        /// Gives each menu and toolbar button its command record by storing the looked-up record in
        /// its Tag. The workspace and its command manager must exist before this runs, because the
        /// first line reads them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RegisterStockCommandInfosWithMenuItems()
        {
            // A single manager instance serves every lookup below.
            Commands cmdManager = workspace.Commands;
            // Each lookup goes by name or shortcut. A name the manager does not know may give a
            // null Tag, since the code further down checks a result for null.
            commandButton14.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416784));
            commandButton02.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416818));
            commandButton09.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416832));
            commandButton20.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416866));
            commandButton19.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416898));
            commandButton46.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416932));
            commandButton47.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416948));
            aboutMenuButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416964));
            commandButton06.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(416984));
            commandButton10.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417024));
            commandButton05.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417052));
            commandButton11.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417088));
            commandButton16.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417126));
            commandButton17.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417152));
            commandButton18.Tag = cmdManager.GetCommandInfoByNameOrShortCut("");
            commandButton04.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417180));
            commandButton12.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417208));
            commandButton21.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417226));
            alignButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417248));
            commandButton13.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417282));
            aboutButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417318));
            commandButton08.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417344));
            calibrateButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417374));
            commandButton35.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417412));
            commandButton26.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417462));
            commandButton27.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417502));
            commandButton25.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417542));
            bomButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut("");
            commandButton33.Tag = cmdManager.GetCommandInfoByNameOrShortCut("");
            commandButton38.Tag = cmdManager.GetCommandInfoByNameOrShortCut("");
            closeButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417580));
            // These two commands are looked up by plain literal names instead of through the
            // string table.
            closeAllButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut("CloseAllDrawings");
            exitButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut("Exit");
            commandButton36.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417626));
            commandButton24.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417666));
            commandButton30.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417700));
            colorButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417746));
            commandButton32.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417778));
            commandButton28.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417826));
            arcButton.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417868));
            commandButton40.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417896));
            commandButton41.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417926));
            commandButton42.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(417960));
            ToolbarButtonA.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418004));
            commandButton44.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418028));
            commandButton03.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418078));
            commandButton45.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418090));
            commandButton48.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418144));
            commandButton39.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418170));
            commandButton49.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418228));
            commandButton51.Tag = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418262));
            // Held in a local so its Args can be set before it is assigned to a button.
            CommandInfo c = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418314));
            // Only this command is given arguments here, with the workspace first. Args is set on
            // the object the manager returned, when it knows the name (the name is a hidden string).
            if (c != null)
                c.Args = new object[] { workspace, "" };
            // The button gets the record even when the lookup gave null, so its Tag is then null.
            commandButton23.Tag = c;
            // The same local is reused for a second command. That command is stored as returned,
            // with no Args set.
            c = cmdManager.GetCommandInfoByNameOrShortCut(StringTable.StringLookup.XZMojP307J9(418340));
            commandButton43.Tag = c;
        }


        #endregion
    }
}

namespace ProjectExplorer
{
    /// <summary>
    /// The class representing each Project Explorer node
    /// </summary>
    public class ProjectExplorerBO
    {
        #region Class constructor

        /// <summary>
        /// Project Explorer B O constructor
        /// </summary>
        /// <param name="obj">Object</param>
        /// <param name="descr">Description</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProjectExplorerBO(object obj, string descr)
        {
            // Stores both values as given, with no checks; a null object or null description is
            // kept as null.
            this.Item = obj;
            this.Description = descr;
        }
        /// <summary>
        /// Item
        /// </summary>
        public object Item
        {
            // The object this node stands for, typed as object so a node can wrap any kind of
            // item.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            // The text shown for the node. It is separate from Item, so changing it does not touch
            // the wrapped object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        #endregion
    }
    /// <summary>
    /// A bindable list of Project Explorer nodes
    /// </summary>
    public class ProjectExplorerBOs : System.ComponentModel.BindingList<ProjectExplorerBO>
    {
        #region Class constructor

        /// <summary>
        /// Creates an empty list
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProjectExplorerBOs()
        {
            
        }
        #endregion
    }
}
