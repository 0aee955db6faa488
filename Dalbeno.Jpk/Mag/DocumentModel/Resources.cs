// The string resources of the JPK_MAG document (the designer class of a .resx the first commit
// doesn't hold): the names of its groups' sections, fields and columns, as the sections are laid
// out (JpkMagDocument.SectionLayouts.cs, JpkMagDocument.Sections.cs, JpkNaglowek, JpkPodmiot1), and the
// namespaces of the JPK_MAG(1) schema.
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    internal static class Resources
    {
        public const string Url = Schema.JPK.Metadata.Namespace;
        public const string ETD_url = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/";
        public const string KCK_url = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHA/";
        public const string xsi_url = "http://www.w3.org/2001/XMLSchema-instance";

        // sections
        public const string PZCtrlTabContent = JpkNaglowek.SectionName;
        public const string Podmiot1 = JpkPodmiot1.SectionName;
        public const string Magazyn = "Magazyn";
        public const string PZWartosc = "PZWartosc";
        public const string PZWiersz = "PZWiersz";
        public const string PZCtrlBlank = "PZCtrl";
        public const string WZWartosc = "WZWartosc";
        public const string WZWiersz = "WZWiersz";
        public const string WZCtrlBlank = "WZCtrl";
        public const string RWWartosc = "RWWartosc";
        public const string RWWiersz = "RWWiersz";
        public const string RWCtrl = "RWCtrl";
        public const string MMWartosc = "MMWartosc";
        public const string MMWiersz = "MMWiersz";
        public const string MMCtrl = "MMCtrl";

        // header
        public const string KodFormularza = JpkNaglowek.FieldNames.KodFormularza;
        public const string WariantFormularza = JpkNaglowek.FieldNames.WariantFormularza;
        public const string CelZlozenia = JpkNaglowek.FieldNames.CelZlozenia;
        public const string DataWytworzeniaJPK = JpkNaglowek.FieldNames.DataWytworzeniaJpk;
        public const string DataOd = JpkNaglowek.FieldNames.DataOd;
        public const string DataDo = JpkNaglowek.FieldNames.DataDo;
        public const string DomyslnyKodWaluty = JpkNaglowek.FieldNames.DomyslnyKodWaluty;
        public const string KodUrzedu = JpkNaglowek.FieldNames.KodUrzedu;
        public const string NazwaSystemuInformatycznego = nameof(NazwaSystemuInformatycznego);
        public const string PrzeslaneDokumenty = nameof(PrzeslaneDokumenty);

        // subject
        public const string Podmiot1IdentyfikatorPodmiotuNIP = JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip;
        public const string Podmiot1IdentyfikatorPodmiotuNazwaPelna = JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa;
        public const string Podmiot1AdresPodmiotuKodKraju = JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju;
        public const string Podmiot1AdresPodmiotuWojewodztwo = JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo;
        public const string Podmiot1AdresPodmiotuPowiat = JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat;
        public const string Podmiot1AdresPodmiotuGmina = JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina;
        public const string Podmiot1AdresPodmiotuUlica = JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica;
        public const string Podmiot1AdresPodmiotuNrDomu = JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu;
        public const string Podmiot1AdresPodmiotuNrLokalu = JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu;
        public const string Podmiot1AdresPodmiotuMiejscowosc = JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc;
        public const string Podmiot1AdresPodmiotuKodPocztowy = JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy;
        public const string Podmiot1AdresPodmiotuPoczta = JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta;

        // control sections and the value columns they sum
        public const string PZ_ctrl_pzctrl = "PZCtrl_Field1";
        public const string PZ_ctrl_lw = "PZCtrl_Field2";
        public const string PZ_wartosc_wpz = "PZWartosc_Col4";
        public const string WZ_ctrl_lwctrl = "WZCtrl_Field1";
        public const string WZ_ctrl_lw = "WZCtrl_Field2";
        public const string WZ_wartosc_wwz = "WZWartosc_Col4";
        public const string RW_ctrl_lwctrl = "RWCtrl_Field1";
        public const string RW_ctrl_lw = "RWCtrl_Field2";
        public const string RW_wartosc_wrw = "RWWartosc_Col4";
        public const string MM_ctrl_ctrl = "MMCtrl_Field1";
        public const string MM_ctrl_lw = "MMCtrl_Field2";
        public const string MM_wartosc_wmmk_ewid192 = "MMWartosc_Col4";
    }
}
