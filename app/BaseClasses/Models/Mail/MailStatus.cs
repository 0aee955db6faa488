namespace BaseClasses.Models.Mail
{
    /// <summary>
    /// Unsent is the first value, so a default status is Unsent and not None.
    /// </summary>
    public enum MailStatus
    {
        Unsent,
        Sent,
        Error,
        None,
        Wysylany
    }
}
