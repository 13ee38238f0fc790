// The program's own missing dialog: maps incoming signal type (or connector) names onto the ones
// of the global library. InitData makes one row per incoming name, keyed by that name, whose value
// starts as the name itself and can be changed to one of the library's names; after OK the callers
// look each old name up in the vertical grid's Rows and read the new name from its value. The
// callers reach the grid as vGridControl1, vGrid and gridSignalType.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmIncomingSignalTypes : XtraForm
    {
        private Workspace ws;
        public VGridControl vGridControl1;
        private RepositoryItemComboBox namesComboBox;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmIncomingSignalTypes(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Incoming Signal Types");
            xlate.xLateForm(this);
        }

        public VGridControl vGrid
        {
            get { return this.vGridControl1; }
        }

        public VGridControl gridSignalType
        {
            get { return this.vGridControl1; }
        }

        /// <summary>
        /// One row for each incoming signal type; the drop-down offers the library's signal types.
        /// </summary>
        public void InitData(List<string> incomingNames)
        {
            InitData(incomingNames, false);
        }

        /// <summary>
        /// One row for each incoming name; connectors set offers the library's connectors instead
        /// of its signal types.
        /// </summary>
        public void InitData(List<string> incomingNames, bool connectors)
        {
            this.namesComboBox.Items.Clear();
            if (connectors)
            {
                ConnectorsCollection library = new ConnectorsCollection(this.ws.GlobalEquipmentConnection);
                library.LoadAll();
                foreach (Connectors c in library)
                    if (!string.IsNullOrEmpty(c.Connector) && !this.namesComboBox.Items.Contains(c.Connector))
                        this.namesComboBox.Items.Add(c.Connector);
            }
            else
            {
                SignalTypesCollection library = new SignalTypesCollection(this.ws.GlobalEquipmentConnection);
                library.LoadAll();
                foreach (SignalTypes s in library)
                    if (!string.IsNullOrEmpty(s.Type) && !this.namesComboBox.Items.Contains(s.Type))
                        this.namesComboBox.Items.Add(s.Type);
            }

            this.vGridControl1.BeginUpdate();
            this.vGridControl1.Rows.Clear();
            foreach (string name in incomingNames)
            {
                if (this.vGridControl1.Rows[name] != null)
                    continue;
                EditorRow row = new EditorRow();
                row.Name = name;
                row.Properties.Caption = name;
                row.Properties.RowEdit = this.namesComboBox;
                row.Properties.Value = name;
                this.vGridControl1.Rows.Add(row);
            }
            this.vGridControl1.EndUpdate();
        }

        private void InitializeComponent()
        {
            this.vGridControl1 = new VGridControl();
            this.namesComboBox = new RepositoryItemComboBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.vGridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vGridControl1.Location = new Point(10, 10);
            this.vGridControl1.Size = new Size(380, 300);
            this.vGridControl1.RowHeaderWidth = 150;
            this.vGridControl1.RepositoryItems.Add(this.namesComboBox);
            this.vGridControl1.Name = "vGridControl1";
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(234, 320);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 320);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 353);
            this.Controls.AddRange(new Control[] { this.vGridControl1, this.btnOK, this.btnCancel });
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmIncomingSignalTypes";
            this.ResumeLayout(false);
        }
    }
}
