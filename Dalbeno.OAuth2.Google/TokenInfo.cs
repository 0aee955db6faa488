namespace Dalbeno.OAuth2.Google
{
    /// <summary>
    /// The additional information about a token
    /// </summary>
    public class TokenInfo
    {
        /// <summary>
        /// The user email
        /// </summary>
        public string Email { get; set; }
    }
}
