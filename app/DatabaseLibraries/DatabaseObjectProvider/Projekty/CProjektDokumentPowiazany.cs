/*
 * Maps a data row that pairs a project ID with one document's type, ID, number and date to an
 * object, and back again. UtworzDokument reads each column through DataGettingHelper into a new
 * instance. SaveToRow copies the properties into a row the caller supplies. Both methods use the
 * same underscore-prefixed column names, so the row's table must contain all of them.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    public class CProjektDokumentPowiazany
    {
        private int _id;
        private int _idProjektu;
        private string _dokumentTyp;
        private int _dokumentId;
        private string _dokumentNumer;
        private DateTime _dokumentData;
        private string _opis;
        private int _dcUserID;
        private string _dcUserName;
        private DateTime _dcDate;

        /// <summary>
        /// ID is read from column _ProjektPowiazanyID, but SaveToRow never writes it, so a saved
        /// row keeps whatever that column already held.
        /// </summary>
        public int ID { get => _id; set => this._id = value; }
        public int IDProjektu { get => _idProjektu; set => _idProjektu= value; }
        public string DokumentTyp { get => _dokumentTyp; set => _dokumentTyp= value; }
        public int DokumentId { get => _dokumentId; set => _dokumentId= value; }
        public string DokumentNumer { get => _dokumentNumer; set => _dokumentNumer= value; }
        public DateTime DokumentData { get => _dokumentData; set => _dokumentData= value; }
        public string Opis { get => _opis; set => _opis= value; }
        /// <summary>
        /// The user ID, user name and date are copied one-to-one to and from the _DC columns;
        /// neither method sets them itself.
        /// </summary>
        public int DCUserID { get => _dcUserID; set => _dcUserID= value; }
        public string DCUserName { get => _dcUserName; set => _dcUserName= value; }
        public DateTime DCDate { get => _dcDate; set => _dcDate= value; }

        public static CProjektDokumentPowiazany UtworzDokument(DataRow row)
        {
            // An exception from any column lookup or helper conversion is replaced by the one
            // RowConversionException.GetException builds from the row and the original error.
            try
            {
                return new CProjektDokumentPowiazany()
                {
                    ID =              DataGettingHelper.ToInt(row["_ProjektPowiazanyID"]),
                    IDProjektu =      DataGettingHelper.ToInt(row["_IDProjektu"]),
                    DokumentTyp =     DataGettingHelper.ToString(row["_DokTyp"]),
                    DokumentId =      DataGettingHelper.ToInt(row["_DokID"]),
                    DokumentNumer =   DataGettingHelper.ToString(row["_DokNumer"]),
                    DokumentData =    DataGettingHelper.ToDateTime(row["_DokData"]),
                    Opis =            DataGettingHelper.ToString(row["_Opis"]),
                    DCUserID =        DataGettingHelper.ToInt(row["_DCUserID"]),
                    DCUserName =      DataGettingHelper.ToString(row["_DCUserName"]),
                    DCDate =          DataGettingHelper.ToDateTime(row["_DCDate"]),
                };
            }
            catch (Exception ex)
            { throw BaseClasses.RowConversionException.GetException(row, ex); }
        }
        public static void SaveToRow(CProjektDokumentPowiazany p, DataRow row)
        {
            // Values are assigned directly with no null handling. The two DateTime properties are
            // non-nullable, so a date is always written, even when it is DateTime's default.
            row["_IDProjektu"]         = p.IDProjektu;
            row["_DokTyp"]             = p.DokumentTyp;
            row["_DokID"]              = p.DokumentId;
            row["_DokNumer"]           = p.DokumentNumer;
            row["_DokData"]            = p.DokumentData;
            row["_Opis"]               = p.Opis;
            row["_DCUserID"]           = p.DCUserID;
            row["_DCUserName"]         = p.DCUserName;
            row["_DCDate"]             = p.DCDate;
        }
    }
}
