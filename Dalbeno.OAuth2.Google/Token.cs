namespace Dalbeno.OAuth2.Google
{
    using System;
    using System.Web.Script.Serialization;
    using Helpers;

    /// <summary>
    /// Represents the information provided by Google in response to an authorization request. 
    /// </summary>
    public class Token
    {
        /// <summary>
        /// A token that can be sent to a Google API.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// A token that can be used to obtain a new access token.
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// The type of token returned.
        /// </summary>
        public string TokenType { get; set; }

        /// <summary>
        /// The remaining lifetime of the access token in seconds.
        /// </summary>
        public int ExpiresIn { get; set; }

        /// <summary>
        /// The point in time (Utc) when the token was issued.
        /// </summary>
        public DateTime IssuedUtc { get; set; }

        /// <summary>
        /// Returns whether the access token is about to expire and should be refreshed.
        /// </summary>
        public bool ShouldRefresh()
        {
            // Refreshes 360 seconds early. For example, ExpiresIn 3600 issued at 10:00 gives
            // 10:54, so this returns true from 10:54 on. With an ExpiresIn of 360 or less it is
            // true at once.
            var expiresInSec = ExpiresIn - 360; // Number of seconds before the token expires to refresh it
            var issuedUtc = IssuedUtc;
            var expiresAtUtc = issuedUtc.AddSeconds(expiresInSec);
            
            // Read through DateTimeProvider.Default so the clock can be replaced.
            var currentUtc = DateTimeProvider.Default.UtcNow;

            return expiresAtUtc <= currentUtc;
        }

        /// <summary>
        /// Round-trips with FromJson. DateTime values use JavaScriptSerializer's
        /// "/Date(milliseconds)/" form, which reads back as UTC.
        /// </summary>
        public string ToJson()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(this);
        }

        public static Token FromJson(string json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Deserialize<Token>(json);
        }
    }
}
