using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    /// <summary>
    /// Represents status of sales synchronization
    /// </summary>
    public class CStatusSynchronizacjiSprzedazy
    {
        public CStatusSynchronizacjiSprzedazy()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the entity identifier
        /// </summary>
        public int IdPodmiotu { get; set; }

        /// <summary>
        /// Gets or sets the date when synchronization was started
        /// </summary>
        public DateTime DataUruchomienia { get; set; }

        /// <summary>
        /// Gets or sets the date when synchronization was finished
        /// </summary>
        public DateTime DataZakonczenia { get; set; }

        /// <summary>
        /// Gets or sets the KSeF session reference number
        /// </summary>
        public string SessionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the number of invoices waiting for send
        /// </summary>
        public int WysylanieIleOczekujacych { get; set; }

        /// <summary>
        /// Gets or sets the number of sent invoices
        /// </summary>
        public int WysylanieIleWyslanych { get; set; }

        /// <summary>
        /// Gets or sets the number of duplicated invoices
        /// </summary>
        public int WysylanieIleDuplikatow { get; set; }

        /// <summary>
        /// Gets or sets the number of invoices with errors
        /// </summary>
        public int WysylanieIleBledow { get; set; }

        /// <summary>
        /// Gets or sets the number of invoices in progress
        /// </summary>
        public int PrzetwarzanieIleWTrakcie { get; set; }

        /// <summary>
        /// Gets or sets the number of accepted invoices
        /// </summary>
        public int PrzetwarzanieIleZaakceptowanych { get; set; }

        /// <summary>
        /// Gets or sets the number of invoices still in progress
        /// </summary>
        public int PrzetwarzanieIleNadalWTrakcie { get; set; }

        /// <summary>
        /// Gets or sets the number of invoices with processing errors
        /// </summary>
        public int PrzetwarzanieIleBledow { get; set; }

        /// <summary>
        /// Gets or sets the number of UPO waiting for download
        /// </summary>
        public int UpoIleOczekujacych { get; set; }

        /// <summary>
        /// Gets or sets the number of downloaded UPO
        /// </summary>
        public int UpoIlePobranych { get; set; }

        /// <summary>
        /// Gets or sets the number of UPO still waiting
        /// </summary>
        public int UpoIleNadalOczekujacych { get; set; }

        /// <summary>
        /// Gets or sets the number of UPO with errors
        /// </summary>
        public int UpoIleBledow { get; set; }

        /// <summary>
        /// Loads CStatusSynchronizacjiSprzedazy from DataRow
        /// </summary>
        /// <param name="row">Data row containing status data</param>
        /// <returns>CStatusSynchronizacjiSprzedazy instance</returns>
        public static CStatusSynchronizacjiSprzedazy LoadFromRow(DataRow row)
        {
            try
            {
                // The counters are grouped by stage: sending (Wysylanie), processing
                // (Przetwarzanie) and UPO download (Upo). Each is read through ToInt from its own
                // column. Id is declared int?, but it is filled from ToInt here, so a loaded
                // record always has an Id value.
                return new CStatusSynchronizacjiSprzedazy()
                {
                    Id = DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = DataGettingHelper.ToInt(row["idPodmiotu"]),
                    DataUruchomienia = DataGettingHelper.ToDateTime(row["dataUruchomienia"]),
                    DataZakonczenia = DataGettingHelper.ToDateTime(row["dataZakonczenia"]),
                    SessionReferenceNumber = DataGettingHelper.ToString(row["sessionReferenceNumber"]),
                    WysylanieIleOczekujacych = DataGettingHelper.ToInt(row["wysylanieIleOczekujacych"]),
                    WysylanieIleWyslanych = DataGettingHelper.ToInt(row["wysylanieIleWyslanych"]),
                    WysylanieIleDuplikatow = DataGettingHelper.ToInt(row["wysylanieIleDuplikatow"]),
                    WysylanieIleBledow = DataGettingHelper.ToInt(row["wysylanieIleBledow"]),
                    PrzetwarzanieIleWTrakcie = DataGettingHelper.ToInt(row["przetwarzanieIleWTrakcie"]),
                    PrzetwarzanieIleZaakceptowanych = DataGettingHelper.ToInt(row["przetwarzanieIleZaakceptowanych"]),
                    PrzetwarzanieIleNadalWTrakcie = DataGettingHelper.ToInt(row["przetwarzanieIleNadalWTrakcie"]),
                    PrzetwarzanieIleBledow = DataGettingHelper.ToInt(row["przetwarzanieIleBledow"]),
                    UpoIleOczekujacych = DataGettingHelper.ToInt(row["upoIleOczekujacych"]),
                    UpoIlePobranych = DataGettingHelper.ToInt(row["upoIlePobranych"]),
                    UpoIleNadalOczekujacych = DataGettingHelper.ToInt(row["upoIleNadalOczekujacych"]),
                    UpoIleBledow = DataGettingHelper.ToInt(row["upoIleBledow"])
                };
            }
            catch (Exception exc)
            {
                // A failure on any of these columns is rethrown as the exception built from the
                // row and its cause, so one bad counter fails the whole load.
                throw RowConversionException.GetException(row, exc);
            }
        }

        /// <summary>
        /// Saves CStatusSynchronizacjiSprzedazy to DataRow
        /// </summary>
        /// <param name="row">Data row to save to</param>
        public void SaveToRow(DataRow row)
        {
            // A null Id is written as DBNull rather than 0, so a record that has not been saved
            // yet leaves the id column empty.
            row["id"] = DBNullHelpers.ValueOrDBNull(Id);
            row["idPodmiotu"] = IdPodmiotu;
            row["dataUruchomienia"] = DataUruchomienia;
            // DataZakonczenia is a non-nullable DateTime, so a date is always written. A run that
            // has not finished cannot be stored as NULL through this class.
            row["dataZakonczenia"] = DataZakonczenia;
            row["sessionReferenceNumber"] = SessionReferenceNumber;
            // The counters are written one to one in the same order as LoadFromRow. Adding a
            // counter means adding it to both methods.
            row["wysylanieIleOczekujacych"] = WysylanieIleOczekujacych;
            row["wysylanieIleWyslanych"] = WysylanieIleWyslanych;
            row["wysylanieIleDuplikatow"] = WysylanieIleDuplikatow;
            row["wysylanieIleBledow"] = WysylanieIleBledow;
            row["przetwarzanieIleWTrakcie"] = PrzetwarzanieIleWTrakcie;
            row["przetwarzanieIleZaakceptowanych"] = PrzetwarzanieIleZaakceptowanych;
            row["przetwarzanieIleNadalWTrakcie"] = PrzetwarzanieIleNadalWTrakcie;
            row["przetwarzanieIleBledow"] = PrzetwarzanieIleBledow;
            row["upoIleOczekujacych"] = UpoIleOczekujacych;
            row["upoIlePobranych"] = UpoIlePobranych;
            row["upoIleNadalOczekujacych"] = UpoIleNadalOczekujacych;
            row["upoIleBledow"] = UpoIleBledow;
        }
    }
}
