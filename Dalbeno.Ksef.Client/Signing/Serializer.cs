/*
 * Converts document models to and from XML with XmlSerializer. Output is compact UTF-8 with no
 * byte-order mark, and it declares the xsi prefix plus the prefixes the document reports.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.Client.Signing
{
    public class Serializer
    {
        public MemoryStream SerializeToStream(IXmlSchemaInfo document)
        {
            // The serializer is built for the runtime type, so members of a derived model type are
            // written too.
            var xmlSerializer = new XmlSerializer(document.GetType());
            using (var stream = new MemoryStream())
            using (var writer = new XmlTextWriter(stream, Encoding.UTF8))
            {
                // No indentation, so the serialized bytes carry no added whitespace.
                writer.Formatting = Formatting.None;

                var ns = new XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                foreach (var decl in document.GetXmlNamespaceDeclarations())
                {
                    ns.Add(decl.Prefix, decl.Namespace);
                }

                xmlSerializer.Serialize(writer, document, ns);

                writer.Flush();
                stream.Position = 0;

                // A fresh stream is built from the bytes because the using blocks dispose the
                // stream that was written to.
                return new MemoryStream(stream.ToArray());
            }

        }

        public T Deserialize<T>(string xml)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                return (T) xmlSerializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Rewinds first where the stream can seek (a downloaded body can't, and is read from its start), so
        /// the whole stream is read no matter where the caller left it.
        /// </summary>
        public T Deserialize<T>(Stream xml)
        {
            if (xml.CanSeek)
                xml.Position = 0;
            var xmlSerializer = new XmlSerializer(typeof(T));
            return (T)xmlSerializer.Deserialize(xml);
        }
    }
}
