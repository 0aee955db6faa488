/*
 * Fits the installed-app flow to the request-handler shape used by GoogleOAuth2; the request
 * carries no data, and each Handle call starts a new flow run.
 */
namespace Dalbeno.OAuth2.Google.Handlers.ExecuteInstalledAppFlow
{
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Script.Serialization;
    using Flows.InstalledApp;

    internal class ExecuteInstalledAppFlowRequestHandler : IRequestHandler<ExecuteInstalledAppFlowRequest, InstalledAppFlowContext>
    {
        private readonly InstalledAppFlow _installedAppFlow;

        public ExecuteInstalledAppFlowRequestHandler(InstalledAppFlow installedAppFlow)
        {
            _installedAppFlow = installedAppFlow;
        }

        public Task<InstalledAppFlowContext> Handle(ExecuteInstalledAppFlowRequest request, CancellationToken cancellationToken)
        {
            // ExecuteAsync creates a fresh context for every call, with new state, new PKCE values
            // and a new port.
            return _installedAppFlow.ExecuteAsync(cancellationToken);
        }
    }
}
