/*
 * Carries the token whose RefreshToken gets a new access token.
 */
namespace Dalbeno.OAuth2.Google.Handlers.RefreshToken
{
    internal class RefreshTokenRequest : IRequest<Token>
    {
        public Token ExpiredToken { get; set; }
    }
}
