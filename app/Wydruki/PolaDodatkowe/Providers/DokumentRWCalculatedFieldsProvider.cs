/*
 * Registers extra-field lookups for DokumentRW. These are fields of the DokumentRW kind on the
 * document, Kontrahent fields via DaneKontrahenta, and Towar fields for each item of
 * PozycjeWZSprzedaz via _OpisTowaru.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentRWCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentRW>
    {
        public DokumentRWCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.DokumentRW);

            var parameter = Expression.Parameter(typeof(DokumentRW), "m");

            // Both document getters come from DokumentWZ, so DokumentRW must be assignable to
            // DokumentWZ or Expression.Property throws ArgumentException.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentRW, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentWZ).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);

            var parameterPz = Expression.Parameter(typeof(DokumentRW), "m");
            var parameterPozycja = Expression.Parameter(typeof(PozycjaWycenyWZ), "m");

            var expr = Expression.Lambda<System.Func<DokumentRW, System.Collections.Generic.List<PozycjaWycenyWZ>>>(Expression.Property(parameterPz, typeof(DokumentWZ).GetMethod("get_PozycjeWZSprzedaz")), parameterPz);

            // The item getter is declared on PozycjaWyceny, so PozycjaWycenyWZ must be assignable
            // to that type for the lambda to build.
            AddFieldsFor<PozycjaWycenyWZ, OpisTowaru>(expr, Expression.Lambda<System.Func<PozycjaWycenyWZ, OpisTowaru>>(Expression.Property(parameterPozycja, typeof(PozycjaWyceny).GetMethod("get__OpisTowaru")), parameterPozycja), PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
