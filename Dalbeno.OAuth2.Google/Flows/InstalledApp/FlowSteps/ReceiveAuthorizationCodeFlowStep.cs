using System;
using System.Net;
using System.Text;

namespace Dalbeno.OAuth2.Google.Flows.InstalledApp.FlowSteps
{
    /// <summary>
    /// Waits on the loopback redirect URI for the browser to come back with the authorization code.
    /// </summary>
    internal class ReceiveAuthorizationCodeFlowStep : IFlowStep<InstalledAppFlowContext>
    {
        private readonly string _authorizationCodeHtmlResponse;

        public ReceiveAuthorizationCodeFlowStep(string authorizationCodeHtmlResponse)
        {
            _authorizationCodeHtmlResponse = authorizationCodeHtmlResponse;
        }

        public InstalledAppFlowContext Execute(InstalledAppFlowContext context)
        {
            // The browser could not be opened, so listening would wait for nothing.
            if (context.Exception != null)
            {
                return context;
            }

            try
            {
                /* Creates an HttpListener to listen for requests on that redirect URI.
                 * Deletes the instance of HttpListener when finished.*/
                using (HttpListener httpListener = new HttpListener())
                {
                    // Creates an HTTP server and starts listening for an incoming request.
                    httpListener.Prefixes.Add(context.RedirectUri);
                    // HttpListener prefixes must end with '/', which the factory's redirect URI
                    // does. Start fails if another process took the port after it was chosen.
                    httpListener.Start();

                    /* Waits for authorization to proceed and for Google to redirect the user's browser back to the HTTP server. */
                    HttpListenerContext listenerContext = httpListener.GetContext();

                    // GetContext blocks until one request arrives, and only that first request is
                    // examined. The HTML page is sent before validation, so the browser shows it
                    // even when the request is then rejected.
                    SendResponseToBrowser(listenerContext.Response);

                    // Process response from authorization request
                    ValidateRequest(listenerContext.Request, context.State);
                    // Read only after validation has confirmed that code is present and state
                    // matches.
                    string code = listenerContext.Request.QueryString.Get("code");

                    context.Code = code;
                }
            }
            catch (Exception ex)
            {
                context.Exception = ex;
                context.ErrorMessage = "Failed to receive authorization code.";
            }

            return context;
        }

        /// <summary>
        /// Throws on an error parameter, on a missing code or state, or on a state differing from
        /// the one generated for this flow. The catch in Execute turns each of these into a context
        /// failure.
        /// </summary>
        private void ValidateRequest(HttpListenerRequest request, string expectedState)
        {
            if (request.QueryString.Get("error") != null)
            {
                throw new ApplicationException($"OAuth authorization error: {request.QueryString.Get("error")}.");
            }

            if (request.QueryString.Get("code") == null
                || request.QueryString.Get("state") == null)
            {
                throw new ApplicationException($"Malformed authorization response. {request.QueryString}");
            }

            // Make sure the "state" value in the callback matches the one we generated a moment ago.
            string returnedState = request.QueryString.Get("state");
            // A mismatch means the redirect does not answer this flow's own request.
            if (returnedState != expectedState)
            {
                throw new ApplicationException($"Received request with invalid state ({returnedState})");
            }
        }

        /// <summary>
        /// Sends UTF-8 bytes with an explicit length, and disposing the stream completes the
        /// response. A null HTML response makes GetBytes throw, which fails the step before the
        /// code is read.
        /// </summary>
        private void SendResponseToBrowser(HttpListenerResponse response)
        {
            string responseString = _authorizationCodeHtmlResponse;
            var buffer = Encoding.UTF8.GetBytes(responseString);

            response.ContentLength64 = buffer.Length;
            using (var responseOutput = response.OutputStream)
            {
                responseOutput.Write(buffer, 0, buffer.Length);
                responseOutput.Close();
            }
        }
    }
}
