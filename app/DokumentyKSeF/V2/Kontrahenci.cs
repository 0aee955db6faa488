/*
 * Finds a contractor by tax number by querying the contractor table on the "Nip" column. It builds
 * the result from the first row through an intermediate document, so with duplicates only the
 * first row counts. It returns null when nothing matches.
 */
using System.Linq;

namespace DokumentyKSeF.V2
{
    public static class Kontrahenci
    {
        public static DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent FindByNip(string nip)
        {
            using (var bd = new DatabaseLibraries.NavBDKontrahenci(""))
            {
                var rows = bd.GetRow("Nip", nip).Tables[0].Rows.Cast<System.Data.DataRow>();
                var row = rows.FirstOrDefault();

                if (row == null)
                    return null;

                var doc = BaseClasses.Database.CKontrahent.UtworzDokument(row);
                return DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta(doc);
            }
        }        
    }
}
