// The program's own missing dialog: asks for the manufacturer and the name under which an
// equipment is saved as a copy (EquipmentSaveAs.EquipmentSaveAsController reads lueManufacturers'
// ManuGUID and textEdit1's name back after OK, and makes the copy). Given an equipment, it starts
// with that equipment's manufacturer and name.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Collects a manufacturer and an equipment name for saving an equipment as a copy. On load the
    /// lookup is filled with every manufacturer from the global equipment connection. It shows the
    /// manufacturer name and yields the ManuGUID as its value. When an equipment is given, its
    /// manufacturer and name are preselected. OK closes the dialog only when a manufacturer is
    /// picked, the trimmed name is not empty, and that manufacturer holds no equipment of that
    /// name.
    /// </summary>
    public class frmSaveEquipmentAs : XtraForm
    {
        private Workspace ws;
        private Equipment equipment;
        private ManufacturersCollection manufacturers;
        private LabelControl lblManufacturer;
        private LabelControl lblName;
        public LookUpEdit lueManufacturers;
        public TextEdit textEdit1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSaveEquipmentAs(Workspace ws, Equipment equipment)
        {
            InitializeComponent();
            this.ws = ws;
            this.equipment = equipment;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Save Equipment As");
            xlate.xLateForm(this);
        }

        private void frmSaveEquipmentAs_Load(object sender, EventArgs e)
        {
            this.manufacturers = new ManufacturersCollection(this.ws.GlobalEquipmentConnection);
            this.manufacturers.LoadAll();
            this.lueManufacturers.Properties.DataSource = this.manufacturers;
            this.lueManufacturers.Properties.DisplayMember = ManufacturersMetadata.ColumnNames.ManufacturerName;
            // ValueMember makes EditValue the manufacturer's Guid key, so the equipment's
            // FKManufacturer can be assigned to it and btnOK_Click can test it with "is Guid".
            this.lueManufacturers.Properties.ValueMember = ManufacturersMetadata.ColumnNames.ManuGUID;
            // The default columns are cleared so the dropdown shows only the name column.
            this.lueManufacturers.Properties.Columns.Clear();
            this.lueManufacturers.Properties.Columns.Add(new LookUpColumnInfo(ManufacturersMetadata.ColumnNames.ManufacturerName));
            // With no equipment, the lookup starts empty and the name blank, so OK insists on
            // both.
            if (this.equipment != null)
            {
                this.lueManufacturers.EditValue = this.equipment.FKManufacturer;
                this.textEdit1.Text = this.equipment.EquipmentName;
            }
        }

        /// <summary>
        /// OK needs a manufacturer and a name that this manufacturer does not hold yet.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = this.textEdit1.Text.Trim();
            // EditValue is null until a row is picked, and a name of only spaces trims to length
            // 0; either case keeps the dialog open.
            if (!(this.lueManufacturers.EditValue is Guid) || name.Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please select a manufacturer and enter a name."));
                return;
            }
            EquipmentCollection existing = new EquipmentCollection(this.ws.GlobalEquipmentConnection);
            // Both conditions must match, so the duplicate test is per manufacturer: the same name
            // under another manufacturer passes.
            existing.Query.Where(existing.Query.FKManufacturer == (Guid)this.lueManufacturers.EditValue, existing.Query.EquipmentName == name);
            if (existing.Query.Load())
            {
                XtraMessageBox.Show(this, xlate.TR("This manufacturer already has an equipment of that name."));
                return;
            }
            // The trimmed name is written back so the caller reads the name that was checked, not
            // the padded input.
            this.textEdit1.Text = name;
            // btnOK has no DialogResult of its own, so only this line closes the dialog and the
            // early returns above keep it open.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblManufacturer = new LabelControl();
            this.lblName = new LabelControl();
            this.lueManufacturers = new LookUpEdit();
            this.textEdit1 = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblManufacturer.Location = new Point(10, 13);
            this.lblManufacturer.Text = "Manufacturer";
            this.lueManufacturers.Location = new Point(100, 10);
            this.lueManufacturers.Size = new Size(250, 20);
            this.lueManufacturers.Name = "lueManufacturers";
            this.lblName.Location = new Point(10, 41);
            this.lblName.Text = "Equipment Name";
            this.textEdit1.Location = new Point(100, 38);
            this.textEdit1.Size = new Size(250, 20);
            this.textEdit1.Name = "textEdit1";
            this.btnOK.Location = new Point(194, 72);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 72);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 105);
            this.Controls.AddRange(new Control[] { this.lblManufacturer, this.lueManufacturers, this.lblName, this.textEdit1, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSaveEquipmentAs";
            this.Load += new EventHandler(this.frmSaveEquipmentAs_Load);
            this.ResumeLayout(false);
        }
    }
}
