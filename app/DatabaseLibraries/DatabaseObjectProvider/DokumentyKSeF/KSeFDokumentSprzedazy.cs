/*
 * Wraps a CKSeFDokumentSprzedazy record so it can be loaded, saved, counted per month and audited.
 * WczytajDokument builds the record from a row fetched by NavBDKSeFDokumentySprzedazy.
 * ZapiszDokument either updates an existing row after a modification-date check, or creates a new
 * row stamped with the current user. In both cases it then reloads the saved row and passes it to
 * AuditorHolder.Auditor as Update or Create. The remaining members expose the inner record for
 * IDokumentKSeF and IAuditableDocument.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    public class KSeFDokumentSprzedazy : IAuditableDocument, IDokumentKSeF
    {
        /// <summary>
        /// The constructor sets this to an empty record, so Dokument is non-null until
        /// WczytajDokument replaces it with the loaded one.
        /// </summary>
        private CKSeFDokumentSprzedazy _dokument { get; set; }
        public CKSeFDokumentSprzedazy Dokument { get => _dokument; }

        public KSeFDokumentSprzedazy()
        {
            InitializeObject();
        }

        private void InitializeObject()
        {
            this._dokument = new CKSeFDokumentSprzedazy();
        }


        public string DokumentTyp => Dokument?.DokumentTyp;

        public string DokumentNumer => Dokument?.DokumentNumer;

        public string WersjaXML => Dokument?.WersjaXML;

        /// <summary>
        /// Prefers the reference number and falls back to the custom number when the reference is
        /// null or empty. For example, reference "" with custom "ABC" gives "ABC"; the fallback may
        /// itself be null.
        /// </summary>
        public string KSeFDisplayNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(Dokument?.KSeFReferenceNumber))
                {
                    return Dokument?.KSeFReferenceNumber;
                }
                else
                {
                    return Dokument?.KSeFCustomReferenceNumber;
                }
            }
        }

        /// <summary>
        /// True only when there is no reference number and StatusWysylki is Error. A document that
        /// has a reference number, or is in any other status, returns false.
        /// </summary>
        public bool IsCustomNumberAllowed
        {
            get
            {
                if (StringHelper.IsNonEmptyString(Dokument.KSeFReferenceNumber))
                {
                    return false;
                }
                if (Dokument.StatusWysylki != StatusWysylkiDokumentuKSeF.Error)
                {
                    return false;
                }
                return true;
            }
        }

        public string KSeFCustomReferenceNumber
        {
            get
            {
                return Dokument?.KSeFCustomReferenceNumber;
            }
            set
            {
                Dokument.KSeFCustomReferenceNumber = value;
            }
        }

        public string KSeFStatus => Dokument?.KSeFStatus;

        public static KSeFDokumentSprzedazy WczytajDokument(int idDokumentu)
        {
            KSeFDokumentSprzedazy Dokument = new KSeFDokumentSprzedazy();
            using (NavBDKSeFDokumentySprzedazy NavDokumenty = new NavBDKSeFDokumentySprzedazy())
            {
                System.Data.DataRow RowData = NavDokumenty.DajDokument(idDokumentu);
                Dokument._dokument = CKSeFDokumentSprzedazy.UtworzDokument(RowData);
            }
            return Dokument;
        }

        public static List<LiczbaDokumentowSprzedazyKSeF> DajLiczbeDokumentow(int idPodmiotu, TypDatyWystawieniaKSeF typDaty, DateTime dataOd, DateTime dataDo)
        {
            using (NavBDKSeFDokumentySprzedazy NavDokumenty = new NavBDKSeFDokumentySprzedazy())
            {
                // ToList runs inside the using block, so every row is read and mapped to a (Rok as
                // string, Miesiac as int) pair before the navigator is disposed.
                return NavDokumenty.DajLiczbeDokumentow(idPodmiotu, typDaty, dataOd, dataDo).Select(a => new LiczbaDokumentowSprzedazyKSeF(DataGettingHelper.ToString(a["Rok"]), DataGettingHelper.ToInt(a["Miesiac"]))).ToList();
            }
        }


        /// <summary>
        /// An ID above zero selects the update path, and zero or below selects the create path.
        /// Both paths return a fresh reload of the stored row, not the object passed in.
        /// </summary>
        public static KSeFDokumentSprzedazy ZapiszDokument(KSeFDokumentSprzedazy dokument)
        {
            if (dokument.Dokument.ID > 0)
            {
                using (NavBDKSeFDokumentySprzedazy NavDokumenty = new NavBDKSeFDokumentySprzedazy())
                {
                    System.Data.DataRow RowData = NavDokumenty.DajDokument(dokument.Dokument.ID);
                    DateTime? dataModyfikacjiAktualna = DataGettingHelper.ToDateTime(RowData["DMDate"]);
                    // If the stored modification date is later than the one held in memory,
                    // another save happened in between and the write is refused. If either date is
                    // null, the lifted comparison is false and no exception is thrown.
                    if (dataModyfikacjiAktualna > dokument.Dokument.DMDate)
                    {
                        throw new ConcurrentUpdateException("Dokument został zmodyfikowany przez innego użytkownika");

                    }
                    CKSeFDokumentSprzedazy.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                // Reloaded after the navigator is disposed, so the audit entry and the returned
                // object show what was actually stored.
                KSeFDokumentSprzedazy dokumentPrzedEdycja = KSeFDokumentSprzedazy.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPrzedEdycja, HistoryOfChangesOperation.Update);
                return dokumentPrzedEdycja;
            }
            else
            {
                using (NavBDKSeFDokumentySprzedazy NavDokumenty = new NavBDKSeFDokumentySprzedazy())
                {
                    System.Data.DataRow RowData = NavDokumenty.UtworzNowyDokument();
                    // ID and Guid are taken from the newly created row before WriteRow, so the
                    // record carries the row's own identifiers when it is written back and
                    // reloaded.
                    dokument.Dokument.ID = DataGettingHelper.ToInt(RowData["ID"]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(RowData["Guid"], null);

                    // Creation and modification fields get the same user and near-identical times.
                    // The DMDate set here is what a later update's concurrency check compares
                    // against.
                    dokument.Dokument.DCDate = DateTime.Now;
                    dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    dokument.Dokument.DMDate = DateTime.Now;
                    dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                    CKSeFDokumentSprzedazy.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                KSeFDokumentSprzedazy dokumentPoEdycji = KSeFDokumentSprzedazy.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPoEdycji, HistoryOfChangesOperation.Create);
                return dokumentPoEdycji;
            }
        }

        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "Dokument KSeF";

        /// <summary>
        /// Returns an empty string; the record's content is available through ToModelPreviewXml,
        /// which serializes the inner record.
        /// </summary>
        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }
    }
}
