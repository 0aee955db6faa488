/*
 * Saves and loads custom-field definitions through NavBDAdmPolaDodatkoweDefinicje, opening and
 * disposing a new instance for each call. Saving inserts a new row or updates an existing one
 * depending on whether the definition has an Id. Loading returns either every definition or the
 * one for a given document type.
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

        /// <summary>
        /// A null Id means the definition is new, so it gets a fresh empty row. Otherwise the
        /// stored row with that Id is overwritten.
        /// </summary>
        public static void ZapiszDefinicje(CPolaDodatkoweDefinicja definicja)
        {
            if (definicja.Id == null)
            {
                using (var nav = new NavBDAdmPolaDodatkoweDefinicje())
                {
                    var row = nav.GetNewEmptyMainTableRow();
                    definicja.SaveToRow(row);
                    // Changes made by SaveToRow are persisted only here, before the navigator is
                    // disposed.
                    nav.UpdateData();
                }
            }
            else
            {
                using (var nav = new NavBDAdmPolaDodatkoweDefinicje())
                {
                    // Takes the first row of the first table that GetRow returns for this Id.
                    var row = nav.GetRow(definicja.Id.Value).Tables[0].Rows[0];
                    definicja.SaveToRow(row);
                    nav.UpdateData();
                }
            }
        }

        public static List<CPolaDodatkoweDefinicja> WczytajDefinicje()
        {
            using (var nav = new NavBDAdmPolaDodatkoweDefinicje())
            {
                // ToList runs the lazy Select while the navigator is still open, before the using
                // block disposes it.
                return nav.AllDataRows().Select(a =>
                {
                    var item = new CPolaDodatkoweDefinicja();
                    item.LoadFromRow(a);
                    return item;
                }).ToList();
            }
        }

        public static CPolaDodatkoweDefinicja WczytajDefinicje(PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var nav = new NavBDAdmPolaDodatkoweDefinicje())
            {
                // Returns null when DajDefinicje finds no row for the document type.
                var row = nav.DajDefinicje(typDokumentu);
                if (row == null)
                    return null;

                var definicja = new CPolaDodatkoweDefinicja();
                definicja.LoadFromRow(row);
                return definicja;
            }
        }
    }
}
