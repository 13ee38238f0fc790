/*
 * Runs the licence dialog for this machine. It keeps one licence row and a list of blocked keys in
 * a local VistaDB database, and asks a remote server over HTTP to lease, activate, check or
 * release a key. Results show in the status memo and in which buttons are enabled. Callers use
 * ValidateLease or CheckLicense to decide whether the program may run, and LicenseForm_Load runs
 * similar checks when the dialog opens. All database access goes through LoadRecord, SaveRecord,
 * BlockKey and IsKeyBlocked, which share the static DDA engine. All server traffic goes through
 * SendRequest, and HandleResponse routes most replies, with Record as the shared in-memory licence
 * state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using VistaDB;
using VistaDB.DDA;
using VistaDB.Diagnostic;
using AldaVio;
using AldaVio.Translation;
using Licensing;
using StringTable = StringLookup.StringTable;

namespace Licensing2
{
    internal class LicenseForm : XtraForm
    {
        /// <summary>
        /// One DDA engine for the whole process, opened in the static constructor and shared by
        /// every instance for each database open and create.
        /// </summary>
        private static readonly IVistaDBDDA ddaEngine;
        private Workspace workspace;
        /// <summary>
        /// Set to Expired, Unlicensed or Leased by ValidateLease and LicenseForm_Load;
        /// LeaseButton_Click reads it to choose between hiding the dialog and releasing the lease
        /// online.
        /// </summary>
        private LicenseState state;
        /// <summary>
        /// These message fields stay null until LoadMessages runs during Load; ValidateLease,
        /// HandleResponse, ApplyRegCode and OfflineRegisterButton_Click put them into the status
        /// memo.
        /// </summary>
        internal string NoLicenseMessage;
        internal string ValidMessage;
        internal string ExpiredMessage;
        internal string ConfirmMessage;
        internal string BlockedMessage;
        internal string SuccessMessage;
        internal string WaitingMessage;
        internal string FailureMessage;
        /// <summary>
        /// Key checker configured in the constructor; KeyEdit_EditValueChanged uses its
        /// ReadCheckDigit result to pick the registering path.
        /// </summary>
        internal Licensing3.SerialKeyValidator Validator;
        /// <summary>
        /// True when the constructor copied a key from the command line, so LicenseForm_Load reruns
        /// the key handler once the window handle exists.
        /// </summary>
        private bool keyFromCommandLine;
        /// <summary>
        /// Set by ValidateLease just before it calls LeaseButton_Click, so OnlineActivate runs
        /// without the Yes/No confirmation box.
        /// </summary>
        private bool quietRelease;
        /// <summary>
        /// Result flag read by callers once the dialog is hidden; ApplyRegCode, HandleResponse,
        /// OnlineActivate and the key handler set or clear it.
        /// </summary>
        public bool IsLicensed;
        /// <summary>
        /// Set when an accepted key has check digit 0 and is not blocked; LeaseButton_Click in the
        /// Unlicensed state then reports licensed and clears the key field.
        /// </summary>
        public bool IsRegistering;
        /// <summary>
        /// Shared licence state that every method reads and SaveRecord persists; the placeholder
        /// built in the constructor is replaced by LoadRecord in Load and ValidateLease.
        /// </summary>
        internal LicenseRecord Record;
        /// <summary>
        /// Stays false while LicenseForm_Load sets the initial lease length, so choosing option 4
        /// then does not show its warning box.
        /// </summary>
        private bool loaded;
        private IContainer components;
        private TextBox offlineInfoTextBox;
        private TextBox regCodeTextBox;
        private PictureBox statusPictureBox;
        private PictureBox offlinePictureBox;
        private GroupBox offlineGroupBox;
        private GroupBox statusGroupBox;
        private GroupBox proxyGroupBox;
        private CheckBox useProxyCheckBox;
        private TextBox proxyHostTextBox;
        private TextBox proxyPasswordTextBox;
        private TextBox proxyUserTextBox;
        private Button testConnectionButton;
        private Label portLabel;
        private Label hostLabel;
        private Label passwordLabel;
        private Label userLabel;
        private MaskedTextBox proxyPortTextBox;
        private ToolTip toolTip;
        private ComboBoxEdit leaseLengthComboBox;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private TabbedControlGroup tabbedGroup;
        private LayoutControlGroup licenseTab;
        private LayoutControlGroup proxyTab;
        private LayoutControlItem proxyGroupItem;
        private LayoutControlItem useProxyItem;
        private LayoutControlItem statusGroupItem;
        private LayoutControlItem offlineGroupItem;
        private TextEdit keyEdit;
        private LayoutControlItem keyItem;
        private LayoutControlGroup machineIdGroup;
        private LayoutControlGroup leaseGroup;
        private LayoutControlItem leaseLengthItem;
        private DXValidationProvider validationProvider;
        private SimpleButton leaseButton;
        private SimpleButton activateButton;
        private SimpleButton offlineButton;
        private SimpleButton closeButton;
        private SimpleButton offlineRegisterButton;
        private LayoutControlItem leaseButtonItem;
        private LayoutControlItem activateButtonItem;
        private LayoutControlItem offlineButtonItem;
        private LayoutControlItem closeButtonItem;
        private TextEdit machineIdEdit;
        private LayoutControlItem machineIdItem;
        private MemoEdit statusMemo;
        /// <summary>
        /// One-shot timer that a blocked key starts; its tick empties keyEdit outside the
        /// EditValueChanged handler that detected the block.
        /// </summary>
        private Timer clearKeyTimer;
        private CheckEdit releaseOnShutdownCheck;
        private LayoutControlItem releaseOnShutdownItem;
        private EmptySpaceItem licenseSpacer;
        private LayoutControlGroup serverTimeTab;
        private SimpleButton checkServerTimeButton;
        private SimpleLabelItem localTimeLabel;
        private SimpleLabelItem serverTimeLabel;
        private SimpleLabelItem timeDifferenceLabel;
        private LayoutControlItem checkServerTimeItem;
        private EmptySpaceItem serverTimeSpacer;
        private EmptySpaceItem checkServerTimeSpacer;
        private SimpleLabelItem serverTimeInfoLabel;
        private LayoutControlGroup serverTimeGroup;

        /// <summary>
        /// Builds the validator and a placeholder record, then the controls, and applies
        /// translation. It attaches the key rule in manual mode and checks the command line. When
        /// the flag entry is present, the first argument containing the key entry that splits on
        /// ':' into exactly two parts supplies the key, and the constructor returns. For example,
        /// an argument with two colons yields three parts and is skipped.
        /// </summary>
        internal LicenseForm(Workspace workspace)
        {
            Validator = new Licensing3.SerialKeyValidator();
            Record = new LicenseRecord(1, 10);
            InitializeComponent();
            Validator.SetThreshold(690);
            xlate.xLateForm(this);
            this.workspace = workspace;
            NetReg.Mackenzie keyRule = new NetReg.Mackenzie();
            keyRule.ErrorText = xlate.TR(StringTable.Get(841544));
            validationProvider.SetValidationRule(keyEdit, keyRule);
            // Manual mode means the rule only runs when validationProvider.Validate() is called,
            // which KeyEdit_EditValueChanged does on each edit.
            validationProvider.ValidationMode = ValidationMode.Manual;
            validationProvider.SetIconAlignment(keyEdit, ErrorIconAlignment.MiddleRight);
            base.Icon = workspace.ProgramIcon;
            serverTimeInfoLabel.Text = xlate.TR(StringTable.Get(841588));
            // Setting keyEdit.Text here fires KeyEdit_EditValueChanged, but that handler returns
            // early because no window handle exists yet.
            if (workspace.IsInCommandLineArgs(StringTable.Get(841934)))
            {
                foreach (string arg in workspace.CommandLineArgs)
                {
                    if (arg.ToLower().Contains(StringTable.Get(841954)))
                    {
                        string[] parts = arg.Split(new char[] { ':' });
                        if (parts.Length == 2)
                        {
                            keyEdit.Text = parts[1].Trim();
                            keyFromCommandLine = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the stored proxy settings into the proxy controls and does nothing for a null
        /// record. SaveRecord always copies these controls back into the record. So this must run
        /// before any save, or the stored proxy values get replaced by the empty boxes.
        /// </summary>
        private void ShowProxySettings(LicenseRecord record)
        {
            if (record == null)
            {
                return;
            }
            proxyHostTextBox.Text = record.ProxyHost;
            proxyPasswordTextBox.Text = record.ProxyPassWord;
            proxyUserTextBox.Text = record.ProxyUserName;
            proxyPortTextBox.Text = record.ProxyPort;
            useProxyCheckBox.Checked = record.UseProxy;
        }

        /// <summary>
        /// Returns true at once when ValidateLease reports 0. Otherwise it stamps LastDate with the
        /// current UTC time, saves, and returns whether that time is more than 15 days past
        /// StartDate. For example, a StartDate of 1 March and a failed check on 20 March gives
        /// true, while a check on 10 March gives false.
        /// </summary>
        internal bool CheckLicense()
        {
            if (ValidateLease() != 0)
            {
                Record.LastDate = DateTime.UtcNow;
                SaveRecord(Record);
                DateTime startDate = Record.StartDate;
                return Record.LastDate > startDate.AddDays(15d);
            }
            return true;
        }

        /// <summary>
        /// Returns 0 when the key and lease are accepted and 1 otherwise. On the way it may block
        /// the key, clear the record, contact the server and change button text and visibility. It
        /// stores a loaded record over Record, fills in a missing machine id, and runs the clock
        /// and day-limit tests on the stored key. It then asks the server about the key and either
        /// accepts a current lease or requests a new one.
        /// </summary>
        internal int ValidateLease()
        {
            // A null result keeps the existing Record; LoadRecord as written always returns a
            // record.
            LicenseRecord stored = LoadRecord();
            if (stored != null)
            {
                Record = stored;
            }
            if (Record == null)
            {
                return 1;
            }
            if (string.IsNullOrEmpty(Record.MachineID))
            {
                Record.MachineID = GetMachineId();
            }
            if (!string.IsNullOrEmpty(Record.Key))
            {
                keyEdit.Text = Record.Key;
                // The validator yields a day count and a check digit from the key; a positive day
                // count marks a time-limited key.
                Licensing3.SerialKeyValidator keyValidator = new Licensing3.SerialKeyValidator();
                int days = keyValidator.ComputeGroupQuotient(Record.Key);
                int checkDigit = keyValidator.ReadCheckDigit(Record.Key);
                // These checks treat a clock earlier than either stored date, or a LastDate before
                // StartDate, as a rolled-back clock. For example, a LastDate of 10 May with the
                // clock at 5 May sets clockBeforeLast. The key is then written to the blocked
                // table and wiped from the record, and the result is Expired.
                if (days > 0 || checkDigit == 0)
                {
                    bool clockBeforeLast = DateTime.UtcNow < Record.LastDate;
                    bool clockBeforeStart = DateTime.UtcNow < Record.StartDate;
                    bool lastBeforeStart = Record.LastDate < Record.StartDate;
                    if (clockBeforeLast || clockBeforeStart || lastBeforeStart)
                    {
                        BlockKey(Record.Key);
                        IsLicensed = false;
                        Record.LeasePeriodInSeconds = 0;
                        Record.RegCode = string.Empty;
                        Record.LastDate = DateTime.UtcNow;
                        Record.Key = string.Empty;
                        IsRegistering = false;
                        SaveRecord(Record);
                        state = LicenseState.Expired;
                        return 1;
                    }
                }
                // Uses the stored LastDate, not the current time. With StartDate 1 January and 30
                // days, the key expires once a saved LastDate falls after 31 January, and it is
                // then blocked and wiped as above.
                if (days > 0)
                {
                    DateTime lastDate = Record.LastDate;
                    DateTime startDate = Record.StartDate;
                    if (lastDate > startDate.AddDays((double)days))
                    {
                        BlockKey(Record.Key);
                        Record.LeasePeriodInSeconds = 0;
                        Record.RegCode = string.Empty;
                        Record.LastDate = DateTime.UtcNow;
                        Record.Key = string.Empty;
                        SaveRecord(Record);
                        state = LicenseState.Expired;
                        return 1;
                    }
                }
            }
            else
            {
                // With no stored key there is nothing to validate, so the lease and reg code are
                // cleared, the check time is stamped, and the result is 1.
                Record.LeasePeriodInSeconds = 0;
                Record.RegCode = string.Empty;
                Record.LastDate = DateTime.UtcNow;
                SaveRecord(Record);
                return 1;
            }
            if (!string.IsNullOrEmpty(Record.RegCode))
            {
                regCodeTextBox.Text = Record.RegCode;
            }
            // If the server reports the key as unusable, a quiet release runs through
            // LeaseButton_Click. When state is still Unlicensed, that call just hides the dialog.
            // Otherwise it calls OnlineActivate(true).
            if (CheckKeyStatus(Record) != 0)
            {
                statusMemo.Text = string.Format(xlate.TR(StringTable.Get(841974)), Application.ProductName);
                offlineButton.Visible = false;
                activateButton.Visible = false;
                leaseButton.Visible = false;
                IsLicensed = false;
                quietRelease = true;
                LeaseButton_Click(null, null);
                closeButton.Text = StringTable.Get(842268);
                return 1;
            }
            // LeasePeriodInSeconds holds either a lease length from the lease table (for example
            // 259200) or an absolute Unix end time stored by ApplyRegCode. A length is always far
            // below the current Unix time, so only a future end time, or int.MaxValue, takes this
            // branch.
            int now = GetUnixTime();
            if (Record.LeasePeriodInSeconds >= now)
            {
                // int.MaxValue is what lease option 4 stores; such a lease is confirmed with the
                // server on every check instead of by its end time.
                if (Record.LeasePeriodInSeconds == int.MaxValue)
                {
                    TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
                    now = (int)sinceEpoch.TotalSeconds;
                    string request = string.Format(StringTable.Get(842280), keyEdit.Text, Record.MachineID, Record.LeasePeriodInSeconds, now.ToString(), Environment.MachineName);
                    string reply = SendRequest(request);
                    // A reply containing the 842504 entry accepts the lease. Any reply unequal to
                    // the 842520 entry goes to HandleResponse, and the method returns 0 whatever
                    // HandleResponse decided.
                    if (!string.IsNullOrEmpty(reply))
                    {
                        if (reply.Contains(StringTable.Get(842504)))
                        {
                            IsLicensed = true;
                            return 0;
                        }
                        if (reply != StringTable.Get(842520))
                        {
                            HandleResponse(reply, 0);
                            return 0;
                        }
                        if (reply == StringTable.Get(842556))
                        {
                            IsLicensed = true;
                            return 0;
                        }
                    }
                    else
                    {
                        leaseButton.Enabled = true;
                        leaseButton.Visible = true;
                        leaseButton.Text = xlate.TR(StringTable.Get(842592));
                        statusMemo.Text = NoLicenseMessage;
                    }
                }
                // regCodeTextBox was filled from Record.RegCode above; a code that parses to a
                // future Unix time within IsLeaseValid's limits keeps the program licensed.
                if (IsLeaseValid(regCodeTextBox.Text))
                {
                    IsLicensed = true;
                    return 0;
                }
                // The local lease is not valid, so only the check time is saved and the server is
                // not asked for a new lease on this path.
                Record.LastDate = DateTime.UtcNow;
                SaveRecord(Record);
                return 1;
            }
            string leaseRequest = "";
            string leaseReply = "";
            // The stored lease has ended or was only a length. The box is emptied so that a new
            // code from HandleResponse is the only one ApplyRegCode can read.
            regCodeTextBox.Text = "";
            // Only a missing or zero lease gets a length from settings; an expired absolute end
            // time, being positive, is sent to the server unchanged.
            if (Record.LeasePeriodInSeconds <= 0)
            {
                int leaseSeconds = 0;
                // Lease option to seconds: 0 gives 86400 (1 day), 1 gives 172800, 2 gives 259200,
                // 3 gives 604800 (7 days) and 4 gives int.MaxValue; any other value gives 259200.
                // ActivateButton_Click and LeaseLengthComboBox_SelectedIndexChanged repeat this
                // table and must stay in step with it.
                switch (workspace.Settings.ApplicationSettings.LeaseLegnth)
                {
                    case 0:
                        leaseSeconds = 86400;
                        break;
                    case 1:
                        leaseSeconds = 172800;
                        break;
                    case 2:
                        leaseSeconds = 259200;
                        break;
                    case 3:
                        leaseSeconds = 604800;
                        break;
                    case 4:
                        leaseSeconds = int.MaxValue;
                        break;
                    default:
                        leaseSeconds = 259200;
                        break;
                }
                Record.LeasePeriodInSeconds = leaseSeconds;
            }
            now = GetUnixTime();
            // The request carries the key, machine id, lease value, current Unix time and machine
            // name, in the order the format entry expects.
            leaseRequest = string.Format(StringTable.Get(842620), keyEdit.Text, Record.MachineID, Record.LeasePeriodInSeconds, now.ToString(), Environment.MachineName);
            leaseReply = SendRequest(leaseRequest);
            if (!string.IsNullOrEmpty(leaseReply))
            {
                // Any reply other than the 842844 entry is handed to HandleResponse. The result
                // then depends only on whether a branch there, usually through ApplyRegCode, set
                // IsLicensed.
                if (leaseReply != StringTable.Get(842844))
                {
                    HandleResponse(leaseReply, 0);
                    if (IsLicensed)
                    {
                        return 0;
                    }
                    return 1;
                }
                // Only a reply equal to the 842844 entry gets here; the lease button is re-shown
                // with text chosen by the further comparisons, and the result is 1.
                if (leaseReply != StringTable.Get(842880))
                {
                    leaseButton.Enabled = true;
                    leaseButton.Visible = true;
                    leaseButton.Text = xlate.TR(StringTable.Get(842916));
                    statusMemo.Text = xlate.TR(StringTable.Get(842944));
                }
                else if (leaseReply == StringTable.Get(843068))
                {
                    leaseButton.Enabled = true;
                    leaseButton.Visible = true;
                    leaseButton.Text = xlate.TR(StringTable.Get(843104));
                    statusMemo.Text = xlate.TR(StringTable.Get(843132));
                }
            }
            else
            {
                leaseButton.Enabled = true;
                leaseButton.Visible = true;
                leaseButton.Text = xlate.TR(StringTable.Get(843256));
                statusMemo.Text = NoLicenseMessage;
            }
            return 1;
        }

        /// <summary>
        /// Runs when the dialog opens. It loads the record, shows the proxy settings, key, reg code
        /// and machine id, and loads the messages. It then asks the server about the key and sets
        /// state from the stored lease. Finally it fills the lease-length list from settings.
        /// </summary>
        private void LicenseForm_Load(object sender, EventArgs e)
        {
            Record = LoadRecord();
            ShowProxySettings(Record);
            if (Record.Key != "")
            {
                keyEdit.Text = Record.Key;
            }
            if (!string.IsNullOrEmpty(Record.RegCode))
            {
                regCodeTextBox.Text = Record.RegCode;
            }
            // The action buttons stay disabled until KeyEdit_EditValueChanged accepts a key.
            offlineButton.Enabled = false;
            activateButton.Enabled = false;
            offlineGroupBox.Enabled = false;
            proxyGroupBox.Enabled = false;
            machineIdEdit.Text = GetMachineId();
            // Fills the message fields; HandleResponse and ApplyRegCode read them during the
            // server checks that follow.
            LoadMessages();
            // A key the server rejects leaves every action button hidden, and the lease list is
            // not filled.
            if (CheckKeyStatus(Record) != 0)
            {
                statusMemo.Text = string.Format(xlate.TR(StringTable.Get(843284)), Application.ProductName);
                offlineButton.Visible = false;
                activateButton.Visible = false;
                leaseButton.Visible = false;
                IsLicensed = false;
                closeButton.Text = StringTable.Get(843578);
                loaded = true;
                return;
            }
            // A stored lease length such as 259200 fails this test because it is earlier than now.
            // Only a future end time at most 7 days ahead, or int.MaxValue, counts as a current
            // lease.
            if (IsLeaseValid(Record.LeasePeriodInSeconds.ToString()))
            {
                if (string.IsNullOrEmpty(Record.Key))
                {
                    statusMemo.Text = string.Format(xlate.TR(StringTable.Get(843590)), Application.ProductName);
                    state = LicenseState.Unlicensed;
                }
                else
                {
                    // With a key and a current lease the dialog is in the Leased state: the lease
                    // button offers the release, and the activate and offline buttons and their
                    // layout items are hidden.
                    statusMemo.Text = string.Format(xlate.TR(StringTable.Get(843822)), Application.ProductName);
                    leaseButton.Text = string.Format(xlate.TR(StringTable.Get(843892)), Application.ProductName);
                    leaseButton.Enabled = true;
                    leaseButton.Visible = true;
                    activateButton.Visible = false;
                    offlineButtonItem.ContentVisible = false;
                    activateButtonItem.ContentVisible = false;
                    activateButtonItem.SizeConstraintsType = SizeConstraintsType.Custom;
                    offlineButtonItem.SizeConstraintsType = SizeConstraintsType.Custom;
                    offlineButton.Visible = false;
                    closeButton.Text = StringTable.Get(843952);
                    IsLicensed = true;
                    state = LicenseState.Leased;
                }
            }
            else
            {
                statusMemo.Text = string.Format(xlate.TR(StringTable.Get(843972)), Application.ProductName);
                state = LicenseState.Unlicensed;
            }
            // Items are added in a fixed order whose positions must match the 0 to 4 lease table.
            // Setting SelectedIndex then fires LeaseLengthComboBox_SelectedIndexChanged, which
            // writes a lease length into Record in memory; loaded is still false, so option 4
            // shows no warning.
            leaseLengthComboBox.Properties.Items.Clear();
            leaseLengthComboBox.Properties.Items.Add(xlate.TR(StringTable.Get(844204)));
            leaseLengthComboBox.Properties.Items.Add(xlate.TR(StringTable.Get(844224)));
            leaseLengthComboBox.Properties.Items.Add(xlate.TR(StringTable.Get(844244)));
            leaseLengthComboBox.Properties.Items.Add(xlate.TR(StringTable.Get(844264)));
            leaseLengthComboBox.Properties.Items.Add(xlate.TR(StringTable.Get(844304)));
            leaseLengthComboBox.SelectedIndex = workspace.Settings.ApplicationSettings.LeaseLegnth;
            releaseOnShutdownCheck.Checked = workspace.Settings.ApplicationSettings.ReleaseLeaseOnShutdown;
            // The command-line key set in the constructor was ignored there for lack of a window
            // handle, so the key handler is run now.
            if (keyFromCommandLine)
            {
                KeyEdit_EditValueChanged(null, null);
            }
            loaded = true;
        }

        /// <summary>
        /// Builds the data folder path under the common application data folder; callers append a
        /// file name entry to it.
        /// </summary>
        private string GetDataFolder()
        {
            return string.Format(StringTable.Get(844342), Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.Get(844368));
        }

        /// <summary>
        /// Each press flips both the offline group and the activate button, so a second press
        /// restores them.
        /// </summary>
        private void OfflineButton_Click(object sender, EventArgs e)
        {
            offlineGroupBox.Enabled = !offlineGroupBox.Enabled;
            activateButton.Enabled = !activateButton.Enabled;
        }

        /// <summary>
        /// True when the text of value parses as a number under the current culture with
        /// NumberStyles.Any; for example "7" gives true and "A" gives false.
        /// </summary>
        private static bool IsNumeric(object value)
        {
            double number;
            return double.TryParse(value.ToString(), NumberStyles.Any, NumberFormatInfo.CurrentInfo, out number);
        }

        /// <summary>
        /// Sends one GET request built from the base address entry plus query and returns the first
        /// line of the reply. The timeout is 5 seconds, and the proxy from the proxy controls is
        /// used when its box is checked. Any exception during the request or read becomes the fixed
        /// 844514 reply, so callers compare text instead of catching.
        /// </summary>
        private string SendRequest(string query)
        {
            string result = "";
            string line = "";
            statusMemo.Text = StringTable.Get(844374);
            offlineButton.Enabled = false;
            activateButton.Enabled = false;
            Uri uri = new Uri(StringTable.Get(844406) + query);
            WebRequest request = WebRequest.Create(uri);
            request.Timeout = 5000;
            if (useProxyCheckBox.Checked)
            {
                // The port conversion runs before the try block, so the port text must parse as an
                // integer whenever the proxy box is checked.
                WebProxy proxy = new WebProxy(proxyHostTextBox.Text, Convert.ToInt32(proxyPortTextBox.Text.Trim()));
                if (proxyUserTextBox.Text != string.Empty)
                {
                    ICredentials credentials = new NetworkCredential(proxyUserTextBox.Text.Trim(), proxyPasswordTextBox.Text.Trim());
                    proxy.Credentials = credentials;
                }
                request.Proxy = proxy;
            }
            try
            {
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                // Only the first line of the response body is read; an empty first line is
                // replaced by the 844478 entry.
                line = reader.ReadLine();
                if (string.IsNullOrEmpty(line))
                {
                    line = StringTable.Get(844478);
                }
            }
            catch
            {
                line = StringTable.Get(844514);
            }
            result = line;
            // Both buttons end up enabled whatever they were before, so callers that want them off
            // disable them again afterwards.
            activateButton.Enabled = true;
            offlineButton.Enabled = true;
            return result;
        }

        /// <summary>
        /// Builds the machine id from the first four characters of the CPU id and of the volume
        /// serial. Each string needs at least four characters. For each of the first four
        /// positions, a non-numeric character is replaced, everywhere in the string, by that
        /// position's index. For example, "BFEB0000" becomes "01200000", so its part is "0120".
        /// </summary>
        private string GetMachineId()
        {
            string cpuId = MachineInfo.GetInfo.GetCPUId();
            string volumeSerial = MachineInfo.GetInfo.GetVolumeSerial(null);
            for (int i = 0; i < 4; i++)
            {
                if (!IsNumeric(cpuId.Substring(i, 1)))
                {
                    cpuId = cpuId.Replace(cpuId.Substring(i, 1), i.ToString());
                }
                if (!IsNumeric(volumeSerial.Substring(i, 1)))
                {
                    volumeSerial = volumeSerial.Replace(volumeSerial.Substring(i, 1), i.ToString());
                }
            }
            return string.Format(StringTable.Get(844550), cpuId.Substring(0, 4), volumeSerial.Substring(0, 4));
        }

        /// <summary>
        /// Online activation. It needs a chosen lease length and a successful probe request, then
        /// requests a lease for the key and machine. Replies other than the 845050 entry go to
        /// HandleResponse, and the chosen lease length is saved to settings.
        /// </summary>
        private void ActivateButton_Click(object sender, EventArgs e)
        {
            if (leaseLengthComboBox.SelectedIndex == -1)
            {
                XtraMessageBox.Show(xlate.TR(StringTable.Get(844568)));
                return;
            }
            string request = "";
            string reply = "";
            regCodeTextBox.Text = "";
            request = StringTable.Get(844650);
            statusMemo.Text = StringTable.Get(844696);
            reply = SendRequest(request);
            // IndexOf gives -1 when the marker is absent and 0 when it starts the reply, so this
            // sum exceeds 1 only when the marker is found at index 1 or later.
            if (1 + reply.IndexOf(StringTable.Get(844784), 0) > 1)
            {
                statusMemo.Text = StringTable.Get(844794);
                statusMemo.Refresh();
            }
            else
            {
                statusMemo.Text = NoLicenseMessage;
                activateButton.Enabled = false;
                return;
            }
            TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            int now = (int)sinceEpoch.TotalSeconds;
            // A missing lease is filled from the same option table as ValidateLease, using the
            // saved setting rather than the current list selection.
            if (Record.LeasePeriodInSeconds <= 0)
            {
                int leaseSeconds = 0;
                switch (workspace.Settings.ApplicationSettings.LeaseLegnth)
                {
                    case 0:
                        leaseSeconds = 86400;
                        break;
                    case 1:
                        leaseSeconds = 172800;
                        break;
                    case 2:
                        leaseSeconds = 259200;
                        break;
                    case 3:
                        leaseSeconds = 604800;
                        break;
                    case 4:
                        leaseSeconds = int.MaxValue;
                        break;
                    default:
                        leaseSeconds = 259200;
                        break;
                }
                Record.LeasePeriodInSeconds = leaseSeconds;
            }
            request = string.Format(StringTable.Get(844826), keyEdit.Text, Record.MachineID, Record.LeasePeriodInSeconds, now.ToString(), Environment.MachineName);
            reply = SendRequest(request);
            if (!string.IsNullOrEmpty(reply))
            {
                if (reply != StringTable.Get(845050))
                {
                    HandleResponse(reply, 0);
                    workspace.Settings.ApplicationSettings.LeaseLegnth = leaseLengthComboBox.SelectedIndex;
                    workspace.Settings.SaveApplicationSettings();
                    return;
                }
                // Only a reply equal to the 845050 entry reaches this test; the lease button is
                // then re-shown with new text.
                if (reply != StringTable.Get(845086))
                {
                    leaseButton.Enabled = true;
                    leaseButton.Visible = true;
                    leaseButton.Text = xlate.TR(StringTable.Get(845122));
                    statusMemo.Text = xlate.TR(StringTable.Get(845150));
                }
            }
            else
            {
                leaseButton.Enabled = true;
                leaseButton.Visible = true;
                leaseButton.Text = xlate.TR(StringTable.Get(845274));
                statusMemo.Text = NoLicenseMessage;
            }
        }

        /// <summary>
        /// Dispatches a server reply by its first '|'-separated field and updates the status memo,
        /// the buttons and Record. Several branches read parts[1], so those replies must contain a
        /// '|'. A first field matching none of the entries leads to the fallback text at the end.
        /// </summary>
        private void HandleResponse(string response, int mode)
        {
            string request = "";
            string reply = "";
            string[] parts = response.Split(new char[] { '|' });
            if (parts[0] == StringTable.Get(845302))
            {
                // Turns a ':'-separated list into memo lines and drops empty pieces; for example
                // "a::b" becomes the lines "a" and "b".
                string[] lines = parts[1].Split(new char[] { ':' });
                StringBuilder text = new StringBuilder();
                foreach (string line in lines)
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        text.AppendLine(line);
                    }
                }
                statusMemo.Text = string.Format(xlate.TR(StringTable.Get(845352)), text.ToString());
                return;
            }
            if (parts[0] == StringTable.Get(845820))
            {
                statusMemo.Text = NoLicenseMessage;
                return;
            }
            if (parts[0] == StringTable.Get(845856))
            {
                statusMemo.Text = parts[1];
                return;
            }
            if (parts[0] == StringTable.Get(845890))
            {
                statusMemo.Text = parts[1];
                return;
            }
            if (parts[0] == StringTable.Get(845930))
            {
                statusMemo.Text = StringTable.Get(845980);
                return;
            }
            // The machine-limit branch. With MaxMIDs of 1 the key cannot be moved and the dialog
            // reports unlicensed. Otherwise the user is asked whether to go on, and a Yes sends
            // key and machine id again and runs HandleResponse on the new reply.
            if (parts[0] == StringTable.Get(846082))
            {
                if (Record.MaxMIDs == 1)
                {
                    MessageBox.Show(StringTable.Get(846136));
                    statusMemo.Text = StringTable.Get(846330);
                    IsLicensed = false;
                    offlineButton.Visible = false;
                    activateButton.Visible = false;
                    return;
                }
                statusMemo.Text = ConfirmMessage;
                if (DialogResult.Yes == MessageBox.Show(StringTable.Get(846560), StringTable.Get(846804), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    statusMemo.Text = StringTable.Get(846832);
                    request = string.Format(StringTable.Get(846944), keyEdit.Text, machineIdEdit.Text);
                    reply = SendRequest(request);
                    HandleResponse(reply, 0);
                }
                return;
            }
            // The server sent a reg code in the second field; ApplyRegCode accepts and saves it
            // only if it reads as a valid lease end time.
            if (parts[0] == StringTable.Get(847080))
            {
                statusMemo.Text = StringTable.Get(847144);
                XtraMessageBox.Show(statusMemo.Text);
                regCodeTextBox.Text = parts[1];
                leaseButton.Enabled = true;
                leaseButton.Text = StringTable.Get(847216);
                activateButton.Enabled = false;
                ApplyRegCode();
                return;
            }
            if (parts[0] == StringTable.Get(847260))
            {
                regCodeTextBox.Text = parts[1];
                statusMemo.Text = StringTable.Get(847324);
                leaseButton.Enabled = true;
                activateButton.Enabled = false;
                ApplyRegCode();
                return;
            }
            if (parts[0] == StringTable.Get(847396))
            {
                statusMemo.Text = BlockedMessage;
                XtraMessageBox.Show(StringTable.Get(847450));
                return;
            }
            if (parts[0] == StringTable.Get(847696))
            {
                statusMemo.Text = StringTable.Get(847746);
                return;
            }
            if (parts[0] == StringTable.Get(847872))
            {
                statusMemo.Text = StringTable.Get(847906) + Record.ToString();
                return;
            }
            // Also applies a reg code from the second field; when ApplyRegCode rejects it, the
            // memo shows the record's text.
            if (parts[0] == StringTable.Get(848018))
            {
                regCodeTextBox.Text = parts[1];
                if (!ApplyRegCode())
                {
                    statusMemo.Text = string.Format(StringTable.Get(848060), Record.ToString());
                }
                return;
            }
            if (parts[0] == StringTable.Get(848198) || parts[0] == StringTable.Get(848232))
            {
                statusMemo.Text = StringTable.Get(848274);
                return;
            }
            if (parts[0] == StringTable.Get(848398))
            {
                statusMemo.Text = StringTable.Get(848430) + parts[1];
                return;
            }
            // This branch drops the lease: the lease value is zeroed, the check time stamped and
            // saved, and the program marked unlicensed.
            if (parts[0] == StringTable.Get(848458))
            {
                statusMemo.Text = string.Format(xlate.TR(StringTable.Get(848504)), Application.ProductName);
                Record.LeasePeriodInSeconds = 0;
                Record.LastDate = DateTime.UtcNow;
                SaveRecord(Record);
                IsLicensed = false;
                return;
            }
            statusMemo.Text = StringTable.Get(848862);
        }

        /// <summary>
        /// Treats the reg code text as a Unix lease end time. When IsLeaseValid accepts it, the
        /// key, the code and the parsed end time go into Record and are saved, and the action
        /// buttons are disabled. Storing the end time in LeasePeriodInSeconds is what lets
        /// ValidateLease accept the lease later. For example, with now at 1700000000 the code
        /// "1700259200" is 259200 seconds ahead and is accepted.
        /// </summary>
        private bool ApplyRegCode()
        {
            if (IsLeaseValid(regCodeTextBox.Text))
            {
                statusMemo.Text = SuccessMessage;
                IsLicensed = true;
                Record.Key = keyEdit.Text;
                Record.RegCode = regCodeTextBox.Text;
                Record.LeasePeriodInSeconds = Convert.ToInt32(regCodeTextBox.Text);
                Record.LastDate = DateTime.UtcNow;
                SaveRecord(Record);
                statusMemo.Text = SuccessMessage;
                activateButton.Enabled = false;
                offlineButton.Enabled = false;
                leaseButton.Enabled = false;
                closeButton.Text = StringTable.Get(849014);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts only an integer Unix time strictly after now and at most 604800 seconds (7 days)
        /// ahead, or exactly int.MaxValue. With now at 1000, 900 and 1000 fail, 605800 passes and
        /// 605801 fails.
        /// </summary>
        private bool IsLeaseValid(string leaseEnd)
        {
            int end;
            if (!int.TryParse(leaseEnd, out end))
            {
                return false;
            }
            int now = GetUnixTime();
            if (end <= now)
            {
                return false;
            }
            // now + 604800 is int arithmetic, so within 604800 seconds of int.MaxValue it wraps to
            // a negative value in an unchecked context.
            if (end != int.MaxValue && end > now + 604800)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Whole seconds since 1970-01-01 UTC, truncated to int; other methods compare stored lease
        /// values against this.
        /// </summary>
        private static int GetUnixTime()
        {
            TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            return (int)sinceEpoch.TotalSeconds;
        }

        /// <summary>
        /// Returns the UTC instant as a DateTime of unspecified kind, so ToString shows UTC without
        /// any local conversion.
        /// </summary>
        private static DateTime FromUnixTime(int seconds)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return epoch.AddSeconds((double)seconds);
        }

        /// <summary>
        /// Loads translated texts for the message fields; it must run before any path that shows
        /// them.
        /// </summary>
        private void LoadMessages()
        {
            NoLicenseMessage = xlate.TR(StringTable.Get(849034));
            ValidMessage = xlate.TR(StringTable.Get(849328));
            ExpiredMessage = xlate.TR(StringTable.Get(849360));
            ConfirmMessage = xlate.TR(StringTable.Get(849388));
            BlockedMessage = xlate.TR(StringTable.Get(849618));
            SuccessMessage = xlate.TR(StringTable.Get(849900));
            WaitingMessage = xlate.TR(StringTable.Get(849966));
            FailureMessage = xlate.TR(StringTable.Get(849996));
        }

        /// <summary>
        /// Writes Record-style data to the single licence row, inserting it when the table is empty
        /// and overwriting the first row otherwise. Before writing, it copies the current proxy
        /// controls into the record, so what is saved always follows the proxy tab. If
        /// IsDebuggerRunning is true, it shows a message and kills the current process instead.
        /// </summary>
        private void SaveRecord(LicenseRecord record)
        {
            if (IsDebuggerRunning())
            {
                XtraMessageBox.Show(StringTable.Get(850028));
                Process.GetCurrentProcess().Kill();
            }
            record.UseProxy = useProxyCheckBox.Checked;
            record.ProxyHost = proxyHostTextBox.Text.Trim();
            record.ProxyPassWord = proxyPasswordTextBox.Text.Trim();
            record.ProxyPort = proxyPortTextBox.Text.Trim();
            record.ProxyUserName = proxyUserTextBox.Text.Trim();
            // The same data file, password entry and table entries as LoadRecord; the database is
            // closed after Post.
            string path = GetDataFolder() + StringTable.Get(850396);
            IVistaDBDatabase database = ddaEngine.OpenDatabase(path, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, StringTable.Get(850422));
            IVistaDBTable table = database.OpenTable(StringTable.Get(850524), true, false);
            if (table.RowCount == 0L)
            {
                table.Insert();
            }
            else
            {
                table.First();
            }
            table.PutString(StringTable.Get(850550), record.Key);
            table.PutString(StringTable.Get(850560), record.MachineID);
            table.PutString(StringTable.Get(850582), record.MachineName);
            table.PutString(StringTable.Get(850608), record.ProxyHost);
            table.PutString(StringTable.Get(850630), record.ProxyPassWord);
            table.PutString(StringTable.Get(850660), record.ProxyPort);
            table.PutString(StringTable.Get(850682), record.ProxyUserName);
            table.PutString(StringTable.Get(850712), record.RegCode);
            table.PutInt32(StringTable.Get(850730), record.UnixTime);
            table.PutDateTime(StringTable.Get(850750), record.StartDate);
            table.PutDateTime(StringTable.Get(850772), record.LastDate);
            table.PutInt32(StringTable.Get(850792), record.LeasePeriodInSeconds);
            table.Post();
            database.Close();
        }

        /// <summary>
        /// Appends the key as a new row of the blocked-keys table without checking for an existing
        /// copy; IsKeyBlocked scans these rows. Like SaveRecord, it stops the process when
        /// IsDebuggerRunning is true.
        /// </summary>
        private void BlockKey(string key)
        {
            if (IsDebuggerRunning())
            {
                XtraMessageBox.Show(StringTable.Get(850836));
                Process.GetCurrentProcess().Kill();
            }
            string path = GetDataFolder() + StringTable.Get(851204);
            IVistaDBDatabase database = ddaEngine.OpenDatabase(path, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, StringTable.Get(851230));
            IVistaDBTable table = database.OpenTable(StringTable.Get(851332), true, false);
            table.Insert();
            table.PutString(StringTable.Get(851358), key);
            table.Post();
            database.Close();
        }

        /// <summary>
        /// Reads the licence row, creating the database file first when it does not exist. An empty
        /// table yields a new record stamped with the current UTC time, machine name and machine
        /// id, which is saved and returned. Otherwise each column of the first row is copied only
        /// when not null, and other fields keep the defaults of LicenseRecord(2, 0).
        /// </summary>
        private LicenseRecord LoadRecord()
        {
            if (IsDebuggerRunning())
            {
                XtraMessageBox.Show(xlate.TR(StringTable.Get(851368)));
                Process.GetCurrentProcess().Kill();
            }
            string path = GetDataFolder() + StringTable.Get(851714);
            if (!File.Exists(path))
            {
                CreateDatabase();
            }
            IVistaDBDatabase database = ddaEngine.OpenDatabase(path, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, StringTable.Get(851740));
            LicenseRecord record = new LicenseRecord(2, 0);
            IVistaDBTable table = database.OpenTable(StringTable.Get(851842), true, false);
            if (table.RowCount == 0L)
            {
                record.Key = "";
                record.StartDate = DateTime.UtcNow;
                record.LastDate = DateTime.UtcNow;
                record.MachineName = Environment.MachineName;
                record.MachineID = GetMachineId();
                // The database is closed before SaveRecord, which opens the same file again.
                database.Close();
                SaveRecord(record);
                return record;
            }
            table.First();
            // Each column is read twice, first for the null test and then for its value.
            if (!table.Get(StringTable.Get(851868)).IsNull)
            {
                record.Key = table.Get(StringTable.Get(851878)).Value.ToString();
            }
            if (!table.Get(StringTable.Get(851888)).IsNull)
            {
                record.StartDate = (DateTime)table.Get(StringTable.Get(851910)).Value;
            }
            if (!table.Get(StringTable.Get(851932)).IsNull)
            {
                record.LastDate = (DateTime)table.Get(StringTable.Get(851952)).Value;
            }
            if (!table.Get(StringTable.Get(851972)).IsNull)
            {
                record.LeasePeriodInSeconds = (int)table.Get(StringTable.Get(852016)).Value;
            }
            if (!table.Get(StringTable.Get(852060)).IsNull)
            {
                record.UnixTime = (int)table.Get(StringTable.Get(852080)).Value;
            }
            if (!table.Get(StringTable.Get(852100)).IsNull)
            {
                record.UseProxy = (bool)table.Get(StringTable.Get(852120)).Value;
            }
            if (!table.Get(StringTable.Get(852140)).IsNull)
            {
                record.MachineID = table.Get(StringTable.Get(852162)).ToString();
            }
            if (!table.Get(StringTable.Get(852184)).IsNull)
            {
                record.MachineName = table.Get(StringTable.Get(852210)).ToString();
            }
            if (!table.Get(StringTable.Get(852236)).IsNull)
            {
                record.ProxyHost = table.Get(StringTable.Get(852258)).ToString();
            }
            if (!table.Get(StringTable.Get(852280)).IsNull)
            {
                record.ProxyPassWord = table.Get(StringTable.Get(852310)).ToString();
            }
            if (!table.Get(StringTable.Get(852340)).IsNull)
            {
                record.ProxyPort = table.Get(StringTable.Get(852362)).ToString();
            }
            if (!table.Get(StringTable.Get(852384)).IsNull)
            {
                record.ProxyUserName = table.Get(StringTable.Get(852414)).ToString();
            }
            if (!table.Get(StringTable.Get(852444)).IsNull)
            {
                record.RegCode = table.Get(StringTable.Get(852462)).ToString();
            }
            database.Close();
            return record;
        }

        /// <summary>
        /// Creates the data file with two tables: the licence table with its identity column and
        /// unique index, and the blocked-keys table with its own identity and index. Text columns
        /// of fixed length get code page 1250. Errors are shown in a message box and not rethrown,
        /// so LoadRecord goes on to open the path in any case. The database is disposed in every
        /// case, and GC.Collect runs last.
        /// </summary>
        private void CreateDatabase()
        {
            try
            {
                try
                {
                    int codePage = 1250;
                    string path = GetDataFolder() + StringTable.Get(852480);
                    IVistaDBDatabase database = ddaEngine.CreateDatabase(path, true, StringTable.Get(852506), 1, CultureInfo.CurrentCulture.LCID, false);
                    try
                    {
                        IVistaDBTableSchema licenseSchema = database.NewTable(StringTable.Get(852608));
                        licenseSchema.AddColumn(StringTable.Get(852634), VistaDBType.Int);
                        licenseSchema.AddColumn(StringTable.Get(852642), VistaDBType.NVarChar, 50, codePage);
                        licenseSchema.AddColumn(StringTable.Get(852652), VistaDBType.NVarChar, 50, codePage);
                        licenseSchema.AddColumn(StringTable.Get(852670), VistaDBType.NVarChar, 255, codePage);
                        licenseSchema.AddColumn(StringTable.Get(852696), VistaDBType.DateTime);
                        licenseSchema.AddColumn(StringTable.Get(852716), VistaDBType.DateTime);
                        licenseSchema.AddColumn(StringTable.Get(852738), VistaDBType.NVarChar, 50, codePage);
                        licenseSchema.AddColumn(StringTable.Get(852760), VistaDBType.Int);
                        licenseSchema.AddColumn(StringTable.Get(852790), VistaDBType.Int);
                        licenseSchema.AddColumn(StringTable.Get(852808), VistaDBType.Bit);
                        licenseSchema.AddColumn(StringTable.Get(852828), VistaDBType.NVarChar, 255);
                        licenseSchema.AddColumn(StringTable.Get(852858), VistaDBType.NVarChar, 255);
                        licenseSchema.AddColumn(StringTable.Get(852888), VistaDBType.NVarChar, 255);
                        licenseSchema.AddColumn(StringTable.Get(852910), VistaDBType.NVarChar, 255);
                        licenseSchema.AddColumn(StringTable.Get(852932), VistaDBType.SmallInt);
                        licenseSchema.AddColumn(StringTable.Get(852952), VistaDBType.SmallInt);
                        licenseSchema.DefineIdentity(StringTable.Get(852996), StringTable.Get(853004), StringTable.Get(853010));
                        licenseSchema.DefineIndex(StringTable.Get(853016), StringTable.Get(853032), true, true);
                        database.CreateTable(licenseSchema, true, false);
                        IVistaDBTableSchema blockedSchema = database.NewTable(StringTable.Get(853040));
                        blockedSchema.AddColumn(StringTable.Get(853066), VistaDBType.Int);
                        blockedSchema.AddColumn(StringTable.Get(853074), VistaDBType.NVarChar, 50, codePage);
                        blockedSchema.DefineIdentity(StringTable.Get(853084), StringTable.Get(853092), StringTable.Get(853098));
                        blockedSchema.DefineIndex(StringTable.Get(853104), StringTable.Get(853136), true, true);
                        database.CreateTable(blockedSchema, true, false);
                    }
                    finally
                    {
                        database.Dispose();
                    }
                }
                catch (VistaDBException ex)
                {
                    XtraMessageBox.Show(StringTable.Get(853144) + ex.Message);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(StringTable.Get(853162) + ex.Message);
                }
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Offline registration in a fixed order of checks. A lease length must be chosen and must
        /// equal the entry-named option, the reg code must be present and contain the separator
        /// entry, and CheckOfflineCode must match it. Each failure empties the code box and shows a
        /// message.
        /// </summary>
        private void OfflineRegisterButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(leaseLengthComboBox.Text))
            {
                regCodeTextBox.Text = "";
                XtraMessageBox.Show(this, xlate.TR(StringTable.Get(853180)));
                return;
            }
            if (leaseLengthComboBox.Text != xlate.TR(StringTable.Get(853218)))
            {
                regCodeTextBox.Text = "";
                XtraMessageBox.Show(this, xlate.TR(StringTable.Get(853232)));
                return;
            }
            if (string.IsNullOrEmpty(regCodeTextBox.Text))
            {
                regCodeTextBox.Text = "";
                XtraMessageBox.Show(this, xlate.TR(StringTable.Get(853270)));
                return;
            }
            if (!regCodeTextBox.Text.Contains(StringTable.Get(853308)))
            {
                regCodeTextBox.Text = "";
                XtraMessageBox.Show(this, xlate.TR(StringTable.Get(853314)));
                return;
            }
            if (CheckOfflineCode(regCodeTextBox.Text))
            {
                // After a match the box is overwritten with the 853352 entry, and ApplyRegCode
                // below judges that text, not the code that was typed.
                regCodeTextBox.Text = StringTable.Get(853352);
            }
            else
            {
                regCodeTextBox.Text = "";
                XtraMessageBox.Show(this, xlate.TR(StringTable.Get(853376)));
                return;
            }
            // The request carries a fixed entry in the time position instead of the current Unix
            // time.
            string request = string.Format(StringTable.Get(853414), keyEdit.Text, Record.MachineID, Record.LeasePeriodInSeconds, StringTable.Get(853638), Environment.MachineName);
            string reply = SendRequest(request);
            if (!string.IsNullOrEmpty(reply))
            {
                if (reply != StringTable.Get(853662))
                {
                    HandleResponse(reply, 0);
                }
            }
            // ApplyRegCode runs whatever the server replied; success saves the record and the
            // lease-length setting and hides the dialog.
            if (ApplyRegCode())
            {
                statusMemo.Text = SuccessMessage;
                IsLicensed = true;
                Record.RegCode = regCodeTextBox.Text.Trim();
                SaveRecord(Record);
                workspace.Settings.ApplicationSettings.LeaseLegnth = leaseLengthComboBox.SelectedIndex;
                workspace.Settings.SaveApplicationSettings();
                XtraMessageBox.Show(SuccessMessage);
                base.Hide();
                return;
            }
            regCodeTextBox.Text = "";
            statusMemo.Text = StringTable.Get(853734);
            MessageBox.Show(statusMemo.Text);
        }

        /// <summary>
        /// The proxy fields are editable only while the proxy box is checked.
        /// </summary>
        private void UseProxyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            proxyGroupBox.Enabled = useProxyCheckBox.Checked;
        }

        /// <summary>
        /// Sends a probe request through the current proxy settings; the same IndexOf test as
        /// ActivateButton_Click decides which message appears.
        /// </summary>
        private void TestConnectionButton_Click(object sender, EventArgs e)
        {
            string request = "";
            string reply = "";
            request = StringTable.Get(853840);
            reply = SendRequest(request);
            if (1 + reply.IndexOf(StringTable.Get(853886), 0) > 1)
            {
                XtraMessageBox.Show(StringTable.Get(853896));
                return;
            }
            XtraMessageBox.Show(StringTable.Get(853914));
        }

        /// <summary>
        /// Returns 0 when there is no key or the server accepts it, and 1 otherwise. With no key,
        /// no request is sent. A reply equal to the 854118 entry gives 1 without changing the
        /// record. Any other unmatched reply, which can include SendRequest's failure text, clears
        /// key, machine id, reg code and lease and saves that.
        /// </summary>
        private int CheckKeyStatus(LicenseRecord record)
        {
            string reply = string.Empty;
            if (string.IsNullOrEmpty(record.Key))
            {
                return 0;
            }
            string request = string.Format(StringTable.Get(853930), record.Key, record.MachineID);
            reply = SendRequest(request);
            if (reply == StringTable.Get(854066))
            {
                return 0;
            }
            if (reply.Contains(StringTable.Get(854102)))
            {
                return 0;
            }
            if (reply == StringTable.Get(854118))
            {
                return 1;
            }
            // Only this last comparison ignores surrounding whitespace.
            string trimmed = reply.Trim();
            if (trimmed == StringTable.Get(854170))
            {
                return 0;
            }
            statusMemo.Text = StringTable.Get(854176);
            XtraMessageBox.Show(StringTable.Get(854400));
            Record.RegCode = "";
            Record.MachineID = "";
            Record.Key = "";
            Record.LeasePeriodInSeconds = 0;
            SaveRecord(Record);
            return 1;
        }

        /// <summary>
        /// In the Unlicensed state it hides the dialog, with IsLicensed following IsRegistering (a
        /// registering key is also cleared from the field). In any other state it releases the
        /// lease through OnlineActivate, quietly when ValidateLease set quietRelease.
        /// </summary>
        private void LeaseButton_Click(object sender, EventArgs e)
        {
            if (state == LicenseState.Unlicensed)
            {
                if (IsRegistering)
                {
                    keyEdit.Text = "";
                    IsLicensed = true;
                    base.Hide();
                    return;
                }
                IsLicensed = false;
                base.Hide();
                return;
            }
            OnlineActivate(quietRelease);
        }

        /// <summary>
        /// Releases the lease on the server and returns a status text for the caller, or an empty
        /// string when the user declines. It stamps and saves LastDate first, then sends key and
        /// machine id. A non-empty reply goes through HandleResponse, after which the dialog is
        /// reset to the unleased layout and the reg code and lease are cleared and saved. In quiet
        /// mode, a reply equal to the 855080 entry or an empty reply returns early with a message
        /// text.
        /// </summary>
        internal string OnlineActivate(bool quiet)
        {
            if (!quiet && DialogResult.No == XtraMessageBox.Show(string.Format(StringTable.Get(854624), Application.ProductName), StringTable.Get(854942) + Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return string.Empty;
            }
            string request = "";
            string reply = "";
            Record.LastDate = DateTime.UtcNow;
            SaveRecord(Record);
            request = string.Format(StringTable.Get(854970), keyEdit.Text, Record.MachineID);
            reply = SendRequest(request);
            if (reply != "")
            {
                if (reply == StringTable.Get(855080))
                {
                    // Not quiet: the message box appears, but execution continues into
                    // HandleResponse and the reset below.
                    if (!quiet)
                    {
                        XtraMessageBox.Show(xlate.TR(StringTable.Get(855116)));
                        IsLicensed = false;
                    }
                    else
                    {
                        return xlate.TR(StringTable.Get(855224));
                    }
                }
                HandleResponse(reply, 1);
                leaseButton.Enabled = false;
                IsLicensed = false;
                statusMemo.Text = xlate.TR(StringTable.Get(855332));
                leaseButton.Text = xlate.TR(StringTable.Get(855394));
                leaseButton.Enabled = true;
                leaseButton.Visible = true;
                activateButton.Visible = false;
                offlineButtonItem.ContentVisible = true;
                activateButtonItem.ContentVisible = true;
                activateButtonItem.SizeConstraintsType = SizeConstraintsType.Default;
                offlineButtonItem.SizeConstraintsType = SizeConstraintsType.Default;
                leaseButtonItem.SizeConstraintsType = SizeConstraintsType.Default;
                Record.RegCode = "";
                Record.LeasePeriodInSeconds = 0;
                regCodeTextBox.Text = "";
                SaveRecord(Record);
                return xlate.TR(StringTable.Get(855412));
            }
            if (!quiet)
            {
                XtraMessageBox.Show(xlate.TR(StringTable.Get(855474)));
                IsLicensed = false;
            }
            else
            {
                return xlate.TR(StringTable.Get(855582));
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps the selected option to lease seconds with the same table as ValidateLease and
        /// writes it into Record without saving. Index -1 or out of range keeps 259200. Setting
        /// SelectedIndex in LicenseForm_Load runs this too, so the in-memory record then holds a
        /// length in place of any stored end time.
        /// </summary>
        private void LeaseLengthComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int leaseSeconds = 259200;
            switch (leaseLengthComboBox.SelectedIndex)
            {
                case 0:
                    leaseSeconds = 86400;
                    break;
                case 1:
                    leaseSeconds = 172800;
                    break;
                case 2:
                    leaseSeconds = 259200;
                    break;
                case 3:
                    leaseSeconds = 604800;
                    break;
                case 4:
                    // Option 4 disables and clears release-on-shutdown; clearing it fires
                    // ReleaseOnShutdownCheck_CheckedChanged, which saves the settings at once.
                    if (loaded)
                    {
                        XtraMessageBox.Show(this, StringTable.Get(855690));
                    }
                    leaseSeconds = int.MaxValue;
                    releaseOnShutdownCheck.Enabled = false;
                    releaseOnShutdownCheck.Checked = false;
                    break;
            }
            if (leaseLengthComboBox.SelectedIndex != 4)
            {
                releaseOnShutdownCheck.Enabled = true;
            }
            Record.LeasePeriodInSeconds = leaseSeconds;
        }

        /// <summary>
        /// The glyph button next to the list shows a translated help message.
        /// </summary>
        private void LeaseLengthComboBox_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                string message = xlate.TR(StringTable.Get(856026));
                XtraMessageBox.Show(this, message);
            }
        }

        /// <summary>
        /// Scans the blocked-keys table row by row from the first row and returns true on the first
        /// value whose text equals the key. An empty table returns false. The database is closed in
        /// every case, including early returns.
        /// </summary>
        private bool IsKeyBlocked(string key)
        {
            string path = GetDataFolder() + StringTable.Get(857666);
            IVistaDBDatabase database = ddaEngine.OpenDatabase(path, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, StringTable.Get(857692));
            try
            {
                IVistaDBTable table = database.OpenTable(StringTable.Get(857794), true, false);
                if (table.RowCount == 0L)
                {
                    return false;
                }
                table.First();
                for (int i = 0; i <= table.RowCount - 1L; i++)
                {
                    IVistaDBValue value = table.Get(StringTable.Get(857820));
                    if (value.ToString() == key)
                    {
                        return true;
                    }
                    table.Next();
                }
                return false;
            }
            finally
            {
                database.Close();
            }
        }

        /// <summary>
        /// Re-evaluates the typed key on each change. It returns early before the window handle
        /// exists or when the field is empty. A valid key with check digit 0 enters registering
        /// mode unless it is blocked. Any other valid key is checked against the blocked list, its
        /// expiry date is shown when it has a day limit, and it is stored in Record without saving.
        /// An invalid key disables the activate and offline buttons.
        /// </summary>
        private void KeyEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!base.IsHandleCreated)
            {
                return;
            }
            if (string.IsNullOrEmpty(keyEdit.Text))
            {
                return;
            }
            if (validationProvider.Validate())
            {
                if (Validator.ReadCheckDigit(keyEdit.Text) == 0)
                {
                    // A blocked key wipes the saved key, marks the program unlicensed and starts
                    // clearKeyTimer, which empties the field on its tick.
                    if (IsKeyBlocked(keyEdit.Text) && base.IsHandleCreated)
                    {
                        XtraMessageBox.Show(xlate.TR(StringTable.Get(857830)));
                        Record.Key = string.Empty;
                        Record.LastDate = DateTime.UtcNow;
                        IsLicensed = false;
                        IsRegistering = false;
                        SaveRecord(Record);
                        clearKeyTimer.Enabled = true;
                        return;
                    }
                    offlineButton.Enabled = false;
                    activateButton.Enabled = false;
                    leaseButton.Text = xlate.TR(StringTable.Get(858124));
                    leaseButton.Enabled = true;
                    IsLicensed = true;
                    IsRegistering = true;
                    // StartDate is set with DateTime.Now, local time, unlike the UtcNow stamps
                    // used elsewhere.
                    Record.StartDate = DateTime.Now;
                    SaveRecord(Record);
                    return;
                }
                if (IsKeyBlocked(keyEdit.Text))
                {
                    XtraMessageBox.Show(xlate.TR(StringTable.Get(858156)));
                    Record.Key = string.Empty;
                    Record.LastDate = DateTime.UtcNow;
                    IsLicensed = false;
                    IsRegistering = false;
                    SaveRecord(Record);
                    clearKeyTimer.Enabled = true;
                    return;
                }
                Licensing3.SerialKeyValidator keyValidator = new Licensing3.SerialKeyValidator();
                int days = keyValidator.ComputeGroupQuotient(keyEdit.Text);
                if (days > 0)
                {
                    string message = StringTable.Get(858446);
                    // The expiry shown is StartDate plus the key's day count; with StartDate 1
                    // January and 30 days it shows 31 January.
                    message = string.Format(message, Record.StartDate.AddDays((double)days).ToLongDateString());
                    XtraMessageBox.Show(message);
                }
                Record.Key = keyEdit.Text;
                offlineButton.Enabled = true;
                activateButton.Enabled = true;
                return;
            }
            offlineButton.Enabled = false;
            activateButton.Enabled = false;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Hide();
        }

        /// <summary>
        /// Computes the expected offline code from the key and the machine id and compares it,
        /// trimmed, with the typed code. It needs a key of at least 19 characters whose nine
        /// characters from index 10 leave eight digits once the separator entry is removed. Each of
        /// the eight digit pairs is added, so each sum adds one or two characters. The separator is
        /// then inserted every fourth position up to the original length.
        /// </summary>
        private bool CheckOfflineCode(string code)
        {
            if (keyEdit.Text == null)
            {
                return false;
            }
            string keyDigits = keyEdit.Text.Substring(10, 9).Replace(StringTable.Get(858952), "");
            string machineDigits = machineIdEdit.Text.Replace(StringTable.Get(858958), "");
            string expected = null;
            for (int i = 1; i <= 8; i++)
            {
                // For example, digits 12345678 and 11112222 give sums 2,3,4,5,7,8,9,10, which
                // builds the string 234578910 of length 9.
                expected = string.Concat(expected, Convert.ToInt16(keyDigits.Substring(i - 1, 1)) + Convert.ToInt16(machineDigits.Substring(i - 1, 1)));
            }
            int length = expected.Length;
            // The i++ inside Insert skips over the new separator. For the length-9 example,
            // separators go in at index 4 and then index 9, giving the groups 2345, 7891 and 0.
            for (int i = 4; i <= length; i += 4)
            {
                expected = expected.Insert(i++, StringTable.Get(858964));
            }
            return expected.Trim() == regCodeTextBox.Text.Trim();
        }

        /// <summary>
        /// Returns true when any running process name, lower-cased, equals one of four entries or
        /// contains a fifth. SaveRecord, BlockKey and LoadRecord then show a message and kill the
        /// current process.
        /// </summary>
        private bool IsDebuggerRunning()
        {
            foreach (Process process in Process.GetProcesses())
            {
                string name = process.ProcessName.ToLower();
                if (name == StringTable.Get(858970) || name == StringTable.Get(858988) || name == StringTable.Get(859006) || name == StringTable.Get(859022) || name.Contains(StringTable.Get(859040)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Key validation runs through validationProvider.Validate in KeyEdit_EditValueChanged;
        /// this handler adds nothing to it.
        /// </summary>
        private void KeyEdit_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Disables itself first so the field is cleared only once per start.
        /// </summary>
        private void ClearKeyTimer_Tick(object sender, EventArgs e)
        {
            clearKeyTimer.Enabled = false;
            keyEdit.Text = "";
        }

        /// <summary>
        /// The setting is saved as soon as the box changes, including when lease option 4 clears
        /// it.
        /// </summary>
        private void ReleaseOnShutdownCheck_CheckedChanged(object sender, EventArgs e)
        {
            workspace.Settings.ApplicationSettings.ReleaseLeaseOnShutdown = releaseOnShutdownCheck.Checked;
            workspace.Settings.SaveApplicationSettings();
        }

        /// <summary>
        /// Asks the server for its Unix time and shows server time, local time and their absolute
        /// difference. The reply must contain the marker entry, and the field after the first '|'
        /// must parse as an integer, otherwise only the server label shows an error. For example,
        /// server 1000 and local 940 differ by 60 seconds, shown as 00:01:00.
        /// </summary>
        private void CheckServerTimeButton_Click(object sender, EventArgs e)
        {
            int serverTime = 0;
            string request = StringTable.Get(859062);
            string reply = SendRequest(request);
            if (string.IsNullOrEmpty(reply))
            {
                serverTimeLabel.Text = StringTable.Get(859118);
                return;
            }
            if (!reply.Contains(StringTable.Get(859182)))
            {
                serverTimeLabel.Text = StringTable.Get(859188);
                return;
            }
            string[] parts = reply.Split(new char[] { '|' });
            if (!int.TryParse(parts[1], out serverTime))
            {
                serverTimeLabel.Text = StringTable.Get(859252);
                return;
            }
            int localTime = GetUnixTime();
            int difference = serverTime > localTime ? serverTime - localTime : localTime - serverTime;
            serverTimeLabel.Text = string.Format(StringTable.Get(859316), FromUnixTime(serverTime).ToString());
            localTimeLabel.Text = string.Format(StringTable.Get(859352), FromUnixTime(localTime).ToString());
            TimeSpan span = new TimeSpan(0, 0, difference);
            timeDifferenceLabel.Text = string.Format(StringTable.Get(859402), span.ToString());
        }

        /// <summary>
        /// Disposes the components container, which holds the tooltip, the validation provider and
        /// the timer, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and the layout tree inside BeginInit and SuspendLayout brackets: a
        /// root group holding a tabbed group of three tabs (licence, proxy, server time) and a
        /// bottom row of four buttons. It also wires every event handler, including Load. Names and
        /// texts come from StringTable entries and resources, and regCodeTextBox and the proxy
        /// password are masked with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm));
            SerializableAppearanceObject glyphAppearance = new SerializableAppearanceObject();
            SuperToolTip leaseSuperTip = new SuperToolTip();
            ToolTipTitleItem leaseTipTitle = new ToolTipTitleItem();
            ToolTipItem leaseTipItem = new ToolTipItem();
            ToolTipSeparatorItem leaseTipSeparator = new ToolTipSeparatorItem();
            ToolTipTitleItem leaseTipFooter = new ToolTipTitleItem();
            SuperToolTip releaseSuperTip = new SuperToolTip();
            ToolTipTitleItem releaseTipTitle = new ToolTipTitleItem();
            ToolTipItem releaseTipItem = new ToolTipItem();
            ToolTipSeparatorItem releaseTipSeparator = new ToolTipSeparatorItem();
            ToolTipTitleItem releaseTipFooter = new ToolTipTitleItem();
            SuperToolTip machineIdSuperTip = new SuperToolTip();
            ToolTipTitleItem machineIdTipTitle = new ToolTipTitleItem();
            ToolTipItem machineIdTipItem = new ToolTipItem();
            statusPictureBox = new PictureBox();
            offlinePictureBox = new PictureBox();
            offlineInfoTextBox = new TextBox();
            regCodeTextBox = new TextBox();
            leaseLengthComboBox = new ComboBoxEdit();
            layoutControl = new LayoutControl();
            checkServerTimeButton = new SimpleButton();
            releaseOnShutdownCheck = new CheckEdit();
            machineIdEdit = new TextEdit();
            closeButton = new SimpleButton();
            offlineButton = new SimpleButton();
            keyEdit = new TextEdit();
            activateButton = new SimpleButton();
            offlineGroupBox = new GroupBox();
            offlineRegisterButton = new SimpleButton();
            leaseButton = new SimpleButton();
            statusGroupBox = new GroupBox();
            statusMemo = new MemoEdit();
            useProxyCheckBox = new CheckBox();
            proxyGroupBox = new GroupBox();
            proxyPortTextBox = new MaskedTextBox();
            proxyHostTextBox = new TextBox();
            proxyPasswordTextBox = new TextBox();
            proxyUserTextBox = new TextBox();
            testConnectionButton = new Button();
            portLabel = new Label();
            hostLabel = new Label();
            passwordLabel = new Label();
            userLabel = new Label();
            rootGroup = new LayoutControlGroup();
            tabbedGroup = new TabbedControlGroup();
            licenseTab = new LayoutControlGroup();
            statusGroupItem = new LayoutControlItem();
            offlineGroupItem = new LayoutControlItem();
            keyItem = new LayoutControlItem();
            machineIdGroup = new LayoutControlGroup();
            machineIdItem = new LayoutControlItem();
            leaseGroup = new LayoutControlGroup();
            leaseLengthItem = new LayoutControlItem();
            releaseOnShutdownItem = new LayoutControlItem();
            licenseSpacer = new EmptySpaceItem();
            proxyTab = new LayoutControlGroup();
            proxyGroupItem = new LayoutControlItem();
            useProxyItem = new LayoutControlItem();
            serverTimeTab = new LayoutControlGroup();
            serverTimeSpacer = new EmptySpaceItem();
            serverTimeInfoLabel = new SimpleLabelItem();
            serverTimeGroup = new LayoutControlGroup();
            checkServerTimeItem = new LayoutControlItem();
            checkServerTimeSpacer = new EmptySpaceItem();
            timeDifferenceLabel = new SimpleLabelItem();
            serverTimeLabel = new SimpleLabelItem();
            localTimeLabel = new SimpleLabelItem();
            leaseButtonItem = new LayoutControlItem();
            activateButtonItem = new LayoutControlItem();
            offlineButtonItem = new LayoutControlItem();
            closeButtonItem = new LayoutControlItem();
            toolTip = new ToolTip(components);
            validationProvider = new DXValidationProvider(components);
            clearKeyTimer = new Timer(components);
            ((ISupportInitialize)statusPictureBox).BeginInit();
            ((ISupportInitialize)offlinePictureBox).BeginInit();
            ((ISupportInitialize)leaseLengthComboBox.Properties).BeginInit();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)releaseOnShutdownCheck.Properties).BeginInit();
            ((ISupportInitialize)machineIdEdit.Properties).BeginInit();
            ((ISupportInitialize)keyEdit.Properties).BeginInit();
            offlineGroupBox.SuspendLayout();
            statusGroupBox.SuspendLayout();
            ((ISupportInitialize)statusMemo.Properties).BeginInit();
            proxyGroupBox.SuspendLayout();
            ((ISupportInitialize)rootGroup).BeginInit();
            ((ISupportInitialize)tabbedGroup).BeginInit();
            ((ISupportInitialize)licenseTab).BeginInit();
            ((ISupportInitialize)statusGroupItem).BeginInit();
            ((ISupportInitialize)offlineGroupItem).BeginInit();
            ((ISupportInitialize)keyItem).BeginInit();
            ((ISupportInitialize)machineIdGroup).BeginInit();
            ((ISupportInitialize)machineIdItem).BeginInit();
            ((ISupportInitialize)leaseGroup).BeginInit();
            ((ISupportInitialize)leaseLengthItem).BeginInit();
            ((ISupportInitialize)releaseOnShutdownItem).BeginInit();
            ((ISupportInitialize)licenseSpacer).BeginInit();
            ((ISupportInitialize)proxyTab).BeginInit();
            ((ISupportInitialize)proxyGroupItem).BeginInit();
            ((ISupportInitialize)useProxyItem).BeginInit();
            ((ISupportInitialize)serverTimeTab).BeginInit();
            ((ISupportInitialize)serverTimeSpacer).BeginInit();
            ((ISupportInitialize)serverTimeInfoLabel).BeginInit();
            ((ISupportInitialize)serverTimeGroup).BeginInit();
            ((ISupportInitialize)checkServerTimeItem).BeginInit();
            ((ISupportInitialize)checkServerTimeSpacer).BeginInit();
            ((ISupportInitialize)timeDifferenceLabel).BeginInit();
            ((ISupportInitialize)serverTimeLabel).BeginInit();
            ((ISupportInitialize)localTimeLabel).BeginInit();
            ((ISupportInitialize)leaseButtonItem).BeginInit();
            ((ISupportInitialize)activateButtonItem).BeginInit();
            ((ISupportInitialize)offlineButtonItem).BeginInit();
            ((ISupportInitialize)closeButtonItem).BeginInit();
            ((ISupportInitialize)validationProvider).BeginInit();
            base.SuspendLayout();
            statusPictureBox.Image = (Image)resources.GetObject(StringTable.Get(859428));
            statusPictureBox.Location = new Point(6, 18);
            statusPictureBox.Name = StringTable.Get(859466);
            statusPictureBox.Size = new Size(58, 75);
            statusPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            statusPictureBox.TabIndex = 7;
            statusPictureBox.TabStop = false;
            offlinePictureBox.Image = (Image)resources.GetObject(StringTable.Get(859492));
            offlinePictureBox.Location = new Point(7, 19);
            offlinePictureBox.Name = StringTable.Get(859530);
            offlinePictureBox.Size = new Size(71, 73);
            offlinePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            offlinePictureBox.TabIndex = 3;
            offlinePictureBox.TabStop = false;
            offlineInfoTextBox.BorderStyle = BorderStyle.None;
            offlineInfoTextBox.Location = new Point(91, 19);
            offlineInfoTextBox.Multiline = true;
            offlineInfoTextBox.Name = StringTable.Get(859556);
            offlineInfoTextBox.Size = new Size(272, 73);
            offlineInfoTextBox.TabIndex = 2;
            offlineInfoTextBox.Text = resources.GetString(StringTable.Get(859576));
            regCodeTextBox.Location = new Point(7, 100);
            regCodeTextBox.Name = StringTable.Get(859606);
            regCodeTextBox.PasswordChar = '*';
            regCodeTextBox.Size = new Size(241, 21);
            regCodeTextBox.TabIndex = 0;
            leaseLengthComboBox.Location = new Point(213, 118);
            leaseLengthComboBox.Name = StringTable.Get(859630);
            leaseLengthComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject(StringTable.Get(859660)), new KeyShortcut(Keys.None), glyphAppearance, "", null, null, true) });
            leaseLengthComboBox.Size = new Size(176, 22);
            leaseLengthComboBox.StyleController = layoutControl;
            leaseTipTitle.Text = StringTable.Get(859728);
            leaseTipItem.LeftIndent = 6;
            leaseTipItem.Text = resources.GetString(StringTable.Get(859772));
            leaseTipFooter.LeftIndent = 6;
            leaseTipFooter.Text = resources.GetString(StringTable.Get(859810));
            leaseSuperTip.Items.Add(leaseTipTitle);
            leaseSuperTip.Items.Add(leaseTipItem);
            leaseSuperTip.Items.Add(leaseTipSeparator);
            leaseSuperTip.Items.Add(leaseTipFooter);
            leaseLengthComboBox.SuperTip = leaseSuperTip;
            leaseLengthComboBox.TabIndex = 0;
            leaseLengthComboBox.SelectedIndexChanged += new EventHandler(LeaseLengthComboBox_SelectedIndexChanged);
            leaseLengthComboBox.ButtonClick += new ButtonPressedEventHandler(LeaseLengthComboBox_ButtonClick);
            layoutControl.Controls.Add(checkServerTimeButton);
            layoutControl.Controls.Add(releaseOnShutdownCheck);
            layoutControl.Controls.Add(machineIdEdit);
            layoutControl.Controls.Add(closeButton);
            layoutControl.Controls.Add(leaseLengthComboBox);
            layoutControl.Controls.Add(offlineButton);
            layoutControl.Controls.Add(keyEdit);
            layoutControl.Controls.Add(activateButton);
            layoutControl.Controls.Add(offlineGroupBox);
            layoutControl.Controls.Add(leaseButton);
            layoutControl.Controls.Add(statusGroupBox);
            layoutControl.Controls.Add(useProxyCheckBox);
            layoutControl.Controls.Add(proxyGroupBox);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = StringTable.Get(859858);
            layoutControl.Root = rootGroup;
            layoutControl.Size = new Size(420, 461);
            layoutControl.TabIndex = 14;
            layoutControl.Text = StringTable.Get(859890);
            checkServerTimeButton.Location = new Point(212, 131);
            checkServerTimeButton.Name = StringTable.Get(859922);
            checkServerTimeButton.Size = new Size(172, 22);
            checkServerTimeButton.StyleController = layoutControl;
            checkServerTimeButton.TabIndex = 22;
            checkServerTimeButton.Text = StringTable.Get(859944);
            checkServerTimeButton.Click += new EventHandler(CheckServerTimeButton_Click);
            releaseOnShutdownCheck.EditValue = true;
            releaseOnShutdownCheck.Location = new Point(213, 144);
            releaseOnShutdownCheck.Name = StringTable.Get(859964);
            releaseOnShutdownCheck.Properties.Caption = StringTable.Get(860004);
            releaseOnShutdownCheck.Size = new Size(176, 18);
            releaseOnShutdownCheck.StyleController = layoutControl;
            releaseTipTitle.Text = StringTable.Get(860062);
            releaseTipItem.LeftIndent = 6;
            releaseTipItem.Text = StringTable.Get(860102);
            releaseTipFooter.LeftIndent = 6;
            releaseTipFooter.Text = StringTable.Get(860368);
            releaseSuperTip.Items.Add(releaseTipTitle);
            releaseSuperTip.Items.Add(releaseTipItem);
            releaseSuperTip.Items.Add(releaseTipSeparator);
            releaseSuperTip.Items.Add(releaseTipFooter);
            releaseOnShutdownCheck.SuperTip = releaseSuperTip;
            releaseOnShutdownCheck.TabIndex = 21;
            releaseOnShutdownCheck.CheckedChanged += new EventHandler(ReleaseOnShutdownCheck_CheckedChanged);
            machineIdEdit.EditValue = StringTable.Get(860516);
            machineIdEdit.Location = new Point(31, 118);
            machineIdEdit.Name = StringTable.Get(860538);
            machineIdEdit.Properties.Appearance.Font = new Font(StringTable.Get(860554), 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            machineIdEdit.Properties.Appearance.Options.UseFont = true;
            machineIdEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            machineIdEdit.Properties.ReadOnly = true;
            machineIdEdit.Size = new Size(164, 30);
            machineIdEdit.StyleController = layoutControl;
            machineIdTipTitle.Text = StringTable.Get(860570);
            machineIdTipItem.LeftIndent = 6;
            machineIdTipItem.Text = StringTable.Get(860594);
            machineIdSuperTip.Items.Add(machineIdTipTitle);
            machineIdSuperTip.Items.Add(machineIdTipItem);
            machineIdEdit.SuperTip = machineIdSuperTip;
            machineIdEdit.TabIndex = 20;
            closeButton.Location = new Point(320, 427);
            closeButton.Name = StringTable.Get(860756);
            closeButton.Size = new Size(88, 22);
            closeButton.StyleController = layoutControl;
            closeButton.TabIndex = 19;
            closeButton.Text = StringTable.Get(860778);
            closeButton.Click += new EventHandler(CloseButton_Click);
            offlineButton.Location = new Point(210, 427);
            offlineButton.Name = StringTable.Get(860794);
            offlineButton.Size = new Size(106, 22);
            offlineButton.StyleController = layoutControl;
            offlineButton.TabIndex = 18;
            offlineButton.Text = StringTable.Get(860818);
            offlineButton.Click += new EventHandler(OfflineButton_Click);
            keyEdit.Location = new Point(24, 61);
            keyEdit.Name = StringTable.Get(860856);
            keyEdit.Properties.Appearance.Font = new Font(StringTable.Get(860872), 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            keyEdit.Properties.Appearance.Options.UseFont = true;
            keyEdit.Properties.Mask.EditMask = StringTable.Get(860888);
            keyEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            keyEdit.Size = new Size(372, 26);
            keyEdit.StyleController = layoutControl;
            keyEdit.TabIndex = 14;
            keyEdit.EditValueChanged += new EventHandler(KeyEdit_EditValueChanged);
            keyEdit.Validating += new CancelEventHandler(KeyEdit_Validating);
            activateButton.Location = new Point(103, 427);
            activateButton.Name = StringTable.Get(860960);
            activateButton.Size = new Size(103, 22);
            activateButton.StyleController = layoutControl;
            activateButton.TabIndex = 17;
            activateButton.Text = StringTable.Get(860976);
            activateButton.Click += new EventHandler(ActivateButton_Click);
            offlineGroupBox.Controls.Add(offlineRegisterButton);
            offlineGroupBox.Controls.Add(offlineInfoTextBox);
            offlineGroupBox.Controls.Add(regCodeTextBox);
            offlineGroupBox.Controls.Add(offlinePictureBox);
            offlineGroupBox.Location = new Point(24, 286);
            offlineGroupBox.Name = StringTable.Get(861010);
            offlineGroupBox.Size = new Size(372, 125);
            offlineGroupBox.TabIndex = 12;
            offlineGroupBox.TabStop = false;
            offlineGroupBox.Text = StringTable.Get(861030);
            offlineRegisterButton.Location = new Point(263, 98);
            offlineRegisterButton.Name = StringTable.Get(861068);
            offlineRegisterButton.Size = new Size(100, 23);
            offlineRegisterButton.TabIndex = 4;
            offlineRegisterButton.Text = StringTable.Get(861094);
            offlineRegisterButton.Click += new EventHandler(OfflineRegisterButton_Click);
            leaseButton.Location = new Point(12, 427);
            leaseButton.Name = StringTable.Get(861114);
            leaseButton.Size = new Size(87, 22);
            leaseButton.StyleController = layoutControl;
            leaseButton.TabIndex = 15;
            leaseButton.Text = StringTable.Get(861146);
            leaseButton.Click += new EventHandler(LeaseButton_Click);
            statusGroupBox.Controls.Add(statusMemo);
            statusGroupBox.Controls.Add(statusPictureBox);
            statusGroupBox.Location = new Point(24, 173);
            statusGroupBox.Name = StringTable.Get(861164);
            statusGroupBox.Size = new Size(372, 97);
            statusGroupBox.TabIndex = 10;
            statusGroupBox.TabStop = false;
            statusGroupBox.Text = StringTable.Get(861186);
            statusMemo.Location = new Point(70, 19);
            statusMemo.Name = StringTable.Get(861204);
            statusMemo.Properties.ReadOnly = true;
            statusMemo.Size = new Size(298, 74);
            statusMemo.TabIndex = 9;
            useProxyCheckBox.Location = new Point(24, 45);
            useProxyCheckBox.Name = StringTable.Get(861226);
            useProxyCheckBox.Size = new Size(372, 20);
            useProxyCheckBox.TabIndex = 1;
            useProxyCheckBox.Text = StringTable.Get(861248);
            useProxyCheckBox.UseVisualStyleBackColor = true;
            useProxyCheckBox.CheckedChanged += new EventHandler(UseProxyCheckBox_CheckedChanged);
            proxyGroupBox.Controls.Add(proxyPortTextBox);
            proxyGroupBox.Controls.Add(proxyHostTextBox);
            proxyGroupBox.Controls.Add(proxyPasswordTextBox);
            proxyGroupBox.Controls.Add(proxyUserTextBox);
            proxyGroupBox.Controls.Add(testConnectionButton);
            proxyGroupBox.Controls.Add(portLabel);
            proxyGroupBox.Controls.Add(hostLabel);
            proxyGroupBox.Controls.Add(passwordLabel);
            proxyGroupBox.Controls.Add(userLabel);
            proxyGroupBox.Location = new Point(24, 69);
            proxyGroupBox.Name = StringTable.Get(861294);
            proxyGroupBox.Size = new Size(372, 342);
            proxyGroupBox.TabIndex = 2;
            proxyGroupBox.TabStop = false;
            proxyGroupBox.Text = StringTable.Get(861316);
            proxyPortTextBox.Location = new Point(81, 109);
            proxyPortTextBox.Mask = StringTable.Get(861348);
            proxyPortTextBox.Name = StringTable.Get(861360);
            proxyPortTextBox.Size = new Size(65, 21);
            proxyPortTextBox.TabIndex = 9;
            proxyHostTextBox.Location = new Point(81, 79);
            proxyHostTextBox.Name = StringTable.Get(861378);
            proxyHostTextBox.Size = new Size(200, 21);
            proxyHostTextBox.TabIndex = 8;
            proxyPasswordTextBox.Location = new Point(81, 47);
            proxyPasswordTextBox.Name = StringTable.Get(861396);
            proxyPasswordTextBox.PasswordChar = '*';
            proxyPasswordTextBox.Size = new Size(200, 21);
            proxyPasswordTextBox.TabIndex = 7;
            proxyUserTextBox.Location = new Point(81, 21);
            proxyUserTextBox.Name = StringTable.Get(861422);
            proxyUserTextBox.Size = new Size(200, 21);
            proxyUserTextBox.TabIndex = 6;
            testConnectionButton.Location = new Point(200, 108);
            testConnectionButton.Name = StringTable.Get(861448);
            testConnectionButton.Size = new Size(81, 21);
            testConnectionButton.TabIndex = 5;
            testConnectionButton.Text = StringTable.Get(861466);
            testConnectionButton.UseVisualStyleBackColor = true;
            testConnectionButton.Click += new EventHandler(TestConnectionButton_Click);
            portLabel.AutoSize = true;
            portLabel.Location = new Point(16, 109);
            portLabel.Name = StringTable.Get(861478);
            portLabel.Size = new Size(31, 13);
            portLabel.TabIndex = 3;
            portLabel.Text = StringTable.Get(861494);
            hostLabel.AutoSize = true;
            hostLabel.Location = new Point(13, 82);
            hostLabel.Name = StringTable.Get(861508);
            hostLabel.Size = new Size(33, 13);
            hostLabel.TabIndex = 2;
            hostLabel.Text = StringTable.Get(861524);
            passwordLabel.AutoSize = true;
            passwordLabel.Location = new Point(13, 53);
            passwordLabel.Name = StringTable.Get(861538);
            passwordLabel.Size = new Size(57, 13);
            passwordLabel.TabIndex = 1;
            passwordLabel.Text = StringTable.Get(861554);
            userLabel.AutoSize = true;
            userLabel.Location = new Point(6, 24);
            userLabel.Name = StringTable.Get(861576);
            userLabel.Size = new Size(63, 13);
            userLabel.TabIndex = 0;
            userLabel.Text = StringTable.Get(861592);
            rootGroup.CustomizationFormText = StringTable.Get(861616);
            rootGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            rootGroup.GroupBordersVisible = false;
            rootGroup.Items.AddRange(new BaseLayoutItem[] { tabbedGroup, leaseButtonItem, activateButtonItem, offlineButtonItem, closeButtonItem });
            rootGroup.Location = new Point(0, 0);
            rootGroup.Name = StringTable.Get(861658);
            rootGroup.Size = new Size(420, 461);
            rootGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            rootGroup.Text = StringTable.Get(861670);
            rootGroup.TextVisible = false;
            tabbedGroup.CustomizationFormText = StringTable.Get(861682);
            tabbedGroup.Location = new Point(0, 0);
            tabbedGroup.Name = StringTable.Get(861724);
            tabbedGroup.SelectedTabPage = licenseTab;
            tabbedGroup.SelectedTabPageIndex = 0;
            tabbedGroup.Size = new Size(400, 415);
            tabbedGroup.TabPages.AddRange(new BaseLayoutItem[] { licenseTab, proxyTab, serverTimeTab });
            tabbedGroup.Text = StringTable.Get(861766);
            licenseTab.CustomizationFormText = StringTable.Get(861808);
            licenseTab.Items.AddRange(new BaseLayoutItem[] { statusGroupItem, offlineGroupItem, keyItem, machineIdGroup, leaseGroup, licenseSpacer });
            licenseTab.Location = new Point(0, 0);
            licenseTab.Name = StringTable.Get(861828);
            licenseTab.Size = new Size(376, 370);
            licenseTab.Text = StringTable.Get(861870);
            statusGroupItem.Control = statusGroupBox;
            statusGroupItem.CustomizationFormText = StringTable.Get(861890);
            statusGroupItem.Location = new Point(0, 128);
            statusGroupItem.Name = StringTable.Get(861930);
            statusGroupItem.Size = new Size(376, 101);
            statusGroupItem.Text = StringTable.Get(861970);
            statusGroupItem.TextSize = new Size(0, 0);
            statusGroupItem.TextToControlDistance = 0;
            statusGroupItem.TextVisible = false;
            offlineGroupItem.Control = offlineGroupBox;
            offlineGroupItem.CustomizationFormText = StringTable.Get(862010);
            offlineGroupItem.Location = new Point(0, 241);
            offlineGroupItem.Name = StringTable.Get(862050);
            offlineGroupItem.Size = new Size(376, 129);
            offlineGroupItem.Text = StringTable.Get(862090);
            offlineGroupItem.TextSize = new Size(0, 0);
            offlineGroupItem.TextToControlDistance = 0;
            offlineGroupItem.TextVisible = false;
            keyItem.Control = keyEdit;
            keyItem.CustomizationFormText = StringTable.Get(862130);
            keyItem.Location = new Point(0, 0);
            keyItem.Name = StringTable.Get(862164);
            keyItem.Size = new Size(376, 46);
            keyItem.Text = StringTable.Get(862204);
            keyItem.TextLocation = Locations.Top;
            keyItem.TextSize = new Size(76, 13);
            machineIdGroup.CustomizationFormText = StringTable.Get(862238);
            machineIdGroup.Items.AddRange(new BaseLayoutItem[] { machineIdItem });
            machineIdGroup.Location = new Point(0, 46);
            machineIdGroup.Name = StringTable.Get(862292);
            machineIdGroup.OptionsToolTip.ToolTip = StringTable.Get(862334);
            machineIdGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            machineIdGroup.Size = new Size(182, 82);
            machineIdGroup.Text = StringTable.Get(862476);
            machineIdItem.Control = machineIdEdit;
            machineIdItem.ControlAlignment = ContentAlignment.MiddleCenter;
            machineIdItem.CustomizationFormText = StringTable.Get(862530);
            machineIdItem.Location = new Point(0, 0);
            machineIdItem.Name = StringTable.Get(862570);
            machineIdItem.Size = new Size(168, 48);
            machineIdItem.Text = StringTable.Get(862610);
            machineIdItem.TextSize = new Size(0, 0);
            machineIdItem.TextToControlDistance = 0;
            machineIdItem.TextVisible = false;
            leaseGroup.CustomizationFormText = StringTable.Get(862650);
            leaseGroup.Items.AddRange(new BaseLayoutItem[] { leaseLengthItem, releaseOnShutdownItem });
            leaseGroup.Location = new Point(182, 46);
            leaseGroup.Name = StringTable.Get(862696);
            leaseGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            leaseGroup.Size = new Size(194, 82);
            leaseGroup.Text = StringTable.Get(862738);
            leaseLengthItem.Control = leaseLengthComboBox;
            leaseLengthItem.CustomizationFormText = StringTable.Get(862800);
            leaseLengthItem.Location = new Point(0, 0);
            leaseLengthItem.Name = StringTable.Get(862840);
            leaseLengthItem.Size = new Size(180, 26);
            leaseLengthItem.Text = StringTable.Get(862880);
            leaseLengthItem.TextSize = new Size(0, 0);
            leaseLengthItem.TextToControlDistance = 0;
            leaseLengthItem.TextVisible = false;
            releaseOnShutdownItem.Control = releaseOnShutdownCheck;
            releaseOnShutdownItem.CustomizationFormText = StringTable.Get(862920);
            releaseOnShutdownItem.Location = new Point(0, 26);
            releaseOnShutdownItem.Name = StringTable.Get(862962);
            releaseOnShutdownItem.Size = new Size(180, 22);
            releaseOnShutdownItem.Text = StringTable.Get(863004);
            releaseOnShutdownItem.TextSize = new Size(0, 0);
            releaseOnShutdownItem.TextToControlDistance = 0;
            releaseOnShutdownItem.TextVisible = false;
            licenseSpacer.CustomizationFormText = StringTable.Get(863046);
            licenseSpacer.Location = new Point(0, 229);
            licenseSpacer.Name = StringTable.Get(863080);
            licenseSpacer.Size = new Size(376, 12);
            licenseSpacer.Text = StringTable.Get(863114);
            licenseSpacer.TextSize = new Size(0, 0);
            proxyTab.CustomizationFormText = StringTable.Get(863148);
            proxyTab.Items.AddRange(new BaseLayoutItem[] { proxyGroupItem, useProxyItem });
            proxyTab.Location = new Point(0, 0);
            proxyTab.Name = StringTable.Get(863182);
            proxyTab.Size = new Size(376, 370);
            proxyTab.Text = StringTable.Get(863224);
            proxyGroupItem.Control = proxyGroupBox;
            proxyGroupItem.CustomizationFormText = StringTable.Get(863258);
            proxyGroupItem.Location = new Point(0, 24);
            proxyGroupItem.Name = StringTable.Get(863298);
            proxyGroupItem.Size = new Size(376, 346);
            proxyGroupItem.Text = StringTable.Get(863338);
            proxyGroupItem.TextSize = new Size(0, 0);
            proxyGroupItem.TextToControlDistance = 0;
            proxyGroupItem.TextVisible = false;
            useProxyItem.Control = useProxyCheckBox;
            useProxyItem.CustomizationFormText = StringTable.Get(863378);
            useProxyItem.Location = new Point(0, 0);
            useProxyItem.Name = StringTable.Get(863418);
            useProxyItem.Size = new Size(376, 24);
            useProxyItem.Text = StringTable.Get(863458);
            useProxyItem.TextSize = new Size(0, 0);
            useProxyItem.TextToControlDistance = 0;
            useProxyItem.TextVisible = false;
            serverTimeTab.CustomizationFormText = StringTable.Get(863498);
            serverTimeTab.Items.AddRange(new BaseLayoutItem[] { serverTimeSpacer, serverTimeInfoLabel, serverTimeGroup });
            serverTimeTab.Location = new Point(0, 0);
            serverTimeTab.Name = StringTable.Get(863532);
            serverTimeTab.Size = new Size(376, 370);
            serverTimeTab.Text = StringTable.Get(863574);
            serverTimeSpacer.CustomizationFormText = StringTable.Get(863608);
            serverTimeSpacer.Location = new Point(0, 124);
            serverTimeSpacer.Name = StringTable.Get(863642);
            serverTimeSpacer.Size = new Size(376, 246);
            serverTimeSpacer.Text = StringTable.Get(863676);
            serverTimeSpacer.TextSize = new Size(0, 0);
            serverTimeInfoLabel.AppearanceItemCaption.Options.UseTextOptions = true;
            serverTimeInfoLabel.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            serverTimeInfoLabel.CustomizationFormText = StringTable.Get(863710);
            serverTimeInfoLabel.Location = new Point(0, 0);
            serverTimeInfoLabel.Name = StringTable.Get(863756);
            serverTimeInfoLabel.Size = new Size(376, 17);
            serverTimeInfoLabel.Text = StringTable.Get(863792);
            serverTimeInfoLabel.TextAlignMode = TextAlignModeItem.AutoSize;
            serverTimeInfoLabel.TextSize = new Size(107, 13);
            serverTimeGroup.CustomizationFormText = StringTable.Get(863838);
            serverTimeGroup.Items.AddRange(new BaseLayoutItem[] { checkServerTimeItem, checkServerTimeSpacer, timeDifferenceLabel, serverTimeLabel, localTimeLabel });
            serverTimeGroup.Location = new Point(0, 17);
            serverTimeGroup.Name = StringTable.Get(863880);
            serverTimeGroup.Size = new Size(376, 107);
            serverTimeGroup.Text = StringTable.Get(863922);
            serverTimeGroup.TextVisible = false;
            checkServerTimeItem.Control = checkServerTimeButton;
            checkServerTimeItem.CustomizationFormText = StringTable.Get(863964);
            checkServerTimeItem.Location = new Point(176, 57);
            checkServerTimeItem.Name = StringTable.Get(864006);
            checkServerTimeItem.Size = new Size(176, 26);
            checkServerTimeItem.Text = StringTable.Get(864048);
            checkServerTimeItem.TextSize = new Size(0, 0);
            checkServerTimeItem.TextToControlDistance = 0;
            checkServerTimeItem.TextVisible = false;
            checkServerTimeSpacer.CustomizationFormText = StringTable.Get(864090);
            checkServerTimeSpacer.Location = new Point(0, 57);
            checkServerTimeSpacer.Name = StringTable.Get(864124);
            checkServerTimeSpacer.Size = new Size(176, 26);
            checkServerTimeSpacer.Text = StringTable.Get(864158);
            checkServerTimeSpacer.TextSize = new Size(0, 0);
            timeDifferenceLabel.AppearanceItemCaption.Font = new Font(StringTable.Get(864192), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            timeDifferenceLabel.AppearanceItemCaption.Options.UseFont = true;
            timeDifferenceLabel.CustomizationFormText = StringTable.Get(864208);
            timeDifferenceLabel.Location = new Point(0, 34);
            timeDifferenceLabel.Name = StringTable.Get(864222);
            timeDifferenceLabel.Size = new Size(352, 23);
            timeDifferenceLabel.Text = StringTable.Get(864242);
            timeDifferenceLabel.TextSize = new Size(76, 19);
            serverTimeLabel.CustomizationFormText = StringTable.Get(864256);
            serverTimeLabel.Location = new Point(0, 17);
            serverTimeLabel.Name = StringTable.Get(864280);
            serverTimeLabel.Size = new Size(352, 17);
            serverTimeLabel.Text = StringTable.Get(864308);
            serverTimeLabel.TextSize = new Size(76, 13);
            localTimeLabel.CustomizationFormText = StringTable.Get(864332);
            localTimeLabel.Location = new Point(0, 0);
            localTimeLabel.Name = StringTable.Get(864354);
            localTimeLabel.Size = new Size(352, 17);
            localTimeLabel.Text = StringTable.Get(864380);
            localTimeLabel.TextSize = new Size(76, 13);
            leaseButtonItem.Control = leaseButton;
            leaseButtonItem.CustomizationFormText = StringTable.Get(864402);
            leaseButtonItem.Location = new Point(0, 415);
            leaseButtonItem.Name = StringTable.Get(864442);
            leaseButtonItem.Size = new Size(91, 26);
            leaseButtonItem.Text = StringTable.Get(864482);
            leaseButtonItem.TextSize = new Size(0, 0);
            leaseButtonItem.TextToControlDistance = 0;
            leaseButtonItem.TextVisible = false;
            activateButtonItem.Control = activateButton;
            activateButtonItem.CustomizationFormText = StringTable.Get(864522);
            activateButtonItem.Location = new Point(91, 415);
            activateButtonItem.Name = StringTable.Get(864562);
            activateButtonItem.Size = new Size(107, 26);
            activateButtonItem.Text = StringTable.Get(864602);
            activateButtonItem.TextSize = new Size(0, 0);
            activateButtonItem.TextToControlDistance = 0;
            activateButtonItem.TextVisible = false;
            offlineButtonItem.Control = offlineButton;
            offlineButtonItem.CustomizationFormText = StringTable.Get(864642);
            offlineButtonItem.Location = new Point(198, 415);
            offlineButtonItem.Name = StringTable.Get(864684);
            offlineButtonItem.Size = new Size(110, 26);
            offlineButtonItem.Text = StringTable.Get(864726);
            offlineButtonItem.TextSize = new Size(0, 0);
            offlineButtonItem.TextToControlDistance = 0;
            offlineButtonItem.TextVisible = false;
            closeButtonItem.Control = closeButton;
            closeButtonItem.CustomizationFormText = StringTable.Get(864768);
            closeButtonItem.Location = new Point(308, 415);
            closeButtonItem.Name = StringTable.Get(864810);
            closeButtonItem.Size = new Size(92, 26);
            closeButtonItem.Text = StringTable.Get(864852);
            closeButtonItem.TextSize = new Size(0, 0);
            closeButtonItem.TextToControlDistance = 0;
            closeButtonItem.TextVisible = false;
            clearKeyTimer.Tick += new EventHandler(ClearKeyTimer_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(420, 461);
            base.Controls.Add(layoutControl);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject(StringTable.Get(864894));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.Get(864918);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(864940);
            this.Load += new EventHandler(LicenseForm_Load);
            ((ISupportInitialize)statusPictureBox).EndInit();
            ((ISupportInitialize)offlinePictureBox).EndInit();
            ((ISupportInitialize)leaseLengthComboBox.Properties).EndInit();
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)releaseOnShutdownCheck.Properties).EndInit();
            ((ISupportInitialize)machineIdEdit.Properties).EndInit();
            ((ISupportInitialize)keyEdit.Properties).EndInit();
            offlineGroupBox.ResumeLayout(false);
            offlineGroupBox.PerformLayout();
            statusGroupBox.ResumeLayout(false);
            ((ISupportInitialize)statusMemo.Properties).EndInit();
            proxyGroupBox.ResumeLayout(false);
            proxyGroupBox.PerformLayout();
            ((ISupportInitialize)rootGroup).EndInit();
            ((ISupportInitialize)tabbedGroup).EndInit();
            ((ISupportInitialize)licenseTab).EndInit();
            ((ISupportInitialize)statusGroupItem).EndInit();
            ((ISupportInitialize)offlineGroupItem).EndInit();
            ((ISupportInitialize)keyItem).EndInit();
            ((ISupportInitialize)machineIdGroup).EndInit();
            ((ISupportInitialize)machineIdItem).EndInit();
            ((ISupportInitialize)leaseGroup).EndInit();
            ((ISupportInitialize)leaseLengthItem).EndInit();
            ((ISupportInitialize)releaseOnShutdownItem).EndInit();
            ((ISupportInitialize)licenseSpacer).EndInit();
            ((ISupportInitialize)proxyTab).EndInit();
            ((ISupportInitialize)proxyGroupItem).EndInit();
            ((ISupportInitialize)useProxyItem).EndInit();
            ((ISupportInitialize)serverTimeTab).EndInit();
            ((ISupportInitialize)serverTimeSpacer).EndInit();
            ((ISupportInitialize)serverTimeInfoLabel).EndInit();
            ((ISupportInitialize)serverTimeGroup).EndInit();
            ((ISupportInitialize)checkServerTimeItem).EndInit();
            ((ISupportInitialize)checkServerTimeSpacer).EndInit();
            ((ISupportInitialize)timeDifferenceLabel).EndInit();
            ((ISupportInitialize)serverTimeLabel).EndInit();
            ((ISupportInitialize)localTimeLabel).EndInit();
            ((ISupportInitialize)leaseButtonItem).EndInit();
            ((ISupportInitialize)activateButtonItem).EndInit();
            ((ISupportInitialize)offlineButtonItem).EndInit();
            ((ISupportInitialize)closeButtonItem).EndInit();
            ((ISupportInitialize)validationProvider).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the shared DDA engine once, before any instance is created or the static field is
        /// first used.
        /// </summary>
        static LicenseForm()
        {
            ddaEngine = VistaDBEngine.Connections.OpenDDA();
        }
    }
}
