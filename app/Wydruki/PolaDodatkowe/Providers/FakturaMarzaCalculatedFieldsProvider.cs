/*
 * Configures the calculated-fields provider for FakturaMarza: its constructor passes AddFieldsFor
 * a contractor selector and an item selector, each tagged with a PolaDodatkoweTypDokumentu value.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class FakturaMarzaCalculatedFieldsProvider : CalculatedFieldsProvider<FakturaMarza>
    {
        public FakturaMarzaCalculatedFieldsProvider()
        {
            this.AddFieldsFor<OpisKontrahenta>(d => d.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Two-step selector: first the PozycjeFaktury collection, then _OpisTowaru of each
            // PozycjaWycenyBezPodatku in it.
            this.AddFieldsFor<PozycjaWycenyBezPodatku, OpisTowaru>(d => d.PozycjeFaktury, t => t._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
