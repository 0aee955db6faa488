/*
 * Exchanges a stored refresh token for a new access token by posting a form-encoded refresh_token
 * grant to the configured token endpoint and reading the JSON reply into a Token. The options
 * given at construction supply the client, scope, redirect URI and endpoint, while each request
 * supplies the expired token.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.IO;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.RefreshToken
{
	internal class RefreshTokenRequestHandler : IRequestHandler<RefreshTokenRequest, Token>
	{
		/// <summary>
		/// Supplies the client id, scope, redirect URI and token endpoint for every refresh this
		/// handler sends.
		/// </summary>
		private readonly MicrosoftGraphOAuth2Options _options;

		public RefreshTokenRequestHandler(MicrosoftGraphOAuth2Options options)
		{
			_options = options;
		}

		/// <summary>
		/// Failures are thrown to the caller, which wraps them in a RefreshTokenResult.
		/// </summary>
		public async Task<Token> Handle(RefreshTokenRequest request, CancellationToken cancellationToken)
		{
			try
			{
				// The redirect_uri is the same one used during sign-in.
				var tokenPostData	= $"client_id={_options.ClientId}&scope={_options.Scope}&refresh_token={request.ExpiredToken.RefreshToken}" +
					$"&redirect_uri={Uri.EscapeDataString(_options.RedirectUri)}" +
					$"&grant_type=refresh_token";

				var tokenRequest	= (HttpWebRequest)WebRequest.Create(_options.TokenEndpoint);
				tokenRequest.Method = "POST";
				tokenRequest.ContentType = "application/x-www-form-urlencoded";
				tokenRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
				// Both the endpoint and the request's proxy receive the current process's default
				// credentials.
				tokenRequest.UseDefaultCredentials = true;
				tokenRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
				var bytes			= Encoding.ASCII.GetBytes(tokenPostData);
				// The length must be set before the request stream is opened; ASCII gives one byte
				// per character, so a 120-character body sends 120 bytes.
				tokenRequest.ContentLength = bytes.Length;
				using(var stream	= tokenRequest.GetRequestStream())
				{
					await stream.WriteAsync(bytes, 0, bytes.Length, cancellationToken);
				}

				var response		= await tokenRequest.GetResponseAsync();
				using(var reader	= new StreamReader(response.GetResponseStream()))
				{
					var responseText	= await reader.ReadToEndAsync();
					var serializer		= new JavaScriptSerializer();
					// A reply missing access_token, token_type or expires_in throws
					// KeyNotFoundException below, which reaches the caller because only
					// WebException is caught.
					var decoded			= serializer.Deserialize<Dictionary<string, string>>(responseText);

					// If the server sends no new refresh token, the old one is kept; IssuedUtc is
					// stamped locally when the reply is read.
					var refreshedToken	= new Token
					{
						AccessToken			= decoded["access_token"],
						RefreshToken		= decoded.ContainsKey("refresh_token") ? decoded["refresh_token"] : request.ExpiredToken.RefreshToken,
						TokenType			= decoded["token_type"],
						ExpiresIn			= int.Parse(decoded["expires_in"]),
						IssuedUtc			= DateTime.UtcNow
					};

					return refreshedToken;
				}
			}
			catch(WebException exception)
			{
				// A protocol error keeps the server's status and body in an ApplicationException
				// that wraps the original.
				if(exception.Status == WebExceptionStatus.ProtocolError)
				{
					// If the response is missing or not HTTP, the code falls through to the plain
					// rethrow.
					var errorResponse		= exception.Response as HttpWebResponse;
					if(errorResponse != null)
					{
						using(var reader		= new StreamReader(errorResponse.GetResponseStream()))
						{
							var text		= await reader.ReadToEndAsync();
							// For example, a 400 reply gives "BadRequest: " followed by the
							// server's error body.
							var exceptionWithMessage = string.Format("{0}: {1}", errorResponse.StatusCode, text);
							throw new ApplicationException(exceptionWithMessage, exception);
						}
					}
				}
				// Other failures are rethrown unchanged.
				throw;
			}
		}
	}
}
