// The program's own missing control: the keyboard shortcuts page of the setup wizard. It lists
// every command with its alias and shortcut and lets the user change the shortcuts; IsDirty tells
// the wizard that something was changed, and Sort puts the commands back in name order.
using System;
using System.Windows.Forms;

namespace AldaVio
{
    public class ucKBShortCuts : UserControl
    {
        private DataGridView gridShortCuts;
        private Workspace workspace;

        public ucKBShortCuts()
        {
            this.gridShortCuts = new DataGridView();
            this.SuspendLayout();
            this.gridShortCuts.Dock = DockStyle.Fill;
            this.gridShortCuts.Name = "gridShortCuts";
            this.gridShortCuts.AllowUserToAddRows = false;
            this.gridShortCuts.AllowUserToDeleteRows = false;
            this.gridShortCuts.AutoGenerateColumns = false;
            this.gridShortCuts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridShortCuts.Columns.Add(NewColumn("CommandLongName", "Command", true));
            this.gridShortCuts.Columns.Add(NewColumn("CommandAlt", "Alias", true));
            this.gridShortCuts.Columns.Add(NewColumn("ShortCut", "Shortcut", false));
            this.gridShortCuts.CellValueChanged += delegate { IsDirty = true; };
            this.Controls.Add(this.gridShortCuts);
            this.Name = "ucKBShortCuts";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Whether a shortcut was changed since the page was filled.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Fills the page with the workspace's commands.
        /// </summary>
        public void InitShortCuts(Workspace ws)
        {
            workspace = ws;
            gridShortCuts.DataSource = null;
            if (ws != null && ws.Commands != null)
                gridShortCuts.DataSource = new BindingSource(ws.Commands.CommandInfos, null);
            IsDirty = false;
        }

        /// <summary>
        /// Orders the workspace's commands by name.
        /// </summary>
        public void Sort()
        {
            if (workspace == null || workspace.Commands == null)
                return;
            workspace.Commands.CommandInfos.Sort(delegate(CommandInfo a, CommandInfo b)
            {
                return string.Compare(a.CommandLongName, b.CommandLongName, StringComparison.OrdinalIgnoreCase);
            });
            bool dirty = IsDirty;
            InitShortCuts(workspace);
            IsDirty = dirty;
        }

        private static DataGridViewTextBoxColumn NewColumn(string property, string header, bool readOnly)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            column.ReadOnly = readOnly;
            return column;
        }
    }
}
