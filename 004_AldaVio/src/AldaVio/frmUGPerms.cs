// The program's own missing dialog: the security editor of the permissions database (users,
// groups and the groups' permissions), which only administrators open. Users are matched to the
// Windows user name and belong to one group; a new group gets its permission rows (full rights,
// one per table) when it is saved, and its rights can then be set on the Permissions page.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.Permissions.DAL;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Three grids edit the users, groups and permission rows held in EntitySpaces collections.
    /// Edits and deletions stay in those collections until Save writes all three and reloads them.
    /// </summary>
    public class frmUGPerms : XtraForm
    {
        private Workspace ws;
        /// <summary>
        /// Set in the Load handler, not the constructor, so LoadAll and Save only work once the
        /// form has loaded.
        /// </summary>
        private esConnectionElement connection;
        private UsersCollection users;
        private GroupsCollection groups;
        private PermissionsCollection permissions;
        private XtraTabControl tabs;
        private GridView usersView;
        private GridView groupsView;
        private GridView permissionsView;
        /// <summary>
        /// Editor for the users' Group column, so a user's group is chosen from a list; each
        /// LoadAll refills it.
        /// </summary>
        private RepositoryItemComboBox groupComboBox;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        public frmUGPerms(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Users, Groups and Permissions");
            xlate.xLateForm(this);
        }

        private void frmUGPerms_Load(object sender, EventArgs e)
        {
            this.connection = this.ws.DataAccess.GetPermissionConnection();
            LoadAll();
        }

        private void LoadAll()
        {
            this.users = new UsersCollection();
            // The connection name is set before loading so the collection reads from the
            // permissions database.
            this.users.es.Connection.Name = this.connection.Name;
            this.users.LoadAll();
            this.groups = new GroupsCollection();
            this.groups.es.Connection.Name = this.connection.Name;
            this.groups.LoadAll();
            // Permission rows come from DataAccess, which chooses their connection, rather than
            // being loaded here.
            this.permissions = this.ws.DataAccess.GetAllPermissionsCollection();
            this.groupComboBox.Items.Clear();
            foreach (Groups g in this.groups)
                this.groupComboBox.Items.Add(g.GroupName);
            // Group names that appear only in permission rows are added once each. For example,
            // groups A and B with permission rows for A and C give the items A, B and C.
            foreach (AldaVio.Permissions.DAL.Permissions p in this.permissions)
                if (!this.groupComboBox.Items.Contains(p.GroupName))
                    this.groupComboBox.Items.Add(p.GroupName);
            // The sources are rebound to the new collections, so any unsaved edits in the old ones
            // are dropped.
            this.usersView.GridControl.DataSource = this.users;
            this.groupsView.GridControl.DataSource = this.groups;
            this.permissionsView.GridControl.DataSource = this.permissions;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Index 0 is Users and 1 is Groups; any other page means Permissions. This matches the
            // order the pages are added in InitializeComponent.
            GridView view = this.tabs.SelectedTabPageIndex == 0 ? this.usersView : this.tabs.SelectedTabPageIndex == 1 ? this.groupsView : this.permissionsView;
            esEntity row = view.GetFocusedRow() as esEntity;
            // The row is only flagged here; it is removed from the database by the next Save, and
            // closing without saving keeps it.
            if (row != null)
                row.MarkAsDeleted();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any value still open in a cell editor to its row; otherwise the last typed
            // value would miss the save.
            this.usersView.CloseEditor();
            this.groupsView.CloseEditor();
            this.permissionsView.CloseEditor();
            this.users.Save();
            this.groups.Save();
            this.permissions.Save();
            PermissionsFunctions functions = new PermissionsFunctions(this.connection);
            // Runs for every group with a name, existing ones included, after the groups are
            // stored.
            foreach (Groups g in this.groups)
                if (!string.IsNullOrEmpty(g.GroupName))
                    functions.CreateDefaultPermissionGroupSet(g.GroupName);
            // Reloading shows the permission rows just created for new groups.
            LoadAll();
        }

        /// <summary>
        /// Builds a grid that fills the page, with one visible column per field name and a new-item
        /// row at the top for typing new rows.
        /// </summary>
        private static GridView AddGrid(XtraTabPage page, params string[] fields)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            foreach (string field in fields)
                view.Columns.AddVisible(field);
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            page.Controls.Add(grid);
            return view;
        }

        private void InitializeComponent()
        {
            this.tabs = new XtraTabControl();
            XtraTabPage usersPage = new XtraTabPage();
            XtraTabPage groupsPage = new XtraTabPage();
            XtraTabPage permissionsPage = new XtraTabPage();
            this.groupComboBox = new RepositoryItemComboBox();
            this.btnDelete = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            usersPage.Text = "Users";
            groupsPage.Text = "Groups";
            permissionsPage.Text = "Permissions";
            this.usersView = AddGrid(usersPage, UsersMetadata.ColumnNames.UserName, UsersMetadata.ColumnNames.Group);
            this.usersView.Columns[UsersMetadata.ColumnNames.Group].ColumnEdit = this.groupComboBox;
            this.groupsView = AddGrid(groupsPage, GroupsMetadata.ColumnNames.GroupName);
            this.permissionsView = AddGrid(permissionsPage, PermissionsMetadata.ColumnNames.GroupName, PermissionsMetadata.ColumnNames.Name,
                PermissionsMetadata.ColumnNames.AllowAddNew, PermissionsMetadata.ColumnNames.AllowEdit, PermissionsMetadata.ColumnNames.AllowDelete);
            // Permission rows come one per table from the group; only their rights are edited.
            this.permissionsView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.permissionsView.Columns[PermissionsMetadata.ColumnNames.GroupName].OptionsColumn.AllowEdit = false;
            this.permissionsView.Columns[PermissionsMetadata.ColumnNames.Name].OptionsColumn.AllowEdit = false;
            this.tabs.TabPages.AddRange(new XtraTabPage[] { usersPage, groupsPage, permissionsPage });
            this.tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabs.Location = new Point(10, 10);
            this.tabs.Size = new Size(560, 340);
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Location = new Point(10, 360);
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(414, 360);
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(495, 360);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(580, 393);
            this.Controls.AddRange(new Control[] { this.tabs, this.btnDelete, this.btnSave, this.btnClose });
            this.ShowInTaskbar = false;
            this.Name = "frmUGPerms";
            this.Load += new EventHandler(this.frmUGPerms_Load);
            this.ResumeLayout(false);
        }
    }
}
