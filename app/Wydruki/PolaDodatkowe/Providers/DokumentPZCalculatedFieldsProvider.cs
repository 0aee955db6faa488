/*
 * Registers extra-field lookups for DokumentPZ. These are fields of the DokumentPZ kind on the
 * document, Kontrahent fields via DaneKontrahenta, and Towar fields for each item of PozycjePZ via
 * _OpisTowaru.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentPZCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentPZ>
    {
        public DokumentPZCalculatedFieldsProvider()
        {
            // This overload gets only the document kind and no selector, unlike the member and
            // list registrations below.
            AddFieldsFor(PolaDodatkoweTypDokumentu.DokumentPZ);

            var parameter = Expression.Parameter(typeof(DokumentPZ), "m");

            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentPZ, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentPZ).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);

            var parameterPz = Expression.Parameter(typeof(DokumentPZ), "m");
            var parameterPozycja = Expression.Parameter(typeof(PozycjaWycenyPZ), "m");

            var expr = Expression.Lambda<System.Func<DokumentPZ, System.Collections.Generic.List<PozycjaWycenyPZ>>>(Expression.Property(parameterPz, typeof(DokumentPZ).GetMethod("get_PozycjePZ")), parameterPz);

            // _OpisTowaru is declared on PozycjaWyceny, so PozycjaWycenyPZ must be assignable to
            // it for Expression.Property to accept the item parameter.
            AddFieldsFor<PozycjaWycenyPZ, OpisTowaru>(expr, Expression.Lambda<System.Func<PozycjaWycenyPZ, OpisTowaru>>(Expression.Property(parameterPozycja, typeof(PozycjaWyceny).GetMethod("get__OpisTowaru")), parameterPozycja), PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
