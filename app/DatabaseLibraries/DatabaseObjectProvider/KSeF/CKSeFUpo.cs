using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    /// <summary>
    /// Represents KSeF UPO (Urzędowe Poświadczenie Odbioru) for a session
    /// </summary>
    public class CKSeFUpo
    {
        public CKSeFUpo()
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier guid
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Gets or sets the KSeF session reference number
        /// </summary>
        public string SessionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the UPO XML (zipped)
        /// </summary>
        public string UpoXml { get; set; }

        /// <summary>
        /// Gets or sets the date when UPO was downloaded/stored
        /// </summary>
        public DateTime DataPobrania { get; set; }

        /// <summary>
        /// Loads CKSeFUpo from DataRow
        /// </summary>
        /// <param name="row">Data row containing UPO data</param>
        /// <returns>CKSeFUpo instance</returns>
        public static CKSeFUpo LoadFromRow(DataRow row)
        {
            try
            {
                // UpoXml is stored zipped and kept unzipped in memory. The column holds
                // ZipHelper's string form, so loading must unzip with the matching helper.
                return new CKSeFUpo()
                {
                    Id = DataGettingHelper.ToInt(row["id"]),
                    Guid = DataGettingHelper.ToGuid(row["guid"], null),
                    SessionReferenceNumber = DataGettingHelper.ToString(row["sessionReferenceNumber"]),
                    UpoXml = ZipHelper.UnzipToString(DataGettingHelper.ToString(row["upoXml"])),
                    DataPobrania = DataGettingHelper.ToDateTime(row["dataPobrania"])
                };
            }
            catch (Exception exc)
            {
                // Any failure while reading, including a missing column or text that cannot be
                // unzipped, is rethrown as the exception built from the row and its cause.
                throw RowConversionException.GetException(row, exc);
            }
        }

        /// <summary>
        /// Saves CKSeFUpo to DataRow
        /// </summary>
        /// <param name="row">Data row to save to</param>
        public void SaveToRow(DataRow row)
        {
            row["id"] = Id;
            row["guid"] = Guid;
            row["sessionReferenceNumber"] = SessionReferenceNumber;
            // This must stay the inverse of the UnzipToString call in LoadFromRow, or saved UPOs
            // will not load back.
            row["upoXml"] = ZipHelper.ZipToString(UpoXml);
            row["dataPobrania"] = DataPobrania;
        }
    }
}
