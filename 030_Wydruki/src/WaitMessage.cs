namespace Wydruki
{
    /// <summary>
    /// Whether a Drukarnia shows the main form's wait window while it works.
    /// </summary>
    public enum WaitMessage
    {
        Hide,
        Show
    }
}
