/*
 * Maps the table BDKontaBankowe, keyed by BDKB_ID, with ten VarChar and Int columns describing an
 * account and its bank. The table has no delete flag column.
 */
namespace DatabaseLibraries
{
    using System.Data;

    /// <summary>
    /// Nawigator odpowiedzialny za obsługę tabeli BDKontaBankowe
    /// </summary>
    public class NavBDKontaBankowe : BaseNavigable
    {
        public NavBDKontaBankowe()
            : base("BDKontaBankowe", "BDKB_ID", string.Empty)
        {
            // Unlike the other navigators that set PageSize to int.MaxValue, this one is capped at
            // 2000 rows per page, so a larger table spans more than one page.
            this.PageSize = 2000;
            this.AddColumn("BDKB_ID", SqlDbType.Int, false);
            this.AddColumn("BDKB_Rachunek", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_NazwaPelna", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_Nazwa", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_Numer", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_Waluta", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_BIC", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_NazwaBanku", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_Miasto", SqlDbType.VarChar, false);
            this.AddColumn("BDKB_AdresBanku", SqlDbType.VarChar, false);
            this.HasDeleteFlagColumn = false;
        }
    }
}
