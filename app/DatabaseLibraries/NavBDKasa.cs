/*
 * Maps the table BDKasa, keyed by BDKS_ID, with six columns and a PageSize of int.MaxValue.
 * CzyIstnieje checks a separate table, CDN.TabelaKasy, for an id.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses.Helpers;

    /// <summary>
    /// Nawigator odpowiedzialny za obsługę tabeli BDKasa
    /// </summary>
    public class NavBDKasa : BaseNavigable
    {
        public NavBDKasa()
            : base("BDKasa", "BDKS_ID", string.Empty)
        {
            this.PageSize = int.MaxValue;

            this.AddColumn("BDKS_ID", SqlDbType.Int, false);
            this.AddColumn("BDKS_Nazwa", SqlDbType.VarChar, false);
            this.AddColumn("BDKS_GUID", SqlDbType.VarChar, false);
            this.AddColumn("BDKS_Data", SqlDbType.DateTime, false);
            this.AddColumn("BDKS_Usuniete", SqlDbType.Bit, false);
            this.AddColumn("BDKS_Opis", SqlDbType.NVarChar, false);
        }

        public bool CzyIstnieje(int idKasa)
        {
            // SELECT 1 WHERE EXISTS returns a single 1 when a TabelaKasy row has TSK_TSK_ID equal
            // to the id, and no row otherwise. The result goes through DataGettingHelper.ToBool
            // with false as its second argument. The id is concatenated into the SQL as a number.
            return DataGettingHelper.ToBool(this.ExecuteScalar(@"SELECT 1 WHERE EXISTS (SELECT 1 FROM CDN.TabelaKasy WHERE TSK_TSK_ID = " + idKasa + ")"), false);
        }
    }
}
