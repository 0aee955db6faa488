/*
 * Posts the authorization code, the PKCE verifier and the client credentials as a form body to the
 * token endpoint, then stores the parsed Token on the shared context. It is the last step of the
 * installed-app flow and does nothing if an earlier step already recorded an exception. Failures
 * are caught and written to context.Exception and context.ErrorMessage instead of being thrown, so
 * the caller learns of them only through the returned context.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

namespace Dalbeno.OAuth2.Google.Flows.InstalledApp.FlowSteps
{
    internal class ExchangeCodeForTokenFlowStep : IFlowStep<InstalledAppFlowContext>
    {
        public InstalledAppFlowContext Execute(InstalledAppFlowContext context)
        {
            // An earlier step's failure is already on the context, so the context is returned
            // unchanged.
            if (context.Exception != null)
            {
                return context;
            }

            try
            {
                /*
                 * Sends the code to the Google Token endpoint and receive an access token and
                 * optionally a refresh token. 
                 */
                string tokenRequestBody = string.Format("code={0}&redirect_uri={1}&client_id={2}&code_verifier={3}&client_secret={4}&scope=&grant_type=authorization_code", context.Code, Uri.EscapeDataString(context.RedirectUri), context.ClientId, context.CodeVerifier, context.ClientSecret);

                // The code_verifier sent in this body must be the one whose hash went out as
                // code_challenge in the browser request; both come from the same context.
                HttpWebRequest tokenRequest = (HttpWebRequest)WebRequest.Create(context.TokenEndpoint);
                tokenRequest.Method = "POST";
                tokenRequest.ContentType = "application/x-www-form-urlencoded";
                tokenRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                tokenRequest.UseDefaultCredentials = true;
                tokenRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                // ContentLength must equal the ASCII byte count and must be set before the request
                // stream is opened below.
                byte[] _byteVersion = Encoding.ASCII.GetBytes(tokenRequestBody);
                tokenRequest.ContentLength = _byteVersion.Length;

                using (Stream stream = tokenRequest.GetRequestStream())
                {
                    stream.Write(_byteVersion, 0, _byteVersion.Length);
                }

                // GetResponse throws WebException for a non-success status; the catch below
                // handles it.
                using (StreamReader reader = new StreamReader(tokenRequest.GetResponse().GetResponseStream()))
                {
                    string responseText = reader.ReadToEnd();

                    var serializer = new JavaScriptSerializer();
                    // A missing access_token, token_type or expires_in throws
                    // KeyNotFoundException, caught by the last catch; refresh_token is optional
                    // and stays null when absent.
                    Dictionary<string, string> tokenEndpointDecoded = serializer.Deserialize<Dictionary<string, string>>(responseText);

                    Token token = new Token
                    {
                        AccessToken = tokenEndpointDecoded["access_token"],
                        RefreshToken = tokenEndpointDecoded.ContainsKey("refresh_token") ? tokenEndpointDecoded["refresh_token"] : null,
                        TokenType = tokenEndpointDecoded["token_type"],
                        ExpiresIn = int.Parse(tokenEndpointDecoded["expires_in"]),
                        IssuedUtc = DateTime.UtcNow
                    };

                    // Token is set only after every field parsed, so GoogleOAuth2 can treat a
                    // non-null Token as success.
                    context.Token = token;
                }
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        using (var reader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = reader.ReadToEnd();
                            // For example, a 400 reply gives "BadRequest: " followed by the raw
                            // response body.
                            string errorMessage = $"{response.StatusCode}: {responseText}";

                            context.Exception = ex;
                            context.ErrorMessage = errorMessage;
                        }
                    }
                    else
                    {
                        context.Exception = ex;
                        context.ErrorMessage = "Failed to exchange code for token.";
                    }
                }
                else
                {
                    // Other network failures, such as timeouts or name-resolution errors, get the
                    // generic message.
                    context.Exception = ex;
                    context.ErrorMessage = "Failed to exchange code for token.";
                }
            }
            catch (Exception ex)
            {
                // This also catches parse errors from the response, such as a non-numeric
                // expires_in.
                context.Exception = ex;
                context.ErrorMessage = "Failed to exchange code for token.";
            }

            return context;
        }
    }
}
