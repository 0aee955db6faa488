namespace BaseClasses.Models.Mail
{
    /// <summary>
    /// None is the last value, so a default status is Unsent and not None.
    /// </summary>
    public enum MailStatus
    {
        Unsent,
        Sent,
        Error,
        None
    }
}
