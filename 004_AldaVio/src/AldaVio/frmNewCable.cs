// The program's own missing class: "new cable" of the project cables grid
// (frmProjectCablesGrid). Asks for the cable number, the source and destination systems, the
// cable type and the signal type, and hands the new cable back in CableToWorkWith; the grid
// attaches it to its collection and saves it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Builds a new Cables object from a cable number, two systems and two types, without saving
    /// it. The Load handler fills the system lists from the current project and the type lists from
    /// the global equipment database. Values are read from each editor's Text, so whatever text a
    /// box holds is taken. Only an OK that passes the cable-number check creates the cable and
    /// closes the dialog.
    /// </summary>
    public class frmNewCable : XtraForm
    {
        private Workspace ws;
        private Cables cable;
        private TextEdit txtCableNo;
        private ComboBoxEdit cboSrcSys;
        private ComboBoxEdit cboDestSys;
        private ComboBoxEdit cboCableType;
        private ComboBoxEdit cboSignalType;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmNewCable(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("New Cable");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The new cable, set when the dialog closes with OK; it is not saved yet.
        /// </summary>
        public Cables CableToWorkWith
        {
            // Stays null after Cancel or while no OK has passed the check.
            get { return cable; }
        }

        private void frmNewCable_Load(object sender, EventArgs e)
        {
            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection);
            systems.LoadAll();
            foreach (Systems sys in systems)
            {
                // Systems without a name are skipped; duplicate names are not filtered.
                if (string.IsNullOrEmpty(sys.Sysname)) continue;
                cboSrcSys.Properties.Items.Add(sys.Sysname);
                cboDestSys.Properties.Items.Add(sys.Sysname);
            }
            CableTypesCollection cableTypes = new CableTypesCollection(ws.GlobalEquipmentConnection);
            cableTypes.LoadAll();
            foreach (CableTypes ct in cableTypes)
                cboCableType.Properties.Items.Add(ct.CableType);
            SignalTypesCollection signalTypes = new SignalTypesCollection(ws.GlobalEquipmentConnection);
            signalTypes.LoadAll();
            foreach (SignalTypes st in signalTypes)
                cboSignalType.Properties.Items.Add(st.Type);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A number of only spaces counts as empty. Returning without a DialogResult keeps the
            // dialog open, because btnOK sets none of its own.
            if (txtCableNo.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter a cable number."));
                return;
            }
            cable = new Cables();
            cable.CableGUID = Guid.NewGuid();
            cable.CableNo = txtCableNo.Text.Trim();
            // The system and type fields may be empty strings; they are not checked.
            cable.SRCSys = cboSrcSys.Text;
            cable.DestSys = cboDestSys.Text;
            cable.CableType = cboCableType.Text;
            cable.SignalType = cboSignalType.Text;
            cable.CreatedBy = ws.Identity.MyUser;
            // Local time, not UTC.
            cable.CreatedOn = DateTime.Now;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each label/editor row sits 28 pixels below the previous one. For example, row 4 (Signal
        /// Type) has its editor at y = 10 + 4·28 = 122, and the buttons start below it at 154.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCableNo = new TextEdit();
            this.cboSrcSys = new ComboBoxEdit();
            this.cboDestSys = new ComboBoxEdit();
            this.cboCableType = new ComboBoxEdit();
            this.cboSignalType = new ComboBoxEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "Cable No", "Source System", "Destination System", "Cable Type", "Signal Type" };
            Control[] editors = { this.txtCableNo, this.cboSrcSys, this.cboDestSys, this.cboCableType, this.cboSignalType };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(10, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(130, 10 + i * 28);
                editors[i].Size = new Size(220, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            this.btnOK.Location = new Point(194, 154);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 154);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 187);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmNewCable";
            this.Load += new EventHandler(this.frmNewCable_Load);
            this.ResumeLayout(false);
        }
    }
}
