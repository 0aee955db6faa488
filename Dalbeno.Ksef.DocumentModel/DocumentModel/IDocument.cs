/*
 * Contract for a document wrapping schema-bound data. It writes to and loads from XML, validates
 * against XSD and against separate rules, and raises DataChanged.
 */
using System.IO;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public interface IDocument
    {
        event System.EventHandler DataChanged;
        IXmlSchemaInfo Data { get; set; }
        void WriteTo(Stream stream);
        string ToXml();
        void LoadXml(string xml);
        XmlSchemaValidationResult ValidateXsd();
        ValidationResult Validate();
    }
}
