namespace BaseClasses.Interfaces
{
    using Dalbeno.OAuth2.Google;

    /// <summary>
    /// Provider dostarczający implementację protokołu OAuth2 dla Google API
    /// </summary>
    public interface IGoogleOAuthProvider
    {
        /// <summary>
        /// Tworzy instancję implementacji protokołu OAuth2 dla Google API
        /// </summary>
        GoogleOAuth2 Create();
    }
}
