// The library's own missing control: the strip at the right of the drawing control
// (wcScrollableControl) with the vertical scroll bar and the view buttons: zoom in and out, pan,
// magnifier, ruler on/off and zoom to extents. The drawing control handles the clicks.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace wcControls
{
    public class vScroll : XtraUserControl
    {
        public VScrollBar vScrollBar1;
        public SimpleButton sbPlus;
        public SimpleButton sbMinus;
        public SimpleButton sb1;
        public SimpleButton sb2;
        public SimpleButton sb3;
        public SimpleButton sb4;
        private ToolTip toolTip;

        public vScroll()
        {
            this.toolTip = new ToolTip();
            this.vScrollBar1 = new VScrollBar();
            this.SuspendLayout();
            this.vScrollBar1.Dock = DockStyle.Fill;
            this.vScrollBar1.Name = "vScrollBar1";
            this.Controls.Add(this.vScrollBar1);
            // Added bottom first: each button docked to the bottom sits above the one before.
            this.sb4 = AddButton("sb4", "E", "Zoom extents");
            this.sb3 = AddButton("sb3", "R", "Ruler on/off");
            this.sb2 = AddButton("sb2", "M", "Magnifier");
            this.sb1 = AddButton("sb1", "P", "Pan");
            this.sbMinus = AddButton("sbMinus", "-", "Zoom out");
            this.sbPlus = AddButton("sbPlus", "+", "Zoom in");
            this.Name = "vScroll";
            this.Size = new Size(29, 331);
            this.ResumeLayout(false);
        }

        private SimpleButton AddButton(string name, string text, string hint)
        {
            SimpleButton button = new SimpleButton();
            button.Dock = DockStyle.Bottom;
            button.Height = 24;
            button.Name = name;
            button.Text = text;
            toolTip.SetToolTip(button, hint);
            this.Controls.Add(button);
            return button;
        }
    }
}
