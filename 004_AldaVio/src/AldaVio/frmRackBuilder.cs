// The program's own missing class: the rack builder (Commands.RackBuilder). The user checks the
// project locations (racks) to build, the rack height in rack units, the spacing between racks,
// the view rule and the origin; "Pick" closes with Ignore so that the command lets the user pick
// the origin (originEdit) and shows the dialog again. "Check" runs the pre-flight check, OK draws
// the front elevations of the systems of the checked locations with
// Utilities.BuildMECHProjectSystemsInDrawing and shows what could not be placed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// The form closes with OK after drawing, Cancel from Cancel or Escape, and Ignore from Pick,
    /// which has no handler of its own; originEdit is public so the caller can read and set the
    /// origin between showings.
    /// </summary>
    public class frmRackBuilder : XtraForm
    {
        /// <summary>
        /// Supplies the project connection for loading locations and systems, the active drawing to
        /// draw in and the program icon.
        /// </summary>
        private Workspace ws;
        private CheckedListBoxControl lstLocations;
        private SpinEdit spnHeight;
        private SpinEdit spnSpacing;
        private SpinEdit spnAttribHeight;
        private ComboBoxEdit cboViewRule;
        private CheckEdit chkRackHashes;
        private CheckEdit chkTopDown;
        public TextEdit originEdit;
        private SimpleButton btnPick;
        private SimpleButton btnCheck;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// InitializeComponent runs first so that the controls exist before the icon, the title and
        /// the translation are applied.
        /// </summary>
        public frmRackBuilder(Workspace ws)
        {
            this.ws = ws;
            InitializeComponent();
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Rack Builder");
            xlate.xLateForm(this);
        }

        private void frmRackBuilder_Load(object sender, EventArgs e)
        {
            // The dialog is shown again after each pick; the list is filled only once.
            if (lstLocations.ItemCount > 0) return;
            LocationsCollection locations = new LocationsCollection(ws.CurrentProjectConnection);
            locations.LoadAll();
            // The racks are the project's locations and the locations its systems stand in, once each.
            List<string> racks = new List<string>();
            foreach (Locations location in locations)
                racks.Add(location.QualifiedLocation);
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            foreach (Systems system in systems)
                racks.Add(system.Location);
            // Distinct keeps the first spelling it meets, so a location's spelling wins over a
            // system's: "Rack A" from the locations and "RACK A" from a system give one item,
            // "Rack A". Null and empty names are dropped only after this step.
            foreach (string rack in racks.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                if (!string.IsNullOrEmpty(rack))
                    lstLocations.Items.Add(rack);
            }
        }

        /// <summary>
        /// Returns the values of the checked items in list order; grayed (indeterminate) items are
        /// not counted.
        /// </summary>
        private List<string> CheckedLocations()
        {
            List<string> checkedLocations = new List<string>();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lstLocations.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    checkedLocations.Add(Convert.ToString(item.Value));
            }
            return checkedLocations;
        }

        // The project's systems that stand in one of the checked locations.
        private SystemsCollection SystemsIn(List<string> locations)
        {
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.Query.Where(systems.Query.Location.In(locations.ToArray()));
            systems.Query.Load();
            return systems;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            string summary = new Utilities(ws).PreFlightMECHProjectSystemsInDrawing(SystemsIn(CheckedLocations()));
            XtraMessageBox.Show(this, string.IsNullOrEmpty(summary) ? xlate.TR("No problems found.") : summary, this.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing checked the dialog stays open and nothing is drawn.
            List<string> locations = CheckedLocations();
            if (locations.Count == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please check at least one location."));
                return;
            }
            // Falls back to a new default gPoint when the editor holds anything other than a
            // gPoint.
            gPoint origin = originEdit.EditValue as gPoint ?? new gPoint();
            // Spin values are decimals, so Convert.ToInt32 rounds them, a half going to the even
            // number (30.5 gives 30). The view rule is cast from SelectedIndex, which matches the
            // enum only because the items come from Enum.GetNames in value order and the values
            // run 0, 1, 2 without gaps.
            string summary = new Utilities(ws).BuildMECHProjectSystemsInDrawing(SystemsIn(locations), ws.ActiveDrawing,
                Convert.ToInt32(spnSpacing.EditValue), chkRackHashes.Checked, Convert.ToInt32(spnHeight.EditValue),
                (MechanicalViewRules)cboViewRule.SelectedIndex, false, false, false, null, null, null,
                Convert.ToDouble(spnAttribHeight.EditValue), chkTopDown.Checked, origin, locations);
            if (!string.IsNullOrEmpty(summary))
                XtraMessageBox.Show(this, summary, this.Text);
            // Set only after the summary has been shown; this closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Labels and editors sit in rows 28 pixels apart, each label 4 pixels lower than its
        /// editor; the origin editor is read-only, so the user changes it only through Pick.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstLocations = new CheckedListBoxControl();
            this.spnHeight = new SpinEdit();
            this.spnSpacing = new SpinEdit();
            this.spnAttribHeight = new SpinEdit();
            this.cboViewRule = new ComboBoxEdit();
            this.chkRackHashes = new CheckEdit();
            this.chkTopDown = new CheckEdit();
            this.originEdit = new TextEdit();
            this.btnPick = new SimpleButton();
            this.btnCheck = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lstLocations.Location = new Point(10, 10);
            this.lstLocations.Size = new Size(200, 230);
            string[] captions = { "Rack Height (RU)", "Rack Spacing", "Text Height", "View Rule", "Origin" };
            Control[] editors = { this.spnHeight, this.spnSpacing, this.spnAttribHeight, this.cboViewRule, this.originEdit };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(220, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(330, 10 + i * 28);
                editors[i].Size = new Size(160, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            this.spnHeight.Properties.MinValue = 1;
            this.spnHeight.Properties.MaxValue = 100;
            this.spnHeight.EditValue = 42m;
            this.spnSpacing.Properties.MaxValue = 1000;
            this.spnSpacing.EditValue = 30m;
            this.spnAttribHeight.EditValue = 1m;
            this.cboViewRule.Properties.Items.AddRange(Enum.GetNames(typeof(MechanicalViewRules)));
            this.cboViewRule.SelectedIndex = (int)MechanicalViewRules.CreateFromDimensionIfNotFound;
            this.originEdit.EditValue = new gPoint();
            this.originEdit.Properties.ReadOnly = true;
            this.chkRackHashes.Location = new Point(220, 150);
            this.chkRackHashes.Size = new Size(270, 20);
            this.chkRackHashes.Text = "Draw rack hashes";
            this.chkRackHashes.Checked = true;
            this.chkTopDown.Location = new Point(220, 176);
            this.chkTopDown.Size = new Size(270, 20);
            this.chkTopDown.Text = "Count rack units from the top";
            this.btnPick.DialogResult = DialogResult.Ignore;
            this.btnPick.Location = new Point(220, 217);
            this.btnPick.Size = new Size(60, 23);
            this.btnPick.Text = "Pick";
            this.btnCheck.Location = new Point(286, 217);
            this.btnCheck.Size = new Size(60, 23);
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.btnOK.Location = new Point(364, 217);
            this.btnOK.Size = new Size(60, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(430, 217);
            this.btnCancel.Size = new Size(60, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.AddRange(new Control[] { this.lstLocations, this.chkRackHashes, this.chkTopDown, this.btnPick, this.btnCheck, this.btnOK, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(500, 250);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmRackBuilder";
            this.Load += new EventHandler(this.frmRackBuilder_Load);
            this.ResumeLayout(false);
        }
    }
}
