using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Databases;
using BaseClasses.Interfaces.Databases.Base;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Logging;

using DatabaseLibraries.DatabaseObjectProvider.Helpers;

using System;


namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    /// <summary>
    /// Klasa obsługująca incydent naruszenia danych służąca do zapisu i odczytu z bazy danych.
    /// </summary>
    public class IncydentNaruszeniaDanych : IAuditableDocument
    {
        private CIncydentNaruszeniaDanych _dokument;

        /// <summary>
        /// Konstruktor obiektu z pustym dokumentem.
        /// </summary>
        public IncydentNaruszeniaDanych()
        {
            this.SetDokumentValue( new CIncydentNaruszeniaDanych() );
            // The id -1 marks an unsaved incident, so ZapiszInczdent takes the insert branch for
            // it.
            Dokument.Id = -1;
            // A fresh Guid is needed because after saving, the incident is reloaded by Guid, not
            // by id.
            Dokument.Guid = Guid.NewGuid();
        }


        /// <summary>
        /// Konstruktor obiektu z przekazaniem dokumentu.
        /// </summary>
        /// <param name="zadanie">Dokument przypisany do instancji obiektu.</param>
        public IncydentNaruszeniaDanych( CIncydentNaruszeniaDanych zadanie )
        {
            this.SetDokumentValue( zadanie );
        }

        /// <summary>
        /// Incydent naruszenia danych.
        /// </summary>
        public CIncydentNaruszeniaDanych Dokument { get => _dokument; }

        /// <summary>
        /// Setter właściwości <see cref="Dokument"/>.
        /// </summary>
        /// <param name="value">Nowy dokument.</param>
        private void SetDokumentValue( CIncydentNaruszeniaDanych value )
        {
            _dokument = value;
        }
        /// <summary>
        /// Statyczna metoda wczytująca dokument incydentu naruszenia danych.
        /// </summary>
        /// <param name="id">ID Incydentu.</param>
        /// <returns>Incydent naruszenia danych wczytany z bazy danych.</returns>
        public static IncydentNaruszeniaDanych WczytajIncydent( int id )
        {
            // The empty instance is only a holder; its placeholder document is replaced by the one
            // built from the row.
            IncydentNaruszeniaDanych incydent = new IncydentNaruszeniaDanych();

            using( var bd = new NavBDRodoEwidencjaIncydentow() )
            {
                var row = bd.GetItem( id );

                incydent.SetDokumentValue( CIncydentNaruszeniaDanych.UtworzDokument( row ) );
            }

            return incydent;
        }

        /// <summary>
        /// Statyczna metoda wczytująca dokument incydentu naruszenia danych.
        /// </summary>
        /// <param name="guid">GUID Incydentu.</param>
        /// <returns>Incydent naruszenia danych wczytany z bazy danych.</returns>
        public static IncydentNaruszeniaDanych WczytajIncydent( Guid guid )
        {
            IncydentNaruszeniaDanych incydent = new IncydentNaruszeniaDanych();

            using( var bd = new NavBDRodoEwidencjaIncydentow() )
            {
                var row = bd.GetItem( guid );

                incydent.SetDokumentValue( CIncydentNaruszeniaDanych.UtworzDokument( row ) );
            }

            return incydent;
        }

        /// <summary>
        /// Statyczna metoda zapisująca dokument incydentu naruszenia danych.
        /// </summary>
        /// <param name="incydent">Incydent do zapisu.</param>
        /// <returns>Incydent naruszenia danych po zapisie.</returns>
        public static IncydentNaruszeniaDanych ZapiszInczdent( IncydentNaruszeniaDanych incydent )
        {
            // A null or non-positive id means a new incident; only a positive id updates an
            // existing row.
            if( incydent.Dokument.Id > 0 )
            {
                using( var bd = new NavBDRodoEwidencjaIncydentow() )
                {
                    var row = bd.GetItem( incydent.Dokument.Id.Value );
                    incydent.Dokument.SaveToRow( row );
                    bd.UpdateData();
                }

                // Reloading after the save makes the audit entry and the returned object reflect
                // what the database now holds.
                IncydentNaruszeniaDanych dokument = IncydentNaruszeniaDanych.WczytajIncydent( incydent.Dokument.Guid );
                AuditorHolder.Auditor.SaveHistory( dokument, HistoryOfChangesOperation.Update );

                return dokument;
            }
            else
            {
                using( var bd = new NavBDRodoEwidencjaIncydentow() )
                {
                    // The numbering set is taken before the row is created, so the format and last
                    // counter stored with the row come from the same set.
                    var numery = CBDBase.DajNowyKompletNumerow( incydent.Dokument );

                    var row = bd.CreateNewItem( incydent.Dokument.IdPodmiotu );

                    // The database id is copied into the document before SaveToRow, so the saved
                    // row and the later audit carry the real id.
                    incydent.Dokument.Id = row[ "ID" ].ToInt();
                    incydent.Dokument.FormatNumeru = numery.Format;
                    incydent.Dokument.NrOstatniGMR = numery.OstatniGMR;

                    // A number typed in by the user is kept; the generated number fills in only a
                    // blank or whitespace number.
                    if( string.IsNullOrWhiteSpace( incydent.Dokument.Numer ) )
                    {
                        incydent.Dokument.Numer = numery.NumerSformatowany;
                    }

                    incydent.Dokument.SaveToRow( row );
                    bd.UpdateData();
                }

                // The lookup uses the Guid because the document may have been created in this call
                // and the Guid is what the caller already had.
                IncydentNaruszeniaDanych dokument = IncydentNaruszeniaDanych.WczytajIncydent( incydent.Dokument.Guid );

                AuditorHolder.Auditor.SaveHistory( dokument, HistoryOfChangesOperation.Create );

                return dokument;
            }
        }


        #region IAuditableDocument Members

        /// <summary>
        /// ID Audytowalnego Dokumentu.
        /// </summary>
        public int AuditDocumentId
        {
            // An unsaved document with a null id reports -1 to the auditor.
            get => this.Dokument.Id ?? -1;
        }
        /// <summary>
        /// Nazwa audytowalnego dokumentu.
        /// </summary>
        public string AuditDocumentName
        {
            get => "Incydent Naruszenia Danych";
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
