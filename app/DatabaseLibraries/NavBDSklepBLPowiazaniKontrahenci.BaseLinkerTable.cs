/*
 * Maps the BaseLinker_Powiazani_Kontrahenci table, which pairs a Client_Id with a
 * Shop_Order_Email_Id, on one page with a hidden joined view, and deletes links by Id.
 */
namespace DatabaseLibraries
{
    /// <summary>
    ///     Tablica przechowująca wszystkie powiązane kontrahentów pomiędzy Wizualizerem, a BaseLinkerem.
    /// </summary>
    public class NavBDSklepBLPowiazaniKontrahenci : BaseNavigable
    {
        public NavBDSklepBLPowiazaniKontrahenci() : base("BaseLinker_Powiazani_Kontrahenci", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", System.Data.SqlDbType.Int);
            AddColumn(ColumnName: "Client_Id", SqlDbType: System.Data.SqlDbType.Int);
            AddColumn(ColumnName: "Shop_Order_Email_Id", SqlDbType: System.Data.SqlDbType.Int);
            AddColumn(ColumnName: "Hidden", SqlDbType: System.Data.SqlDbType.Bit);
            
            AddJoinCondition("BaseLinker_Powiazani_Kontrahenci_Linked_To_Shop_Order_Email_View", false);
        }

        /// <summary>
        /// Despite its name, idKontrahenta is matched against the link's Id column, not Client_Id.
        /// </summary>
        public void UsunPowiazanie(int idKontrahenta)
        {
            ExecuteQuery($"DELETE FROM [dbo].[BaseLinker_Powiazani_Kontrahenci] WHERE Id = {idKontrahenta}");
        }
    }
}
