/*
 * Creates a Microsoft Graph OAuth2 client from a fixed client id and key (newlines stripped),
 * requesting OpenId, offline access, email and mail-send scopes.
 */
namespace Mail
{
    using BaseClasses.Interfaces;
    using Dalbeno.OAuth2.MicrosoftGraph;
    using System;

    public class MsOAuth2Provider : IMsOAuthProvider
    {
        public MicrosoftGraphOAuth2 Create()
        {
            string key = "<CLIENT_CERTIFICATE_BASE64>";
            key = key.Replace(Environment.NewLine, string.Empty);
            return MicrosoftGraphOAuth2.Create(new MicrosoftGraphOAuth2Options("<CLIENT_ID>", key, Scope.OpenId, Scope.OfflineAccess, Scope.Email, Scope.MailSend));
        }
    }
}
