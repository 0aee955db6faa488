/*
 * User details from the user-info request; only the email address is held.
 */
namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class UserInfo
	{
		public string Email { get; set; }
	}
}
