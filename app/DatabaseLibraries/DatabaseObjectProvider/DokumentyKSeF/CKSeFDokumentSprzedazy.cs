/*
 * Maps one sales-document row of a DataTable to a CKSeFDokumentSprzedazy object and back.
 * UtworzDokument reads each column through DataGettingHelper, unzips the stored XML and parses the
 * status text into StatusWysylkiDokumentuKSeF. WriteRow first stamps the modification user and
 * date on the object, then copies every mapped property back into the row and zips the XML.
 * Optional dates and the UPO Guid are stored as DBNull when empty. KSeFStatus is derived from two
 * stored values and is not persisted.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Plain property bag whose properties correspond to row columns, plus RodzajDokumentu and
    /// RodzajDokumentuSkrot, which are not mapped and keep their field defaults.
    /// </summary>
    public class CKSeFDokumentSprzedazy 
        : IdentifiableEntity
        , IDokument
        , IIdentifiableDocument
    {
        private int _rowID;
        public int ID { get { return _rowID; } set { _rowID = value; } }

        private int _idPodmiotu;
        public int IDPodmiotu { get { return _idPodmiotu; } set { _idPodmiotu = value; } }

        private int _idKontrahent;
        public int IDKontrahenta { get { return _idKontrahent; } set { _idKontrahent = value; } }

        private string _dokumentTyp;
        public string DokumentTyp { get { return _dokumentTyp; } set { _dokumentTyp = value; } }

        private Guid _dokumentGuid;
        public Guid DokumentGuid { get { return _dokumentGuid; } set { _dokumentGuid = value; } }

        private string _dokumentNumer;
        public string DokumentNumer { get { return _dokumentNumer; } set { _dokumentNumer = value; } }
        
        /// <summary>
        /// Read with 0 passed as the default, so a missing value loads as 0.
        /// </summary>
        private long _dokumentNrOstatniGMR;
        public long DokumentNrOstatniGMR { get { return _dokumentNrOstatniGMR; } set { _dokumentNrOstatniGMR = value; } }
        
        private DateTime _dokumentDataWystawienia;
        public DateTime DokumentDataWystawienia { get { return _dokumentDataWystawienia; } set { _dokumentDataWystawienia = value; } }

        private string _xml;
        public string XML { get { return _xml; } set { _xml = value; } }

        private string _wersjaXML;
        public string WersjaXML { get { return _wersjaXML; } set { _wersjaXML = value; } }
        
        /// <summary>
        /// Null means no send date; WriteRow stores it as DBNull and UtworzDokument reads it back
        /// as null.
        /// </summary>
        private DateTime? _dataWyslki;
        public DateTime? DataWysylki { get { return _dataWyslki; } set { _dataWyslki = value; } }

        /// <summary>
        /// Loaded from the KS_Status column text through EnumHelper.ToEnum, with Blad passed as the
        /// fallback value; WriteRow writes the enum value itself to that column.
        /// </summary>
        private StatusWysylkiDokumentuKSeF _statusWysylki;
        public StatusWysylkiDokumentuKSeF StatusWysylki { get { return _statusWysylki; } set { _statusWysylki = value; } }

        /// <summary>
        /// Read with 0 passed as the default, and combined with StatusWysylki to compute
        /// KSeFStatus.
        /// </summary>
        private int _statusKodPrzetwarzania;
        public int StatusKodPrzetwarzania { get { return _statusKodPrzetwarzania; } set { _statusKodPrzetwarzania = value; } }

        private string _sessionReferenceNumber;
        public string SessionReferenceNumber { get { return _sessionReferenceNumber; }set { _sessionReferenceNumber = value; } }
        
        private string _elementReferenceNumber;
        public string ElementReferenceNumber { get { return _elementReferenceNumber; } set { _elementReferenceNumber = value; } }

        private string _ksefReferenceNumber;
        public string KSeFReferenceNumber { get { return _ksefReferenceNumber; } set { _ksefReferenceNumber = value; } }

        private string _ksefCustomReferenceNumber;
        public string KSeFCustomReferenceNumber { get { return _ksefCustomReferenceNumber; } set { _ksefCustomReferenceNumber = value; } }

        
        private DateTime? _ksefDataWystawienia;
        public DateTime? KSeFDataWystawienia { get { return _ksefDataWystawienia; } set { _ksefDataWystawienia = value; } }
        
        private Guid? _ksefUpoGuid;
        public Guid? KSeFUpoGuid { get { return _ksefUpoGuid; } set { _ksefUpoGuid = value; } }

        /// <summary>
        /// Computed on every read from StatusWysylki and StatusKodPrzetwarzania, so it changes as
        /// soon as either changes; it has no column and WriteRow never writes it.
        /// </summary>
        public string KSeFStatus => BaseClasses.Models.KSeF.KSeFStatus.GetKSeFStatus(StatusWysylki, StatusKodPrzetwarzania);

        private string _verificationHash;
        public string VerificationHash { get { return _verificationHash; } set { _verificationHash = value; } }

        private string _targetApiUrl;
        public string TargetApiUrl { get { return _targetApiUrl; } set { _targetApiUrl = value; } }

        private bool _zamkniety;
        public bool Zamkniety { get { return _zamkniety; } set { _zamkniety = value; } }
                
        private int _dcUserID;
        public int DCUserID { get { return _dcUserID; } set { _dcUserID = value; } }

        private string _dcUserName;
        public string DCUserName { get { return _dcUserName; } set { _dcUserName = value; } }

        private DateTime _dcDate;
        public DateTime DCDate { get { return _dcDate; } set { _dcDate = value; } }

        private int _dmUserID;
        public int DMUserID { get { return _dmUserID; } set { _dmUserID = value; } }

        private string _dmUserName;
        public string DMUserName { get { return _dmUserName; } set { _dmUserName = value; } }

        private DateTime _dmDate;
        public DateTime DMDate { get { return _dmDate; } set { _dmDate = value; } }

        /// <summary>
        /// Builds a new object from a row that must contain every column named here, mapping
        /// KS_RekordGUID to Guid and KS_ID to ID.
        /// </summary>
        public static CKSeFDokumentSprzedazy UtworzDokument(DataRow row)
        {
            // The XML column holds zipped text, so ZipHelper.UnzipToString restores the string
            // that WriteRow compressed with ZipToString. Nullable columns go through the
            // ToNullable helpers so they can come back as null.
            return new CKSeFDokumentSprzedazy()
            {
                Guid = DataGettingHelper.ToGuid(row["KS_RekordGUID"], null),
                ID = DataGettingHelper.ToInt(row["KS_ID"]),
                IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
                IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
                XML = ZipHelper.UnzipToString(row["KS_DokumentXml"].ToString()),
                WersjaXML = DataGettingHelper.ToString(row["KS_WersjaXML"]),
                DataWysylki = DataGettingHelper.ToNullableDateTime(row["KS_DataWysylki"]),
                StatusWysylki = EnumHelper.ToEnum(DataGettingHelper.ToString(row["KS_Status"]), StatusWysylkiDokumentuKSeF.Blad),
                StatusKodPrzetwarzania = DataGettingHelper.ToInt(row["KS_StatusKodPrzetwarzania"],0),
                SessionReferenceNumber = DataGettingHelper.ToString(row["KS_SessionReferenceNumber"]),
                ElementReferenceNumber = DataGettingHelper.ToString(row["KS_ElementReferenceNumber"]),
                KSeFReferenceNumber = DataGettingHelper.ToString(row["KS_KSeFReferenceNumber"]),
                KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KS_KSeFCustomReferenceNumber"]),
                KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KS_KSeFDataWystawienia"]),
                KSeFUpoGuid = DataGettingHelper.ToNullableGuid(row["KS_KSeFUpoGuid"]),
                VerificationHash = DataGettingHelper.ToString(row["KS_VerificationHash"]),
                TargetApiUrl = DataGettingHelper.ToString(row["KS_TargetAPIUrl"]),
                DokumentTyp = DataGettingHelper.ToString(row["DokumentTyp"]),
                DokumentNumer = DataGettingHelper.ToString(row["DokumentNumer"]),
                DokumentNrOstatniGMR = DataGettingHelper.ToLong(row["DokumentNrOstatniGMR"], 0),
                DokumentGuid = DataGettingHelper.ToGuid(row["DokumentGuid"], null),
                DokumentDataWystawienia = DataGettingHelper.ToDateTime(row["DokumentDataWystawienia"]),
                Zamkniety = DataGettingHelper.ToBool(row["Zamkniety"]),
                DCUserID = DataGettingHelper.ToInt(row["DCUserId"]),
                DMUserID = DataGettingHelper.ToInt(row["DMUserId"]),
                DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
                DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
            };
        }

        /// <summary>
        /// Also changes the passed object itself: its DM audit fields are overwritten before the
        /// row is filled, so after the call the caller's object carries the new stamp.
        /// </summary>
        public static void WriteRow(CKSeFDokumentSprzedazy dokument, DataRow row)
        {
            // The stamp is set before the column copy so that the DMDate written below is the new
            // local time, not the previously loaded value.
            dokument.DMDate = DateTime.Now;

            // With a logged-in profile, its Id and Nazwa become the modifier.
            if (CCommonSettings.CurrentUserProfile != null)
            {
                dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            }
            else
            {
                // Without a profile, the user ID 0 and the operating-system account name are
                // recorded instead.
                dokument.DMUserID = 0;
                dokument.DMUserName = Environment.UserName;
            }

            // Guid is the record identifier column, distinct from DokumentGuid written further
            // down.
            row["KS_RekordGUID"] = dokument.Guid;
            row["KS_ID"] = dokument.ID;
            row["IDPodmiotu"] = dokument.IDPodmiotu;
            row["IDKontrahenta"] = dokument.IDKontrahenta;
            // Compressed here and unzipped again in UtworzDokument, so both methods must keep
            // using the same ZipHelper pair.
            row["KS_DokumentXml"] = ZipHelper.ZipToString(dokument.XML);
            row["KS_WersjaXML"] = dokument.WersjaXML;
            // Nullable values are turned into DBNull.Value because a null value can't be stored in
            // a DataRow column.
            row["KS_DataWysylki"] = dokument.DataWysylki.HasValue ? dokument.DataWysylki.Value : (object)DBNull.Value;
            // The enum is stored as it is; UtworzDokument parses this column's string form back
            // into the enum.
            row["KS_Status"] = dokument.StatusWysylki;
            row["KS_StatusKodPrzetwarzania"] = dokument.StatusKodPrzetwarzania;
            row["KS_SessionReferenceNumber"] = dokument.SessionReferenceNumber;
            row["KS_ElementReferenceNumber"] = dokument.ElementReferenceNumber;
            row["KS_KSeFReferenceNumber"] = dokument.KSeFReferenceNumber;
            row["KS_KSeFCustomReferenceNumber"] = dokument.KSeFCustomReferenceNumber;
            row["KS_KSeFDataWystawienia"] = dokument.KSeFDataWystawienia.HasValue ? dokument.KSeFDataWystawienia.Value : (object)DBNull.Value;
            row["KS_KSeFUpoGuid"] = dokument.KSeFUpoGuid.HasValue ? dokument.KSeFUpoGuid.Value : (object)DBNull.Value;
            row["KS_VerificationHash"] = dokument.VerificationHash;
            row["KS_TargetAPIUrl"] = dokument.TargetApiUrl;
            row["DokumentTyp"] = dokument.DokumentTyp;
            row["DokumentGuid"] = dokument.DokumentGuid;
            row["DokumentNumer"] = dokument.DokumentNumer;
            row["DokumentNrOstatniGMR"] = dokument.DokumentNrOstatniGMR;
            row["DokumentDataWystawienia"] = dokument.DokumentDataWystawienia;
            row["Zamkniety"] = dokument.Zamkniety;
            row["DCUserId"] = dokument.DCUserID;
            row["DCUserName"] = dokument.DCUserName;
            // Creation audit fields are copied unchanged; WriteRow never stamps them, so they keep
            // whatever the caller or the load set.
            row["DCDate"] = dokument.DCDate;
            row["DMUserId"] = dokument.DMUserID;
            row["DMUserName"] = dokument.DMUserName;
            // Carries the DateTime.Now value stamped at the start of this method.
            row["DMDate"] = dokument.DMDate;
        }

        /// <summary>
        /// Filled from KS_RekordGUID and written back to that column.
        /// </summary>
        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }

        /// <summary>
        /// Not read from or written to the row, so every loaded instance reports KsefSprzedaz
        /// unless a caller changes it.
        /// </summary>
        private RodzajDokumentu _typDokumentu= RodzajDokumentu.KsefSprzedaz;
        public RodzajDokumentu RodzajDokumentu { get { return _typDokumentu; } set { _typDokumentu = value; } }

        /// <summary>
        /// Also unmapped; instances start with this short label.
        /// </summary>
        private string _rodzajDokumentuSkrot = "KSef";
        public string RodzajDokumentuSkrot { get { return _rodzajDokumentuSkrot; } set { _rodzajDokumentuSkrot = value; } 
        }
    }
}
