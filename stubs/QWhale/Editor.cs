// Stand-in for the QWhale editor suite's QWhale.Editor namespace: the options the editor takes and
// the small types that go with it. The editor itself is SyntaxEdit.cs.
using System;
using System.Drawing;

namespace QWhale.Editor
{
    [Flags]
    public enum SelectionOptions
    {
        None = 0,
        SmartFormat = 1,
        SelectionMode = 2,
        GuideLines = 4
    }

    [Flags]
    public enum ScrollingOptions
    {
        None = 0,
        AutoClipboardCopy = 1,
        CaretBeyondEOF = 2,
        ScrollPastEOF = 4,
        AutoScrollHorizontal = 8,
        AutoScrollVertical = 16
    }

    [Flags]
    public enum GutterOptions
    {
        None = 0,
        PaintLineNumbers = 1,
        PaintLinesOnGutter = 2,
        PaintBookMarks = 4,
        PaintLineModificators = 8,
        PaintCodeOutlining = 16
    }

    public enum SelectionType
    {
        Stream
    }

    /// <summary>Folding of the text's blocks.</summary>
    public interface ICollapsable
    {
        void CollapseToDefinitions();

        void FullExpand();
    }

    /// <summary>Filled by SyntaxEdit.GetHitTest: Pos is the text position, X the column and Y the line, both from 0.</summary>
    public class HitTestInfo
    {
        public Point Pos { get; set; }
    }

    /// <summary>Options the RichTextBox has no use for, kept as they are set.</summary>
    public class EditBraces
    {
        public TextSource.BracesOptions BracesOptions { get; set; }

        public bool UseRoundRect { get; set; }
    }

    public class EditGutter
    {
        public bool DrawLineBookmarks { get; set; }

        public GutterOptions Options { get; set; }
    }

    public class EditHyperText
    {
        public bool ShowHints { get; set; }
    }

    public class EditPages
    {
        public bool Transparent { get; set; }
    }

    public class EditSyntaxPaint
    {
        public bool DrawColumnsIndent { get; set; }
    }

    /// <summary>Outlining: a RichTextBox folds no text, so collapsing and expanding leave it all shown.</summary>
    public class EditOutlining : ICollapsable
    {
        public bool AllowOutlining { get; set; }

        public void CollapseToDefinitions()
        {
        }

        public void FullExpand()
        {
        }
    }
}

namespace QWhale.Editor.TextSource
{
    [Flags]
    public enum BracesOptions
    {
        None = 0,
        Highlight = 1,
        HighlightBounds = 2,
        TempHighlight = 4
    }
}
