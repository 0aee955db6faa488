/*
 * Obtains a new access token by posting the stored refresh token and the client credentials to the
 * token endpoint, running the blocking HTTP call on a pool thread. The resulting Token reuses the
 * refresh token from the request, so it can be passed to the next refresh. Errors are thrown
 * instead of stored, and GoogleOAuth2.RefreshTokenAsync turns them into a failed
 * RefreshTokenResult.
 */
namespace Dalbeno.OAuth2.Google.Handlers.RefreshToken
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Text;
    using System.Web.Script.Serialization;

    internal class RefreshTokenRequestHandler : IRequestHandler<RefreshTokenRequest, Token>
    {
        private readonly GoogleOAuth2Options _options;

        public RefreshTokenRequestHandler(GoogleOAuth2Options options)
        {
            _options = options;
        }

        public Task<Token> Handle(RefreshTokenRequest request, CancellationToken cancellationToken)
        {
            // The token can only prevent the task from starting; the blocking HTTP call is not
            // canceled.
            return Task.Factory.StartNew(() => Handle(request), cancellationToken);
        }

        private Token Handle(RefreshTokenRequest request)
        {
            try
            {
                // A null ExpiredToken throws NullReferenceException here; the catch below does not
                // handle it, so the task faults.
                string tokenRequestBody = $"client_id={_options.ClientId}&client_secret={_options.ClientSecret}&refresh_token={request.ExpiredToken.RefreshToken}&grant_type=refresh_token";
                HttpWebRequest tokenRequest = (HttpWebRequest)WebRequest.Create(_options.TokenEndpoint);
                tokenRequest.Method = "POST";
                tokenRequest.ContentType = "application/x-www-form-urlencoded";
                tokenRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                tokenRequest.UseDefaultCredentials = true;
                tokenRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                byte[] _byteVersion = Encoding.ASCII.GetBytes(tokenRequestBody);
                // ContentLength must equal the ASCII byte count and must be set before the request
                // stream is opened.
                tokenRequest.ContentLength = _byteVersion.Length;

                using (Stream stream = tokenRequest.GetRequestStream())
                {
                    stream.Write(_byteVersion, 0, _byteVersion.Length);
                }

                using (StreamReader reader = new StreamReader(tokenRequest.GetResponse().GetResponseStream()))
                {
                    string responseText = reader.ReadToEnd();

                    var serializer = new JavaScriptSerializer();
                    Dictionary<string, string> tokenEndpointDecoded = serializer.Deserialize<Dictionary<string, string>>(responseText);

                    // Only the access token, type and lifetime are read from the reply, and a
                    // missing key throws. For example, expires_in "3600" gives ExpiresIn 3600 with
                    // IssuedUtc set to now, so Token.ShouldRefresh becomes true 3240 seconds
                    // later.
                    Token token = new Token
                    {
                        AccessToken = tokenEndpointDecoded["access_token"],
                        RefreshToken = request.ExpiredToken.RefreshToken,
                        TokenType = tokenEndpointDecoded["token_type"],
                        ExpiresIn = int.Parse(tokenEndpointDecoded["expires_in"]),
                        IssuedUtc = DateTime.UtcNow
                    };

                    return token;
                }
            }
            catch (WebException ex)
            {
                // A non-success status is rethrown as an ApplicationException whose message is the
                // status code followed by the response body, for example "BadRequest: {...}".
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        using (var reader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = reader.ReadToEnd();
                            string errorMessage = $"{response.StatusCode}: {responseText}";
                            
                            throw new ApplicationException(errorMessage, ex);
                        }
                    }
                }

                // Other WebExceptions, and ProtocolErrors without an HttpWebResponse, propagate
                // unchanged.
                throw;
            }
        }
    }
}
