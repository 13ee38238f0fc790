/*
 * Sets up the backbone cable grid form when it loads. It first makes sure the project has backbone
 * status choices, seeding three if none exist. It then picks the starting tabs, loads the backbone
 * cables, builds the grid and its document detail level, and copies the stored project drawing
 * settings into the editors. Finally it fills the system, campus and signal-type pickers. Rebind
 * reloads the cables for every caller, can filter them to one system, and hides toolbar items the
 * user's group may not use. The page-change handler limits the toolbar to the backbone page and
 * blocks the preview until the settings page has been visited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;

using System.Linq;



using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using EntitySpaces.Interfaces;

using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Render;

using AldaVio.BaseForms;
using System.IO;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdFigures;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;

namespace AldaVio.MIBETO.CMS
{
    #region Backbone Gridview Form

    public partial class frmBackBoneGrid : FormBase, INeedsRefresh
    {
        /// <summary>
        /// Order matters here: Rebind must run before SetupGrid, because SetupGrid looks up grid
        /// columns through cablesCol.Query, and Rebind is what creates cablesCol.
        /// </summary>
        private void frmBackBoneGrid_Load(object sender, EventArgs e)
        {
            ProjectSettingsCollection projectSettingsCollection = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
            // Every status choice is stored as its own settings row under the same name, so this
            // query returns one row per status.
            projectSettingsCollection.Query.Where(projectSettingsCollection.Query.SettingName == "DEFAULT_BB_STATUS");
            // The branch is taken when the query finds rows; otherwise the else branch seeds the
            // defaults.
            if (projectSettingsCollection.Query.Load())
            {
                // Sorts in memory by value, so the seeded set lists as DEAD, INSERVICE, PROPOSED.
                projectSettingsCollection.Filter = (from o in projectSettingsCollection select o).OrderBy((o) => o.SettingValue);
                foreach (AldaVio.ProjectFile.DAL.ProjectSettings p in projectSettingsCollection)
                {
                    ricboStatus.Items.Add(p.SettingValue);
                }
            }
            else
            {
                // Each seeded row gets a fresh Guid key and the shared setting name. Saving them
                // means later loads and BindUpStatusCombo find them instead of seeding again.
                AldaVio.ProjectFile.DAL.ProjectSettings newPS;
                newPS = projectSettingsCollection.AddNew();
                newPS.SettingD = Guid.NewGuid();
                newPS.SettingName = "DEFAULT_BB_STATUS";
                newPS.SettingValue = "DEAD";

                newPS = projectSettingsCollection.AddNew();
                newPS.SettingD = Guid.NewGuid();
                newPS.SettingName = "DEFAULT_BB_STATUS";
                newPS.SettingValue = "INSERVICE";

                newPS = projectSettingsCollection.AddNew();
                newPS.SettingD = Guid.NewGuid();
                newPS.SettingName = "DEFAULT_BB_STATUS";
                newPS.SettingValue = "PROPOSED";
                projectSettingsCollection.Save();

                // Lists the rows just added, in the same sorted order as the branch above.
                projectSettingsCollection.Filter = (from o in projectSettingsCollection select o).OrderBy((o) => o.SettingValue);
                foreach (AldaVio.ProjectFile.DAL.ProjectSettings p in projectSettingsCollection)
                {
                    ricboStatus.Items.Add(p.SettingValue);
                }
            }

            tabGroup.SelectedTabPage = groupBB;

            // Only these two modes choose a page; any other mode keeps the page already selected
            // on the control.
            switch (cmsSettings.ProjectLevelSettings.BackboneDisplayMode)
            {
                case BackBoneDisplayModes.LayeredDigraph:
                    tabMode.SelectedTabPage = pageLayeredDigraph;
                    break;
                case BackBoneDisplayModes.RiserDiagram:
                    tabMode.SelectedTabPage = pageRiser;
                    break;
                default:
                    break;
            }

            // Guid.Empty skips the system filter, so every backbone cable is loaded.
            Rebind(Guid.Empty);
            SetupGrid();
            SetupChildren();

            projectSettingsBindingSource.DataSource = cmsSettings.ProjectLevelSettings;
            ceAll.Checked = true;
            // Colours are stored as text and turned back into colours by
            // ColorHelper.FromStringOrInt before being placed in the colour editors.
            beBackboneColor.EditValue = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmsbbBackboneColorString); 
            beMarkerColor.EditValue = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmsbbLocationMarkerColorString);

            spotTitlePosition.EditValue = cmsSettings.ProjectLevelSettings.cmsbbTitleBlockPosition;
            beBodyColor.EditValue = ColorHelper.FromStringOrInt(cmsSettings.ProjectLevelSettings.cmsbbriserBodyColorString);

            // Offsets are stored as strings and parsed into points by the point serializer before
            // being shown.
            speLocationMarkerTextOffset.EditValue = GeometryHelpers.gPointSerializer.ConvertFromString(cmsSettings.ProjectLevelSettings.cmsbbLocationMarkerTextOffset); 
            speCenterLabelOffset.EditValue = GeometryHelpers.gPointSerializer.ConvertFromString(cmsSettings.ProjectLevelSettings.cmsbbCenterLabelOffset); 
            speSysNameOffset.EditValue =GeometryHelpers.gPointSerializer.ConvertFromString(cmsSettings.ProjectLevelSettings.cmsbbSysNameTextOffset); 
            speTitleOffset.EditValue = GeometryHelpers.gPointSerializer.ConvertFromString(cmsSettings.ProjectLevelSettings.cmsbbTitleOffset); 

            LoadLayoutFromXML();

            BindUpSysNameLue();
            BindCampusCombo();
            BindSignalTypesCombo();
        }

        /// <summary>
        /// Fills the signal-type checklist from the global equipment database in ascending type
        /// order and leaves out null or empty types.
        /// </summary>
        private void BindSignalTypesCombo()
        {
            //clear
            this.cboSignalType.Properties.Items.Clear();

            #region supported signaltypes query

            SignalTypesCollection stc = new SignalTypesCollection(workSpace.GlobalEquipmentConnection);
            stc.Query.OrderBy(stc.Query.Type, esOrderByDirection.Ascending);
            stc.Query.Load();

            foreach (SignalTypes signalType in stc)
            {
                if (!string.IsNullOrEmpty(signalType.Type))
                {
                    this.cboSignalType.Properties.Items.Add(signalType.Type);
                }
            }
            #endregion
            //Check all SignalTypes
            for (int i = 0; i <= cboSignalType.Properties.Items.Count - 1; i++)
            {
                cboSignalType.Properties.Items[i].CheckState = CheckState.Checked;
            }         
        }

        /// <summary>
        /// Lists only systems whose name equals the source or destination system name passed in,
        /// and selects the first one. If neither name matches, the list stays empty and no
        /// selection is made.
        /// </summary>
        private void BindUpSysNamesCombo(string src, string dest)
        {
            //clear
            cboStartingSys.Properties.Items.Clear();

            SystemsCollection sc = new SystemsCollection(workSpace.CurrentProjectConnection);
            sc.Query.OrderBy(sc.Query.Sysname, esOrderByDirection.Ascending);
            sc.Query.Where(sc.Query.Sysname == src || sc.Query.Sysname == dest);
            sc.Query.Load();

            foreach (Systems s in sc)
            {
                cboStartingSys.Properties.Items.Add(s);
            }

            if (cboStartingSys.Properties.Items.Count > 0)
            {
                cboStartingSys.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds every project system, sorted by name, to the system lookup.
        /// </summary>
        private void BindUpSysNameLue()
        {
            SystemsCollection sc = new SystemsCollection(workSpace.CurrentProjectConnection);
            sc.Query.OrderBy(sc.Query.Sysname, esOrderByDirection.Ascending);
            sc.Query.Load();

            systemsCollectionBindingSource.DataSource = sc;            
        }
            
        /// <summary>
        /// Rebuilds the status list from the stored settings but never seeds it. If the project has
        /// no status rows, the list stays empty.
        /// </summary>
        private void BindUpStatusCombo()
        {
            //clear
            ricboStatus.Items.Clear();

            #region status query
            ProjectSettingsCollection psc = new ProjectSettingsCollection(workSpace.CurrentProjectConnection);
            psc.Query.Where(psc.Query.SettingName == "DEFAULT_BB_STATUS");
            if (psc.Query.Load())
            {
                psc.Filter = (from o in psc select o).OrderBy((o) => o.SettingValue);
                foreach (AldaVio.ProjectFile.DAL.ProjectSettings p in psc)
                {
                    ricboStatus.Items.Add(p.SettingValue);
                }
            }

            #endregion
        }

        /// <summary>
        /// Reloads the backbone cables. A non-empty key limits them to cables touching that system;
        /// a key that matches no system leaves s null, so the load falls back to unfiltered.
        /// </summary>
        private void Rebind(Guid sysNameToQueryGuid)
        {
            Systems s = null;
            if (sysNameToQueryGuid != Guid.Empty)
            {
                // All systems are loaded so the row can be found by primary key in memory.
                SystemsCollection sc = new SystemsCollection(workSpace.CurrentProjectConnection);
                sc.LoadAll();
                s = sc.FindByPrimaryKey(sysNameToQueryGuid);
            }

            cablesCol = new CablesCollection(workSpace.CurrentProjectConnection);
            cablesCol.Query.Where(cablesCol.Query.IsBackbone == true);

            if (s != null)
            {
                // && binds tighter than ||, so a cable matches when its source pair or its
                // destination pair equals both the system's name and its location.
                cablesCol.Query.Where(cablesCol.Query.SRCSys == s.Sysname && cablesCol.Query.SRCLoc == s.Location || cablesCol.Query.DestSys == s.Sysname && cablesCol.Query.DestLoc == s.Location);
            }

            // Sorts by cable number prefix first and then by core number, the same order the grid
            // groups and sorts in SetupGrid.
            cablesCol.Query.OrderBy(cablesCol.Query.CableNoPrefix, esOrderByDirection.Ascending);
            cablesCol.Query.OrderBy(cablesCol.Query.CoreNumber, esOrderByDirection.Ascending);

            cablesCol.Query.Load();

            // The AllowEdit, AllowNew and AllowDelete flags checked below are read only after
            // group permissions have been applied.
            workSpace.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(workSpace.Identity.MyGroup, cablesCol);

            if (!cablesCol.AllowEdit)
            {
                bbiNew.Visibility = BarItemVisibility.Never;
            }

            // Without edit rights, Save and Tools are hidden. With them, the change handler is
            // attached to this new collection, because each Rebind call replaces cablesCol.
            if (!cablesCol.AllowEdit)
            {
                bbSave.Visibility = BarItemVisibility.Never;
                bsiTools.Visibility = BarItemVisibility.Never;
            }
            else
            {
                cablesCol.ListChanged += new System.ComponentModel.ListChangedEventHandler(cablesCollectionBindingSource_ListChanged);
            }

            // Without add rights, the new-item row is removed, and copy-down, find-and-replace and
            // undo are hidden.
            if (!cablesCol.AllowNew)
            {
                gvBackBone.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                bbiCopyDown.Visibility = BarItemVisibility.Never;
                bbiFindAndReplace.Visibility = BarItemVisibility.Never;
                bbUndo.Visibility = BarItemVisibility.Never;
            }
            // Without delete rights, the whole grid becomes read-only, not just row deletion.
            if (!cablesCol.AllowDelete)
            {
                gvBackBone.OptionsBehavior.Editable = false;
                bbiDeleteEx.Visibility = BarItemVisibility.Never;
            }

            // The collection is bound only after permissions and the grid options are settled.
            cablesCollectionBindingSource.DataSource = cablesCol;

            #region Location query


            // The location list is rebuilt on every call and always holds every location, sorted
            // from campus down to rack, whatever system filter was used.
            cboLocations.Properties.Items.Clear();

            LocationsCollection backBackboneLocations = new LocationsCollection(workSpace.CurrentProjectConnection);
            backBackboneLocations.Query.OrderBy(backBackboneLocations.Query.Campus, esOrderByDirection.Ascending);
            backBackboneLocations.Query.OrderBy(backBackboneLocations.Query.Building, esOrderByDirection.Ascending);
            backBackboneLocations.Query.OrderBy(backBackboneLocations.Query.Floor, esOrderByDirection.Ascending);
            backBackboneLocations.Query.OrderBy(backBackboneLocations.Query.Room, esOrderByDirection.Ascending);
            backBackboneLocations.Query.OrderBy(backBackboneLocations.Query.Rack, esOrderByDirection.Ascending);

            backBackboneLocations.Query.Load();

            foreach (Locations location in backBackboneLocations)
            {
                cboLocations.Properties.Items.Add(location);
            }

            #endregion

            // Opens the prefix groups so the cable rows are visible after a reload.
            gvBackBone.ExpandAllGroups();
        }

        /// <summary>
        /// Toolbar actions work only while the backbone group page is active. Each page change also
        /// refreshes the starting-system list from the current cable's two ends.
        /// </summary>
        private void tabbedControlGroup1_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
            bbSave.Enabled = (e.Page == groupBB);
            bbiNew.Enabled = (e.Page == groupBB);
            bbRefresh.Enabled = (e.Page == groupBB);
            bbUndo.Enabled = (e.Page == groupBB);
            bbPrint.Enabled = (e.Page == groupBB);
            bbiDeleteEx.Enabled = (e.Page == groupBB);
            bbiCopyDown.Enabled = (e.Page == groupBB);

            Cables c = cablesCollectionBindingSource.Current as Cables;
            if (c != null)
            {
                BindUpSysNamesCombo(c.SRCSys, c.DestSys);
            }

            if (e.Page == groupSettings)
            {
                // Once set, this flag stays true, so one visit to the settings page unlocks every
                // later preview.
                settingsPanelShown = true;
            }
            if (e.Page == groupPreview)
            {
                if (!settingsPanelShown)
                {
                    XtraMessageBox.Show("Please select your preview settings before previewing");

                    // Cancelling the change keeps the current page, so the preview timer is not
                    // started.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // The preview is not drawn here; enabling the timer starts it.
                    tmrPreview.Enabled = true;
                }


            }
        }

        /// <summary>
        /// Groups the grid by cable number prefix and sorts each group by core number.
        /// </summary>
        private void SetupGrid()
        {
            gvBackBone.OptionsView.ShowGroupPanel = false;
            gvBackBone.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;

            try
            {
                // Wrapping the changes in BeginSort and EndSort applies them as one re-sort. The
                // finally block ends the sort even if a column lookup throws.
                gvBackBone.BeginSort();

                gvBackBone.Columns[cablesCol.Query.CableNoPrefix].GroupIndex = 1;
                gvBackBone.Columns[cablesCol.Query.CoreNumber].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            }
            finally
            {
                gvBackBone.EndSort();
            }

            gvBackBone.ExpandAllGroups();

            DevExpress.XtraGrid.Views.Grid.GridView[] gvNodeNames = new DevExpress.XtraGrid.Views.Grid.GridView[1];
            // The detail level is registered under this relation name, so each cable row's
            // documents collection appears as a child view under it.
            string[] relationName = new string[] { "DocumentsCollectionByFKCircuits" };

            gvNodeNames[0] = new DevExpress.XtraGrid.Views.Grid.GridView(gridBackBones);
            gridBackBones.LevelTree.Nodes.Add(relationName[0], gvNodeNames[0]);

            gvNodeNames[0].Columns.AddField("Name");
            gvNodeNames[0].Columns.AddField("Description");
            gvNodeNames[0].Columns.AddField("DocumentSize");
            gvNodeNames[0].Columns.AddField("CreatedBy");
            gvNodeNames[0].Columns.AddField("CreatedOn");
            gvNodeNames[0].Columns.AddField("ModifiedOn");

            // Column indexes follow the AddField order: 0 is Name, 1 Description, 2 DocumentSize,
            // 3 CreatedBy, 4 CreatedOn, 5 ModifiedOn.
            gvNodeNames[0].Columns[0].VisibleIndex = 0;
            gvNodeNames[0].Columns[0].Caption = "File Name";
            // The file name is shown with the form's hyperlink editor and cannot be edited.
            gvNodeNames[0].Columns[0].ColumnEdit = this.repositoryItemHyperLinkEdit1;
            gvNodeNames[0].Columns[0].OptionsColumn.ReadOnly = true;

            gvNodeNames[0].Columns[1].VisibleIndex = 1;
            
            gvNodeNames[0].Columns[2].VisibleIndex = 2;
            
           
            // The creator and both timestamps are made read-only. Description and DocumentSize are
            // not marked read-only here.
            gvNodeNames[0].Columns[3].OptionsColumn.ReadOnly = true;
            gvNodeNames[0].Columns[3].VisibleIndex = 3;
            gvNodeNames[0].Columns[4].OptionsColumn.ReadOnly = true;
            gvNodeNames[0].Columns[4].VisibleIndex = 4;
            gvNodeNames[0].Columns[5].OptionsColumn.ReadOnly = true;
            gvNodeNames[0].Columns[5].VisibleIndex = 5;

            gvNodeNames[0].ViewCaption = "Documents Collection";
        }

    }

    #endregion
}
