/*
 * Answers an ExecuteAuthorizationCodeFlowRequest by handing off entirely to the injected
 * AuthorizationCodeFlow. The request carries no data, so only the cancellation token reaches the
 * flow, and the flow's context is returned as is.
 */
using System.Threading;
using System.Threading.Tasks;
using Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.ExecuteAuthorizationCodeFlow
{
    internal class ExecuteAuthorizationCodeFlowRequestHandler : IRequestHandler<ExecuteAuthorizationCodeFlowRequest, AuthorizationCodeFlowContext>
    {
        private readonly AuthorizationCodeFlow _authorizationCodeFlow;

        public ExecuteAuthorizationCodeFlowRequestHandler(AuthorizationCodeFlow authorizationCodeFlow)
        {
            _authorizationCodeFlow = authorizationCodeFlow;
        }

        public async Task<AuthorizationCodeFlowContext> Handle(ExecuteAuthorizationCodeFlowRequest request, CancellationToken cancellationToken)
        {
            // Exceptions from the flow reach the caller, since nothing here catches or wraps them.
            var context = await _authorizationCodeFlow.ExecuteAsync(cancellationToken);

            return context;
        }
    }
}
