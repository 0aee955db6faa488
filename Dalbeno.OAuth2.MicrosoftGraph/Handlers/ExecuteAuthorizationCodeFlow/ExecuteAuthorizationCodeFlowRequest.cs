/*
 * Empty request message whose handler runs the authorization code flow and returns its context.
 */
using Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.ExecuteAuthorizationCodeFlow
{
   internal class ExecuteAuthorizationCodeFlowRequest : IRequest<AuthorizationCodeFlowContext>
    {
    }
}
