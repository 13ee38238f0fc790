// The program's own missing grid form: lists and edits the current project's circuits, one row per
// circuit, as Commands.ShowCircuitsGrid and the CMS part's circuit buttons open it.
// Grid behaviour comes from GridFormBase once Collection is set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmCircuitsGrid : GridFormBase.GridFormBase
    {
        private Workspace myWorkSpace;
        private IContainer components;

        public frmCircuitsGrid(Workspace ws)
        {
            InitializeComponent();
            this.myWorkSpace = ws;
            this.Icon = ws.ProgramIcon;
            // Application must be in place before the Load handler sets Collection.
            this.Application = myWorkSpace;
            this.Text = xlate.TR("Circuits");
        }

        void frmCircuitsGrid_Load(object sender, EventArgs e)
        {
            CircuitsCollection circuits = new CircuitsCollection(myWorkSpace.CurrentProjectConnection);
            circuits.LoadAll();
            this.Collection = circuits;

            // The key column stays hidden; a new row gets its key when it is saved.
            this.mainGridView.Columns[circuits.Query.CktGUID.ToString()].Visible = false;
            this.mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

            xlate.xLateForm(this);
            this.RestoreLayout();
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
            // frmCircuitsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 264);
            this.Name = "frmCircuitsGrid";
            this.Load += new System.EventHandler(this.frmCircuitsGrid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
