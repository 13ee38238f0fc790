/*
 * Lets the user pick or type a campus, building, floor, room and rack name, and saves one or many
 * location records built from those names. On load, project settings decide which levels are
 * enabled and what their captions are, and the campus list is filled. Choosing a value in one
 * combo queries the distinct values of the next level, filtered by the parents already chosen.
 * Every edit rebuilds a preview string, which is shown and stored in QualifiedLocation. The Add
 * button checks the preview's length, expands the per-level counts into nested loops of new
 * records, saves them and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.LookAndFeel;
using AldaVio;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Serialize;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Professional.vdObjects;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.Constants;
using VectorDraw.Generics;

namespace AldaVio
{
    public partial class frmAddLocation : XtraForm
    {
        /// <summary>
        /// Supplies the project connection used by every query and save, the project settings read
        /// on load, on add and on each preview, and the form icon.
        /// </summary>
        private Workspace ws1;
        /// <summary>
        /// Starts true in the constructor and changes only through ShowCountAdderControls.
        /// </summary>
        private bool bShowCountAdderControls;

        /// <summary>
        /// Only stores the workspace and sets the title and icon; combo lists and level settings
        /// wait for the Load event, where ws1 is already set.
        /// </summary>
        public frmAddLocation(Workspace ws)         {
            InitializeComponent();
            bShowCountAdderControls = true;
            ws1 = ws;
            this.Icon = ws1.ProgramIcon;
            this.Text = "Add / Adjust Location";
        }

        /// <summary>
        /// Hides or shows only the content of the five count spinners. Their values are not reset,
        /// so hidden spinners still feed their current counts (1 by default) into btnAdd_Click and
        /// the preview.
        /// </summary>
        public bool ShowCountAdderControls
        {
            get { return bShowCountAdderControls; }
            set {
                lciCampusCount.ContentVisible = value;
                lciBuildingCount.ContentVisible = value;
                lciFloorCount.ContentVisible = value;
                lciRoomCount.ContentVisible = value;
                lciRackCount.ContentVisible = value;

                bShowCountAdderControls = value; 
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // The preview text is rebuilt by updateTextPreview on every edit, so this length
            // reflects the names and counts currently entered. The preview is already shown in red
            // when it is over the limit.
            if (lciQualifiedLocation.Text.Length > 50) {
                XtraMessageBox.Show("You can have a maximum of 50 characters in the location string");
                return;
            }

            // Both buttons stay disabled while the records are built and saved.
            btnAdd.Enabled = false;
            btnCancel.Enabled = false;

            //Put up Hourglass
            using (HourGlass oHor = new HourGlass()) {

                LocationsCollection locs = new LocationsCollection(ws1.CurrentProjectConnection);
                // The spinners allow only whole numbers up to 65000 and start at 1.
                int campusCount = Convert.ToInt32(seCampusCount.EditValue);
                int buildingCount = Convert.ToInt32(seBuildingCount.EditValue);
                int floorCount = Convert.ToInt32(seFloorCount.EditValue);
                int rackCount = Convert.ToInt32(seRackCount.EditValue);
                int roomCount = Convert.ToInt32(seRoomCount.EditValue);

                // A disabled level always runs its loop once, whatever its spinner shows. The rack
                // level has no enable flag, so its count is always used.
                if (!ws1.Settings.ProjectSettings.alEnableCampus) {
                    campusCount = 1;
                }
                if (!ws1.Settings.ProjectSettings.alEnableBuilding) {
                    buildingCount = 1;
                }
                if (!ws1.Settings.ProjectSettings.alEnableFloor) {
                    floorCount = 1;
                }
                if (!ws1.Settings.ProjectSettings.alEnableRoom) {
                    roomCount = 1;
                }

                // Chooses whether generated suffixes count from 1 or from 0.
                bool bStartingAtOne = ws1.Settings.ProjectSettings.alStartingAtOne;

                string sCampus = null;
                string sBuilding = null;
                string sFloor = null;
                string sRoom = null;
                string sRack = null;

                //Campus
                int iCampus = 0;
                // One record is added per combination. For example, counts of 1 campus, 2
                // buildings, 3 floors, 1 room and 1 rack give 1*2*3*1*1 = 6 records.
                for (iCampus = 0; iCampus <= campusCount - 1; iCampus++) {
                    Locations loc = null;

                    sCampus = null;
                    if (!string.IsNullOrEmpty(cboCampus.Text) && ws1.Settings.ProjectSettings.alEnableCampus) {
                        if (campusCount > 1) {
                            // The suffix is padded to one more digit than the count's text. With
                            // campus "North" and a count of 3, the text "3" has length 1, so the
                            // width is 2: "North_01".."North_03" when starting at one, or
                            // "North_00".."North_02" when starting at zero. Building, floor, room
                            // and rack use "x", ":", "/" and "#" in the same way.
                            sCampus = string.Format("{0}_{1}", cboCampus.Text, bStartingAtOne ? (iCampus + 1).ToString().PadLeft(seCampusCount.Text.ToString().Length + 1, '0') : iCampus.ToString().PadLeft(seCampusCount.Text.ToString().Length + 1, '0'));
                        }
                        else {
                            sCampus = cboCampus.Text;
                        }
                    }

                    //Building
                    int iBuilding = 0;
                    for (iBuilding = 0; iBuilding <= buildingCount - 1; iBuilding++) {
                        // loc is reset at the start of each level's iteration, so the null check
                        // after that level's inner loop can tell whether anything was added below
                        // it.
                        loc =null;
                        sBuilding = null;
                        if (!string.IsNullOrEmpty(cboBuilding.Text) && ws1.Settings.ProjectSettings.alEnableBuilding) {
                            if (buildingCount > 1) {
                                sBuilding = string.Format("{0}x{1}", cboBuilding.Text, bStartingAtOne ? (iBuilding + 1).ToString().PadLeft(seBuildingCount.Text.ToString().Length + 1, '0') : iBuilding.ToString().PadLeft(seBuildingCount.Text.ToString().Length + 1, '0'));
                            }
                            else {
                                sBuilding = cboBuilding.Text;
                            }
                        }

                        //Floor
                        int iFloor = 0;
                        for (iFloor = 0; iFloor <= floorCount - 1; iFloor++) {
                            loc = null;
                            sFloor = null;
                            if (!string.IsNullOrEmpty(cboFloor.Text) && ws1.Settings.ProjectSettings.alEnableFloor) {
                                if (floorCount > 1) {
                                    sFloor = string.Format("{0}:{1}", cboFloor.Text, bStartingAtOne ? (iFloor + 1).ToString().PadLeft(seFloorCount.Text.ToString().Length + 1, '0') : iFloor.ToString().PadLeft(seFloorCount.Text.ToString().Length + 1, '0'));
                                }
                                else {
                                    sFloor = cboFloor.Text;
                                }
                            }

                            //Room
                            int iRoom = 0;
                            for (iRoom = 0; iRoom <= roomCount - 1; iRoom++) {
                                loc = null;
                                sRoom = null;
                                if (!string.IsNullOrEmpty(cboRoom.Text) && ws1.Settings.ProjectSettings.alEnableRoom) {
                                    if (roomCount > 1) {
                                        sRoom = string.Format("{0}/{1}", cboRoom.Text, bStartingAtOne ? (iRoom + 1).ToString().PadLeft(seRoomCount.Text.ToString().Length + 1, '0') : iRoom.ToString().PadLeft(seRoomCount.Text.ToString().Length + 1, '0'));
                                    }
                                    else {
                                        sRoom = cboRoom.Text;
                                    }
                                }

                                //Rack
                                int iRack = 0;
                                // An empty rack text leaves sRack null, but a record is still
                                // added for each rack iteration.
                                for (iRack = 0; iRack <= rackCount - 1; iRack++) {
                                    loc = null;
                                    sRack = null;
                                    if (!string.IsNullOrEmpty(txtRack.Text)) {
                                        if (rackCount > 1) {
                                            sRack = string.Format("{0}#{1}", txtRack.Text, bStartingAtOne ? (iRack + 1).ToString().PadLeft(seRackCount.Text.ToString().Length + 1, '0') : iRack.ToString().PadLeft(seRackCount.Text.ToString().Length + 1, '0'));
                                        }
                                        else {
                                            sRack = txtRack.Text;
                                        }
                                    }

                                    // Each part is stored in its own column. The settings
                                    // delimiter used in the preview is not part of the saved
                                    // values.
                                    loc = locs.AddNew();
                                    loc.LocationGuid = Guid.NewGuid();
                                    loc.Campus = sCampus;
                                    loc.Building = sBuilding;
                                    loc.Floor = sFloor;
                                    loc.Room = sRoom;
                                    loc.Rack = sRack;
                                    loc.Description = txtDesc.Text;
                                }
                                // loc is still null here only when the rack loop did not run,
                                // which happens when rackCount is 0 or less. In that case one
                                // record is added with the names built so far, and sRack keeps its
                                // initial null.
                                if (loc == null) {
                                    loc = locs.AddNew();
                                    loc.LocationGuid = Guid.NewGuid();
                                    loc.Campus = sCampus;
                                    loc.Building = sBuilding;
                                    loc.Floor = sFloor;
                                    loc.Room = sRoom;
                                    loc.Rack = sRack;
                                    loc.Description = txtDesc.Text;
                                }
                            }
                            // The same fallback one level up covers a room count below 1. The
                            // checks at the building and campus levels below work the same way.
                            if (loc == null) {
                                loc = locs.AddNew();
                                loc.LocationGuid = Guid.NewGuid();
                                loc.Campus = sCampus;
                                loc.Building = sBuilding;
                                loc.Floor = sFloor;
                                loc.Room = sRoom;
                                loc.Rack = sRack;
                                loc.Description = txtDesc.Text;
                            }
                        }
                        if (loc == null) {
                            loc = locs.AddNew();
                            loc.LocationGuid = Guid.NewGuid();
                            loc.Campus = sCampus;
                            loc.Building = sBuilding;
                            loc.Floor = sFloor;
                            loc.Room = sRoom;
                            loc.Rack = sRack;
                            loc.Description = txtDesc.Text;
                        }
                    }
                    if (loc == null) {
                        loc = locs.AddNew();
                        loc.LocationGuid = Guid.NewGuid();
                        loc.Campus = sCampus;
                        loc.Building = sBuilding;
                        loc.Floor = sFloor;
                        loc.Room = sRoom;
                        loc.Rack = sRack;
                        loc.Description = txtDesc.Text;
                    }
                    // Shows the last record created for this campus and repaints the status bar at
                    // once, since the loop runs on the UI thread.
                    bsiLocation.Caption =string.Format("Saving...'{0}'", loc);
                    bsiLocation.Refresh();
                }
                // Nothing has been sent to the database until this point. All generated records
                // are written in one Save call.
                if (locs.IsDirty) {
                    locs.Save();
                }
            }
          

            // Setting DialogResult on a modal form closes it. The caller can then read
            // QualifiedLocation.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clears all four combo lists, so that lists from a previous fill do not remain. It then
        /// fills only the campus list with the distinct campus values in the project.
        /// </summary>
        private void LoadCampus() {
            cboCampus.Properties.Items.Clear();
            cboBuilding.Properties.Items.Clear();
            cboFloor.Properties.Items.Clear();
            cboRoom.Properties.Items.Clear();

            LocationsCollection coll = new LocationsCollection(ws1.CurrentProjectConnection);
            coll.Query.es.Distinct = true;
            coll.Query.Select(coll.Query.Campus);
            // If the query returns no rows, the campus list stays empty and the user can still
            // type a new name.
            if (!coll.Query.Load())
                return;

            foreach (Locations loc in coll) {
                if (!string.IsNullOrEmpty(loc.Campus)) {
                    cboCampus.Properties.Items.Add(loc.Campus);
                }
            }
        }

        /// <summary>
        /// Disabled levels get both their combo and their count spinner disabled. btnAdd_Click and
        /// updateTextPreview check the same settings again, so text already in a disabled combo is
        /// ignored.
        /// </summary>
        private void frmAddLocation_Load(object sender, EventArgs e) {
            cboCampus.Enabled = ws1.Settings.ProjectSettings.alEnableCampus;
            seCampusCount.Enabled = ws1.Settings.ProjectSettings.alEnableCampus;
            cboBuilding.Enabled = ws1.Settings.ProjectSettings.alEnableBuilding;
            seBuildingCount.Enabled = ws1.Settings.ProjectSettings.alEnableBuilding;
            cboFloor.Enabled = ws1.Settings.ProjectSettings.alEnableFloor;
            seFloorCount.Enabled = ws1.Settings.ProjectSettings.alEnableFloor;
            cboRoom.Enabled = ws1.Settings.ProjectSettings.alEnableRoom;
            seRoomCount.Enabled = ws1.Settings.ProjectSettings.alEnableRoom;

            lciCampus.Text = ws1.Settings.ProjectSettings.alCampusCaption;
            lciBuilding.Text = ws1.Settings.ProjectSettings.alBuildingCaption;
            lciFloor.Text = ws1.Settings.ProjectSettings.alFloorCaption;
            lciRoom.Text = ws1.Settings.ProjectSettings.alRoomCaption;
            lciRack.Text = ws1.Settings.ProjectSettings.alRackCaption;

            LoadCampus();
        }

        /// <summary>
        /// Builds the same names the Add button would generate, but each level shows its count
        /// instead of an index. For example, room "R" with a count of 12 previews as "R/012", which
        /// is the widest suffix that will be saved. Levels are joined with the project delimiter,
        /// and empty or disabled levels are skipped, along with their delimiter.
        /// </summary>
        private void updateTextPreview() {
            int campusCount = Convert.ToInt32(seCampusCount.EditValue);
            int buildingCount = Convert.ToInt32(seBuildingCount.EditValue);
            int floorCount = Convert.ToInt32(seFloorCount.EditValue);
            int rackCount = Convert.ToInt32(seRackCount.EditValue);
            int roomCount = Convert.ToInt32(seRoomCount.EditValue);
            string sDelimeter = ws1.Settings.ProjectSettings.LocationDelimeter;

            StringBuilder sb = new StringBuilder();

            // Campus is the first part, so it never needs a leading delimiter.
            if (!string.IsNullOrEmpty(cboCampus.Text) && ws1.Settings.ProjectSettings.alEnableCampus ) {
                sb.Append(cboCampus.Text);
                if (campusCount > 1) {
                    sb.Append("_");
                    sb.Append(campusCount.ToString().PadLeft(seCampusCount.Text.ToString().Length + 1, '0'));
                }
            }
            if (!string.IsNullOrEmpty(cboBuilding.Text) && ws1.Settings.ProjectSettings.alEnableBuilding) {
                // The delimiter goes in only if an earlier level has already added text.
                if (!string.IsNullOrEmpty(sb.ToString())) {
                    sb.Append(sDelimeter);
                }
                sb.Append(cboBuilding.Text);
                if (buildingCount > 1) {
                    sb.Append("x");
                    sb.Append(buildingCount.ToString().PadLeft(seBuildingCount.Text.ToString().Length + 1, '0'));
                }
            }
            if (!string.IsNullOrEmpty(cboFloor.Text) && ws1.Settings.ProjectSettings.alEnableFloor ) {
                if (!string.IsNullOrEmpty(sb.ToString())) {
                    sb.Append(sDelimeter);
                }
                sb.Append(cboFloor.Text);
                if (floorCount > 1) {
                    sb.Append(":");
                    sb.Append(floorCount.ToString().PadLeft(seFloorCount.Text.ToString().Length + 1, '0'));
                }
            }
            if (!string.IsNullOrEmpty(cboRoom.Text) && ws1.Settings.ProjectSettings.alEnableRoom ) {
                if (!string.IsNullOrEmpty(sb.ToString())) {
                    sb.Append(sDelimeter);
                }
                sb.Append(cboRoom.Text);
                if (roomCount > 1) {
                    sb.Append("/");
                    sb.Append(roomCount.ToString().PadLeft(seRoomCount.Text.ToString().Length + 1, '0'));
                }
            }
            if (!string.IsNullOrEmpty(txtRack.Text)) {
                if (!string.IsNullOrEmpty(sb.ToString())) {
                    sb.Append(sDelimeter);
                }
                sb.Append(txtRack.Text);
                if (rackCount > 1) {
                    sb.Append("#");
                    sb.Append(rackCount.ToString().PadLeft(seRackCount.Text.ToString().Length + 1, '0'));
                }
            }

            // Nothing here reads txtDesc, so the description never affects the preview or the
            // 50-character check.
            lciQualifiedLocation.Text = sb.ToString();
            lciQualifiedLocation.Update();

            if (lciQualifiedLocation.Text.Length > 50) {
                lciQualifiedLocation.AppearanceItemCaption.ForeColor = Color.Red;
            }
            else {
                // Goes back to the normal caption color by copying the color of the building
                // caption.
                lciQualifiedLocation.AppearanceItemCaption.ForeColor = lciBuilding.AppearanceItemCaption.ForeColor;
            }
            // Kept in step with the preview on every change, so it always matches what was last
            // shown.
            QualifiedLocation = lciQualifiedLocation.Text;

        }

        /// <summary>
        /// Fired by the four combos and the rack text box.
        /// </summary>
        private void cbo_EditValueChanged(object sender, EventArgs e) {
            updateTextPreview();
        }

        /// <summary>
        /// Fired by all five count spinners.
        /// </summary>
        private void seCount_EditValueChanged(object sender, EventArgs e) {
            updateTextPreview();
        }

        /// <summary>
        /// Written by updateTextPreview. Callers read it after the dialog closes.
        /// </summary>
        public string QualifiedLocation {
            get { return sQualifiedLocation; }
            set { sQualifiedLocation = value; }
        }

        /// <summary>
        /// Choosing a campus clears the text and lists of every lower level. It then loads the
        /// distinct buildings recorded for that campus.
        /// </summary>
        private void cboCampus_SelectedIndexChanged(object sender, EventArgs e) {
            cboBuilding.Text = null;
            cboFloor.Text = null;
            cboRoom.Text = null;
            txtRack.Text = null;

            cboBuilding.Properties.Items.Clear();
            cboFloor.Properties.Items.Clear();
            cboRoom.Properties.Items.Clear();

            LocationsCollection coll = new LocationsCollection(ws1.CurrentProjectConnection);
            coll.Query.es.Distinct = true;
            coll.Query.Select(coll.Query.Building);
            // Compares against the combo's current text, so a typed campus name with no records
            // returns no buildings.
            coll.Query.Where(coll.Query.Campus == cboCampus.Text);
            if (!coll.Query.Load())
                return;

            foreach (Locations loc in coll) {
                if (!string.IsNullOrEmpty(loc.Building)) {
                    cboBuilding.Properties.Items.Add(loc.Building);
                }
            }

            // Puts the first building found into the combo, provided that value is not empty.
            if ((coll.Count > 0) && !string.IsNullOrEmpty(coll[0].Building)) {
                cboBuilding.Text = coll[0].Building;
            }
        }

        /// <summary>
        /// Same cascade one level down. Floors are filtered by both the selected campus and the
        /// selected building.
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e) {
            cboFloor.Text = null;
            cboRoom.Text = null;
            txtRack.Text = null;

            cboFloor.Properties.Items.Clear();
            cboRoom.Properties.Items.Clear();

            LocationsCollection coll = new LocationsCollection(ws1.CurrentProjectConnection);
            coll.Query.es.Distinct = true;
            coll.Query.Select("Floor");
            coll.Query.Where(coll.Query.Campus == cboCampus.Text);
            coll.Query.Where(coll.Query.Building == cboBuilding.Text);
            if (!coll.Query.Load())
                return;

            foreach (Locations loc in coll) {
                if (!string.IsNullOrEmpty(loc.Floor)) {
                    cboFloor.Properties.Items.Add(loc.Floor);
                }
            }

            if ((coll.Count > 0) && !string.IsNullOrEmpty(coll[0].Floor)) {
                cboFloor.Text = coll[0].Floor;
            }
        }

        /// <summary>
        /// Rooms are filtered by campus, building and floor together. The rack text is cleared
        /// because it belongs to the previous room.
        /// </summary>
        private void cboFloor_SelectedIndexChanged(object sender, EventArgs e) {
            cboRoom.Text = null;
            txtRack.Text = null;
            cboRoom.Properties.Items.Clear();

            LocationsCollection coll = new LocationsCollection(ws1.CurrentProjectConnection);
            coll.Query.es.Distinct = true;
            coll.Query.Select(coll.Query.Room);
            coll.Query.Where(coll.Query.Campus == cboCampus.Text);
            coll.Query.Where(coll.Query.Building == cboBuilding.Text);
            coll.Query.Where(coll.Query.Floor == cboFloor.Text);
            if (!coll.Query.Load())
                return;

            foreach (Locations loc in coll) {
                if (!string.IsNullOrEmpty(loc.Room)) {
                    cboRoom.Properties.Items.Add(loc.Room);
                }
            }

            if ((coll.Count > 0) && !string.IsNullOrEmpty(coll[0].Room)) {
                cboRoom.Text = coll[0].Room;
            }
        }

        /// <summary>
        /// Rack is a plain text box with no list to reload, so only its text is cleared.
        /// </summary>
        private void cboRoom_SelectedIndexChanged(object sender, EventArgs e) {
            txtRack.Text = null;
        }

    }
}
