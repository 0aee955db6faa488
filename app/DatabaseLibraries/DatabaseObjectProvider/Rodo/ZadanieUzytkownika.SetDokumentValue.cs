using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Logging;

using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    /// <summary>
    /// Klasa obsługująca zadanie użytkownika służąca do zapisu i odczytu z bazy danych.
    /// </summary>
    public class ZadanieUzytkownika : IAuditableDocument
    {
        private CZadanieUzytkownika _dokument;

        /// <summary>
        /// Zadanie użytkownika.
        /// </summary>
        public CZadanieUzytkownika Dokument { get => _dokument; }

        /// <summary>
        /// Setter właściwości <see cref="Dokument"/>.
        /// </summary>
        /// <param name="value">Nowa wartość zadania.</param>
        private void SetDokumentValue( CZadanieUzytkownika value )
        {
            _dokument = value;
        }

        /// <summary>
        /// Konstruktor obiektu z pustym dokumentem.
        /// </summary>
        public ZadanieUzytkownika()
        {
            this.SetDokumentValue( new CZadanieUzytkownika() );
            // The id -1 marks an unsaved task, so ZapiszZadanie takes the insert branch for it.
            Dokument.Id = -1;
        } 
        /// <summary>
        /// Konstruktor obiektu z przekazaniem dokumentu.
        /// </summary>
        /// <param name="zadanie">Dokument przypisany do instancji obiektu.</param>
        public ZadanieUzytkownika( CZadanieUzytkownika zadanie )
        {
            this.SetDokumentValue( zadanie );
        }

        /// <summary>
        /// Statyczna metoda wczytująca dokument zadania.
        /// </summary>
        /// <param name="id">ID Zadania.</param>
        /// <returns>Zadanie wczytane z bazy danych.</returns>
        public static ZadanieUzytkownika WczytajZadanie( int id )
        {
            ZadanieUzytkownika zadanie = new ZadanieUzytkownika();

            using( var bd = new NavBDRodoEwidencjaZadan() )
            {
                var row = bd.GetItem( id );
                zadanie.SetDokumentValue( CZadanieUzytkownika.UtworzDokument( row ) );
            }

            return zadanie;
        }

        /// <summary>
        /// Statyczna metoda wczytująca dokument zadania.
        /// </summary>
        /// <param name="guid">GUID Zadania.</param>
        /// <returns>Zadanie wczytane z bazy danych.</returns>
        public static ZadanieUzytkownika WczytajZadanie( Guid guid )
        {
            ZadanieUzytkownika zadanie = new ZadanieUzytkownika();

            using( var bd = new NavBDRodoEwidencjaZadan() )
            {
                var row = bd.GetItem( guid );
                zadanie.SetDokumentValue( CZadanieUzytkownika.UtworzDokument( row ) );
            }

            return zadanie;
        }

        /// <summary>
        /// Statyczna metoda zapisująca dokument zadania.
        /// </summary>
        /// <param name="zadanie">Zadanie do zapisu.</param>
        /// <returns>Zadanie po zapisie.</returns>
        public static ZadanieUzytkownika ZapiszZadanie( ZadanieUzytkownika zadanie )
        {
            // A null or non-positive id means a new task; only a positive id updates an existing
            // row.
            if( zadanie.Dokument.Id > 0 )
            {
                using( var bd = new NavBDRodoEwidencjaZadan() )
                {
                    var row = bd.GetItem( zadanie.Dokument.Id.Value );
                    zadanie.Dokument.SaveToRow( row );
                    bd.UpdateData();
                }

                // Reloading by Guid gives the audit and the caller the state stored in the
                // database.
                ZadanieUzytkownika z = ZadanieUzytkownika.WczytajZadanie( zadanie.Dokument.Guid );
                AuditorHolder.Auditor.SaveHistory( z, HistoryOfChangesOperation.Update );

                return z;
            }
            else
            {
                using( var bd = new NavBDRodoEwidencjaZadan() )
                {
                    // Unlike incidents, tasks get no generated number; the new row is filled only
                    // from the document.
                    var row = bd.GetNewEmptyMainTableRow();
                    zadanie.Dokument.SaveToRow( row );
                    bd.UpdateData();
                }

                // The task is found again by Guid, so the document must carry a Guid before
                // saving; the parameterless constructor does not set one.
                ZadanieUzytkownika z = ZadanieUzytkownika.WczytajZadanie( zadanie.Dokument.Guid );
                AuditorHolder.Auditor.SaveHistory( z, HistoryOfChangesOperation.Create );

                return z;
            }

        }

        #region IAuditableDocument Members

        /// <summary>
        /// ID Audytowalnego Dokumentu.
        /// </summary>
        public int AuditDocumentId
        {
            // An unsaved task with a null id reports -1 to the auditor.
            get => this.Dokument.Id ?? -1;
        }
        /// <summary>
        /// Nazwa audytowalnego dokumentu.
        /// </summary>
        public string AuditDocumentName
        {
            get => "Zadanie Użytkownika";
        }
        /// <summary>
        /// Metoda konwertująca audytowalny dokument do postaci XML.
        /// </summary>
        /// <returns>Audytowalny dokument w postaci stringa w tagach XML.</returns>
        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml( this.Dokument );
        }

        /// <summary>
        /// Metoda konwertująca audytowalny dokument do postaci XML.
        /// </summary>
        /// <returns>Audytowalny dokument w postaci stringa w tagach XML.</returns>
        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize( this.Dokument );
        }
        #endregion
    }
}
