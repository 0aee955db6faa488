/*
 * Sends mail through the Gmail REST API rather than SMTP, using an OAuth2 token kept as JSON in
 * the mail configuration. The KonfiguracjaWysylki overload converts the configuration, refreshes
 * the token when it is due, stores a refreshed token, then calls the MailConfiguration overload.
 * That overload turns the message into MIME and posts it raw with the token as a bearer
 * credential. The refresh writes the new token back into the same MailConfiguration object, which
 * is how the send that follows uses it.
 */
using System;
using System.Data.SqlTypes;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using Dalbeno.OAuth2.Google;

namespace Mail
{
    // 041's global ObliczeniaWyrazen Token would hide the OAuth2 token otherwise
    using Token = Dalbeno.OAuth2.Google.Token;

    public class GmailMailSender : IMailSender
    {
        private readonly MimeMessageFactory _mimeMessageFactory = new MimeMessageFactory();

        public async Task<SendMailResponse> SendEmailAsync(MailConfiguration config, MailMessage mailMessage)
        {
            mailMessage.ReplyToList.Clear();
            mailMessage.ReplyToList.Add(mailMessage.From);

            var mimeMessage = _mimeMessageFactory.CreateMimeMessage(mailMessage, config.UseCertificate);

            // Sets the process-wide TLS protocols before the HTTPS request is opened.
            SetSecurityProtocol();

            var token = Token.FromJson(config.GoogleToken);

            // uploadType=media means the body is the whole RFC 822 message with no metadata
            // wrapper, hence the message/rfc822 content type below.
            var request = (HttpWebRequest)WebRequest.Create("https://www.googleapis.com/upload/gmail/v1/users/me/messages/send?uploadType=media");

            request.Method = "POST";
            request.Headers.Add("Authorization", "Bearer " + token.AccessToken);
            request.ContentType = "message/rfc822";

            // Parsing the token and writing the body happen before the try, so failures there
            // leave this overload and are caught only by the KonfiguracjaWysylki overload.
            using (var stream = await request.GetRequestStreamAsync())
            {
                mimeMessage.WriteTo(stream);
            }

            try
            {
                using (var response = (HttpWebResponse)await request.GetResponseAsync())
                {
                    // Only 200 counts as success; any other status throws here and reaches the
                    // general catch below as a failed response.
                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new ApplicationException($"Nie udało się wysłać emaila. Kod odpowiedzi wysyłki: {response.StatusCode}.");

                    return SendMailResponse.Successful();
                }
            }
            catch (WebException webEx)
            {
                ErrorHelper.SaveErrorInformation(webEx);

                // An API error response carries a body explaining the failure, which is appended
                // to the exception text; Response is null when no reply arrived, leaving the
                // suffix empty.
                using (var responseStream = webEx.Response?.GetResponseStream())
                {
                    var responseMessage = "";

                    if (responseStream != null)
                    {
                        using (var reader = new System.IO.StreamReader(responseStream))
                        {
                            responseMessage = await reader.ReadToEndAsync();
                        }
                    }

                    return SendMailResponse.Failed(webEx.Message + responseMessage);
                }
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);

                return SendMailResponse.Failed(exception.Message);
            }
            finally
            {
                mimeMessage = null;
                request = null;
            }
        }

        public async Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig,
            MailMessage mailMessage)
        {
            try
            {
                var config = MailHelper.GetMailConfiguration(mailConfig);

                // Runs before the send so a token due for refresh is replaced first; a failed
                // refresh throws and becomes a failed response here.
                await RefreshGoogleTokenAsync(mailConfig, config);

                mailMessage.Sender = config.Sender;

                var response = await SendEmailAsync(config, mailMessage);

                return response;
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);
                return SendMailResponse.Failed(exception.Message);
            }
        }

        private async Task RefreshGoogleTokenAsync(KonfiguracjaWysylki config, MailConfiguration mailConfig)
        {
            var refreshResult = await CreateTokenAsync(mailConfig);
            // Only a refreshed token is stored; an unchanged one causes no write.
            if (refreshResult.IsUpdated)
            {
                MailHelper.StoreGoogleToken(config, mailConfig.GoogleToken);
            }
        }

        private async Task<GoogleTokenChange> CreateTokenAsync(MailConfiguration config)
        {
            var token = Token.FromJson(config.GoogleToken);

            if (token.ShouldRefresh())
            {
                GoogleOAuth2 googleAuth;

                // The provider is resolved from the dependency container and disposed right after
                // it creates the OAuth2 client.
                using (var tokenRefreshProvider = DependencyContainer.Resolve<IGoogleOAuthProvider>())
                {
                    googleAuth = tokenRefreshProvider.Instance.Create();
                }

                var resultRefresh = await googleAuth.RefreshTokenAsync(token);

                if (resultRefresh.IsOk)
                {
                    token = resultRefresh.Token;
                    // Overwrites the token JSON on the shared configuration object, which both the
                    // storing step and the send read afterwards.
                    config.GoogleToken = token.ToJson();
                }
                else
                    throw new ApplicationException("Nie udało się odświeżyć Firmowego Tokenu Gmail: " + resultRefresh.ErrorMessage);

                return new GoogleTokenChange { IsUpdated = true };
            }

            return new GoogleTokenChange { IsUpdated = false };
        }

        private static void SetSecurityProtocol()
        {
            try
            {
                // Allows TLS 1.0 and 1.2; where setting that combination throws
                // NotSupportedException, the catch falls back to TLS 1.0 alone.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException nse)
            {
                ErrorHelper.SaveErrorInformation(nse);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
        }
    }
}
