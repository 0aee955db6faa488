namespace Mail
{
    /// <summary>
    /// Whether a token refresh replaced the stored OAuth2 token, so the caller saves it only then.
    /// </summary>
    public class GoogleTokenChange
    {
        public bool IsUpdated { get; set; }
    }
}
