/*
 * Loads, saves and audits a processing-activity record together with its list of personal-data
 * rows. The loaders read the main row by numeric id or by Guid and build the document from it.
 * They then fill the list from the rows linked to the document's Guid. Saving writes the main row
 * (the existing row when Id is positive, a new row otherwise), writes each list item into the
 * child table by position, reloads the record by Guid and records its history as Update or Create.
 * The instance also supplies the audit id, the audit name and two XML forms.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CzynnoscPrzetwarzania : IAuditableDocument
    {
        private List<CCzynnoscDaneOsobowe> _daneOsobowe;
        private CCzynnoscPrzetwarzania _dokument;
        public CzynnoscPrzetwarzania()
        {
            Dokument = new CCzynnoscPrzetwarzania();
            // -1 marks an unsaved record, so ZapiszCzynnosc takes its insert branch for it.
            Dokument.Id = -1;
            DaneOsobowe = new List<CCzynnoscDaneOsobowe>();
        }

        /// <summary>
        /// Wraps a ready document without reading its personal-data rows, so the list stays empty
        /// until the caller fills it.
        /// </summary>
        public CzynnoscPrzetwarzania(CCzynnoscPrzetwarzania czynnosc)
        {
            Dokument = czynnosc;
            DaneOsobowe = new List<CCzynnoscDaneOsobowe>();
        }

        public List<CCzynnoscDaneOsobowe> DaneOsobowe
        {
            get { return _daneOsobowe; }
            private set { _daneOsobowe = value; }
        }

        public CCzynnoscPrzetwarzania Dokument
        {
            get { return _dokument; }
            private set { _dokument = value; }
        }

        public static CzynnoscPrzetwarzania WczytajCzynnosc(int id)
        {
            var czynnosc = new CzynnoscPrzetwarzania();

            using (var provider = new NavBDRodoRejestrCzynnosci())
            {
                var rowCzynnosc = provider.GetItem(id);
                czynnosc.Dokument = CCzynnoscPrzetwarzania.UtworzDokument(rowCzynnosc);
            }

            // Must run after Dokument is assigned, because WczytajDaneOsobowe selects the child
            // rows by Dokument.Guid.
            WczytajDaneOsobowe(czynnosc);

            return czynnosc;
        }

        public static CzynnoscPrzetwarzania WczytajCzynnosc(Guid guid)
        {
            var czynnosc = new CzynnoscPrzetwarzania();

            using (var provider = new NavBDRodoRejestrCzynnosci())
            {
                var rowCzynnosc = provider.GetItem(guid);
                czynnosc.Dokument = CCzynnoscPrzetwarzania.UtworzDokument(rowCzynnosc);
            }

            WczytajDaneOsobowe(czynnosc);

            return czynnosc;
        }

        public static CzynnoscPrzetwarzania ZapiszCzynnosc(CzynnoscPrzetwarzania czynnosc)
        {
            // Only a positive Id counts as stored, so both -1 from the parameterless constructor
            // and 0 lead to an insert.
            if (czynnosc.Dokument.Id > 0)
            {
                using (var czynnoscProvider = new NavBDRodoRejestrCzynnosci())
                {
                    var row = czynnoscProvider.GetItem((int)czynnosc.Dokument.Id);
                    czynnosc.Dokument.SaveToRow(row);
                    czynnoscProvider.UpdateData();
                }

                using (var daneOsoboweProvider = new NavBDRodoCzynnoscDaneOsobowe())
                {
                    var twCzynnoscDaneOsobowe = daneOsoboweProvider.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);

                    // The loop below indexes Rows[i] for each list position, so the table's row
                    // count is handled against DaneOsobowe.Count before any row is written.
                    DataTableHelper.WyrownajLiczbeWierszy(twCzynnoscDaneOsobowe, czynnosc.DaneOsobowe.Count);

                    for (int i = 0; i < czynnosc.DaneOsobowe.Count; i++)
                    {
                        var row = czynnosc.DaneOsobowe[i];
                        // Each child is stamped with the parent Guid, because WczytajDaneOsobowe
                        // later finds the children by that Guid.
                        row.GuidCzynnosci = czynnosc.Dokument.Guid;
                        row.SaveToRow(twCzynnoscDaneOsobowe.Rows[i]);
                    }

                    daneOsoboweProvider.UpdateData();
                }

                // The record is reloaded rather than the input returned, so the caller and the
                // audit entry both see the stored state.
                var changedczynnosc = WczytajCzynnosc(czynnosc.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(changedczynnosc, HistoryOfChangesOperation.Update);
                return changedczynnosc;
            }
            else
            {
                using (var czynnoscProvider = new NavBDRodoRejestrCzynnosci())
                {
                    var row = czynnoscProvider.GetNewEmptyMainTableRow();
                    czynnosc.Dokument.SaveToRow(row);
                    czynnoscProvider.UpdateData();
                }

                using (var daneOsoboweProvider = new NavBDRodoCzynnoscDaneOsobowe())
                {
                    var twCzynnoscDaneOsobowe = daneOsoboweProvider.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);

                    DataTableHelper.WyrownajLiczbeWierszy(twCzynnoscDaneOsobowe, czynnosc.DaneOsobowe.Count);

                    for (int i = 0; i < czynnosc.DaneOsobowe.Count; i++)
                    {
                        var row = czynnosc.DaneOsobowe[i];
                        row.GuidCzynnosci = czynnosc.Dokument.Guid;
                        row.SaveToRow(twCzynnoscDaneOsobowe.Rows[i]);
                    }

                    daneOsoboweProvider.UpdateData();
                }

                // The reload goes by Guid because in this branch the input's Id is not positive
                // and cannot locate the row.
                var newczynnosc = WczytajCzynnosc(czynnosc.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(newczynnosc, HistoryOfChangesOperation.Create);
                return newczynnosc;
            }
        }

        private static void WczytajDaneOsobowe(CzynnoscPrzetwarzania czynnosc)
        {
            using (var daneOsoboweProvider = new NavBDRodoCzynnoscDaneOsobowe())
            {
                var twDaneOsoboweCzynnosci = daneOsoboweProvider.DajTabeleDanychDlaCzynnosci(czynnosc.Dokument.Guid);

                // Clearing first makes repeated loads replace the list instead of appending
                // duplicates.
                czynnosc.DaneOsobowe.Clear();

                // OfType turns the untyped Rows collection into DataRow items, and each one
                // becomes a CCzynnoscDaneOsobowe in table order.
                czynnosc.DaneOsobowe.AddRange(twDaneOsoboweCzynnosci.Rows.OfType<DataRow>().Select(CCzynnoscDaneOsobowe.UtworzDokument));
            }
        }

        /// <summary>
        /// Falls back to -1 when Id is null, the same marker used for unsaved records.
        /// </summary>
        public int AuditDocumentId => Dokument.Id ?? -1;

        public string AuditDocumentName => "Czynność przetwarzania";

        /// <summary>
        /// Serializes only Dokument, so the personal-data list does not appear in the audit XML.
        /// </summary>
        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml(Dokument);
        }

        /// <summary>
        /// Uses UniversalXmlSerializer, unlike the audit form, and also covers Dokument alone.
        /// </summary>
        public string ToModelPreviewXml()
        {
            var serializer = new UniversalXmlSerializer();
            return serializer.Serialize(Dokument);
        }
    }
}
