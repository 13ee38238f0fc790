// The program's own missing member of BootstrapHelper: reads a delimited text file into a table for
// the import tool (frmImportTool.cs, after the field map has been built from the first line).
using System;
using System.Data;
using System.IO;

namespace Bootstrap
{
    partial class BootstrapHelper
    {
        /// <summary>
        /// Splits every line on each character of the delimiter text, as the field map does. With
        /// a header row the first line names the columns; otherwise they are COLUMN_1, COLUMN_2...
        /// and the first line is data too. Returns null for an empty file or a file that can't be
        /// read; a line with fewer fields leaves the missing ones empty, extra fields are dropped.
        /// </summary>
        public static DataTable ReadDelimitedText(string filePath, bool hasHeader, string delimiter)
        {
            char[] splitter = delimiter.ToCharArray();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(filePath);
            }
            catch (Exception)
            {
                return null;
            }
            if (lines.Length == 0)
            {
                return null;
            }

            DataTable table = new DataTable();
            string[] first = lines[0].Split(splitter);
            for (int i = 0; i < first.Length; i++)
            {
                string name = hasHeader ? first[i].Replace("\"", "") : "COLUMN_" + (i + 1).ToString();
                // A repeated or empty header name gets the column number, so the table can hold it.
                if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                {
                    name = "COLUMN_" + (i + 1).ToString();
                }
                table.Columns.Add(name, typeof(string));
            }

            for (int l = hasHeader ? 1 : 0; l < lines.Length; l++)
            {
                string[] fields = lines[l].Split(splitter);
                DataRow row = table.NewRow();
                for (int i = 0; i < table.Columns.Count && i < fields.Length; i++)
                {
                    row[i] = fields[i];
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
