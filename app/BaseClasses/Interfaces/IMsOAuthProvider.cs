namespace BaseClasses.Interfaces
{
    using Dalbeno.OAuth2.MicrosoftGraph;

    /// <summary>
    /// Provider dostarczający implementację protokołu OAuth2 dla Microsoft Graph API
    /// </summary>
    public interface IMsOAuthProvider
    {
        /// <summary>
        /// Tworzy instancję implementacji protokołu OAuth2 dla Microsoft Graph API
        /// </summary>
        MicrosoftGraphOAuth2 Create();
    }
}
