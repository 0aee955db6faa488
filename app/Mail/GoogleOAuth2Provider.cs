/*
 * Builds the Google OAuth2 client used to refresh Gmail tokens, asking for the mail scope and the
 * user e-mail scope.
 */
using System;
using BaseClasses.Interfaces;
using Dalbeno.OAuth2.Google;

namespace Mail
{
    public class GoogleOAuth2Provider : IGoogleOAuthProvider
    {
        public GoogleOAuth2 Create()
        {
			string clientSecret = @"YOUR_GOOGLE_CLIENT_SECRET";
			// Line breaks are removed from the secret before it goes into the options.
			clientSecret = clientSecret.Replace(Environment.NewLine, string.Empty);

			var options
                = new GoogleOAuth2Options("YOUR_GOOGLE_CLIENT_ID", "dalbenodiag", clientSecret,
                    new Scope("https://mail.google.com/", "Send emails from Google Mail API"),
                    Scope.UserInfo_Email);
            return GoogleOAuth2.Create(options);
        }
    }
}
