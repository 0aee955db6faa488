/*
 * Builds one object per call: the rows returned by DajRejestrKontrahenta for the given
 * idKontrahenta are turned into CCzynnosciNaKartoteceDanychOsobowych entities, and the record from
 * KontrahenciHelper.Kontrahent is attached after the navigator is disposed. The list property has
 * no setter, so it can be added to but never replaced.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnosciNaDanychOsobowychKontrahenta
    {
        public CzynnosciNaDanychOsobowychKontrahenta()
        {
            Czynnosci = new List<CCzynnosciNaKartoteceDanychOsobowych>();
        }

        public List<CCzynnosciNaKartoteceDanychOsobowych> Czynnosci { get; }
        public CKontrahent Kontrahent { get; set; }

        public static CzynnosciNaDanychOsobowychKontrahenta WczytajCzynnosci(int idKontrahenta)
        {
            var rejestr = new CzynnosciNaDanychOsobowychKontrahenta();
            using (var navigator = new NavBDRodoRejestrCzynnosciDoKartoteki())
            {
                var tableRejestr = navigator.DajRejestrKontrahenta(idKontrahenta);
                rejestr.Czynnosci.AddRange(tableRejestr.Rows.OfType<System.Data.DataRow>().Select(CCzynnosciNaKartoteceDanychOsobowych.UtworzDokument));
            }

            rejestr.Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false);
            return rejestr;
        }
    }
}
