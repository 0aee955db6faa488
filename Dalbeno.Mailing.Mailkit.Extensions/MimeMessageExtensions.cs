/*
 * Signs a message by converting the certificate and its private key to BouncyCastle form, building
 * a SHA-256 CMS signer, and swapping the body for a multipart/signed part.
 */
using System.Security.Cryptography.X509Certificates;
using MimeKit;
using MimeKit.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Dalbeno.Mailing.Mailkit.Extensions {
	public static class MimeMessageExtensions {
		/// <summary> Firme un message avec un certificat. </summary>
		public static void SignMessageWithX509Cert(this MimeMessage mimeMessage, X509Certificate2 certificate) {
			using (TemporarySecureMimeContext ctx = new TemporarySecureMimeContext ()) {
				var mscapic509 = DotNetUtilities.FromX509Certificate (certificate);
				// The certificate must carry a private key.
				var info = DotNetUtilities.GetKeyPair (certificate.PrivateKey);
				var signer = new CmsSigner (mscapic509, info.Private);

				signer.DigestAlgorithm = DigestAlgorithm.Sha256;

				// The previous body becomes the signed content inside the new body.
				mimeMessage.Body = MultipartSigned.Create (ctx, signer, mimeMessage.Body);
			}
		}
	}
}
