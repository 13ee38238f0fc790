// The program's own missing dialog: adds or edits one manufacturer of the global library. The
// caller hands in the record to edit (a loaded one, or a new one from AddNew) as
// EditedManufacturer; OK writes the fields back into it and saves it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmNewManufacturer : XtraForm
    {
        /// <summary>
        /// The record the dialog shows. It is set from outside and written to and saved on OK.
        /// </summary>
        private Manufacturers editedManufacturer;
        private LabelControl lblName;
        private LabelControl lblID;
        private LabelControl lblWebSite;
        private TextEdit txtName;
        private TextEdit txtID;
        private TextEdit txtWebSite;
        private CheckEdit chkDisplayInEquipment;
        private CheckEdit chkDisplayInCableTypes;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmNewManufacturer(Workspace ws)
        {
            // The controls are created first, so that the title and the translation pass can reach
            // them.
            InitializeComponent();
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Manufacturer");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The record shown and saved by the dialog. Setting it fills the editors.
        /// </summary>
        public Manufacturers EditedManufacturer
        {
            get { return this.editedManufacturer; }
            set
            {
                this.editedManufacturer = value;
                // A null record is stored, but the editors keep whatever they showed before.
                if (value == null)
                    return;
                this.txtName.Text = value.ManufacturerName;
                this.txtID.Text = value.ManufacturerID;
                this.txtWebSite.Text = value.ManfacturerWebSite;
                // A flag with no stored value shows as checked.
                this.chkDisplayInEquipment.Checked = value.DisplayInEquipment ?? true;
                this.chkDisplayInCableTypes.Checked = value.DisplayInCableTypes ?? true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = this.txtName.Text.Trim();
            // A blank name shows a message and keeps the dialog open with nothing saved.
            if (name.Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter the manufacturer name."));
                return;
            }
            Manufacturers m = this.editedManufacturer;
            // A record without a GUID is new: it gets a fresh GUID and is marked user-added. An
            // existing record keeps both.
            if (m.ManuGUID == null)
            {
                m.ManuGUID = Guid.NewGuid();
                m.UserAdded = true;
            }
            m.ManufacturerName = name;
            // The short ID is the name cut to 8 characters when none is given, as Save As
            // Equipment makes it.
            string id = this.txtID.Text.Trim();
            // For example, the name "Abcdefghij" with an empty ID field stores "Abcdefgh", and a
            // name of 8 or fewer characters is used whole. The ID editor is capped at 8
            // characters, so a typed ID needs no cut.
            m.ManufacturerID = id.Length > 0 ? id : (name.Length > 8 ? name.Remove(8) : name);
            m.ManfacturerWebSite = this.txtWebSite.Text;
            m.DisplayInEquipment = this.chkDisplayInEquipment.Checked;
            m.DisplayInCableTypes = this.chkDisplayInCableTypes.Checked;
            // Save runs before the result is set, so if Save throws, the dialog stays open.
            m.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The grid shows this dialog without waiting on it, so Cancel closes it itself.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancel carries DialogResult.Cancel and is the form's CancelButton, so Escape closes the
        /// dialog as well. OK is the AcceptButton, so Enter runs btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.lblID = new LabelControl();
            this.lblWebSite = new LabelControl();
            this.txtName = new TextEdit();
            this.txtID = new TextEdit();
            this.txtWebSite = new TextEdit();
            this.chkDisplayInEquipment = new CheckEdit();
            this.chkDisplayInCableTypes = new CheckEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(10, 13);
            this.lblName.Text = "Name";
            this.txtName.Location = new Point(100, 10);
            this.txtName.Size = new Size(250, 20);
            this.lblID.Location = new Point(10, 41);
            this.lblID.Text = "ID";
            this.txtID.Location = new Point(100, 38);
            this.txtID.Size = new Size(100, 20);
            this.txtID.Properties.MaxLength = 8;
            this.lblWebSite.Location = new Point(10, 69);
            this.lblWebSite.Text = "Web Site";
            this.txtWebSite.Location = new Point(100, 66);
            this.txtWebSite.Size = new Size(250, 20);
            this.chkDisplayInEquipment.Location = new Point(100, 94);
            this.chkDisplayInEquipment.Size = new Size(250, 20);
            this.chkDisplayInEquipment.Text = "Display in Equipment";
            this.chkDisplayInCableTypes.Location = new Point(100, 118);
            this.chkDisplayInCableTypes.Size = new Size(250, 20);
            this.chkDisplayInCableTypes.Text = "Display in Cable Types";
            this.btnOK.Location = new Point(194, 150);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new Point(275, 150);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 183);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblID, this.txtID, this.lblWebSite, this.txtWebSite, this.chkDisplayInEquipment, this.chkDisplayInCableTypes, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmNewManufacturer";
            this.ResumeLayout(false);
        }
    }
}
