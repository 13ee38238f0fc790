// The program's own missing class: "Save As" of the cable types grid (frmCableTypesGrid). Asks
// for a new cable type name and saves a copy of the current cable type under it in the global
// library, as frmSaveEquipmentAs does for an equipment.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// The source cable type is only read; the copy is a new row in the global library under a new
    /// GUID.
    /// </summary>
    public class frmSaveCTAs : XtraForm
    {
        private Workspace ws;
        private CableTypes source;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// source must be given: its CableType seeds the name box, so by default the name is taken
        /// and OK refuses it until it is changed.
        /// </summary>
        public frmSaveCTAs(Workspace ws, CableTypes source)
        {
            InitializeComponent();
            this.ws = ws;
            this.source = source;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Save Cable Type As");
            xlate.xLateForm(this);
            this.txtName.Text = source.CableType;
        }

        /// <summary>
        /// OK needs a name that no cable type holds yet; the copy is saved before the dialog
        /// closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = this.txtName.Text.Trim();
            if (name.Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter a name."));
                return;
            }
            CableTypesCollection col = new CableTypesCollection(this.ws.GlobalEquipmentConnection);
            col.Query.Where(col.Query.CableType == name);
            // Load returns true when any row already has that name, and then the dialog stays open
            // and nothing is saved.
            if (col.Query.Load())
            {
                XtraMessageBox.Show(this, xlate.TR("A cable type of that name already exists."));
                return;
            }
            // When the name is free the collection holds no rows, so the new row is the only one
            // Save writes; the GUID is fresh and the name is the typed one.
            CableTypes copy = col.AddNew();
            copy.CableTypeGUID = Guid.NewGuid();
            copy.CableType = name;
            // Every other listed field is copied as it stands from the source.
            copy.CableConductors = source.CableConductors;
            copy.CableCoreNumber = source.CableCoreNumber;
            copy.CableCoreScheme = source.CableCoreScheme;
            copy.CableCost1 = source.CableCost1;
            copy.CableCost2 = source.CableCost2;
            copy.CableDescription = source.CableDescription;
            copy.CableGuage = source.CableGuage;
            copy.CableMultiCore = source.CableMultiCore;
            copy.CableVendor1 = source.CableVendor1;
            copy.CableVendor2 = source.CableVendor2;
            copy.ManufacturerID = source.ManufacturerID;
            // Saved before OK is set, so the caller sees OK only once the copy is stored.
            col.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(10, 14);
            this.lblName.Text = "Cable Type";
            this.txtName.Location = new Point(100, 10);
            this.txtName.Size = new Size(250, 20);
            this.btnOK.Location = new Point(194, 44);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 44);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 77);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSaveCTAs";
            this.ResumeLayout(false);
        }
    }
}
