/*
 * Maps between a data row and a task record tied to a project, which has an optional employee ID,
 * an employee name and an optional due date. UtworzDokument builds the object through
 * DataGettingHelper, using its nullable converters for the employee ID and the due date. It wraps
 * any failure together with the row through RowConversionException. SaveToRow writes the values
 * back and passes the nullable ones through ToNullableDatabase first. Both methods use the same
 * column names, except the task ID, which is only read.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{   public class CProjektZadanie
    {
        private Guid _guid;
        private int _id;
        private int _idProjektu;
        private int? _idPracownika;
        private DateTime _dataDodania;
        private DateTime? _terminWykonania;
        private string _opis;
        private int _stan;
        private int _dcUserID;
        private string _dcUserName;
        private DateTime _dcDate;
        private string _pracownik;

        public Guid Guid { get => _guid; set => _guid = value; }
        public int ID { get => _id; set => _id = value; }
        public int IDProjektu { get => _idProjektu; set => _idProjektu= value; }
        /// <summary>
        /// Null means no employee is set. It is read from _IDPrac with ToNullableInt and written
        /// back through ToNullableDatabase.
        /// </summary>
        public int? IDPracownika { get => _idPracownika; set => _idPracownika= value; }
        public DateTime DataDodania { get => _dataDodania; set => _dataDodania= value; }
        public DateTime? TerminWykonania { get => _terminWykonania; set => _terminWykonania= value; }
        public string Opis { get => _opis; set => _opis= value; }
        public int Stan { get => _stan; set => _stan= value; }
        public int DCUserID { get => _dcUserID; set => _dcUserID= value; }
        public string DCUserName { get => _dcUserName; set => _dcUserName= value; }
        public DateTime DCDate { get => _dcDate; set => _dcDate= value; }
        /// <summary>
        /// Filled from _NazwaPrac independently of IDPracownika; neither method checks that the
        /// name matches the ID.
        /// </summary>
        public string Pracownik { get => _pracownik; set => _pracownik = value; }

        public static CProjektZadanie UtworzDokument(DataRow row)
        {
            // An exception from any column read is rethrown as built by
            // RowConversionException.GetException from the row and the original error.
            try
            {
                return new CProjektZadanie()
                {
                    ID =              DataGettingHelper.ToInt(row["_ZadanieProjektuID"]),
                    IDProjektu =      DataGettingHelper.ToInt(row["_IDProjektu"]),
                    IDPracownika =    DataGettingHelper.ToNullableInt(row["_IDPrac"]),
                    Pracownik =       DataGettingHelper.ToString(row["_NazwaPrac"]),
                    DataDodania =     DataGettingHelper.ToDateTime(row["_DataDodania"]),
                    TerminWykonania = DataGettingHelper.ToNullableDateTime(row["_TerminWykonania"]),
                    Opis =            DataGettingHelper.ToString(row["_Opis"]),
                    Stan =            DataGettingHelper.ToInt(row["_Stan"]),
                    DCUserID =        DataGettingHelper.ToInt(row["_DCUserID"]),
                    DCUserName =      DataGettingHelper.ToString(row["_DCUserName"]),
                    DCDate =          DataGettingHelper.ToDateTime(row["_DCDate"]),
                };
            }
            catch (Exception ex)
            { throw BaseClasses.RowConversionException.GetException(row, ex); }
        }
        public static void SaveToRow(CProjektZadanie p, DataRow row)
        {
            // _ZadanieProjektuID is not written, so the row keeps its existing ID. Only the two
            // nullable properties are converted before assignment; every other value is stored
            // as-is.
            row["_IDProjektu"] = p.IDProjektu;
            row["_IDPrac"] =             DataGettingHelper.ToNullableDatabase(p.IDPracownika);
            row["_DataDodania"] = p.DataDodania;
            row["_TerminWykonania"] =    DataGettingHelper.ToNullableDatabase(p.TerminWykonania);
            row["_Opis"] = p.Opis;
            row["_NazwaPrac"] = p.Pracownik;
            row["_Stan"] = p.Stan;
            row["_DCUserID"] = p.DCUserID;
            row["_DCUserName"] = p.DCUserName;
            row["_DCDate"] = p.DCDate;
        }
    }
}
