using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.ProjectFile.DAL;
using AldaVio.GridFormBase;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmTodoGrid : GridFormBase.GridFormBase
    {
        private Workspace myWorkSpace;
        private IContainer components;

        public frmTodoGrid(Workspace ws)
        {
            // This must run first, because it hooks frmTodoGrid_Load to the Load event.
            InitializeComponent();
            this.myWorkSpace = ws;
            this.Icon = ws.ProgramIcon;
            this.Application = myWorkSpace;
            this.Text = xlate.TR("Todo List");
        }


        void frmTodoGrid_Load(object sender, EventArgs e)
        {
            TodoListCollection todocoll = new TodoListCollection(myWorkSpace.CurrentProjectConnection);
            todocoll.LoadAll(); 
            this.Collection = todocoll;

            // The columns are found by the query's column names, which works here because they are
            // looked up only after the collection is assigned to the grid.
            this.mainGridView.Columns[todocoll.Query.RepGUID.ToString()].Visible=false;
            this.mainGridView.Columns[todocoll.Query.TodoGUID.ToString()].Visible=false;

            this.mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            this.mainGridView.Columns[todocoll.Query.ProjectID.ToString()].Visible = false;

            xlate.xLateForm(this);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmTodoGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 264);
            this.Name = "frmTodoGrid";
            this.Load += new System.EventHandler(this.frmTodoGrid_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
