/*
 * A named OAuth permission: Code is the value joined into the scope parameter, Description is text
 * meant for people.
 */
namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class Scope
	{
		public string Code { get; private set; }
		public string Description { get; private set; }

		public Scope(string code, string description)
		{
			Code			= code;
			Description		= description;
		}

		/// <summary>
		/// Each predefined scope property builds a new instance on every read, so two reads are
		/// different objects by reference.
		/// </summary>
		public static Scope OpenId { get { return new Scope("openid", "Sign users in"); } }

		public static Scope OfflineAccess { get { return new Scope("offline_access", "Maintain access to data you have given it access to"); } }
		public static Scope Email { get { return new Scope("email", "View users' email address"); } }
		public static Scope MailSend { get { return new Scope("Mail.Send", "Send mail as a user"); } }
	}
}
