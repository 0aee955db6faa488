/*
 * Mutable state passed through the flow steps: settings copied from the options, the state and
 * code from the browser round trip, and finally either a token or an error.
 */
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode
{
	internal class AuthorizationCodeFlowContext : IFlowContext
	{
		public string ClientId { get; set; }
		public string AuthorizationEndpoint { get; set; }
		public string TokenEndpoint { get; set; }
		public string Scope { get; set; }
		public string State { get; set; }
		public string Code { get; set; }
		public string RedirectUri { get; set; }

		public Token Token { get; set; }
		public Exception Exception { get; set; }
		public string ErrorMessage { get; set; }
	}
}
