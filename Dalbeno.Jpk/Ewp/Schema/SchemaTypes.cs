// Types of the published schema that this folder's schema classes name and the first commit
// doesn't hold: written with the values the schema gives.
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Ewp.Schema
{
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    public enum TKodFormularza
    {
        // The document maps the form code as "EWP"; the schema's text is JPK_EWP.
        [XmlEnum("JPK_EWP")]
        EWP,
    }

    /// <summary>
    /// Code of the tax office (etd:TKodUS), the element's text. The schema's list of codes is the one the part keeps
    /// behind p.ex (UrzadSkarbowy), so it is not repeated here; the XSD checks the code.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TKodUS
    {
        [XmlText]
        public string Value { get; set; }

        public override string ToString() => Value;
    }

    /// <summary>
    /// Currency code (kck:currCode_Type, ISO 4217, e.g. PLN), the element's text.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHA/")]
    public class currCode_Type
    {
        [XmlText]
        public string Value { get; set; }

        public override string ToString() => Value;
    }

    /// <summary>
    /// Country code (etd:TKodKraju); the addresses here are Polish ones, whose code the schema fixes to PL.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum TKodKraju
    {
        PL,
    }
}
