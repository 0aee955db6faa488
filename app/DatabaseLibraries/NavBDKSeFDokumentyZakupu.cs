/*
 * Maps the ksef.DokumentyZakupu table onto BaseNavigable and adds lookups, deletion, an existence
 * check and creation of a blank row. The constructor registers the main-table columns, one column
 * with the "Dokument." prefix, and two columns from ksef.SlownikKSeFStatusy that depend on the
 * join condition added last. Lookups take the first row of the main table from the DataSet that
 * GetRow returns. UtworzNowyDokument creates a row under a fresh Guid, saves it with UpdateData
 * and reads it back by that Guid.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using BaseClasses.Helpers;

    public class NavBDKSeFDokumentyZakupu : BaseNavigable
    {
        public NavBDKSeFDokumentyZakupu()
         : base("ksef.DokumentyZakupu", "IdDokumentuZakupowego", string.Empty)
        {
            // The page size is the largest int, so no smaller page limit applies when reading this
            // table.
            PageSize = int.MaxValue;

            AddColumn("IdDokumentuZakupowego", SqlDbType.Int, false, null, null);
            AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("NumerKSeF", SqlDbType.NVarChar, false, null, null);
            AddColumn("DokumentKSeFGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("NaglowekXML", SqlDbType.NVarChar, false, null, null);
            AddColumn("DaneFaktury", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdentyfikatorPodmiotuWysylajacego", SqlDbType.NVarChar, false, null, null);
            AddColumn("Potwierdzony", SqlDbType.Bit, false, null, null);
            AddColumn("PotwierdzonyIdOperatora", SqlDbType.Int, false, null, null);
            AddColumn("PotwierdzonyLoginOperatora", SqlDbType.VarChar, false, null, null);
            AddColumn("PotwierdzonyDataOperacji", SqlDbType.DateTime, false, null, null);
            AddColumn("UsunietyIdOperatora", SqlDbType.Int, false, null, null);
            AddColumn("UsunietyLoginOperatora", SqlDbType.VarChar, false, null, null);
            AddColumn("UsunietyDataOperacji", SqlDbType.DateTime, false, null, null);
            AddColumn("QueryId", SqlDbType.NVarChar, false, null, null);
            AddColumn("UPOSessionReferenceNumber", SqlDbType.NVarChar, false, null, null);
            AddColumn("UPODateAndTime", SqlDbType.DateTime, false, null, null);

            // The same prefix is used in the column name and as the column's last argument, so
            // both must change together.
            const string Dokument = "Dokument.";
            AddColumn(Dokument + "Identyfikator", SqlDbType.NVarChar, true, null, Dokument);

            // These two columns belong to ksef.SlownikKSeFStatusy rather than the main table, so
            // they depend on the join condition added next.
            AddColumn("ksef.SlownikKSeFStatusy", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("ksef.SlownikKSeFStatusy", "StaryNumerKSeF", SqlDbType.NVarChar, false, null, null, false);
            AddJoinCondition("ksef.LEFT_JOIN_DokumentyZakupu", false);
        }

        public void UsunDokument(int id)
        {
            // The id is an int, so the formatted statement always holds a plain numeric literal,
            // for example "where IdDokumentuZakupowego = 42".
            ExecuteQuery(string.Format("delete from {0} where {1} = {2}", TableName, IdColumn, id));
        }

        public DataRow DajDokument(int idDokumentu)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has this id.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        public bool IstniejeDokumentKSeFDoDokumentu(Guid dokumentGuid)
        {
            // The Guid is written into the SQL as a quoted string, and the count is cast to int so
            // ToInt can read it, with 0 as the fallback; any count above zero gives true.
            var result = DataGettingHelper.ToInt(ExecuteScalar(string.Format("select cast(count(*) as int) as Ilosc from {0} where DokumentKSeFGuid = '{1}'", TableName, dokumentGuid)), 0);

            return result > 0;
        }

        public DataRow UtworzNowyDokument()
        {
            // The Guid is generated before the row is saved because it is the only value used to
            // find the row again after UpdateData.
            Guid guid = Guid.NewGuid();
            DataRow newRow = GetNewEmptyMainTableRow();

            newRow["Guid"] = guid;
            // Both operation dates are set to the current time and Potwierdzony to false, so a new
            // row starts with these values filled.
            newRow["PotwierdzonyDataOperacji"] = DateTime.Now;
            newRow["UsunietyDataOperacji"] = DateTime.Now;
            newRow["Potwierdzony"] = false;

            UpdateData();
            // Returns the row read back from the table by its Guid, not the in-memory row; it
            // throws if no stored row has that Guid.
            return DajDokument(guid);
        }
    }
}
