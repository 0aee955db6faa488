/*
 * Public entry point that builds the installed-app flow and the refresh and token-info handlers
 * from one options object, then exposes each operation as a task that yields a result object.
 * Authorization runs the browser, the loopback listener and the code exchange through
 * ExecuteInstalledAppFlowRequestHandler; refresh and token info each make a single HTTP call
 * through their own handler. Handler failures become IsOk=false results inside a ContinueWith
 * instead of reaching the caller as a faulted task.
 */
namespace Dalbeno.OAuth2.Google
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Helpers;
    using Handlers.ExecuteInstalledAppFlow;
    using Handlers.GetTokenInfo;
    using Handlers.RefreshToken;
    using Flows.InstalledApp;
    using Flows.InstalledApp.FlowSteps;

    /// <summary>
    /// Provides functionality for perform the authorization flow as well as refreshing tokens.
    /// </summary>
    public class GoogleOAuth2
    {
        private readonly RefreshTokenRequestHandler _refreshTokenRequestHandler;
        private readonly ExecuteInstalledAppFlowRequestHandler _executeInstalledAppFlowRequestHandler;
        private readonly GetTokenInfoRequestHandler _getTokenInfoRequestHandler;

        /// <summary>
        /// Constructs a new GoogleOAuth2 instance.
        /// </summary>
        public static GoogleOAuth2 Create(GoogleOAuth2Options options)
        {
            // The same flow and step instances serve every AuthorizeAsync call on this object; the
            // receive step gets the HTML that the browser shows after the redirect.
            InstalledAppFlow flow = new InstalledAppFlow(options, new OpenAuthorizationRequestInBrowserFlowStep(), new ReceiveAuthorizationCodeFlowStep(options.AuthorizationCodeHtmlResponse), new ExchangeCodeForTokenFlowStep(), new InstalledAppFlowContextFactory());
            RefreshTokenRequestHandler refreshTokenRequestHandler = new RefreshTokenRequestHandler(options);
            ExecuteInstalledAppFlowRequestHandler executeInstalledAppFlowRequestHandler = new ExecuteInstalledAppFlowRequestHandler(flow);
            GetTokenInfoRequestHandler getTokenInfoRequestHandler=new GetTokenInfoRequestHandler(options);

            return new GoogleOAuth2(refreshTokenRequestHandler, executeInstalledAppFlowRequestHandler, getTokenInfoRequestHandler);
        }

        internal GoogleOAuth2(RefreshTokenRequestHandler refreshTokenRequestHandler, ExecuteInstalledAppFlowRequestHandler executeInstalledAppFlowRequestHandler, GetTokenInfoRequestHandler getTokenInfoRequestHandler)
        {
            _refreshTokenRequestHandler = refreshTokenRequestHandler;
            _executeInstalledAppFlowRequestHandler = executeInstalledAppFlowRequestHandler;
            _getTokenInfoRequestHandler = getTokenInfoRequestHandler;
        }

        /// <summary>
        /// Authorize
        /// </summary>
        public Task<AuthorizationResult> AuthorizeAsync()
        {
            return AuthorizeAsync(CancellationToken.None);
        }

        /// <summary>
        /// Authorize
        /// </summary>
        public Task<AuthorizationResult> AuthorizeAsync(CancellationToken cancellationToken)
        {
            ExecuteInstalledAppFlowRequest request = new ExecuteInstalledAppFlowRequest();
            Task<InstalledAppFlowContext> task = _executeInstalledAppFlowRequestHandler.Handle(request, cancellationToken);
            return task.ContinueWith(t =>
            {
                // If the flow task was canceled or faulted, t.Result throws an AggregateException,
                // and the returned task then faults instead of yielding a result.
                InstalledAppFlowContext context = t.Result;

                // Success is judged by a Token being present, not by Exception being null; a
                // failed step leaves Token null and sets ErrorMessage and Exception.
                if (context.Token != null)
                {
                    return new AuthorizationResult(context.Token);
                }

                return new AuthorizationResult(context.ErrorMessage, context.Exception);
            }, cancellationToken);
        }

        /// <summary>
        /// Refresh a token
        /// </summary>
        /// <param name="token">An expired token</param>
        public Task<RefreshTokenResult> RefreshTokenAsync(Token token)            
        {
            return RefreshTokenAsync(token, CancellationToken.None);
        }

        /// <summary>
        /// Refresh a token
        /// </summary>
        /// <param name="token">An expired token</param>
        public Task<RefreshTokenResult> RefreshTokenAsync(Token token, CancellationToken cancellationToken)
        {
            RefreshTokenRequest request = new RefreshTokenRequest
            {
                ExpiredToken = token
            };
            
            // A null token is dereferenced only inside the handler task, so it ends as a failed
            // RefreshTokenResult and not as an exception from this method.
            Task<Token> task = _refreshTokenRequestHandler.Handle(request, cancellationToken);
            return task.ContinueWith(t =>
            {
                // IsFaulted covers anything the handler throws, including the ApplicationException
                // that wraps an HTTP error body; t.Exception is the AggregateException around it.
                if (!t.IsFaulted)
                {
                    return new RefreshTokenResult(t.Result);
                }

                return new RefreshTokenResult("Failed to refresh token.", t.Exception);

            }, cancellationToken);
        }

        /// <summary>
        /// Gets addiational information about provided token.
        /// </summary>
        /// <param name="token">An access token</param>
        public Task<GetTokenInfoResult> GetTokenInfoAsync(Token token)
        {
            return GetTokenInfoAsync(token, CancellationToken.None);
        }

        /// <summary>
        /// Gets addiational information about provided token.
        /// </summary>
        /// <param name="token">An access token</param>
        public Task<GetTokenInfoResult> GetTokenInfoAsync(Token token, CancellationToken cancellationToken)
        {
            // The token is dereferenced here, so a null token throws from this method before any
            // task starts.
            GetTokenInfoRequest request = new GetTokenInfoRequest
            {
                AccessToken=token.AccessToken
            };

            Task<TokenInfo> task = _getTokenInfoRequestHandler.Handle(request, cancellationToken);
            return task.ContinueWith(t =>
            {
                // A faulted handler task is turned into an IsOk=false result that carries
                // t.Exception, an AggregateException.
                if (!t.IsFaulted)
                {
                    return new GetTokenInfoResult(t.Result);
                }

                return new GetTokenInfoResult("Failed to refresh token.", t.Exception);

            }, cancellationToken);
        }
    }
}
