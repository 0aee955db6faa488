/*
 * Describes address records tied to a firm and a contractor (ID_Firmy, ID_Kontrahenta) to the
 * shared navigation base, keyed on ID, and lets callers limit the rows to a single contractor.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;

    public class NavBDAdresyWysylek : BaseNavigable
    {
        public NavBDAdresyWysylek()
            : base("ValbelorArchive.dbo.bdAdresyWysylek", "ID", string.Empty)
        {
            // Set to int.MaxValue so page size puts no practical limit on the rows fetched.
            PageSize = int.MaxValue;

            AddColumn("ID", SqlDbType.Int);
            AddColumn("ID_Firmy", SqlDbType.Int);
            AddColumn("ID_Kontrahenta", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("kod", SqlDbType.VarChar);
            AddColumn("Miasto", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("NumerDomu", SqlDbType.VarChar);
            AddColumn("NumerLokalu", SqlDbType.VarChar);
            AddColumn("NIP", SqlDbType.VarChar);
            AddColumn("REGON", SqlDbType.VarChar);
            AddColumn("Miejscowosc", SqlDbType.VarChar);
            AddColumn("nazwaUrzedu", SqlDbType.VarChar);
            AddColumn("opis", SqlDbType.VarChar);
            
            HasDeleteFlagColumn = false;
        }

        public void SetFilter(int idKontrahenta)
        {
            // The id is an int, so the clause holds only its digits; for example 42 yields
            // TableName followed by .ID_Kontrahenta = 42.
            string where = $" {TableName}.ID_Kontrahenta = {idKontrahenta} ";
            this.SetFilter(where);
        }
    }
}
