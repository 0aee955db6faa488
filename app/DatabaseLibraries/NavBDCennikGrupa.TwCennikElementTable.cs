/*
 * Reads tw_CennikElement rows together with the kod of their tw_CennikGrupa row, in pages of 500.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDCennikGrupa : BaseNavigable
    {
        public NavBDCennikGrupa()
            :
            base("tw_CennikElement", "Id", string.Empty)
        {
            PageSize = 500;
            // Both tables supply a column named kod, so every column here names its table
            // explicitly. The group's kod is added with includeMainTableName false and arrives
            // through the join on IdCennikGrupa.
            AddColumn("tw_CennikElement", "Id", SqlDbType.Int, false);
            AddColumn("tw_CennikElement", "nazwa", SqlDbType.VarChar, false);
            AddColumn("tw_CennikElement", "kod", SqlDbType.VarChar, false);
            AddColumn("tw_CennikElement", "IdCennikGrupa", SqlDbType.Int, false);
            AddColumn("tw_CennikGrupa", "kod", SqlDbType.VarChar, false, includeMainTableName: false);
            AddJoinCondition("ON tw_CennikGrupa.Id = tw_CennikElement.IdCennikGrupa", false);
            HasDeleteFlagColumn = false;
        }
    }
}
