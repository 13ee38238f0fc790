// The program's own missing grid form (Project > Information > Edit Project Revisions): lists and
// edits the current project's revisions (name, description, date), one row per revision. Grid
// behaviour comes from GridFormBase once Collection is set; a new row belongs to the project.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmEditProjectRevision : GridFormBase.GridFormBase
    {
        private Workspace myWorkSpace;
        private Guid? projectID;
        private IContainer components;

        public frmEditProjectRevision(Workspace ws)
        {
            InitializeComponent();
            this.myWorkSpace = ws;
            this.Icon = ws.ProgramIcon;
            // Application must be in place before the Load handler sets Collection.
            this.Application = myWorkSpace;
            this.Text = xlate.TR("Project Revisions");
        }

        void frmEditProjectRevision_Load(object sender, EventArgs e)
        {
            // The project's ID is that of its first project info row, as the new project wrote it.
            ProjectInfoCollection projectInfos = new ProjectInfoCollection(myWorkSpace.CurrentProjectConnection);
            projectInfos.LoadAll();
            this.projectID = projectInfos[0].ProejctInfoGUID;

            ProjectRevisionsCollection revisions = new ProjectRevisionsCollection(myWorkSpace.CurrentProjectConnection);
            revisions.LoadAll();
            this.Collection = revisions;

            // The key and project columns stay hidden; a new row gets its key when it is saved.
            this.mainGridView.Columns[revisions.Query.RevisionGUID.ToString()].Visible = false;
            this.mainGridView.Columns[revisions.Query.ProjectID.ToString()].Visible = false;
            this.mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            this.mainGridView.InitNewRow += new InitNewRowEventHandler(this.mainGridView_InitNewRow);

            xlate.xLateForm(this);
            this.RestoreLayout();
        }

        void mainGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ProjectRevisions revision = this.mainGridView.GetRow(e.RowHandle) as ProjectRevisions;
            if (revision != null)
            {
                revision.ProjectID = this.projectID;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmEditProjectRevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 264);
            this.Name = "frmEditProjectRevision";
            this.Load += new System.EventHandler(this.frmEditProjectRevision_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
