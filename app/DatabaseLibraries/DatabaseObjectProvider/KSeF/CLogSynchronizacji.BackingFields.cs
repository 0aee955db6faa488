/*
 * Holds one synchronisation log entry and copies it to and from a DataRow with eleven matching
 * columns. LoadFromRow builds a new instance from a row, and SaveToRow overwrites every column of
 * a given row, including id. The two methods must stay symmetric, so a column added to one has to
 * be added to the other. The class has no behaviour beyond these two conversions.
 */
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    public class CLogSynchronizacji
    {
        private int _Id;
        private int _IdPodmiotu;
        private DateTime _DataWystapienia;
        private string _NrDokumentu;
        private string _LogTyp;
        private int _SzablonKomunikatuId;
        private string _ParametryKomunikatu;
        private string _Wyjatek;
        /// <summary>
        /// Copied unchanged between row and object. Unlike CKSeFUpo.UpoXml, this class makes no
        /// ZipHelper call on Wyjatek, so the value stays exactly as stored and the flag is only
        /// carried along.
        /// </summary>
        private bool _CzyWyjatekZip;
        private string _KSeFSessionReferenceNumber;
        private string _KSeFReferenceNumber;
        public CLogSynchronizacji()
        {
        }
        public int Id
        { set { _Id = value; } get { return _Id; } }
        public int IdPodmiotu
        { set { _IdPodmiotu = value; } get { return _IdPodmiotu; } }
        public DateTime DataWystapienia
        { set { _DataWystapienia = value; } get { return _DataWystapienia; } }
        public string NrDokumentu
        { set { _NrDokumentu = value; } get { return _NrDokumentu; } }
        public string LogTyp
        { set { _LogTyp = value; } get { return _LogTyp; } }
        public int SzablonKomunikatuId
        { set { _SzablonKomunikatuId = value; } get { return _SzablonKomunikatuId; } }
        public string ParametryKomunikatu
        { set { _ParametryKomunikatu = value; } get { return _ParametryKomunikatu; } }
        public string Wyjatek
        { set { _Wyjatek = value; } get { return _Wyjatek; } }
        public bool CzyWyjatekZip
        { set { _CzyWyjatekZip = value; } get { return _CzyWyjatekZip; } }
        public string KSeFSessionReferenceNumber
        { set { _KSeFSessionReferenceNumber = value; } get { return _KSeFSessionReferenceNumber; } }
        public string KSeFReferenceNumber
        { set { _KSeFReferenceNumber = value; } get { return _KSeFReferenceNumber; } }

        /// <summary>
        /// Builds the entry in one object initializer. A failure on any column, such as a missing
        /// column name or a value a helper cannot convert, aborts the whole load, and no partial
        /// object is returned.
        /// </summary>
        public static CLogSynchronizacji LoadFromRow(DataRow row)
        {
            try
            {
                return new CLogSynchronizacji()
                {
                    Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id_podmiotu"]),
                    DataWystapienia = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["data_wystapienia"]),
                    NrDokumentu = BaseClasses.Helpers.DataGettingHelper.ToString(row["nr_dokumentu"]),
                    LogTyp = BaseClasses.Helpers.DataGettingHelper.ToString(row["log_typ"]),
                    SzablonKomunikatuId = BaseClasses.Helpers.DataGettingHelper.ToInt(row["szablon_komunikatu_id"]),
                    ParametryKomunikatu = BaseClasses.Helpers.DataGettingHelper.ToString(row["parametry_komunikatu"]),
                    Wyjatek = BaseClasses.Helpers.DataGettingHelper.ToString(row["wyjatek"]),
                    CzyWyjatekZip = BaseClasses.Helpers.DataGettingHelper.ToBool(row["czy_wyjatek_zip"]),
                    KSeFSessionReferenceNumber = BaseClasses.Helpers.DataGettingHelper.ToString(row["ksef_session_reference_number"]),
                    KSeFReferenceNumber = BaseClasses.Helpers.DataGettingHelper.ToString(row["ksef_reference_number"]),
                };
            }
            catch (Exception ex)
            {
                // Wraps the original exception together with the row via
                // RowConversionException.GetException, so the failing row's data stays available
                // to whoever catches it.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Assigns straight into the caller's row without creating, accepting or updating it;
        /// persisting the change is left to whoever owns the DataRow. A new instance that never had
        /// DataWystapienia set writes DateTime.MinValue into data_wystapienia.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["id"] = Id;
            row["id_podmiotu"] = IdPodmiotu;
            row["data_wystapienia"] = DataWystapienia;
            row["nr_dokumentu"] = NrDokumentu;
            row["log_typ"] = LogTyp;
            row["szablon_komunikatu_id"] = SzablonKomunikatuId;
            row["parametry_komunikatu"] = ParametryKomunikatu;
            row["wyjatek"] = Wyjatek;
            row["czy_wyjatek_zip"] = CzyWyjatekZip;
            row["ksef_session_reference_number"] = KSeFSessionReferenceNumber;
            row["ksef_reference_number"] = KSeFReferenceNumber;
        }
    }
}
