/*
 * Registers Kontrahent extra fields for DokumentKP through a lambda that reads DaneKontrahenta.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class DokumentKPCalculatedFieldsProvider : CalculatedFieldsProvider<DokumentKP>
    {
        public DokumentKPCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(DokumentKP), "m");

            // The getter is taken from DokumentKPKW; Expression.Property throws ArgumentException
            // unless DokumentKP is assignable to DokumentKPKW.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<DokumentKP, OpisKontrahenta>>(Expression.Property(parameter, typeof(DokumentKPKW).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);
        }
    }
}
