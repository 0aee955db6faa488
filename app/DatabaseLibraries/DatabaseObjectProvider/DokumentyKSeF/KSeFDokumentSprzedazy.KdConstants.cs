/*
 * Wraps a KSeF sales document data object (CKSeFDokumentSprzedazy) and persists it through
 * NavBDKSeFDokumentySprzedazy. WczytajDokument builds the data object from a database row and
 * swaps it in through Dokument_Vaste. ZapiszDokument either updates an existing row after an
 * optimistic modification-date check, or creates a new row stamped with the current user; in both
 * cases it reloads the document from the database and records an audit history entry. The
 * IDokumentKSeF members expose document fields, choose which KSeF number is displayed and decide
 * when a custom number may be entered. The IAuditableDocument members give the auditor an ID, a
 * name and an XML preview.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Klasa implementująca operacje na dokumentach sprzedaży KSeF
    /// </summary>
    public class KSeFDokumentSprzedazy : IAuditableDocument, IDokumentKSeF
    {

        #region Dokument
        
        /// <summary>
        /// Bieżący dokument KSeF na którym pracujemy
        /// </summary>
        private CKSeFDokumentSprzedazy dokument;

        /// <summary>
        /// Starts with an empty data object, so a fresh wrapper can be filled and saved as a new
        /// document before anything is loaded.
        /// </summary>
        public KSeFDokumentSprzedazy()
        {
            this.Dokument_Vaste(new CKSeFDokumentSprzedazy());
        }

        public CKSeFDokumentSprzedazy Dokument
        {
            get { return dokument; }
        }

        /// <summary>
        /// This is the only place the wrapped object is replaced, and it is private: outside code
        /// can change fields of Dokument but cannot swap the object itself.
        /// </summary>
        private void Dokument_Vaste(CKSeFDokumentSprzedazy value)
        {
            dokument = value;
        }


        #region IDokumentKSeF

        public string DokumentTyp
        {
            get { return Dokument?.DokumentTyp; }
        }

        public string DokumentNumer
        {
            get { return Dokument?.DokumentNumer; }
        }

        public string WersjaXML
        {
            get { return Dokument?.WersjaXML; }
        }

        /// <summary>
        /// Prefers the official KSeF reference number and falls back to the custom number when the
        /// reference is null or empty. For example, an empty reference with custom number "X-1"
        /// gives "X-1". With no data object the result is null.
        /// </summary>
        public string KSeFDisplayNumber
        {
            get { return !string.IsNullOrEmpty(Dokument?.KSeFReferenceNumber) ? Dokument?.KSeFReferenceNumber : Dokument?.KSeFCustomReferenceNumber; }
        }

        /// <summary>
        /// True only when the document has no KSeF reference number and its send status is
        /// BladKSeF. An existing reference number, or any other status, gives false.
        /// </summary>
        public bool IsCustomNumberAllowed
        {
            get 
            {
                // Numery niestandardowe dodajemy gdy:
                // 1. Nie mamy numeru ksef
                // 2. Wysyłka dokumentu zakończyła się błędem.
                
                if (StringHelper.IsNonEmptyString(Dokument.KSeFReferenceNumber))
                {
                    return  false;
                }

                if (Dokument.StatusWysylki != StatusWysylkiDokumentuKSeF.BladKSeF)
                {
                    return false;
                }

                return true;
            }
        }

        public string KSeFCustomReferenceNumber
        {
            get { return Dokument?.KSeFCustomReferenceNumber; }
            // The setter writes straight into the data object; nothing reaches the database until
            // ZapiszDokument.
            set { Dokument.KSeFCustomReferenceNumber = value; }
        }

        public string KSeFStatus
        {
            get { return Dokument?.KSeFStatus; }
        }

        #endregion

        /// <summary>
        /// Metoda wczytuje dokument sprzedaży
        /// </summary>
        /// <param name="idDokumentu">id dokumentu</param>
        /// <returns>Obiekt z dokumentem</returns>
        public static KSeFDokumentSprzedazy WczytajDokument(int idDokumentu)
        {
            // The empty object made by the constructor is replaced by one built from the row
            // returned for this ID. The connection is disposed before the wrapper is returned.
            var dokument = new KSeFDokumentSprzedazy();

            using (var dbKSeFDokumentySprzedazy = new NavBDKSeFDokumentySprzedazy())
            {
                var row = dbKSeFDokumentySprzedazy.DajDokument(idDokumentu);
                dokument.Dokument_Vaste(CKSeFDokumentSprzedazy.UtworzDokument(row));
            }
            return dokument;
        }

        /// <summary>
        /// Metoda wczytuje liczbę dokumentów KSeF według kryteriów.
        /// </summary>
        /// <param name="idPodmiotu">Id podmiotu</param>
        /// <param name="typDaty">Typ daty</param>
        /// <param name="dataOd">Data początkowa</param>
        /// <param name="dataDo">Data końcowa</param>
        /// <returns>Lista obiektów z liczbą dokumentów</returns>
        public static List<LiczbaDokumentowSprzedazyKSeF> DajLiczbeDokumentow(int idPodmiotu, TypDatyWystawieniaKSeF typDaty, DateTime dataOd, DateTime dataDo)
        {
            using (var dbDokumenty = new NavBDKSeFDokumentySprzedazy())
            {
                // ToList builds the whole list before the using block disposes the connection.
                // Each row's Typ code is mapped to a RodzajDokumentu by the
                // LiczbaDokumentowSprzedazyKSeF constructor, and Liczba is read as an int.
                return dbDokumenty.DajLiczbeDokumentow(idPodmiotu, typDaty, dataOd, dataDo)
                    .Select(f => new LiczbaDokumentowSprzedazyKSeF(
                        DataGettingHelper.ToString(f["Typ"]),
                        DataGettingHelper.ToInt(f["Liczba"])))
                    .ToList();
            }
        }

        /// <summary>
        /// Metoda zapisujaca dokument sprzedaży KSeF
        /// </summary>
        /// <param name="dokument">Dokument sprzedaży KSeF</param>
        /// <returns>Dokument sprzedaży KSeF</returns>
        public static KSeFDokumentSprzedazy ZapiszDokument(KSeFDokumentSprzedazy dokument)
        {
            KSeFDokumentSprzedazy zwrotka;
            // An ID above zero means the row already exists and is updated; zero or a negative ID
            // takes the insert path below.
            if (dokument.Dokument.ID > 0)
            {
                using (var dbKSeFDokumentySprzedazy = new NavBDKSeFDokumentySprzedazy())
                {
                    var row = dbKSeFDokumentySprzedazy.DajDokument(dokument.Dokument.ID);
                    // Optimistic concurrency check: a stored modification date later than the
                    // DMDate held in this object means another save happened after loading, so the
                    // write is refused. For example, a stored 10:05 against a loaded 10:00 throws,
                    // while equal times pass.
                    if (DataGettingHelper.ToDateTime(row[Kd.Data_modyfikacji_tekst]) > dokument.Dokument.DMDate)
                    {
                        throw new ConcurrentUpdateException(CUITexts.DokumentWersja);
                    }

                    CKSeFDokumentSprzedazy.WriteRow(dokument.Dokument, row);
                    dbKSeFDokumentySprzedazy.UpdateData();
                }

                // The result is a freshly loaded wrapper, not the argument, so callers should keep
                // the returned object, which carries the values as stored.
                zwrotka = KSeFDokumentSprzedazy.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Update);
                return zwrotka;
            }

            using (var dbKSeFDokumentySprzedazy = new NavBDKSeFDokumentySprzedazy())
            {
                // The new row supplies the ID and Guid. They are copied into the data object
                // before WriteRow so that writing the object back keeps them.
                var rowNewDokument = dbKSeFDokumentySprzedazy.UtworzNowyDokument();

                dokument.Dokument.ID = DataGettingHelper.ToInt(rowNewDokument[Kd.Id_tekst]);
                dokument.Dokument.Guid = DataGettingHelper.ToGuid(rowNewDokument[Kd.Guid_tekst]);
                // The creation and modification stamps are both set from the current time and the
                // current user profile.
                dokument.Dokument.DCDate = DateTime.Now;
                dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokument.Dokument.DMDate = DateTime.Now;
                dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                CKSeFDokumentSprzedazy.WriteRow(dokument.Dokument, rowNewDokument);
                dbKSeFDokumentySprzedazy.UpdateData();
            }

            zwrotka = KSeFDokumentSprzedazy.WczytajDokument(dokument.Dokument.ID);
            AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Create);
            return zwrotka;
        }

        #endregion

        #region IAuditableDocument

        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "Dokument sprzedaży KSeF"; }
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
