// Stand-in for the QWhale editor suite's SyntaxEdit control (QWhale.Editor): a plain-text code
// editor on a RichTextBox, with no syntax colouring. It hands its text to the parser set as its
// Lexer after each change, and offers the selection, search, go-to-line and print preview
// commands the script editor calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using QWhale.Common;
using QWhale.Syntax;

namespace QWhale.Editor
{
    public class SyntaxEdit : RichTextBox
    {
        ILexer lexer;

        public SyntaxEdit()
        {
            AcceptsTab = true;
            WordWrap = false;
            DetectUrls = false;
            Selection = new EditSelection(this);
            Scrolling = new EditScrolling(this);
            Printing = new EditPrinting(this);
            Braces = new EditBraces();
            Gutter = new EditGutter();
            HyperText = new EditHyperText();
            Pages = new EditPages();
            SyntaxPaint = new EditSyntaxPaint();
            Outlining = new EditOutlining();
        }

        public SyntaxEdit(IContainer container) : this()
        {
            container.Add(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditSelection Selection { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditScrolling Scrolling { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditPrinting Printing { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditBraces Braces { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditGutter Gutter { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditHyperText HyperText { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditPages Pages { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditSyntaxPaint SyntaxPaint { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditOutlining Outlining { get; private set; }

        public new EditBorderStyle BorderStyle
        {
            get { return EditBorderStyle.Fixed3D; }
            // The value given is ignored and the getter always reports Fixed3D, whereas the real
            // control keeps the border style it is set to.
            set { base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        /// <summary>The parser; an ISyntaxParser gets the whole text now and after each change.</summary>
        public ILexer Lexer
        {
            get { return lexer; }
            set
            {
                lexer = value;
                Reparse();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Reparse();
        }

        void Reparse()
        {
            ISyntaxParser parser = lexer as ISyntaxParser;
            if (parser != null)
                parser.Reparse(Text);
        }

        /// <summary>Loads a file as plain text, not as RTF.</summary>
        public new void LoadFile(string path)
        {
            LoadFile(path, RichTextBoxStreamType.PlainText);
        }

        /// <summary>Saves the text as plain text, not as RTF.</summary>
        public new void SaveFile(string path)
        {
            System.IO.File.WriteAllLines(path, Lines);
        }

        /// <summary>Puts the caret at a text position: X is the column and Y the line, both from 0.</summary>
        public void MoveTo(Point position)
        {
            SelectionStart = IndexOf(position);
            SelectionLength = 0;
            ScrollToCaret();
        }

        /// <summary>Tells the text position under a point on the screen (Cursor.Position).</summary>
        public void GetHitTest(Point screenPoint, HitTestInfo hitTestInfo)
        {
            hitTestInfo.Pos = PositionOf(GetCharIndexFromPosition(PointToClient(screenPoint)));
        }

        public void DisplaySearchDialog()
        {
            string[] values = PromptDialog.Ask(FindForm(), "Find", new[] { "Find what:" }, new[] { SelectedText });
            if (values == null || values[0].Length == 0)
                return;
            int found = Find(values[0], Math.Min(SelectionStart + SelectionLength, TextLength), RichTextBoxFinds.None);
            if (found < 0)
                found = Find(values[0], 0, RichTextBoxFinds.None);
            if (found < 0)
                MessageBox.Show(this, string.Format("'{0}' was not found.", values[0]), "Find");
        }

        public void DisplayReplaceDialog()
        {
            string[] values = PromptDialog.Ask(FindForm(), "Replace", new[] { "Find what:", "Replace with:" }, new[] { SelectedText, "" });
            if (values == null || values[0].Length == 0)
                return;
            int count = 0;
            int start = 0;
            while (start <= TextLength && (start = Find(values[0], start, RichTextBoxFinds.None)) >= 0)
            {
                SelectedText = values[1];
                start += values[1].Length;
                count++;
            }
            MessageBox.Show(this, string.Format("{0} occurrence(s) replaced.", count), "Replace");
        }

        public void DisplayGotoLineDialog()
        {
            int line;
            string[] values = PromptDialog.Ask(FindForm(), "Go To Line", new[] { string.Format("Line number (1 - {0}):", Math.Max(1, Lines.Length)) },
                new[] { (GetLineFromCharIndex(SelectionStart) + 1).ToString() });
            if (values != null && int.TryParse(values[0], out line))
                MoveTo(new Point(0, Math.Max(0, Math.Min(line, Lines.Length) - 1)));
        }

        internal int IndexOf(Point position)
        {
            int lineCount = Lines.Length;
            if (lineCount == 0)
                return 0;
            int line = Math.Max(0, Math.Min(position.Y, lineCount - 1));
            return GetFirstCharIndexFromLine(line) + Math.Max(0, Math.Min(position.X, Lines[line].Length));
        }

        internal Point PositionOf(int index)
        {
            int line = GetLineFromCharIndex(index);
            return new Point(index - GetFirstCharIndexFromLine(line), line);
        }
    }

    /// <summary>The editor's selection and the commands that act on it.</summary>
    public class EditSelection
    {
        readonly SyntaxEdit edit;

        internal EditSelection(SyntaxEdit edit)
        {
            this.edit = edit;
        }

        /// <summary>
        /// The options are only stored; nothing in this stub reads them, while the real control's
        /// selection options change how selecting and editing behave.
        /// </summary>
        public SelectionOptions Options { get; set; }

        public int SelectionLength
        {
            get { return edit.SelectionLength; }
        }

        public void Cut()
        {
            edit.Cut();
        }

        public void Copy()
        {
            edit.Copy();
        }

        public void Paste()
        {
            edit.Paste(DataFormats.GetFormat(DataFormats.Text));
        }

        public bool CanPaste()
        {
            return edit.CanPaste(DataFormats.GetFormat(DataFormats.Text));
        }

        /// <summary>Selects from start to end: X is the column and Y the line, both from 0.</summary>
        public void SetSelection(SelectionType selectionType, Point start, Point end)
        {
            // The selection type is not read, so every selection here is a plain run of text
            // between the two positions; the real editor can also select a rectangular block.
            int from = edit.IndexOf(start);
            int to = edit.IndexOf(end);
            edit.Select(Math.Min(from, to), Math.Abs(to - from));
        }

        public void CommentSelection()
        {
            ChangeLines(line => "//" + line);
        }

        public void UncommentSelection()
        {
            ChangeLines(line =>
            {
                int at = line.Length - line.TrimStart().Length;
                return string.CompareOrdinal(line, at, "//", 0, 2) == 0 ? line.Remove(at, 2) : line;
            });
        }

        public void Indent()
        {
            ChangeLines(line => "\t" + line);
        }

        public void UnIndent()
        {
            ChangeLines(line =>
            {
                if (line.StartsWith("\t"))
                    return line.Substring(1);
                int spaces = 0;
                while (spaces < 4 && spaces < line.Length && line[spaces] == ' ')
                    spaces++;
                return line.Substring(spaces);
            });
        }

        /// <summary>Changes every line the selection touches, and selects those lines.</summary>
        void ChangeLines(Func<string, string> change)
        {
            string[] lines = edit.Lines;
            if (lines.Length == 0)
                return;
            int first = edit.GetLineFromCharIndex(edit.SelectionStart);
            int last = edit.GetLineFromCharIndex(edit.SelectionStart + Math.Max(0, edit.SelectionLength - 1));
            int start = edit.GetFirstCharIndexFromLine(first);
            int end = edit.GetFirstCharIndexFromLine(last) + lines[last].Length;
            StringBuilder text = new StringBuilder();
            for (int i = first; i <= last; i++)
            {
                if (i > first)
                    text.Append('\n');
                text.Append(change(lines[i]));
            }
            edit.Select(start, end - start);
            edit.SelectedText = text.ToString();
            edit.Select(start, text.Length);
        }
    }

    public class EditScrolling
    {
        readonly SyntaxEdit edit;

        internal EditScrolling(SyntaxEdit edit)
        {
            this.edit = edit;
        }

        /// <summary>
        /// These options are only stored; nothing in this stub reads them, while the real control's
        /// scrolling options change how it scrolls.
        /// </summary>
        public ScrollingOptions Options { get; set; }

        public RichTextBoxScrollBars ScrollBars
        {
            get { return edit.ScrollBars; }
            set { edit.ScrollBars = value; }
        }
    }

    /// <summary>Printing of the editor's text, line by line in the editor's font.</summary>
    public class EditPrinting
    {
        readonly SyntaxEdit edit;
        readonly PrintDocument document = new PrintDocument();
        PrintPreviewDialog previewDialog;
        int nextLine;

        internal EditPrinting(SyntaxEdit edit)
        {
            this.edit = edit;
            document.BeginPrint += delegate { nextLine = 0; };
            document.PrintPage += PrintPage;
        }

        /// <summary>
        /// Stored only; nothing in this stub reads it.
        /// </summary>
        public bool ShowPrintOptionsDialog { get; set; }

        public PrintPreviewDialog PrintPreviewDialog
        {
            get
            {
                if (previewDialog == null || previewDialog.IsDisposed)
                    previewDialog = new PrintPreviewDialog { Document = document };
                return previewDialog;
            }
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            string[] lines = edit.Lines;
            float y = e.MarginBounds.Top;
            float height = edit.Font.GetHeight(e.Graphics);
            while (nextLine < lines.Length && y + height <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(lines[nextLine].Replace("\t", "    "), edit.Font, Brushes.Black, e.MarginBounds.Left, y);
                y += height;
                nextLine++;
            }
            e.HasMorePages = nextLine < lines.Length;
        }
    }
}
