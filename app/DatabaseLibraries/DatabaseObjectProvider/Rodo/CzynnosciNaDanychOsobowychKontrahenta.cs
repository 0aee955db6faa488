/*
 * Gathers, for one id, a list of CCzynnosciNaKartoteceDanychOsobowych built from rows returned by
 * DajRejestrKontrahenta, plus the related CKontrahent loaded by KontrahenciHelper.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnosciNaDanychOsobowychKontrahenta
    {
        public CzynnosciNaDanychOsobowychKontrahenta()
        {
            // The list is created here and has a private setter, so it is never null. Callers add
            // to it rather than replace it.
            this.Czynnosci = new List<CCzynnosciNaKartoteceDanychOsobowych>();
        }

        public List<CCzynnosciNaKartoteceDanychOsobowych> Czynnosci { get; private set; }

        public CKontrahent Kontrahent { get; set; }

        public static CzynnosciNaDanychOsobowychKontrahenta WczytajCzynnosci(int idKontrahenta)
        {
            CzynnosciNaDanychOsobowychKontrahenta obj = new CzynnosciNaDanychOsobowychKontrahenta();

            using (var nav = new NavBDRodoRejestrCzynnosciDoKartoteki())
            {
                var dtRejestrCzynnosci = nav.DajRejestrKontrahenta(idKontrahenta);
                // AddRange enumerates the Select immediately, so every row is converted before the
                // navigator is disposed. An empty table leaves Czynnosci empty.
                obj.Czynnosci.AddRange(dtRejestrCzynnosci.Rows.OfType<System.Data.DataRow>().Select(x => CCzynnosciNaKartoteceDanychOsobowych.UtworzDokument(x)));
            }

            // Runs after the using block, so the navigator is already disposed when the lookup
            // happens.
            obj.Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false);

            return obj;
        }
    }
}
