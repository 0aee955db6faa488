/*
 * Sends a MailMessage over SMTP and reports the outcome as a SendMailResponse instead of throwing.
 * The overload taking KonfiguracjaWysylki converts it to a MailConfiguration through MailHelper,
 * puts the configured Sender on the message and passes both to the other overload, which builds
 * the client and sends.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;

namespace Mail
{
    public class DefaultSmtpMailSender : IMailSender
    {
        public async Task<SendMailResponse> SendEmailAsync(MailConfiguration config, MailMessage mailMessage)
        {
            // Replies always go to the From address alone; any Reply-To the caller set is
            // discarded.
            mailMessage.ReplyToList.Clear();
            mailMessage.ReplyToList.Add(mailMessage.From);

            try
            {
                SmtpClient client = new SmtpClient(config.ServerName, config.Port);

                if (config.EnableAuthentication)
                {
                    client.Credentials = new NetworkCredential(config.UserName, config.Password);
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                }

                client.EnableSsl = config.EnableSSL;
                // Timeout is in milliseconds with a floor of 2000: a configured 500 or 0 becomes
                // 2000, while 5000 stays 5000.
                client.Timeout = config.TimeOut <= 2000 ? 2000 : config.TimeOut;

                await client.SendMailAsync(mailMessage);

                return SendMailResponse.Successful();
            }
            catch (Exception exception)
            {
                // Each failure in building the client or sending is logged and turned into a
                // failed response carrying the exception message.
                ErrorHelper.SaveErrorInformation(exception);
                return SendMailResponse.Failed(exception.Message);
            }
        }

        public async Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig, MailMessage mailMessage)
        {
            try
            {
                var config = MailHelper.GetMailConfiguration(mailConfig);

                mailMessage.Sender = config.Sender;

                var response = await SendEmailAsync(config, mailMessage);

                return response;
            }
            catch (Exception exception)
            {
                // Catches errors from the configuration conversion; send errors are already turned
                // into responses inside the called overload.
                ErrorHelper.SaveErrorInformation(exception);
                return SendMailResponse.Failed(exception.Message);
            }
        }
    }
}
