using System.Net.Mail;
using System.Threading.Tasks;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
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

        /// <summary>
        /// Sends through the sender that the registered factory picks for the configuration.
        /// </summary>
        public static async Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig, MailMessage mailMessage)
        {
            IMailSender sender;
            using (var factory = DependencyContainer.Resolve<IMailSenderFactory>())
            {
                sender = factory.Instance.CreateMailSender(mailConfig);
            }

            return await sender.SendEmailAsync(mailConfig, mailMessage);
        }
    }
}
