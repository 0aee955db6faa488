/*
 * Wraps a CDokumentJPK so it can be loaded, saved and recorded in change history. Saving updates
 * the stored row when ID is positive and otherwise inserts a new row. In both cases the saved
 * document is read back from the database, and that copy is what gets passed to the auditor and
 * returned to the caller.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK
{
    public class DokumentJPK : IAuditableDocument
    {
        public DokumentJPK()
        {
            // Starts from an empty CDokumentJPK, so Dokument is non-null after construction, and
            // its ID of 0 makes a first save an insert.
            SetDocument(new CDokumentJPK());
        }
        public CDokumentJPK Dokument { get; private set; }
        private void SetDocument(CDokumentJPK value)
        {
            Dokument = value;
        }

        public static DokumentJPK WczytajDokument(int idDokumentu)
        {
            var result = new DokumentJPK();
            using (var naviagator = new NavBDDokumentyJPK())
            {
                var row = naviagator.DajDokument(idDokumentu);
                result.SetDocument(CDokumentJPK.UtworzDokument(row));
            }
            return result;
        }

        public static DokumentJPK ZapiszDokument(DokumentJPK dokument)
        {
            // Any positive ID counts as an existing row. Zero or a negative value falls through to
            // the insert path.
            if (dokument.Dokument.ID > 0)
            {
                using (var naviagator = new NavBDDokumentyJPK())
                {
                    var row = naviagator.DajDokument(dokument.Dokument.ID);
                    CDokumentJPK.WriteRow(dokument.Dokument, row);
                    naviagator.UpdateData();
                }
                // The document is reloaded after the save, so the auditor and the caller see the
                // values as stored, not the caller's in-memory copy.
                var changedItem = WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor
                    .SaveHistory(changedItem, HistoryOfChangesOperation.Update);
                return changedItem;
            }

            using (NavBDDokumentyJPK naviagator = new NavBDDokumentyJPK())
            {
                var row = naviagator.UtworzNowyDokument();

                dokument.Dokument.ID = DataGettingHelper.ToInt(row[NazwyKolumnDokumentuJPK.ID]);
                dokument.Dokument.Guid = DataGettingHelper.ToGuid(row[NazwyKolumnDokumentuJPK.Guid], null);

                CDokumentJPK.WriteRow(dokument.Dokument, row);
                naviagator.UpdateData();
            }

            var savedItem = WczytajDokument(dokument.Dokument.ID);
            AuditorHolder.Auditor
                    .SaveHistory(savedItem, HistoryOfChangesOperation.Create);
            return savedItem;
        }

        #region IAuditableDocument members
        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => nameof(DokumentJPK);
        /// <summary>
        /// Returns an empty string. The full content is only produced by ToModelPreviewXml, which
        /// serializes the wrapped CDokumentJPK.
        /// </summary>
        public string ToAuditableXml()
        {
            return string.Empty;
        }
        public string ToModelPreviewXml()
        {
            var serializer = new UniversalXmlSerializer();
            return serializer.Serialize(Dokument);
        }

        #endregion
    }
}
