/*
 * Wraps a CDokumentPEF record for loading, saving and auditing. WczytajDokument builds the record
 * from a row fetched by NavBDDokumentyPEF. ZapiszDokument writes it back, reloads the stored row
 * and passes that copy to AuditorHolder.Auditor. New documents get a version number from the
 * navigator before their first write.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyPEF
{
    public class DokumentPEF : IAuditableDocument
    {
        /// <summary>
        /// The constructor sets this to an empty record; WczytajDokument replaces it with the
        /// record built from the database row.
        /// </summary>
        private CDokumentPEF _dokument { get; set; }
        public CDokumentPEF Dokument { get => _dokument; }

        public DokumentPEF()
        {
            InitializeObject();
        }

        private void InitializeObject()
        {
            this._dokument = new CDokumentPEF();
        }

        public static DokumentPEF WczytajDokument(int idDokumentu)
        {
            DokumentPEF Dokument = new DokumentPEF();
            using (NavBDDokumentyPEF NavDokumenty = new NavBDDokumentyPEF())
            {
                System.Data.DataRow RowData = NavDokumenty.DajDokument(idDokumentu);
                Dokument._dokument = CDokumentPEF.UtworzDokument(RowData);
            }
            return Dokument;
        }

        public static DokumentPEF ZapiszDokument(DokumentPEF dokument)
        {
            // An ID above zero updates the existing row and keeps whatever Wersja the record
            // already holds; otherwise a new row is created.
            if (dokument.Dokument.ID > 0)
            {
                using (NavBDDokumentyPEF NavDokumenty = new NavBDDokumentyPEF())
                {
                    System.Data.DataRow RowData = NavDokumenty.DajDokument(dokument.Dokument.ID);
                    CDokumentPEF.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                DokumentPEF dokumentPrzedEdycja = DokumentPEF.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPrzedEdycja, HistoryOfChangesOperation.Update);
                return dokumentPrzedEdycja;
            }
            else
            {
                using (NavBDDokumentyPEF NavDokumenty = new NavBDDokumentyPEF())
                {
                    System.Data.DataRow RowData = NavDokumenty.UtworzNowyDokument();
                    dokument.Dokument.ID = DataGettingHelper.ToInt(RowData["ID"]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(RowData["Guid"], null);
                    // The version comes from the navigator, keyed by IDPodmiotu, IDKontrahenta and
                    // DokumentNumer. It is set before WriteRow so the new row is written with it.
                    dokument.Dokument.Wersja = NavDokumenty.DajNastepnyNrWersji(dokument.Dokument.IDPodmiotu, dokument.Dokument.IDKontrahenta, dokument.Dokument.DokumentNumer);
                    CDokumentPEF.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                // Reloaded after the navigator is disposed; the reloaded copy, not the argument,
                // is audited as Create and returned.
                DokumentPEF dokumentPoEdycji = DokumentPEF.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPoEdycji, HistoryOfChangesOperation.Create);
                return dokumentPoEdycji;
            }
        }

        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "Dokument PEF";

        /// <summary>
        /// Returns an empty string; ToModelPreviewXml serializes the inner record instead.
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
