using System;

namespace Dalbeno.Jpk.Common.Model.Vat
{
    /// <summary>
    /// The form code and variant of a JPK_VAT(2) file and the VAT number it is taken from; what
    /// stays null leaves the document's value as it is.
    /// </summary>
    public class JpkVatInfo
    {
        public string KodFormularza { get; set; }

        public int? WariantFormularza { get; set; }

        public string NrVatZEwidencji13 { get; set; }
    }

    /// <summary>
    /// The filer as the JPK_VAT(2) declaration part names it; the radio choices hold the index of
    /// the chosen option.
    /// </summary>
    public class JpkVatIdentyfikator
    {
        public string Nip { get; set; }

        public string PelnaNazwa { get; set; }

        public string Email { get; set; }

        public int? RodzajJednostki { get; set; }

        public int? CzyLiczycPrzed12022 { get; set; }

        public int? PodstawaLiczeniaZeZwrotem { get; set; }

        public int? RodzajKorekty { get; set; }
    }

    /// <summary>
    /// The amounts of the JPK_VAT(2) declaration part and the first day of a correction period.
    /// </summary>
    public class JpkVatPodsumowanie
    {
        public DateTime? PoczatekKorekty { get; set; }

        public decimal? SprzedazKrajowa { get; set; }

        public decimal? WtorneZakupySprzedazKrajowa { get; set; }

        public decimal? SprzedazVatKrajowa { get; set; }

        public decimal? WtorneZakupySprzedazVatKrajowa { get; set; }

        public decimal? SprzedazBezVat { get; set; }

        public decimal? SprzedazVatBezVat { get; set; }

        public decimal? SprzedazVatKorekty { get; set; }

        public decimal? KorektaSprzedazyBezVat { get; set; }

        public decimal? KorektaSprzedazyVat150 { get; set; }

        public decimal? BruttoZakupy { get; set; }

        public decimal? VatNaliczonyKrajowy { get; set; }

        public decimal? VatNaliczonyPodlegajacyOdliczeniu { get; set; }
    }
}
