/*
 * Maps BL_StatusyZamowien onto BaseNavigable and looks up one row by BaseLinkerOrderStatusId.
 */
using System.Linq;


// ReSharper disable once CheckNamespace

namespace DatabaseLibraries
{
    // ReSharper disable once InconsistentNaming
    public class NavBDSklepBLStatusyZamowien : BaseNavigable
    {
        public NavBDSklepBLStatusyZamowien() : base("BL_StatusyZamowien", "ID", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("ID", System.Data.SqlDbType.Int);
            AddColumn("BaseLinkerOrderStatusId", System.Data.SqlDbType.Int);
            AddColumn("BaseLinkerOrderStatusName", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerClientName", System.Data.SqlDbType.NVarChar);
            AddColumn("Deleted", System.Data.SqlDbType.Bit);
        }
        /// <summary>
        /// Returns the first row of the first table that GetRow gives for that
        /// BaseLinkerOrderStatusId, or null when there is none. OfType skips any element that is
        /// not a DataRow.
        /// </summary>
        public System.Data.DataRow DajStatusDlaBaseLinkerOrderStatusId(int baseLinkerId)
        {
            return GetRow("BaseLinkerOrderStatusId", baseLinkerId).Tables[0].Rows.OfType<System.Data.DataRow>().FirstOrDefault();
        }
    }
}
