/*
 * Maps the table BDGrupyKontrahentow, keyed by BDGK_ID, onto BaseNavigable with three columns, no
 * delete flag column and a PageSize of int.MaxValue. It also keeps one string in a field that the
 * protected UserWhereCondition property reads and writes.
 */
namespace DatabaseLibraries
{
    using System.Data;
    
    public class NavBDGrupyKontrahentow : BaseNavigable
    {
        private string useSpecificWhereCondition;

        public NavBDGrupyKontrahentow()
            : base("BDGrupyKontrahentow", "BDGK_ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;

            this.AddColumn("BDGK_ID", SqlDbType.Int, false);
            this.AddColumn("BDGK_Nazwa", SqlDbType.VarChar, false);
            this.AddColumn("BDGK_Rabat", SqlDbType.Bit, false);
        }

        protected string UserWhereCondition
        {
            get { return this.useSpecificWhereCondition; }
            set { this.useSpecificWhereCondition = value; }
        }
    }
}
