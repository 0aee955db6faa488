/*
 * Carries the access token string sent to the token-info endpoint.
 */
namespace Dalbeno.OAuth2.Google.Handlers.GetTokenInfo
{
    internal class GetTokenInfoRequest : IRequest<TokenInfo>
    {
        public string AccessToken { get; set; }
    }
}
