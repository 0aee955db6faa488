/*
 * Builds one object per call: the rows returned by DajRejestrPracownika for the given idPracownika
 * are turned into CCzynnosciNaKartoteceDanychOsobowych entities, and the record from
 * PracownicyHelper.Pracownik is attached after the navigator is disposed. The list property has no
 * setter, so it can be added to but never replaced.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnosciNaDanychOsobowychPracownika
    {
        public CzynnosciNaDanychOsobowychPracownika()
        {
            Czynnosci = new List<CCzynnosciNaKartoteceDanychOsobowych>();
        }

        public List<CCzynnosciNaKartoteceDanychOsobowych> Czynnosci { get; }
        public CPracownik Pracownik { get; set; }

        public static CzynnosciNaDanychOsobowychPracownika WczytajCzynnosci(int idPracownika)
        {
            var rejestr = new CzynnosciNaDanychOsobowychPracownika();
            using (var navigator = new NavBDRodoRejestrCzynnosciDoKartoteki())
            {
                var tableRejestr = navigator.DajRejestrPracownika(idPracownika);
                rejestr.Czynnosci.AddRange(tableRejestr.Rows.OfType<System.Data.DataRow>().Select(CCzynnosciNaKartoteceDanychOsobowych.UtworzDokument));
            }

            rejestr.Pracownik = PracownicyHelper.Pracownik(idPracownika);
            return rejestr;
        }
    }
}
