/*
 * Configures the calculated-fields provider for FakturaZaliczkowa, whose data is reached through
 * nested objects rather than direct invoice members: contractor data comes from three places and
 * goods descriptions from the order's items.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class FakturaZaliczkowaCalculatedFieldsProvider : CalculatedFieldsProvider<FakturaZaliczkowa>
    {
        public FakturaZaliczkowaCalculatedFieldsProvider()
        {
            // Contractor data is taken from the advance, and the next line takes it again from the
            // order, both under Kontrahent.
            this.AddFieldsFor<OpisKontrahenta>(d => d.Zaliczka.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            this.AddFieldsFor<OpisKontrahenta>(d => d.Zamowienie.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Each earlier advance in PoprzednieZaliczki supplies its own DaneKontrahenta.
            this.AddFieldsFor<Zaliczka, OpisKontrahenta>(d => d.PoprzednieZaliczki, t => t.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Items come from the order's PozycjeZamowienia, since this document has no
            // PozycjeFaktury selector.
            this.AddFieldsFor<PozycjaWyceny, OpisTowaru>(d => d.Zamowienie.PozycjeZamowienia, t => t._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
