using System;
using System.IO;
using System.Net.Mail;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Sends mail through the SMTP server the terminal settings name (SmtpServer, SmtpPort, EmailFrom).
    /// A failure to send is logged and reported as false; it never stops the caller.
    /// </summary>
    public class cEmail {

        public bool SendEmail(string pSubject, string pBody, string pTo, bool pIsHtml, string pAttachmentFileName) {
            if (String.IsNullOrWhiteSpace(pTo)) return false;
            try {
                using (MailMessage aMessage = new MailMessage(TerminalSettings.Default.EmailFrom, pTo.Trim(), pSubject, pBody))
                using (SmtpClient aClient = new SmtpClient(TerminalSettings.Default.SmtpServer, TerminalSettings.Default.SmtpPort)) {
                    aMessage.IsBodyHtml = pIsHtml;
                    if (!String.IsNullOrEmpty(pAttachmentFileName) && File.Exists(pAttachmentFileName))
                        aMessage.Attachments.Add(new Attachment(pAttachmentFileName));
                    aClient.Send(aMessage);
                }
                return true;
            } catch (Exception ex) {
                cDebug.log_ExMessage(ex, "cEmail.SendEmail");
                return false;
            }
        }

        /// <summary>
        /// Tells support that the data model does not match the database, with the error's details.
        /// </summary>
        public bool SendEmail_ModelError(Exception pException) {
            string aBody = "Workstation: " + Environment.MachineName + Environment.NewLine + "Store: " + TerminalSettings.Default.StoreName
                           + Environment.NewLine + Environment.NewLine + pException;
            return SendEmail("Model error", aBody, TerminalSettings.Default.SupportEmail, false, null);
        }
    }
}
