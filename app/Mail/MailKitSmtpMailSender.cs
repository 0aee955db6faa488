/*
 * Sends a MailMessage over SMTP with MailKit and reports the outcome as a SendMailResponse instead
 * of throwing. The overload taking KonfiguracjaWysylki turns it into a MailConfiguration through
 * MailHelper, sets the message sender, and passes both to the other overload. That overload points
 * replies at the From address, builds a MimeMessage, sets the TLS versions, connects, optionally
 * authenticates, sends and disconnects. Any exception is logged through ErrorHelper and returned
 * as a failed response carrying its message.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using System.Net.Mail;
using CommonClasses.Mail;

namespace Mail
{
    public class MailKitSmtpMailSender : IMailSender
    {
        private readonly MimeMessageFactory mimeMessageFactory = new MimeMessageFactory();

        public async Task<SendMailResponse> SendEmailAsync(MailConfiguration config, MailMessage mailMessage)
        {
            try
            {
                // Reply-to addresses set by the caller are dropped, so replies always go to the
                // From address; the caller's message object is changed.
                mailMessage.ReplyToList.Clear();
                mailMessage.ReplyToList.Add(mailMessage.From);
                using (var smtpClient = new MailKit.Net.Smtp.SmtpClient())
                {
                    var message = mimeMessageFactory.CreateMimeMessage(mailMessage, config.UseCertificate);
                    SetMailKitTlsProtocol(smtpClient, config.TlsVersion);

                    // The server certificate is accepted only when the policy check reports no
                    // errors.
                    smtpClient.ServerCertificateValidationCallback = (s, c, h, e) => e == System.Net.Security.SslPolicyErrors.None;
                    await smtpClient.ConnectAsync(config.ServerName, config.Port,
                        config.EnableSSL ? SecureSocketOptions.Auto : SecureSocketOptions.None);

                    // Values of 2000 or below are raised to 2000: a TimeOut of 500 becomes 2000,
                    // while 5000 stays 5000.
                    smtpClient.Timeout = config.TimeOut > 2000 ? config.TimeOut : 2000;
                    // Removing XOAUTH2 keeps AuthenticateAsync from picking that mechanism for
                    // plain user name and password credentials.
                    smtpClient.AuthenticationMechanisms.Remove("XOAUTH2");
                    if (config.EnableAuthentication)
                    {
                        NetworkCredential credentials = new NetworkCredential(config.UserName, config.Password);
                        await smtpClient.AuthenticateAsync(credentials);
                    }

                    await smtpClient.SendAsync(message);
                    smtpClient.Disconnect(true);
                    message = null;
                }

                return SendMailResponse.Successful();
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                return SendMailResponse.Failed(ex.Message);
            }
        }

        public async Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig, MailMessage mailMessage)
        {
            try
            {
                // Errors while building the configuration are caught by this method; errors while
                // sending are already caught and returned by the inner overload.
                var konfiguracja = MailHelper.GetMailConfiguration(mailConfig);
                mailMessage.Sender = konfiguracja.Sender;
                return await SendEmailAsync(konfiguracja, mailMessage);
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                return SendMailResponse.Failed(ex.Message);
            }
        }

        private void SetMailKitTlsProtocol(MailKit.Net.Smtp.SmtpClient smtpClient, string protocol)
        {
            // Unlisted strings leave SslProtocols unchanged. "Default" replaces it with None,
            // which lets the operating system choose, while the other cases add flags to the
            // existing value.
            switch (protocol)
            {
                case "TLS 1.0":
                    smtpClient.SslProtocols |= System.Security.Authentication.SslProtocols.Tls;
                    break;
                case "TLS 1.1":
                    smtpClient.SslProtocols |= System.Security.Authentication.SslProtocols.Tls11;
                    break;
                case "TLS 1.2":
                    smtpClient.SslProtocols |= System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12;
                    break;
                case "Default":
                    smtpClient.SslProtocols = System.Security.Authentication.SslProtocols.None;
                    break;
            }
        }
    }
}
