/*
 * Registers extra-field lookups for AdresKontrahenta. A lambda equivalent to m => m.Kontrahent,
 * built from the property getter, is handed to the inherited AddFieldsFor under the Kontrahent
 * field kind.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class AdresKontrahentaCalculatedFieldsProvider : CalculatedFieldsProvider<AdresKontrahenta>
    {
        public AdresKontrahentaCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(AdresKontrahenta), "m");

            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<AdresKontrahenta, OpisKontrahenta>>(Expression.Property(parameter, typeof(AdresKontrahenta).GetMethod("get_Kontrahent")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);
        }
    }
}
