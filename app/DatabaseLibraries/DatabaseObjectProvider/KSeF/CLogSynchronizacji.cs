using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    /// <summary>
    /// Represents synchronization log entry
    /// </summary>
    public class CLogSynchronizacji
    {
        public CLogSynchronizacji()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the entity identifier
        /// </summary>
        public int IdPodmiotu { get; set; }

        /// <summary>
        /// Gets or sets the occurrence date
        /// </summary>
        public DateTime DataWystapienia { get; set; }

        /// <summary>
        /// Gets or sets the document number
        /// </summary>
        public string NrDokumentu { get; set; }

        /// <summary>
        /// Gets or sets the log type
        /// </summary>
        public string LogTyp { get; set; }

        /// <summary>
        /// Gets or sets the message template identifier
        /// </summary>
        public int SzablonKomunikatuId { get; set; }

        /// <summary>
        /// Gets or sets the message parameters
        /// </summary>
        public string ParametryKomunikatu { get; set; }

        /// <summary>
        /// Gets or sets the exception
        /// </summary>
        public string Wyjatek { get; set; }

        /// <summary>
        /// Gets or sets whether exception is zipped
        /// </summary>
        public bool CzyWyjatekZip { get; set; }

        /// <summary>
        /// Gets or sets the KSeF session reference number
        /// </summary>
        public string KSeFSessionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the KSeF reference number
        /// </summary>
        public string KSeFReferenceNumber { get; set; }

        /// <summary>
        /// Loads CLogSynchronizacji from DataRow
        /// </summary>
        /// <param name="row">Data row containing log data</param>
        /// <returns>CLogSynchronizacji instance</returns>
        public static CLogSynchronizacji LoadFromRow(DataRow row)
        {
            try
            {
                // Unlike the UPO XML, Wyjatek is copied exactly as stored and is never unzipped
                // here. CzyWyjatekZip records whether that text is zipped, so readers must check
                // the flag before using Wyjatek.
                return new CLogSynchronizacji()
                {
                    Id = DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = DataGettingHelper.ToInt(row["idPodmiotu"]),
                    DataWystapienia = DataGettingHelper.ToDateTime(row["dataWystapienia"]),
                    NrDokumentu = DataGettingHelper.ToString(row["nrDokumentu"]),
                    LogTyp = DataGettingHelper.ToString(row["logTyp"]),
                    SzablonKomunikatuId = DataGettingHelper.ToInt(row["szablonKomunikatuId"]),
                    ParametryKomunikatu = DataGettingHelper.ToString(row["parametryKomunikatu"]),
                    Wyjatek = DataGettingHelper.ToString(row["wyjatek"]),
                    CzyWyjatekZip = DataGettingHelper.ToBool(row["czyWyjatekZip"]),
                    KSeFSessionReferenceNumber = DataGettingHelper.ToString(row["kSeFSessionReferenceNumber"]),
                    KSeFReferenceNumber = DataGettingHelper.ToString(row["kSeFReferenceNumber"])
                };
            }
            catch (Exception exc)
            {
                // Any column or conversion failure is rethrown as the exception built from this
                // row and the original error.
                throw RowConversionException.GetException(row, exc);
            }
        }

        /// <summary>
        /// Saves CLogSynchronizacji to DataRow
        /// </summary>
        /// <param name="row">Data row to save to</param>
        public void SaveToRow(DataRow row)
        {
            // Id is a non-nullable int, so a new entry writes 0 rather than DBNull. The status
            // classes use a nullable Id for that case.
            row["id"] = Id;
            row["idPodmiotu"] = IdPodmiotu;
            row["dataWystapienia"] = DataWystapienia;
            row["nrDokumentu"] = NrDokumentu;
            row["logTyp"] = LogTyp;
            row["szablonKomunikatuId"] = SzablonKomunikatuId;
            row["parametryKomunikatu"] = ParametryKomunikatu;
            // Wyjatek is written as given with no zipping here. The caller must zip it when
            // CzyWyjatekZip is true, and the two values must agree.
            row["wyjatek"] = Wyjatek;
            row["czyWyjatekZip"] = CzyWyjatekZip;
            row["kSeFSessionReferenceNumber"] = KSeFSessionReferenceNumber;
            row["kSeFReferenceNumber"] = KSeFReferenceNumber;
        }
    }
}
