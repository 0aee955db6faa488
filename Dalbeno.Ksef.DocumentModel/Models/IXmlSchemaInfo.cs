/*
 * Supplies XML namespace declarations and XSD schemas for document data; the document and group
 * configs require every TData to implement it.
 */
using System.Collections.Generic;
using System.Xml.Schema;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    public interface IXmlSchemaInfo
    {
        IEnumerable<XmlNamespaceDeclaration> GetXmlNamespaceDeclarations();
        IEnumerable<XmlSchema> GetXmlSchemas();
    }
}
