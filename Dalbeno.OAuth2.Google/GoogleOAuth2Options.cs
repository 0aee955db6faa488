namespace Dalbeno.OAuth2.Google
{
    using System.Linq;

    /// <summary>
    /// Defines options for the googleo auth2.
    /// </summary>
    public class GoogleOAuth2Options
    {
        /// <summary>
        /// The OAuth 2.0 client ID
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// The client secret for OAuth 2.0 client ID
        /// </summary>
        public string ClientSecret { get; set; }

        /// <summary>
        /// The Google Authorization endpoint
        /// </summary>
        public string AuthorizationEndpoint { get; set; }

        /// <summary>
        /// The Google token endpoint
        /// </summary>
        public string TokenEndpoint { get; set; }

        /// <summary>
        /// The endpoint to get additional information about the token
        /// </summary>
        public string TokenInfoEndpoint { get; set; }

        /// <summary>
        /// A space-delimited set of Google Scopes
        /// </summary>
        public Scope[] Scopes { get; set; }

        /// <summary>
        /// The HTML content which will be displayed in the user's browser.
        /// </summary>
        public string AuthorizationCodeHtmlResponse { get; set; }

        internal string Scope
        {
            get
            {
                return string.Join(" ", Scopes.Select(s => s.Code));
            }
        }

        /// <summary>
        /// Constructs a new GoogleOAuth2Options instance
        /// </summary>
        public GoogleOAuth2Options(string clientId, string clientSecret, string authorizationCodeHtmlResponse, params Scope[] scopes)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            AuthorizationCodeHtmlResponse = authorizationCodeHtmlResponse;
            Scopes = scopes;
            // These defaults can be overwritten through the setters. The flow copies them into its
            // context each time AuthorizeAsync starts, while refresh and token info read them on
            // every call.
            AuthorizationEndpoint = "https://accounts.google.com/o/oauth2/v2/auth";
            TokenEndpoint = "https://www.googleapis.com/oauth2/v4/token";
            TokenInfoEndpoint = "https://www.googleapis.com/oauth2/v3/tokeninfo";
        }
    }
}
