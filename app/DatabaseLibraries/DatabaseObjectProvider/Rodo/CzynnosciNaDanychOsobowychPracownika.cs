/*
 * Gathers, for one id, a list of CCzynnosciNaKartoteceDanychOsobowych built from rows returned by
 * DajRejestrPracownika, plus the related CPracownik loaded by PracownicyHelper.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnosciNaDanychOsobowychPracownika
    {
        public CzynnosciNaDanychOsobowychPracownika()
        {
            // Created in the constructor with a private setter, so Czynnosci is never null even
            // before loading.
            this.Czynnosci = new List<CCzynnosciNaKartoteceDanychOsobowych>();
        }

        public List<CCzynnosciNaKartoteceDanychOsobowych> Czynnosci { get; private set; }

        public CPracownik Pracownik { get; set; }

        public static CzynnosciNaDanychOsobowychPracownika WczytajCzynnosci(int idPracownika)
        {
            CzynnosciNaDanychOsobowychPracownika obj = new CzynnosciNaDanychOsobowychPracownika();

            using (var nav = new NavBDRodoRejestrCzynnosciDoKartoteki())
            {
                var dtRejestrCzynnosci = nav.DajRejestrPracownika(idPracownika);
                // AddRange consumes the query at once, so conversions finish while the navigator
                // is still open. No rows means an empty list.
                obj.Czynnosci.AddRange(dtRejestrCzynnosci.Rows.OfType<System.Data.DataRow>().Select(x => CCzynnosciNaKartoteceDanychOsobowych.UtworzDokument(x)));
            }

            // Runs after the navigator is disposed. It is a separate lookup from the row loading
            // above.
            obj.Pracownik = PracownicyHelper.Pracownik(idPracownika);

            return obj;
        }
    }
}
