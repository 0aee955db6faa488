/*
 * Loads and saves a CCzynnoscPrzetwarzania main record together with its list of
 * CCzynnoscDaneOsobowe detail rows, and reports each save to the auditor. Both WczytajCzynnosc
 * overloads read the main row by id or Guid, then load the details keyed on the main record's
 * Guid. ZapiszCzynnosc writes the main row, fills the detail table row by row from the list in
 * order, rereads the whole document by Guid and records history for that reread copy.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using m = DatabaseLibraries.DatabaseObjectProvider.My.Resources.Resources;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnoscPrzetwarzania : IAuditableDocument
    {
        public CzynnoscPrzetwarzania()
        {
            // Id -1 marks a document not yet stored. ZapiszCzynnosc inserts any document whose Id
            // is not above 0, including null.
            Dokument = new CCzynnoscPrzetwarzania();
            Dokument.Id = -1;
            DaneOsobowe = new List<CCzynnoscDaneOsobowe>();
        }

        public CzynnoscPrzetwarzania(CCzynnoscPrzetwarzania czynnosc)
        {
            Dokument = czynnosc;
            DaneOsobowe = new List<CCzynnoscDaneOsobowe>();
        }

        public List<CCzynnoscDaneOsobowe> DaneOsobowe { get; private set; }
        public CCzynnoscPrzetwarzania Dokument { get; private set; }

        public static CzynnoscPrzetwarzania WczytajCzynnosc(int id)
        {
            var czynnosc = new CzynnoscPrzetwarzania();
            using (var navigator = new NavBDRodoRejestrCzynnosci())
            {
                var mainRow = navigator.GetItem(id);
                czynnosc.Dokument = CCzynnoscPrzetwarzania.UtworzDokument(mainRow);
            }

            // Details are read after the main navigator is disposed and are keyed on the Guid just
            // loaded from the main row.
            WczytajDaneOsobowe(czynnosc);
            return czynnosc;
        }

        public static CzynnoscPrzetwarzania WczytajCzynnosc(System.Guid guid)
        {
            var czynnosc = new CzynnoscPrzetwarzania();
            using (var navigator = new NavBDRodoRejestrCzynnosci())
            {
                var mainRow = navigator.GetItem(guid);
                czynnosc.Dokument = CCzynnoscPrzetwarzania.UtworzDokument(mainRow);
            }

            WczytajDaneOsobowe(czynnosc);
            return czynnosc;
        }
        public static CzynnoscPrzetwarzania ZapiszCzynnosc(CzynnoscPrzetwarzania czynnosc)
        {

            // Both branches write the details keyed on Dokument.Guid. For a new document this is
            // the Guid it already carries, and the reread below depends on it.
            if (czynnosc.Dokument.Id > 0)
            {
                using (var navigator = new NavBDRodoRejestrCzynnosci())
                {
                    var mainRow = navigator.GetItem((int)czynnosc.Dokument.Id);
                    czynnosc.Dokument.SaveToRow(mainRow);
                    navigator.UpdateData();
                }

                using (var navigator = new NavBDRodoCzynnoscDaneOsobowe())
                {
                    var detailTable = navigator.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);
                    // The helper gets the list count before rows 0 to Count-1 are indexed, so
                    // afterwards the table must hold at least that many rows for the loop to
                    // succeed.
                    DataTableHelper.WyrownajLiczbeWierszy(detailTable, czynnosc.DaneOsobowe.Count);
                    for (int i = 0; i < czynnosc.DaneOsobowe.Count; i++)
                    {
                        var dane = czynnosc.DaneOsobowe[i];
                        // Each detail is stamped with the parent Guid before saving, so entries
                        // added to the list without it still attach to this document.
                        dane.GuidCzynnosci = czynnosc.Dokument.Guid;
                        dane.SaveToRow(detailTable.Rows[i]);
                    }

                    navigator.UpdateData();
                }

                // The stored state is reread by Guid, and it is this copy, not the caller's
                // object, that is audited and returned. Callers should go on with the returned
                // instance.
                var czynnoscAfter = WczytajCzynnosc(czynnosc.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(czynnoscAfter, HistoryOfChangesOperation.Update);

                return czynnoscAfter;
            }
            else
            {
                using (var navigator = new NavBDRodoRejestrCzynnosci())
                {
                    var mainRow = navigator.GetNewEmptyMainTableRow();
                    czynnosc.Dokument.SaveToRow(mainRow);
                    navigator.UpdateData();
                }

                using (var navigator = new NavBDRodoCzynnoscDaneOsobowe())
                {
                    var detailTable = navigator.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);
                    DataTableHelper.WyrownajLiczbeWierszy(detailTable, czynnosc.DaneOsobowe.Count);
                    for (int i = 0; i < czynnosc.DaneOsobowe.Count; i++)
                    {
                        var dane = czynnosc.DaneOsobowe[i];
                        dane.GuidCzynnosci = czynnosc.Dokument.Guid;
                        dane.SaveToRow(detailTable.Rows[i]);
                    }

                    navigator.UpdateData();
                }

                var czynnoscAfter = WczytajCzynnosc(czynnosc.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(czynnoscAfter, HistoryOfChangesOperation.Create);

                return czynnoscAfter;
            }
 
        }
        private static void WczytajDaneOsobowe(CzynnoscPrzetwarzania czynnosc)
        {
            using (var navigator = new NavBDRodoCzynnoscDaneOsobowe())
            {
                var detailTable = navigator.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);
                // Clearing first makes a reload replace the list instead of appending copies of
                // rows already held.
                czynnosc.DaneOsobowe.Clear();
                czynnosc.DaneOsobowe.AddRange(detailTable.Rows.OfType<System.Data.DataRow>().Select(CCzynnoscDaneOsobowe.UtworzDokument));
            }
        }
        /// <summary>
        /// Falls back to -1 when Dokument.Id is null.
        /// </summary>
        public int AuditDocumentId => Dokument.Id ?? -1;
        public string AuditDocumentName => m.NazwaSlownika204;
        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml(Dokument);
        }
        public string ToModelPreviewXml()
        {
            var serializer = new UniversalXmlSerializer();
            return serializer.Serialize(Dokument);
        }
    }

}
