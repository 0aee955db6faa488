/*
 * Lists the employee-to-contractor assignments in SklepPSPowiazaniKontrahenci, all on one page.
 * Removing an assignment only sets its DeleteFlag to 1.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDSklepPSPowiazaniKontrahenci : BaseNavigable
    {
        public NavBDSklepPSPowiazaniKontrahenci()
            : base("SklepPSPowiazaniKontrahenci", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdPracownika", SqlDbType.Int);
            AddColumn("IdKontrahenta", SqlDbType.Int);
            AddColumn("DeleteFlag", SqlDbType.Bit);

            AddJoinCondition("SklepPSPracownicy", false);
        }

        /// <summary>
        /// Flags all assignment rows for the contractor, whatever employee they belong to.
        /// Afterwards no employee has an active link to it.
        /// </summary>
        public void UsunPowiazanie(int idKontrahenta)
        {
            ExecuteQuery(string.Format("UPDATE SklepPSPowiazaniKontrahenci SET DeleteFlag = 1 WHERE IdKontrahenta = {0}", idKontrahenta));
        }
    }
}
