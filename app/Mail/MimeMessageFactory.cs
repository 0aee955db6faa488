/*
 * Converts a System.Net.Mail message into a MimeKit message, giving it a fresh Message-ID and the
 * current date. When asked, it signs the message with an X.509 certificate looked up by the
 * sender's address. Certificates that are found are cached per address in a static dictionary
 * shared by all instances. When no certificate is found, the message is returned unsigned.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using Dalbeno.Mailing.Mailkit.Extensions;
using Dalbeno.Signing.Email;
using MimeKit;
using MimeKit.Utils;

namespace Mail
{
    public class MimeMessageFactory
    {
        public MimeMessageFactory() { }

        /// <summary>
        /// Keyed by the sender's address and shared across all factory instances. Only certificates
        /// that were actually found are stored.
        /// </summary>
        private static readonly Dictionary<string, X509Certificate2> _signingCertificates = new Dictionary<string, X509Certificate2>();

        public MimeMessage CreateMimeMessage(MailMessage mailMessage, bool useCertificate)
        {
            // Uses MimeKit's explicit conversion from MailMessage. The Message-ID and Date are
            // then set here, on the converted message.
            var mimeMessage = (MimeMessage)mailMessage;
            mimeMessage.MessageId = MimeUtils.GenerateMessageId();
            mimeMessage.Date = DateTimeOffset.Now;

            if (useCertificate)
            {
                // Signing uses the Sender address, not From, so Sender must be set on the message.
                SignEmail(mailMessage.Sender.Address, mimeMessage);
            }

            return mimeMessage;
        }

        private void SignEmail(string address, MimeMessage mimeMessage)
        {
            var signingCertificate = LoadSigningCertificate(address);

            if (signingCertificate != null)
            {
                mimeMessage.SignMessageWithX509Cert(signingCertificate);
            }
        }

        private X509Certificate2 LoadSigningCertificate(string address)
        {
            if (_signingCertificates.ContainsKey(address))
            {
                return _signingCertificates[address];
            }

            var certificate = new EmailCertificateService().GetEmailSigningCertificate(address);

            // A missing certificate is not cached, so the lookup runs again on every signed send
            // from that address.
            if (certificate != null)
            {
                _signingCertificates.Add(address, certificate);
            }

            return certificate;
        }
    }
}
