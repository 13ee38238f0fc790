// The CMS part's own missing class: the picker of a CFE, a piece of equipment from the global
// library that stands at a circuit's end without being drawn, named "[manufacturer~equipment]"
// (see CFESysNameHelper). frmNewCircuit shows it in the popup of its source and destination CFE
// boxes, reads back SelectedSystem and has the last pick kept in the project's CMS settings.
using System;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.MIBETO.CMS
{
    /// <summary>
    /// A popup picker hosted in a PopupContainerEdit. InitControl must run before either button is
    /// pressed, because OK and Cancel close the popup through the edit it was given.
    /// </summary>
    public class frmAddCFE : XtraUserControl
    {
        private Workspace workSpace;
        /// <summary>
        /// Made again only when InitControl gets a different workspace, so repeated openings in one
        /// project share one settings object.
        /// </summary>
        private CMSSettings cmsSettings;
        /// <summary>
        /// The edit whose popup holds this control; OK closes its popup and Cancel cancels it.
        /// </summary>
        private PopupContainerEdit ownerEdit;

        private LabelControl lblManufacturer;
        private LabelControl lblEquipment;
        private LabelControl lblLocation;
        private LabelControl lblAlias;
        private ComboBoxEdit cboManufacturer;
        private ComboBoxEdit cboEquipment;
        private ComboBoxEdit cboLocation;
        private TextEdit teAlias;
        private SimpleButton butOK;
        private SimpleButton butCancel;

        public frmAddCFE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picked CFE as a system that is not stored: Sysname "[manufacturer~equipment]", with
        /// the location and alias typed in. Null until a pick is accepted.
        /// </summary>
        public Systems SelectedSystem { get; set; }

        /// <summary>
        /// Fills the lists and shows the current pick of the edit that opens the popup, or the last
        /// pick saved in the project settings when it has none.
        /// </summary>
        public void InitControl(Workspace ws, Systems current, PopupContainerEdit pe)
        {
            if (workSpace != ws)
            {
                workSpace = ws;
                cmsSettings = new CMSSettings(ws);
            }
            ownerEdit = pe;
            // Taking current here means that a cancelled or failed pick leaves the edit's own
            // system in place, since only OK replaces SelectedSystem.
            SelectedSystem = current;

            FillManufacturers();
            FillLocations();

            CMSSettings.CMSProjectLevelSettings ps = cmsSettings.ProjectLevelSettings;
            // The edit's own system wins; the saved last pick fills the boxes only when the edit
            // has none.
            if (current != null)
            {
                cboManufacturer.Text = current.Manufacturer;
                cboLocation.Text = current.Location;
                teAlias.Text = current.Alias;
            }
            else
            {
                cboManufacturer.Text = ps.cmscktLastCFEManu;
                cboLocation.Text = ps.cmscktLastCFELocation;
                teAlias.Text = ps.cmscktLastCFEAlias;
            }
            // The equipment list is filled for the manufacturer now shown before the equipment
            // text is set, so the list and the text belong to the same manufacturer.
            FillEquipment(cboManufacturer.Text);
            cboEquipment.Text = current != null ? current.EquipmentName : ps.cmscktLastCFEEquip;
        }

        /// <summary>Keeps the shown pick as the project's last CFE.</summary>
        public void SaveSettings()
        {
            // Stores the text the boxes show, whether or not OK accepted it, and then writes the
            // project settings.
            CMSSettings.CMSProjectLevelSettings ps = cmsSettings.ProjectLevelSettings;
            ps.cmscktLastCFEManu = cboManufacturer.Text;
            ps.cmscktLastCFEEquip = cboEquipment.Text;
            ps.cmscktLastCFELocation = cboLocation.Text;
            ps.cmscktLastCFEAlias = teAlias.Text;
            cmsSettings.SaveProjectSettings();
        }

        private void FillManufacturers()
        {
            cboManufacturer.Properties.Items.Clear();
            EquipmentCollection equipCol = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
            // With only ManufacturerID selected, Distinct lists each manufacturer once, in
            // ascending order.
            equipCol.Query.es.Distinct = true;
            equipCol.Query.Select(equipCol.Query.ManufacturerID);
            equipCol.Query.OrderBy(equipCol.Query.ManufacturerID, esOrderByDirection.Ascending);
            if (equipCol.Query.Load())
            {
                foreach (Equipment e in equipCol)
                {
                    cboManufacturer.Properties.Items.Add(e.ManufacturerID);
                }
            }
        }

        private void FillEquipment(string manufacturerID)
        {
            cboEquipment.Properties.Items.Clear();
            // With no manufacturer, the equipment list stays empty and no query runs.
            if (string.IsNullOrEmpty(manufacturerID))
                return;
            EquipmentCollection equipCol = new EquipmentCollection(workSpace.GlobalEquipmentConnection);
            equipCol.Query.Select(equipCol.Query.EquipmentName);
            equipCol.Query.Where(equipCol.Query.ManufacturerID == manufacturerID);
            equipCol.Query.OrderBy(equipCol.Query.EquipmentName, esOrderByDirection.Ascending);
            if (equipCol.Query.Load())
            {
                foreach (Equipment e in equipCol)
                {
                    cboEquipment.Properties.Items.Add(e.EquipmentName);
                }
            }
        }

        private void FillLocations()
        {
            cboLocation.Properties.Items.Clear();
            LocationsCollection locations = new LocationsCollection(workSpace.CurrentProjectConnection);
            if (locations.LoadAll())
            {
                foreach (Locations loc in locations)
                {
                    // Skips empty qualified locations and any that are already listed, so each one
                    // appears once.
                    if (!string.IsNullOrEmpty(loc.QualifiedLocation) && !cboLocation.Properties.Items.Contains(loc.QualifiedLocation))
                        cboLocation.Properties.Items.Add(loc.QualifiedLocation);
                }
            }
        }

        /// <summary>
        /// Each change of the manufacturer text refills the equipment list, and the list is cleared
        /// first.
        /// </summary>
        private void cboManufacturer_EditValueChanged(object sender, EventArgs e)
        {
            FillEquipment(cboManufacturer.Text);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // For example, manufacturer "M1" and equipment "E2" give "[M1~E2]".
            string cfeName = "[" + cboManufacturer.Text + "~" + cboEquipment.Text + "]";
            Equipment equip;
            try
            {
                // A name that does not resolve raises ArgumentException; its message is shown, the
                // popup stays open and SelectedSystem keeps its old value.
                equip = CFESysNameHelper.GetEquipmentFromCFEName(cfeName, workSpace);
            }
            catch (ArgumentException ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // The location and alias come straight from the boxes.
            SelectedSystem = CFESysNameHelper.GetSystemFromCFEName(cfeName, cboLocation.Text, teAlias.Text, equip);
            ownerEdit.ClosePopup();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            ownerEdit.CancelPopup();
        }

        /// <summary>
        /// The boxes are anchored left and right so they stretch with the width, and the buttons
        /// are anchored to the bottom right corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblManufacturer = new DevExpress.XtraEditors.LabelControl();
            this.lblEquipment = new DevExpress.XtraEditors.LabelControl();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.lblAlias = new DevExpress.XtraEditors.LabelControl();
            this.cboManufacturer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teAlias = new DevExpress.XtraEditors.TextEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(12, 15);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Text = "Manufacturer";
            this.lblEquipment.Location = new System.Drawing.Point(12, 43);
            this.lblEquipment.Name = "lblEquipment";
            this.lblEquipment.Text = "Equipment";
            this.lblLocation.Location = new System.Drawing.Point(12, 71);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "Location";
            this.lblAlias.Location = new System.Drawing.Point(12, 99);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Text = "Alias";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboManufacturer.Location = new System.Drawing.Point(100, 12);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(520, 20);
            this.cboManufacturer.TabIndex = 0;
            this.cboManufacturer.EditValueChanged += new System.EventHandler(this.cboManufacturer_EditValueChanged);
            // 
            // cboEquipment
            // 
            this.cboEquipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboEquipment.Location = new System.Drawing.Point(100, 40);
            this.cboEquipment.Name = "cboEquipment";
            this.cboEquipment.Size = new System.Drawing.Size(520, 20);
            this.cboEquipment.TabIndex = 1;
            // 
            // cboLocation
            // 
            this.cboLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboLocation.Location = new System.Drawing.Point(100, 68);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(520, 20);
            this.cboLocation.TabIndex = 2;
            // 
            // teAlias
            // 
            this.teAlias.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.teAlias.Location = new System.Drawing.Point(100, 96);
            this.teAlias.Name = "teAlias";
            this.teAlias.Size = new System.Drawing.Size(520, 20);
            this.teAlias.TabIndex = 3;
            // 
            // butOK
            // 
            this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butOK.Location = new System.Drawing.Point(464, 140);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 4;
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butCancel.Location = new System.Drawing.Point(545, 140);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 5;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // frmAddCFE
            // 
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.lblEquipment);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.cboManufacturer);
            this.Controls.Add(this.cboEquipment);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.teAlias);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.Name = "frmAddCFE";
            this.Size = new System.Drawing.Size(635, 176);
            this.ResumeLayout(false);
        }
    }
}
