/*
 * Wraps a CDokumentJPK record, loads and saves it through NavBDDokumentyJPK, and records each save
 * with the auditor. Loading fetches a row by id and builds the record from it. Saving updates the
 * stored row when ID is positive; otherwise it creates a row and takes that row's generated id and
 * uid. Either way, the document is read back from the database before auditing, and that fresh
 * instance is returned instead of the one passed in.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System.Data;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK
{
    public class DokumentJPK : IAuditableDocument
    {
        private CDokumentJPK _dokument;

        /// <summary>
        /// Sets an empty record so Dokument is populated before any save.
        /// </summary>
        public DokumentJPK()
        {
            this.UstawDokument(new CDokumentJPK());
        }

        public CDokumentJPK Dokument
        {
            get { return _dokument; }
        }

        private void UstawDokument(CDokumentJPK dokument)
        {
            _dokument = dokument;
        }

        public static DokumentJPK WczytajDokument(int idDokumentu)
        {
            DokumentJPK obiekt = new DokumentJPK();
            using (NavBDDokumentyJPK nav = new NavBDDokumentyJPK())
            {
                DataRow row = nav.DajDokument(idDokumentu);
                obiekt.UstawDokument(CDokumentJPK.UtworzDokument(row));
            }
            return obiekt;
        }

        public static DokumentJPK ZapiszDokument(DokumentJPK dokument)
        {
            // A positive ID selects the update path. An ID of 0 or below is treated as new and
            // takes the insert path.
            if (dokument.Dokument.ID > 0)
            {
                using (NavBDDokumentyJPK nav = new NavBDDokumentyJPK())
                {
                    DataRow row = nav.DajDokument(dokument.Dokument.ID);
                    CDokumentJPK.WriteRow(dokument.Dokument, row);
                    // Persists inside the using block, before nav is disposed.
                    nav.UpdateData();
                }
                // Rereading gives the stored state for both the history entry and the return
                // value.
                var zapisanyDokument = DokumentJPK.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zapisanyDokument, BaseClasses.Enums.HistoryOfChangesOperation.Update);
                return zapisanyDokument;
            }
            else
            {
                using (NavBDDokumentyJPK nav = new NavBDDokumentyJPK())
                {
                    DataRow row = nav.UtworzNowyDokument();
                    // The generated id is copied onto the record because the reload below depends
                    // on Dokument.ID.
                    dokument.Dokument.ID = DataGettingHelper.ToInt(row["id_dokumentu_jpk"]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(row["uid"], null);
                    CDokumentJPK.WriteRow(dokument.Dokument, row);
                    nav.UpdateData();
                }
                var zapisanyDokument = DokumentJPK.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zapisanyDokument, BaseClasses.Enums.HistoryOfChangesOperation.Create);
                return zapisanyDokument;
            }
        }
 
        public int AuditDocumentId
        {
            get { return this.Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "Dokument_JPK"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // Serializes the inner CDokumentJPK, not this wrapper.
            return new UniversalXmlSerializer().Serialize(this.Dokument);
        }
    }
}
