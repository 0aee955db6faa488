/*
 * Maps the form-assignment dictionary table and its six columns for BaseNavigable, with no
 * delete-flag column and a page size of int.MaxValue, so a single page can hold all rows.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDFlagi : BaseNavigable
    {
        public NavBDFlagi() : base("PracaFKSF_SPZF_SlownikPrzypisaniaFormularzy", "SPZF_ID", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;


            AddColumn("SPZF_ID", SqlDbType.Int, false);
            AddColumn("ID_SPKS", SqlDbType.Int, false);
            AddColumn("KOD_Formularza", SqlDbType.NVarChar, false);
            AddColumn("INF_NazwaFormularza", SqlDbType.NVarChar, false);
            AddColumn("INF_TypFormularza", SqlDbType.NVarChar, false);
            AddColumn("TypFormularza", SqlDbType.Int, false);
        }
    }
}
