/*
 * Wraps the token to refresh for the refresh handler, which yields a new Token.
 */
namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.RefreshToken
{
	internal class RefreshTokenRequest : IRequest<Token>
	{
		public Token ExpiredToken { get; set; }
	}
}
