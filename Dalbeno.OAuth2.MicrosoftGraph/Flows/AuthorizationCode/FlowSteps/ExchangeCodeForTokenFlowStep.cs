/*
 * Last flow step: posts the received code to the token endpoint as a form and fills the context
 * with the token read from the JSON reply. Failures are stored on the context instead of thrown;
 * for an HTTP error reply, its status and body become the error message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Web.Script.Serialization;
using System.IO;
using Dalbeno.OAuth2.MicrosoftGraph.Helpers;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode.FlowSteps
{
	internal class ExchangeCodeForTokenFlowStep : IFlowStep<AuthorizationCodeFlowContext>
	{
		public AuthorizationCodeFlowContext Execute(AuthorizationCodeFlowContext context)
		{
			// Skips when an earlier step failed, so the context keeps that first error.
			if(context.Exception != null) return context;

			try
			{
				// Only the redirect URI is percent-escaped here; the client id, scope and code are
				// inserted as stored.
				var tokenPostData		= $"client_id={context.ClientId}&scope={context.Scope}&code={context.Code}" +
										$"&redirect_uri={Uri.EscapeDataString(context.RedirectUri)}" +
										$"&grant_type=authorization_code";

				var tokenRequest		= (HttpWebRequest)WebRequest.Create(context.TokenEndpoint);
				tokenRequest.Method		= "POST";
				tokenRequest.ContentType = "application/x-www-form-urlencoded";
				tokenRequest.Accept		= "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
				tokenRequest.UseDefaultCredentials = true;
				// Sends the current user's default credentials to the proxy as well as to the
				// server.
				tokenRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

				// ContentLength must equal the encoded byte count and be set before the request
				// stream is opened.
				var bytes				= Encoding.ASCII.GetBytes(tokenPostData);
				tokenRequest.ContentLength = bytes.Length;
				using(var stream		= tokenRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}

				using(var reader		= new StreamReader(tokenRequest.GetResponse().GetResponseStream()))
				{
					var responseText	= reader.ReadToEnd();
					var serializer		= new JavaScriptSerializer();
					// A reply missing any of the four keys read below makes the indexer throw,
					// which the general catch records as an exchange failure.
					var decoded			= serializer.Deserialize<Dictionary<string, string>>(responseText);

					// IssuedUtc is the time the reply was read, and Token.ShouldRefresh counts
					// ExpiresIn from it.
					var token = new Token
					{
						AccessToken			= decoded["access_token"],
						RefreshToken		= decoded["refresh_token"],
						TokenType			= decoded["token_type"],
						ExpiresIn			= int.Parse(decoded["expires_in"]),
						IssuedUtc			= DateTime.UtcNow
					};

					context.Token			= token;
				}
			}
			catch(WebException exception)
			{
				// ProtocolError means the server answered with a non-success status; its body is
				// kept, giving a message such as "BadRequest: " followed by the reply text.
				if(exception.Status == WebExceptionStatus.ProtocolError)
				{
					var errorResponse		= exception.Response as HttpWebResponse;
					if(errorResponse != null)
					{
						using(var reader		= new StreamReader(errorResponse.GetResponseStream()))
						{
							var text		= reader.ReadToEnd();
							var exceptionWithMessage = string.Format("{0}: {1}", errorResponse.StatusCode, text);

							context.Exception = exception;
							context.ErrorMessage = exceptionWithMessage;
							return context;
						}
					}
				}

				// Other web failures, and protocol errors without a response object, get the
				// generic message.
				context.Exception		= exception;
				context.ErrorMessage	= "Failed to exchange code for token.";
			}
			catch(Exception exception)
			{
				context.Exception		= exception;
				context.ErrorMessage	= "Failed to exchange code for token.";
			}

			return context;
		}
	}
}
