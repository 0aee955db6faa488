namespace Wydruki
{
    /// <summary>
    /// Whether a Drukarnia shows the main form's wait window while it works.
    /// </summary>
    public enum WaitMessage
    {
        Hide,
        Show,
        // The names the callers use for the same two choices.
        Default = Hide,
        None = Hide,
        BrakKomunikatu = Hide,
        KursorStandardowy = Hide,
        Visible = Show,
        Yes = Show,
        WaitMsg = Show,
        SaveMessage = Show,
        WindowsZamiastHourglass = Show,
        TakNaKarteLubPodglad = Show,
        Display = Show,
        StandardMessage = Show,
        NoMessage = Hide,
        ShowWaitMessage = Show,
        WindowCenter = Show,
        PrintoutSettings = Show
    }
}
