/*
 * Contract for a whole flow run asynchronously, yielding its context.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.OAuth2.Google.Flows
{
    internal interface IFlow<T> where T : IFlowContext
    {
        Task<T> ExecuteAsync(CancellationToken cancellationToken);
    }
}
