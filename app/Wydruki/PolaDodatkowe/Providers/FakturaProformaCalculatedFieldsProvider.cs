/*
 * Configures the calculated-fields provider for FakturaProforma by three AddFieldsFor calls in its
 * constructor, covering the document itself, its contractor data and the goods description on each
 * invoice item.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class FakturaProformaCalculatedFieldsProvider : CalculatedFieldsProvider<FakturaProforma>
    {
        public FakturaProformaCalculatedFieldsProvider()
        {
            // No selector is given here, only the FakturaProforma value, unlike the Kontrahent and
            // Towar calls below.
            this.AddFieldsFor(PolaDodatkoweTypDokumentu.FakturaProforma);
            this.AddFieldsFor<OpisKontrahenta>(d => d.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Items are typed as PozycjaWyceny; each one's _OpisTowaru is used.
            this.AddFieldsFor<PozycjaWyceny, OpisTowaru>(d => d.PozycjeFaktury, t => t._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
