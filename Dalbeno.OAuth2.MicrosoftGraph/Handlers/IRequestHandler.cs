/*
 * Generic handler contract in which each request type fixes its response type, which Handle
 * returns asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers
{
    internal interface IRequestHandler<TRequest, TResponse> where TRequest : IRequest<TResponse>
    {
        Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken);
    }
}
