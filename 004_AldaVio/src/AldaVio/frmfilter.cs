// The program's own missing form: the dialog in which the user builds a filter over the columns
// that the caller lists in filterControl1.FilterColumns; OK keeps filterControl1.FilterString.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// The caller reads filterControl1 after the dialog closes; OK and Cancel close it through
    /// their DialogResult values.
    /// </summary>
    public class frmfilter : XtraForm
    {
        public FilterControl filterControl1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private PanelControl panelButtons;

        public frmfilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title of the dialog.
        /// </summary>
        public string FormCaption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// The filter is added before the button panel, so the panel is docked first along the
        /// bottom and the filter fills the space above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.filterControl1 = new FilterControl();
            this.panelButtons = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // filterControl1
            // 
            this.filterControl1.Dock = DockStyle.Fill;
            this.filterControl1.Name = "filterControl1";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(236, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(317, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.panelButtons.Name = "panelButtons";
            // 
            // frmfilter
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.filterControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "frmfilter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Filter";
            this.ResumeLayout(false);
        }
    }
}
