// ReSharper disable once CheckNamespace

namespace DatabaseLibraries
{
    // ReSharper disable once InconsistentNaming
    public class NavBDSklepBLPowiazaniKontrahenci : BaseNavigable
    {
        /// <summary>
        /// Registers table BL_PowiazaniKontrahenci with key ID, an empty connection string, the
        /// largest possible page size and a join condition on Kontrahenci_ID.
        /// </summary>
        public NavBDSklepBLPowiazaniKontrahenci() : base("BL_PowiazaniKontrahenci", "ID", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("ID", System.Data.SqlDbType.Int);
            AddColumn("BaseLinkerCustomerID", System.Data.SqlDbType.Int);
            AddColumn("Kontrahenci_ID", System.Data.SqlDbType.Int);
            AddColumn("Deleted", System.Data.SqlDbType.Bit);
            AddJoinCondition("Kontrahenci_ID");
        }
        public void UsunPowiazanie(int idKontrahenta)
        {
            // Matches the argument against BaseLinkerCustomerID, not Kontrahenci_ID, and deletes
            // every row with that value.
            ExecuteQuery(string.Format("DELETE FROM BL_PowiazaniKontrahenci WHERE BaseLinkerCustomerID = {0}", idKontrahenta));
        }
    }
}
