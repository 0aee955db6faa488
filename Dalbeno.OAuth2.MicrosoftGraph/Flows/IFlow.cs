/*
 * Contract for an asynchronous flow that runs and returns its resulting context.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows
{
    internal interface IFlow<T> where T : IFlowContext
    {
        Task<T> ExecuteAsync(CancellationToken cancellationToken);
    }
}
