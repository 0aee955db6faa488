using BaseClasses.Models.Mail;

namespace CommonClasses.Mail
{
    /// <summary>
    /// The mail sending context: the list being worked on sets the company (podmiot) its mails go
    /// out for, and MailConfiguration is the configuration in effect for it, chosen by MailHelper
    /// from the kind set in the settings.
    /// </summary>
    public static class MailSender
    {
        public static int KontekstPodmiotu { get; set; }

        public static MailConfiguration MailConfiguration => MailHelper.GetCurrentMailConfig();
    }
}
