// The program's own missing grid form: lists and edits the current project's next numbers (the
// counters that cable and system numbering take their next value from), one row per sequence.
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
    public class frmNextNumbersGrid : GridFormBase.GridFormBase
    {
        private Workspace myWorkSpace;
        private IContainer components;

        public frmNextNumbersGrid(Workspace ws)
        {
            InitializeComponent();
            this.myWorkSpace = ws;
            this.Icon = ws.ProgramIcon;
            // Application must be in place before the Load handler sets Collection.
            this.Application = myWorkSpace;
            this.Text = xlate.TR("Next Numbers");
        }

        void frmNextNumbersGrid_Load(object sender, EventArgs e)
        {
            NextNumbersCollection numbers = new NextNumbersCollection(myWorkSpace.CurrentProjectConnection);
            numbers.LoadAll();
            this.Collection = numbers;

            // The key column stays hidden; a new row gets its key when it is saved.
            this.mainGridView.Columns[numbers.Query.NumberID.ToString()].Visible = false;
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
            // frmNextNumbersGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 264);
            this.Name = "frmNextNumbersGrid";
            this.Load += new System.EventHandler(this.frmNextNumbersGrid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
