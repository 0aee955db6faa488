/*
 * Registers Pracownik extra fields for CzynnosciNaDanychOsobowychPracownika. It passes
 * AddFieldsFor a hand-built lambda that reads the DanePracownika property.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class CzynnosciNaDanychOsobowychPracownikaCalculatedFieldsProvider : CalculatedFieldsProvider<CzynnosciNaDanychOsobowychPracownika>
    {
        public CzynnosciNaDanychOsobowychPracownikaCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(CzynnosciNaDanychOsobowychPracownika), "m");

            // The getter is looked up by its name string, so a missing or renamed
            // get_DanePracownika leaves GetMethod returning null and makes Expression.Property
            // throw.
            AddFieldsFor<OpisPracownika>(Expression.Lambda<System.Func<CzynnosciNaDanychOsobowychPracownika, OpisPracownika>>(Expression.Property(parameter, typeof(CzynnosciNaDanychOsobowychPracownika).GetMethod("get_DanePracownika")), parameter), PolaDodatkoweTypDokumentu.Pracownik);
        }
    }
}
