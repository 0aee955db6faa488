using System.Security.Cryptography.X509Certificates;

namespace Dalbeno.Signing
{
    /// <summary>
    /// Provides signed email services
    /// </summary>
    public interface IEmailCertificateService
    {
        /// <summary>
        /// Returns a certificate whose enhanced key usage allows secure e-mail, or null.
        /// </summary>
        X509Certificate2 GetEmailSigningCertificate(string email);
    }
}
