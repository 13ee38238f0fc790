// The program's own missing form: the start-up screen the workspace shows while it checks the
// licence and connects (Workspace). It shows the program's name, a status line (the key in use)
// and the mode the licence has put the program in.
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio
{
    public class frmSplash : Form
    {
        private readonly Workspace workspace;
        private Label lblTitle;
        private Label lblStatus;
        private Label lblRegistration;

        public frmSplash(Workspace ws)
        {
            this.workspace = ws;
            InitializeComponent();
            UpdateRegistrationInfo();
        }

        /// <summary>
        /// Shows the text on the status line.
        /// </summary>
        public void SetStatusText(string text)
        {
            this.lblStatus.Text = text ?? string.Empty;
        }

        /// <summary>
        /// Shows the mode the licence check has put the program in.
        /// </summary>
        public void UpdateRegistrationInfo()
        {
            this.lblRegistration.Text = workspace == null ? string.Empty : workspace.AppMode.ToString();
        }

        /// <summary>
        /// Closes the screen once the main window is ready.
        /// </summary>
        public void Finish()
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblStatus = new Label();
            this.lblRegistration = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font(this.Font.FontFamily, 20F, FontStyle.Bold);
            this.lblTitle.Text = Application.ProductName;
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblRegistration
            // 
            this.lblRegistration.Dock = DockStyle.Bottom;
            this.lblRegistration.Height = 20;
            this.lblRegistration.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = DockStyle.Bottom;
            this.lblStatus.Height = 20;
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmSplash
            // 
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(420, 240);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblRegistration);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmSplash";
            this.ResumeLayout(false);
        }
    }
}
