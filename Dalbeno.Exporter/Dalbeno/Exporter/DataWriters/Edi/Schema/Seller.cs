/*
 * XML-serialized shape of a seller party with identification, address and legal details, plus four
 * nested contact blocks. Most text fields map to elements of the same name and are typed as XML
 * character-data nodes rather than strings. ILN and the contact blocks use the default element
 * naming.
 */
using System;
using System.Xml.Serialization;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    [Serializable]
    public class Seller
    {
        public string ILN { get; set; }

        /// <summary>
        /// The value is a character-data node, so XmlSerializer writes whatever node kind is
        /// assigned, such as a CDATA section, and leaves out a null property.
        /// </summary>
        [XmlElement("TaxID")]
        public System.Xml.XmlCharacterData TaxID { get; set; }

        [XmlElement("AccountNumber")]
        public System.Xml.XmlCharacterData AccountNumber { get; set; }

        [XmlElement("Name")]
        public System.Xml.XmlCharacterData Name { get; set; }

        [XmlElement("StreetAndNumber")]
        public System.Xml.XmlCharacterData StreetAndNumber { get; set; }

        [XmlElement("CityName")]
        public System.Xml.XmlCharacterData CityName { get; set; }

        [XmlElement("PostalCode")]
        public System.Xml.XmlCharacterData PostalCode { get; set; }

        [XmlElement("Country")]
        public System.Xml.XmlCharacterData Country { get; set; }

        [XmlElement("CourtAndCapitalInformation")]
        public System.Xml.XmlCharacterData CourtAndCapitalInformation { get; set; }

        [XmlElement("CertificateNumber")]
        public System.Xml.XmlCharacterData CertificateNumber { get; set; }

        /// <summary>
        /// Each contact block is serialized as a nested element named after its property.
        /// </summary>
        public ContactInformation ContactInformation { get; set; }

        public ContactInformation AccountingContactInformation { get; set; }

        public ContactInformation SalesAdministration { get; set; }

        public ContactInformation SalesRepresentative { get; set; }
    }
}
