// The program's own unhandled-exception logger (LoggingUtilities.ExceptionLogger), which no file
// held. Program.RunApplication builds it with its text-file, window and e-mail loggers and hands it
// to the workspace; the start-up handler is detached before the message loop starts, and from then
// on this logger receives the exceptions nothing else handles.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace LoggingUtilities
{
    /// <summary>
    /// Passes every unhandled exception of the UI thread and of the application domain to each
    /// logger added to it, in the order they were added.
    /// </summary>
    public class ExceptionLogger
    {
        private readonly List<Logger> loggers = new List<Logger>();

        public ExceptionLogger()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
        }

        /// <summary>
        /// Written into every report, e.g. the application mode.
        /// </summary>
        public string ExtraInfo { get; set; }

        public void AddLogger(Logger logger)
        {
            if (logger != null && !loggers.Contains(logger))
                loggers.Add(logger);
        }

        /// <summary>
        /// A logger not in the list (or null) is ignored.
        /// </summary>
        public void RemoveLogger(Logger logger)
        {
            loggers.Remove(logger);
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogException(e.Exception);
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
                LogException(ex);
        }

        /// <summary>
        /// A logger that fails does not stop the others.
        /// </summary>
        private void LogException(Exception exception)
        {
            foreach (Logger logger in loggers.ToArray())
            {
                try
                {
                    logger.Log(exception, ExtraInfo);
                }
                catch
                {
                }
            }
        }
    }
}
