namespace Dalbeno.OAuth2.Google.Handlers
{
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Define an interface for implementing classes that handle requests.
    /// </summary>
    internal interface IRequestHandler<TRequest, TResponse> where TRequest : IRequest<TResponse>
    {
        /// <summary>
        /// Handlers report failure either by faulting the task or, for the flow, inside the
        /// returned context.
        /// </summary>
        Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken);
    }
}
