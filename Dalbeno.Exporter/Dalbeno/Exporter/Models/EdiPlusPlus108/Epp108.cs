using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    /// <summary>
    /// An EDI++ 1.08 file: the header, the documents and the sections that follow them, written by
    /// EppDataWriter in this order.
    /// </summary>
    public class Epp108
    {
        public Epp108()
        {
            this.Info = new EppInfo();
            this.Dokumenty = new List<EppDokument>();
            this.Kontrahenci = new EppKontrahenci();
            this.DatyZakonczenia = new EppDatyZakonczenia();
            this.WymagalnosciMpp = new EppWymagalnosciMpp();
            this.TowaryKodyCN = new EppTowaryKodyCN();
            this.GrupyJpkVat = new EppTowaryGrupyJpkVat();
            this.DokumentyZnacznikiJpkVat = new EppDokumentyZnacznikiJpkVat();
        }

        public EppInfo Info { get; set; }
        public List<EppDokument> Dokumenty { get; set; }
        public EppKontrahenci Kontrahenci { get; set; }
        public EppDatyZakonczenia DatyZakonczenia { get; set; }
        public EppWymagalnosciMpp WymagalnosciMpp { get; set; }
        public EppTowaryKodyCN TowaryKodyCN { get; set; }
        public EppTowaryGrupyJpkVat GrupyJpkVat { get; set; }
        public EppDokumentyZnacznikiJpkVat DokumentyZnacznikiJpkVat { get; set; }

        public static class Format
        {
            public static FormatDescription EdiPlusPlus108
            {
                get { return new FormatDescription("EPP 1.08 (*.EPP)", ".epp"); }
            }
        }
    }

    /// <summary>One document: its header line and its content lines.</summary>
    public class EppDokument
    {
        public EppDokument()
        {
            this.Naglowek = new EppNaglowek();
            this.Zawartosc = new List<EppZawartoscDokumentObrotowy>();
        }

        public EppNaglowek Naglowek { get; set; }
        public List<EppZawartoscDokumentObrotowy> Zawartosc { get; set; }
    }

    public class EppDatyZakonczenia : EppRecord
    {
        public EppDatyZakonczenia()
        {
            this.DatyZakonczenia = new List<EppDataZakonczenia>();
        }

        [Width(1)]
        public string Nazwa { get { return "DataZakonczenia"; } }

        public List<EppDataZakonczenia> DatyZakonczenia { get; set; }
    }

    public class EppDataZakonczenia : EppRecord
    {
        [Width(1)]
        public string NumerDokumentu { get; set; }

        [Width(2)]
        public System.DateTime DataZakonczenia { get; set; }
    }

    /// <summary>The JPK_VAT markers of the documents: one content line a document.</summary>
    public class EppDokumentyZnacznikiJpkVat : EppRecord
    {
        public EppDokumentyZnacznikiJpkVat()
        {
            this.ZnacznikiJpkVat = new List<EppRecord>();
        }

        [Width(1)]
        public string Nazwa { get { return "DOKUMENTYZNACZNIKIJPKVAT"; } }

        public List<EppRecord> ZnacznikiJpkVat { get; set; }
    }

    internal static class Texts
    {
        public const string MPPMechanism = "WYMAGALNOSCMPP";
    }
}
