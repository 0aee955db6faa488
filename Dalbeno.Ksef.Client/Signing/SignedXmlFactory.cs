/*
 * Turns an object into compact XML text and hands it to the enveloped XAdES-BES signer with a
 * certificate, returning the signed text; CreateSignedXml serializes first and signs second, so
 * the signature covers exactly the serialized form.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.Client.Signing.Xades;

namespace Dalbeno.Ksef.Client.Signing
{
    internal class SignedXmlFactory
    {
        private readonly EnvelopedXadesBes _envelopedXadesBes;
        internal SignedXmlFactory(EnvelopedXadesBes envelopedXadesBes)
        {
            _envelopedXadesBes = envelopedXadesBes;
        }

        internal string CreateSignedXml(object document, X509Certificate2 signingCertificate)
        {
            var xml = Serialize(document);
            return _envelopedXadesBes.Sign(xml, signingCertificate);
        }

        /// <summary>
        /// The empty prefix makes e-dokumenty.mf.gov.pl the default namespace, avoiding generated
        /// prefixes. The output carries no BOM because this UTF8 is the BOM-less one.
        /// </summary>
        private string Serialize(object document)
        {
            // Built from the runtime type, so a derived document serializes with its own members
            // rather than as a plain object.
            var xmlSerializer = new XmlSerializer(document.GetType());

            using (var stream = new MemoryStream())
            using (var writer = new XmlTextWriter(stream, new System.Text.UTF8Encoding(false)))
            {
                // No indentation, so no whitespace is added to the text that gets signed.
                writer.Formatting = Formatting.None;

                var ns = new XmlSerializerNamespaces();
                ns.Add("", "http://e-dokumenty.mf.gov.pl");

                xmlSerializer.Serialize(writer, document, ns);

                // Flush pushes the writer's buffered output into the stream; without it ToArray
                // could return truncated XML.
                writer.Flush();
                stream.Position = 0;
                var bytes = stream.ToArray();

                return Encoding.UTF8.GetString(bytes);
            }
        }

    }
}
