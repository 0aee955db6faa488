/*
 * Reads every product category row, keys the categories by Guid, then fills each one's Sciezka by
 * following parent links upward and joining names with " > ". A child "B" under root "A" gets "A >
 * B".
 */
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class KategoriaTowaruHelper
    {
        #region POLA I WŁAŚCIWOŚCI
        #endregion
        #region METODY PUBLICZNE KLASY
        public static List<CKategoriaTowaru> DajWszystkieKategorie()
        {
            using (NavBDKategorieTowarow nav = new NavBDKategorieTowarow())
            {
                List<System.Data.DataRow> rows = nav.AllDataRows();
                Dictionary<System.Guid, CKategoriaTowaru> kategorie = new Dictionary<System.Guid, CKategoriaTowaru>();
                foreach (CKategoriaTowaru doc in System.Linq.Enumerable.Select(rows, CKategoriaTowaru.UtworzDokument))
                {
                    // If two rows share a Guid, only the later one is kept and returned.
                    kategorie[doc.Guid] = doc;
                }
                foreach (CKategoriaTowaru kat in kategorie.Values)
                {
                    kat.Sciezka = ZbudujSzczegolowaNazweKategorii(kat, kategorie);
                }
                return System.Linq.Enumerable.ToList(kategorie.Values);
            }
        }
        #endregion
        #region METODY PRYWATNE KLASY
        private static string ZbudujSzczegolowaNazweKategorii(CKategoriaTowaru kategoria, Dictionary<System.Guid, CKategoriaTowaru> slownik)
        {
            slownik.TryGetValue(kategoria.GuidRodzica, out var rodzic);
            // A missing parent, or a category that is its own parent, marks a root whose path is
            // just its name.
            if (rodzic is null || ReferenceEquals(rodzic, kategoria))
                return kategoria.Nazwa;

            string sciezkaRodzica = ZbudujSzczegolowaNazweKategorii(rodzic, slownik);
            // When the parent's path starts with the GuidNieprzypisane text ("D" format) and ">",
            // the parent's path is dropped and only this name is used.
            if (Regex.IsMatch(sciezkaRodzica, $@"^\s*{NavBDKategorieTowarow.GuidNieprzypisane.ToString("D")}\s*>\s*"))
                return kategoria.Nazwa;

            return $"{sciezkaRodzica} > {kategoria.Nazwa}";
        }
        #endregion
    }
}
