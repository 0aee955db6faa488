/*
 * Loads unpaid documents by setting a filter on a NavBDDokumentyNiezaplacone source and turning
 * each row of its first page into a CDokumentNiezaplacony through UtworzDokument.
 */
using BaseClasses.Database;
using BaseClasses.Filters;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyNiezaplacone
{
    public class DokumentyNiezaplacone
    {
        public DokumentyNiezaplacone() { }

        //Pobiera listę dokumentów niezapłaconych
        public static List<CDokumentNiezaplacony> WczytajDokumentyNiezaplacone(CFiltrDokumentowNiezaplaconych filtr = null)
        {
            using (NavBDDokumentyNiezaplacone bd = new NavBDDokumentyNiezaplacone())
            {
                // A null filter is replaced by a default one, so SetFilter always receives an
                // object.
                if (filtr == null) filtr = new CFiltrDokumentowNiezaplaconych();

                bd.SetFilter(filtr);
                // ToList runs the conversion before the using block disposes the source, and only
                // the rows FirstPage returns are read.
                return bd.FirstPage().Rows.OfType<DataRow>().Select(CDokumentNiezaplacony.UtworzDokument).ToList();
            }
        }
    }
}
