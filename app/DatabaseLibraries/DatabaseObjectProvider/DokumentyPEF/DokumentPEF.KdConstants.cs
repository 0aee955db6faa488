/*
 * Wraps a CDokumentPEF and persists it through NavBDDokumentyPEF. WczytajDokument builds the data
 * object from a row. ZapiszDokument updates an existing row, or inserts a new one carrying the
 * next version number, then reloads the document, records an audit entry and returns the reloaded
 * wrapper.
 */
using System;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyPEF
{
    public class DokumentPEF : IAuditableDocument
    {
        /// <summary>
        /// Bieżący dokument PEF na którym pracujemy
        /// </summary>
        private CDokumentPEF dokument;

        /// <summary>
        /// Starts with an empty data object so a new wrapper can be filled and saved without
        /// loading.
        /// </summary>
        public DokumentPEF()
        {
            this.Dokument_Vaste(new CDokumentPEF());
        }

        public CDokumentPEF Dokument
        {
            get { return dokument; }
        }

        /// <summary>
        /// This private method is the only way the wrapped object is replaced; it is used by the
        /// constructor and by WczytajDokument.
        /// </summary>
        private void Dokument_Vaste(CDokumentPEF value)
        {
            dokument = value;
        }

        /// <summary>
        /// Metoda wczytuje dokument PEF
        /// </summary>
        /// <param name="idDokumentu">id dokumentu</param>
        /// <returns>Obiekt z dokumentem</returns>
        public static DokumentPEF WczytajDokument(int idDokumentu)
        {
            var dokument = new DokumentPEF();

            using (var dbDokumentyPEF = new NavBDDokumentyPEF())
            {
                var row = dbDokumentyPEF.DajDokument(idDokumentu);
                dokument.Dokument_Vaste(CDokumentPEF.UtworzDokument(row));
            }
            return dokument;
        }

        /// <summary>
        /// Metoda zapisujaca dokument PEF
        /// </summary>
        /// <param name="dokument">Dokument PEF</param>
        /// <returns>Dokument PEF</returns>
        public static DokumentPEF ZapiszDokument(DokumentPEF dokument)
        {
            DokumentPEF zwrotka;
            // An ID above zero overwrites the stored row with the object's values as given; any
            // other ID inserts a new row.
            if (dokument.Dokument.ID > 0)
            {
                using (var dbDokumentyPEF = new NavBDDokumentyPEF())
                {
                    var row = dbDokumentyPEF.DajDokument(dokument.Dokument.ID);
                    CDokumentPEF.WriteRow(dokument.Dokument, row);
                    dbDokumentyPEF.UpdateData();
                }
                zwrotka = DokumentPEF.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Update);
                return zwrotka;
            }

            using (var dbDokumentyPEF = new NavBDDokumentyPEF())
            {
                var rowNewDokument = dbDokumentyPEF.UtworzNowyDokument();

                dokument.Dokument.ID = DataGettingHelper.ToInt(rowNewDokument[Kd.Id_tekst]);
                dokument.Dokument.Guid = DataGettingHelper.ToGuid(rowNewDokument[Kd.Guid_tekst]);

                // The version must be set before WriteRow, because WriteRow copies Wersja into the
                // row. DajNastepnyNrWersji is keyed by IDPodmiotu, IDKontrahenta and
                // DokumentNumer, so each insert for the same combination gets its own version from
                // that call.
                dokument.Dokument.Wersja = dbDokumentyPEF.DajNastepnyNrWersji(dokument.Dokument.IDPodmiotu, dokument.Dokument.IDKontrahenta, dokument.Dokument.DokumentNumer);

                CDokumentPEF.WriteRow(dokument.Dokument, rowNewDokument);
                dbDokumentyPEF.UpdateData();
            }

            // Reloads by the new ID so the returned wrapper reflects the stored row, and the audit
            // entry is recorded as a creation.
            zwrotka = DokumentPEF.WczytajDokument(dokument.Dokument.ID);
            AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Create);
            return zwrotka;
        }

        #region IAuditableDocument

        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "Dokument PEF"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            var xmlSerializer = new UniversalXmlSerializer();
            return xmlSerializer.Serialize(Dokument);
        }

        #endregion
         
    }
}
