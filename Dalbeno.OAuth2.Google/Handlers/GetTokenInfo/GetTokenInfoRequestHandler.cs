/*
 * Fetches token information by sending the access token as a GET query parameter to the token-info
 * endpoint, then deserializing the JSON reply into TokenInfo on a pool thread. Unlike the flow
 * steps, it throws on failure, and GoogleOAuth2 turns the faulted task into a GetTokenInfoResult.
 */
namespace Dalbeno.OAuth2.Google.Handlers.GetTokenInfo
{
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Script.Serialization;

    internal class GetTokenInfoRequestHandler : IRequestHandler<GetTokenInfoRequest, TokenInfo>
    {
        private readonly GoogleOAuth2Options _options;

        public GetTokenInfoRequestHandler(GoogleOAuth2Options options)
        {
            _options = options;
        }

        public Task<TokenInfo> Handle(GetTokenInfoRequest request, CancellationToken cancellationToken)
        {
            // The token can only prevent the task from starting; the HTTP call itself is not
            // canceled.
            return Task.Factory.StartNew(() => Handle(request), cancellationToken);
        }

        private TokenInfo Handle(GetTokenInfoRequest request)
        {
            try
            {
                var tokenInfoRequest = (HttpWebRequest)WebRequest.Create($"{_options.TokenInfoEndpoint}?access_token={request.AccessToken}");
                tokenInfoRequest.Method = "GET";
                tokenInfoRequest.UseDefaultCredentials = true;
                tokenInfoRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                using (var reader = new StreamReader(tokenInfoRequest.GetResponse().GetResponseStream()))
                {
                    var responseText = reader.ReadToEnd();
                    var serializer = new JavaScriptSerializer();

                    // JavaScriptSerializer maps the response JSON onto TokenInfo's properties.
                    return serializer.Deserialize<TokenInfo>(responseText);
                }
            }
            catch (WebException ex)
            {
                // A ProtocolError means the server answered with a non-success status; its body,
                // prefixed with that status, becomes the message of an ApplicationException that
                // wraps the original exception.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        using (var reader = new StreamReader(response.GetResponseStream()))
                        {
                            var responseText = reader.ReadToEnd();
                            var errorMessage = $"{response.StatusCode}: {responseText}";

                            throw new ApplicationException(errorMessage, ex);
                        }
                    }
                }

                // Other WebExceptions, and ProtocolErrors that carry no HttpWebResponse, are
                // rethrown unchanged.
                throw;
            }
        }
    }
}
