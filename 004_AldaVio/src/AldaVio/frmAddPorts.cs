/*
 * Lets a user add input ports, output ports or both to one piece of equipment, one at a time or as
 * a numbered series. The constructors store the workspace, equipment key and owning library form,
 * and set group permissions on two port collections. On load, the collections are pointed at the
 * global equipment connection, the pin-type lists are filled, and the signal-type and connector
 * lookups are bound to freshly loaded data. The Add handler validates, builds each name through
 * FormatPortIndex, adds records to the shared collections, saves them and reloads the library
 * form. Several edit handlers rebuild a preview label with the same naming routine, and the
 * leading-zeros text is written to user settings on closing.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;


namespace AldaVio
{
    /// <summary>
    /// Dialog form whose AcceptButton is AddPortButton, so pressing Enter runs the same add handler
    /// as both Add buttons.
    /// </summary>
    public class frmAddPorts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Workspace supplying the connection, identity, settings, icon and data access; every
        /// handler past construction reads it.
        /// </summary>
        Workspace WorkspaceManager = null;
        /// <summary>
        /// Equipment key written to the foreign key of each new input and output; Guid.Empty unless
        /// the three-argument constructor set it.
        /// </summary>
        Guid _EquipmentPK = Guid.Empty;
        /// <summary>
        /// Pending and saved input rows live in this one collection for the life of the form, so
        /// repeated Add clicks keep adding to it before each Save.
        /// </summary>
        InputsCollection _inputsColl = new InputsCollection();
        /// <summary>
        /// Output counterpart of _inputsColl, used the same way by the output branch of
        /// AddPortButton_Click.
        /// </summary>
        OutputsCollection _outputsColl = new OutputsCollection();
        /// <summary>
        /// Holds the most recently added input row while its fields are filled in.
        /// </summary>
        Inputs _inputs = null;
        Outputs _outputs = null;
        /// <summary>
        /// Library form whose LoadEquipment is called after each successful add so it shows the new
        /// ports.
        /// </summary>
        frmEquipmentLibrary frmEquipment;

        /// <summary>
        /// Designer container; the binding sources and error provider are created in it and
        /// disposed with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl AddPortsLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup AddPortsLayoutGroup;
        private DevExpress.XtraEditors.ComboBoxEdit OutputPinTypeComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit PinTypeComboBox;
        /// <summary>
        /// Lookup whose ValueMember and DisplayMember are both the Type column, so its EditValue is
        /// the signal type name stored on each port.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit SignalTypeComboBox;
        /// <summary>
        /// Lookup over connectors keyed and shown by the Connector column; its Text is what gets
        /// stored, with "Unknown" mapped to an empty string.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ConnectorDeviceTypeLookupEdit;
        /// <summary>
        /// Base of every generated name; its OK button clears the whole form after confirmation.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit PortNameTextBox;
        private DevExpress.XtraLayout.LayoutControlItem PortNameLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem ConnectorLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem SignalTypeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem PinTypeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem OutputPinTypeLayoutItem;
        /// <summary>
        /// Spin editor for the first index of a numbered series; only enabled while multiple ports
        /// is checked.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit StartIndexSpinEdit;
        /// <summary>
        /// Spin editor for how many numbered ports to create; also supplies the sample index that
        /// ValidateByteValue measures.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit MultiplePortsCountSpinEdit;
        /// <summary>
        /// Suffix appended after the index, or after the base name for a single port; it is never
        /// disabled, so it applies in both modes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit XtraForm_CommonNameTextBox;
        /// <summary>
        /// Plain check edit with no radio group, so it combines with any of the three port-type
        /// choices.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit AddMultiplePortsRadioButton;
        /// <summary>
        /// One of three check edits in radio group 1; the designer starts it checked, so inputs are
        /// the default choice.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit AddInputsRadioButton;
        private DevExpress.XtraEditors.CheckEdit AddOutputsRadioButton;
        private DevExpress.XtraEditors.CheckEdit AddBothInAndOutRadioButton;
        private DevExpress.XtraLayout.LayoutControlGroup MultiplePortsLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem AddMultiplePortsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem CommonNameLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem PortsCountLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem StartIndexLayoutItem;
        private DevExpress.XtraEditors.SimpleButton PortAddNewSignalTypeButton;
        private DevExpress.XtraEditors.SimpleButton CancelAddPortsButton;
        private DevExpress.XtraLayout.LayoutControlItem CancelLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem PortAddNewSignalTypeLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem ButtonsEmptySpace;
        private DevExpress.XtraLayout.EmptySpaceItem MultiplePortsEmptySpace;
        private DevExpress.XtraLayout.EmptySpaceItem SeparatorEmptySpace;
        private DevExpress.XtraLayout.LayoutControlGroup CommonNameLayoutGroup;
        private DevExpress.XtraEditors.SimpleButton AddPortButton;
        private DevExpress.XtraLayout.LayoutControlItem AddPortLayoutItem;
        private System.Windows.Forms.BindingSource frmAddPortsDeviceConnectorBindingSource;
        private System.Windows.Forms.BindingSource frmAddPortsSignalTypeBindingSource;
        private System.Windows.Forms.BindingSource dataAccessBindingSource;
        /// <summary>
        /// Shared error provider; every validator either sets a message with a severity or clears
        /// it with an empty string.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider AddPortsDxErrorProvider;
        /// <summary>
        /// Only the length of this text matters for naming, as the pad width for indexes;
        /// CheckForZerosInLeadingZerosBox requires it to be all '0' characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit XtraForm_LeadingZerosTextBox;
        private DevExpress.XtraLayout.LayoutControlItem LeadingZerosLayoutItem;
        /// <summary>
        /// Despite its name this is a label item; its Text shows a preview of the name the current
        /// entries would produce.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem XtraForm_PortNameTextBox;
        private DevExpress.XtraLayout.LayoutControlGroup PortTypeLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem AddBothLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem AddOutputsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem AddInputsLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem PortTypeBottomEmptySpace;
        private DevExpress.XtraLayout.EmptySpaceItem PortTypeTopEmptySpace;
        private DevExpress.XtraLayout.LayoutControlGroup InstructionsLayoutGroup;
        private DevExpress.XtraLayout.SimpleLabelItem InstructionsLabel1;
        private DevExpress.XtraLayout.SimpleLabelItem InstructionsLabel2;
        private DevExpress.XtraLayout.SimpleLabelItem InstructionsLabel3;
        private DevExpress.XtraLayout.SimpleLabelItem InstructionsLabel4;
        private DevExpress.XtraLayout.SimpleLabelItem InstructionsLabel5;
        

        /// <summary>
        /// Basic constructor
        /// </summary>
        public frmAddPorts()
        {
            // Builds the controls only; no workspace, equipment key or collection permissions are
            // set by this constructor.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ws"></param>
        public frmAddPorts(Workspace ws)
        {
            InitializeComponent();

            WorkspaceManager = ws;
            // Uses the workspace icon so the dialog matches the rest of the program.
            this.Icon = ws.ProgramIcon;
            
            // Title is set before xLateForm runs so the form translation pass sees the translated
            // caption.
            this.Text = xlate.TR("Add Ports");
            xlate.xLateForm(this);
            
            // Permissions are set here on both port collections for the user's group. The
            // three-argument constructor sets them too.
            ws.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _inputsColl);
            ws.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _outputsColl);
        }
        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="EquipmentPK"></param>
        /// <param name="frm"></param>

        public frmAddPorts(Workspace ws, Guid EquipmentPK, frmEquipmentLibrary frm)
        {
            // Same setup as the workspace constructor, plus the equipment key and the library form
            // to refresh after adding.
            InitializeComponent();

            WorkspaceManager = ws;
            this.Icon = ws.ProgramIcon;
            // Title differs from the workspace constructor to show the ports go to the selected
            // symbol.
            this.Text = xlate.TR("Add Port(s) to Selected Symbol");
            // Stored before any add can run, because every new port row copies it into its foreign
            // key.
            _EquipmentPK = EquipmentPK;
            frmEquipment = frm;
            // Translated after the title is set so the whole form, including the new title, goes
            // through the translation pass.
            xlate.xLateForm(this);

            ws.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _inputsColl);
            ws.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _outputsColl);
        }
        /// <summary>
        /// Event fires when the form is loaded for its first time 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAddPorts_Load(object sender, EventArgs e)
        {
            // Connection names are set first so any later Save on the port collections targets the
            // global equipment connection.
            SetDatabaseConnections();
            // Pin-type items must exist before the lookups are bound and the preview handlers read
            // the combo texts.
            InitComboBoxes();
            LoadComboBoxes();
            // Called with nulls to bring the enabled state of the multiple-port editors in line
            // with the check, which starts unchecked.
            MultiplePortsRadioButtonCheckedChanged(null, null);
            // Restores the user's saved pad width; setting it raises EditValueChanged, which runs
            // the all-zeros check on the saved value.
            XtraForm_LeadingZerosTextBox.Text = WorkspaceManager.Settings.UserSettings.AddPortsLeadingZeros;
            // Subscribed here rather than in the designer, so the settings save only runs for a
            // form that has loaded.
            this.FormClosing += new FormClosingEventHandler(frmAddPorts_FormClosing);
        }
        /// <summary>
        /// Event fires when the form is closed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmAddPorts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved as typed, whether or not it passed the all-zeros check.
            WorkspaceManager.Settings.UserSettings.AddPortsLeadingZeros = XtraForm_LeadingZerosTextBox.Text;
            WorkspaceManager.Settings.SaveUserSettings();
        }
        /// <summary>
        /// Sets the database connection of the collections showing in the designer boundable controls (for the 2 lookups)
        /// </summary>
        private void SetDatabaseConnections()
        {
            // Only the connection name is copied; both port collections then save through the
            // workspace's global equipment connection.
            _inputsColl.es.Connection.Name = WorkspaceManager.GlobalEquipmentConnection.Name;
            _outputsColl.es.Connection.Name = WorkspaceManager.GlobalEquipmentConnection.Name;
        }
        /// <summary>
        /// Initializes and loads the lookucs data
        /// </summary>
        private void LoadComboBoxes()
        {
            // Clearing the data sources first detaches the lookups from any earlier list before
            // new collections are bound.
            frmAddPortsDeviceConnectorBindingSource.DataSource = null;
            frmAddPortsSignalTypeBindingSource.DataSource = null;

            // Both lists are read from the global equipment connection, the same one the port
            // collections save to.
            GlobalDataAccess.SignalTypesCollection signalTypesColl = new GlobalDataAccess.SignalTypesCollection(WorkspaceManager.GlobalEquipmentConnection);
            GlobalDataAccess.ConnectorsCollection  connectorsColl  = new GlobalDataAccess.ConnectorsCollection(WorkspaceManager.GlobalEquipmentConnection);

            signalTypesColl.LoadAll();
            connectorsColl.LoadAll();

            // Adds an in-memory "Unknown" connector that this method never saves; choosing it
            // makes the add handler store an empty connector string.
            GlobalDataAccess.Connectors connector = connectorsColl.AddNew();
            connector.Connector = "Unknown";
            connector.Description = "Unknown";
            
            // Filter only orders the rows for display, by signal Type here and by Connector name
            // on the next statement.
            signalTypesColl.Filter = (from oSignalTypes in signalTypesColl.AsQueryable() orderby oSignalTypes.Type select oSignalTypes);
            
            connectorsColl.Filter = (from oConnectors in connectorsColl.AsQueryable() orderby oConnectors.Connector select oConnectors);

            frmAddPortsDeviceConnectorBindingSource.DataSource = connectorsColl;
            frmAddPortsSignalTypeBindingSource.DataSource = signalTypesColl;
        }
        /// <summary>
        /// Initializes the input output combo boxes
        /// </summary>
        private void InitComboBoxes()
        {
            // Items are translated text, and the add handler stores the combo's Text, so saved pin
            // types are in the user's language.
            PinTypeComboBox.Properties.Items.Add(xlate.TR("Input"));
            PinTypeComboBox.Properties.Items.Add(xlate.TR("Output"));
            // Index 0 makes Input the default input pin type; the combo disallows null and typing,
            // so a listed item is always chosen.
            PinTypeComboBox.SelectedIndex = 0;

            OutputPinTypeComboBox.Properties.Items.Add(xlate.TR("Primary"));
            OutputPinTypeComboBox.Properties.Items.Add(xlate.TR("Secondary"));
            // Index 0 makes Primary the default output pin type.
            OutputPinTypeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Event fires when the number of ports has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAddPorts_PortRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            
            // Wired to the count spin editor's EditValueChanged; shows a sample name with index 1
            // in multiple mode, for example base "IN", zeros "00", common "_A" gives "IN01_A".
            if (AddMultiplePortsRadioButton.Checked)
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(1));
            }
            else
            {
                // Null index makes FormatPortIndex return the unnumbered name, base plus common
                // name.
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(null));
            }
        }
        /// <summary>
        /// Event fires when a port check has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiplePortsRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Count, start index and leading zeros only matter to numbered names, so they follow
            // the check; the common name editor stays enabled.
            MultiplePortsCountSpinEdit.Enabled = AddMultiplePortsRadioButton.Checked;
            StartIndexSpinEdit.Enabled = AddMultiplePortsRadioButton.Checked;
            XtraForm_LeadingZerosTextBox.Enabled = AddMultiplePortsRadioButton.Checked;
        }
        /// <summary>
        /// Closes the form without adding ports
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelAddPortsButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates all the entries of the form
        /// </summary>
        /// <returns>true if the form is validated</returns>
        private bool ValidateForm()
        {
            // Checks run in order and stop at the first failure because of &&, so later fields
            // keep whatever error state they had. The first test measures the composed name, not
            // the raw port name text, against 32 characters.
            bool valid = ValidateByteValue(PortNameTextBox, 32)
                && ValidateTextEdit(ConnectorDeviceTypeLookupEdit, ErrorType.Warning, "Please enter a Device Connector")
                && ValidateTextEdit(SignalTypeComboBox, ErrorType.Warning, "Please enter a Signal Type")
                && ValidateTextValue(ConnectorDeviceTypeLookupEdit, 50)
                && ValidateTextValue(SignalTypeComboBox, 50)
                && PortRadioButtonCheckedChanged()
                && CheckForZerosInLeadingZerosBox();
            return valid;
        }
        /// <summary>
        /// Validates the form and adds the inputs and/or outputs to the equipment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddPortButton_Click(object sender, EventArgs e)
        {
            // ValidatePortsRadioChoice only runs once ValidateForm has passed.
            if (ValidateForm() && ValidatePortsRadioChoice())
            {
                string portName = string.Empty;
                // The Both choice makes both this block and the output block below run, with the
                // same names in each.
                if (AddInputsRadioButton.Checked || AddBothInAndOutRadioButton.Checked)
                {
                    if (AddMultiplePortsRadioButton.Checked)
                    {
                        // Numbered ports run from start to start + count - 1; start 1 and count 3
                        // create indexes 1, 2 and 3, and a count of 0 or less creates none.
                        int portIndex = Convert.ToInt32(StartIndexSpinEdit.EditValue);
                        // The bound is read again from both spin editors on every pass rather than
                        // cached.
                        while (portIndex < Convert.ToInt32(MultiplePortsCountSpinEdit.EditValue) + Convert.ToInt32(StartIndexSpinEdit.EditValue))
                        {
                            portName = FormatPortIndex(portIndex);
                            _inputs = _inputsColl.AddNew();
                            // Compared with the untranslated literal that LoadComboBoxes adds as
                            // the placeholder connector.
                            if (ConnectorDeviceTypeLookupEdit.Text == "Unknown")
                            {
                                _inputs.Conn = String.Empty;
                            }
                            else
                            {
                                _inputs.Conn = ConnectorDeviceTypeLookupEdit.Text;
                            }
                            // EditValue is the Type column of the signal lookup, its ValueMember.
                            _inputs.Type = SignalTypeComboBox.EditValue.ToString();
                            _inputs.Name = portName;
                            // Input rows take the input pin type combo text; output rows use the
                            // output combo.
                            _inputs.PinType = PinTypeComboBox.Text;
                            _inputs.FKEquip = _EquipmentPK;
                            portIndex++;
                        }
                    }
                    else
                    {
                        _inputs = _inputsColl.AddNew();
                        if (ConnectorDeviceTypeLookupEdit.Text == "Unknown")
                        {
                            _inputs.Conn = String.Empty;
                        }
                        else
                        {
                            _inputs.Conn = ConnectorDeviceTypeLookupEdit.Text;
                        }
                        _inputs.Type = SignalTypeComboBox.EditValue.ToString();
                        // -1 selects the unnumbered branch of FormatPortIndex, so a single port is
                        // named base plus common name.
                        _inputs.Name = FormatPortIndex(-1);
                        _inputs.PinType = PinTypeComboBox.Text;
                        _inputs.FKEquip = _EquipmentPK;
                    }

                    // One Save after the loop writes all the rows added in this pass through the
                    // collection's connection.
                    _inputsColl.Save();
                }

                if (AddOutputsRadioButton.Checked || AddBothInAndOutRadioButton.Checked)
                {
                    if (AddMultiplePortsRadioButton.Checked)
                    {
                        int portIndex = Convert.ToInt32(StartIndexSpinEdit.EditValue);
                        while (portIndex < Convert.ToInt32(MultiplePortsCountSpinEdit.EditValue) + Convert.ToInt32(StartIndexSpinEdit.EditValue))
                        {
                            portName = FormatPortIndex(portIndex);
                            _outputs = _outputsColl.AddNew();
                            if (ConnectorDeviceTypeLookupEdit.Text == "Unknown")
                            {
                                _outputs.Conn = String.Empty;
                            }
                            else
                            {
                                _outputs.Conn = ConnectorDeviceTypeLookupEdit.Text;
                            }
                            _outputs.Type = SignalTypeComboBox.EditValue.ToString();
                            _outputs.Name = portName;
                            _outputs.PinType = OutputPinTypeComboBox.Text;
                            // Output rows name their equipment key FkEquipment, while input rows
                            // use FKEquip.
                            _outputs.FkEquipment = _EquipmentPK;
                            portIndex++;
                        }
                    }
                    else
                    {
                        _outputs = _outputsColl.AddNew();
                        if (ConnectorDeviceTypeLookupEdit.Text == "Unknown")
                        {
                            _outputs.Conn = String.Empty;
                        }
                        else
                        {
                            _outputs.Conn = ConnectorDeviceTypeLookupEdit.Text;
                        }
                        _outputs.Type = SignalTypeComboBox.EditValue.ToString();
                        _outputs.Name = FormatPortIndex(-1);
                        _outputs.PinType = OutputPinTypeComboBox.Text;
                        _outputs.FkEquipment = _EquipmentPK;
                    }
                    // Saved separately from inputs, so in Both mode the inputs are already saved
                    // before the output rows are built.
                    _outputsColl.Save();
                }

                // Both the Add and the Add and Close buttons are wired to this handler; the
                // sender's Name tells them apart.
                SimpleButton sb = (SimpleButton)sender;
                if (sb.Name == "PortAddNewSignalTypeButton")
                {
                    // Only the Add and Close button closes the dialog; plain Add leaves it open
                    // for more entries.
                    this.Close();
                }
                // Runs for both buttons, including after Close has been called.
                frmEquipment.LoadEquipment();
            }
        }
        /// <summary>
        /// Event fires when is validating the port name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortNameTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The result is not used and e.Cancel is left unset, so this only shows or clears the
            // error icon without holding focus.
            ValidateByteValue((DevExpress.XtraEditors.BaseEdit)sender, 32);
        }
        /// <summary>
        /// Event fires when it's validating the signal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalTypeComboBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateTextEdit((DevExpress.XtraEditors.BaseEdit)sender, ErrorType.Warning, "Please enter a Signal Type");
        }
        /// <summary>
        /// Event fires when it's validating the device connector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectorDeviceTypeLookupEdit_Validating(object sender, CancelEventArgs e)
        {
            ValidateTextEdit((DevExpress.XtraEditors.BaseEdit)sender, ErrorType.Warning, "Please enter a Device Connector");
        }
        /// <summary>
        /// Event fires when the button of the port name is pressed, clears the entries after confirmation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortNameTextBox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Runs for any button of the port name editor; its only button is the OK kind set in
            // the designer.
            if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Clear all entries?"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // Resets the name, lookups and pin types; the port-type radios, common name and
            // leading zeros are left as they are.
            PortNameTextBox.EditValue = string.Empty;
            ConnectorDeviceTypeLookupEdit.EditValue = null;
            SignalTypeComboBox.EditValue = null;
            PinTypeComboBox.SelectedIndex = 0;
            OutputPinTypeComboBox.SelectedIndex = 0;
            // Count and start are set to 0 rather than the designer's 1, so a multiple add then
            // creates nothing until the count is raised.
            MultiplePortsCountSpinEdit.EditValue = 0;
            StartIndexSpinEdit.EditValue = 0;
        }
        /// <summary>
        /// Event fires when the add button of the device connector lookup is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectorDeviceTypeLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Connectors are loaded before the permission check, so the list is read even when the
            // user is then refused.
            ConnectorsCollection _connectors = new ConnectorsCollection(WorkspaceManager.GlobalEquipmentConnection);
            _connectors.LoadAll();
            // Permission is tested before the button kind, so it runs for whichever of the
            // lookup's buttons raised ButtonClick.
            if (!UserPermissions.CanAddNew(WorkspaceManager, "Connectors"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have permission to add a new connector.");
                return;
            }

            // The designer gives the lookup a Delete-kind button captioned "Add"; any other
            // button, such as the dropdown, returns here.
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                return;
            }

            frmNameAndDesc _frmNameDesc = new frmNameAndDesc(WorkspaceManager);
            // Cancel in the name and description dialog leaves the database and the lookup
            // unchanged.
            if (DialogResult.Cancel == _frmNameDesc.ShowNameAndDesc(xlate.TR("Add a new Device Connector"), xlate.TR("Enter a Device Connector name and description and press OK")))
            {
                return;
            }
            
            // Group permissions are set on the collection before the new row is added and saved.
            WorkspaceManager.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _connectors);

            GlobalDataAccess.Connectors _newConnector = _connectors.AddNew();
            _newConnector.Connector = _frmNameDesc.ItemName;
            _newConnector.Description = _frmNameDesc.ItemDesc;

            // Saves through the entity's own collection, which is _connectors.
            _newConnector.GetCollection().Save();

            frmAddPortsDeviceConnectorBindingSource.DataSource = null;
            // Rebinds to the reloaded list plus the new row; this list has neither the "Unknown"
            // placeholder nor the name ordering LoadComboBoxes applied.
            frmAddPortsDeviceConnectorBindingSource.DataSource = _connectors;
            // Setting Text selects the new connector so the user need not pick it again.
            ConnectorDeviceTypeLookupEdit.Text = _frmNameDesc.ItemName;
        }
        /// <summary>
        /// Event fires when the add button of the signal type lookup is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalTypeComboBox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same flow as the connector button, except the signal types are loaded only after the
            // user has confirmed the dialog.
            if (!UserPermissions.CanAddNew(WorkspaceManager, "SignalTypes"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have permission to add a new signal type.");
                return;
            }

            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                return;
            }


            frmNameAndDesc _frmNameDesc = new frmNameAndDesc(WorkspaceManager);
            if (DialogResult.Cancel == _frmNameDesc.ShowNameAndDesc(xlate.TR("Add a new Signal Type"), xlate.TR("Enter a Signal Type Name and Description and press OK")))
            {
                return;
            }

            GlobalDataAccess.SignalTypesCollection _signalTypes = new GlobalDataAccess.SignalTypesCollection(WorkspaceManager.GlobalEquipmentConnection);
            _signalTypes.LoadAll();

            WorkspaceManager.DataAccess.PermissionsFunctions.SetPermissionsOnCollection(WorkspaceManager.Identity.MyGroup, _signalTypes);

            GlobalDataAccess.SignalTypes _newSigType = _signalTypes.AddNew();
            // Every signal type added here gets the colour "RED"; the dialog offers no colour
            // choice.
            _newSigType.Color = "RED";
            // The entered name becomes Type, the lookup's value and display column, and the
            // description goes into SignalType.
            _newSigType.Type = _frmNameDesc.ItemName;
            _newSigType.SignalType = _frmNameDesc.ItemDesc;

            _newSigType.GetCollection().Save();

            frmAddPortsSignalTypeBindingSource.DataSource = null;
            frmAddPortsSignalTypeBindingSource.DataSource = _signalTypes;
            // Selects the new signal type; the rebound list has no name ordering.
            SignalTypeComboBox.Text = _frmNameDesc.ItemName;
        }
        /// <summary>
        /// Validates a byte edit
        /// </summary>
        /// <param name="editToValidate">The edit to validate</param>
        /// <returns>true if the text is validated</returns>
        private bool ValidateByteEdit(DevExpress.XtraEditors.BaseEdit editToValidate)
        {
            // Whitespace-only text counts as empty and raises a critical "required" error; any
            // other text clears the error.
            if (editToValidate.Text == null || editToValidate.Text.Trim().Length == 0)
            {
                AddPortsDxErrorProvider.SetError(editToValidate, xlate.TR("An entry is required."), ErrorType.Critical);
                return false;
            }
            AddPortsDxErrorProvider.SetError(editToValidate, "");
            return true;
        }
        /// <summary>
        /// Validates a standard edit
        /// </summary>
        /// <param name="editToValidate">The edit to validate</param>
        /// <returns>true if the text is validated</returns>
        private bool ValidateTextEdit(DevExpress.XtraEditors.BaseEdit editToValidate, ErrorType error, string translationText)
        {
            // Same emptiness rule as ValidateByteEdit, but the caller picks the severity and the
            // message, which is translated here.
            if (editToValidate.Text == null || editToValidate.Text.Trim().Length == 0)
            {
                AddPortsDxErrorProvider.SetError(editToValidate, xlate.TR(translationText), error);
                return false;
            }
            AddPortsDxErrorProvider.SetError(editToValidate, "");
            return true;
        }
        /// <summary>
        /// Validates an item check
        /// </summary>
        /// <param name="lookupToValidate">The item to validate</param>
        /// <returns>true if the item is checked</returns>
        private bool ValidateItemCheck(DevExpress.XtraEditors.BaseEdit lookupToValidate)
        {
            // Tests only for a null EditValue; an empty string still passes.
            if (lookupToValidate.EditValue == null)
            {
                AddPortsDxErrorProvider.SetError(lookupToValidate, xlate.TR("An entry is required."), ErrorType.Critical);
                return false;
            }
            AddPortsDxErrorProvider.SetError(lookupToValidate, "");
            return true;
        }
        /// <summary>
        /// Validates the text of edit
        /// </summary>
        /// <param name="sender">The sender of the event (an edit control)</param>
        /// <param name="maxLength">The maximum string to accept</param>
        /// <returns>true if the form is validated</returns>
        private bool ValidateByteValue(DevExpress.XtraEditors.BaseEdit sender, int maxLength)
        {
            // In multiple mode the count stands in as the sample index, so count 12 with zeros "0"
            // and base "IN" measures "IN12"; otherwise -1 measures the unnumbered name.
            int value = AddMultiplePortsRadioButton.Checked ? Convert.ToInt32(MultiplePortsCountSpinEdit.EditValue) : -1;
            string fieldName = FormatPortIndex((int?)value);
            // With a numbered sample the index digits keep the name non-empty, so this error
            // appears for an empty base and common name only when unnumbered.
            if (fieldName == null || fieldName.Length == 0)
            {
                AddPortsDxErrorProvider.SetError(sender, xlate.TR("An entry is required."), ErrorType.Warning);
                return false;
            }
            else
            {
                // A name over maxLength gets a critical error; 32 is the limit passed by both
                // callers.
                if (fieldName.Length > maxLength)
                {
                    AddPortsDxErrorProvider.SetError(sender, string.Format(xlate.TR("Maximum size is {0} characters."), maxLength.ToString()), ErrorType.Critical);
                    return false;
                }
            }
            AddPortsDxErrorProvider.SetError(sender, "");
            return true;
        }
        /// <summary>
        /// Validates the text of edit
        /// </summary>
        /// <param name="sender">The sender of the event (an edit control)</param>
        /// <param name="maxLength">The maximum string to accept</param>
        private bool ValidateTextValue(DevExpress.XtraEditors.BaseEdit sender, int maxLength)
        {
            // Raw text length is compared, without trimming; the "Unknown" placeholder is 7
            // characters.
            string fieldName = sender.Text;
            if (fieldName.Length > maxLength)
            {
                AddPortsDxErrorProvider.SetError(sender, string.Format(xlate.TR("Maximum size is {0} characters."), maxLength.ToString()), ErrorType.Critical);
                return false;
            }
            AddPortsDxErrorProvider.SetError(sender, "");
            return true;
        }
        /// <summary>
        /// Event fires when the leading zeros value has changed, validates it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraForm_LeadingZerosTextBox_EditValueChanged(object sender, EventArgs e)
        {
            // Checking on every change shows the error while the user types, not only when focus
            // leaves.
            CheckForZerosInLeadingZerosBox();
        }
        /// <summary>
        /// Event fires when the check change sends a tentative event call to validate the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortTypeRadio_Validating(object sender, CancelEventArgs e)
        {
            // Shared by all three port-type radios; only sets errors, never cancels the focus
            // change.
            ValidatePortsRadioChoice();
        }
        /// <summary>
        /// Event fires when the check change sends a tentative event call to validate the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiplePortsCountSpinEdit_Validating(object sender, CancelEventArgs e)
        {
            // Only clears any error on the count editor.
            PortRadioButtonCheckedChanged();
        }
        /// <summary>
        /// Event fires when the sender is Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraForm_LeadingZerosTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Refreshes the name preview once the pad width has been edited, with the same index
            // choice as the other preview handlers.
            if (AddMultiplePortsRadioButton.Checked)
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(1));
            }
            else
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(null));
            }
        }
        /// <summary>
        /// Checks for zeros in leading zeros box
        /// </summary>
        /// <returns>returns true if it checks properly, false otherwise</returns>
        private bool CheckForZerosInLeadingZerosBox()
        {
            // The flag becomes true when any character is not '0', so true here means the entry is
            // invalid.
            bool goodTextface = false;
            int index = 0;
            // Scans each character of the text; "000" passes with a pad width of 3, "0a0" fails,
            // and an empty string passes with a pad width of 0.
            while (index < (XtraForm_LeadingZerosTextBox.EditValue.ToString()).Length)
            {
                if ((XtraForm_LeadingZerosTextBox.EditValue.ToString()).Substring(index, 1) != "0")
                {
                    goodTextface = true;
                }
                index++;
            }

            if (goodTextface)
            {
                AddPortsDxErrorProvider.SetError(XtraForm_LeadingZerosTextBox, xlate.TR("Must be all zeros"), ErrorType.Critical);
                return false;
            }
            else
            {
                AddPortsDxErrorProvider.SetError(XtraForm_LeadingZerosTextBox, "");
                return true;
            }
        }
        /// <summary>
        /// Checks if the radio button check has changed
        /// </summary>
        /// <returns>true if the changed passes, false is there was an error</returns>
        private bool ValidatePortsRadioChoice()
        {
            // The three choices share radio group 1, and the designer checks inputs, so this fails
            // only if all three end up unchecked.
            bool portsChecked = AddInputsRadioButton.Checked || AddOutputsRadioButton.Checked || AddBothInAndOutRadioButton.Checked;

            if (!portsChecked)
            {
                // The same critical error is placed on all three choices so each shows the icon.
                AddPortsDxErrorProvider.SetError(AddInputsRadioButton, xlate.TR("Must check one of these"), ErrorType.Critical);
                AddPortsDxErrorProvider.SetError(AddOutputsRadioButton, xlate.TR("Must check one of these"), ErrorType.Critical);
                AddPortsDxErrorProvider.SetError(AddBothInAndOutRadioButton, xlate.TR("Must check one of these"), ErrorType.Critical);
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// Clears the error of the number of ports
        /// </summary>
        /// <returns>always true</returns>
        private bool PortRadioButtonCheckedChanged()
        {
            AddPortsDxErrorProvider.SetError(MultiplePortsCountSpinEdit, "");
            return true;
        }
        /// <summary>
        /// Formats the port name using the settings and data
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        string FormatPortIndex(int? no)
        {
            // Both null and -1 mean no index; any other value, including 0, is numbered.
            if (no != null && no != -1)
            {
                // PadLeft pads only up to the leading-zeros text length; with "00", index 1
                // becomes "01" and index 123 stays "123".
                string no_string = (Convert.ToString(no)).PadLeft(XtraForm_LeadingZerosTextBox.Text.Length, '0');

                // An empty or null common name gives base plus index, for example "IN01";
                // otherwise the common name follows, as in "IN01_A".
                if (string.IsNullOrEmpty(XtraForm_CommonNameTextBox.Text))
                {
                    return PortNameTextBox.Text.ToString() + no_string.ToString();
                }
                else
                {
                    return PortNameTextBox.Text.ToString() + no_string.ToString() + XtraForm_CommonNameTextBox.Text.ToString();
                }
            }
            else
            {
                // Only a null common name takes the trimmed branch; an empty one goes to the
                // concatenation, which does not trim the base name.
                if (XtraForm_CommonNameTextBox.Text == null)
                {
                    return PortNameTextBox.Text.ToString().Trim();
                }
                else
                {
                    return PortNameTextBox.Text.ToString() + XtraForm_CommonNameTextBox.Text.ToString();
                }
            }
        }
        /// <summary>
        /// Event fires when the edit value is Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortNameTextBox_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Keeps the preview label in step while the base name is being edited.
            if (AddMultiplePortsRadioButton.Checked)
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(1));
            }
            else
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(null));
            }
        }
        /// <summary>
        /// Event fires when the edit box is Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraForm_CommonNameTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Refreshes the preview after the common name is edited, since it is part of both
            // numbered and unnumbered names.
            if (AddMultiplePortsRadioButton.Checked)
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(1));
            }
            else
            {
                XtraForm_PortNameTextBox.Text = string.Format(xlate.TR("Port Name ({0})"), FormatPortIndex(null));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components in the designer container are disposed, and only when called
            // with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip outputPinTypeSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem outputPinTypeToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem outputPinTypeToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip pinTypeSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem pinTypeToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem pinTypeToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject signalTypeButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip signalTypeSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem signalTypeToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem signalTypeToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject connectorButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip connectorSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem connectorToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem connectorToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip portNameSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem portNameToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem portNameToolTipItem = new DevExpress.Utils.ToolTipItem();
            this.AddPortsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.XtraForm_LeadingZerosTextBox = new DevExpress.XtraEditors.TextEdit();
            this.AddPortButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelAddPortsButton = new DevExpress.XtraEditors.SimpleButton();
            this.StartIndexSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.MultiplePortsCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.PortAddNewSignalTypeButton = new DevExpress.XtraEditors.SimpleButton();
            this.XtraForm_CommonNameTextBox = new DevExpress.XtraEditors.TextEdit();
            this.AddMultiplePortsRadioButton = new DevExpress.XtraEditors.CheckEdit();
            this.AddInputsRadioButton = new DevExpress.XtraEditors.CheckEdit();
            this.AddOutputsRadioButton = new DevExpress.XtraEditors.CheckEdit();
            this.AddBothInAndOutRadioButton = new DevExpress.XtraEditors.CheckEdit();
            this.OutputPinTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PinTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SignalTypeComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.frmAddPortsSignalTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataAccessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ConnectorDeviceTypeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.frmAddPortsDeviceConnectorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PortNameTextBox = new DevExpress.XtraEditors.ButtonEdit();
            this.AddPortsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PortNameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ConnectorLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SignalTypeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PinTypeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.OutputPinTypeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.MultiplePortsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AddMultiplePortsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PortsCountLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartIndexLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.MultiplePortsEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CommonNameLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CommonNameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LeadingZerosLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ButtonsEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PortAddNewSignalTypeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CancelLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SeparatorEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AddPortLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.XtraForm_PortNameTextBox = new DevExpress.XtraLayout.SimpleLabelItem();
            this.AddPortsDxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.PortTypeTopEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PortTypeBottomEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AddInputsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AddOutputsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AddBothLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PortTypeLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.InstructionsLabel1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.InstructionsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.InstructionsLabel2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.InstructionsLabel3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.InstructionsLabel4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.InstructionsLabel5 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsLayoutControl)).BeginInit();
            this.AddPortsLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_LeadingZerosTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndexSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_CommonNameTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddMultiplePortsRadioButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddInputsRadioButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddOutputsRadioButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBothInAndOutRadioButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPinTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmAddPortsSignalTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorDeviceTypeLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmAddPortsDeviceConnectorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortNameTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortNameLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinTypeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPinTypeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddMultiplePortsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortsCountLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndexLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonNameLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonNameLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeadingZerosLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortAddNewSignalTypeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeparatorEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_PortNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsDxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeTopEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeBottomEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddInputsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddOutputsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBothLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel5)).BeginInit();
            this.SuspendLayout();
            // 
            // AddPortsLayoutControl
            // 
            this.AddPortsLayoutControl.Controls.Add(this.XtraForm_LeadingZerosTextBox);
            this.AddPortsLayoutControl.Controls.Add(this.AddPortButton);
            this.AddPortsLayoutControl.Controls.Add(this.CancelAddPortsButton);
            this.AddPortsLayoutControl.Controls.Add(this.StartIndexSpinEdit);
            this.AddPortsLayoutControl.Controls.Add(this.MultiplePortsCountSpinEdit);
            this.AddPortsLayoutControl.Controls.Add(this.PortAddNewSignalTypeButton);
            this.AddPortsLayoutControl.Controls.Add(this.XtraForm_CommonNameTextBox);
            this.AddPortsLayoutControl.Controls.Add(this.AddMultiplePortsRadioButton);
            this.AddPortsLayoutControl.Controls.Add(this.AddInputsRadioButton);
            this.AddPortsLayoutControl.Controls.Add(this.AddOutputsRadioButton);
            this.AddPortsLayoutControl.Controls.Add(this.AddBothInAndOutRadioButton);
            this.AddPortsLayoutControl.Controls.Add(this.OutputPinTypeComboBox);
            this.AddPortsLayoutControl.Controls.Add(this.PinTypeComboBox);
            this.AddPortsLayoutControl.Controls.Add(this.SignalTypeComboBox);
            this.AddPortsLayoutControl.Controls.Add(this.ConnectorDeviceTypeLookupEdit);
            this.AddPortsLayoutControl.Controls.Add(this.PortNameTextBox);
            this.AddPortsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddPortsLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.AddPortsLayoutControl.Name = "AddPortsLayoutControl";
            this.AddPortsLayoutControl.Root = this.AddPortsLayoutGroup;
            this.AddPortsLayoutControl.Size = new System.Drawing.Size(760, 389);
            this.AddPortsLayoutControl.TabIndex = 0;
            this.AddPortsLayoutControl.Text = "AddPortsLayoutControl";
            // 
            // XtraForm_LeadingZerosTextBox
            // 
            this.XtraForm_LeadingZerosTextBox.EditValue = "0";
            this.XtraForm_LeadingZerosTextBox.Location = new System.Drawing.Point(669, 260);
            this.XtraForm_LeadingZerosTextBox.Name = "XtraForm_LeadingZerosTextBox";
            this.XtraForm_LeadingZerosTextBox.Size = new System.Drawing.Size(67, 20);
            this.XtraForm_LeadingZerosTextBox.StyleController = this.AddPortsLayoutControl;
            this.XtraForm_LeadingZerosTextBox.TabIndex = 20;
            this.XtraForm_LeadingZerosTextBox.EditValueChanged += new System.EventHandler(this.XtraForm_LeadingZerosTextBox_EditValueChanged);
            this.XtraForm_LeadingZerosTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.XtraForm_LeadingZerosTextBox_Validating);
            // 
            // AddPortButton
            // 
            this.AddPortButton.Location = new System.Drawing.Point(409, 355);
            this.AddPortButton.Name = "AddPortButton";
            this.AddPortButton.Size = new System.Drawing.Size(127, 22);
            this.AddPortButton.StyleController = this.AddPortsLayoutControl;
            this.AddPortButton.TabIndex = 19;
            this.AddPortButton.Text = "Add";
            this.AddPortButton.Click += new System.EventHandler(this.AddPortButton_Click);
            // 
            // CancelAddPortsButton
            // 
            this.CancelAddPortsButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelAddPortsButton.Location = new System.Drawing.Point(365, 355);
            this.CancelAddPortsButton.Name = "CancelAddPortsButton";
            this.CancelAddPortsButton.Size = new System.Drawing.Size(40, 22);
            this.CancelAddPortsButton.StyleController = this.AddPortsLayoutControl;
            this.CancelAddPortsButton.TabIndex = 17;
            this.CancelAddPortsButton.Text = "Cancel";
            this.CancelAddPortsButton.Click += new System.EventHandler(this.CancelAddPortsButton_Click);
            // 
            // StartIndexSpinEdit
            // 
            this.StartIndexSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.StartIndexSpinEdit.Location = new System.Drawing.Point(669, 236);
            this.StartIndexSpinEdit.Name = "StartIndexSpinEdit";
            this.StartIndexSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartIndexSpinEdit.Size = new System.Drawing.Size(67, 20);
            this.StartIndexSpinEdit.StyleController = this.AddPortsLayoutControl;
            this.StartIndexSpinEdit.TabIndex = 15;
            // 
            // MultiplePortsCountSpinEdit
            // 
            this.MultiplePortsCountSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MultiplePortsCountSpinEdit.Location = new System.Drawing.Point(669, 212);
            this.MultiplePortsCountSpinEdit.Name = "MultiplePortsCountSpinEdit";
            this.MultiplePortsCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MultiplePortsCountSpinEdit.Size = new System.Drawing.Size(67, 20);
            this.MultiplePortsCountSpinEdit.StyleController = this.AddPortsLayoutControl;
            this.MultiplePortsCountSpinEdit.TabIndex = 14;
            this.MultiplePortsCountSpinEdit.EditValueChanged += new System.EventHandler(this.frmAddPorts_PortRadioButtonCheckedChanged);
            this.MultiplePortsCountSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.MultiplePortsCountSpinEdit_Validating);
            // 
            // PortAddNewSignalTypeButton
            // 
            this.PortAddNewSignalTypeButton.Location = new System.Drawing.Point(243, 355);
            this.PortAddNewSignalTypeButton.Name = "PortAddNewSignalTypeButton";
            this.PortAddNewSignalTypeButton.Size = new System.Drawing.Size(118, 22);
            this.PortAddNewSignalTypeButton.StyleController = this.AddPortsLayoutControl;
            this.PortAddNewSignalTypeButton.TabIndex = 18;
            this.PortAddNewSignalTypeButton.Text = "Add and Close";
            this.PortAddNewSignalTypeButton.Click += new System.EventHandler(this.AddPortButton_Click);
            // 
            // XtraForm_CommonNameTextBox
            // 
            this.XtraForm_CommonNameTextBox.Location = new System.Drawing.Point(564, 333);
            this.XtraForm_CommonNameTextBox.Name = "XtraForm_CommonNameTextBox";
            this.XtraForm_CommonNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.XtraForm_CommonNameTextBox.StyleController = this.AddPortsLayoutControl;
            this.XtraForm_CommonNameTextBox.TabIndex = 13;
            this.XtraForm_CommonNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.XtraForm_CommonNameTextBox_Validating);
            // 
            // AddMultiplePortsRadioButton
            // 
            this.AddMultiplePortsRadioButton.Location = new System.Drawing.Point(552, 189);
            this.AddMultiplePortsRadioButton.Name = "AddMultiplePortsRadioButton";
            this.AddMultiplePortsRadioButton.Properties.Caption = "Add multiple ports";
            this.AddMultiplePortsRadioButton.Size = new System.Drawing.Size(184, 19);
            this.AddMultiplePortsRadioButton.StyleController = this.AddPortsLayoutControl;
            this.AddMultiplePortsRadioButton.TabIndex = 12;
            this.AddMultiplePortsRadioButton.CheckedChanged += new System.EventHandler(this.MultiplePortsRadioButtonCheckedChanged);
            // 
            // AddInputsRadioButton
            // 
            this.AddInputsRadioButton.EditValue = true;
            this.AddInputsRadioButton.Location = new System.Drawing.Point(24, 208);
            this.AddInputsRadioButton.Name = "AddInputsRadioButton";
            this.AddInputsRadioButton.Properties.Caption = "Add Inputs";
            this.AddInputsRadioButton.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AddInputsRadioButton.Properties.RadioGroupIndex = 1;
            this.AddInputsRadioButton.Size = new System.Drawing.Size(203, 19);
            this.AddInputsRadioButton.StyleController = this.AddPortsLayoutControl;
            this.AddInputsRadioButton.TabIndex = 11;
            this.AddInputsRadioButton.Validating += new System.ComponentModel.CancelEventHandler(this.PortTypeRadio_Validating);
            // 
            // AddOutputsRadioButton
            // 
            this.AddOutputsRadioButton.Location = new System.Drawing.Point(24, 231);
            this.AddOutputsRadioButton.Name = "AddOutputsRadioButton";
            this.AddOutputsRadioButton.Properties.Caption = "Add Outputs";
            this.AddOutputsRadioButton.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AddOutputsRadioButton.Properties.RadioGroupIndex = 1;
            this.AddOutputsRadioButton.Size = new System.Drawing.Size(203, 19);
            this.AddOutputsRadioButton.StyleController = this.AddPortsLayoutControl;
            this.AddOutputsRadioButton.TabIndex = 10;
            this.AddOutputsRadioButton.TabStop = false;
            this.AddOutputsRadioButton.Validating += new System.ComponentModel.CancelEventHandler(this.PortTypeRadio_Validating);
            // 
            // AddBothInAndOutRadioButton
            // 
            this.AddBothInAndOutRadioButton.Location = new System.Drawing.Point(24, 254);
            this.AddBothInAndOutRadioButton.Name = "AddBothInAndOutRadioButton";
            this.AddBothInAndOutRadioButton.Properties.Caption = "Add Inputs and Outputs";
            this.AddBothInAndOutRadioButton.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AddBothInAndOutRadioButton.Properties.RadioGroupIndex = 1;
            this.AddBothInAndOutRadioButton.Size = new System.Drawing.Size(203, 19);
            this.AddBothInAndOutRadioButton.StyleController = this.AddPortsLayoutControl;
            this.AddBothInAndOutRadioButton.TabIndex = 9;
            this.AddBothInAndOutRadioButton.TabStop = false;
            this.AddBothInAndOutRadioButton.Validating += new System.ComponentModel.CancelEventHandler(this.PortTypeRadio_Validating);
            // 
            // OutputPinTypeComboBox
            // 
            this.OutputPinTypeComboBox.Location = new System.Drawing.Point(360, 310);
            this.OutputPinTypeComboBox.Name = "OutputPinTypeComboBox";
            this.OutputPinTypeComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OutputPinTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutputPinTypeComboBox.Properties.NullValuePrompt = "Select an output pin type";
            this.OutputPinTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OutputPinTypeComboBox.Size = new System.Drawing.Size(176, 20);
            this.OutputPinTypeComboBox.StyleController = this.AddPortsLayoutControl;
            outputPinTypeToolTipTitle.Text = "Output Pin Type";
            outputPinTypeToolTipItem.LeftIndent = 6;
            outputPinTypeToolTipItem.Text = "The pin type given to the new outputs.";
            outputPinTypeSuperToolTip.Items.Add(outputPinTypeToolTipTitle);
            outputPinTypeSuperToolTip.Items.Add(outputPinTypeToolTipItem);
            this.OutputPinTypeComboBox.SuperTip = outputPinTypeSuperToolTip;
            this.OutputPinTypeComboBox.TabIndex = 8;
            // 
            // PinTypeComboBox
            // 
            this.PinTypeComboBox.Location = new System.Drawing.Point(360, 286);
            this.PinTypeComboBox.Name = "PinTypeComboBox";
            this.PinTypeComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PinTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PinTypeComboBox.Properties.NullValuePrompt = "Select an input pin type";
            this.PinTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PinTypeComboBox.Size = new System.Drawing.Size(176, 20);
            this.PinTypeComboBox.StyleController = this.AddPortsLayoutControl;
            pinTypeToolTipTitle.Text = "Input Pin Type";
            pinTypeToolTipItem.LeftIndent = 6;
            pinTypeToolTipItem.Text = "The pin type given to the new inputs.";
            pinTypeSuperToolTip.Items.Add(pinTypeToolTipTitle);
            pinTypeSuperToolTip.Items.Add(pinTypeToolTipItem);
            this.PinTypeComboBox.SuperTip = pinTypeSuperToolTip;
            this.PinTypeComboBox.TabIndex = 7;
            // 
            // SignalTypeComboBox
            // 
            this.SignalTypeComboBox.Location = new System.Drawing.Point(360, 262);
            this.SignalTypeComboBox.Name = "SignalTypeComboBox";
            this.SignalTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Add", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), signalTypeButtonAppearance, "", null, null, false)});
            this.SignalTypeComboBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Type", "Type", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SignalType", "Signal Type", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.SignalTypeComboBox.Properties.DataSource = this.frmAddPortsSignalTypeBindingSource;
            this.SignalTypeComboBox.Properties.DisplayMember = "Type";
            this.SignalTypeComboBox.Properties.NullText = "";
            this.SignalTypeComboBox.Properties.NullValuePrompt = "Select a signal type";
            this.SignalTypeComboBox.Properties.ValueMember = "Type";
            this.SignalTypeComboBox.Size = new System.Drawing.Size(176, 20);
            this.SignalTypeComboBox.StyleController = this.AddPortsLayoutControl;
            signalTypeToolTipTitle.Text = "Signal Type";
            signalTypeToolTipItem.LeftIndent = 6;
            signalTypeToolTipItem.Text = "The signal type of the new ports.";
            signalTypeSuperToolTip.Items.Add(signalTypeToolTipTitle);
            signalTypeSuperToolTip.Items.Add(signalTypeToolTipItem);
            this.SignalTypeComboBox.SuperTip = signalTypeSuperToolTip;
            this.SignalTypeComboBox.TabIndex = 6;
            this.SignalTypeComboBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SignalTypeComboBox_ButtonClick);
            this.SignalTypeComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.SignalTypeComboBox_Validating);
            // 
            // frmAddPortsSignalTypeBindingSource
            // 
            this.frmAddPortsSignalTypeBindingSource.DataMember = "SignalTypes";
            this.frmAddPortsSignalTypeBindingSource.DataSource = this.dataAccessBindingSource;
            // 
            // dataAccessBindingSource
            // 
            this.dataAccessBindingSource.DataSource = typeof(DataAccess);
            // 
            // ConnectorDeviceTypeLookupEdit
            // 
            this.ConnectorDeviceTypeLookupEdit.Location = new System.Drawing.Point(360, 238);
            this.ConnectorDeviceTypeLookupEdit.Name = "ConnectorDeviceTypeLookupEdit";
            this.ConnectorDeviceTypeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Add", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), connectorButtonAppearance, "", null, null, false)});
            this.ConnectorDeviceTypeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Connector", "Connector", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.ConnectorDeviceTypeLookupEdit.Properties.DataSource = this.frmAddPortsDeviceConnectorBindingSource;
            this.ConnectorDeviceTypeLookupEdit.Properties.DisplayMember = "Connector";
            this.ConnectorDeviceTypeLookupEdit.Properties.NullText = "";
            this.ConnectorDeviceTypeLookupEdit.Properties.NullValuePrompt = "Select a device connector";
            this.ConnectorDeviceTypeLookupEdit.Properties.ValueMember = "Connector";
            this.ConnectorDeviceTypeLookupEdit.Size = new System.Drawing.Size(176, 20);
            this.ConnectorDeviceTypeLookupEdit.StyleController = this.AddPortsLayoutControl;
            connectorToolTipTitle.Text = "Device Connector";
            connectorToolTipItem.LeftIndent = 6;
            connectorToolTipItem.Text = "The connector of the new ports.";
            connectorSuperToolTip.Items.Add(connectorToolTipTitle);
            connectorSuperToolTip.Items.Add(connectorToolTipItem);
            this.ConnectorDeviceTypeLookupEdit.SuperTip = connectorSuperToolTip;
            this.ConnectorDeviceTypeLookupEdit.TabIndex = 5;
            this.ConnectorDeviceTypeLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ConnectorDeviceTypeLookupEdit_ButtonClick);
            this.ConnectorDeviceTypeLookupEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ConnectorDeviceTypeLookupEdit_Validating);
            // 
            // frmAddPortsDeviceConnectorBindingSource
            // 
            this.frmAddPortsDeviceConnectorBindingSource.DataSource = typeof(AldaVio.GlobalDataAccess.ConnectorsCollection);
            // 
            // PortNameTextBox
            // 
            this.PortNameTextBox.Location = new System.Drawing.Point(360, 214);
            this.PortNameTextBox.Name = "PortNameTextBox";
            this.PortNameTextBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.PortNameTextBox.Properties.NullValuePrompt = "Enter a port name";
            this.PortNameTextBox.Size = new System.Drawing.Size(176, 20);
            this.PortNameTextBox.StyleController = this.AddPortsLayoutControl;
            portNameToolTipTitle.Text = "Port Name";
            portNameToolTipItem.LeftIndent = 6;
            portNameToolTipItem.Text = "The base name of the new ports.";
            portNameSuperToolTip.Items.Add(portNameToolTipTitle);
            portNameSuperToolTip.Items.Add(portNameToolTipItem);
            this.PortNameTextBox.SuperTip = portNameSuperToolTip;
            this.PortNameTextBox.TabIndex = 4;
            this.PortNameTextBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PortNameTextBox_ButtonClick);
            this.PortNameTextBox.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.PortNameTextBox_EditValueChanging);
            this.PortNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PortNameTextBox_Validating);
            // 
            // AddPortsLayoutGroup
            // 
            this.AddPortsLayoutGroup.CustomizationFormText = "Root";
            this.AddPortsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.PortNameLayoutItem,
            this.ConnectorLayoutItem,
            this.SignalTypeLayoutItem,
            this.PinTypeLayoutItem,
            this.OutputPinTypeLayoutItem,
            this.PortTypeLayoutGroup,
            this.MultiplePortsLayoutGroup,
            this.ButtonsEmptySpace,
            this.PortAddNewSignalTypeLayoutItem,
            this.CancelLayoutItem,
            this.SeparatorEmptySpace,
            this.AddPortLayoutItem,
            this.XtraForm_PortNameTextBox,
            this.InstructionsLayoutGroup});
            this.AddPortsLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.AddPortsLayoutGroup.Name = "AddPortsLayoutGroup";
            this.AddPortsLayoutGroup.Size = new System.Drawing.Size(760, 389);
            this.AddPortsLayoutGroup.Text = "Root";
            this.AddPortsLayoutGroup.TextVisible = false;
            // 
            // PortNameLayoutItem
            // 
            this.PortNameLayoutItem.Control = this.PortNameTextBox;
            this.PortNameLayoutItem.CustomizationFormText = "Port Name";
            this.PortNameLayoutItem.Location = new System.Drawing.Point(231, 202);
            this.PortNameLayoutItem.Name = "PortNameLayoutItem";
            this.PortNameLayoutItem.Size = new System.Drawing.Size(297, 24);
            this.PortNameLayoutItem.Text = "Port Name";
            this.PortNameLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ConnectorLayoutItem
            // 
            this.ConnectorLayoutItem.Control = this.ConnectorDeviceTypeLookupEdit;
            this.ConnectorLayoutItem.CustomizationFormText = "Device Connector";
            this.ConnectorLayoutItem.Location = new System.Drawing.Point(231, 226);
            this.ConnectorLayoutItem.Name = "ConnectorLayoutItem";
            this.ConnectorLayoutItem.Size = new System.Drawing.Size(297, 24);
            this.ConnectorLayoutItem.Text = "Device Connector";
            this.ConnectorLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // SignalTypeLayoutItem
            // 
            this.SignalTypeLayoutItem.Control = this.SignalTypeComboBox;
            this.SignalTypeLayoutItem.CustomizationFormText = "Signal Type";
            this.SignalTypeLayoutItem.Location = new System.Drawing.Point(231, 250);
            this.SignalTypeLayoutItem.Name = "SignalTypeLayoutItem";
            this.SignalTypeLayoutItem.Size = new System.Drawing.Size(297, 24);
            this.SignalTypeLayoutItem.Text = "Signal Type";
            this.SignalTypeLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // PinTypeLayoutItem
            // 
            this.PinTypeLayoutItem.Control = this.PinTypeComboBox;
            this.PinTypeLayoutItem.CustomizationFormText = "Input Pin Type";
            this.PinTypeLayoutItem.Location = new System.Drawing.Point(231, 274);
            this.PinTypeLayoutItem.Name = "PinTypeLayoutItem";
            this.PinTypeLayoutItem.Size = new System.Drawing.Size(297, 24);
            this.PinTypeLayoutItem.Text = "Input Pin Type";
            this.PinTypeLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // OutputPinTypeLayoutItem
            // 
            this.OutputPinTypeLayoutItem.Control = this.OutputPinTypeComboBox;
            this.OutputPinTypeLayoutItem.CustomizationFormText = "Output Pin Type";
            this.OutputPinTypeLayoutItem.Location = new System.Drawing.Point(231, 298);
            this.OutputPinTypeLayoutItem.Name = "OutputPinTypeLayoutItem";
            this.OutputPinTypeLayoutItem.Size = new System.Drawing.Size(297, 24);
            this.OutputPinTypeLayoutItem.Text = "Output Pin Type";
            this.OutputPinTypeLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // MultiplePortsLayoutGroup
            // 
            this.MultiplePortsLayoutGroup.CustomizationFormText = "Multiple Ports";
            this.MultiplePortsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AddMultiplePortsLayoutItem,
            this.PortsCountLayoutItem,
            this.StartIndexLayoutItem,
            this.MultiplePortsEmptySpace,
            this.CommonNameLayoutGroup,
            this.LeadingZerosLayoutItem});
            this.MultiplePortsLayoutGroup.Location = new System.Drawing.Point(528, 145);
            this.MultiplePortsLayoutGroup.Name = "MultiplePortsLayoutGroup";
            this.MultiplePortsLayoutGroup.Size = new System.Drawing.Size(212, 224);
            this.MultiplePortsLayoutGroup.Text = "Multiple Ports";
            // 
            // AddMultiplePortsLayoutItem
            // 
            this.AddMultiplePortsLayoutItem.Control = this.AddMultiplePortsRadioButton;
            this.AddMultiplePortsLayoutItem.CustomizationFormText = "AddMultiplePortsLayoutItem";
            this.AddMultiplePortsLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.AddMultiplePortsLayoutItem.Name = "AddMultiplePortsLayoutItem";
            this.AddMultiplePortsLayoutItem.Size = new System.Drawing.Size(188, 23);
            this.AddMultiplePortsLayoutItem.Text = "AddMultiplePortsLayoutItem";
            this.AddMultiplePortsLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.AddMultiplePortsLayoutItem.TextToControlDistance = 0;
            this.AddMultiplePortsLayoutItem.TextVisible = false;
            // 
            // PortsCountLayoutItem
            // 
            this.PortsCountLayoutItem.Control = this.MultiplePortsCountSpinEdit;
            this.PortsCountLayoutItem.CustomizationFormText = "Number of Ports";
            this.PortsCountLayoutItem.Location = new System.Drawing.Point(0, 23);
            this.PortsCountLayoutItem.Name = "PortsCountLayoutItem";
            this.PortsCountLayoutItem.Size = new System.Drawing.Size(188, 24);
            this.PortsCountLayoutItem.Text = "Number of Ports";
            this.PortsCountLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // StartIndexLayoutItem
            // 
            this.StartIndexLayoutItem.Control = this.StartIndexSpinEdit;
            this.StartIndexLayoutItem.CustomizationFormText = "Start Index";
            this.StartIndexLayoutItem.Location = new System.Drawing.Point(0, 47);
            this.StartIndexLayoutItem.Name = "StartIndexLayoutItem";
            this.StartIndexLayoutItem.Size = new System.Drawing.Size(188, 24);
            this.StartIndexLayoutItem.Text = "Start Index";
            this.StartIndexLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // MultiplePortsEmptySpace
            // 
            this.MultiplePortsEmptySpace.CustomizationFormText = "MultiplePortsEmptySpace";
            this.MultiplePortsEmptySpace.Location = new System.Drawing.Point(0, 95);
            this.MultiplePortsEmptySpace.Name = "MultiplePortsEmptySpace";
            this.MultiplePortsEmptySpace.Size = new System.Drawing.Size(188, 17);
            this.MultiplePortsEmptySpace.Text = "MultiplePortsEmptySpace";
            this.MultiplePortsEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CommonNameLayoutGroup
            // 
            this.CommonNameLayoutGroup.CustomizationFormText = "Common Name";
            this.CommonNameLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CommonNameLayoutItem});
            this.CommonNameLayoutGroup.Location = new System.Drawing.Point(0, 112);
            this.CommonNameLayoutGroup.Name = "CommonNameLayoutGroup";
            this.CommonNameLayoutGroup.Size = new System.Drawing.Size(188, 68);
            this.CommonNameLayoutGroup.Text = "Common Name";
            // 
            // CommonNameLayoutItem
            // 
            this.CommonNameLayoutItem.Control = this.XtraForm_CommonNameTextBox;
            this.CommonNameLayoutItem.CustomizationFormText = "CommonNameLayoutItem";
            this.CommonNameLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.CommonNameLayoutItem.Name = "CommonNameLayoutItem";
            this.CommonNameLayoutItem.Size = new System.Drawing.Size(164, 24);
            this.CommonNameLayoutItem.Text = "CommonNameLayoutItem";
            this.CommonNameLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.CommonNameLayoutItem.TextToControlDistance = 0;
            this.CommonNameLayoutItem.TextVisible = false;
            // 
            // LeadingZerosLayoutItem
            // 
            this.LeadingZerosLayoutItem.Control = this.XtraForm_LeadingZerosTextBox;
            this.LeadingZerosLayoutItem.CustomizationFormText = "Leading Zeros";
            this.LeadingZerosLayoutItem.Location = new System.Drawing.Point(0, 71);
            this.LeadingZerosLayoutItem.Name = "LeadingZerosLayoutItem";
            this.LeadingZerosLayoutItem.Size = new System.Drawing.Size(188, 24);
            this.LeadingZerosLayoutItem.Text = "Leading Zeros";
            this.LeadingZerosLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ButtonsEmptySpace
            // 
            this.ButtonsEmptySpace.CustomizationFormText = "ButtonsEmptySpace";
            this.ButtonsEmptySpace.Location = new System.Drawing.Point(231, 322);
            this.ButtonsEmptySpace.Name = "ButtonsEmptySpace";
            this.ButtonsEmptySpace.Size = new System.Drawing.Size(297, 21);
            this.ButtonsEmptySpace.Text = "ButtonsEmptySpace";
            this.ButtonsEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PortAddNewSignalTypeLayoutItem
            // 
            this.PortAddNewSignalTypeLayoutItem.Control = this.PortAddNewSignalTypeButton;
            this.PortAddNewSignalTypeLayoutItem.CustomizationFormText = "PortAddNewSignalTypeLayoutItem";
            this.PortAddNewSignalTypeLayoutItem.Location = new System.Drawing.Point(231, 343);
            this.PortAddNewSignalTypeLayoutItem.Name = "PortAddNewSignalTypeLayoutItem";
            this.PortAddNewSignalTypeLayoutItem.Size = new System.Drawing.Size(122, 26);
            this.PortAddNewSignalTypeLayoutItem.Text = "PortAddNewSignalTypeLayoutItem";
            this.PortAddNewSignalTypeLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.PortAddNewSignalTypeLayoutItem.TextToControlDistance = 0;
            this.PortAddNewSignalTypeLayoutItem.TextVisible = false;
            // 
            // CancelLayoutItem
            // 
            this.CancelLayoutItem.Control = this.CancelAddPortsButton;
            this.CancelLayoutItem.CustomizationFormText = "CancelLayoutItem";
            this.CancelLayoutItem.Location = new System.Drawing.Point(353, 343);
            this.CancelLayoutItem.Name = "CancelLayoutItem";
            this.CancelLayoutItem.Size = new System.Drawing.Size(44, 26);
            this.CancelLayoutItem.Text = "CancelLayoutItem";
            this.CancelLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.CancelLayoutItem.TextToControlDistance = 0;
            this.CancelLayoutItem.TextVisible = false;
            // 
            // SeparatorEmptySpace
            // 
            this.SeparatorEmptySpace.CustomizationFormText = "SeparatorEmptySpace";
            this.SeparatorEmptySpace.Location = new System.Drawing.Point(0, 129);
            this.SeparatorEmptySpace.Name = "SeparatorEmptySpace";
            this.SeparatorEmptySpace.Size = new System.Drawing.Size(740, 16);
            this.SeparatorEmptySpace.Text = "SeparatorEmptySpace";
            this.SeparatorEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AddPortLayoutItem
            // 
            this.AddPortLayoutItem.Control = this.AddPortButton;
            this.AddPortLayoutItem.CustomizationFormText = "AddPortLayoutItem";
            this.AddPortLayoutItem.Location = new System.Drawing.Point(397, 343);
            this.AddPortLayoutItem.Name = "AddPortLayoutItem";
            this.AddPortLayoutItem.Size = new System.Drawing.Size(131, 26);
            this.AddPortLayoutItem.Text = "AddPortLayoutItem";
            this.AddPortLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.AddPortLayoutItem.TextToControlDistance = 0;
            this.AddPortLayoutItem.TextVisible = false;
            // 
            // XtraForm_PortNameTextBox
            // 
            this.XtraForm_PortNameTextBox.CustomizationFormText = "Port Name";
            this.XtraForm_PortNameTextBox.Location = new System.Drawing.Point(231, 145);
            this.XtraForm_PortNameTextBox.MinSize = new System.Drawing.Size(1, 1);
            this.XtraForm_PortNameTextBox.Name = "XtraForm_PortNameTextBox";
            this.XtraForm_PortNameTextBox.Size = new System.Drawing.Size(297, 57);
            this.XtraForm_PortNameTextBox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.XtraForm_PortNameTextBox.Text = "Port Name";
            this.XtraForm_PortNameTextBox.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.XtraForm_PortNameTextBox.TextSize = new System.Drawing.Size(44, 13);
            // 
            // AddPortsDxErrorProvider
            // 
            this.AddPortsDxErrorProvider.ContainerControl = this;
            // 
            // PortTypeTopEmptySpace
            // 
            this.PortTypeTopEmptySpace.CustomizationFormText = "PortTypeTopEmptySpace";
            this.PortTypeTopEmptySpace.Location = new System.Drawing.Point(0, 0);
            this.PortTypeTopEmptySpace.Name = "PortTypeTopEmptySpace";
            this.PortTypeTopEmptySpace.Size = new System.Drawing.Size(207, 19);
            this.PortTypeTopEmptySpace.Text = "PortTypeTopEmptySpace";
            this.PortTypeTopEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PortTypeBottomEmptySpace
            // 
            this.PortTypeBottomEmptySpace.CustomizationFormText = "PortTypeBottomEmptySpace";
            this.PortTypeBottomEmptySpace.Location = new System.Drawing.Point(0, 88);
            this.PortTypeBottomEmptySpace.Name = "PortTypeBottomEmptySpace";
            this.PortTypeBottomEmptySpace.Size = new System.Drawing.Size(207, 92);
            this.PortTypeBottomEmptySpace.Text = "PortTypeBottomEmptySpace";
            this.PortTypeBottomEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AddInputsLayoutItem
            // 
            this.AddInputsLayoutItem.Control = this.AddInputsRadioButton;
            this.AddInputsLayoutItem.CustomizationFormText = "AddInputsLayoutItem";
            this.AddInputsLayoutItem.Location = new System.Drawing.Point(0, 19);
            this.AddInputsLayoutItem.Name = "AddInputsLayoutItem";
            this.AddInputsLayoutItem.Size = new System.Drawing.Size(207, 23);
            this.AddInputsLayoutItem.Text = "AddInputsLayoutItem";
            this.AddInputsLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.AddInputsLayoutItem.TextToControlDistance = 0;
            this.AddInputsLayoutItem.TextVisible = false;
            // 
            // AddOutputsLayoutItem
            // 
            this.AddOutputsLayoutItem.Control = this.AddOutputsRadioButton;
            this.AddOutputsLayoutItem.CustomizationFormText = "AddOutputsLayoutItem";
            this.AddOutputsLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.AddOutputsLayoutItem.Name = "AddOutputsLayoutItem";
            this.AddOutputsLayoutItem.Size = new System.Drawing.Size(207, 23);
            this.AddOutputsLayoutItem.Text = "AddOutputsLayoutItem";
            this.AddOutputsLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.AddOutputsLayoutItem.TextToControlDistance = 0;
            this.AddOutputsLayoutItem.TextVisible = false;
            // 
            // AddBothLayoutItem
            // 
            this.AddBothLayoutItem.Control = this.AddBothInAndOutRadioButton;
            this.AddBothLayoutItem.CustomizationFormText = "AddBothLayoutItem";
            this.AddBothLayoutItem.Location = new System.Drawing.Point(0, 65);
            this.AddBothLayoutItem.Name = "AddBothLayoutItem";
            this.AddBothLayoutItem.Size = new System.Drawing.Size(207, 23);
            this.AddBothLayoutItem.Text = "AddBothLayoutItem";
            this.AddBothLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.AddBothLayoutItem.TextToControlDistance = 0;
            this.AddBothLayoutItem.TextVisible = false;
            // 
            // PortTypeLayoutGroup
            // 
            this.PortTypeLayoutGroup.CustomizationFormText = "Port Type";
            this.PortTypeLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AddBothLayoutItem,
            this.AddOutputsLayoutItem,
            this.AddInputsLayoutItem,
            this.PortTypeBottomEmptySpace,
            this.PortTypeTopEmptySpace});
            this.PortTypeLayoutGroup.Location = new System.Drawing.Point(0, 145);
            this.PortTypeLayoutGroup.Name = "PortTypeLayoutGroup";
            this.PortTypeLayoutGroup.Size = new System.Drawing.Size(231, 224);
            this.PortTypeLayoutGroup.Text = "Port Type";
            // 
            // InstructionsLabel1
            // 
            this.InstructionsLabel1.CustomizationFormText = "Enter a port name and choose its device connector, signal type and pin types.";
            this.InstructionsLabel1.Location = new System.Drawing.Point(0, 0);
            this.InstructionsLabel1.Name = "InstructionsLabel1";
            this.InstructionsLabel1.Size = new System.Drawing.Size(716, 17);
            this.InstructionsLabel1.Text = "Enter a port name and choose its device connector, signal type and pin types.";
            this.InstructionsLabel1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.InstructionsLabel1.TextSize = new System.Drawing.Size(433, 13);
            // 
            // InstructionsLayoutGroup
            // 
            this.InstructionsLayoutGroup.CustomizationFormText = "Instructions";
            this.InstructionsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.InstructionsLabel1,
            this.InstructionsLabel2,
            this.InstructionsLabel3,
            this.InstructionsLabel4,
            this.InstructionsLabel5});
            this.InstructionsLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.InstructionsLayoutGroup.Name = "InstructionsLayoutGroup";
            this.InstructionsLayoutGroup.Size = new System.Drawing.Size(740, 129);
            this.InstructionsLayoutGroup.Text = "Instructions";
            // 
            // InstructionsLabel2
            // 
            this.InstructionsLabel2.CustomizationFormText = "Choose whether to add inputs, outputs or both.";
            this.InstructionsLabel2.Location = new System.Drawing.Point(0, 17);
            this.InstructionsLabel2.Name = "InstructionsLabel2";
            this.InstructionsLabel2.Size = new System.Drawing.Size(716, 17);
            this.InstructionsLabel2.Text = "Choose whether to add inputs, outputs or both.";
            this.InstructionsLabel2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.InstructionsLabel2.TextSize = new System.Drawing.Size(358, 13);
            // 
            // InstructionsLabel3
            // 
            this.InstructionsLabel3.CustomizationFormText = "To add several ports at once, check multiple ports and set their number.";
            this.InstructionsLabel3.Location = new System.Drawing.Point(0, 34);
            this.InstructionsLabel3.Name = "InstructionsLabel3";
            this.InstructionsLabel3.Size = new System.Drawing.Size(716, 17);
            this.InstructionsLabel3.Text = "To add several ports at once, check multiple ports and set their number.";
            this.InstructionsLabel3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.InstructionsLabel3.TextSize = new System.Drawing.Size(377, 13);
            // 
            // InstructionsLabel4
            // 
            this.InstructionsLabel4.CustomizationFormText = "Numbered ports are named with the port name, the index padded to the length of the leading zeros and the common name.";
            this.InstructionsLabel4.Location = new System.Drawing.Point(0, 51);
            this.InstructionsLabel4.Name = "InstructionsLabel4";
            this.InstructionsLabel4.Size = new System.Drawing.Size(716, 17);
            this.InstructionsLabel4.Text = "Numbered ports are named with the port name, the index padded to the length of the leading zeros and the common name.";
            this.InstructionsLabel4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.InstructionsLabel4.TextSize = new System.Drawing.Size(678, 13);
            // 
            // InstructionsLabel5
            // 
            this.InstructionsLabel5.CustomizationFormText = "Add keeps this window open; Add and Close closes it after the ports are added.";
            this.InstructionsLabel5.Location = new System.Drawing.Point(0, 68);
            this.InstructionsLabel5.Name = "InstructionsLabel5";
            this.InstructionsLabel5.Size = new System.Drawing.Size(716, 17);
            this.InstructionsLabel5.Text = "Add keeps this window open; Add and Close closes it after the ports are added.";
            this.InstructionsLabel5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.InstructionsLabel5.TextSize = new System.Drawing.Size(628, 13);
            // 
            // frmAddPorts
            // 
            this.AcceptButton = this.AddPortButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 389);
            this.Controls.Add(this.AddPortsLayoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPorts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Ports";
            this.Load += new System.EventHandler(this.frmAddPorts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsLayoutControl)).EndInit();
            this.AddPortsLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_LeadingZerosTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndexSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_CommonNameTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddMultiplePortsRadioButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddInputsRadioButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddOutputsRadioButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBothInAndOutRadioButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPinTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmAddPortsSignalTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataAccessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorDeviceTypeLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmAddPortsDeviceConnectorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortNameTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortNameLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectorLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinTypeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPinTypeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddMultiplePortsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortsCountLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndexLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MultiplePortsEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonNameLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonNameLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeadingZerosLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortAddNewSignalTypeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeparatorEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraForm_PortNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPortsDxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeTopEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeBottomEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddInputsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddOutputsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBothLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTypeLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsLabel5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
