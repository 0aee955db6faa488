/*
 * Registers Kontrahent extra fields for DokumentKW through a lambda that reads DaneKontrahenta.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentKWCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentKW>
    {
        public DokumentKWCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(DokumentKW), "m");

            // This uses the same DokumentKPKW getter as the KP provider, so DokumentKW must be
            // assignable to DokumentKPKW or Expression.Property throws ArgumentException.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentKW, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentKPKW).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);
        }
    }
}
