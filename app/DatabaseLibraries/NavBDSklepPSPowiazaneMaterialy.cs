/*
 * Lists the product links in SklepPSPowiazaneMaterialy, all on one page. Removing a link only sets
 * its DeleteFlag to 1; the row is not deleted.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDSklepPSPowiazaneMaterialy : BaseNavigable
    {
        public NavBDSklepPSPowiazaneMaterialy() 
            : base("SklepPSPowiazaneMaterialy", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdWewnetrzny", SqlDbType.UniqueIdentifier);
            AddColumn("IdTowaru", SqlDbType.Int);
            AddColumn("IdPowiazany", SqlDbType.Int);
            AddColumn("IdPowiazany2", SqlDbType.Int);
            AddColumn("DeleteFlag", SqlDbType.Bit);

            AddJoinCondition("SklepPSKategorieMaterialow", false);
        }

        /// <summary>
        /// Flags every link whose IdPowiazany equals the given id. Links that refer to that product
        /// through IdTowaru or IdPowiazany2 are left as they are.
        /// </summary>
        public void UsunPowiazanie(int idTowaru)
        {
            ExecuteQuery(string.Format("UPDATE SklepPSPowiazaneMaterialy SET DeleteFlag = 1 WHERE IdPowiazany = {0}", idTowaru));
        }
    }
}
