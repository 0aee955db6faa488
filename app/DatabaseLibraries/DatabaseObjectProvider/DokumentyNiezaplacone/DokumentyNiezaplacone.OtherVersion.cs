/*
 * Loads unpaid documents through NavBDDokumentyNiezaplacone. A filter is applied, the first page
 * of results is read, and each DataRow is turned into a CDokumentNiezaplacony.
 */
using BaseClasses.Database;
using BaseClasses.Filters;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyNiezaplacone
{
    /// <summary>
    /// Klasa odpowiedzialna za wczytywanie listy dokumentów niezapłaconych
    /// </summary>
    public class DokumentyNiezaplacone
    {
        public DokumentyNiezaplacone()
        {
        }

        /// <summary>
        /// Pobiera listę dokumentów niezaplaconych na podstawie wbranięgo filtru
        /// </summary>
        /// <param name="filtr">Filtr</param>
        /// <returns>Lista dokumentów</returns>
        public static List<CDokumentNiezaplacony> WczytajDokumentyNiezaplacone(
            CFiltrDokumentowNiezaplaconych filtr = null)
        {
            using (var dokumentyNiezaplacone = new NavBDDokumentyNiezaplacone())
            {
                // A null filter is replaced by a default CFiltrDokumentowNiezaplaconych, so
                // calling without arguments uses that filter's default criteria.
                if (filtr == null)
                {
                    filtr = new CFiltrDokumentowNiezaplaconych();
                }

                dokumentyNiezaplacone.SetFilter(filtr);

                // Only rows from the first page are returned. The list is fully built before the
                // connection is disposed.
                return dokumentyNiezaplacone.FirstPage().Rows
                    .OfType<DataRow>()
                    .Select(CDokumentNiezaplacony.UtworzDokument)
                    .ToList();
            }
        }
    }
}
