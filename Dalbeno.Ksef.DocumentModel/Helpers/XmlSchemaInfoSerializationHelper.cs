/*
 * Turns an IXmlSchemaInfo object into indented UTF-8 XML text, building one serializer delegate
 * per runtime type and caching it in a shared dictionary. The delegate captures the namespace
 * declarations of the first instance seen for that type: the declaration with an empty prefix
 * becomes the default namespace, and every declaration is also written as a prefix mapping. Later
 * instances of the same type reuse these namespaces even if their own declarations differ.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class XmlSchemaInfoSerializationHelper
    {
        public static string Serialize(this IXmlSchemaInfo data)
        {
            Func<IXmlSchemaInfo, string> serialize;
            // The lock guards only lookup and creation; the cached delegate runs outside it.
            lock (_serializers)
            if (!_serializers.TryGetValue(data.GetType(), out serialize))
            {
                XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
                string defaultNamespace = string.Empty;
                foreach (XmlNamespaceDeclaration xmlNamespace in data.GetXmlNamespaceDeclarations())
                {
                    if (xmlNamespace.Prefix == string.Empty)
                    {
                        defaultNamespace = xmlNamespace.Namespace;
                    }
                    xmlNamespaces.Add(xmlNamespace.Prefix, xmlNamespace.Namespace);
                }

                XmlSerializer serializer = new XmlSerializer(data.GetType(), defaultNamespace);
                serialize = (info) =>
                {
                    using (MemoryStream stream = new MemoryStream())
                    {                        
                        XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false));
                        writer.Formatting = Formatting.Indented;
                        serializer.Serialize(writer, info, xmlNamespaces);
                        // Flushing pushes buffered output into the stream before its bytes are
                        // read.
                        writer.Flush();

                        stream.Position = 0;
                        // The writer's UTF8 encoding writes no byte order mark, so GetString
                        // returns no leading marker character.
                        return Encoding.UTF8.GetString(stream.ToArray());
                    }
                };
                _serializers[data.GetType()] = serialize;
            }

            return serialize(data);
        }

        private static readonly Dictionary<Type, Func<IXmlSchemaInfo, string>> _serializers = new Dictionary<Type, Func<IXmlSchemaInfo, string>>();
    }
}
