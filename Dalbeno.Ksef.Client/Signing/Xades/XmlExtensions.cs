/*
 * Helpers that create elements in the XML-DSig namespace (prefix ds) or the XAdES namespace
 * (prefix xades) and append them, plus an attribute setter that returns the attribute it adds.
 */
using System.Xml;

namespace Dalbeno.Ksef.Client.Signing.Xades
{
    internal static class XmlExtensions
    {
        internal static XmlAttribute SetAttribute(this XmlElement element, string name, string value)
        {
            var attribute = element.OwnerDocument.CreateAttribute(name);
            attribute.Value = value;
            // Appending an attribute whose name is already present replaces the existing one.
            element.Attributes.Append(attribute);
            return attribute;
        }

        internal static XmlElement AppendDSigElement(this XmlDocument doc, string name)
        {
            var element = doc.CreateElement("ds", name, "http://www.w3.org/2000/09/xmldsig#");
            // Appends to the root element, not to the document node, so the document must already
            // have a root; a signature added here becomes the root's last child.
            doc.DocumentElement.AppendChild(element);
            return element;
        }

        internal static XmlElement AppendDSigElement(this XmlElement element, string name)
        {
            var newElement = element.OwnerDocument.CreateElement("ds", name, "http://www.w3.org/2000/09/xmldsig#");
            element.AppendChild(newElement);
            return newElement;
        }

        internal static XmlElement AppendXadesElement(this XmlElement element, string name)
        {
            var newElement = element.OwnerDocument.CreateElement("xades", name, "http://uri.etsi.org/01903/v1.3.2#");
            element.AppendChild(newElement);
            return newElement;
        }
    }
}
