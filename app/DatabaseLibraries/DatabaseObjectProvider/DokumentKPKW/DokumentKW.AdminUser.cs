using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    /// <summary>
    /// Klasa danych dokumentu KW.
    /// </summary>
    public class DokumentKW : IAuditableDocument
    {
        // Wrapper na dokument.
        private CDokumentKW _dokument;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public DokumentKW()
        {
            // A new voucher gets its defaults here, so its audit fields are never null and saving
            // does not need a database read first.
            SetDokument(new CDokumentKW());

            // BD-15413: W tym miejscu ustawiamy ręcznie pola z wartościami domyślnymi, żeby nie były
            // one null i wymagały czytania z bazy, gdy jest tworzony nowy dokument KW.
            Dokument.ID = -1;
            // Each DateTime.Now call reads the clock separately, so DCDate and DMDate can differ
            // by a few ticks.
            Dokument.DCDate = DateTime.Now;
            Dokument.DMDate = DateTime.Now;
            // Creator and modifier default to user 1 named "Admin". The Mapper reads use the same
            // user ID and the current time when those columns are null.
            Dokument.DCUserID = 1;
            Dokument.DMUserID = 1;
            Dokument.DCUserName = "Admin";
            Dokument.DMUserName = "Admin";
        }

        /// <summary>
        /// Dane dokumentu KW.
        /// </summary>
        public CDokumentKW Dokument
        {
            get { return _dokument; }
        }

        private void SetDokument(CDokumentKW dokument)
        {
            _dokument = dokument;
        }

        /// <summary>
        /// Czy dokument tylko do odczytu.
        /// </summary>
        public bool IsReadOnly
        {
            // Typ 0 and Typ 20 are the only values that make the voucher read-only.
            get { return Dokument.Typ == 0 || Dokument.Typ == 20; }
        }

        /// <summary>
        /// Pobiera dane KW.
        /// </summary>
        /// <param name="row">Wiersz w tabeli z danymi KW.</param>
        /// <returns>Dokument.</returns>
        public static CDokumentKW ReadRow(DataRow row)
        {
            var dokument = new CDokumentKW();

            // Conversion failures come back wrapped with the offending row, so the caller never
            // gets a half-filled object.
            Mapper.ReadRow(dokument, row);

            return dokument;
        }

        /// <summary>
        /// Tworzy nowy dokument KW
        /// </summary>
        /// <returns>Tworzy nowy dokument.</returns>
        public static DokumentKW UtworzNowy()
        {
            var result = new DokumentKW();

            return result;
        }

        /// <summary>
        /// Wczytuje dokument.
        /// </summary>
        /// <param name="idKW">Id KW do wczytania.</param>
        /// <returns>Dokument.</returns>
        public static DokumentKW WczytajDokument(int idKW)
        {
            var result = new DokumentKW();

            // The database wrapper is disposed before the issuer and recipient lookups run, so
            // those lookups do not share its connection.
            using (var db = new NavBDDokumentyKW())
            {
                var rowKw = db.DajKW(idKW);

                result.SetDokument(ReadRow(rowKw));
            }

            // The issuer and recipient are loaded only for positive IDs. An ID of 0 or below
            // leaves them unset, with no lookup.
            if (result.Dokument.KtoWystawilID > 0)
            {
                result.Dokument.UstawPracownika(PracownicyHelper.Pracownik(result.Dokument.KtoWystawilID));
            }

            if (result.Dokument.KtoOtrzymalID > 0)
            {
                result.Dokument.UstawKontrahenta(KontrahenciHelper.Kontrahent(result.Dokument.KtoOtrzymalID, false));
            }

            return result;
        }

        /// <summary>
        /// Zapisuje dane KW.
        /// </summary>
        /// <returns>Zapisany dokument KW.</returns>
        public static DokumentKW Zapisz(DokumentKW kw)
        {
            DokumentKW result;

            // The ID decides between update and insert. Any ID of 0 or more is treated as
            // existing, and only a negative ID, such as the constructor's -1, inserts.
            if (kw.Dokument.ID >= 0)
            {
                // BD-15413: Modyfikacja KW-a.

                using (var db = new NavBDDokumentyKW())
                {
                    // The stored row is fetched and overwritten field by field, so every mapped
                    // column, including ID and number, is written back from the object.
                    var rowKw = db.DajKW(kw.Dokument.ID);

                    Mapper.WriteRow(kw.Dokument, rowKw);

                    db.UpdateData();
                }

                // The voucher is reloaded after saving, so the result carries the stored values
                // plus the issuer and recipient. The history entry is written from this reloaded
                // copy, not from the argument.
                result = WczytajDokument(kw.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Update);
            }
            else
            {
                // BD-15413: Dopisanie KW-a.
                using (var db = new NavBDDokumentyKW())
                {
                    // DajNowyKW takes recipient, cash desk, entity and numbering line, and the
                    // first row of its first table is used. An empty result throws here, before
                    // anything is written.
                    var rowKw = db.DajNowyKW(kw.Dokument.KtoOtrzymalID, kw.Dokument.IDKasy, kw.Dokument.IDPodmiotu, kw.Dokument.GuidLiniiNumeracji).Tables[0].Rows[0];

                    // ID and number are copied from the new row before WriteRow. Otherwise
                    // WriteRow would put the object's -1 and empty number into the row.
                    kw.Dokument.ID = DataGettingHelper.ToInt(rowKw["ID"]);
                    kw.Dokument.NrDokumentu = DataGettingHelper.ToString(rowKw["Numer"]);

                    Mapper.WriteRow(kw.Dokument, rowKw);

                    db.UpdateData();
                }

                // The argument is changed in place: after an insert, its ID and NrDokumentu hold
                // the new row's values.
                result = WczytajDokument(kw.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Create);
            }

            return result;
        }

        #region IAuditableDocument Members

        /// <summary>
        /// Gets the audit document id.
        /// </summary>
        /// <value>The audit document id.</value>
        public int AuditDocumentId
        {
            // The audit ID is -1 until the voucher has been saved.
            get { return Dokument.ID; }
        }

        /// <summary>
        /// Gets the name of the audit document.
        /// </summary>
        /// <value>The name of the audit document.</value>
        public string AuditDocumentName
        {
            get { return "KW"; }
        }

        /// <summary>
        /// Convert object to nice xml.
        /// </summary>
        /// <returns>Xml representation of object.</returns>
        public string ToAuditableXml()
        {
            // The audit XML is always empty. Only ToModelPreviewXml serializes the voucher.
            return string.Empty;
        }

        /// <summary>
        /// Serializuje obiekt do XML.
        /// </summary>
        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion IAuditableDocument Members
    }
}
