/*
 * Produces an enveloped XAdES-BES signature. The XML is loaded with whitespace preserved, and a
 * ds:Signature element is appended as the last child of its root. SignedInfo lists two SHA-256
 * references: one to the whole document with the signature filtered out, and one to the
 * xades:SignedProperties block. That block records the UTC signing time, a SHA-1 digest of the
 * certificate, and its issuer and serial number. Digests are filled in afterwards in a fixed
 * order, SignedInfo is signed with RSA-SHA256 using the certificate's private key, and the whole
 * document is returned as a string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Dalbeno.Ksef.Client.Signing.Xades
{
    internal class EnvelopedXadesBes
    {
        internal string Sign(string xml, X509Certificate2 signingCertificate)
        {
            // Whitespace is kept so the returned document keeps the original whitespace of the
            // signed content.
            var document = new XmlDocument
            {
                PreserveWhitespace = true
            };

            document.LoadXml(xml);

            // One GUID in N format (32 hex digits, no hyphens) suffixes every Id, so the
            // references in one signature point at each other and not at another signature's
            // elements.
            var randomId = Guid.NewGuid().ToString("N");

            var signatureId = $"signature-{randomId}";
            var signedPropertiesId = $"signed-properties-{randomId}";
            var referenceId = $"reference-{randomId}";

            var signatureElement = document.AppendDSigElement("Signature");
            signatureElement.SetAttribute("Id", signatureId);

            var signedInfoElement = signatureElement.AppendDSigElement("SignedInfo");

            signedInfoElement.AppendDSigElement("CanonicalizationMethod")
                .SetAttribute("Algorithm", "http://www.w3.org/2001/10/xml-exc-c14n#");
            signedInfoElement.AppendDSigElement("SignatureMethod")
                .SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");

            var referenceElement = signedInfoElement.AppendDSigElement("Reference");
            referenceElement.SetAttribute("Id", referenceId);
            // An empty URI refers to the whole document that contains the signature.
            referenceElement.SetAttribute("URI", "");

            var transformsElement = referenceElement.AppendDSigElement("Transforms");
            var transformElement = transformsElement.AppendDSigElement("Transform");
            transformElement.SetAttribute("Algorithm", "http://www.w3.org/TR/1999/REC-xpath-19991116");
            var copyX = transformElement.AppendDSigElement("XPath");
            // The XPath filter drops the Signature subtree, so the document digest does not depend
            // on the signature that holds it.
            copyX.InnerText = "not(ancestor-or-self::ds:Signature)";

            referenceElement.AppendDSigElement("DigestMethod")
                .SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
            var documentTreeDigestValueElement = referenceElement.AppendDSigElement("DigestValue");

            var refSignedPropertiesElement = signedInfoElement.AppendDSigElement("Reference");
            refSignedPropertiesElement.SetAttribute("Id", $"reference-signed-properties-{randomId}");
            // Points at the SignedProperties Id set further down, so the signed properties are
            // covered by the signature as well.
            refSignedPropertiesElement.SetAttribute("URI", $"#{signedPropertiesId}");
            refSignedPropertiesElement.SetAttribute("Type",
                "http://uri.etsi.org/01903/v1.3.2#SignedProperties");

            var refSignedPropertiesTransformsElement =
                refSignedPropertiesElement.AppendDSigElement("Transforms");
            var refSignedPropertiesTransformElement =
                refSignedPropertiesTransformsElement.AppendDSigElement("Transform");
            refSignedPropertiesTransformElement.SetAttribute("Algorithm",
                "http://www.w3.org/2001/10/xml-exc-c14n#");

            refSignedPropertiesElement.AppendDSigElement("DigestMethod")
                .SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
            var signedPropertiesDigestValueElement =
                refSignedPropertiesElement.AppendDSigElement("DigestValue");

            var signatureValueElement = signatureElement.AppendDSigElement("SignatureValue");
            signatureValueElement.SetAttribute("Id", $"signature-value-{randomId}");

            var keyInfoElement = signatureElement.AppendDSigElement("KeyInfo");
            keyInfoElement.AppendDSigElement("X509Data").AppendDSigElement("X509Certificate").InnerText =
                Convert.ToBase64String(signingCertificate.GetRawCertData());

            var objectElement = signatureElement.AppendDSigElement("Object");
            var qualifyingPropertiesElement = objectElement.AppendXadesElement("QualifyingProperties");
            // Target ties the qualifying properties back to the Signature element's Id.
            qualifyingPropertiesElement.SetAttribute("Target", $"#{signatureId}");

            var signedPropertiesElement =
                qualifyingPropertiesElement.AppendXadesElement("SignedProperties");
            signedPropertiesElement.SetAttribute("Id", signedPropertiesId);

            var signedSignaturePropertiesElement =
                signedPropertiesElement.AppendXadesElement("SignedSignatureProperties");
            // The "s" format gives a sortable yyyy-MM-ddTHH:mm:ss value taken from UTC, with no
            // offset or Z suffix.
            signedSignaturePropertiesElement.AppendXadesElement("SigningTime").InnerText =
                DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture);

            var signingCertificateElement =
                signedSignaturePropertiesElement.AppendXadesElement("SigningCertificate");
            var cert = signingCertificateElement.AppendXadesElement("Cert");
            var certDigest = cert.AppendXadesElement("CertDigest");
            certDigest.AppendDSigElement("DigestMethod")
                .SetAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1");
            var certDigestValueElement = certDigest.AppendDSigElement("DigestValue");

            var issuerSerialElement = cert.AppendXadesElement("IssuerSerial");
            issuerSerialElement.AppendDSigElement("X509IssuerName").InnerText =
                signingCertificate.IssuerName.Name;
            var x509SerialNumber = issuerSerialElement.AppendDSigElement("X509SerialNumber");

            // SerialNumber is a hex string, but the element holds a decimal; for example "0A1B"
            // parses to 2587.
            var serialNumber = BigInteger.Parse(signingCertificate.SerialNumber, NumberStyles.HexNumber);

            x509SerialNumber.InnerText = serialNumber.ToString(CultureInfo.InvariantCulture);

            // The certificate digest is set before SignedProperties is read below, because it lies
            // inside that block.
            certDigestValueElement.InnerText = Convert.ToBase64String(CalculateSha1Digest(signingCertificate.RawData));

            // The document digest is taken over the input string as given, before the Signature
            // was appended.
            var documentTreeDigest = CalculateSha256Digest(xml);

            documentTreeDigestValueElement.InnerText = Convert.ToBase64String(documentTreeDigest);

            // SignedProperties is read only after every value inside it is set, and its digest
            // must be in place before SignedInfo is taken.
            var signedPropertiesXml =
                document.GetElementsByTagName("SignedProperties", "http://uri.etsi.org/01903/v1.3.2#")[0].OuterXml;
            signedPropertiesDigestValueElement.InnerText = Convert.ToBase64String(CalculateSha256Digest(signedPropertiesXml));

            // SignedInfo is serialized last, after both DigestValue elements are filled, because
            // the signature covers those values.
            var signedInfoOuterXml = document.GetElementsByTagName("SignedInfo", "http://www.w3.org/2000/09/xmldsig#")[0].OuterXml;

            signatureValueElement.InnerText =
                Convert.ToBase64String(CalculateSignatureValue(signedInfoOuterXml, signingCertificate));

            return document.OuterXml;
        }

        /// <summary>
        /// Computes the SHA-1 digest of the certificate's raw DER bytes, matching the sha1
        /// DigestMethod declared under CertDigest.
        /// </summary>
        private byte[] CalculateSha1Digest(byte[] data)
        {
            using (var algorithm = new SHA1CryptoServiceProvider())
            {
                return algorithm.ComputeHash(data);
            }
        }

        private byte[] CalculateSha256Digest(string xml)
        {
            // Encodes the string as UTF-8 with no byte-order mark, canonicalizes it with
            // XmlDsigC14NTransform and hashes the canonical bytes with SHA-256.
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                var transform = new XmlDsigC14NTransform();
                transform.LoadInput(memoryStream);

                using (var stream = (Stream) transform.GetOutput(typeof(Stream)))
                {
                    using (var algorithm = SHA256.Create())
                    {
                        var hash = algorithm.ComputeHash(stream);
                        return hash;
                    }
                }
            }
        }

        private byte[] CalculateSignatureValue(string signedInfoXml, X509Certificate2 signingCertificate)
        {
            // Looks up the registered RSA-SHA256 description, which supplies both the SHA-256
            // digest and the matching signature formatter.
            var signatureDescription = (SignatureDescription) CryptoConfig.CreateFromName(SignedXml.XmlDsigRSASHA256Url);
            var digest = signatureDescription.CreateDigest();

            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(signedInfoXml)))
            {
                var transform = new XmlDsigExcC14NTransform();
                transform.LoadInput(memoryStream);
                // Feeds the exclusively canonicalized SignedInfo into the digest. The formatter
                // then signs that digest with the certificate's private key, which must be
                // present.
                transform.GetDigestedOutput(digest);
                return signatureDescription.CreateFormatter(signingCertificate.PrivateKey).CreateSignature(digest);
            }
        }
    }
}
