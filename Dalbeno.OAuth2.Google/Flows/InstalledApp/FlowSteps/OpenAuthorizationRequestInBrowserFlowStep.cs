/*
 * Launches the user's default browser on the Google authorization URL, built from the context's
 * client id, scope, state and PKCE challenge; this starts the installed-app flow.
 */
using System;
using System.Diagnostics;

namespace Dalbeno.OAuth2.Google.Flows.InstalledApp.FlowSteps
{
    /// <summary>
    /// Redirects to Google authorization endpoint
    /// </summary>
    internal class OpenAuthorizationRequestInBrowserFlowStep : IFlowStep<InstalledAppFlowContext>
    {
        public InstalledAppFlowContext Execute(InstalledAppFlowContext context)
        {
            try
            {
                // Only the redirect URI is escaped; state and code_challenge are base64url text
                // from the factory.
                Process.Start($"{context.AuthorizationEndpoint}?response_type=code&scope={context.Scope}&redirect_uri={Uri.EscapeDataString(context.RedirectUri)}&client_id={context.ClientId}&state={context.State}&code_challenge={context.CodeChallenge}&code_challenge_method={context.CodeChallengeMethod}");
            }
            catch (Exception ex)
            {
                context.Exception = ex;
                context.ErrorMessage = "Failed to open authorization request in browser.";
            }

            return context;
        }
    }
}
