// The JPK_VAT(3) document maps these (JpkVat3Document.AddFieldGroup1/2 and its after-map hook);
// JPK_VAT(3) has no such element, so they are not written.
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Vat3.Schema
{
    public partial class JPK
    {
        [XmlIgnore] public string NrKontrahenta { get; set; }
        [XmlIgnore] public string Nazwa { get; set; }
        [XmlIgnore] public DateTime? TerminPlatnosci { get; set; }
        [XmlIgnore] public decimal? SprzedazVAT_Marza { get; set; }
        [XmlIgnore] public decimal? P_38 { get; set; }
        [XmlIgnore] public decimal? P_51 { get; set; }
        [XmlIgnore] public decimal? P_52 { get; set; }
        [XmlIgnore] public bool? WEW { get; set; }
        [XmlIgnore] public bool? OSS { get; set; }
        [XmlIgnore] public bool? MPP { get; set; }
        [XmlIgnore] public bool? Procedura_SW { get; set; }
        [XmlIgnore] public bool? Procedura_EE { get; set; }
    }

    public partial class JPKPodmiot1
    {
        [XmlIgnore] public object OsobaFizyczna { get; set; }
    }
}
