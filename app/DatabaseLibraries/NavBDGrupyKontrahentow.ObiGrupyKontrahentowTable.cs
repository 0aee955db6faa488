/*
 * Describes the obi_GrupyKontrahentow table to the navigable base: ID_Grupy is the key, three
 * columns are registered, there is no delete-flag column, and an int.MaxValue page size keeps
 * every row on one page.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDGrupyKontrahentow : BaseNavigable
    {
        private string userWhereCondition;

        public NavBDGrupyKontrahentow() : base("obi_GrupyKontrahentow", "ID_Grupy", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("ID_Grupy", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("Status", SqlDbType.Bit);
        }

        protected string UserWhereCondition
        {
            get { return userWhereCondition; }
            set { userWhereCondition = value; }
        }
    }
}
