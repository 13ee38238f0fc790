// The program's own missing class: the small dialogs that ask the user for one value, a line of
// text or a choice from a list, and hand back what was entered (null when cancelled).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace InputBoxes
{
    public class InputBoxes
    {
        public InputBoxes()
        {
            Caption = string.Empty;
            Description = string.Empty;
            DefaultValue = string.Empty;
            SelectionMode = SelectionMode.One;
            list = new List<object>();
        }

        /// <summary>
        /// The title of the dialog.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The text above the input field.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The text the input field starts with.
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// How many entries of the list the user may pick in GetUserListInput.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// The entries GetUserListInput offers.
        /// </summary>
        public List<object> list;

        /// <summary>
        /// The longest text accepted; 0 for no limit.
        /// </summary>
        public int MaxLength { get; set; }

        public string GetUserStringInput(string caption, string description)
        {
            Caption = caption;
            Description = description;
            return GetUserStringInput();
        }

        public string GetUserStringInput(string defaultValue, string caption, string description)
        {
            DefaultValue = defaultValue;
            return GetUserStringInput(caption, description);
        }

        public string GetUserStringInput(string defaultValue, string caption, string description, int maxLength)
        {
            MaxLength = maxLength;
            return GetUserStringInput(defaultValue, caption, description);
        }

        /// <summary>
        /// Shows a text box; returns the text on OK and null on Cancel.
        /// </summary>
        public string GetUserStringInput()
        {
            TextBox text = new TextBox();
            text.Text = DefaultValue ?? string.Empty;
            if (MaxLength > 0)
                text.MaxLength = MaxLength;
            using (Form form = BuildForm(text))
            {
                text.SelectAll();
                if (form.ShowDialog() != DialogResult.OK)
                    return null;
                return text.Text;
            }
        }

        /// <summary>
        /// Shows the entries of list; returns the selected ones on OK, and null on Cancel or
        /// when nothing is selected.
        /// </summary>
        public ListBox.SelectedObjectCollection GetUserListInput()
        {
            ListBox box = new ListBox();
            box.SelectionMode = SelectionMode;
            box.Items.AddRange(list.ToArray());
            box.IntegralHeight = false;
            box.Height = 160;
            using (Form form = BuildForm(box))
            {
                box.DoubleClick += delegate
                {
                    if (box.SelectedItems.Count > 0)
                        form.DialogResult = DialogResult.OK;
                };
                // the list box is taken out of the form so that its selection outlives the dialog
                DialogResult result = form.ShowDialog();
                form.Controls.Remove(box);
                if (result != DialogResult.OK || box.SelectedItems.Count == 0)
                    return null;
                return box.SelectedItems;
            }
        }

        /// <summary>
        /// The dialog: the description on top, the input control below it, OK and Cancel at the
        /// bottom.
        /// </summary>
        private Form BuildForm(Control input)
        {
            Form form = new Form();
            form.Text = Caption ?? string.Empty;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            form.ClientSize = new Size(360, 10);

            Label label = new Label();
            label.Text = Description ?? string.Empty;
            label.AutoSize = true;
            label.MaximumSize = new Size(340, 0);
            label.Location = new Point(10, 10);
            form.Controls.Add(label);

            input.Location = new Point(10, label.Top + label.PreferredHeight + 8);
            input.Width = 340;
            form.Controls.Add(input);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(194, input.Bottom + 10);
            form.Controls.Add(ok);

            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(275, input.Bottom + 10);
            form.Controls.Add(cancel);

            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.ClientSize = new Size(360, ok.Bottom + 10);
            return form;
        }
    }
}
