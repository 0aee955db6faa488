/*
 * Mutable state shared by the installed-app steps: configuration and PKCE values from the factory,
 * the Code from the receive step, and the Token from the exchange step.
 */
namespace Dalbeno.OAuth2.Google.Flows.InstalledApp
{
    using System;

    internal class InstalledAppFlowContext : IFlowContext
    {
        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string AuthorizationEndpoint { get; set; }

        public string TokenEndpoint { get; set; }

        public string Scope { get; set; }

        public string State { get; set; }

        public string CodeVerifier { get; set; }

        public string CodeChallenge { get; set; }

        public string CodeChallengeMethod { get; set; }

        public string Code { get; set; }

        public string RedirectUri { get; set; }

        public Token Token { get; set; }

        /// <summary>
        /// Once this is set, the receive and exchange steps skip their work; ErrorMessage holds
        /// that step's text.
        /// </summary>
        public Exception Exception { get; set; }

        public string ErrorMessage { get; set; }
    }
}
