/*
 * Registers Kontrahent extra fields for each item of a DaneOsobowe list. One lambda selects the
 * Pozycje list from the document, a second selects the Kontrahent of a single
 * PozycjaDanychOsobowych, and both go to the two-type AddFieldsFor.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DaneOsoboweCalculatedFieldsProvider : CalculatedFieldsProvider<DaneOsobowe>
    {
        public DaneOsoboweCalculatedFieldsProvider()
        {
            var parameterList = Expression.Parameter(typeof(DaneOsobowe), "m");
            // Both parameters are named m, but each is a separate object bound only to its own
            // lambda, so the names do not clash.
            var paramerItem = Expression.Parameter(typeof(PozycjaDanychOsobowych), "m");

            var expr = Expression.Lambda<System.Func<DaneOsobowe, System.Collections.Generic.List<PozycjaDanychOsobowych>>>(Expression.Property(parameterList, typeof(DaneOsobowe).GetMethod("get_Pozycje")), parameterList);

            AddFieldsFor<PozycjaDanychOsobowych, OpisKontrahenta>(expr, Expression.Lambda<System.Func<PozycjaDanychOsobowych, OpisKontrahenta>>(Expression.Property(paramerItem, typeof(PozycjaDanychOsobowych).GetMethod("get_Kontrahent")), paramerItem), PolaDodatkoweTypDokumentu.Kontrahent);
        }
    }
}
