// The program's own missing class: edits the drawing settings of one drawn cable (its
// DrawCableInfo, read from the polyline by frmDraw's cable info edit). The settings are edited in
// place in a property grid; after OK the caller redraws the cable from them and stores them back,
// after Cancel it drops them.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmCableInfoEdit : XtraForm
    {
        private DrawCableInfo cableDrawInfo;
        private PropertyGrid propertyGrid;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmCableInfoEdit(Workspace ws)
        {
            this.propertyGrid = new PropertyGrid();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.propertyGrid.Location = new Point(10, 10);
            this.propertyGrid.Size = new Size(340, 380);
            this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.propertyGrid.ToolbarVisible = false;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(194, 400);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(275, 400);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 433);
            this.Controls.AddRange(new Control[] { this.propertyGrid, this.btnOK, this.btnCancel });
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmCableInfoEdit";
            this.Text = "Cable Info";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The cable settings that the dialog edits.
        /// </summary>
        public DrawCableInfo CableDrawInfo
        {
            get { return cableDrawInfo; }
            set
            {
                cableDrawInfo = value;
                propertyGrid.SelectedObject = value;
            }
        }
    }
}
