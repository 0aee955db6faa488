/*
 * Puts single correction-invoice objects inside small classes so XmlSerializer can write each one
 * under its own root element, in the UBL basic-components namespace or the Polish extension
 * namespace set by the attributes.
 */
using System;
using Dalbeno.Pef.FakturaKorekta_2_7;

namespace DokumentyPEF.SerializationWrappers
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
    public class CommentTypeWrapper
    {
        /// <summary>
        /// XmlSerializer writes this as a child element named Comment and leaves it out when the
        /// value is null.
        /// </summary>
        public CommentType Comment { get; set; }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:pl:extended:CommonAggregateComponents-2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:pl:extended:CommonAggregateComponents-2", IsNullable = false)]
    public class InvoiceCorrectionWrapper
    {
        public InvoiceCorrection InvoiceCorrection { get; set; }
    }
}
