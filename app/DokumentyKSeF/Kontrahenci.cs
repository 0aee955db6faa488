/*
 * Finds a contractor by NIP and loads it as a Kontrahent object, or returns null when no row
 * matches.
 */
using Dalbeno.Ksef.DocumentModel.Models;
using System.Linq;

namespace DokumentyKSeF
{
    public static class Kontrahenci
    {
        public static DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent FindByNip(string nip)
        {
            using (DatabaseLibraries.NavBDKontrahenci kontrahenci = new DatabaseLibraries.NavBDKontrahenci(""))
            {
                // Only the first row of the first table is used, so any duplicate NIP rows are
                // ignored.
                System.Data.DataRow rowKont = kontrahenci.GetRow("Nip", nip).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
                if (rowKont == null)
                    return null;

                // The row is converted inside the using block, before the database object is
                // disposed.
                return DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta(BaseClasses.Database.CKontrahent.UtworzDokument(rowKont));
            }
        }
    }
}
