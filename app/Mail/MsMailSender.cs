/*
 * Sends mail through Microsoft Graph using an OAuth token held as JSON in the mail configuration.
 * The KonfiguracjaWysylki overload builds a MailConfiguration and refreshes the token when it is
 * due, saving the new JSON back. It then sets the sender and calls the MailConfiguration overload,
 * which resets reply-to, builds a MIME message, sets the TLS protocol and sends. Errors on that
 * outer path are logged and returned as a failed response; the inner overload lets exceptions
 * propagate.
 */
namespace Mail
{
    using BaseClasses;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Models;
    using BaseClasses.Models.Mail;
    using CommonClasses.Mail;
    using Dalbeno.OAuth2.MicrosoftGraph;
    using MimeKit;
    using System;
    using System.Net;
    using System.Net.Mail;
    using System.Security.Authentication;
    using System.Threading;
    using System.Threading.Tasks;

    public class MsMailSender : IMailSender
    {
        private readonly MimeMessageFactory mimeMessageFactory = new MimeMessageFactory();

        public async Task<SendMailResponse> SendEmailAsync(MailConfiguration config, MailMessage mailMessage)
        {
            // Any reply-to addresses set by the caller are discarded, so replies go only to the
            // From address.
            mailMessage.ReplyToList.Clear();

            mailMessage.ReplyToList.Add(mailMessage.From);

            // Built after the reply-to change so the MIME message reflects the updated
            // MailMessage.
            MimeMessage message = this.mimeMessageFactory.CreateMimeMessage(mailMessage, config.UseCertificate);

            MsMailSender.SetSecurityProtocol();

            // On the outer path this JSON is already the refreshed token, because
            // RefreshTokenIfNeededAsync writes it back into the same MailConfiguration object.
            Token token = Token.FromJson(config.MsToken);

            MicrosoftGraphOAuth2 oauth2;
            using (Resolvable<IMsOAuthProvider> provider = DependencyContainer.Resolve<IMsOAuthProvider>())
            {
                oauth2 = provider.Instance.Create();
            }

            // The message is sent as the From address, and CancellationToken.None means the send
            // cannot be cancelled.
            var result = await oauth2.SendEmailMessageAsync(token, mailMessage.From.Address, message, CancellationToken.None);
            if (!result.IsOk)
            {
                return SendMailResponse.Failed(result.Exception.Message + result.ErrorMessage);
            }

            return SendMailResponse.Successful();
        }

        public async Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig, MailMessage mailMessage)
        {
            try
            {
                MailConfiguration mailConfiguration = MailHelper.GetMailConfiguration(mailConfig);

                // The refresh must run before sending, since the inner overload reads MsToken from
                // this same configuration object.
                await this.RefreshAndStoreTokenAsync(mailConfig, mailConfiguration);

                mailMessage.Sender = mailConfiguration.Sender;

                return await this.SendEmailAsync(mailConfiguration, mailMessage);
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
                return SendMailResponse.Failed(exception.Message);
            }
        }

        private async Task RefreshAndStoreTokenAsync(KonfiguracjaWysylki mailUser, MailConfiguration mailConfig)
        {
            // The token is persisted only when it was refreshed; an unchanged token is not written
            // back.
            if ((await this.RefreshTokenIfNeededAsync(mailConfig)).IsUpdated)
            {
                MailHelper.StoreMsToken(mailUser, mailConfig.MsToken);
            }
        }

        private async Task<GoogleTokenChange> RefreshTokenIfNeededAsync(MailConfiguration mailConfig)
        {
            Token token = Token.FromJson(mailConfig.MsToken);
            // When no refresh is due, the method returns IsUpdated false and leaves the
            // configuration untouched.
            if (token.ShouldRefresh())
            {
                MicrosoftGraphOAuth2 oauth2;
                using (Resolvable<IMsOAuthProvider> provider = DependencyContainer.Resolve<IMsOAuthProvider>())
                {
                    oauth2 = provider.Instance.Create();
                }

                RefreshTokenResult result = await oauth2.RefreshTokenAsync(token);
                if (result.IsOk)
                {
                    token = result.Token;
                    // This mutates the caller's MailConfiguration, which is how the refreshed
                    // token reaches the send step.
                    mailConfig.MsToken = token.ToJson();
                }
                else
                {
                    // A failed refresh aborts the send; the outer overload catches this, so
                    // nothing is stored and a failed response is returned.
                    throw new ApplicationException("Nie udało się odświeżyć tokena" + result.ErrorMessage);
                }

                return new GoogleTokenChange { IsUpdated = true };
            }

            return new GoogleTokenChange { IsUpdated = false };
        }

        private static void SetSecurityProtocol()
        {
            try
            {
                // This is a process-wide setting; if TLS 1.2 throws NotSupportedException, the
                // error is logged and SystemDefault is used instead.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                return;
            }
            catch (NotSupportedException exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                return;
            }
        }
    }
}
