using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common;

namespace Dalbeno.Jpk.Fa4.Model
{
    /// <summary>
    /// Root of the JPK_FA(4) model: header, reporting company, invoices, orders and tax rates, as
    /// the FA(4) editor fills it and the FA(4) configurator maps it. No file of the first commit
    /// held it; written from those users, in the shape of the FA(3) model beside it.
    /// </summary>
    public class JpkFa4
    {
        public JpkFa4()
        {
            this.Naglowek = new Naglowek();
            this.Podmiot = new Podmiot();
            this.Faktury = new List<Faktura>();
            this.Zamowienia = new List<Zamowienie>();
            this.StawkiPodatku = new StawkiPodatku();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public List<Faktura> Faktury { get; set; }

        public List<Zamowienie> Zamowienia { get; set; }

        public StawkiPodatku StawkiPodatku { get; set; }

        /// <summary>
        /// All invoice lines, each stamped with the number of its invoice.
        /// </summary>
        internal List<PozycjaFaktury> WierszeFaktur
        {
            get { return this.Faktury.SelectMany(o => { o.Pozycje.ForEach(p => p.NrFaktury = o.NrFaktury); return o.Pozycje; }).ToList(); }
        }

        /// <summary>
        /// All order lines, each stamped with the advance invoice of its order.
        /// </summary>
        internal List<PozycjaZamowienia> WierszeZamowien
        {
            get { return this.Zamowienia.SelectMany(o => { o.Pozycje.ForEach(p => p.NrFakturyZaliczkowej = o.NrFakturyZaliczkowej); return o.Pozycje; }).ToList(); }
        }
    }

    public class Naglowek
    {
        public Naglowek()
        {
            // A first filing (1); a correction is 2.
            CelZlozenia = 1;
        }

        public DateTime DataOd { get; set; }

        public DateTime DataDo { get; set; }

        public DateTime DataWytworzeniaJpk { get; set; }

        public UrzadSkarbowy UrzadSkarbowy { get; set; }

        public string DomyslnyKodWaluty { get; set; }

        public int CelZlozenia { get; set; }
    }

    /// <summary>
    /// The reporting company.
    /// </summary>
    public class Podmiot
    {
        public Podmiot()
        {
            this.Adres = new Adres();
        }

        public string NIP { get; set; }

        public string Nazwa { get; set; }

        public string Regon { get; set; }

        public Adres Adres { get; set; }
    }

    /// <summary>
    /// The seller or buyer as the invoice names them.
    /// </summary>
    public class PodmiotNaFakturze
    {
        public string Nazwa { get; set; }

        public string Adres { get; set; }

        public string KodKrajuUE { get; set; }

        public string Nip { get; set; }
    }

    public class OpisStawki
    {
        public decimal? KwotaNetto { get; set; }

        public decimal? KwotaVat { get; set; }

        public decimal? KwotaVatPLN { get; set; }
    }

    public class FakturaOpisKorekty
    {
        public string PrzyczynaKorekty { get; set; }

        public string NrFakturyKorygowanej { get; set; }

        public string OkresFakturyKorygowanej { get; set; }
    }

    public class FakturaOpisZaliczki
    {
        public decimal? Zaplata { get; set; }

        public decimal? Vat { get; set; }
    }

    public class Faktura
    {
        public Faktura()
        {
            this.Sprzedawca = new PodmiotNaFakturze();
            this.Nabywca = new PodmiotNaFakturze();
            this.Stawka23 = new OpisStawki();
            this.Stawka8 = new OpisStawki();
            this.Stawka5 = new OpisStawki();
            this.Stawka4 = new OpisStawki();
            this.Stawka0 = new OpisStawki();
            this.StawkaZw = new OpisStawki();
            this.StawkaNp = new OpisStawki();
            this.StawkaOo = new OpisStawki();
            this.OpisKorekty = new FakturaOpisKorekty();
            this.OpisZaliczki = new FakturaOpisZaliczki();
            this.Pozycje = new List<PozycjaFaktury>();
        }

        public string DalbenoID { get; set; }

        public DateTime DataWystawienia { get; set; }

        public string NrFaktury { get; set; }

        public string KodWaluty { get; set; }

        public PodmiotNaFakturze Sprzedawca { get; set; }

        public PodmiotNaFakturze Nabywca { get; set; }

        public DateTime? DataZakonczeniaUslugi { get; set; }

        public OpisStawki Stawka23 { get; set; }

        public OpisStawki Stawka8 { get; set; }

        public OpisStawki Stawka5 { get; set; }

        public OpisStawki Stawka4 { get; set; }

        public OpisStawki Stawka0 { get; set; }

        public OpisStawki StawkaZw { get; set; }

        public OpisStawki StawkaNp { get; set; }

        public OpisStawki StawkaOo { get; set; }

        /// <summary>
        /// Net and VAT of the OSS sales (the procedure of art. 130a), which no rate above holds.
        /// </summary>
        public decimal? KwotaNettoOSS { get; set; }

        public decimal? KwotaVatOSS { get; set; }

        public string RodzajFaktury { get; set; }

        public string NumeryPoprzednichZaliczek { get; set; }

        public FakturaOpisKorekty OpisKorekty { get; set; }

        public FakturaOpisZaliczki OpisZaliczki { get; set; }

        public List<PozycjaFaktury> Pozycje { get; set; }

        public decimal RazemBrutto { get; set; }

        public string OznaczenieFaktury { get; set; }

        public bool ZwolnienieOdPodatku { get; set; }

        public string PodstawaZwolnieniaA { get; set; }

        public string PodstawaZwolnieniaB { get; set; }

        public string PodstawaZwolnieniaC { get; set; }

        public bool IsSplitPayment { get; set; }
    }

    /// <summary>
    /// An invoice line (FakturaWiersz).
    /// </summary>
    public class PozycjaFaktury
    {
        public string DalbenoID { get; set; }

        /// <summary>
        /// The number of the invoice the line belongs to; JpkFa4.WierszeFaktur stamps it.
        /// </summary>
        public string NrFaktury { get; set; }

        public string NazwaTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaBrutto { get; set; }

        public decimal KwotaRabatu { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// The rate as the schema's P_12 writes it ("23", "8", "zw" ...).
        /// </summary>
        public string StawkaPodatku { get; set; }

        /// <summary>
        /// The percent rate of an OSS line (P_12_XII).
        /// </summary>
        public decimal StawkaPodatkuOSS { get; set; }
    }
}
