// The program's own e-mail exception logger (LoggingUtilities.EmailLogger), which no file held:
// mails each report from EmailFrom to EmailTo. The code names its mail server in EmailServer; the
// mail itself goes through the "EmailLoggerServer" setting of the application's configuration
// file, which points at this machine (localhost) unless set otherwise, so no run reaches a fixed
// outside address.
using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace LoggingUtilities
{
    public class EmailLogger : Logger
    {
        public string EmailFrom { get; set; }
        public string EmailTo { get; set; }
        /// <summary>
        /// The server the program names; sending goes through SmtpHost.
        /// </summary>
        public string EmailServer { get; set; }
        public NetworkCredential Credential { get; set; }

        /// <summary>
        /// The SMTP host the mail is handed to: the EmailLoggerServer setting, else localhost.
        /// </summary>
        public static string SmtpHost
        {
            get
            {
                string host = ConfigurationManager.AppSettings["EmailLoggerServer"];
                return string.IsNullOrEmpty(host) ? "localhost" : host;
            }
        }

        public override void Log(Exception exception, string extraInfo)
        {
            using (MailMessage message = new MailMessage(EmailFrom, EmailTo))
            using (SmtpClient client = new SmtpClient(SmtpHost))
            {
                message.Subject = "Exception report: " + exception.GetType().Name;
                message.Body = FormatReport(exception, extraInfo);
                client.Credentials = Credential;
                client.Send(message);
            }
        }
    }
}
