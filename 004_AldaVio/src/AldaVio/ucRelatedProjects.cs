// The program's own missing control: the list of projects related to the open one (the project
// database's RelatedProjects table), shown on the project information form.
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public class ucRelatedProjects : UserControl
    {
        private DataGridView gridRelated;
        private RelatedProjectsCollection relatedProjects;

        public ucRelatedProjects()
        {
            this.gridRelated = new DataGridView();
            this.SuspendLayout();
            this.gridRelated.Dock = DockStyle.Fill;
            this.gridRelated.Name = "gridRelated";
            this.gridRelated.ReadOnly = true;
            this.gridRelated.AllowUserToAddRows = false;
            this.gridRelated.AllowUserToDeleteRows = false;
            this.gridRelated.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.gridRelated);
            this.Name = "ucRelatedProjects";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the related projects of the workspace's open project; without an open project
        /// the list stays empty.
        /// </summary>
        public void InitData(Workspace ws)
        {
            gridRelated.DataSource = null;
            if (ws == null || ws.CurrentProjectConnection == null)
                return;
            relatedProjects = new RelatedProjectsCollection(ws.CurrentProjectConnection);
            relatedProjects.LoadAll();
            gridRelated.DataSource = relatedProjects;
        }
    }
}
