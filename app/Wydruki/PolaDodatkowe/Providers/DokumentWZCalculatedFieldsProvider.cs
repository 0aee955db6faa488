/*
 * Registers extra-field lookups for DokumentWZ. These are fields of the DokumentWZ kind on the
 * document itself, Kontrahent fields via DaneKontrahenta, and Towar fields for each sale item
 * through _OpisTowaru.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;
using System.Windows.Forms.VisualStyles;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentWZCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentWZ>
    {
        public DokumentWZCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.DokumentWZ);

            var parameter = Expression.Parameter(typeof(DokumentWZ), "m");

            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentWZ, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentWZ).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);

            var parameterPz = Expression.Parameter(typeof(DokumentWZ), "m");
            var parameterPozycja = Expression.Parameter(typeof(PozycjaWycenyWZ), "m");

            // In this provider only the PozycjeWZSprzedaz list is registered for item Towar
            // fields; parameterPz is a fresh parameter so this lambda shares no parameter object
            // with the one above.
            var expr = Expression.Lambda<System.Func<DokumentWZ, System.Collections.Generic.List<PozycjaWycenyWZ>>>(Expression.Property(parameterPz, typeof(DokumentWZ).GetMethod("get_PozycjeWZSprzedaz")), parameterPz);

            // _OpisTowaru is declared on PozycjaWyceny, so PozycjaWycenyWZ must be assignable to
            // it for Expression.Property to accept the item parameter.
            AddFieldsFor<PozycjaWycenyWZ, OpisTowaru>(expr, Expression.Lambda<System.Func<PozycjaWycenyWZ, OpisTowaru>>(Expression.Property(parameterPozycja, typeof(PozycjaWyceny).GetMethod("get__OpisTowaru")), parameterPozycja), PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
