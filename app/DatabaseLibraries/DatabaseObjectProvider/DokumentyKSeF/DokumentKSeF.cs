/*
 * Wraps a CDokumentKSeF so it can be loaded, saved and recorded in change history. ZapiszDokument
 * either rewrites the row of an existing document or creates a new one. It then reloads the
 * document through WczytajDokument and passes that copy to the auditor as an Update or Create. For
 * the audit, the wrapper supplies the entity ID, a fixed name, an empty auditable XML and a
 * serialized preview.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Dokument KSeF
    /// </summary>
    public class DokumentKSeF : IAuditableDocument
    {
        public DokumentKSeF()
        {
            SetDokument(new CDokumentKSeF());
        }

        #region funkcje

        /// <summary>
        /// Wczytuje dokument o ID z bazy danych
        /// </summary>
        /// <param name="idDokumentu">ID dokumentu</param>
        public static DokumentKSeF WczytajDokument(int idDokumentu)
        {
            DokumentKSeF dokument = new DokumentKSeF();

            using (NavBDDokumentyKSeF bd = new NavBDDokumentyKSeF())
            {
                // DajDokument takes the first row of the result, so an ID with no row throws
                // instead of giving an empty document.
                var row = bd.DajDokument(idDokumentu);
                dokument.SetDokument(CDokumentKSeF.UtworzDokument(row));
            }

            return dokument;
        }

        /// <summary>
        /// Zapis dokumentu do bazy
        /// </summary>
        public static DokumentKSeF ZapiszDokument(DokumentKSeF dokument)
        {
            // An ID above 0 means an existing row, so ID 12 rewrites row 12; an ID of 0 or below
            // creates a new row.
            if (dokument.Dokument.ID > 0)
            {
                using (NavBDDokumentyKSeF bd = new NavBDDokumentyKSeF())
                {
                    var row = bd.DajDokument(dokument.Dokument.ID);
                    CDokumentKSeF.WriteRow(dokument.Dokument, row);
                    bd.UpdateData();
                }
              
                // The reload returns what the database now holds, not the caller's instance, and
                // that copy goes to history.
                DokumentKSeF wyn = WczytajDokument(dokument.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(wyn, HistoryOfChangesOperation.Update);

                return wyn;
            }

            using (NavBDDokumentyKSeF bd = new NavBDDokumentyKSeF())
            {
                var row = bd.UtworzNowyDokument();
                // UtworzNowyDokument has already inserted the row. Its ID is copied into the
                // entity first because WriteRow writes the entity ID over the row.
                dokument.Dokument.ID = DataGettingHelper.ToInt(row[m.a(-1178004353)]);
                dokument.Dokument.Guid = DataGettingHelper.ToGuid(row[m.a(-1178004408)], null);
                CDokumentKSeF.WriteRow(dokument.Dokument, row);
                bd.UpdateData();
            }

            DokumentKSeF result = WczytajDokument(dokument.Dokument.ID);

            AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Create);

            return result;
        }
        #endregion

        public CDokumentKSeF Dokument { get; private set; }

        void SetDokument(CDokumentKSeF dokument)
        {
            Dokument = dokument;
        }

        // IAuditableDocument
        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => m.a(-1177703510);

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(Dokument);
}
    }
}
