// The program's own missing control (AldaVio.UserControls.ucWelcomeFlow): the start page's buttons
// for the usual first steps — new and open project, drawing and report, and the cables grid,
// systems grid and equipment library. The start page (frmStartUp) handles their clicks and turns
// the buttons that need an open project on and off.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.UserControls
{
    public class ucWelcomeFlow : XtraUserControl
    {
        public SimpleButton butNewProject;
        public SimpleButton butOpenProject;
        public SimpleButton butNewDrawing;
        public SimpleButton butOpenDrawing;
        public SimpleButton butNewReport;
        public SimpleButton butOpenReport;
        public SimpleButton butShowCablesGrid;
        public SimpleButton butShowSystemsGrid;
        public SimpleButton butShowLibrary;
        private FlowLayoutPanel flowPanel;

        public ucWelcomeFlow()
        {
            this.flowPanel = new FlowLayoutPanel();
            this.butNewProject = NewButton("butNewProject", "New Project");
            this.butOpenProject = NewButton("butOpenProject", "Open Project");
            this.butNewDrawing = NewButton("butNewDrawing", "New Drawing");
            this.butOpenDrawing = NewButton("butOpenDrawing", "Open Drawing");
            this.butNewReport = NewButton("butNewReport", "New Report");
            this.butOpenReport = NewButton("butOpenReport", "Open Report");
            this.butShowCablesGrid = NewButton("butShowCablesGrid", "Cables Grid");
            this.butShowSystemsGrid = NewButton("butShowSystemsGrid", "Systems Grid");
            this.butShowLibrary = NewButton("butShowLibrary", "Equipment Library");
            this.SuspendLayout();
            this.flowPanel.Dock = DockStyle.Fill;
            this.flowPanel.FlowDirection = FlowDirection.TopDown;
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Controls.AddRange(new Control[] {
            this.butNewProject, this.butOpenProject,
            this.butNewDrawing, this.butOpenDrawing,
            this.butNewReport, this.butOpenReport,
            this.butShowCablesGrid, this.butShowSystemsGrid, this.butShowLibrary});
            this.Controls.Add(this.flowPanel);
            this.Name = "ucWelcomeFlow";
            this.Size = new Size(472, 419);
            this.ResumeLayout(false);
            // Until a project is open only the project and library buttons work.
            enableProjectSpecificButtons(false);
        }

        /// <summary>
        /// Turns the buttons that act on the open project (drawings, reports, the grids) on or off.
        /// </summary>
        public void enableProjectSpecificButtons(bool enable)
        {
            this.butNewDrawing.Enabled = enable;
            this.butOpenDrawing.Enabled = enable;
            this.butNewReport.Enabled = enable;
            this.butOpenReport.Enabled = enable;
            this.butShowCablesGrid.Enabled = enable;
            this.butShowSystemsGrid.Enabled = enable;
        }

        private static SimpleButton NewButton(string name, string text)
        {
            SimpleButton button = new SimpleButton();
            button.Name = name;
            button.Text = text;
            button.Size = new Size(200, 32);
            return button;
        }
    }
}
