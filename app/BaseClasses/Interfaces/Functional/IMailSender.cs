/*
 * Declares asynchronous sending of a System.Net.Mail MailMessage, with one overload taking a
 * MailConfiguration and one taking a KonfiguracjaWysylki; both return a Task of SendMailResponse.
 */
using BaseClasses.Models.Mail;
using System.Net.Mail;
using System.Threading.Tasks;

namespace BaseClasses.Interfaces.Functional
{
    public interface IMailSender
    {
        Task<SendMailResponse> SendEmailAsync(MailConfiguration config, MailMessage mailMessage);
        Task<SendMailResponse> SendEmailAsync(KonfiguracjaWysylki mailConfig, MailMessage mailMessage);
    }
}
