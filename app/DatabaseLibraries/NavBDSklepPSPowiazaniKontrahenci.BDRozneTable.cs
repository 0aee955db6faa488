/*
 * Describes the PS_PowiazaniaKontrahenci table of BD_Rozne with an unlimited page size. It also
 * offers a soft delete of rows by ID_Kontrahenta.
 */
using System.Data;
using CommonClasses.Core;

namespace DatabaseLibraries
{
    public class NavBDSklepPSPowiazaniKontrahenci : BaseNavigable
    {
        public NavBDSklepPSPowiazaniKontrahenci()
            : base("BD_Rozne", "PS_PowiazaniaKontrahenci", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("PSKontrahenci", SqlDbType.Int);
            AddColumn("ID_Kontrahenta",SqlDbType.Int);
            AddColumn("Warianty", SqlDbType.Int);
            AddColumn("IsDeleted", SqlDbType.Bit);
            AddJoinCondition("IsDeleted", false);
        }

        /// <summary>
        /// Rows are flagged rather than removed: IsDeleted becomes 1 and UTimeStamp gets a DateDiff
        /// seconds count from a fixed date, for every row with this ID_Kontrahenta.
        /// </summary>
        public void UsunPowiazanie(int idKontrahenta)
        {
            ExecuteQuery(string.Format(@"Update D..PS_PowiazaniaKontrahenci set IsDeleted=1 ,UTimeStamp=DateDiff(s,'1/1/1997',GetDate()) where ID_Kontrahenta={0} ", idKontrahenta));
        }
    }
}
