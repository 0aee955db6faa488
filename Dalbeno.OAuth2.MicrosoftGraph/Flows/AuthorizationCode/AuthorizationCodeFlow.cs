/*
 * Runs the three authorization-code steps in order over one shared context: open the authorize
 * request in the browser, wait for the redirect carrying the code, then exchange the code for a
 * token. Each step receives and returns the same context object, so results and errors travel
 * through it rather than through the tasks' results.
 */
using System.Threading;
using System.Threading.Tasks;
using Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode.FlowSteps;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode
{
	internal class AuthorizationCodeFlow : IFlow<AuthorizationCodeFlowContext>
	{
		private readonly MicrosoftGraphOAuth2Options _options;
		private readonly OpenAuthorizationRequestInBrowserFlowStep _openAuthorizationRequestInBrowser;
		private readonly ReceiveAuthorizationCodeFlowStep _receiveAuthorizationCode;
		private readonly ExchangeCodeForTokenFlowStep _exchangeCodeForToken;
		private readonly AuthorizationCodeFlowContextFactory _contextFactory;

		public AuthorizationCodeFlow(	MicrosoftGraphOAuth2Options options,
										OpenAuthorizationRequestInBrowserFlowStep openAuthorizationRequestInBrowser,
										ReceiveAuthorizationCodeFlowStep receiveAuthorizationCode,
										ExchangeCodeForTokenFlowStep exchangeCodeForToken,
										AuthorizationCodeFlowContextFactory contextFactory)
		{
			_options							= options;
			_openAuthorizationRequestInBrowser	= openAuthorizationRequestInBrowser;
			_receiveAuthorizationCode			= receiveAuthorizationCode;
			_exchangeCodeForToken				= exchangeCodeForToken;
			_contextFactory						= contextFactory;
		}

		public async Task<AuthorizationCodeFlowContext> ExecuteAsync(CancellationToken cancellationToken)
		{
			// A fresh context with its own random state is made for each run, so repeated runs do
			// not share a state or code.
			var context = _contextFactory.Create(_options);

			// ContinueWith runs the next step whatever the previous task's outcome; the later
			// steps skip their work by checking context.Exception. If the token is cancelled
			// before a continuation starts, that continuation is cancelled and the await throws
			// instead of returning a context.
			return await Task.Factory.StartNew(() =>
			{
				return _openAuthorizationRequestInBrowser.Execute(context);
			}, cancellationToken)
			.ContinueWith(t =>
			{
				return _receiveAuthorizationCode.Execute(context);
			}, cancellationToken)
			.ContinueWith(t =>
			{
				return _exchangeCodeForToken.Execute(context);
			}, cancellationToken);
		}
	}
}
