// Stand-in for DevExpress (DevExpress.XtraGrid.Export and DevExpress.XtraExport): writes the rows a grid
// shows (its visible columns, as display text) to a file as HTML (which spreadsheets open), text or XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
        string FileName { get; }
    }

    public abstract class ExportProviderBase : IExportProvider
    {
        protected ExportProviderBase(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        /// <summary>Writes a table: a header line and the rows' texts.</summary>
        internal abstract void Write(TextWriter writer, IList<string> header, IList<IList<string>> rows);

        public void Dispose()
        {
        }
    }

    public class ExportHtmlProvider : ExportProviderBase
    {
        public ExportHtmlProvider(string fileName) : base(fileName)
        {
        }

        internal override void Write(TextWriter writer, IList<string> header, IList<IList<string>> rows)
        {
            writer.WriteLine("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><table border=\"1\">");
            writer.WriteLine("<tr>" + string.Concat(header.Select(h => "<th>" + WebUtility.HtmlEncode(h) + "</th>")) + "</tr>");
            foreach (IList<string> row in rows)
            {
                writer.WriteLine("<tr>" + string.Concat(row.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>")) + "</tr>");
            }
            writer.WriteLine("</table></body></html>");
        }
    }

    /// <summary>
    /// Writes the same HTML table as ExportHtmlProvider, so the file is HTML whatever its name,
    /// whereas the suite's XLS provider writes a real Excel workbook.
    /// </summary>
    public class ExportXlsProvider : ExportHtmlProvider
    {
        public ExportXlsProvider(string fileName) : base(fileName)
        {
        }
    }

    public class ExportTxtProvider : ExportProviderBase
    {
        public ExportTxtProvider(string fileName) : base(fileName)
        {
        }

        public string Separator { get; set; } = "\t";
        public string Quote { get; set; } = string.Empty;
        public bool AlignColumnWidth { get; set; }

        internal override void Write(TextWriter writer, IList<string> header, IList<IList<string>> rows)
        {
            writer.WriteLine(string.Join(Separator, header.Select(h => Quote + h + Quote).ToArray()));
            foreach (IList<string> row in rows)
            {
                writer.WriteLine(string.Join(Separator, row.Select(c => Quote + c + Quote).ToArray()));
            }
        }
    }

    public class ExportXmlProvider : ExportProviderBase
    {
        public ExportXmlProvider(string fileName) : base(fileName)
        {
        }

        internal override void Write(TextWriter writer, IList<string> header, IList<IList<string>> rows)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter xml = XmlWriter.Create(writer, settings))
            {
                xml.WriteStartElement("Rows");
                foreach (IList<string> row in rows)
                {
                    xml.WriteStartElement("Row");
                    for (int i = 0; i < header.Count; i++)
                    {
                        xml.WriteStartElement("Cell");
                        xml.WriteAttributeString("Column", header[i]);
                        xml.WriteString(row[i]);
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Export
{
    using DevExpress.XtraExport;

    public enum ExportPhase { Link, Document, Write }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position)
        {
            Phase = phase;
            Position = position;
        }

        public ExportPhase Phase { get; private set; }
        public int Position { get; private set; }
    }

    public abstract class BaseExportLink
    {
        public event ProgressEventHandler Progress;

        public bool ExportCellsAsDisplayText { get; set; } = true;

        public abstract bool ExportTo(bool closeProvider);

        protected void OnProgress(ExportPhase phase, int position)
        {
            Progress?.Invoke(this, new ProgressEventArgs(phase, position));
        }
    }

    /// <summary>Exports the rows of a view through a provider, reporting progress in percent.</summary>
    public class GridViewExportLink : BaseExportLink
    {
        private readonly ColumnView view;
        private readonly IExportProvider provider;

        public GridViewExportLink(ColumnView view, IExportProvider provider)
        {
            this.view = view;
            this.provider = provider;
        }

        /// <summary>
        /// ExportTo reads neither ExpandAll nor ExportDetails and writes only the view's own flat
        /// rows, whereas the suite's link also exports detail views when ExportDetails is set.
        /// </summary>
        public bool ExpandAll { get; set; } = true;
        public bool ExportDetails { get; set; }

        public override bool ExportTo(bool closeProvider)
        {
            ExportProviderBase writerProvider = provider as ExportProviderBase;
            if (writerProvider == null)
            {
                return false;
            }
            List<GridColumn> columns = view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            List<string> header = columns.Select(c => c.GetCaption()).ToList();
            List<IList<string>> rows = new List<IList<string>>();
            int count = view.RowCount;
            OnProgress(ExportPhase.Link, 0);
            for (int row = 0; row < count; row++)
            {
                rows.Add(columns.Select(c => ExportCellsAsDisplayText ? view.GetRowCellDisplayText(row, c) : Convert.ToString(view.GetRowCellValue(row, c))).ToList());
                OnProgress(ExportPhase.Link, count == 0 ? 100 : (row + 1) * 100 / count);
            }
            OnProgress(ExportPhase.Document, 0);
            using (StreamWriter writer = new StreamWriter(writerProvider.FileName, false, new UTF8Encoding(true)))
            {
                writerProvider.Write(writer, header, rows);
            }
            OnProgress(ExportPhase.Document, 100);
            OnProgress(ExportPhase.Write, 100);
            if (closeProvider)
            {
                provider.Dispose();
            }
            return true;
        }
    }

    public enum GridExportFormat { Html, Text, Csv }

    internal static class GridExporter
    {
        public static void Write(GridControl grid, string filePath, GridExportFormat format)
        {
            ColumnView view = grid.MainView as ColumnView;
            if (view == null)
            {
                return;
            }
            ExportProviderBase provider;
            if (format == GridExportFormat.Html)
            {
                provider = new ExportHtmlProvider(filePath);
            }
            else
            {
                ExportTxtProvider text = new ExportTxtProvider(filePath);
                if (format == GridExportFormat.Csv)
                {
                    text.Separator = ",";
                    text.Quote = "\"";
                }
                provider = text;
            }
            new GridViewExportLink(view, provider).ExportTo(true);
        }
    }
}
