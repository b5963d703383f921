/*
 * Sends HTML mail over SMTP with SSL, taking the server, port, sender address, password and
 * recipient from Settings. The constructor builds the client and one message addressed to the
 * single configured recipient. Send fills in the subject and body, sends the message, and discards
 * any exception.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Meldevo.Core
{
    public class Mailer
    {
        private readonly SmtpClient _smtp;
        private readonly MailMessage _mailMessage;

        public Mailer()
        {
            // The sender address also serves as the user name for logging in to the SMTP server.
            var basicCredential = new NetworkCredential(Settings.MailFromAddress, Settings.MailPassword);
            _smtp = new SmtpClient(Settings.MailSmtp)
            {
                UseDefaultCredentials = false,
                EnableSsl = true,
                Credentials = basicCredential,
                Port = Settings.MailSmtpPort
            };

            // Only failure delivery notifications are requested, and the body is treated as UTF-8
            // HTML.
            _mailMessage = new MailMessage
            {
                From = new MailAddress(Settings.MailFromAddress, Settings.MailFromTitle),
                IsBodyHtml = true,
                BodyEncoding = Encoding.UTF8,
                DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure,
            };

            _mailMessage.To.Add(new MailAddress(Settings.MailToAddress));
        }

        public void Send(string subject, string body)
        {
            try
            {
                using (_mailMessage)
                {
                    _mailMessage.Subject = subject;
                    _mailMessage.Body = body;

                    _smtp.Send(_mailMessage);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
