/*
 * One register position. The constructor creates both Dane and Wartosci, so a new position can be
 * filled without null checks.
 */
namespace Dalbeno.Exporter.Models.SalesVatRegister
{
    public class PozycjaRejestruVat
    {
        public PozycjaRejestruVat()
        {
            Dane = new DanePozycjiRejestruVat();
            Wartosci = new WartosciPozycjiRejestruVat();
        }

        public DanePozycjiRejestruVat Dane { get; set; }

        public WartosciPozycjiRejestruVat Wartosci { get; set; }
    }
}
