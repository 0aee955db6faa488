/*
 * Reads and writes numbering lines through NavBDLinieNumeracji. DajWszystkie maps each row to a
 * CLiniaNumeracji, with deleted ones included only on request. Zapisz writes an object into its
 * existing row when it has an ID, or into a new empty row otherwise, then saves.
 */
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    public class LinieNumeracji
    {
        public static List<CLiniaNumeracji> DajWszystkie(bool includeDeleted = false)
        {
            using var db = new NavBDLinieNumeracji(includeDeleted);
            return db.AllDataRows().Select(CLiniaNumeracji.UtworzDokument).ToList();
        }


        public static void Zapisz(CLiniaNumeracji dokument)
        {
            using var db = new NavBDLinieNumeracji(false);
            if (dokument.ID.HasValue)
            {
                // Takes the first row of the first table that GetRow returns for the ID.
                var row = db.GetRow(dokument.ID.Value).Tables[0].Rows[0];
                CLiniaNumeracji.WriteRow(dokument, row);
                db.UpdateData();

            }
            else
            {
                var row = db.GetNewEmptyMainTableRow();
                CLiniaNumeracji.WriteRow(dokument, row);
                db.UpdateData();
            }
        }
    }
}
