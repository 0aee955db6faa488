/*
 * Static helpers that save and load custom field definitions through
 * NavBDAdmPolaDodatkoweDefinicje. Each call opens its own database object and disposes of it on
 * every path. Saving picks insert or update from whether the definition has an Id.
 */
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public class PolaDodatkoweDefinicja
    {
        public PolaDodatkoweDefinicja()
        {
        }

        public static void ZapiszDefinicje(CPolaDodatkoweDefinicja definicja)
        {
            // A definition without an Id has not been stored yet, so it gets a new empty row
            // instead of a lookup.
            if (!definicja.Id.HasValue)
            {
                // New definition
                var db = new NavBDAdmPolaDodatkoweDefinicje();
                try
                {
                    var row = db.GetNewEmptyMainTableRow();
                    definicja.SaveToRow(row);
                    db.UpdateData();
                }
                finally
                {
                    db.Dispose();
                }
            }
            else
            {
                using (var db = new NavBDAdmPolaDodatkoweDefinicje())
                {
                    // Uses the first row of the first table returned for this Id, so the Id must
                    // exist or the indexing throws.
                    var row = db.GetRow(definicja.Id.Value).Tables[0].Rows[0];
                    definicja.SaveToRow(row);
                    db.UpdateData();
                }
            }
        }

        public static List<CPolaDodatkoweDefinicja> WczytajDefinicje()
        {
            var db = new NavBDAdmPolaDodatkoweDefinicje();
            try
            {
                // ToList runs the lazy Select before the finally block disposes of db; without it
                // the rows would be enumerated after disposal.
                return db.AllDataRows().Select(row =>
                {
                    var definicja = new CPolaDodatkoweDefinicja();
                    definicja.LoadFromRow(row);
                    return definicja;
                }).ToList();
            }
            finally
            {
                db.Dispose();
            }
        }

        public static CPolaDodatkoweDefinicja WczytajDefinicje(PolaDodatkoweTypDokumentu typDokumentu)
        {
            var db = new NavBDAdmPolaDodatkoweDefinicje();
            try
            {
                var row = db.DajDefinicje(typDokumentu);
                // Returns null when no definition exists for this document type.
                if (row == null) return null;

                var definicja = new CPolaDodatkoweDefinicja();
                definicja.LoadFromRow(row);
                return definicja;
            }
            finally
            {
                db.Dispose();
            }
        }
    }
}
