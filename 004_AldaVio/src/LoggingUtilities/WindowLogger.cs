// The program's own window exception logger (LoggingUtilities.WindowLogger), which no file held:
// tells the user of the error and where its report was written, and, while SendEmail is on, that
// the report is also e-mailed.
using System;
using System.IO;
using System.Windows.Forms;

namespace LoggingUtilities
{
    public class WindowLogger : Logger
    {
        private readonly string logFilePath;

        public WindowLogger(string fileName, string path)
        {
            logFilePath = Path.Combine(path, fileName);
        }

        /// <summary>
        /// Program turns this off when the settings say no e-mailed exception reports.
        /// </summary>
        public bool SendEmail { get; set; }

        public override void Log(Exception exception, string extraInfo)
        {
            string text = "An unexpected error occurred:" + Environment.NewLine + exception.Message
                + Environment.NewLine + Environment.NewLine + "The details are in " + logFilePath + ".";
            if (SendEmail)
                text += Environment.NewLine + "A report of this error is sent by e-mail.";
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
