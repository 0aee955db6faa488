using System.Linq;
using Dalbeno.Mailing.Mailkit.Extensions;
using MimeKit;
using MimeKit.Cryptography;
using Org.BouncyCastle.Asn1.X509;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 020 Dalbeno.Mailing.Mailkit.Extensions: 019's MimeMessageFactory signs an outgoing message
	/// with the sender's certificate through SignMessageWithX509Cert.
	/// </summary>
	public class DalbenoMailingMailkitExtensionsTests
	{
		/// <summary>The body becomes an S/MIME signed part whose signature, by the certificate given, verifies over the text.</summary>
		[Fact]
		public void SignMessage_BodyBecomesVerifiableSignedPart()
		{
			var certificate = DalbenoSigningTests.Certificate("biuro@example.com", KeyPurposeID.id_kp_emailProtection);
			var message = new MimeMessage();
			message.From.Add(MailboxAddress.Parse("biuro@example.com"));
			message.To.Add(MailboxAddress.Parse("klient@example.com"));
			message.Subject = "Faktura FV 1/2026";
			message.Body = new TextPart("plain") { Text = "W załączeniu faktura." };

			message.SignMessageWithX509Cert(certificate);

			var signed = Assert.IsType<MultipartSigned>(message.Body);
			Assert.Equal("W załączeniu faktura.", ((TextPart)signed[0]).Text);
			using (var ctx = new TemporarySecureMimeContext())
			{
				var signature = signed.Verify(ctx).Single();
				Assert.Equal(certificate.Thumbprint, ((SecureMimeDigitalCertificate)signature.SignerCertificate).Fingerprint, ignoreCase: true);
				Assert.True(signature.Verify(true));
			}
		}
	}
}
