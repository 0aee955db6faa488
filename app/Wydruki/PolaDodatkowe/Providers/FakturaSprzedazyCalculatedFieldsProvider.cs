/*
 * Configures the calculated-fields provider for FakturaSprzedazy by three AddFieldsFor calls in
 * its constructor, covering the document itself, its contractor data and the goods description on
 * each invoice item.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class FakturaSprzedazyCalculatedFieldsProvider : CalculatedFieldsProvider<FakturaSprzedazy>
    {
        public FakturaSprzedazyCalculatedFieldsProvider()
        {
            // Passes only the FakturaSprzedazy value, with no selector.
            this.AddFieldsFor(PolaDodatkoweTypDokumentu.FakturaSprzedazy);
            this.AddFieldsFor<OpisKontrahenta>(d => d.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Reads _OpisTowaru from each PozycjaWyceny in PozycjeFaktury.
            this.AddFieldsFor<PozycjaWyceny, OpisTowaru>(d => d.PozycjeFaktury, t => t._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
