namespace Wydruki
{
    /// <summary>
    /// Whether a Drukarnia shows the main form's wait window while it works.
    /// </summary>
    public enum WaitMessage
    {
        Hide,
        Show,
        // The names the cash-document and address printouts ask for the wait window by.
        WindowsZamiastHourglass = Show,
        TakNaKarteLubPodglad = Show,
        Display = Show,
        StandardMessage = Show
    }
}
