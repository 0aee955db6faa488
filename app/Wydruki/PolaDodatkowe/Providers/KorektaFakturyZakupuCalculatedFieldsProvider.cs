/*
 * Sets up, in its constructor, the extra fields for a purchase invoice correction printout.
 * Counterparty data gets the Kontrahent category, and under Towar the item description comes from
 * the Faktura, Korekta and Roznica parts of every PozycjeKorekty tuple.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class KorektaFakturyZakupuCalculatedFieldsProvider: CalculatedFieldsProvider<KorektaFakturyZakupu>
    {
        public KorektaFakturyZakupuCalculatedFieldsProvider()
        {
            AddFieldsFor<OpisKontrahenta>(x => x.DaneKontrahenta
                                          , PolaDodatkoweTypDokumentu.Kontrahent);
			
            // Unlike the sales correction provider, this one maps no KorektaDoZamowienia lines.
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Faktura._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);
			
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Korekta._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);
			
            AddFieldsFor<PozycjaKorektyTuple, OpisTowaru>(x => x.PozycjeKorekty, f => f.Roznica._OpisTowaru
                                                          , PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
