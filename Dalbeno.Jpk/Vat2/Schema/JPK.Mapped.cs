// The JPK_VAT(2) document maps these (its bindings and declaration regions); JPK_VAT(2) has no
// such element, so they are not written.
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Vat2.Schema
{
    public partial class JPK
    {
        [XmlIgnore] public JPKKorekta Korekta { get; set; } = new JPKKorekta();
        [XmlIgnore] public JPKEwidencja Ewidencja { get; set; } = new JPKEwidencja();
    }

    public partial class JPKPodmiot1
    {
        [XmlIgnore] public string NipSprzedawcy { get; set; }
        [XmlIgnore] public string PelnaNazwaSprzedawcy { get; set; }
        [XmlIgnore] public string AdresEmailSprzedawcy { get; set; }
        [XmlIgnore] public string DeklaracjaTyp { get; set; }
        [XmlIgnore] public string IdentyfikatorPodatnikaTyp { get; set; }
        [XmlIgnore] public string DaneIdentyfikacyjnePodmiotuZagranicznegoTyp { get; set; }
    }

    public class JPKKorekta
    {
        public string KorektaTyp { get; set; }
        public DateTime? OkresOd { get; set; }
    }

    public class JPKEwidencja
    {
        public string NrVatZEwidencji { get; set; }
        public decimal? SprzedazKrajowa { get; set; }
        public decimal? KorektaSprzedazyKrajowej { get; set; }
        public decimal? SprzedazVatKrajowa { get; set; }
        public decimal? KorektaSprzedazyVatKrajowej { get; set; }
        public decimal? SprzedazBezVat { get; set; }
        public decimal? SprzedazVatBezVat { get; set; }
        public decimal? KorektaSprzedazyVat { get; set; }
        public decimal? KorektaSprzedazyBezVat { get; set; }
        public decimal? KorektaSprzedazyVat150 { get; set; }
        public decimal? ZakupBruttoKrajowy { get; set; }
        public decimal? ZakupVatKrajowy { get; set; }
        public decimal? VatNaliczonyPodlegajacyOdliczeniu { get; set; }
    }
}
