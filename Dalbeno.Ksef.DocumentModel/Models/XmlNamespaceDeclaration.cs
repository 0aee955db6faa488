/*
 * Holds an XML namespace prefix and its namespace URI; both values are set in the constructor and
 * are read-only afterwards.
 */
namespace Dalbeno.Ksef.DocumentModel.Models
{
    public class XmlNamespaceDeclaration
    {
        public string Prefix { get; }
        public string Namespace { get; }

        public XmlNamespaceDeclaration(string prefix, string ns)
        {
            Prefix = prefix;
            Namespace = ns;
        }
    }
}
