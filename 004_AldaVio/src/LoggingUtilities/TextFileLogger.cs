// The program's own text-file exception logger (LoggingUtilities.TextFileLogger), which no file
// held: appends each report to the log file in the logs folder that Program.RunApplication names.
using System;
using System.IO;

namespace LoggingUtilities
{
    public class TextFileLogger : Logger
    {
        private readonly string logFilePath;

        public TextFileLogger(string fileName, string path)
        {
            logFilePath = Path.Combine(path, fileName);
        }

        public override void Log(Exception exception, string extraInfo)
        {
            File.AppendAllText(logFilePath, FormatReport(exception, extraInfo) + Environment.NewLine);
        }
    }
}
