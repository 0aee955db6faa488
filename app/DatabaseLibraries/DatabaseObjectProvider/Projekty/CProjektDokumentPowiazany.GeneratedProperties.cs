/*
 * Converts a project's linked-document record between a System.Data.DataRow and a plain object
 * with one property per column. UtworzDokument builds an instance by passing each column through a
 * DataGettingHelper conversion. SaveToRow copies the properties back into an existing row under
 * the same column names. A failure while reading is rethrown as an exception built from the row.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    using BaseClasses.Helpers;

    public class CProjektDokumentPowiazany
    {
        public CProjektDokumentPowiazany()
        {
        }

        // @MCW_GEN_PROPERTY_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820
        public int ID { get; set; }
        public int IDProjektu { get; set; }
        public string DokumentTyp { get; set; }
        public int DokumentId { get; set; }
        public string DokumentNumer { get; set; }
        public System.DateTime DokumentData { get; set; }
        public string Opis { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public System.DateTime DCDate { get; set; }
        // @MCW_GEN_PROPERTY_END@

        public static CProjektDokumentPowiazany UtworzDokument(System.Data.DataRow row)
        {
            // Any failure in a column lookup or a conversion ends up in the catch, so the caller
            // gets it through RowConversionException.GetException, which receives both the row and
            // the original exception.
            try
            {
                // ID, IDProjektu and Opis are read from PZAD_ columns, while the document fields
                // come from PDOC_ columns. The row must therefore carry both sets plus the CM_ and
                // DC_ audit columns, and a missing column throws and is wrapped below.
                return new CProjektDokumentPowiazany()
                {
                    // @MCW_GEN_CONSTRUCTOR_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820 DataRow
                    ID = DataGettingHelper.ToInt(row["PZAD_ID"]),
                    IDProjektu = DataGettingHelper.ToInt(row["PZAD_PROJEKTID"]),
                    DokumentTyp = DataGettingHelper.ToString(row["PDOC_DOKUMENTTYP"]),
                    DokumentId = DataGettingHelper.ToInt(row["PDOC_DOKUMENTID"]),
                    DokumentNumer = DataGettingHelper.ToString(row["PDOC_DOKUMENTNUMER"]),
                    DokumentData = DataGettingHelper.ToDateTime(row["PDOC_DOKUMENTDATA"]),
                    Opis = DataGettingHelper.ToString(row["PZAD_OPIS"]),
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
        /// Writes every mapped property except ID into the given row and leaves the PZAD_ID column
        /// untouched. The row must already have these columns, and p must not be null because each
        /// line dereferences it.
        /// </summary>
        public static void SaveToRow(CProjektDokumentPowiazany p, System.Data.DataRow row)
        {
            // @MCW_GEN_ROW_BEGIN@ 409CEF27-3CAB-439C-926E-D4FA5E1E8820 DataRow
            row["PZAD_PROJEKTID"] = p.IDProjektu;
            row["PDOC_DOKUMENTTYP"] = p.DokumentTyp;
            row["PDOC_DOKUMENTID"] = p.DokumentId;
            row["PDOC_DOKUMENTNUMER"] = p.DokumentNumer;
            // DokumentData is a non-nullable DateTime, so an object whose date was never set
            // writes DateTime.MinValue here rather than a database null.
            row["PDOC_DOKUMENTDATA"] = p.DokumentData;
            row["PZAD_OPIS"] = p.Opis;
            row["CM_UserZalogowany_Id"] = p.DCUserID;
            row["CM_UserZalogowany_Nazwa"] = p.DCUserName;
            row["DC_DataZmiany"] = p.DCDate;
            // @MCW_GEN_ROW_END@
        }
    }
}
