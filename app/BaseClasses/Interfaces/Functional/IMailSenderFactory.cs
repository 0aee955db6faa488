/*
 * Declares a factory that builds an IMailSender from either of the two mail configuration types.
 */
using BaseClasses.Models.Mail;

namespace BaseClasses.Interfaces.Functional
{
    public interface IMailSenderFactory
    {
        IMailSender CreateMailSender(MailConfiguration config);
        IMailSender CreateMailSender(KonfiguracjaWysylki config);
    }
}
