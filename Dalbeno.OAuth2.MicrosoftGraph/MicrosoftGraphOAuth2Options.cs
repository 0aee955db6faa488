/*
 * Settings for one client: client id, requested scopes, the page shown after sign-in, fixed
 * Microsoft identity platform v2.0 endpoints on the common tenant, and a localhost redirect URI on
 * a port picked at construction.
 */
using System.Linq;
using System.Net;
using Dalbeno.OAuth2.MicrosoftGraph.Helpers;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class MicrosoftGraphOAuth2Options
	{
		public string ClientId { get; set; }
		public string AuthorizationEndpoint { get; set; }
		public string TokenEndpoint { get; set; }
		public string UserInfoEndpoint { get; set; }
		public Scope[] Scopes { get; set; }
		public string AuthorizationCodeHtmlResponse { get; set; }
		public string RedirectUri { get; set; }

		/// <summary>
		/// Joins the scope codes with spaces, e.g. OpenId and MailSend give "openid Mail.Send";
		/// with no scopes given it is the empty string.
		/// </summary>
		internal string Scope	{ get { return string.Join(" ", Scopes.Select(s => s.Code)); } }

		public MicrosoftGraphOAuth2Options(string clientId, string authorizationCodeHtmlResponse, params Scope[] scopes)
		{
			ClientId = clientId;
			AuthorizationCodeHtmlResponse = authorizationCodeHtmlResponse;
			Scopes = scopes;

			// create additional properties
			AuthorizationEndpoint	= "https://login.microsoftonline.com/common/oauth2/v2.0/authorize";
			TokenEndpoint			= "https://login.microsoftonline.com/common/oauth2/v2.0/token";
			UserInfoEndpoint		= "https://graph.microsoft.com/oidc/userinfo";

			// create redirect uri with random unused port
			var port				= TcpHelper.Default.GetRandomUnusedPort();
			RedirectUri				= string.Format("http://localhost:{1}/", IPAddress.Loopback, port);
		}
	}
}
