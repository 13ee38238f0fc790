// The library's own missing control: the strip under the drawing control (wcScrollableControl)
// with one tab per layout of the drawing (Model first) and the horizontal scroll bar. The drawing
// control fills the tabs and handles the tab changes and the scrolling.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace wcControls
{
    public class ucLayouts : XtraUserControl
    {
        public XtraTabControl xtraTabControl1;
        public HScrollBar hScrollBar1;

        public ucLayouts()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.hScrollBar1 = new HScrollBar();
            this.SuspendLayout();
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.hScrollBar1.Dock = DockStyle.Right;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Width = 250;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.hScrollBar1);
            this.Name = "ucLayouts";
            this.Size = new Size(661, 29);
            this.ResumeLayout(false);
        }
    }
}
