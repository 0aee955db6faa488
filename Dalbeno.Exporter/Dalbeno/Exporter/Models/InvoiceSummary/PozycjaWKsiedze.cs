/*
 * Holds one entry's Kolumna, StawkaVat and net, VAT and gross amounts as independent values;
 * nullable CelZakupu may stay unset.
 */
namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class PozycjaWKsiedze
    {
        public KolumnaWKsiedzeLubEwidencji Kolumna { get; set; }
        public decimal KwotaNetto { get; set; }
        public StawkaVat StawkaVat { get; set; }
        public decimal KwotaVat { get; set; }
        public decimal KwotaBrutto { get; set; }
        public CelZakupu? CelZakupu { get; set; }
    }
}
