/*
 * Provides a settings panel for cable drawing options. Many editors are data-bound to the
 * project's ProjectSettings, and ApplySettings copies their current values onto a
 * CablesLayeredDigraph. InitControl must run first: it stores the Workspace, swaps the binding
 * source to the live settings object, fills the terminal combo from .dwg files on disk and builds
 * the location list. The location list is an ordered list of distinct source and destination
 * location names. The user can reorder it with two buttons, and the list box mirrors its non-empty
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.IO;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using CollectionExtensions;

using AldaVio;
using AldaVio.Core;


namespace AldaVio
{
    public class ucFrmProjectCablesSettings : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by InitControl and read by the terminal text handler and FillLocationsList, so
        /// both depend on InitControl having run first.
        /// </summary>
        private Workspace ws;
        #region --------------------------------------  Properties....

        /// <summary>
        /// Ordered location names, possibly including empty or null entries that the list box
        /// leaves out; the move buttons reorder this list in place.
        /// </summary>
        public wcStringList TheLocationsList { get; set; }

        /// <summary>
        /// Cables used for the location list when "show all" is unchecked; FillLocationsList
        /// returns early while this is null, so it has to be set before InitControl or before a
        /// later FillLocationsList call.
        /// </summary>
        public CablesCollection TheCables { get; set; }

        #endregion

        #region ----------------------------------------------  INIT Functions....
        public ucFrmProjectCablesSettings()
        {   
            //init the control---------------------------
            InitializeComponent();
            // Starts empty so ListCables and the move handlers can run before any locations have
            // been loaded.
            TheLocationsList = new wcStringList();
        }
        
        public void InitControl(Workspace ws)
        {
            this.ws = ws;
            // Replaces the design-time DataSource (the ProjectSettings type) with the workspace's
            // live instance, so every bound editor now reads and writes that object.
            projectSettingsBindingSource.DataSource = ws.Settings.ProjectSettings;

            string SysTerminalFolder = AldaVio.CommonPaths.Paths.GetSupportPath("AldaVio_Cable_Galvavik_System_Shapes_Pack") + "GALVAVIK Systems\\";
            // If the folder does not exist, DirectoryInfo.GetDirectories throws
            // DirectoryNotFoundException and the rest of InitControl does not run.
            GetTerminals(SysTerminalFolder);

            foreach (FileInfo fileInfo in cboTerminals.Properties.Items)
            {
                // The stored setting is matched against FileInfo.Name (file name with extension,
                // no folder), and the first match in scan order wins.
                if (fileInfo.Name == ws.Settings.ProjectSettings.SysGalvavikTerminal)
                {
                    cboTerminals.SelectedItem = fileInfo;
                    // Tag holds the chosen FileInfo so other code can get the full path, not just
                    // the displayed text.
                    cboTerminals.Tag = fileInfo;
                    break;
                }
            }
            // Runs last because it needs ws, which was assigned above.
            FillLocationsList();
        }

        /// <summary>
        /// Recursive depth-first scan: every subfolder is fully added before the current folder's
        /// own .dwg files. For a tree Root{a.dwg, Sub{b.dwg}}, the combo order is b.dwg, a.dwg.
        /// </summary>
        private void GetTerminals(string folder)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(folder);
            foreach (DirectoryInfo dInfo in dirInfo.GetDirectories())
            {
                GetTerminals(dInfo.FullName);
            }
            foreach (FileInfo fileInfo in dirInfo.GetFiles("*.dwg"))
            {
                // FileInfo objects are stored, not strings, which is why InitControl can iterate
                // the items as FileInfo.
                cboTerminals.Properties.Items.Add(fileInfo);
            }
        }
        #endregion
        
        #region ------------------------------  GUI Events....

        private void cboTerminals_TextChanged(object sender, EventArgs e)
        {
            // Writes the setting only when the text really differs, so setting the same text again
            // does not touch the settings object.
            if (ws.Settings.ProjectSettings.SysGalvavikTerminal != cboTerminals.Text)
            {
                ws.Settings.ProjectSettings.SysGalvavikTerminal = cboTerminals.Text;
                // SelectedItem is null when the text does not match an item, so Tag becomes null
                // in that case.
                cboTerminals.Tag = cboTerminals.SelectedItem;
            }
        }

        private void ButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Handles the location-marker colour editor; it works with any ButtonEdit and ignores
            // other senders.
            ButtonEdit ed = sender as ButtonEdit;
            if (ed == null)
            {
                return;
            }
            vdColor col = ed.EditValue as vdColor;
            // With no vdColor in the editor yet, the dialog starts from light green.
            if (col == null)
            {
                col = new vdColor(Color.LightGreen);
            }
            // The palette is created before the dialog receives the colour.
            if (col.Palette == null)
            {
                col.Palette = new vdPalette();
            }
            frmColor frm = new frmColor(col, false, false);
            frm.StartPosition = FormStartPosition.CenterParent;
            // Cancel leaves EditValue as it was; on OK, col.Clone() becomes the new EditValue.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            ed.EditValue = col.Clone();
        }
        //-----------------------------------------------------
        private void ButtonEdit_Dot_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as ButtonEdit_ButtonClick but starts from blue; InitializeComponent wires
            // this one to the backbone colour editor.
            ButtonEdit ed = sender as ButtonEdit;
            if (ed == null)
            {
                return;
            }
            vdColor col = ed.EditValue as vdColor;
            if (col == null)
            {
                col = new vdColor(Color.Blue);
            }
            if (col.Palette == null)
            {
                col.Palette = new vdPalette();
            }
            frmColor frm = new frmColor(col, false, false);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            ed.EditValue = col.Clone();
        }
        //-----------------------------------------------------
        private void UseTermination_CheckedChanged(object sender, EventArgs e)
        {
            // chkUseTermination and chkNoTermination share radio group 1, so the terminal combo is
            // enabled only while the "use" option is selected; both start disabled in
            // InitializeComponent.
            cboTerminals.Enabled = chkUseTermination.Checked;
        }

        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed backbone colour only applies when colouring by signal type is off, so its
            // editor is disabled while that box is checked.
            ButtonEdit_Backbone_Color.Enabled = !chkColorBySignalType.Checked;
        }

        //--------------------------------------------------------------

        #endregion

        #region  ---------------------------------  Public SAVE Values to Settings
        public CablesLayeredDigraph ApplySettings(CablesLayeredDigraph ld)
        {
            // Copies the editor values onto ld and returns the same instance. If any conversion or
            // cast throws, the catch ends the copy there, so only the properties assigned before
            // that point are changed.
            try
            {
                ld.ShowDotColor = chkShowDotColor.Checked;
                ld.ShowSysNames = chkShowSysNames.Checked;
                // Convert.ToInt32 on a decimal rounds to the nearest integer and sends halves to
                // the even one: 2.5 gives 2 and 3.5 gives 4.
                ld.SysNameTextRotationAngle = Convert.ToInt32(
                    rotationSysNameText.EditValue
                    );
                // The spin value goes through ToString, so a fractional value such as "2.5" throws
                // FormatException, and a null EditValue throws NullReferenceException.
                ld.JunctionDotRadius = Convert.ToInt32(spinJunctionDotRadius.EditValue.ToString());
                ld.SysNameTextHeight = Convert.ToInt32(spinSysNameTextHeight.EditValue.ToString());
                ld.BackboneTextHeight = Convert.ToInt32(spinBackboneTextHeight.EditValue.ToString());
                // Colour is parsed from the editor's Text rather than from EditValue, which holds
                // a vdColor after the dialog.
                ld.LocationMarkerColor =  ColorHelper.FromStringOrInt(ButtonEdit_LocationMarker_Color.Text);
                ld.RowSpacing = Convert.ToDouble(spinRowSpacing.EditValue.ToString());
                // The `as` casts leave the offsets null when EditValue is not a gPoint.
                ld.SysNameLabelOffset = pointSysNameLabelOffset.EditValue as gPoint;
                ld.CenterLabelOffset = pointCenterLabelOffset.EditValue as gPoint;
                ld.LocationMarkerSpacing = Convert.ToInt32(spinLocationMarkerSpacing.EditValue.ToString());
                ld.LocationTextHeight = Convert.ToInt32(spinLocationTextHeight.EditValue.ToString());
                ld.TitleText = memoTitleText.Text;
                ld.ShowTitleBlock = chkShowTitleBlock.Checked;
                ld.ShowTitleTimeStamp = chkShowTitleTimeStamp.Checked;
                ld.TitleBlockOffset = pointTitleBlockOffset.EditValue as gPoint;
                ld.TitleBlockTextHeight = Convert.ToInt32(spinTitleBlockTextHeight.EditValue);
                ld.ColorBySignalType = chkColorBySignalType.Checked;
                // A direct cast, so a null or other-typed EditValue throws here and ends the copy.
                ld.TitleBlockPosition = (GALVAVIK.Controls.ObjectPositions)spotTitleBlockPosition.EditValue;
                

                ld.BackboneColor =  ColorHelper.FromStringOrInt(ButtonEdit_Backbone_Color.Text);


                ld.ShowAllLocations = chkShowAllLocations.Checked;
                ld.IgnoreSameLocation = chkIgnoreSameLocation.Checked;

                ld.PortNameFormatString = txtPortNameFormatString.Text;
                ld.CableTextFormatString = txtCableTextFormatString.Text;
            }
            catch
            {
            }
            return ld;
        }
        #endregion

        #region Locations Extra BackBone Functions....
        
        /// <summary>
        /// Builds an ordered list with no duplicates: first every source location, then each
        /// destination location not already present. With cables A→B and B→C, the result is [A, B,
        /// C].
        /// </summary>
        public void FillLocationsList()
        {  
            //Find the location List.

            //-------------------------------------------------
            if (this.TheCables == null)
            {
                return;
            }
            // Distinct query over all cables in the project database for source locations.
            CablesCollection tempCabs = new CablesCollection(ws.CurrentProjectConnection, ws.Settings.ProjectSettings.LocationDelimeter);
            tempCabs.Query.es.Distinct = true;
            tempCabs.Query.Select(tempCabs.Query.SRCLoc);
            tempCabs.Query.Load();

            // When "show all" is unchecked, the query result is replaced by TheCables, so only
            // locations of the current cables are listed.
            if (chkShowAllLocations.Checked == false)
                tempCabs = this.TheCables;
            wcStringList list = new wcStringList();
            foreach (var cab in tempCabs)
            {
                if (list.Contains(cab.SRCLoc) == false)
                    list.Add(cab.SRCLoc);
            }
            //-------------------------------------------------
            tempCabs = new CablesCollection(ws.CurrentProjectConnection,ws.Settings.ProjectSettings.LocationDelimeter);
            tempCabs.Query.es.Distinct = true;
            tempCabs.Query.Select(tempCabs.Query.DestLoc);
            tempCabs.Query.Load();
            if (chkShowAllLocations.Checked == false)
                tempCabs = this.TheCables;
            foreach (var cab in tempCabs)
            {
                if (list.Contains(cab.DestLoc) == false)
                    list.Add(cab.DestLoc);
            }
            // Assigns a new list object, and every rebuild starts from query order, so any earlier
            // reordering made with the move buttons is lost.
            TheLocationsList = list;
            ListCables();
        }
        /// <summary>
        /// Refills the list box from TheLocationsList in order, leaving out null and empty names.
        /// </summary>
        private void ListCables()
        {
            this.lstLocations.Items.Clear();
            foreach (string loc in TheLocationsList)
            {
                if (!string.IsNullOrEmpty(loc))
                    this.lstLocations.Items.Add(loc);
            }
        }
        //---------------------
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Move-up handler: swaps the selected location with the one before it in
            // TheLocationsList.
            if (this.lstLocations.SelectedItem == null)
            {
                return;
            }
            int index = this.lstLocations.SelectedIndex;
            if (TheLocationsList.Count < 1)
            {
                return;
            }
            // The first row cannot move up.
            if (index == 0)
            {
                return;
            }
            // The list box skips empty names, so the selected name is looked up in TheLocationsList
            // to get the index for the swap. The result is copied back into the same list object
            // before the rows are rebuilt.
            string selected = (string)this.lstLocations.SelectedItem;
            // With TheLocationsList = ["", "A", "B"] the list box shows [A, B]. Selecting B gives
            // list-box index 1 but list index 2, and the swap yields ["", "B", "A"].
            // FillLocationsList keeps names unique, so IndexOf finds the only match.
            index = TheLocationsList.Cast<string>().ToList().IndexOf(selected);
            IEnumerable<string> list = ListExtensions.SwapWithPrevious<string>(TheLocationsList, index);
            // The list is cleared and refilled rather than replaced, so the TheLocationsList
            // object stays the same.
            TheLocationsList.Clear();
            foreach (string st in list)
            {
                TheLocationsList.Add(st);
            }
            ListCables();
            // ListCables cleared the selection, so it is restored on the moved item.
            index = this.lstLocations.Items.IndexOf(selected);
            this.lstLocations.SelectedIndex = index;
        }
        //-----
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Move-down handler: mirrors simpleButton1_Click but swaps with the next entry.
            if (this.lstLocations.SelectedItem == null)
            {
                return;
            }
            int index = this.lstLocations.SelectedIndex;
            if (TheLocationsList.Count < 1)
            {
                return;
            }
            // The last row in the list box cannot move down.
            if (index == this.lstLocations.ItemCount - 1)
            {
                return;
            }
            string selected = (string)this.lstLocations.SelectedItem;
            index = TheLocationsList.Cast<string>().ToList().IndexOf(selected);
            IEnumerable<string> list = ListExtensions.SwapWithNext<string>(TheLocationsList, index);
            TheLocationsList.Clear();
            // Refills both lists in one pass instead of calling ListCables, keeping empty names
            // out of the list box.
            this.lstLocations.Items.Clear();
            foreach (string st in list)
            {
                TheLocationsList.Add(st);
                if (!string.IsNullOrEmpty(st))
                    this.lstLocations.Items.Add(st);
            }
            // Selection is restored by name because clearing the items removed it.
            index = this.lstLocations.Items.IndexOf(selected);
            this.lstLocations.SelectedIndex = index;
        }
        //-----
        private void chkShowAllLocations_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the list from the new source, which drops any manual order.
            FillLocationsList();
        }
        //----
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTerminals;
        private DevExpress.XtraEditors.SpinEdit spinRowSpacing;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRowSpacing;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.CheckEdit chkShowTitleBlock;
        private DevExpress.XtraEditors.SpinEdit spinLocationTextHeight;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocationTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTitleBlock;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private GALVAVIK.Controls.GALVAVIKSpotEdit spotTitleBlockPosition;
        private DevExpress.XtraEditors.SpinEdit spinTitleBlockTextHeight;
        private DevExpress.XtraEditors.MemoEdit memoTitleText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitleText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitleBlockTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitleBlockPosition;
        /// <summary>
        /// Public and filled with FileInfo items by GetTerminals; its Tag holds the selected
        /// FileInfo.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cboTerminals;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit pointTitleBlockOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitleBlockOffset;
        private DevExpress.XtraEditors.CheckEdit chkShowTitleTimeStamp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTitleTimeStamp;
        private DevExpress.XtraEditors.CheckEdit chkNoTermination;
        private DevExpress.XtraEditors.CheckEdit chkUseTermination;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseTermination;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNoTermination;
        /// <summary>
        /// Data source for most editors; it holds the ProjectSettings type until InitControl
        /// assigns the workspace's instance.
        /// </summary>
        private System.Windows.Forms.BindingSource projectSettingsBindingSource;
        private DevExpress.XtraEditors.SpinEdit spinLocationMarkerSpacing;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocationMarkerSpacing;
        private DevExpress.XtraEditors.CheckEdit chkColorBySignalType;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit pointSysNameLabelOffset;
        private GALVAVIK.Controls.GALVAVIKSizePointEdit pointCenterLabelOffset;
        private DevExpress.XtraEditors.SpinEdit spinSysNameTextHeight;
        private DevExpress.XtraEditors.CheckEdit chkShowSysNames;
        private DevExpress.XtraEditors.CheckEdit chkShowDotColor;
        private GALVAVIK.Controls.GALVAVIKRotationEdit rotationSysNameText;
        private DevExpress.XtraEditors.SpinEdit spinJunctionDotRadius;
        private DevExpress.XtraEditors.SpinEdit spinBackboneTextHeight;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocationMarkerColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBackboneTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJunctionDotRadius;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSysNameTextRotation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowDotColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowSysNames;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSysNameTextHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCenterLabelOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSysNameLabelOffset;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemColorBySignalType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBackboneColor;
        private DevExpress.XtraEditors.ButtonEdit ButtonEdit_Backbone_Color;
        private DevExpress.XtraEditors.ButtonEdit ButtonEdit_LocationMarker_Color;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreSameLocation;
        private DevExpress.XtraEditors.CheckEdit chkShowAllLocations;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowAllLocations;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIgnoreSameLocation;
        private DevExpress.XtraEditors.TextEdit txtPortNameFormatString;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPortNameFormat;
        private DevExpress.XtraEditors.TextEdit txtCableTextFormatString;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCableTextFormat;
        /// <summary>
        /// Shows the non-empty entries of TheLocationsList in the same order.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstLocations;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocations;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Wired to the move-up handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Wired to the move-down handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSimpleButton2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSimpleButton1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        protected override void Dispose(bool disposing)
        {
            // components holds only objects that were created with it, such as the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and layout items, binds most editors through
        /// projectSettingsBindingSource, and hooks the event handlers. The termination radio pair
        /// starts with "no termination" checked, and both the "use" option and the terminal combo
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lstLocations = new DevExpress.XtraEditors.ListBoxControl();
            this.txtCableTextFormatString = new DevExpress.XtraEditors.TextEdit();
            this.projectSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtPortNameFormatString = new DevExpress.XtraEditors.TextEdit();
            this.chkIgnoreSameLocation = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowAllLocations = new DevExpress.XtraEditors.CheckEdit();
            this.chkColorBySignalType = new DevExpress.XtraEditors.CheckEdit();
            this.pointSysNameLabelOffset = new GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.pointCenterLabelOffset = new GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.spinSysNameTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.chkShowSysNames = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDotColor = new DevExpress.XtraEditors.CheckEdit();
            this.rotationSysNameText = new GALVAVIK.Controls.GALVAVIKRotationEdit();
            this.spinJunctionDotRadius = new DevExpress.XtraEditors.SpinEdit();
            this.spinBackboneTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinLocationMarkerSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.chkNoTermination = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseTermination = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowTitleTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            this.pointTitleBlockOffset = new GALVAVIK.Controls.GALVAVIKSizePointEdit();
            this.spotTitleBlockPosition = new GALVAVIK.Controls.GALVAVIKSpotEdit();
            this.spinTitleBlockTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.memoTitleText = new DevExpress.XtraEditors.MemoEdit();
            this.chkShowTitleBlock = new DevExpress.XtraEditors.CheckEdit();
            this.spinLocationTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinRowSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.cboTerminals = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonEdit_Backbone_Color = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit_LocationMarker_Color = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTerminals = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutItemLocationTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowTitleBlock = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutItemTitleText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitleBlockTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitleBlockPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutItemTitleBlockOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemShowTitleTimeStamp = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutItemUseTermination = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNoTermination = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRowSpacing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocationMarkerSpacing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocationMarkerColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutItemSpinEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBackboneTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSysNameTextRotation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowSysNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCenterLabelOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSysNameLabelOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSysNameTextHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowDotColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIgnoreSameLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemColorBySignalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPortNameFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCableTextFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBackboneColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemShowAllLocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJunctionDotRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSimpleButton2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSimpleButton1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTextFormatString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNameFormatString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreSameLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColorBySignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointSysNameLabelOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointCenterLabelOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSysNameTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSysNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDotColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationSysNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJunctionDotRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackboneTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationMarkerSpacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTermination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTermination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitleTimeStamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointTitleBlockOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spotTitleBlockPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleBlockTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTitleText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitleBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationTextHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRowSpacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_Backbone_Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_LocationMarker_Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowTitleBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowTitleTimeStamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTermination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoTermination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRowSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationMarkerSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationMarkerColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackboneTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameTextRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowSysNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCenterLabelOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameLabelOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowDotColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreSameLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemColorBySignalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPortNameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCableTextFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackboneColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowAllLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJunctionDotRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSimpleButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSimpleButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.lstLocations);
            this.layoutControl1.Controls.Add(this.txtCableTextFormatString);
            this.layoutControl1.Controls.Add(this.txtPortNameFormatString);
            this.layoutControl1.Controls.Add(this.chkIgnoreSameLocation);
            this.layoutControl1.Controls.Add(this.chkShowAllLocations);
            this.layoutControl1.Controls.Add(this.chkColorBySignalType);
            this.layoutControl1.Controls.Add(this.pointSysNameLabelOffset);
            this.layoutControl1.Controls.Add(this.pointCenterLabelOffset);
            this.layoutControl1.Controls.Add(this.spinSysNameTextHeight);
            this.layoutControl1.Controls.Add(this.chkShowSysNames);
            this.layoutControl1.Controls.Add(this.chkShowDotColor);
            this.layoutControl1.Controls.Add(this.rotationSysNameText);
            this.layoutControl1.Controls.Add(this.spinJunctionDotRadius);
            this.layoutControl1.Controls.Add(this.spinBackboneTextHeight);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.spinLocationMarkerSpacing);
            this.layoutControl1.Controls.Add(this.chkNoTermination);
            this.layoutControl1.Controls.Add(this.chkUseTermination);
            this.layoutControl1.Controls.Add(this.chkShowTitleTimeStamp);
            this.layoutControl1.Controls.Add(this.pointTitleBlockOffset);
            this.layoutControl1.Controls.Add(this.spotTitleBlockPosition);
            this.layoutControl1.Controls.Add(this.spinTitleBlockTextHeight);
            this.layoutControl1.Controls.Add(this.memoTitleText);
            this.layoutControl1.Controls.Add(this.chkShowTitleBlock);
            this.layoutControl1.Controls.Add(this.spinLocationTextHeight);
            this.layoutControl1.Controls.Add(this.spinRowSpacing);
            this.layoutControl1.Controls.Add(this.cboTerminals);
            this.layoutControl1.Controls.Add(this.ButtonEdit_Backbone_Color);
            this.layoutControl1.Controls.Add(this.ButtonEdit_LocationMarker_Color);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.StringLookup.XZMojP307J9(907726);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(781, 591);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.StringLookup.XZMojP307J9(907758);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(287, 308);
            this.simpleButton1.Name = StringTable.StringLookup.XZMojP307J9(907790);
            this.simpleButton1.Size = new System.Drawing.Size(78, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 40;
            this.simpleButton1.Text = StringTable.StringLookup.XZMojP307J9(907804);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(287, 334);
            this.simpleButton2.Name = StringTable.StringLookup.XZMojP307J9(907812);
            this.simpleButton2.Size = new System.Drawing.Size(78, 22);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 39;
            this.simpleButton2.Text = StringTable.StringLookup.XZMojP307J9(907830);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lstLocations
            // 
            this.lstLocations.Location = new System.Drawing.Point(12, 298);
            this.lstLocations.Name = StringTable.StringLookup.XZMojP307J9(907842);
            this.lstLocations.Size = new System.Drawing.Size(271, 127);
            this.lstLocations.StyleController = this.layoutControl1;
            this.lstLocations.TabIndex = 38;
            // 
            // txtCableTextFormatString
            // 
            this.txtCableTextFormatString.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(907856), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(907878), true));
            this.txtCableTextFormatString.Location = new System.Drawing.Point(143, 251);
            this.txtCableTextFormatString.Name = StringTable.StringLookup.XZMojP307J9(907932);
            this.txtCableTextFormatString.Size = new System.Drawing.Size(219, 20);
            this.txtCableTextFormatString.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = StringTable.StringLookup.XZMojP307J9(907980);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = StringTable.StringLookup.XZMojP307J9(908052);
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = StringTable.StringLookup.XZMojP307J9(908266);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.txtCableTextFormatString.SuperTip = superToolTip1;
            this.txtCableTextFormatString.TabIndex = 37;
            // 
            // projectSettingsBindingSource
            // 
            this.projectSettingsBindingSource.DataSource = typeof(ProjectSettings);
            // 
            // txtPortNameFormatString
            // 
            this.txtPortNameFormatString.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(908334), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(908356), true));
            this.txtPortNameFormatString.Location = new System.Drawing.Point(143, 227);
            this.txtPortNameFormatString.Name = StringTable.StringLookup.XZMojP307J9(908412);
            this.txtPortNameFormatString.Size = new System.Drawing.Size(219, 20);
            this.txtPortNameFormatString.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = StringTable.StringLookup.XZMojP307J9(908454);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = StringTable.StringLookup.XZMojP307J9(908524);
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = StringTable.StringLookup.XZMojP307J9(908808);
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.txtPortNameFormatString.SuperTip = superToolTip2;
            this.txtPortNameFormatString.TabIndex = 36;
            // 
            // chkIgnoreSameLocation
            // 
            this.chkIgnoreSameLocation.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(908876), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(908898), true));
            this.chkIgnoreSameLocation.Location = new System.Drawing.Point(535, 227);
            this.chkIgnoreSameLocation.Name = StringTable.StringLookup.XZMojP307J9(908938);
            this.chkIgnoreSameLocation.Properties.Caption = StringTable.StringLookup.XZMojP307J9(908970);
            this.chkIgnoreSameLocation.Size = new System.Drawing.Size(234, 19);
            this.chkIgnoreSameLocation.StyleController = this.layoutControl1;
            this.chkIgnoreSameLocation.TabIndex = 35;
            // 
            // chkShowAllLocations
            // 
            this.chkShowAllLocations.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909044), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909066), true));
            this.chkShowAllLocations.Location = new System.Drawing.Point(12, 275);
            this.chkShowAllLocations.Name = StringTable.StringLookup.XZMojP307J9(909114);
            this.chkShowAllLocations.Properties.Caption = StringTable.StringLookup.XZMojP307J9(909154);
            this.chkShowAllLocations.Size = new System.Drawing.Size(129, 19);
            this.chkShowAllLocations.StyleController = this.layoutControl1;
            this.chkShowAllLocations.TabIndex = 34;
            this.chkShowAllLocations.CheckedChanged += new System.EventHandler(this.chkShowAllLocations_CheckedChanged);
            // 
            // chkColorBySignalType
            // 
            this.chkColorBySignalType.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909194), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909216), true));
            this.chkColorBySignalType.Location = new System.Drawing.Point(366, 250);
            this.chkColorBySignalType.Name = StringTable.StringLookup.XZMojP307J9(909266);
            this.chkColorBySignalType.Properties.Caption = StringTable.StringLookup.XZMojP307J9(909308);
            this.chkColorBySignalType.Size = new System.Drawing.Size(165, 19);
            this.chkColorBySignalType.StyleController = this.layoutControl1;
            this.chkColorBySignalType.TabIndex = 32;
            this.chkColorBySignalType.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // pointSysNameLabelOffset
            // 
            this.pointSysNameLabelOffset.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909352), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909374), true));
            this.pointSysNameLabelOffset.Location = new System.Drawing.Point(143, 179);
            this.pointSysNameLabelOffset.Name = StringTable.StringLookup.XZMojP307J9(909426);
            this.pointSysNameLabelOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pointSysNameLabelOffset.Size = new System.Drawing.Size(219, 20);
            this.pointSysNameLabelOffset.StyleController = this.layoutControl1;
            this.pointSysNameLabelOffset.TabIndex = 31;
            // 
            // pointCenterLabelOffset
            // 
            this.pointCenterLabelOffset.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909474), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909496), true));
            this.pointCenterLabelOffset.Location = new System.Drawing.Point(143, 155);
            this.pointCenterLabelOffset.Name = StringTable.StringLookup.XZMojP307J9(909546);
            this.pointCenterLabelOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pointCenterLabelOffset.Size = new System.Drawing.Size(219, 20);
            this.pointCenterLabelOffset.StyleController = this.layoutControl1;
            this.pointCenterLabelOffset.TabIndex = 30;
            // 
            // spinSysNameTextHeight
            // 
            this.spinSysNameTextHeight.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909592), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909614), true));
            this.spinSysNameTextHeight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Location = new System.Drawing.Point(143, 203);
            this.spinSysNameTextHeight.Name = StringTable.StringLookup.XZMojP307J9(909664);
            this.spinSysNameTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSysNameTextHeight.Properties.IsFloatValue = false;
            this.spinSysNameTextHeight.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(909702);
            this.spinSysNameTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSysNameTextHeight.Size = new System.Drawing.Size(219, 20);
            this.spinSysNameTextHeight.StyleController = this.layoutControl1;
            this.spinSysNameTextHeight.TabIndex = 28;
            // 
            // chkShowSysNames
            // 
            this.chkShowSysNames.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909712), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909734), true));
            this.chkShowSysNames.Location = new System.Drawing.Point(366, 227);
            this.chkShowSysNames.Name = StringTable.StringLookup.XZMojP307J9(909774);
            this.chkShowSysNames.Properties.Caption = StringTable.StringLookup.XZMojP307J9(909806);
            this.chkShowSysNames.Size = new System.Drawing.Size(165, 19);
            this.chkShowSysNames.StyleController = this.layoutControl1;
            this.chkShowSysNames.TabIndex = 27;
            // 
            // chkShowDotColor
            // 
            this.chkShowDotColor.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909836), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909858), true));
            this.chkShowDotColor.Location = new System.Drawing.Point(366, 203);
            this.chkShowDotColor.Name = StringTable.StringLookup.XZMojP307J9(909898);
            this.chkShowDotColor.Properties.Caption = StringTable.StringLookup.XZMojP307J9(909920);
            this.chkShowDotColor.Size = new System.Drawing.Size(165, 19);
            this.chkShowDotColor.StyleController = this.layoutControl1;
            this.chkShowDotColor.TabIndex = 26;
            // 
            // rotationSysNameText
            // 
            this.rotationSysNameText.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(909972), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(909994), true));
            this.rotationSysNameText.Location = new System.Drawing.Point(497, 179);
            this.rotationSysNameText.Name = StringTable.StringLookup.XZMojP307J9(910058);
            this.rotationSysNameText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rotationSysNameText.Size = new System.Drawing.Size(272, 20);
            this.rotationSysNameText.StyleController = this.layoutControl1;
            this.rotationSysNameText.TabIndex = 25;
            // 
            // spinJunctionDotRadius
            // 
            this.spinJunctionDotRadius.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910114), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910136), true));
            this.spinJunctionDotRadius.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinJunctionDotRadius.Location = new System.Drawing.Point(666, 203);
            this.spinJunctionDotRadius.Name = StringTable.StringLookup.XZMojP307J9(910186);
            this.spinJunctionDotRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinJunctionDotRadius.Properties.IsFloatValue = false;
            this.spinJunctionDotRadius.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(910226);
            this.spinJunctionDotRadius.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinJunctionDotRadius.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinJunctionDotRadius.Size = new System.Drawing.Size(103, 20);
            this.spinJunctionDotRadius.StyleController = this.layoutControl1;
            this.spinJunctionDotRadius.TabIndex = 24;
            // 
            // spinBackboneTextHeight
            // 
            this.spinBackboneTextHeight.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910236), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910258), true));
            this.spinBackboneTextHeight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBackboneTextHeight.Location = new System.Drawing.Point(143, 107);
            this.spinBackboneTextHeight.Name = StringTable.StringLookup.XZMojP307J9(910310);
            this.spinBackboneTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBackboneTextHeight.Properties.IsFloatValue = false;
            this.spinBackboneTextHeight.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(910348);
            this.spinBackboneTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinBackboneTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBackboneTextHeight.Size = new System.Drawing.Size(219, 20);
            this.spinBackboneTextHeight.StyleController = this.layoutControl1;
            this.spinBackboneTextHeight.TabIndex = 23;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910358), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910380), true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(497, 155);
            this.spinEdit1.Name = StringTable.StringLookup.XZMojP307J9(910440);
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(910496);
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(272, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 22;
            // 
            // spinLocationMarkerSpacing
            // 
            this.spinLocationMarkerSpacing.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910506), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910528), true));
            this.spinLocationMarkerSpacing.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLocationMarkerSpacing.Location = new System.Drawing.Point(497, 83);
            this.spinLocationMarkerSpacing.Name = StringTable.StringLookup.XZMojP307J9(910586);
            this.spinLocationMarkerSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLocationMarkerSpacing.Properties.IsFloatValue = false;
            this.spinLocationMarkerSpacing.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(910640);
            this.spinLocationMarkerSpacing.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinLocationMarkerSpacing.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLocationMarkerSpacing.Size = new System.Drawing.Size(272, 20);
            this.spinLocationMarkerSpacing.StyleController = this.layoutControl1;
            this.spinLocationMarkerSpacing.TabIndex = 20;
            // 
            // chkNoTermination
            // 
            this.chkNoTermination.EditValue = true;
            this.chkNoTermination.Location = new System.Drawing.Point(366, 36);
            this.chkNoTermination.Name = StringTable.StringLookup.XZMojP307J9(910650);
            this.chkNoTermination.Properties.Caption = StringTable.StringLookup.XZMojP307J9(910674);
            this.chkNoTermination.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNoTermination.Properties.RadioGroupIndex = 1;
            this.chkNoTermination.Size = new System.Drawing.Size(403, 19);
            this.chkNoTermination.StyleController = this.layoutControl1;
            this.chkNoTermination.TabIndex = 19;
            // 
            // chkUseTermination
            // 
            this.chkUseTermination.Enabled = false;
            this.chkUseTermination.Location = new System.Drawing.Point(12, 36);
            this.chkUseTermination.Name = StringTable.StringLookup.XZMojP307J9(910708);
            this.chkUseTermination.Properties.Caption = StringTable.StringLookup.XZMojP307J9(910736);
            this.chkUseTermination.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUseTermination.Properties.RadioGroupIndex = 1;
            this.chkUseTermination.Size = new System.Drawing.Size(350, 19);
            this.chkUseTermination.StyleController = this.layoutControl1;
            this.chkUseTermination.TabIndex = 18;
            this.chkUseTermination.TabStop = false;
            this.chkUseTermination.CheckedChanged += new System.EventHandler(this.UseTermination_CheckedChanged);
            // 
            // chkShowTitleTimeStamp
            // 
            this.chkShowTitleTimeStamp.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910780), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910802), true));
            this.chkShowTitleTimeStamp.Location = new System.Drawing.Point(12, 502);
            this.chkShowTitleTimeStamp.Name = StringTable.StringLookup.XZMojP307J9(910854);
            this.chkShowTitleTimeStamp.Properties.Caption = StringTable.StringLookup.XZMojP307J9(910888);
            this.chkShowTitleTimeStamp.Size = new System.Drawing.Size(344, 19);
            this.chkShowTitleTimeStamp.StyleController = this.layoutControl1;
            this.chkShowTitleTimeStamp.TabIndex = 17;
            // 
            // pointTitleBlockOffset
            // 
            this.pointTitleBlockOffset.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(910922), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(910944), true));
            this.pointTitleBlockOffset.Location = new System.Drawing.Point(143, 549);
            this.pointTitleBlockOffset.Name = StringTable.StringLookup.XZMojP307J9(910992);
            this.pointTitleBlockOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pointTitleBlockOffset.Size = new System.Drawing.Size(213, 20);
            this.pointTitleBlockOffset.StyleController = this.layoutControl1;
            this.pointTitleBlockOffset.TabIndex = 16;
            // 
            // spotTitleBlockPosition
            // 
            this.spotTitleBlockPosition.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911026), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911048), true));
            this.spotTitleBlockPosition.Location = new System.Drawing.Point(143, 525);
            this.spotTitleBlockPosition.Name = StringTable.StringLookup.XZMojP307J9(911100);
            this.spotTitleBlockPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spotTitleBlockPosition.Size = new System.Drawing.Size(213, 20);
            this.spotTitleBlockPosition.StyleController = this.layoutControl1;
            this.spotTitleBlockPosition.TabIndex = 12;
            // 
            // spinTitleBlockTextHeight
            // 
            this.spinTitleBlockTextHeight.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911140), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911162), true));
            this.spinTitleBlockTextHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTitleBlockTextHeight.Location = new System.Drawing.Point(143, 478);
            this.spinTitleBlockTextHeight.Name = StringTable.StringLookup.XZMojP307J9(911218);
            this.spinTitleBlockTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTitleBlockTextHeight.Size = new System.Drawing.Size(213, 20);
            this.spinTitleBlockTextHeight.StyleController = this.layoutControl1;
            this.spinTitleBlockTextHeight.TabIndex = 11;
            // 
            // memoTitleText
            // 
            this.memoTitleText.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911252), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911274), true));
            this.memoTitleText.Location = new System.Drawing.Point(385, 478);
            this.memoTitleText.Name = StringTable.StringLookup.XZMojP307J9(911308);
            this.memoTitleText.Properties.Appearance.Options.UseTextOptions = true;
            this.memoTitleText.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoTitleText.Size = new System.Drawing.Size(384, 101);
            this.memoTitleText.StyleController = this.layoutControl1;
            this.memoTitleText.TabIndex = 10;
            // 
            // chkShowTitleBlock
            // 
            this.chkShowTitleBlock.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911334), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911356), true));
            this.chkShowTitleBlock.Location = new System.Drawing.Point(12, 455);
            this.chkShowTitleBlock.Name = StringTable.StringLookup.XZMojP307J9(911400);
            this.chkShowTitleBlock.Properties.Caption = StringTable.StringLookup.XZMojP307J9(911430);
            this.chkShowTitleBlock.Size = new System.Drawing.Size(757, 19);
            this.chkShowTitleBlock.StyleController = this.layoutControl1;
            this.chkShowTitleBlock.TabIndex = 9;
            // 
            // spinLocationTextHeight
            // 
            this.spinLocationTextHeight.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911446), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911468), true));
            this.spinLocationTextHeight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLocationTextHeight.Location = new System.Drawing.Point(497, 107);
            this.spinLocationTextHeight.Name = StringTable.StringLookup.XZMojP307J9(911520);
            this.spinLocationTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLocationTextHeight.Properties.IsFloatValue = false;
            this.spinLocationTextHeight.Properties.Mask.EditMask = StringTable.StringLookup.XZMojP307J9(911572);
            this.spinLocationTextHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinLocationTextHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLocationTextHeight.Size = new System.Drawing.Size(272, 20);
            this.spinLocationTextHeight.StyleController = this.layoutControl1;
            this.spinLocationTextHeight.TabIndex = 8;
            // 
            // spinRowSpacing
            // 
            this.spinRowSpacing.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911582), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911604), true));
            this.spinRowSpacing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRowSpacing.Location = new System.Drawing.Point(143, 131);
            this.spinRowSpacing.Name = StringTable.StringLookup.XZMojP307J9(911640);
            this.spinRowSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRowSpacing.Size = new System.Drawing.Size(219, 20);
            this.spinRowSpacing.StyleController = this.layoutControl1;
            this.spinRowSpacing.TabIndex = 7;
            // 
            // cboTerminals
            // 
            this.cboTerminals.Enabled = false;
            this.cboTerminals.Location = new System.Drawing.Point(143, 83);
            this.cboTerminals.Name = StringTable.StringLookup.XZMojP307J9(911680);
            this.cboTerminals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTerminals.Size = new System.Drawing.Size(219, 20);
            this.cboTerminals.StyleController = this.layoutControl1;
            this.cboTerminals.TabIndex = 4;
            // 
            // ButtonEdit_Backbone_Color
            // 
            this.ButtonEdit_Backbone_Color.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911708), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911730), true));
            this.ButtonEdit_Backbone_Color.EditValue = System.Drawing.Color.Empty;
            this.ButtonEdit_Backbone_Color.Location = new System.Drawing.Point(595, 250);
            this.ButtonEdit_Backbone_Color.Name = StringTable.StringLookup.XZMojP307J9(911772);
            this.ButtonEdit_Backbone_Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEdit_Backbone_Color.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ButtonEdit_Backbone_Color.Size = new System.Drawing.Size(174, 20);
            this.ButtonEdit_Backbone_Color.StyleController = this.layoutControl1;
            this.ButtonEdit_Backbone_Color.TabIndex = 33;
            this.ButtonEdit_Backbone_Color.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_Dot_ButtonClick);
            // 
            // ButtonEdit_LocationMarker_Color
            // 
            this.ButtonEdit_LocationMarker_Color.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.StringLookup.XZMojP307J9(911800), this.projectSettingsBindingSource, StringTable.StringLookup.XZMojP307J9(911822), true));
            this.ButtonEdit_LocationMarker_Color.EditValue = System.Drawing.Color.Empty;
            this.ButtonEdit_LocationMarker_Color.Location = new System.Drawing.Point(497, 131);
            this.ButtonEdit_LocationMarker_Color.Name = StringTable.StringLookup.XZMojP307J9(911876);
            this.ButtonEdit_LocationMarker_Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEdit_LocationMarker_Color.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ButtonEdit_LocationMarker_Color.Size = new System.Drawing.Size(272, 20);
            this.ButtonEdit_LocationMarker_Color.StyleController = this.layoutControl1;
            this.ButtonEdit_LocationMarker_Color.TabIndex = 21;
            this.ButtonEdit_LocationMarker_Color.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(911906);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTerminals,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleSeparator2,
            this.layoutItemLocationTextHeight,
            this.layoutItemShowTitleBlock,
            this.simpleSeparator1,
            this.layoutItemTitleText,
            this.layoutItemTitleBlockTextHeight,
            this.layoutItemTitleBlockPosition,
            this.simpleSeparator3,
            this.layoutItemTitleBlockOffset,
            this.emptySpaceItem1,
            this.layoutItemShowTitleTimeStamp,
            this.simpleLabelItem5,
            this.layoutItemUseTermination,
            this.layoutItemNoTermination,
            this.layoutItemRowSpacing,
            this.layoutItemLocationMarkerSpacing,
            this.layoutItemLocationMarkerColor,
            this.simpleSeparator4,
            this.layoutItemSpinEdit1,
            this.layoutItemBackboneTextHeight,
            this.layoutItemSysNameTextRotation,
            this.layoutItemShowSysNames,
            this.layoutItemCenterLabelOffset,
            this.layoutItemSysNameLabelOffset,
            this.layoutItemSysNameTextHeight,
            this.layoutItemShowDotColor,
            this.layoutItemIgnoreSameLocation,
            this.layoutItemColorBySignalType,
            this.layoutItemPortNameFormat,
            this.layoutItemCableTextFormat,
            this.layoutItemBackboneColor,
            this.layoutItemLocations,
            this.emptySpaceItem2,
            this.layoutItemShowAllLocations,
            this.layoutItemJunctionDotRadius,
            this.layoutItemSimpleButton2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutItemSimpleButton1,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.StringLookup.XZMojP307J9(911918);
            this.layoutControlGroup1.Size = new System.Drawing.Size(781, 591);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = StringTable.StringLookup.XZMojP307J9(911930);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemTerminals
            // 
            this.layoutItemTerminals.Control = this.cboTerminals;
            this.layoutItemTerminals.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(911942);
            this.layoutItemTerminals.Location = new System.Drawing.Point(0, 71);
            this.layoutItemTerminals.Name = StringTable.StringLookup.XZMojP307J9(911962);
            this.layoutItemTerminals.Size = new System.Drawing.Size(354, 24);
            this.layoutItemTerminals.Text = StringTable.StringLookup.XZMojP307J9(912002);
            this.layoutItemTerminals.TextSize = new System.Drawing.Size(128, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.StringLookup.XZMojP307J9(912022), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912038);
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 419);
            this.simpleLabelItem1.Name = StringTable.StringLookup.XZMojP307J9(912064);
            this.simpleLabelItem1.Size = new System.Drawing.Size(761, 22);
            this.simpleLabelItem1.Text = StringTable.StringLookup.XZMojP307J9(912100);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(128, 18);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.StringLookup.XZMojP307J9(912126), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912142);
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 47);
            this.simpleLabelItem2.Name = StringTable.StringLookup.XZMojP307J9(912166);
            this.simpleLabelItem2.Size = new System.Drawing.Size(761, 22);
            this.simpleLabelItem2.Text = StringTable.StringLookup.XZMojP307J9(912202);
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(128, 18);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912226);
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 69);
            this.simpleSeparator2.Name = StringTable.StringLookup.XZMojP307J9(912262);
            this.simpleSeparator2.Size = new System.Drawing.Size(761, 2);
            this.simpleSeparator2.Text = StringTable.StringLookup.XZMojP307J9(912298);
            // 
            // layoutItemLocationTextHeight
            // 
            this.layoutItemLocationTextHeight.Control = this.spinLocationTextHeight;
            this.layoutItemLocationTextHeight.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912334);
            this.layoutItemLocationTextHeight.Location = new System.Drawing.Point(354, 95);
            this.layoutItemLocationTextHeight.Name = StringTable.StringLookup.XZMojP307J9(912358);
            this.layoutItemLocationTextHeight.Size = new System.Drawing.Size(407, 24);
            this.layoutItemLocationTextHeight.Text = StringTable.StringLookup.XZMojP307J9(912398);
            this.layoutItemLocationTextHeight.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemShowTitleBlock
            // 
            this.layoutItemShowTitleBlock.Control = this.chkShowTitleBlock;
            this.layoutItemShowTitleBlock.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912448);
            this.layoutItemShowTitleBlock.Location = new System.Drawing.Point(0, 443);
            this.layoutItemShowTitleBlock.Name = StringTable.StringLookup.XZMojP307J9(912488);
            this.layoutItemShowTitleBlock.Size = new System.Drawing.Size(761, 23);
            this.layoutItemShowTitleBlock.Text = StringTable.StringLookup.XZMojP307J9(912528);
            this.layoutItemShowTitleBlock.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowTitleBlock.TextToControlDistance = 0;
            this.layoutItemShowTitleBlock.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912568);
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 441);
            this.simpleSeparator1.Name = StringTable.StringLookup.XZMojP307J9(912604);
            this.simpleSeparator1.Size = new System.Drawing.Size(761, 2);
            this.simpleSeparator1.Text = StringTable.StringLookup.XZMojP307J9(912640);
            // 
            // layoutItemTitleText
            // 
            this.layoutItemTitleText.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemTitleText.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutItemTitleText.Control = this.memoTitleText;
            this.layoutItemTitleText.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912676);
            this.layoutItemTitleText.Location = new System.Drawing.Point(348, 466);
            this.layoutItemTitleText.Name = StringTable.StringLookup.XZMojP307J9(912690);
            this.layoutItemTitleText.Size = new System.Drawing.Size(413, 105);
            this.layoutItemTitleText.Text = StringTable.StringLookup.XZMojP307J9(912732);
            this.layoutItemTitleText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemTitleText.TextSize = new System.Drawing.Size(20, 13);
            this.layoutItemTitleText.TextToControlDistance = 5;
            // 
            // layoutItemTitleBlockTextHeight
            // 
            this.layoutItemTitleBlockTextHeight.Control = this.spinTitleBlockTextHeight;
            this.layoutItemTitleBlockTextHeight.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912746);
            this.layoutItemTitleBlockTextHeight.Location = new System.Drawing.Point(0, 466);
            this.layoutItemTitleBlockTextHeight.Name = StringTable.StringLookup.XZMojP307J9(912790);
            this.layoutItemTitleBlockTextHeight.Size = new System.Drawing.Size(348, 24);
            this.layoutItemTitleBlockTextHeight.Text = StringTable.StringLookup.XZMojP307J9(912832);
            this.layoutItemTitleBlockTextHeight.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemTitleBlockPosition
            // 
            this.layoutItemTitleBlockPosition.Control = this.spotTitleBlockPosition;
            this.layoutItemTitleBlockPosition.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912876);
            this.layoutItemTitleBlockPosition.Location = new System.Drawing.Point(0, 513);
            this.layoutItemTitleBlockPosition.Name = StringTable.StringLookup.XZMojP307J9(912908);
            this.layoutItemTitleBlockPosition.Size = new System.Drawing.Size(348, 24);
            this.layoutItemTitleBlockPosition.Text = StringTable.StringLookup.XZMojP307J9(912950);
            this.layoutItemTitleBlockPosition.TextSize = new System.Drawing.Size(128, 13);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(912982);
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 417);
            this.simpleSeparator3.Name = StringTable.StringLookup.XZMojP307J9(913018);
            this.simpleSeparator3.Size = new System.Drawing.Size(761, 2);
            this.simpleSeparator3.Text = StringTable.StringLookup.XZMojP307J9(913054);
            // 
            // layoutItemTitleBlockOffset
            // 
            this.layoutItemTitleBlockOffset.Control = this.pointTitleBlockOffset;
            this.layoutItemTitleBlockOffset.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913090);
            this.layoutItemTitleBlockOffset.Location = new System.Drawing.Point(0, 537);
            this.layoutItemTitleBlockOffset.Name = StringTable.StringLookup.XZMojP307J9(913118);
            this.layoutItemTitleBlockOffset.Size = new System.Drawing.Size(348, 24);
            this.layoutItemTitleBlockOffset.Text = StringTable.StringLookup.XZMojP307J9(913160);
            this.layoutItemTitleBlockOffset.TextSize = new System.Drawing.Size(128, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913188);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 561);
            this.emptySpaceItem1.Name = StringTable.StringLookup.XZMojP307J9(913222);
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 10);
            this.emptySpaceItem1.Text = StringTable.StringLookup.XZMojP307J9(913256);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemShowTitleTimeStamp
            // 
            this.layoutItemShowTitleTimeStamp.Control = this.chkShowTitleTimeStamp;
            this.layoutItemShowTitleTimeStamp.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913290);
            this.layoutItemShowTitleTimeStamp.Location = new System.Drawing.Point(0, 490);
            this.layoutItemShowTitleTimeStamp.Name = StringTable.StringLookup.XZMojP307J9(913332);
            this.layoutItemShowTitleTimeStamp.Size = new System.Drawing.Size(348, 23);
            this.layoutItemShowTitleTimeStamp.Text = StringTable.StringLookup.XZMojP307J9(913374);
            this.layoutItemShowTitleTimeStamp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowTitleTimeStamp.TextToControlDistance = 0;
            this.layoutItemShowTitleTimeStamp.TextVisible = false;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.StringLookup.XZMojP307J9(913416), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913432);
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.Name = StringTable.StringLookup.XZMojP307J9(913444);
            this.simpleLabelItem5.Size = new System.Drawing.Size(761, 22);
            this.simpleLabelItem5.Text = StringTable.StringLookup.XZMojP307J9(913480);
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layoutItemUseTermination
            // 
            this.layoutItemUseTermination.Control = this.chkUseTermination;
            this.layoutItemUseTermination.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913492);
            this.layoutItemUseTermination.Location = new System.Drawing.Point(0, 24);
            this.layoutItemUseTermination.Name = StringTable.StringLookup.XZMojP307J9(913534);
            this.layoutItemUseTermination.Size = new System.Drawing.Size(354, 23);
            this.layoutItemUseTermination.Text = StringTable.StringLookup.XZMojP307J9(913576);
            this.layoutItemUseTermination.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemUseTermination.TextToControlDistance = 0;
            this.layoutItemUseTermination.TextVisible = false;
            // 
            // layoutItemNoTermination
            // 
            this.layoutItemNoTermination.Control = this.chkNoTermination;
            this.layoutItemNoTermination.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913618);
            this.layoutItemNoTermination.Location = new System.Drawing.Point(354, 24);
            this.layoutItemNoTermination.Name = StringTable.StringLookup.XZMojP307J9(913660);
            this.layoutItemNoTermination.Size = new System.Drawing.Size(407, 23);
            this.layoutItemNoTermination.Text = StringTable.StringLookup.XZMojP307J9(913702);
            this.layoutItemNoTermination.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNoTermination.TextToControlDistance = 0;
            this.layoutItemNoTermination.TextVisible = false;
            // 
            // layoutItemRowSpacing
            // 
            this.layoutItemRowSpacing.Control = this.spinRowSpacing;
            this.layoutItemRowSpacing.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913744);
            this.layoutItemRowSpacing.Location = new System.Drawing.Point(0, 119);
            this.layoutItemRowSpacing.Name = StringTable.StringLookup.XZMojP307J9(913806);
            this.layoutItemRowSpacing.Size = new System.Drawing.Size(354, 24);
            this.layoutItemRowSpacing.Text = StringTable.StringLookup.XZMojP307J9(913846);
            this.layoutItemRowSpacing.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemLocationMarkerSpacing
            // 
            this.layoutItemLocationMarkerSpacing.Control = this.spinLocationMarkerSpacing;
            this.layoutItemLocationMarkerSpacing.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(913900);
            this.layoutItemLocationMarkerSpacing.Location = new System.Drawing.Point(354, 71);
            this.layoutItemLocationMarkerSpacing.Name = StringTable.StringLookup.XZMojP307J9(913950);
            this.layoutItemLocationMarkerSpacing.Size = new System.Drawing.Size(407, 24);
            this.layoutItemLocationMarkerSpacing.Text = StringTable.StringLookup.XZMojP307J9(913990);
            this.layoutItemLocationMarkerSpacing.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemLocationMarkerColor
            // 
            this.layoutItemLocationMarkerColor.Control = this.ButtonEdit_LocationMarker_Color;
            this.layoutItemLocationMarkerColor.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914040);
            this.layoutItemLocationMarkerColor.Location = new System.Drawing.Point(354, 119);
            this.layoutItemLocationMarkerColor.Name = StringTable.StringLookup.XZMojP307J9(914086);
            this.layoutItemLocationMarkerColor.Size = new System.Drawing.Size(407, 24);
            this.layoutItemLocationMarkerColor.Text = StringTable.StringLookup.XZMojP307J9(914128);
            this.layoutItemLocationMarkerColor.TextSize = new System.Drawing.Size(128, 13);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914174);
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator4.Name = StringTable.StringLookup.XZMojP307J9(914210);
            this.simpleSeparator4.Size = new System.Drawing.Size(761, 2);
            this.simpleSeparator4.Text = StringTable.StringLookup.XZMojP307J9(914246);
            // 
            // layoutItemSpinEdit1
            // 
            this.layoutItemSpinEdit1.Control = this.spinEdit1;
            this.layoutItemSpinEdit1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914282);
            this.layoutItemSpinEdit1.Location = new System.Drawing.Point(354, 143);
            this.layoutItemSpinEdit1.Name = StringTable.StringLookup.XZMojP307J9(914336);
            this.layoutItemSpinEdit1.Size = new System.Drawing.Size(407, 24);
            this.layoutItemSpinEdit1.Text = StringTable.StringLookup.XZMojP307J9(914378);
            this.layoutItemSpinEdit1.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemBackboneTextHeight
            // 
            this.layoutItemBackboneTextHeight.Control = this.spinBackboneTextHeight;
            this.layoutItemBackboneTextHeight.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914432);
            this.layoutItemBackboneTextHeight.Location = new System.Drawing.Point(0, 95);
            this.layoutItemBackboneTextHeight.Name = StringTable.StringLookup.XZMojP307J9(914476);
            this.layoutItemBackboneTextHeight.Size = new System.Drawing.Size(354, 24);
            this.layoutItemBackboneTextHeight.Text = StringTable.StringLookup.XZMojP307J9(914518);
            this.layoutItemBackboneTextHeight.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemSysNameTextRotation
            // 
            this.layoutItemSysNameTextRotation.Control = this.rotationSysNameText;
            this.layoutItemSysNameTextRotation.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914562);
            this.layoutItemSysNameTextRotation.Location = new System.Drawing.Point(354, 167);
            this.layoutItemSysNameTextRotation.Name = StringTable.StringLookup.XZMojP307J9(914610);
            this.layoutItemSysNameTextRotation.Size = new System.Drawing.Size(407, 24);
            this.layoutItemSysNameTextRotation.Text = StringTable.StringLookup.XZMojP307J9(914652);
            this.layoutItemSysNameTextRotation.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemShowSysNames
            // 
            this.layoutItemShowSysNames.Control = this.chkShowSysNames;
            this.layoutItemShowSysNames.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914700);
            this.layoutItemShowSysNames.Location = new System.Drawing.Point(354, 215);
            this.layoutItemShowSysNames.Name = StringTable.StringLookup.XZMojP307J9(914742);
            this.layoutItemShowSysNames.Size = new System.Drawing.Size(169, 23);
            this.layoutItemShowSysNames.Text = StringTable.StringLookup.XZMojP307J9(914784);
            this.layoutItemShowSysNames.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowSysNames.TextToControlDistance = 0;
            this.layoutItemShowSysNames.TextVisible = false;
            // 
            // layoutItemCenterLabelOffset
            // 
            this.layoutItemCenterLabelOffset.Control = this.pointCenterLabelOffset;
            this.layoutItemCenterLabelOffset.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914826);
            this.layoutItemCenterLabelOffset.Location = new System.Drawing.Point(0, 143);
            this.layoutItemCenterLabelOffset.Name = StringTable.StringLookup.XZMojP307J9(914868);
            this.layoutItemCenterLabelOffset.Size = new System.Drawing.Size(354, 24);
            this.layoutItemCenterLabelOffset.Text = StringTable.StringLookup.XZMojP307J9(914910);
            this.layoutItemCenterLabelOffset.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemSysNameLabelOffset
            // 
            this.layoutItemSysNameLabelOffset.Control = this.pointSysNameLabelOffset;
            this.layoutItemSysNameLabelOffset.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(914952);
            this.layoutItemSysNameLabelOffset.Location = new System.Drawing.Point(0, 167);
            this.layoutItemSysNameLabelOffset.Name = StringTable.StringLookup.XZMojP307J9(914996);
            this.layoutItemSysNameLabelOffset.Size = new System.Drawing.Size(354, 24);
            this.layoutItemSysNameLabelOffset.Text = StringTable.StringLookup.XZMojP307J9(915038);
            this.layoutItemSysNameLabelOffset.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemSysNameTextHeight
            // 
            this.layoutItemSysNameTextHeight.Control = this.spinSysNameTextHeight;
            this.layoutItemSysNameTextHeight.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915082);
            this.layoutItemSysNameTextHeight.Location = new System.Drawing.Point(0, 191);
            this.layoutItemSysNameTextHeight.Name = StringTable.StringLookup.XZMojP307J9(915116);
            this.layoutItemSysNameTextHeight.Size = new System.Drawing.Size(354, 24);
            this.layoutItemSysNameTextHeight.Text = StringTable.StringLookup.XZMojP307J9(915158);
            this.layoutItemSysNameTextHeight.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemShowDotColor
            // 
            this.layoutItemShowDotColor.Control = this.chkShowDotColor;
            this.layoutItemShowDotColor.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915192);
            this.layoutItemShowDotColor.Location = new System.Drawing.Point(354, 191);
            this.layoutItemShowDotColor.Name = StringTable.StringLookup.XZMojP307J9(915234);
            this.layoutItemShowDotColor.Size = new System.Drawing.Size(169, 24);
            this.layoutItemShowDotColor.Text = StringTable.StringLookup.XZMojP307J9(915276);
            this.layoutItemShowDotColor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowDotColor.TextToControlDistance = 0;
            this.layoutItemShowDotColor.TextVisible = false;
            // 
            // layoutItemIgnoreSameLocation
            // 
            this.layoutItemIgnoreSameLocation.Control = this.chkIgnoreSameLocation;
            this.layoutItemIgnoreSameLocation.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915318);
            this.layoutItemIgnoreSameLocation.Location = new System.Drawing.Point(523, 215);
            this.layoutItemIgnoreSameLocation.Name = StringTable.StringLookup.XZMojP307J9(915360);
            this.layoutItemIgnoreSameLocation.Size = new System.Drawing.Size(238, 23);
            this.layoutItemIgnoreSameLocation.Text = StringTable.StringLookup.XZMojP307J9(915402);
            this.layoutItemIgnoreSameLocation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemIgnoreSameLocation.TextToControlDistance = 0;
            this.layoutItemIgnoreSameLocation.TextVisible = false;
            // 
            // layoutItemColorBySignalType
            // 
            this.layoutItemColorBySignalType.Control = this.chkColorBySignalType;
            this.layoutItemColorBySignalType.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915444);
            this.layoutItemColorBySignalType.Location = new System.Drawing.Point(354, 238);
            this.layoutItemColorBySignalType.Name = StringTable.StringLookup.XZMojP307J9(915486);
            this.layoutItemColorBySignalType.Size = new System.Drawing.Size(169, 25);
            this.layoutItemColorBySignalType.Text = StringTable.StringLookup.XZMojP307J9(915528);
            this.layoutItemColorBySignalType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemColorBySignalType.TextToControlDistance = 0;
            this.layoutItemColorBySignalType.TextVisible = false;
            // 
            // layoutItemPortNameFormat
            // 
            this.layoutItemPortNameFormat.Control = this.txtPortNameFormatString;
            this.layoutItemPortNameFormat.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915570);
            this.layoutItemPortNameFormat.Location = new System.Drawing.Point(0, 215);
            this.layoutItemPortNameFormat.Name = StringTable.StringLookup.XZMojP307J9(915620);
            this.layoutItemPortNameFormat.Size = new System.Drawing.Size(354, 24);
            this.layoutItemPortNameFormat.Text = StringTable.StringLookup.XZMojP307J9(915662);
            this.layoutItemPortNameFormat.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemCableTextFormat
            // 
            this.layoutItemCableTextFormat.Control = this.txtCableTextFormatString;
            this.layoutItemCableTextFormat.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915712);
            this.layoutItemCableTextFormat.Location = new System.Drawing.Point(0, 239);
            this.layoutItemCableTextFormat.Name = StringTable.StringLookup.XZMojP307J9(915764);
            this.layoutItemCableTextFormat.Size = new System.Drawing.Size(354, 24);
            this.layoutItemCableTextFormat.Text = StringTable.StringLookup.XZMojP307J9(915806);
            this.layoutItemCableTextFormat.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemBackboneColor
            // 
            this.layoutItemBackboneColor.Control = this.ButtonEdit_Backbone_Color;
            this.layoutItemBackboneColor.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915858);
            this.layoutItemBackboneColor.Location = new System.Drawing.Point(523, 238);
            this.layoutItemBackboneColor.Name = StringTable.StringLookup.XZMojP307J9(915884);
            this.layoutItemBackboneColor.Size = new System.Drawing.Size(238, 25);
            this.layoutItemBackboneColor.Text = StringTable.StringLookup.XZMojP307J9(915926);
            this.layoutItemBackboneColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemBackboneColor.TextSize = new System.Drawing.Size(55, 13);
            this.layoutItemBackboneColor.TextToControlDistance = 5;
            // 
            // layoutItemLocations
            // 
            this.layoutItemLocations.Control = this.lstLocations;
            this.layoutItemLocations.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(915952);
            this.layoutItemLocations.Location = new System.Drawing.Point(0, 286);
            this.layoutItemLocations.Name = StringTable.StringLookup.XZMojP307J9(915994);
            this.layoutItemLocations.Size = new System.Drawing.Size(275, 131);
            this.layoutItemLocations.Text = StringTable.StringLookup.XZMojP307J9(916036);
            this.layoutItemLocations.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLocations.TextToControlDistance = 0;
            this.layoutItemLocations.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916078);
            this.emptySpaceItem2.Location = new System.Drawing.Point(357, 263);
            this.emptySpaceItem2.Name = StringTable.StringLookup.XZMojP307J9(916112);
            this.emptySpaceItem2.Size = new System.Drawing.Size(404, 154);
            this.emptySpaceItem2.Text = StringTable.StringLookup.XZMojP307J9(916146);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemShowAllLocations
            // 
            this.layoutItemShowAllLocations.Control = this.chkShowAllLocations;
            this.layoutItemShowAllLocations.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916180);
            this.layoutItemShowAllLocations.Location = new System.Drawing.Point(0, 263);
            this.layoutItemShowAllLocations.Name = StringTable.StringLookup.XZMojP307J9(916222);
            this.layoutItemShowAllLocations.Size = new System.Drawing.Size(133, 23);
            this.layoutItemShowAllLocations.Text = StringTable.StringLookup.XZMojP307J9(916264);
            this.layoutItemShowAllLocations.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowAllLocations.TextToControlDistance = 0;
            this.layoutItemShowAllLocations.TextVisible = false;
            // 
            // layoutItemJunctionDotRadius
            // 
            this.layoutItemJunctionDotRadius.Control = this.spinJunctionDotRadius;
            this.layoutItemJunctionDotRadius.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916306);
            this.layoutItemJunctionDotRadius.Location = new System.Drawing.Point(523, 191);
            this.layoutItemJunctionDotRadius.Name = StringTable.StringLookup.XZMojP307J9(916348);
            this.layoutItemJunctionDotRadius.Size = new System.Drawing.Size(238, 24);
            this.layoutItemJunctionDotRadius.Text = StringTable.StringLookup.XZMojP307J9(916390);
            this.layoutItemJunctionDotRadius.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutItemSimpleButton2
            // 
            this.layoutItemSimpleButton2.Control = this.simpleButton2;
            this.layoutItemSimpleButton2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916432);
            this.layoutItemSimpleButton2.Location = new System.Drawing.Point(275, 322);
            this.layoutItemSimpleButton2.Name = StringTable.StringLookup.XZMojP307J9(916474);
            this.layoutItemSimpleButton2.Size = new System.Drawing.Size(82, 26);
            this.layoutItemSimpleButton2.Text = StringTable.StringLookup.XZMojP307J9(916516);
            this.layoutItemSimpleButton2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSimpleButton2.TextToControlDistance = 0;
            this.layoutItemSimpleButton2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916558);
            this.emptySpaceItem3.Location = new System.Drawing.Point(275, 348);
            this.emptySpaceItem3.Name = StringTable.StringLookup.XZMojP307J9(916592);
            this.emptySpaceItem3.Size = new System.Drawing.Size(82, 69);
            this.emptySpaceItem3.Text = StringTable.StringLookup.XZMojP307J9(916626);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916660);
            this.emptySpaceItem4.Location = new System.Drawing.Point(275, 286);
            this.emptySpaceItem4.Name = StringTable.StringLookup.XZMojP307J9(916694);
            this.emptySpaceItem4.Size = new System.Drawing.Size(82, 10);
            this.emptySpaceItem4.Text = StringTable.StringLookup.XZMojP307J9(916728);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemSimpleButton1
            // 
            this.layoutItemSimpleButton1.Control = this.simpleButton1;
            this.layoutItemSimpleButton1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916762);
            this.layoutItemSimpleButton1.Location = new System.Drawing.Point(275, 296);
            this.layoutItemSimpleButton1.Name = StringTable.StringLookup.XZMojP307J9(916804);
            this.layoutItemSimpleButton1.Size = new System.Drawing.Size(82, 26);
            this.layoutItemSimpleButton1.Text = StringTable.StringLookup.XZMojP307J9(916846);
            this.layoutItemSimpleButton1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSimpleButton1.TextToControlDistance = 0;
            this.layoutItemSimpleButton1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916888);
            this.emptySpaceItem5.Location = new System.Drawing.Point(133, 263);
            this.emptySpaceItem5.Name = StringTable.StringLookup.XZMojP307J9(916922);
            this.emptySpaceItem5.Size = new System.Drawing.Size(224, 23);
            this.emptySpaceItem5.Text = StringTable.StringLookup.XZMojP307J9(916956);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(916990);
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 94);
            this.layoutControlGroup2.Name = StringTable.StringLookup.XZMojP307J9(917028);
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup2.Size = new System.Drawing.Size(271, 94);
            this.layoutControlGroup2.Text = StringTable.StringLookup.XZMojP307J9(917070);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917108);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = StringTable.StringLookup.XZMojP307J9(917148);
            this.layoutControlItem1.Size = new System.Drawing.Size(271, 22);
            this.layoutControlItem1.Text = StringTable.StringLookup.XZMojP307J9(917188);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917228);
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = StringTable.StringLookup.XZMojP307J9(917246);
            this.layoutControlItem2.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem2.Text = StringTable.StringLookup.XZMojP307J9(917286);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(39, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917304);
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = StringTable.StringLookup.XZMojP307J9(917348);
            this.layoutControlItem3.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem3.Text = StringTable.StringLookup.XZMojP307J9(917388);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917450);
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.Name = StringTable.StringLookup.XZMojP307J9(917472);
            this.layoutControlItem4.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem4.Text = StringTable.StringLookup.XZMojP307J9(917512);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.StringLookup.XZMojP307J9(917534), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917550);
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 102);
            this.simpleLabelItem3.Name = StringTable.StringLookup.XZMojP307J9(917562);
            this.simpleLabelItem3.Size = new System.Drawing.Size(682, 22);
            this.simpleLabelItem3.Text = StringTable.StringLookup.XZMojP307J9(917598);
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(140, 18);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.StringLookup.XZMojP307J9(917610), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.CustomizationFormText = StringTable.StringLookup.XZMojP307J9(917626);
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 102);
            this.simpleLabelItem4.Name = StringTable.StringLookup.XZMojP307J9(917638);
            this.simpleLabelItem4.Size = new System.Drawing.Size(682, 22);
            this.simpleLabelItem4.Text = StringTable.StringLookup.XZMojP307J9(917674);
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(140, 18);
            // 
            // ucFrmProjectCablesSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.StringLookup.XZMojP307J9(917686);
            this.Size = new System.Drawing.Size(781, 591);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTextFormatString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNameFormatString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreSameLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColorBySignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointSysNameLabelOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointCenterLabelOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSysNameTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSysNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDotColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationSysNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinJunctionDotRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackboneTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationMarkerSpacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTermination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTermination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitleTimeStamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointTitleBlockOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spotTitleBlockPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleBlockTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTitleText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitleBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationTextHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRowSpacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_Backbone_Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_LocationMarker_Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowTitleBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitleBlockOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowTitleTimeStamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTermination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoTermination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRowSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationMarkerSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationMarkerColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackboneTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameTextRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowSysNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCenterLabelOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameLabelOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSysNameTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowDotColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreSameLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemColorBySignalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPortNameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCableTextFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackboneColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowAllLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJunctionDotRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSimpleButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSimpleButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
