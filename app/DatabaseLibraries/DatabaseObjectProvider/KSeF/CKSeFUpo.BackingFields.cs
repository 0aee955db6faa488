/*
 * Maps one stored UPO record between a DataRow and a plain object. LoadFromRow reads the columns
 * id, guid, session_reference_number, upo_xml and data_pobrania into properties, and SaveToRow
 * writes the same five columns back. The XML column is the only one passed through ZipHelper in
 * both directions.
 */
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    public class CKSeFUpo
    {
        private int _Id;
        private Guid _guid;
        private string _sessionReferenceNumber;
        private string _upoXml;
        private DateTime _dataPobrania;
        public CKSeFUpo()
        {
        }
        public int Id { set { _Id = value; } get { return _Id; } }
        public Guid Guid { set { _guid = value; } get { return _guid; } }
        public string SessionReferenceNumber { set { _sessionReferenceNumber = value; } get { return _sessionReferenceNumber; } }
        public string UpoXml { set { _upoXml = value; } get { return _upoXml; } }
        public DateTime DataPobrania { set { _dataPobrania = value; } get { return _dataPobrania; } }

        /// <summary>
        /// Reads all five columns in one object initializer. Any exception from a helper, or from a
        /// missing column, is rethrown as the exception RowConversionException.GetException builds
        /// from the row and the original error, so callers see which row failed.
        /// </summary>
        public static CKSeFUpo LoadFromRow(DataRow row)
        {
            try
            {
                return new CKSeFUpo()
                {
                    Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id"]),
                    Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["guid"], null),
                    SessionReferenceNumber = BaseClasses.Helpers.DataGettingHelper.ToString(row["session_reference_number"]),
                    UpoXml = BaseClasses.Helpers.ZipHelper.UnzipToString(BaseClasses.Helpers.DataGettingHelper.ToString(row["upo_xml"])),
                    DataPobrania = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["data_pobrania"]),
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        public void SaveToRow(DataRow row)
        {
            row["id"] = Id;
            row["guid"] = Guid;
            row["session_reference_number"] = SessionReferenceNumber;
            // Paired with UnzipToString in LoadFromRow; changing one helper without the other
            // breaks reading rows that this method wrote.
            row["upo_xml"] = BaseClasses.Helpers.ZipHelper.ZipToString(UpoXml);
            row["data_pobrania"] = DataPobrania;
        }
    }
}
