// Stand-in for the QWhale editor suite's QWhale.Editor.Dialogs namespace: the editor's settings,
// read from and applied to a SyntaxEdit, and the dialog that edits them in a property grid.
using System.Drawing;
using System.Windows.Forms;
using QWhale.Editor.TextSource;

namespace QWhale.Editor.Dialogs
{
    /// <summary>
    /// Carries only the font and the selection, scrolling, scroll-bar, gutter and brace options;
    /// QWhale's own SyntaxSettings holds further editor options that this stub neither reads from
    /// nor applies to the editor.
    /// </summary>
    public class SyntaxSettings
    {
        public Font Font { get; set; }

        public SelectionOptions SelectionOptions { get; set; }

        public ScrollingOptions ScrollingOptions { get; set; }

        public RichTextBoxScrollBars ScrollBars { get; set; }

        public GutterOptions GutterOptions { get; set; }

        public BracesOptions BracesOptions { get; set; }

        public void LoadFromEdit(SyntaxEdit edit)
        {
            Font = edit.Font;
            SelectionOptions = edit.Selection.Options;
            ScrollingOptions = edit.Scrolling.Options;
            ScrollBars = edit.Scrolling.ScrollBars;
            GutterOptions = edit.Gutter.Options;
            BracesOptions = edit.Braces.BracesOptions;
        }

        public void ApplyToEdit(SyntaxEdit edit)
        {
            if (Font != null)
                edit.Font = Font;
            edit.Selection.Options = SelectionOptions;
            edit.Scrolling.Options = ScrollingOptions;
            edit.Scrolling.ScrollBars = ScrollBars;
            edit.Gutter.Options = GutterOptions;
            edit.Braces.BracesOptions = BracesOptions;
        }

        public void Assign(SyntaxSettings source)
        {
            Font = source.Font;
            SelectionOptions = source.SelectionOptions;
            ScrollingOptions = source.ScrollingOptions;
            ScrollBars = source.ScrollBars;
            GutterOptions = source.GutterOptions;
            BracesOptions = source.BracesOptions;
        }
    }

    /// <summary>Edits its SyntaxSettings in a property grid; OK keeps the changes.</summary>
    public class DlgSyntaxSettings : Form
    {
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public DlgSyntaxSettings()
        {
            SyntaxSettings = new SyntaxSettings();
            Text = "Editor Options";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(380, 320);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public SyntaxSettings SyntaxSettings { get; private set; }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            grid.SelectedObject = SyntaxSettings;
        }
    }
}
