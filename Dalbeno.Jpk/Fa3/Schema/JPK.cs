using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    /// <summary>
    /// The root element of JPK_FA(3): header, taxpayer, invoices, invoice lines and orders, each
    /// followed by its control section. Written from the element classes beside it (no file held
    /// the root) and from the FA(3) document, which maps these members.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", IsNullable = false)]
    public class JPK
    {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata
        {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/";
        }

        public JPK()
        {
            this.Naglowek = new JPKNaglowek();
            this.Podmiot1 = new JPKPodmiot1();
            this.Faktura = new List<JPKFaktura>();
            this.FakturaCtrl = new JPKFakturaCtrl();
            this.FakturaWiersz = new List<JPKFakturaWiersz>();
            this.FakturaWierszCtrl = new JPKFakturaWierszCtrl();
            this.Zamowienie = new List<JPKZamowienie>();
        }

        public JPKNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        [XmlElement("Faktura")]
        public List<JPKFaktura> Faktura { get; set; }

        public JPKFakturaCtrl FakturaCtrl { get; set; }

        [XmlElement("FakturaWiersz")]
        public List<JPKFakturaWiersz> FakturaWiersz { get; set; }

        public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }

        [XmlElement("Zamowienie")]
        public List<JPKZamowienie> Zamowienie { get; set; }

        public JPKZamowienieCtrl ZamowienieCtrl { get; set; }
    }
}
