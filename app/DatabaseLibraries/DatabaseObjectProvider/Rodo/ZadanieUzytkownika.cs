/*
 * Wraps a CZadanieUzytkownika record so it can be loaded, saved and recorded in change history
 * through NavBDRodoEwidencjaZadan. The loaders fetch a row by Id or Guid and build the inner
 * document from it. ZapiszZadanie updates or inserts a row, reloads the stored record by Guid and
 * records an Update or Create audit entry from that reloaded copy.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class ZadanieUzytkownika : IAuditableDocument
    {
        private CZadanieUzytkownika _dokument;
        
        public ZadanieUzytkownika()
        {
            Inicjuj(new CZadanieUzytkownika());
            // Id -1 sends a later save to the insert branch. No Guid is assigned here.
            Dokument.Id = -1;
        }

        public ZadanieUzytkownika(CZadanieUzytkownika zadanie)
        {
            Inicjuj(zadanie);
        }

        public CZadanieUzytkownika Dokument => _dokument;

        private void Inicjuj(CZadanieUzytkownika rodoZadanie)
        {
            _dokument = rodoZadanie;
        }

        #region Wczytanie zadań

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajZadanie(int id), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="id">Id wczytywanego zadania</param>
        /// <returns>Zawiera wczytane zadanie</returns>
        public static ZadanieUzytkownika WczytajZadanie(int id)
        {
            // The placeholder document is replaced by the one built from the fetched row, and the
            // connection is disposed before the wrapper is returned.
            var doku = new ZadanieUzytkownika();
            using (var bdRodoZadania = new NavBDRodoEwidencjaZadan())
            {
                var zadanie = bdRodoZadania.GetItem(id);
                doku.Inicjuj(CZadanieUzytkownika.UtworzDokument(zadanie));
            }

            return doku;
        }

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajZadanie(Guid guid), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="guid">Guid wczytywanego zadania</param>
        /// <returns>Zawiera wczytane zadanie</returns>
        public static ZadanieUzytkownika WczytajZadanie(Guid guid)
        {
            var doku = new ZadanieUzytkownika();
            using (var bdRodoZadania = new NavBDRodoEwidencjaZadan())
            {
                var zadanie = bdRodoZadania.GetItem(guid);
                doku.Inicjuj(CZadanieUzytkownika.UtworzDokument(zadanie));
            }

            return doku;
        }
        #endregion Wczytanie zadań

        #region Zapis dokumentu

        /// <summary>
        /// Returns a reloaded copy rather than the argument. An Id that is null or not above zero
        /// takes the insert branch, because the lifted comparison is false for null.
        /// </summary>
        public static ZadanieUzytkownika ZapiszZadanie(ZadanieUzytkownika zadanie)
        {
            if (zadanie.Dokument.Id > 0)
            {
                using (var bdRodoZadania = new NavBDRodoEwidencjaZadan())
                {
                    var row = bdRodoZadania.GetItem(zadanie.Dokument.Id.Value);
                    zadanie.Dokument.SaveToRow(row);
                    bdRodoZadania.UpdateData();
                }

                // Reading back by Guid returns what the store holds after UpdateData, and the
                // audit entry records that copy.
                var document = WczytajZadanie(zadanie.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(document, HistoryOfChangesOperation.Update);
                return document;
            }
            else
            {
                using (var bdRodoZadania = new NavBDRodoEwidencjaZadan())
                {
                    // The insert branch does no numbering and sets no Id here. The document is
                    // written into an empty main-table row, and any Id the store assigns reaches
                    // the caller only through the reload by Guid that follows.
                    var row = bdRodoZadania.GetNewEmptyMainTableRow();
                    zadanie.Dokument.SaveToRow(row);
                    bdRodoZadania.UpdateData();
                }
                var document = WczytajZadanie(zadanie.Dokument.Guid);
                // The Create entry is written from the reloaded document, so it carries the stored
                // values.
                AuditorHolder.Auditor.SaveHistory(document, HistoryOfChangesOperation.Create);
                return document;
            }
        }

        #endregion Zapis dokumentu

        #region IAuditableDocument members

        public int AuditDocumentId => Dokument.Id ?? -1;

        public string AuditDocumentName => "RodoEwidencjaAbi";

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
