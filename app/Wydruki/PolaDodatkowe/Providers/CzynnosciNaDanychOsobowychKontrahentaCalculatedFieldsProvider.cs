/*
 * Registers Kontrahent extra fields for CzynnosciNaDanychOsobowychKontrahenta. It passes
 * AddFieldsFor a hand-built lambda that reads the DaneKontrahenta property.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class CzynnosciNaDanychOsobowychKontrahentaCalculatedFieldsProvider : CalculatedFieldsProvider<CzynnosciNaDanychOsobowychKontrahenta>
    {
        public CzynnosciNaDanychOsobowychKontrahentaCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(CzynnosciNaDanychOsobowychKontrahenta), "m");

            // Expression.Property throws ArgumentNullException if GetMethod finds no
            // get_DaneKontrahenta, so renaming that property breaks this constructor at run time.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<CzynnosciNaDanychOsobowychKontrahenta, OpisKontrahenta>>(Expression.Property(parameter, typeof(CzynnosciNaDanychOsobowychKontrahenta).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);
        }
    }
}
