/*
 * Static helpers read and write numbering lines through NavBDLinieNumeracji, disposing the reader
 * after each call. DajWszystkie turns every row into a CLiniaNumeracji. Zapisz updates the stored
 * row when the line has an ID, and otherwise fills a new row, then saves.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow {
    public class LinieNumeracji {
        public LinieNumeracji() {
        }

        public static List<CLiniaNumeracji> DajWszystkie(bool includeDeleted = false) {
            using (var reader = new NavBDLinieNumeracji(includeDeleted)) {
                // ToList runs inside the using block, so the rows are read before the reader is
                // disposed.
                return reader.AllDataRows().Select(row => CLiniaNumeracji.UtworzDokument(row)).ToList();
            }
        }

        public static void Zapisz(CLiniaNumeracji dokument) {
            using (var reader = new NavBDLinieNumeracji(includeDeletedEntries: false)) {
                if (dokument.ID.HasValue) {
                    // Takes the first row of the first table returned for the ID, so an ID with no
                    // row throws at Rows[0].
                    DataRow row = reader.GetRow(dokument.ID.Value).Tables[0].Rows[0];
                    CLiniaNumeracji.WriteRow(dokument, row);
                    reader.UpdateData();
                } else {
                    DataRow newRow = reader.GetNewEmptyMainTableRow();
                    CLiniaNumeracji.WriteRow(dokument, newRow);
                    reader.UpdateData();
                }
            }
        }
    }
}
