/*
 * Pairs the data part and the value part of one VAT register entry. The constructor creates both,
 * so neither is null after construction.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaRejestruVAT
    {
        public DanePozycjiRejestru Dane { get; set; }

        public WartosciPozycjiRejestru Wartosci { get; set; }

        public PozycjaRejestruVAT()
        {
            Dane = new DanePozycjiRejestru();
            Wartosci = new WartosciPozycjiRejestru();
        }
    }
}
