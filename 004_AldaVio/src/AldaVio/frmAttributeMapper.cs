// The program's own missing class: the attribute mapper of "make a block the program's own"
// (Utilities.AldaVioifyABlock). It lists the attributes of the picked block (List) and lets the
// user map each to one of the program's own attribute tags (MapsToTag), which take the mapped
// attribute's value once the block is rebuilt; OK goes on to rebuild, Cancel leaves the block.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdFigures;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmAttributeMapper : XtraForm
    {
        // The tags that CreateBlock.AddSysNameAttributes fills from the system, its equipment and
        // its manufacturer.
        private static readonly string[] ManagedTags = { "", "SysName", "Directory", "Model", "EquipName", "Alias", "Description", "IP_Address", "Subnet_Mask" };

        private BindingList<AttributeMapItem> list;
        private DataGridView grid;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmAttributeMapper(Workspace ws)
        {
            this.grid = new DataGridView();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.grid.Location = new Point(10, 10);
            this.grid.Size = new Size(440, 260);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AutoGenerateColumns = false;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewTextBoxColumn tag = new DataGridViewTextBoxColumn();
            tag.DataPropertyName = "TagString";
            tag.HeaderText = "Tag";
            tag.ReadOnly = true;
            DataGridViewTextBoxColumn value = new DataGridViewTextBoxColumn();
            value.DataPropertyName = "ValueString";
            value.HeaderText = "Value";
            value.ReadOnly = true;
            DataGridViewComboBoxColumn mapsTo = new DataGridViewComboBoxColumn();
            mapsTo.DataPropertyName = "MapsToTag";
            mapsTo.HeaderText = "Maps To";
            mapsTo.Items.AddRange(ManagedTags);
            this.grid.Columns.AddRange(new DataGridViewColumn[] { tag, value, mapsTo });
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(294, 280);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(375, 280);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(460, 313);
            this.Controls.AddRange(new Control[] { this.grid, this.btnOK, this.btnCancel });
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAttributeMapper";
            this.Text = "Attribute Mapper";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The attributes of the picked block; the mapping is written into its items.
        /// </summary>
        public BindingList<AttributeMapItem> List
        {
            get { return list; }
            set
            {
                list = value;
                grid.DataSource = value;
            }
        }

        /// <summary>
        /// The display settings the block is rebuilt with.
        /// </summary>
        public DisplayPropertyInfo PropertyInfo { get; set; }

        /// <summary>
        /// A copy of the picked block, for reference while mapping.
        /// </summary>
        public vdInsert ClonedBlock { get; set; }
    }
}
