// The program's own plug-in descriptor editor (AldaVio.Plugins.frmAddEditPlugin), which no file
// held: the AddEditPluginInfo command opens it to write a new ".plugin" file or change one, which
// the plug-in loader then reads from the plug-in folder.
using System;
using System.Windows.Forms;

namespace AldaVio.Plugins
{
    public class frmAddEditPlugin : Form
    {
        private const string Filter = "Plug-in descriptors (*.plugin)|*.plugin";
        private readonly PropertyGrid propertyGrid;
        /// <summary>
        /// This holds the file that Save writes to. It is null after New, and it only changes
        /// through a successful Open or a confirmed Save As.
        /// </summary>
        private string fileName;

        public frmAddEditPlugin()
        {
            Text = "Add or Edit Plug-in";
            Width = 480;
            Height = 560;
            StartPosition = FormStartPosition.CenterParent;

            propertyGrid = new PropertyGrid();
            propertyGrid.Dock = DockStyle.Fill;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.AutoSize = true;
            // FlowDirection is RightToLeft, so the first button added sits at the far right. Left
            // to right the bar reads New, Open, Save, Save As, Close.
            buttons.Controls.Add(MakeButton("Close", delegate { Close(); }));
            buttons.Controls.Add(MakeButton("Save As...", delegate { SaveAs(); }));
            buttons.Controls.Add(MakeButton("Save", delegate { Save(); }));
            buttons.Controls.Add(MakeButton("Open...", delegate { Open(); }));
            buttons.Controls.Add(MakeButton("New", delegate { New(); }));

            Controls.Add(propertyGrid);
            Controls.Add(buttons);
            // The grid starts on a blank descriptor whose ButtonSite is Default, with no file
            // name, as after pressing New.
            New();
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            return button;
        }

        private void New()
        {
            fileName = null;
            propertyGrid.SelectedObject = new PluginInfo();
        }

        private void Open()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Filter;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // The file name is taken only after the load succeeds. A file that fails to
                    // load leaves the grid and the previous file name as they were, and the error
                    // is shown instead.
                    propertyGrid.SelectedObject = PluginSerializer.LoadFromFile(dlg.FileName);
                    fileName = dlg.FileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text);
                }
            }
        }

        private void Save()
        {
            // A descriptor that has never been saved goes through SaveAs first. If that dialog is
            // cancelled, nothing is written.
            if (string.IsNullOrEmpty(fileName))
            {
                SaveAs();
                return;
            }
            try
            {
                // SaveToFile opens the file with FileMode.Create, so an existing descriptor of
                // that name is overwritten.
                PluginSerializer.SaveToFile((PluginInfo)propertyGrid.SelectedObject, fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        private void SaveAs()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = Filter;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // The name is stored before Save is called, so Save takes the writing branch
                // instead of turning back to SaveAs. If the write fails, the name is still kept
                // for the next Save.
                fileName = dlg.FileName;
            }
            Save();
        }
    }
}
