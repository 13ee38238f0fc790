/*
 * Loads a comma-separated file into a DataTable of string columns, taking column names from the
 * first line or numbering them, and returns null instead of throwing on any failure.
 */
namespace CsvImport
{
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Helper class for CSV file conversion
    /// </summary>
    internal class CsvReader
    {

        /// <summary>
        /// The first line fixes the column count. Each later line is split on every comma and only
        /// its first that-many fields are stored, so extra fields are dropped, while a line with
        /// fewer fields throws inside the loop and makes the whole call return null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable ReadCsvToTable(string filePath, bool hasHeader)
        {
            var table = new DataTable( );
            string[] lines = null;

            try
            {
                // An empty file returns null, not an empty table, and a missing or unreadable file
                // lands in the catch and also returns null.
                lines = File.ReadAllLines( filePath );

                if (lines.Length == 0)
                {
                    return null;
                }

                var headers = lines[0].Split( new char[] { ',' } );

                var firstDataLine = 0;
                // With a header, quotes are stripped from the names only, and duplicate names
                // throw, giving null. Without one, the first line is treated as data and the
                // columns are named COLUMN_1, COLUMN_2 and so on.
                if (hasHeader)
                {
                    firstDataLine = 1;
                    for (var headerIndex = 0; headerIndex < headers.Length; headerIndex++)
                    {
                        headers[headerIndex] = headers[headerIndex].Replace( "\"", "" );
                        _ = table.Columns.Add( headers[headerIndex], typeof( string ) );
                    }
                }
                else
                {
                    for (var columnIndex = 0; columnIndex < headers.Length; columnIndex++)
                    {

                        _ = table.Columns.Add( "COLUMN_" + (columnIndex + 1).ToString( ), typeof( string ) );
                    }
                }

                for (var lineIndex = firstDataLine; lineIndex < lines.Length; lineIndex++)
                {
                    var row = table.NewRow( );
                    for (var fieldIndex = 0; fieldIndex < headers.Length; fieldIndex++)
                    {
                        row[fieldIndex] = lines[lineIndex].Split( new char[] { ',' } )[fieldIndex];
                    }

                    table.Rows.Add( row );
                }
                return table;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
