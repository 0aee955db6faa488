/*
 * Sets up, in its constructor, the extra fields for an accounting note printout: counterparty data
 * under Kontrahent, employee data under Pracownik, and the note's own fields under NotaKsiegowa.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class NotaKsiegowaCalculatedFieldsProvider: CalculatedFieldsProvider<NotaKsiegowa>
    {
        public NotaKsiegowaCalculatedFieldsProvider()
        {
            AddFieldsFor<OpisKontrahenta>(x => x.DaneKontrahenta
                                          , PolaDodatkoweTypDokumentu.Kontrahent);

            AddFieldsFor<OpisPracownika>(x => x.DanePracownika
                                          , PolaDodatkoweTypDokumentu.Pracownik);

            // With no selector, this category applies to the note itself rather than to a
            // sub-object.
            AddFieldsFor(PolaDodatkoweTypDokumentu.NotaKsiegowa);
        }
    }
}
