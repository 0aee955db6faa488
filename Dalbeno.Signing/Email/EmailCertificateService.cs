/*
 * Looks up an email signing certificate in the local machine's personal store. A certificate must
 * match the address by subject name, be valid and list secure email in its enhanced key usage
 * extension. The first match is returned, or null when none matches.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Dalbeno.Signing.Email
{
    /// <summary>
    ///     Email cettificate service.
    /// </summary>
    public class EmailCertificateService : IEmailCertificateService
    {
        private const string EnchancedKeyUsageExtensionOid = "2.5.29.37";
        private const string SecureEmailExtensionOid = "1.3.6.1.5.5.7.3.4";


        /// <summary>
        ///     Gets the email signing certificate.
        /// </summary>
        /// <param name="email">The email.</param>
        public X509Certificate2 GetEmailSigningCertificate(string email)
        {
            var certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);

            certStore.Open(OpenFlags.OpenExistingOnly);
            // Both Find calls pass true for validOnly, so only certificates that pass validation
            // remain. The subject must then contain the address after "E=" or "CN=".
            var matchingCerts = certStore.Certificates
                .Find(X509FindType.FindBySubjectName, email ?? "", true)
                .Find(X509FindType.FindByExtension, EnchancedKeyUsageExtensionOid, true)
                .Cast<X509Certificate2>()
                .Where(x => x.SubjectName.Name != null
                            && (x.SubjectName.Name.Contains("E=" + email)
                                || x.SubjectName.Name.Contains("CN=" + email)))
                .Where(x => x.Extensions
                    .OfType<X509EnhancedKeyUsageExtension>()
                    .First()
                    .EnhancedKeyUsages
                    .Cast<System.Security.Cryptography.Oid>().Any(y => y.Value == SecureEmailExtensionOid));


            // FirstOrDefault runs the deferred query here, before Close is called on the store.
            var certificate = matchingCerts.FirstOrDefault();
            certStore.Close();
            return certificate;
        }
    }
}
