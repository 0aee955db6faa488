/*
 * Runs the installed-app authorization as a chain of three steps over one shared context: open the
 * browser, wait for the redirect that carries the code, then exchange the code for a token.
 */
using System.Threading;
using Dalbeno.OAuth2.Google.Flows.InstalledApp.FlowSteps;
using System.Threading.Tasks;

namespace Dalbeno.OAuth2.Google.Flows.InstalledApp
{
    internal class InstalledAppFlow : IFlow<InstalledAppFlowContext>
    {
        private readonly GoogleOAuth2Options _options;
        private readonly OpenAuthorizationRequestInBrowserFlowStep _openAuthorizationRequestInBrowser;
        private readonly ReceiveAuthorizationCodeFlowStep _receiveAuthorizationCode;
        private readonly ExchangeCodeForTokenFlowStep _exchangeCodeForToken;
        private readonly InstalledAppFlowContextFactory _contextFactory;

        public InstalledAppFlow(GoogleOAuth2Options options, OpenAuthorizationRequestInBrowserFlowStep openAuthorizationRequestInBrowser, ReceiveAuthorizationCodeFlowStep receiveAuthorizationCode, ExchangeCodeForTokenFlowStep exchangeCodeForToken, InstalledAppFlowContextFactory contextFactory)
        {
            _options = options;
            _openAuthorizationRequestInBrowser = openAuthorizationRequestInBrowser;
            _receiveAuthorizationCode = receiveAuthorizationCode;
            _exchangeCodeForToken = exchangeCodeForToken;
            _contextFactory = contextFactory;
        }

        /// <summary>
        /// Each stage is a ContinueWith on the previous task, so the stages run one after another
        /// on pool threads. The continuations ignore t and use the captured context, which all
        /// three steps change. They run whether or not the previous stage failed, and the later
        /// steps check context.Exception themselves. A canceled token stops stages that have not
        /// started, but not a step already running, such as the listener waiting for the browser.
        /// </summary>
        public Task<InstalledAppFlowContext> ExecuteAsync(CancellationToken cancellationToken)
        {
            // Generates state object referenced throughout the flow
            InstalledAppFlowContext context = _contextFactory.Create(_options);

            // Build authorization request and open it in broswer
            Task<InstalledAppFlowContext> task = Task.Factory.StartNew(() => _openAuthorizationRequestInBrowser.Execute(context), cancellationToken);

            // Wait for authorization code in an http endpoint
            task = task.ContinueWith(t => _receiveAuthorizationCode.Execute(context), cancellationToken);

            // Exchange authorization code for token
            task = task.ContinueWith(t => _exchangeCodeForToken.Execute(context), cancellationToken);

            // When the chain completes normally, the context holds either Token or Exception and
            // ErrorMessage.
            return task;
        }
    }
}
