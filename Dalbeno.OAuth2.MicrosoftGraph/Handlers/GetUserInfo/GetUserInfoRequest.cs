/*
 * Carries only the access token the user-info handler needs, typed to yield a UserInfo.
 */
namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.GetUserInfo
{
	internal class GetUserInfoRequest : IRequest<UserInfo>
	{
		public string AccessToken { get; set; }
	}
}
