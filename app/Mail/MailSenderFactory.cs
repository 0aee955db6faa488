/*
 * Chooses a mail sender implementation from the configuration's authorization method.
 * User/password authorization gives either the MailKit SMTP sender or the default SMTP sender.
 * Token authorization gives the Gmail sender if a Google token is present, otherwise the Microsoft
 * sender if a Microsoft token is present. Any other combination throws.
 */
using System;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;

namespace Mail
{
    public class MailSenderFactory : IMailSenderFactory
    {
        public IMailSender CreateMailSender(MailConfiguration config)
        {
            if (config.MetodaAutoryzacji == MailConfiguration.MetodaAutoryzacjiUserPass)
            {
                if (config.UseMailKit)
                {
                    return new MailKitSmtpMailSender();
                }

                return new DefaultSmtpMailSender();
            }
            
            // When both tokens are filled in, the Google token wins, because it is checked first.
            if (config.MetodaAutoryzacji == MailConfiguration.MetodaAutoryzacjiToken && !string.IsNullOrWhiteSpace(config.GoogleToken))
            {
                return new GmailMailSender();
            }
            
            if (config.MetodaAutoryzacji == MailConfiguration.MetodaAutoryzacjiToken && !string.IsNullOrWhiteSpace(config.MsToken))
            {
                return new MsMailSender();
            }
            
            // Reached for an unknown method, or for token authorization with both tokens blank.
            // The message includes the method value.
            throw new InvalidOperationException("Nie wybrano domyślnej metody wysyłania maila, lub uzupełniona konfiguracja wysyłki jest niepoprawna. Automatykę: " + config.MetodaAutoryzacji);
        }

        /// <summary>
        /// Converts the stored sending configuration with MailHelper, then applies the same
        /// selection rules.
        /// </summary>
        public IMailSender CreateMailSender(KonfiguracjaWysylki config)
        {
            var mailConfiguration = MailHelper.GetMailConfiguration(config);

            return CreateMailSender(mailConfiguration);
        }
    }
}
