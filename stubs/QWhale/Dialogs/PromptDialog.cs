// Part of the stand-in for the QWhale editor suite: the small dialog behind the editor's find,
// replace and go-to-line commands, one text field a prompt.
using System.Drawing;
using System.Windows.Forms;

namespace QWhale.Editor
{
    /// <summary>
    /// Builds a fixed dialog with one label and text box per prompt, stacked 30 pixels apart and
    /// filled from values, and Ask returns the boxes' texts on OK or null otherwise.
    /// </summary>
    internal class PromptDialog : Form
    {
        readonly TextBox[] boxes;

        PromptDialog(string title, string[] prompts, string[] values)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            boxes = new TextBox[prompts.Length];
            int y = 12;
            for (int i = 0; i < prompts.Length; i++)
            {
                Controls.Add(new Label { Text = prompts[i], Location = new Point(12, y + 3), AutoSize = true });
                boxes[i] = new TextBox { Text = values[i], Location = new Point(110, y), Width = 220 };
                Controls.Add(boxes[i]);
                y += 30;
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(174, y + 6) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(255, y + 6) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(342, y + 40);
        }

        /// <summary>The texts entered, or null when the dialog is cancelled.</summary>
        internal static string[] Ask(IWin32Window owner, string title, string[] prompts, string[] values)
        {
            using (PromptDialog dialog = new PromptDialog(title, prompts, values))
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return null;
                string[] result = new string[prompts.Length];
                for (int i = 0; i < result.Length; i++)
                    result[i] = dialog.boxes[i].Text;
                return result;
            }
        }
    }
}
