// Stand-in for the QWhale editor suite's C# parser (QWhale.Syntax.Parsers.CsParser): it checks the
// text's brackets, braces and parentheses, outside comments, strings and characters, and reports
// each one that is unmatched or closed by the wrong kind. There is no colouring, outlining or code
// completion.
using System;
using System.Collections.Generic;
using System.Drawing;
using QWhale.Common;

namespace QWhale.Syntax.Parsers
{
    public class CsParser : ISyntaxParser
    {
        SyntaxTree syntaxTree = new SyntaxTree(new SyntaxNode());

        public event EventHandler TextReparsed;

        public int DefaultState { get; set; }

        /// <summary>Errors are reported only while SyntaxErrors is among the options.</summary>
        public SyntaxOptions Options { get; set; }

        /// <summary>The colouring scheme; kept, and not applied.</summary>
        public string XmlScheme { get; set; }

        public SyntaxTree SyntaxTree
        {
            get { return syntaxTree; }
        }

        /// <summary>Would register the loaded assemblies for code completion, which this parser does not offer.</summary>
        public void RegisterAllAssemblies()
        {
        }

        public void Reparse(string text)
        {
            // The root gets no child nodes, only the bracket errors, so unlike the tree QWhale's
            // parser builds it describes none of the code's structure; each call replaces the
            // whole tree.
            SyntaxNode root = new SyntaxNode();
            if ((Options & SyntaxOptions.SyntaxErrors) != 0)
            {
                CheckBrackets(text ?? string.Empty, root.Errors);
            }
            syntaxTree = new SyntaxTree(root);
            TextReparsed?.Invoke(this, EventArgs.Empty);
        }

        static void CheckBrackets(string text, IList<ISyntaxError> errors)
        {
            Stack<KeyValuePair<char, Point>> open = new Stack<KeyValuePair<char, Point>>();
            int line = 0, column = 0;
            for (int i = 0; i < text.Length; i++, column++)
            {
                char c = text[i];
                char next = i + 1 < text.Length ? text[i + 1] : '\0';
                if (c == '\n')
                {
                    line++;
                    column = -1;
                }
                else if (c == '\r')
                {
                    column--;
                }
                else if (c == '/' && next == '/')
                {
                    while (i + 1 < text.Length && text[i + 1] != '\n')
                    {
                        i++;
                    }
                }
                else if (c == '/' && next == '*')
                {
                    i = Skip(text, i + 2, "*/", ref line, ref column);
                }
                else if (c == '@' && next == '"')
                {
                    i = SkipVerbatim(text, i + 2, ref line, ref column);
                }
                else if (c == '"' || c == '\'')
                {
                    for (i++, column++; i < text.Length && text[i] != c && text[i] != '\n'; i++, column++)
                    {
                        if (text[i] == '\\')
                        {
                            i++;
                            column++;
                        }
                    }
                    if (i < text.Length && text[i] == '\n')
                    {
                        // An unclosed string ends at its line; the line break is counted above.
                        i--;
                        column--;
                    }
                }
                else if (c == '(' || c == '[' || c == '{')
                {
                    open.Push(new KeyValuePair<char, Point>(c, new Point(column, line)));
                }
                else if (c == ')' || c == ']' || c == '}')
                {
                    Point here = new Point(column, line);
                    char expected = c == ')' ? '(' : c == ']' ? '[' : '{';
                    if (open.Count == 0)
                    {
                        errors.Add(new SyntaxError(here, new Range(here, new Point(column + 1, line)), string.Format("Unexpected '{0}'", c)));
                    }
                    else if (open.Peek().Key != expected)
                    {
                        KeyValuePair<char, Point> pair = open.Pop();
                        errors.Add(new SyntaxError(here, new Range(pair.Value, new Point(column + 1, line)), string.Format("'{0}' expected", Closer(pair.Key))));
                    }
                    else
                    {
                        open.Pop();
                    }
                }
            }
            KeyValuePair<char, Point>[] unclosed = open.ToArray();
            for (int i = unclosed.Length - 1; i >= 0; i--)
            {
                KeyValuePair<char, Point> pair = unclosed[i];
                errors.Add(new SyntaxError(pair.Value, new Range(pair.Value, new Point(pair.Value.X + 1, pair.Value.Y)), string.Format("'{0}' expected", Closer(pair.Key))));
            }
        }

        static char Closer(char opener)
        {
            return opener == '(' ? ')' : opener == '[' ? ']' : '}';
        }

        /// <summary>Moves past the end mark, counting lines; returns the index of the mark's last character.</summary>
        static int Skip(string text, int i, string end, ref int line, ref int column)
        {
            column += 2;
            for (; i < text.Length; i++, column++)
            {
                if (string.CompareOrdinal(text, i, end, 0, end.Length) == 0)
                {
                    column += end.Length - 1;
                    return i + end.Length - 1;
                }
                if (text[i] == '\n')
                {
                    line++;
                    column = -1;
                }
            }
            return text.Length;
        }

        /// <summary>Moves past a verbatim string, where "" stands for one quote.</summary>
        static int SkipVerbatim(string text, int i, ref int line, ref int column)
        {
            column += 2;
            for (; i < text.Length; i++, column++)
            {
                if (text[i] == '"')
                {
                    if (i + 1 < text.Length && text[i + 1] == '"')
                    {
                        i++;
                        column++;
                        continue;
                    }
                    return i;
                }
                if (text[i] == '\n')
                {
                    line++;
                    column = -1;
                }
            }
            return text.Length;
        }
    }
}
