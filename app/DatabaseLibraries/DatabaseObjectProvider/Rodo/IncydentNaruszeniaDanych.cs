/*
 * Wraps a CIncydentNaruszeniaDanych record so it can be loaded, saved and recorded in change
 * history. The two static loaders open a NavBDRodoEwidencjaIncydentow connection, fetch a row by
 * Id or Guid and build the inner document from it. ZapiszInczdent either updates an existing row
 * or creates and numbers a new one, then reloads the record by Guid and writes an audit entry. The
 * instance holds only the inner document, which every member reads through Dokument.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class IncydentNaruszeniaDanych : IAuditableDocument
    {
        private CIncydentNaruszeniaDanych _dokument;

        public IncydentNaruszeniaDanych()
        {
            Inicjuj(new CIncydentNaruszeniaDanych());
            // Id -1 sends a later save to the insert branch, and the fresh Guid is what that save
            // uses to read the stored record back.
            Dokument.Id = -1;
            Dokument.Guid = Guid.NewGuid();
        }

        public IncydentNaruszeniaDanych(CIncydentNaruszeniaDanych zadanie)
        {
            Inicjuj(zadanie);
        }

        public CIncydentNaruszeniaDanych Dokument => _dokument;

        private void Inicjuj(CIncydentNaruszeniaDanych rodoIncydent)
        {
            _dokument = rodoIncydent;
        }

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajIncydent(int id), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="id">Id wczytywanego incydentu</param>
        /// <returns>Zawiera wczytany incydent</returns>
        public static IncydentNaruszeniaDanych WczytajIncydent(int id)
        {
            // The placeholder document of the default wrapper is replaced by the one built from
            // the fetched row, and the connection is disposed before the wrapper is returned.
            var doku = new IncydentNaruszeniaDanych();
            using (var bdRodoIncydenty = new NavBDRodoEwidencjaIncydentow())
            {
                var incydent = bdRodoIncydenty.GetItem(id);
                doku.Inicjuj(CIncydentNaruszeniaDanych.UtworzDokument(incydent));
            }

            return doku;
        }

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajIncydent(Guid guid), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="guid">Guid wczytywanego incydentu</param>
        /// <returns>Zawiera wczytany incydent</returns>
        public static IncydentNaruszeniaDanych WczytajIncydent(Guid guid)
        {
            var doku = new IncydentNaruszeniaDanych();
            using (var bdRodoIncydenty = new NavBDRodoEwidencjaIncydentow())
            {
                var incydent = bdRodoIncydenty.GetItem(guid);
                doku.Inicjuj(CIncydentNaruszeniaDanych.UtworzDokument(incydent));
            }

            return doku;
        }

        /// <summary>
        /// Returns a freshly loaded copy, not the object passed in, so callers should continue with
        /// the returned value.
        /// </summary>
        public static IncydentNaruszeniaDanych ZapiszInczdent(IncydentNaruszeniaDanych incydent)
        {
            // Id is nullable, and a null Id makes this comparison false, so both null and -1 take
            // the insert branch.
            if (incydent.Dokument.Id > 0)
            {
                using (var bdRodoIncydenty = new NavBDRodoEwidencjaIncydentow())
                {
                    var row = bdRodoIncydenty.GetItem(incydent.Dokument.Id.Value);
                    incydent.Dokument.SaveToRow(row);
                    bdRodoIncydenty.UpdateData();
                }

                // Reading back by Guid gives the state stored after UpdateData, and the audit
                // entry is written from that copy.
                var document = WczytajIncydent(incydent.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(document, HistoryOfChangesOperation.Update);
                return document;
            }
            else
            {
                using (var bdRodoIncydenty = new NavBDRodoEwidencjaIncydentow())
                {
                    // The number set is taken before the row is created. Format and OstatniGMR are
                    // always stored, while NumerSformatowany is used only when the document has no
                    // number yet.
                    var formatTuple = CBDBase.DajNowyKompletNumerow(incydent.Dokument);
                    var row = bdRodoIncydenty.CreateNewItem(incydent.Dokument.IdPodmiotu);
                    // The new Id comes from the created row, so the document carries it before
                    // SaveToRow writes the other fields.
                    incydent.Dokument.Id = DataGettingHelper.ToInt(row["ID"]);
                    incydent.Dokument.FormatNumeru = formatTuple.Format;
                    incydent.Dokument.NrOstatniGMR = formatTuple.OstatniGMR;
                    if (string.IsNullOrWhiteSpace(incydent.Dokument.Numer))
                    {
                        incydent.Dokument.Numer = formatTuple.NumerSformatowany;
                    }
                    incydent.Dokument.SaveToRow(row);
                    bdRodoIncydenty.UpdateData();
                }
                var document = WczytajIncydent(incydent.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(document, HistoryOfChangesOperation.Create);
                return document;
            }
        }

        #region IAuditableDocument members

        /// <summary>
        /// A document with a null Id reports -1 to the auditor.
        /// </summary>
        public int AuditDocumentId => Dokument.Id ?? -1;

        public string AuditDocumentName => "RodoEwidencjaIncydentow";

        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml(Dokument);
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion
    }
}
