/*
 * Converts a project task between a System.Data.DataRow and an object: UtworzDokument reads the
 * row into properties and SaveToRow writes them back. The worker ID and the due date are nullable.
 * Both go through DataGettingHelper's nullable conversions in each direction, while the other
 * fields are converted or assigned directly. Read failures are rethrown through
 * RowConversionException.GetException with the row attached.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    using BaseClasses.Helpers;

    public class CProjektZadanie
    {
        public CProjektZadanie()
        {
        }

        // @MCW_GEN_PROPERTY_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820
        public System.Guid Guid { get; set; }
        public int ID { get; set; }
        public int IDProjektu { get; set; }
        public System.Nullable<int> IDPracownika { get; set; }
        public System.DateTime DataDodania { get; set; }
        public System.Nullable<System.DateTime> TerminWykonania { get; set; }
        public string Opis { get; set; }
        public int Stan { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public System.DateTime DCDate { get; set; }
        public string Pracownik { get; set; }
        // @MCW_GEN_PROPERTY_END@

        public static CProjektZadanie UtworzDokument(System.Data.DataRow row)
        {
            // A failure on any single column aborts the whole read, so no partly filled task is
            // returned.
            try
            {
                // Pracownik is read from CM_Pracownik_Nazwa independently of the numeric
                // IDPracownika, so nothing here checks that the two agree.
                return new CProjektZadanie()
                {
                    // @MCW_GEN_CONSTRUCTOR_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820 DataRow
                    ID = DataGettingHelper.ToInt(row["PZAD_ID"]),
                    IDProjektu = DataGettingHelper.ToInt(row["PZAD_PROJEKTID"]),
                    IDPracownika = DataGettingHelper.ToNullableInt(row["PZAD_PRACOWNIKID"]),
                    Pracownik = DataGettingHelper.ToString(row["CM_Pracownik_Nazwa"]),
                    DataDodania = DataGettingHelper.ToDateTime(row["PZAD_DATADODANIA"]),
                    TerminWykonania = DataGettingHelper.ToNullableDateTime(row["PZAD_TERMINWYKONANIA"]),
                    Opis = DataGettingHelper.ToString(row["PZAD_OPIS"]),
                    Stan = DataGettingHelper.ToInt(row["PZAD_STAN"]),
                    DCUserID = DataGettingHelper.ToInt(row["CM_UserZalogowany_Id"]),
                    DCUserName = DataGettingHelper.ToString(row["CM_UserZalogowany_Nazwa"]),
                    DCDate = DataGettingHelper.ToDateTime(row["DC_DataZmiany"]),
                    // @MCW_GEN_CONSTRUCTOR_END@
                };
            }
            catch (System.Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes all mapped properties except ID into the row, including the Pracownik name. The
        /// row must therefore contain CM_Pracownik_Nazwa as well as the PZAD_ and audit columns.
        /// </summary>
        public static void SaveToRow(CProjektZadanie p, System.Data.DataRow row)
        {
            // @MCW_GEN_ROW_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820 DataRow
            row["PZAD_PROJEKTID"] = p.IDProjektu; 
            // A null IDPracownika is passed to ToNullableDatabase instead of being assigned
            // directly, which leaves it to that helper to decide how a missing value is stored.
            // TerminWykonania two lines below is handled the same way.
            row["PZAD_PRACOWNIKID"] = DataGettingHelper.ToNullableDatabase(p.IDPracownika);
            row["PZAD_DATADODANIA"] = p.DataDodania; 
            row["PZAD_TERMINWYKONANIA"] = DataGettingHelper.ToNullableDatabase(p.TerminWykonania); 
            row["PZAD_OPIS"] = p.Opis; 
            row["CM_Pracownik_Nazwa"] = p.Pracownik; 
            // Stan is written as a plain int with no range check here, so whatever value the
            // caller set reaches the row.
            row["PZAD_STAN"] = p.Stan; 
            row["CM_UserZalogowany_Id"] = p.DCUserID; 
            row["CM_UserZalogowany_Nazwa"] = p.DCUserName; 
            row["DC_DataZmiany"] = p.DCDate; 
            // @MCW_GEN_ROW_END@
        }
    }
}
