/*
 * Empty request type that selects the installed-app flow handler.
 */
using Dalbeno.OAuth2.Google.Flows.InstalledApp;

namespace Dalbeno.OAuth2.Google.Handlers.ExecuteInstalledAppFlow
{
    internal class ExecuteInstalledAppFlowRequest : IRequest<InstalledAppFlowContext>
    {

    }
}
