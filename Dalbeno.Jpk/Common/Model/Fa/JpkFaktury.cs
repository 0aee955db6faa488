using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Fa
{
    /// <summary>
    /// The model of the JPK_FA and JPK_FA(2) files: header, reporting company and invoices with
    /// their lines, as the FA editor (011's FEdycjaJpkFa) fills it for JpkFaDocument and
    /// JpkFa2Document. No file of the first commit held it; written from that user, with the
    /// header, company and address classes of Dalbeno.Jpk.Common.Model.
    /// </summary>
    public class JpkFaktury
    {
        public JpkFaktury()
        {
            this.Naglowek = new Naglowek();
            this.Podmiot = new Podmiot();
            this.Faktury = new List<Faktura>();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public List<Faktura> Faktury { get; set; }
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

        public string RodzajFaktury { get; set; }

        public FakturaOpisKorekty OpisKorekty { get; set; }

        public FakturaOpisZaliczki OpisZaliczki { get; set; }

        public List<PozycjaFaktury> Pozycje { get; set; }

        public decimal RazemBrutto { get; set; }

        public string OznaczenieFaktury { get; set; }

        public string PodstawaZwolnieniaA { get; set; }

        public string PodstawaZwolnieniaB { get; set; }

        public string PodstawaZwolnieniaC { get; set; }
    }

    /// <summary>
    /// An invoice line (FakturaWiersz).
    /// </summary>
    public class PozycjaFaktury
    {
        public string DalbenoID { get; set; }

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
    }
}
