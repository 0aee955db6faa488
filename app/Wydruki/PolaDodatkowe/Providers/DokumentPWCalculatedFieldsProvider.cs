/*
 * Registers extra-field lookups for DokumentPW in three steps. First come fields of the DokumentPW
 * kind on the document itself, then Kontrahent fields reached through DaneKontrahenta, then Towar
 * fields for each PozycjaWycenyPZ in the PozycjePZ list, reached through _OpisTowaru.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentPWCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentPW>
    {
        public DokumentPWCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.DokumentPW);

            var parameter = Expression.Parameter(typeof(DokumentPW), "m");

            // Both document getters here are read from DokumentPZ, so building these expressions
            // requires DokumentPW to be assignable to DokumentPZ; Expression.Property throws
            // ArgumentException otherwise.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentPW, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentPZ).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);

            var parameterPz = Expression.Parameter(typeof(DokumentPW), "m");
            var parameterPozycja = Expression.Parameter(typeof(PozycjaWycenyPZ), "m");

            var expr = Expression.Lambda<System.Func<DokumentPW, System.Collections.Generic.List<PozycjaWycenyPZ>>>(Expression.Property(parameterPz, typeof(DokumentPZ).GetMethod("get_PozycjePZ")), parameterPz);

            AddFieldsFor<PozycjaWycenyPZ, OpisTowaru>(expr, Expression.Lambda<System.Func<PozycjaWycenyPZ, OpisTowaru>>(Expression.Property(parameterPozycja, typeof(PozycjaWyceny).GetMethod("get__OpisTowaru")), parameterPozycja), PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
