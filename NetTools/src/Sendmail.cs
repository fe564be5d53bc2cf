using System.Net.Mail;

namespace NetTools
{
    public class Sendmail
    {
        /// <summary>
        /// Sends the message with the file attached through the SMTP server. mailsender holds the
        /// sender's address, then its display name where one is given.
        /// </summary>
        public static void Send( string mailserver, string[] mailsender, string recipient, string subject, string message, string attachmentFilename ) {
            MailAddress from = mailsender.Length > 1 ? new MailAddress( mailsender[0].Trim(), mailsender[1].Trim() ) : new MailAddress( mailsender[0].Trim() );
            using ( MailMessage mail = new MailMessage( from, new MailAddress( recipient ) ) ) {
                mail.Subject = subject;
                mail.Body = message;
                mail.Attachments.Add( new Attachment( attachmentFilename ) );
                using ( SmtpClient smtp = new SmtpClient( mailserver ) ) {
                    smtp.Send( mail );
                }
            }
        }
    }
}
