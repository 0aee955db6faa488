namespace Dalbeno.OAuth2.Google.Handlers
{
    /// <summary>
    /// Marks a request whose handler answers with a TResponse.
    /// </summary>
    internal interface IRequest<TResponse>
    {
    }
}
