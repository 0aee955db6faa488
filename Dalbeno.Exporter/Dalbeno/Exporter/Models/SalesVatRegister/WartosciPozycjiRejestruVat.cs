/*
 * Amounts of one position, split into six rate groups that the constructor creates. The three sums
 * are plain properties: nothing here derives them from the groups. They keep whatever the caller
 * sets, and zero by default.
 */
namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public class WartosciPozycjiRejestruVat
    {
        public WartosciPozycjiRejestruVat()
        {
            Stawka0 = new StawkaPozycjiRejestruVat();
            Stawka5 = new StawkaPozycjiRejestruVat();
            Stawka8 = new StawkaPozycjiRejestruVat();
            Stawka23 = new StawkaPozycjiRejestruVat();
            StawkaZw = new StawkaPozycjiRejestruVat();
            StawkaNp = new StawkaPozycjiRejestruVat();
        }

        public StawkaPozycjiRejestruVat Stawka0 { get; set; }

        public StawkaPozycjiRejestruVat Stawka5 { get; set; }

        public StawkaPozycjiRejestruVat Stawka8 { get; set; }

        public StawkaPozycjiRejestruVat Stawka23 { get; set; }

        public StawkaPozycjiRejestruVat StawkaZw { get; set; }

        public StawkaPozycjiRejestruVat StawkaNp { get; set; }

        public decimal SumaPtu { get; set; }

        public decimal SumaNetto { get; set; }

        public decimal SumaBrutto { get; set; }
    }
}
