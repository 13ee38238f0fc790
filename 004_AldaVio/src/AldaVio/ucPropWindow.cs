// The program's own missing control: the property window of the cable drawing panel
// (ucDrawCables), a property grid over the object being drawn with, optionally topped by a box that
// names that object.
using System.Windows.Forms;

namespace AldaVio
{
    public class ucPropWindow : UserControl
    {
        private PropertyGrid propertyGrid;
        private ComboBox cboSelectedItem;

        public ucPropWindow()
        {
            this.propertyGrid = new PropertyGrid();
            this.cboSelectedItem = new ComboBox();
            this.SuspendLayout();
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            this.cboSelectedItem.Dock = DockStyle.Top;
            this.cboSelectedItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSelectedItem.Name = "cboSelectedItem";
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.cboSelectedItem);
            this.Name = "ucPropWindow";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The object whose properties are shown and edited.
        /// </summary>
        public object SelectedObject
        {
            get { return propertyGrid.SelectedObject; }
            set
            {
                propertyGrid.SelectedObject = value;
                cboSelectedItem.Items.Clear();
                if (value != null)
                {
                    cboSelectedItem.Items.Add(value.GetType().Name);
                    cboSelectedItem.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Whether the box naming the selected object is shown above the grid.
        /// </summary>
        public bool ShowSelectedItemComboBox
        {
            get { return cboSelectedItem.Visible; }
            set { cboSelectedItem.Visible = value; }
        }

        /// <summary>
        /// Reads the selected object's values again.
        /// </summary>
        public override void Refresh()
        {
            propertyGrid.Refresh();
            base.Refresh();
        }
    }
}
