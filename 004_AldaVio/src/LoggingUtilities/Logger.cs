// The program's own exception logging (LoggingUtilities), which no file held: the base of the
// loggers that ExceptionLogger hands each unhandled exception to.
using System;
using System.Text;

namespace LoggingUtilities
{
    /// <summary>
    /// One place an exception report goes to: a file, a window or an e-mail.
    /// </summary>
    public abstract class Logger
    {
        /// <summary>
        /// Writes one report of the exception; extraInfo is the text the ExceptionLogger carries
        /// (the workspace's application mode at start-up).
        /// </summary>
        public abstract void Log(Exception exception, string extraInfo);

        /// <summary>
        /// The report text every logger writes: time, user, machine, extra information and the
        /// whole exception with its inner exceptions and stack traces.
        /// </summary>
        protected static string FormatReport(Exception exception, string extraInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Time: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine("User: " + Environment.UserName);
            sb.AppendLine("Machine: " + Environment.MachineName);
            sb.AppendLine("OS: " + Environment.OSVersion);
            if (!string.IsNullOrEmpty(extraInfo))
                sb.AppendLine("Info: " + extraInfo);
            sb.AppendLine(exception.ToString());
            return sb.ToString();
        }
    }
}
