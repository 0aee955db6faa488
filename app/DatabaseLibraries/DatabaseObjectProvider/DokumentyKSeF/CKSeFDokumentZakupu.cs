/*
 * Maps one purchase-document row of a DataTable to a CKSeFDokumentZakupu object and back. It keeps
 * fewer columns than the sales variant: no send status, processing code, session references or
 * closed flag. UtworzDokument reads the columns through DataGettingHelper and unzips the stored
 * XML. WriteRow copies the properties back, zips the XML and writes a missing issue date as
 * DBNull. It does not stamp any audit values of its own.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Property bag whose properties correspond to row columns, except for RodzajDokumentu and
    /// RodzajDokumentuSkrot, which keep their field defaults.
    /// </summary>
    public class CKSeFDokumentZakupu 
        : IdentifiableEntity
        , IDokument
        , IIdentifiableDocument
    {
        private int _rowID;
        public int ID { get { return _rowID; } set { _rowID = value; } }

        private int _idPodmiotu;
        public int IDPodmiotu { get { return _idPodmiotu; } set { _idPodmiotu = value; } }

        private int _idKontrahenta;
        public int IDKontrahenta { get { return _idKontrahenta; } set { _idKontrahenta = value; } }

        private string _dokumentTyp;
        public string DokumentTyp { get { return _dokumentTyp; } set { _dokumentTyp = value; } }

        private Guid _dokumentGuid;
        public Guid DokumentGuid { get { return _dokumentGuid; } set { _dokumentGuid = value; } }

        private string _dokumentNumer;
        public string DokumentNumer { get { return _dokumentNumer; } set { _dokumentNumer = value; } }

        private string _xml;
        public string XML { get { return _xml; } set { _xml = value; } }

        private string _wersjaXML;
        public string WersjaXML { get { return _wersjaXML; } set { _wersjaXML = value; } }

        private string _ksefReferenceNumber;
        public string KSeFReferenceNumber { get { return _ksefReferenceNumber; } set { _ksefReferenceNumber = value; } }

        private string _ksefCustomReferenceNumber;
        public string KSeFCustomReferenceNumber { get { return _ksefCustomReferenceNumber; } set { _ksefCustomReferenceNumber = value; } }

        private DateTime? _ksefDataWystawienia;
        public DateTime? KSeFDataWystawienia { get { return _ksefDataWystawienia; } set { _ksefDataWystawienia = value; } }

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
        /// Builds an object from a row that must contain every column named here; KS_RekordGUID
        /// fills Guid and KS_ID fills ID.
        /// </summary>
        public static CKSeFDokumentZakupu UtworzDokument(DataRow row)
        {
            // The XML is unzipped from the stored string, and only the issue date is read through
            // a nullable helper, so it alone can load as null.
            return new CKSeFDokumentZakupu()
            {
                Guid = DataGettingHelper.ToGuid(row["KS_RekordGUID"], null),
                ID = DataGettingHelper.ToInt(row["KS_ID"]),
                IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
                IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
                XML = ZipHelper.UnzipToString(row["KS_DokumentXml"].ToString()),
                WersjaXML = DataGettingHelper.ToString(row["KS_WersjaXML"]),
                DokumentTyp = DataGettingHelper.ToString(row["DokumentTyp"]),
                DokumentNumer = DataGettingHelper.ToString(row["DokumentNumer"]),
                DokumentGuid = DataGettingHelper.ToGuid(row["DokumentGuid"],null),
                DCUserID = DataGettingHelper.ToInt(row["DCUserId"]),
                DMUserID = DataGettingHelper.ToInt(row["DMUserId"]),
                DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
                DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
                KSeFReferenceNumber = DataGettingHelper.ToString(row["KS_KSeFReferenceNumber"]),
                KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KS_KSeFCustomReferenceNumber"]),
                KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KS_KSeFDataWystawienia"])
            };
        }

        /// <summary>
        /// Copies the object's values into the row without changing the object; the DM audit fields
        /// are written exactly as the caller left them.
        /// </summary>
        public static void WriteRow(CKSeFDokumentZakupu dokument, DataRow row)
        {
            row["KS_RekordGUID"] = dokument.Guid;
            row["KS_ID"] = dokument.ID;
            row["IDPodmiotu"] = dokument.IDPodmiotu;
            row["IDKontrahenta"] = dokument.IDKontrahenta;
            // Compressed here to match the UnzipToString call in UtworzDokument.
            row["KS_DokumentXml"] = ZipHelper.ZipToString(dokument.XML);
            row["KS_WersjaXML"] = dokument.WersjaXML;
            row["DokumentTyp"] = dokument.DokumentTyp;
            row["DokumentGuid"] = dokument.DokumentGuid;
            row["DokumentNumer"] = dokument.DokumentNumer;
            row["DCUserId"] = dokument.DCUserID;
            row["DCUserName"] = dokument.DCUserName;
            row["DCDate"] = dokument.DCDate;
            // Unlike the sales variant, no current-user or current-time stamp is applied, so the
            // caller sets DMUserID, DMUserName and DMDate before calling.
            row["DMUserId"] = dokument.DMUserID;
            row["DMUserName"] = dokument.DMUserName;
            row["DMDate"] = dokument.DMDate;
            row["KS_KSeFReferenceNumber"] = dokument.KSeFReferenceNumber;
            row["KS_KSeFCustomReferenceNumber"] = dokument.KSeFCustomReferenceNumber;
            // A missing issue date becomes DBNull.Value, because a DataRow column can't hold a
            // null value.
            row["KS_KSeFDataWystawienia"] = dokument.KSeFDataWystawienia.HasValue ? dokument.KSeFDataWystawienia.Value : (object)DBNull.Value;
        }

        private Guid _guid;
        public Guid Guid { get { return _guid; } set { _guid = value; } }

        /// <summary>
        /// Unmapped to the row, so every loaded instance reports KsefZakup and the label below
        /// unless a caller changes them.
        /// </summary>
        private RodzajDokumentu _typDokumentu = RodzajDokumentu.KsefZakup;
        public RodzajDokumentu RodzajDokumentu { get { return _typDokumentu; } set { _typDokumentu = value; } }

        private string _rodzajDokumentuSkrot = "KSef-Zk";
        public string RodzajDokumentuSkrot { get { return _rodzajDokumentuSkrot; } set { _rodzajDokumentuSkrot = value; } 
        }
    }
}
