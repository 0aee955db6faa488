using System;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using System.Security.Cryptography.X509Certificates;
using Dalbeno.Signing.Email;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 026 Dalbeno.Signing: 019's MimeMessageFactory asks EmailCertificateService for the sender's
	/// certificate in the machine's personal store before it signs a message.
	/// </summary>
	public class DalbenoSigningTests
	{
		/// <summary>A self-signed certificate for the address with the given extended key usage, with its private key.</summary>
		internal static X509Certificate2 Certificate(string email, KeyPurposeID usage)
		{
			var random = new SecureRandom();
			var keys = new RsaKeyPairGenerator();
			keys.Init(new KeyGenerationParameters(random, 2048));
			AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
			var name = new X509Name("CN=" + email);
			var generator = new X509V3CertificateGenerator();
			generator.SetSerialNumber(BigInteger.ProbablePrime(64, random));
			generator.SetIssuerDN(name);
			generator.SetSubjectDN(name);
			generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
			generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
			generator.SetPublicKey(pair.Public);
			generator.AddExtension(X509Extensions.SubjectKeyIdentifier, false, X509ExtensionUtilities.CreateSubjectKeyIdentifier(pair.Public));
			generator.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, X509ExtensionUtilities.CreateAuthorityKeyIdentifier(pair.Public));
			generator.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(usage));
			var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private, random));
			var store = new Pkcs12StoreBuilder().Build();
			store.SetKeyEntry("k", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(certificate) });
			using (var pfx = new MemoryStream())
			{
				store.Save(pfx, "x".ToCharArray(), random);
				return new X509Certificate2(pfx.ToArray(), "x", X509KeyStorageFlags.Exportable);
			}
		}

		/// <summary>
		/// Of the sender's certificates the user trusts, only one whose extended key usage allows
		/// secure e-mail is found (a client-authentication one alone finds none); another address finds none.
		/// </summary>
		[Fact]
		public void EmailCertificate_FoundForSender_OnlyWithSecureEmailUsage()
		{
			var client = Certificate("biuro@example.com", KeyPurposeID.id_kp_clientAuth);
			var email = Certificate("biuro@example.com", KeyPurposeID.id_kp_emailProtection);
			var my = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
			// Mono checks trust (BoringSSL) against the user's PEM roots, named by the subject's hash.
			string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
			byte[] canonical = new DerSet(new DerSequence(X509Name.CN, new DerUtf8String("biuro@example.com"))).GetEncoded();
			string hash = BitConverter.ToUInt32(SHA1.Create().ComputeHash(canonical), 0).ToString("x8");
			my.Open(OpenFlags.ReadWrite);
			root.Open(OpenFlags.ReadWrite);
			Directory.CreateDirectory(trust);
			try
			{
				var both = new[] { client, email };
				for (int i = 0; i < 2; i++)
				{
					my.Add(both[i]);
					root.Add(both[i]);
					File.WriteAllText(Path.Combine(trust, hash + "." + i), "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(both[i].RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
					if (i == 0)
						Assert.Null(new EmailCertificateService().GetEmailSigningCertificate("biuro@example.com"));
				}

				Assert.Equal(email.Thumbprint, new EmailCertificateService().GetEmailSigningCertificate("biuro@example.com")?.Thumbprint);
				Assert.Null(new EmailCertificateService().GetEmailSigningCertificate("kadry@example.com"));
			}
			finally
			{
				foreach (var c in new[] { client, email }) { my.Remove(c); root.Remove(c); }
				for (int i = 0; i < 2; i++) File.Delete(Path.Combine(trust, hash + "." + i));
				my.Close();
				root.Close();
			}
		}
	}
}
