/*
 * Describes four columns of tw_CennikElement to the base navigation class, with Id as the key and
 * pages of 500 rows.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDCennik : BaseNavigable
    {
        public NavBDCennik()
            : base("tw_CennikElement", "Id", string.Empty)
        {
            PageSize = 500;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("nazwa", SqlDbType.VarChar, false);
            AddColumn("kod", SqlDbType.VarChar, false);
            AddColumn("IdCennikGrupa", SqlDbType.Int, false);
            HasDeleteFlagColumn = false;
        }
    }
}
