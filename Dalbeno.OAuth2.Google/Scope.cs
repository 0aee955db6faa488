/*
 * Pairs a Google scope URL (Code) with a readable Description; GoogleOAuth2Options joins the Codes
 * of its Scopes with spaces into the request's scope parameter.
 */
namespace Dalbeno.OAuth2.Google
{
    public class Scope
    {
        public string Code { get; private set; }

        public string Description { get; private set; }

        public Scope(string code, string description)
        {
            Code = code;
            Description = description;
        }

        /// <summary>
        /// Each read builds a new Scope instance.
        /// </summary>
        public static Scope Gmail
        {
            get { return new Scope("https://mail.google.com/", "Full access to the account, including permanent deletion of threads and messages. "); }
        }

        /// <summary>
        /// View your email address
        /// </summary>
        public static Scope UserInfo_Email
        {
            get { return new Scope("https://www.googleapis.com/auth/userinfo.email", "\tView your email address"); }
        }
    }
}
