// Stand-in for the QWhale editor suite's QWhale.Syntax namespace: the parser's interfaces, its
// options and the syntax tree that carries the errors the parser found.
using System;
using System.Collections.Generic;
using System.Drawing;
using QWhale.Common;

namespace QWhale.Syntax
{
    [Flags]
    public enum SyntaxOptions
    {
        None = 0,
        Outline = 1,
        SmartIndent = 2,
        CodeCompletion = 4,
        QuickInfoTips = 8,
        SyntaxErrors = 16,
        ReparseOnLineChange = 32,
        EvaluateConditionals = 64,
        CodeCompletionTabs = 128,
        SymbolSearch = 256
    }

    /// <summary>What an editor's Lexer holds.</summary>
    public interface ILexer
    {
    }

    /// <summary>A lexer that parses the whole text; the editor hands it the text after each change.</summary>
    public interface ISyntaxParser : ILexer
    {
        event EventHandler TextReparsed;

        SyntaxTree SyntaxTree { get; }

        void Reparse(string text);
    }

    public interface ISyntaxError
    {
        /// <summary>Where the error starts: X is the column and Y the line, both from 0.</summary>
        Point Position { get; }

        Range Range { get; }

        string Description { get; }
    }

    public interface ISyntaxNode
    {
        bool HasErrors { get; }

        IList<ISyntaxError> Errors { get; }

        bool HasChildren { get; }

        IList<ISyntaxNode> ChildList { get; }
    }

    public class SyntaxTree
    {
        public SyntaxTree(ISyntaxNode root)
        {
            Root = root;
        }

        public ISyntaxNode Root { get; private set; }
    }

    public class SyntaxError : ISyntaxError
    {
        public SyntaxError(Point position, Range range, string description)
        {
            Position = position;
            Range = range;
            Description = description;
        }

        public Point Position { get; private set; }

        public Range Range { get; private set; }

        public string Description { get; private set; }
    }

    public class SyntaxNode : ISyntaxNode
    {
        readonly List<ISyntaxError> errors = new List<ISyntaxError>();
        readonly List<ISyntaxNode> children = new List<ISyntaxNode>();

        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        public IList<ISyntaxError> Errors
        {
            get { return errors; }
        }

        public bool HasChildren
        {
            get { return children.Count > 0; }
        }

        public IList<ISyntaxNode> ChildList
        {
            get { return children; }
        }
    }
}
