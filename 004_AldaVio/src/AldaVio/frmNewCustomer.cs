// The program's own missing class: the "+" button of the customer list of the CMS part's new
// circuit window (frmNewCircuit) opens it. Asks for the first and the last name of a customer and
// saves the new customer in the open project; the caller reloads its list after any result other
// than Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Adds one customer to the current project from a first and a last name. OK trims both names
    /// and refuses only when both are empty. It then adds a Customers row through a collection on
    /// the project connection, saves it and closes with OK. Cancel writes nothing.
    /// </summary>
    public class frmNewCustomer : XtraForm
    {
        private Workspace ws;
        private LabelControl lblFirstName;
        private LabelControl lblLastName;
        private TextEdit txtFirstName;
        private TextEdit txtLastName;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmNewCustomer(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("New Customer");
            xlate.xLateForm(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string first = this.txtFirstName.Text.Trim();
            string last = this.txtLastName.Text.Trim();
            // Either name alone is enough.
            if (last.Length == 0 && first.Length == 0)
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter a name."));
                return;
            }
            CustomersCollection col = new CustomersCollection(this.ws.CurrentProjectConnection);
            Customers cust = col.AddNew();
            cust.Id = Guid.NewGuid();
            cust.CustomerFirstName = first;
            cust.CustomerLastName = last;
            // A first name "" and last name "Smith" give " Smith", which is trimmed to "Smith".
            cust.CustomerFullName = (first + " " + last).Trim();
            // The save runs before DialogResult is set, so an OK result means the row was written.
            col.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblFirstName = new LabelControl();
            this.lblLastName = new LabelControl();
            this.txtFirstName = new TextEdit();
            this.txtLastName = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblFirstName.Location = new Point(10, 14);
            this.lblFirstName.Text = "First Name";
            this.txtFirstName.Location = new Point(100, 10);
            this.txtFirstName.Size = new Size(250, 20);
            this.lblLastName.Location = new Point(10, 42);
            this.lblLastName.Text = "Last Name";
            this.txtLastName.Location = new Point(100, 38);
            this.txtLastName.Size = new Size(250, 20);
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
            this.Controls.AddRange(new Control[] { this.lblFirstName, this.txtFirstName, this.lblLastName, this.txtLastName, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmNewCustomer";
            this.ResumeLayout(false);
        }
    }
}
