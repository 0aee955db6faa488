/*
 * Fetches the user profile with a GET to the configured user-info endpoint, sending the access
 * token as a bearer token, and turns the JSON reply into a UserInfo. HTTP error replies become an
 * ApplicationException that carries the status code and the response body, and other web failures
 * are rethrown.
 */
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.GetUserInfo
{
    internal class GetUserInfoRequestHandler : IRequestHandler<GetUserInfoRequest, UserInfo>
    {
        private readonly MicrosoftGraphOAuth2Options _options;

        public GetUserInfoRequestHandler(MicrosoftGraphOAuth2Options options)
        {
            _options = options;
        }

        public async Task<UserInfo> Handle(GetUserInfoRequest request, CancellationToken cancellationToken)
        {
            try
            {
                var endpointRequest = (HttpWebRequest)WebRequest.Create(_options.UserInfoEndpoint);
                endpointRequest.Method = "GET";
                endpointRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + request.AccessToken);
                // GetResponseAsync throws a WebException for a non-success status, so error bodies
                // can only be read in the catch block.
                var endpointResponse = await endpointRequest.GetResponseAsync();

                using (var responseReader = new StreamReader(endpointResponse.GetResponseStream()))
                {
                    var response = await responseReader.ReadToEndAsync();

                    return new JavaScriptSerializer().Deserialize<UserInfo>(response);
                }
            }
            catch (WebException e)
            {
                // Only a protocol error, meaning the server answered with an error status, has a
                // response body to report; for example, a 401 becomes "Unauthorized: " followed by
                // the body.
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    if (e.Response is HttpWebResponse response)
                    {
                        using (var responseReader = new StreamReader(response.GetResponseStream()))
                        {
                            var reply = await responseReader.ReadToEndAsync();
                            throw new System.ApplicationException(response.StatusCode + ": " + reply, e);
                        }
                    }
                }
                // Timeouts, connection failures and protocol errors without an HttpWebResponse are
                // rethrown with their original stack trace.
                throw;
            }
        }
    }
}
