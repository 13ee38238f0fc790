/*
 * A dialog that collects a connection point's port name, signal type, connector name, direction
 * and label flags, and hands them back through its public properties. On load it fills two lookup
 * lists from the equipment database through the workspace's connection, binds the editors to the
 * workspace's project settings, and restores the shape options from those settings. OK copies the
 * editor values into the properties, writes the shape choices back to the project settings, saves
 * them and closes with DialogResult.OK. Cancel closes without writing settings. The properties are
 * set only in the OK handler, so they keep their defaults unless the dialog returned OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraBars;
using AldaVio;
using AldaVio.BaseForms;
using VectorDraw.Geometry;


namespace AldaVio
{
    public partial class frmAddConnectionPoint : DevExpress.XtraEditors.XtraForm
    {

        Workspace WS;

        public string PortName {
            get { return _PortName; }
            set { _PortName = value; }
        }
        private string _PortName;

        public string SignalType
        {
            get { return _SignalType; }
            set { _SignalType = value; }
        }
        private string _SignalType;

        public string ConnectorName
        {
            get { return _ConnectorName; }
            set { _ConnectorName = value; }
        }
        private string _ConnectorName;

        
        public bool IsInput
        {
            get { return _IsInput; }
            set { _IsInput = value; }
        }
        private bool _IsInput;


        public bool ShowPortNameLabel
        {
            get { return _ShowPortNameLabel; }
            set { _ShowPortNameLabel = value; }
        }
        private bool _ShowPortNameLabel;


        public bool ShowSignalTypeLabel
        {
            get { return _ShowSignalTypeLabel; }
            set { _ShowSignalTypeLabel = value; }
        }
        private bool _ShowSignalTypeLabel;


        public bool ShowConnectorNameLabel
        {
            get { return _ShowConnectorNameLabel; }
            set { _ShowConnectorNameLabel = value; }
        }
        private bool _ShowConnectorNameLabel;

        /// <summary>
        /// The workspace is dereferenced at once for its icon, so it must not be null; it stays
        /// held for settings and the database connection.
        /// </summary>
        public frmAddConnectionPoint(Workspace ws)
        {
            InitializeComponent();
            WS = ws;
            this.Icon = ws.ProgramIcon; 
            this.Text = "Add/Edit Connector";
        }

        /// <summary>
        /// The lookup lists are filled before the settings source is assigned, so the bound default
        /// signal type and connector values arrive once the lists already hold their rows.
        /// </summary>
        private void frmAddConnectionPoint_Load(object sender, EventArgs e)
        {
            Load_SymbolGroupsLibrary();
            this.projectSettingsBindingSource.DataSource = WS.Settings.ProjectSettings;
            // The shape checkboxes have no data binding, so they are copied here by hand and
            // written back in the OK handler. Setting ceUseGeometry fires CheckedChanged only when
            // the value differs from the designer's default of true, so a saved false disables the
            // shape options.
            optCirc.Checked = WS.Settings.ProjectSettings.acpShowCirc;
            optRect.Checked = WS.Settings.ProjectSettings.acpShowRect;
            optTri.Checked = WS.Settings.ProjectSettings.acpShowTri;
            optX.Checked = WS.Settings.ProjectSettings.acpShowX;
            ceUseGeometry.Checked = WS.Settings.ProjectSettings.acpShowGeom;
        }

        /// <summary>
        /// Values and sources are cleared first so a reload starts empty. If a query's Load returns
        /// false, that list's source stays null and its lookup shows no rows.
        /// </summary>
        private void Load_SymbolGroupsLibrary()
        {
            cbConnName.EditValue = null;
            cbSignalType.EditValue = null;
            irbSignalTypes.DataSource = null;
            ConnectorsCollectionBindingSource.DataSource = null;

            // Load Signal Types
            SignalTypesCollection SignalTypesColl = new SignalTypesCollection(WS.GlobalEquipmentConnection);
            SignalTypesColl.Query.OrderBy(SignalTypesColl.Query.Type.Ascending);
            if (SignalTypesColl.Query.Load())
            {
                irbSignalTypes.DataSource = SignalTypesColl;
            }

            // Load Connector Names
            ConnectorsCollection SColl = new ConnectorsCollection(WS.GlobalEquipmentConnection);
            SColl.Query.OrderBy(SColl.Query.Connector.Ascending);
            if (SColl.Query.Load())
            {
                ConnectorsCollectionBindingSource.DataSource = SColl;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PortName = txtPortName.Text;
            // The display text, the Type column that the value member holds too.
            SignalType = cbSignalType.Text;
            // Connector is both the display and the value member of this lookup, so the text is
            // also the selected value.
            ConnectorName = cbConnName.Text;
            IsInput = ceIsInput.Checked;
            ShowConnectorNameLabel = ceShowConnName.Checked;
            ShowPortNameLabel = ceShowPortName.Checked;
            ShowSignalTypeLabel = ceShowCType.Checked;
            
            // Save Settings for next time
            WS.Settings.ProjectSettings.acpShowCirc = optCirc.Checked;
            WS.Settings.ProjectSettings.acpShowRect= optRect.Checked; 
            WS.Settings.ProjectSettings.acpShowTri = optTri.Checked;
            WS.Settings.ProjectSettings.acpShowX = optX.Checked;
            WS.Settings.ProjectSettings.acpShowGeom = ceUseGeometry.Checked;
            WS.Settings.SaveProjectSettings();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Enables or disables the four shape options and the X size together, following the
        /// geometry checkbox.
        /// </summary>
        private void ceUseGeometry_CheckedChanged(object sender, EventArgs e)
        {
            optCirc.Enabled = ceUseGeometry.Checked;
            optRect.Enabled = ceUseGeometry.Checked;
            optTri.Enabled = ceUseGeometry.Checked;
            optX.Enabled = ceUseGeometry.Checked;
            spinGeomSizeX.Enabled = ceUseGeometry.Checked; 
        }
    }
}
