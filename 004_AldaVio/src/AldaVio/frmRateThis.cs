// The program's own missing class: the rating dialog of the equipment library
// (frmEquipmentLibrary's "rate this"). The user gives the equipment one to five stars; OK adds an
// EquipmentRatings row to the equipment's ratings and saves it, and the library shows the ratings
// again afterwards.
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
    /// Each OK adds one more rating row for the equipment; earlier ratings are left as they are.
    /// </summary>
    public class frmRateThis : XtraForm
    {
        private Equipment equipment;
        private LabelControl lblEquipment;
        private RadioGroup rgRating;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// A null equipment leaves the label blank, and OK then refuses to save.
        /// </summary>
        public frmRateThis(Workspace ws, Equipment equipment)
        {
            InitializeComponent();
            this.equipment = equipment;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Rate Equipment");
            xlate.xLateForm(this);
            this.lblEquipment.Text = equipment == null ? string.Empty : equipment.EquipmentName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.equipment == null || this.rgRating.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please select a rating."));
                return;
            }
            // The new row goes into the equipment's own ratings collection, and its foreign key is
            // still set to the equipment's GUID before saving.
            EquipmentRatingsCollection ratings = this.equipment.EquipmentRatingsCollectionByFKEquipment;
            EquipmentRatings rating = ratings.AddNew();
            rating.RatingGUID = Guid.NewGuid();
            rating.FKEquipment = this.equipment.EquipmentGUID;
            // The five items are added in order 1 to 5, so the index maps to stars: index 2 gives
            // a rating of 3.
            rating.Rating = this.rgRating.SelectedIndex + 1;
            ratings.Save();
            // Reached only after Save returns, so the caller sees OK only once the row is stored.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblEquipment = new LabelControl();
            this.rgRating = new RadioGroup();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblEquipment.Location = new Point(10, 10);
            this.rgRating.Location = new Point(10, 30);
            this.rgRating.Size = new Size(340, 30);
            this.rgRating.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(1, "1"), new RadioGroupItem(2, "2"), new RadioGroupItem(3, "3"),
                new RadioGroupItem(4, "4"), new RadioGroupItem(5, "5") });
            this.btnOK.Location = new Point(194, 70);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 70);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 103);
            this.Controls.AddRange(new Control[] { this.lblEquipment, this.rgRating, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmRateThis";
            this.ResumeLayout(false);
        }
    }
}
