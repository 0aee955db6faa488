/*
 * Tells the sales invoice correction printout which extra-field categories to attach, and to which
 * parts of the document. The constructor makes every call, through the base class's AddFieldsFor,
 * so the set is fixed once an instance exists. Counterparty data gets the Kontrahent category.
 * Each correction line's item description gets the Towar category, taken from its Faktura, Korekta
 * and Roznica parts.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class KorektaFakturySprzedazyCalculatedFieldsProvider: CalculatedFieldsProvider<KorektaFakturySprzedazy>
    {
        public KorektaFakturySprzedazyCalculatedFieldsProvider()
        {
            AddFieldsFor<OpisKontrahenta>(x => x.DaneKontrahenta
                                          , PolaDodatkoweTypDokumentu.Kontrahent);
			
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Faktura._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);
			
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Korekta._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);
			
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Roznica._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);

            // Lines of a correction linked to an order use a separate tuple type, so they need
            // their own three selectors for the same Faktura, Korekta and Roznica parts.
            AddFieldsFor<PozycjaKorektyZamowieniaTuple, OpisTowaru>(x => x.KorektaDoZamowienia.Pozycje, f => f.Faktura._OpisTowaru
                                                                    , PolaDodatkoweTypDokumentu.Towar);

            AddFieldsFor<PozycjaKorektyZamowieniaTuple, OpisTowaru>(x => x.KorektaDoZamowienia.Pozycje, f => f.Korekta._OpisTowaru
                                                                    , PolaDodatkoweTypDokumentu.Towar);

            AddFieldsFor<PozycjaKorektyZamowieniaTuple, OpisTowaru>(x => x.KorektaDoZamowienia.Pozycje, f => f.Roznica._OpisTowaru
                                                                    , PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
