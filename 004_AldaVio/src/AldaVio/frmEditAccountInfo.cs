// The program's own missing class: Project > Information > Edit Account Info. A grid form like
// the other project grids: it lists and edits the open project's AccountInfo rows (the account
// record that links the project info, written when a project is created or first opened) through
// the base class's grid, save and undo commands.
using System;
using System.ComponentModel;
using System.Drawing;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public class frmEditAccountInfo : AldaVio.GridFormBase.GridFormBase
    {
        private Workspace _workspace;
        private IContainer components;

        public frmEditAccountInfo(Workspace ws)
        {
            this.InitializeComponent();
            this._workspace = ws;
            base.Icon = ws.ProgramIcon;
            this.Text = AldaVio.Translation.xlate.TR("Account Info");
            base.Application = ws;
        }

        private void frmEditAccountInfo_Load(object sender, EventArgs e)
        {
            AccountInfoCollection accounts = new AccountInfoCollection();
            accounts.es.Connection.Name = this._workspace.CurrentProjectConnection.Name;
            accounts.LoadAll();
            this.Collection = accounts;

            // The row's own key is not edited.
            mainGridView.Columns[(string)accounts.Query.AccountGUID].Visible = false;

            AldaVio.Translation.xlate.xLateForm(this);
            this.RestoreLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x2c2, 0x108);
            base.Name = "frmEditAccountInfo";
            base.Load += new EventHandler(this.frmEditAccountInfo_Load);
            base.ResumeLayout(false);
        }
    }
}
